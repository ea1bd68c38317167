/*
 * Property attribute that adds editor settings to the Min, Max, Def and OText strings inherited
 * from GuiMetaInfo: visibility, spin step, editor kind, occurrence, category and display name. It
 * has only the parameterless constructor, so every value is given as a named argument, for example
 * Visible = false, SpinIncrement = 5. Any setting left out keeps the DEFAULT_ constant its field
 * was initialized with.
 */
using System;

namespace com.telririo.configfwk.datamodel
{

    /// <summary>
    /// AllowMultiple = true lets one property carry several instances of this attribute, each with
    /// its own settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class OfficePropertyEditorAtribute : GuiMetaInfo
    {
        public const bool DEFAULT_VISIBLE = true;
        public const int DEFAULT_SPIN_INCREMENT = 1;
        public const PropertyEditors DEFAULT_EDITOR = PropertyEditors.defaultEdit_0;
        public const string DEFAULT_CATEGORY_NAME = "";
        public const string DEFAULT_DISPALY_NAME = "";
        public const string DEFAULT_OCCURRENCE = "";

        bool visible = DEFAULT_VISIBLE;
        int spinIncrement = DEFAULT_SPIN_INCREMENT;
        PropertyEditors editor = DEFAULT_EDITOR;
        string occurrence = DEFAULT_OCCURRENCE;
        string categoryName = DEFAULT_CATEGORY_NAME;
        string displayName = DEFAULT_DISPALY_NAME;




        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public int SpinIncrement
        {
            get { return spinIncrement; }
            set { spinIncrement = value; }
        }

        public PropertyEditors Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public string Occurrence
        {
            get { return occurrence; }
            set { occurrence = value; }
        }

        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        public string DispalyName
        {
            get { return displayName; }
            set { displayName = value; }
        }


    }
}
