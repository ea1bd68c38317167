/*
 * Emits a point feature for each Detektor at its layout plan object's Anfang. The feature id is
 * the Detektor's ConfigID, and the properties come from the supplied converter.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    public class DetectorsGeometryConverter : PointObjectsGeometryConverter<Detektor>
    {
        public DetectorsGeometryConverter(List<Detektor> detectors, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<Detektor> propertyConverter)
            : base(detectors, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }
    }
}
