using System;
using com.telririo.datamodel.ger;
using GeoJSON.Net.Geometry;

namespace Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter
{
    /// <summary>
    /// WGS84 degrees: the metres from the anchor's plan reference point are added to its
    /// geographic reference point (X longitude, Y latitude). Without an anchor, plan origin and
    /// 0°/0° are used.
    /// </summary>
    public class GeoCoordinateConverter : ICoordinateConverter
    {
        private const double METRES_PER_DEGREE = 111320;
        private readonly PlanCoordinateConverter _planConverter;
        private readonly IPosition _anchorMetres;
        private readonly double _anchorLatitude;
        private readonly double _anchorLongitude;

        public GeoCoordinateConverter(PlanCoordinateConverter planConverter, Teilknoten anchor)
        {
            _planConverter = planConverter;
            _anchorMetres = planConverter.Convert(anchor?.Referenzpunkt) ?? new Position(0, 0);
            _anchorLatitude = anchor?.GeoReferenzpunkt?.Y ?? 0;
            _anchorLongitude = anchor?.GeoReferenzpunkt?.X ?? 0;
        }

        public IPosition Convert(PointInt point)
        {
            var metres = _planConverter.Convert(point);
            if (metres == null)
            {
                return null;
            }

            var latitude = _anchorLatitude + (metres.Latitude - _anchorMetres.Latitude) / METRES_PER_DEGREE;
            var longitude = _anchorLongitude + (metres.Longitude - _anchorMetres.Longitude)
                / (METRES_PER_DEGREE * Math.Cos(_anchorLatitude * Math.PI / 180));
            return new Position(latitude, longitude);
        }
    }
}
