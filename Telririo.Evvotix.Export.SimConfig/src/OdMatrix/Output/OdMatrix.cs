/*
 * Holds the OD matrix output types: a named matrix of section-to-section trips for one vehicle
 * type over a time window, a default variant of it, and a per-crossing count matrix.
 */
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using System;
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Output
{
    public class SimOdMatrixDefault : SimOdMatrix
    {
        #region Public constructor

        public SimOdMatrixDefault()
        {
            // Takes the local clock at construction and a one-hour window, with no entries and an
            // Unknown vehicle type.
            InitialTime = DateTime.Now;
            Name = "Default";
            VehicleType = VehicleType.Unknown;
            Duration = new TimeSpan(1, 0, 0);
            OdMatrixEntries = new List<OdMatrixEntry>();
        }

        #endregion Public constructor
    }

    public class SimOdMatrix
    {
        #region Public properties

        public string Name { get; set; }

        public VehicleType VehicleType { get; set; }

        public DateTime InitialTime { get; set; }

        public TimeSpan Duration { get; set; }

        public List<OdMatrixEntry> OdMatrixEntries { get; set; }

        #endregion Public properties


        #region Public methods

        public bool IsDefaultForCentroids()
        {
            // True only for an instance of SimOdMatrixDefault or a subclass whose VehicleType is
            // still Unknown; a plain SimOdMatrix with an Unknown type gives false.
            return VehicleType == VehicleType.Unknown && this is SimOdMatrixDefault;
        }

        #endregion Public methods
    }

    public class SimOdMatrixCrossings
    {
        #region Public properties

        public DateTime InitialTime { get; set; }

        public TimeSpan Duration { get; set; }

        public List<OdMatrixEntryCrossing> OdMatrixEntriesCrossing { get; set; }

        #endregion Public properties
    }
}
