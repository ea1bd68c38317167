using System;
using com.telririo.datamodel.ger;
using GeoJSON.Net.Geometry;

namespace Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter
{
    /// <summary>
    /// Metres in the plan's frame: plan units are scaled by the scale bar (MassstabReal_mm over the
    /// plan length from MassstabAnfang to MassstabEnde, 1 without a bar) and turned so that the
    /// north arrow points up. Latitude holds the northing, longitude the easting.
    /// </summary>
    public class PlanCoordinateConverter : ICoordinateConverter
    {
        private readonly double _scale = 1;
        private readonly double _sin;
        private readonly double _cos = 1;

        public PlanCoordinateConverter(Lageplan layoutplan)
        {
            var barLength = Length(layoutplan?.MassstabAnfang, layoutplan?.MassstabEnde);
            if (layoutplan?.MassstabReal_mm > 0 && barLength > 0)
            {
                _scale = layoutplan.MassstabReal_mm.Value / 1000.0 / barLength.Value;
            }

            if (Length(layoutplan?.NordpfeilAnfang, layoutplan?.NordpfeilEnde) > 0)
            {
                var angle = Math.Atan2(layoutplan.NordpfeilEnde.X.Value - layoutplan.NordpfeilAnfang.X.Value,
                    layoutplan.NordpfeilEnde.Y.Value - layoutplan.NordpfeilAnfang.Y.Value);
                _sin = Math.Sin(angle);
                _cos = Math.Cos(angle);
            }
        }

        public IPosition Convert(PointInt point)
        {
            if (point?.X == null || point.Y == null)
            {
                return null;
            }

            var x = point.X.Value * _scale;
            var y = point.Y.Value * _scale;
            return new Position(x * _sin + y * _cos, x * _cos - y * _sin);
        }

        private static double? Length(PointInt from, PointInt to)
        {
            if (from?.X == null || from.Y == null || to?.X == null || to.Y == null)
            {
                return null;
            }

            return Math.Sqrt(Math.Pow(to.X.Value - from.X.Value, 2) + Math.Pow(to.Y.Value - from.Y.Value, 2));
        }
    }
}
