/*
 * Gives the object's Name as its GUI identifier.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class VorbelegungenSchaltuhr
    {
        public override string GetGuiIdentifier()
        {
            return Name;
        }
    }
}
