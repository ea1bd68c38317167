/*
 * Unit of measure, written to JSON by Json.NET as the member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Telririo.Evvotix.Export.SimConfig.ExportConfiguration
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum Unit
    {
        Degrees,

        Meters
    }
}
