using System;
using System.Linq;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// This class contains all the information related to the parts of the GUI were ctt execution is carried out
    /// </summary>
    [Serializable()]
    public class UserInterfaceMetadata : OfficeMetaComponentGui
    {
        /// <summary>
        /// The inner list of OfficeMetaContstantGroup objects.
        /// </summary>
        private GerConfigObjectList<OfficeMetaContstantGroup> constantGroups;

        /// <summary>
        /// Gets or sets the ContstantGroup objects including their windows.
        /// </summary>
        public GerConfigObjectList<OfficeMetaContstantGroup> ConstantGroups
        {
            // Created lazily, so the getter never returns null and ToString can always count.
            // Setting null only resets the list to a new empty one on the next read.
            get
            {
                if (constantGroups == null)
                {
                    constantGroups = new GerConfigObjectList<OfficeMetaContstantGroup>();
                }

                return this.constantGroups;
            }

            set
            {
                this.constantGroups = value;
            }
        }

        /// <summary>
        /// Creates an string representation of this class.
        /// </summary>
        /// <returns>An string representation of this class.</returns>
        public override string ToString()
        {
            // The braces are doubled because string.Format treats a single brace as a placeholder
            // marker.
            return string.Format("ControllerGui{{Tree:{0},Windows:{1},ConstantGroups:{2}}}", TreeEntryList.Count, WindowList.Count, ConstantGroups.Count);
        }
    }
}
