/*
 * Emits a point feature for each Haltestelle. A Haltestelle whose layout plan object has an Anfang
 * missing X or Y gets no feature, because the plan converter returns null for it.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    public class StopsGeometryConverter : PointObjectsGeometryConverter<Haltestelle>
    {
        public StopsGeometryConverter(List<Haltestelle> stops, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<Haltestelle> propertyConverter)
            : base(stops, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }
    }
}
