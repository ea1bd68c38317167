/*
 * Filters the caller's detector and calling point lists in place during construction, after
 * keeping an unfiltered copy of the calling points. Removals are queued in one pass and applied
 * afterwards, and Detectors and CallingPoints then refer to the same, now shortened, lists the
 * caller passed in.
 */
using com.telririo.datamodel.ger;
using System.Collections.Generic;
using System.Linq;

namespace Telririo.Evvotix.Export.SimConfig.Preprocessing
{
    /// <summary>
    /// Removes parallel (pulse or gap) calling points and detectors used by other calling points
    /// from the given lists.
    /// </summary>
    public class DetectorPreprocessing
    {
        #region Public constructor

        public DetectorPreprocessing(List<Detektor> detectors, List<Meldepunkt> callingPoints)
        {
            // Copied before Run, so AllCallingPoints keeps the parallel calling points that the
            // cleanup removes from the shared list.
            AllCallingPoints = new List<Meldepunkt>();
            AllCallingPoints.AddRange(callingPoints);

            Run(callingPoints, detectors);

            Detectors = detectors;
            CallingPoints = callingPoints;
        }

        #endregion Public constructor

        #region Public properties

        public List<Detektor> Detectors { get; set; }

        public List<Meldepunkt> CallingPoints { get; set; }

        public List<Meldepunkt> AllCallingPoints { get; set; }

        #endregion Public properties

        #region Private methods

        private void Run(List<Meldepunkt> callingPoints, List<Detektor> detectors)
        {
            CleanupDetectorsAndCallingPoints(callingPoints, detectors);
        }

        private void CleanupDetectorsAndCallingPoints(List<Meldepunkt> callingPoints, List<Detektor> detectors)
        {
            if (callingPoints == null || detectors == null)
            {
                // A null detector list leaves both lists unchanged.
                return;
            }

            var detectorsToDelete = new List<Detektor>();
            var callingPointsToDelete = new List<Meldepunkt>();

            foreach (var callingPoint in callingPoints)
            {
                if (callingPoint.DetektorRef != null)
                {
                    // May be null when no detector has a matching ConfigID; a queued null then
                    // removes nothing unless the list holds null.
                    var detector = detectors.FirstOrDefault(det => det.ConfigID == callingPoint.DetektorRef.ID);

                    // Parallel calling points (pulse or gap) are dropped but keep their detector.
                    if (callingPoint.MpArt == MeldepunktArt.MP_PARALLEL_IMPULS_1 || callingPoint.MpArt == MeldepunktArt.MP_PARALLEL_LUECKE_3)
                    {
                        callingPointsToDelete.Add(callingPoint);
                        continue;
                    }

                    // A detector referenced by several non-parallel calling points is queued once
                    // for each of them, and List.Remove drops one occurrence per call.
                    detectorsToDelete.Add(detector);
                }
            }

            // Removal waits until after the loop because changing a list while a foreach
            // enumerates it throws.
            callingPointsToDelete.ForEach(callingPoint =>
            callingPoints.Remove(callingPoint));

            detectorsToDelete.ForEach(detector =>
            detectors.Remove(detector));
        }

        #endregion Private methods
    }
}
