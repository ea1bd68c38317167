/*
 * Holds a default detector's id, its detector properties and one GeoJSON position, which later
 * becomes a point feature.
 */
using GeoJSON.Net.Geometry;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    public class DefaultDetector
    {
        public string Id { get; set; }
        public DetectorProperties DetectorProperties { get; set; }
        public Position Position { get; set; }
    }
}
