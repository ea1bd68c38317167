/*
 * Emits a point feature for each Meldepunkt, placed at the Anfang of the layout plan object whose
 * ObjektRef.objID equals its ConfigID. A Meldepunkt with no such object is skipped.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    public class CallingPointsGeometryConverter : PointObjectsGeometryConverter<Meldepunkt>
    {
        public CallingPointsGeometryConverter(List<Meldepunkt> callingPoints, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<Meldepunkt> propertyConverter)
            : base(callingPoints, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }
    }
}
