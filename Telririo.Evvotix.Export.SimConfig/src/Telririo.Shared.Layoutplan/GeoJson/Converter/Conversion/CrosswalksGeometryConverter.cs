/*
 * Emits a line feature for each Furt along its layout plan object's polygon. When that polygon has
 * fewer than two points, the line runs from Anfang to Ende instead. A Furt that is not placed is
 * skipped.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    public class CrosswalksGeometryConverter : LineObjectsGeometryConverter<Furt>
    {
        public CrosswalksGeometryConverter(List<Furt> crosswalks, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<Furt> propertyConverter)
            : base(crosswalks, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }
    }
}
