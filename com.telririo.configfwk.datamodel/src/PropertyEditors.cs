/*
 * Editor kinds numbered 0 to 7; only the last member's name lacks the numeric suffix.
 */
namespace com.telririo.configfwk.datamodel
{
    public enum PropertyEditors
    {
      defaultEdit_0 = 0,
      CheckEdit_1 = 1,
      SpinEdit_2 = 2,
      TextEdit_3 = 3,
      CharEdit_4 = 4,
      ComboBox_5 = 5,
      OpenImageTextbuttonEdit_6 = 6,
      FileNameBrowserEditorNonSharedUserControl = 7
    }

}
