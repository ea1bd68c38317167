/*
 * Emits a point feature for each Signalgruppe at its layout plan object's Anfang. When several
 * layout plan objects refer to one Signalgruppe, only the first in the list is used.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    public class SignalgroupsGeometryConverter : PointObjectsGeometryConverter<Signalgruppe>
    {
        public SignalgroupsGeometryConverter(List<Signalgruppe> signalgroups, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<Signalgruppe> propertyConverter)
            : base(signalgroups, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }
    }
}
