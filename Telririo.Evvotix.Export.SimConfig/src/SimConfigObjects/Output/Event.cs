/*
 * Declares two enums. Event carries the string converter attribute despite the blank line after
 * it. SimVehicleAssignment has no attribute, so Json.NET writes its fixed numbers, with Unknown as
 * 9999.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output
{
    [JsonConverter(typeof(StringEnumConverter))]

    public enum Event
    {
        UNKNOWN,
        Impulse,
        Telegram,
    }

    public enum SimVehicleAssignment
    {
        Tram        = 0,
        Bus         = 1,
        Pedestrian  = 2,
        HGV         = 3,
        Car         = 4,
        Bike        = 5,
        Other       = 6,
        Unknown     = 9999,
    }
}
