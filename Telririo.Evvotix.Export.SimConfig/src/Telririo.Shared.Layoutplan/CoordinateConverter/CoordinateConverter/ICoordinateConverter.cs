using com.telririo.datamodel.ger;
using GeoJSON.Net.Geometry;

namespace Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter
{
    /// <summary>
    /// Turns a layout plan point into an exported position; null when the point has no
    /// coordinates.
    /// </summary>
    public interface ICoordinateConverter
    {
        IPosition Convert(PointInt point);
    }

    /// <summary>
    /// Plan gives metres in the plan's frame, Geographic gives WGS84 degrees.
    /// </summary>
    public enum ConverterType
    {
        Plan,
        Geographic
    }
}
