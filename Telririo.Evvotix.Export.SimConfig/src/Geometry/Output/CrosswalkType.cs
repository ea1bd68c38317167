/*
 * Crosswalk kind, written to JSON by Json.NET as the member name.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CrosswalkType
    {
        Pedestrian,
        Bicycle
    }
}
