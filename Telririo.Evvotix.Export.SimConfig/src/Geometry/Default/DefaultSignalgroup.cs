/*
 * Holds a default signal group's id, signal group properties and one position, later emitted as a
 * point feature.
 */
using GeoJSON.Net.Geometry;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    public class DefaultSignalgroup
    {
        public string Id { get; set; }
        public SignalgroupProperties SignalgroupProperties { get; set; }
        public Position Position { get; set; }
    }
}
