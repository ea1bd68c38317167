using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;
using GeoJSON.Net.Geometry;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion.Geometry
{
    /// <summary>
    /// Builds GeoJSON geometries from layout plan points. Points without coordinates are left out;
    /// a geometry that is left with too few positions is null.
    /// </summary>
    public static class LayoutplanGeometry
    {
        public static IGeometryObject ToPoint(PointInt point, ICoordinateConverter coordinateConverter)
        {
            var position = coordinateConverter.Convert(point);
            return position == null ? null : new Point(position);
        }

        public static IGeometryObject ToLineString(IEnumerable<PointInt> points, ICoordinateConverter coordinateConverter)
        {
            var positions = points.Select(coordinateConverter.Convert).Where(position => position != null).ToList();
            return positions.Count < 2 ? null : new LineString(positions);
        }
    }
}
