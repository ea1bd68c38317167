/*
 * Top-level export result: vehicle OD matrices plus pedestrian and bicycle crossing matrices, each
 * list created empty and get-only, so callers add to it and never see null.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Output
{
    public class SimOdMatrices
    {
        #region Public properties

        public List<SimOdMatrix> Matrices { get; } = new List<SimOdMatrix>();

        public List<SimOdMatrixCrossings> PedestrianCrossingMatrices { get; } = new List<SimOdMatrixCrossings>();

        public List<SimOdMatrixCrossings> BikeCrossingMatrices { get; } = new List<SimOdMatrixCrossings>();

        #endregion Public properties
    }
}
