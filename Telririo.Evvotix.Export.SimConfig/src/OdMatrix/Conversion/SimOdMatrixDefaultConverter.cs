/*
 * Supplies a fallback OD matrix set: existing matrices pass through unchanged, and otherwise one
 * default matrix is built with an entry for each vehicle path's approach and exit sections.
 * Convert drives ConvertDefaultMatrixEntries, which appends to the single matrix under
 * construction.
 */
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Input;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Output;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion
{
    public class SimOdMatrixDefaultConverter : AbstractSimConverter<SimOdMatrices>
    {
        private readonly SimOdMatrices _existingMatrices;
        private readonly List<IVehiclePath> _vehiclePaths;

        public SimOdMatrixDefaultConverter(List<IVehiclePath> vehiclePaths, SimOdMatrices existingMatrices)
        {
            _existingMatrices = existingMatrices;
            _vehiclePaths = vehiclePaths;
        }

        internal override bool CheckPrecondition()
        {
            return true;
        }

        internal override SimOdMatrices Convert()
        {
            // _existingMatrices is dereferenced here, so it must be non-null; if it holds any
            // matrix, the paths are ignored and that same instance is returned.
            if (_existingMatrices.Matrices.Any())
            {
                return _existingMatrices;
            }
            SimOdMatrices returnValue = new SimOdMatrices();
            var simOdMatrix = new SimOdMatrixDefault();

            // With null or empty paths the result still holds one matrix, just with no entries.
            _vehiclePaths?.ForEach(path => {
                ConvertDefaultMatrixEntries(path, simOdMatrix);
            });

            returnValue.Matrices.Add(simOdMatrix);
            return returnValue;
        }

        private void ConvertDefaultMatrixEntries(IVehiclePath path, SimOdMatrix simOdMatrix)
        {
            // Trips start at 0, and each path adds its own entry, so two paths with the same
            // sections produce two entries.
            var odMatrixEntry = new OdMatrixEntry(){ OriginSection = path.ApproachSection, DestinationSection = path.ExitSection, Trips = 0};
            simOdMatrix.OdMatrixEntries.Add(odMatrixEntry);
        }
    }
}
