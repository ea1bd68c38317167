/*
 * Emits a line feature for each Arm. An Arm whose line keeps fewer than two convertible points
 * gets no feature, for example when Anfang is set but Ende has no coordinates.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    public class LegsGeometryConverter : LineObjectsGeometryConverter<Arm>
    {
        public LegsGeometryConverter(List<Arm> legs, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<Arm> propertyConverter)
            : base(legs, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }
    }
}
