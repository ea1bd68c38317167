/*
 * Describes how a turn relation is signalized: the signal group name, the vehicle types it serves,
 * and flags for special bike, tram and bus turn lanes.
 */
using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;

namespace Telririo.Evvotix.Export.SimConfig.Shared.TurningRelation
{
    public class SignalizationInformation
    {
        public string Signalgroup { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add vehicle types without creating the list
        /// first.
        /// </summary>
        public List<VehicleType> VehicleTypes { get; set; } = new List<VehicleType>();
        public bool IsSpecialBikeTurnLane { get; set; }
        public bool IsSpecialTramTurnLane { get; set; }
        public bool IsSpecialBusTurnLane { get; set; }
    }
}
