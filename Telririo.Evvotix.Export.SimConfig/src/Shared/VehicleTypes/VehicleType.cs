/*
 * Vehicle categories written to JSON by name. Numbering starts at 1, so Bicycle is 1 and Unknown
 * is 9.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum VehicleType
    {
        Bicycle = 1,
        Motorbike,
        Car,
        Truck,
        LongTruck,
        Bus,
        Tram,
        Pedestrian,
        Unknown
    }
}
