using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter
{
    /// <summary>
    /// Keeps the layout plan objects that refer to a configuration object, the only ones a
    /// geometry converter can place. A missing list gives an empty one.
    /// </summary>
    public class LayoutplanObjectsPreprocessing
    {
        public LayoutplanObjectsPreprocessing(List<LageplanObjekt> layoutplanObjects)
        {
            LayoutplanObjects = layoutplanObjects?.Where(layoutplanObject => layoutplanObject.ObjektRef?.objID != null).ToList()
                ?? new List<LageplanObjekt>();
        }

        public List<LageplanObjekt> LayoutplanObjects { get; }
    }
}
