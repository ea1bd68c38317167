using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Input
{
    /// <summary>
    /// One path of a vehicle through the intersection, from approach leg and lane to exit leg and
    /// lane.
    /// </summary>
    public interface IVehiclePath
    {
        /// <summary>
        /// Approach leg of a vehicle path
        /// </summary>
        int ApproachLegNr { get; set; }

        /// <summary>
        /// Exit leg of a vehicle path
        /// </summary>
        int ExitLegNr { get; set; }

        /// <summary>
        /// Approach lane of a vehicle path
        /// </summary>
        FahrstreifenZufahrt ApproachLane { get; set; }

        /// <summary>
        /// Exit lane of a vehicle path
        /// </summary>
        Fahrstreifen ExitLane { get; set; }

        /// <summary>
        /// Approach section of a vehicle path
        /// </summary>
        int ApproachSection { get; set; }

        /// <summary>
        /// Exit section of a vehicle path
        /// </summary>
        int ExitSection { get; set; }

        /// <summary>
        /// Connection relation of a vehicle path
        /// </summary>
        FahrstreifenAbb TurningRelationLine { get; set; }

        /// <summary>
        /// Vehicle type of a vehicle path
        /// </summary>
        VehicleType VehicleType { get; set; }

        /// <summary>
        /// Lanes touched by the path
        /// </summary>
        List<Fahrstreifen> Lanes { get; set; }
    }
}
