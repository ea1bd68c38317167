/*
 * Builds OD matrices by merging the results of three sub-converters. The constructor first narrows
 * the input's volume flows to those the simulation parameters select. It hands these flows to a
 * vehicle converter and a crossing converter, and gives the vehicle paths to a default converter.
 * Convert runs the vehicle converter and then the crossing converter, appending their matrices
 * into one result. The default converter runs only when no regular matrix was produced.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Input;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Output;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion
{
    public class SimOdMatrixConverter : AbstractSimConverter<SimOdMatrices>
    {
        public const string NAME = "SimOdMatrices";
        private readonly SimOdMatrixCrossingConverter _crossingConverter;
        private readonly SimOdMatrixVehicleConverter _vehicleConverter;
        private readonly SimOdMatrixDefaultConverter _defaultConverter;

        public SimOdMatrixConverter(OdMatrixInputModel odMatrixInputModel)
        {
            // This instance goes only to the default converter; Convert merges into a separate
            // instance it creates itself.
            var simOdMatrices = new SimOdMatrices();

            // A missing input or simulation parameter gives a null list, which FilterVolumeFlows
            // treats as no selection.
            var simulationParameterLoadList = odMatrixInputModel?.SimulationParameter?.BelastungList.ToList();
            var filteredLoads = FilterVolumeFlows(simulationParameterLoadList, odMatrixInputModel?.VolumeFlows);
            var odVehiclePaths = odMatrixInputModel?.VehiclePaths;
            var convertedVehicleTypes = odMatrixInputModel?.ConvertedVehicleTypes;

            _vehicleConverter = new SimOdMatrixVehicleConverter(filteredLoads, convertedVehicleTypes, odVehiclePaths);
            _crossingConverter = new SimOdMatrixCrossingConverter(filteredLoads);
            _defaultConverter = new SimOdMatrixDefaultConverter(odVehiclePaths, simOdMatrices);
        }

        /// <summary>
        /// Always true, so TryConvert always reaches Convert, and missing inputs are handled by the
        /// sub-converters.
        /// </summary>
        internal override bool CheckPrecondition()
        {
            return true;
        }

        internal override SimOdMatrices Convert()
        {
            var simOdMatrices = new SimOdMatrices();
            Convert(_vehicleConverter, simOdMatrices);
            Convert(_crossingConverter, simOdMatrices);

            // Only regular matrices decide the fallback; bike and pedestrian crossing matrices
            // alone still trigger the default converter.
            if (!simOdMatrices.Matrices.Any())
            {
                Convert(_defaultConverter, simOdMatrices);
            }

            return simOdMatrices;
        }

        /// <summary>
        /// With no current loads, the result is empty. With a non-empty selection list, only the
        /// flows it references are kept, in the list's order. Otherwise every current load is kept.
        /// For example, current flows A, B, C and references C, A give [C, A].
        /// </summary>
        private List<Strombelastung> FilterVolumeFlows(List<SimBelastung> simulationParameterLoadList,
            List<Strombelastung> currentLoads)
        {
            var volumeFlows = new List<Strombelastung>();

            if (currentLoads == null || !currentLoads.Any())
            {
                return volumeFlows;
            }

            if (simulationParameterLoadList != null && simulationParameterLoadList.Any())
            {
                FillFromSimulationParameterLoadList(simulationParameterLoadList, currentLoads, volumeFlows);
            }
            else
            {
                volumeFlows.AddRange(currentLoads);
            }

            return volumeFlows;
        }

        private void FillFromSimulationParameterLoadList(List<SimBelastung> simulationParameterLoadList,
            List<Strombelastung> currentLoads, List<Strombelastung> volumeFlows)
        {
            foreach (var load in simulationParameterLoadList)
            {
                // An unmatched reference is skipped. A duplicate reference adds the same
                // flow twice.
                var assignedFlow = currentLoads.FirstOrDefault(elem => elem.ConfigID == load.StrombelastungRef.objID);
                if (assignedFlow != null)
                {
                    volumeFlows.Add(assignedFlow);
                }
            }
        }

        /// <summary>
        /// A null result, as returned when a sub-converter's precondition fails, is skipped. An
        /// exception from TryConvert propagates out of Convert.
        /// </summary>
        private void Convert(AbstractSimConverter<SimOdMatrices> converter, SimOdMatrices simOdMatrices)
        {
            var convertedSimOdMatrices = converter.TryConvert();
            if (convertedSimOdMatrices != null)
            {
                simOdMatrices.Matrices.AddRange(convertedSimOdMatrices.Matrices);
                simOdMatrices.BikeCrossingMatrices.AddRange(convertedSimOdMatrices.BikeCrossingMatrices);
                simOdMatrices.PedestrianCrossingMatrices.AddRange(convertedSimOdMatrices
                    .PedestrianCrossingMatrices);
            }
        }
    }
}
