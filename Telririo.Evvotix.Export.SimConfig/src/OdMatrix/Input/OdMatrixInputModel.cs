/*
 * Bundles the inputs of the OD matrix conversion: vehicle paths, simulation parameters, volume
 * flows and converted vehicle types.
 */
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Input
{
    public class OdMatrixInputModel
    {
        #region Public constructor

        /// <summary>
        /// Stores the references as given, without copying or null checks; the properties have no
        /// setters, but the lists remain the caller's own instances, so later changes to them show
        /// through here.
        /// </summary>
        public OdMatrixInputModel(List<IVehiclePath> vehiclePaths, SimParameterKnoten simulationParameter, List<Strombelastung> volumeFlows, ConvertedVehicleTypes convertedVehicleTypes)
        {
            VehiclePaths = vehiclePaths;
            SimulationParameter = simulationParameter;
            VolumeFlows = volumeFlows;
            ConvertedVehicleTypes = convertedVehicleTypes;
        }

        #endregion Public constructor


        #region Public properties

        public List<IVehiclePath> VehiclePaths { get; }

        public SimParameterKnoten SimulationParameter { get; }

        public List<Strombelastung> VolumeFlows { get; }

        public ConvertedVehicleTypes ConvertedVehicleTypes { get; }

        #endregion Public properties
    }
}
