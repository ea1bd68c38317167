/*
 * Emits a line feature for each Fahrstreifen using the inherited line logic. With a null lanes
 * list, Convert returns an empty list rather than throwing.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    public class LanesGeometryConverter : LineObjectsGeometryConverter<Fahrstreifen>
    {
        public LanesGeometryConverter(List<Fahrstreifen> lanes, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<Fahrstreifen> propertyConverter)
            : base(lanes, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }
    }
}
