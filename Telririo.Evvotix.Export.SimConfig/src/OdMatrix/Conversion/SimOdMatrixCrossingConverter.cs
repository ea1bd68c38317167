/*
 * Builds origin-destination matrices for crossings from counted volume flows, giving each flow at
 * most one pedestrian matrix and one bicycle matrix. Convert passes every flow to
 * ConvertForCrossings, which turns the flow's crossing load elements into entries for each mode. A
 * mode's matrix is kept only when HasEntriesWithNonEmptyCountForAll finds a non-zero count. All
 * kept matrices collect in one shared SimOdMatrices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Output;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion
{
    internal class SimOdMatrixCrossingConverter : AbstractSimConverter<SimOdMatrices>
    {
        private readonly List<Strombelastung> _volumeFlows;

        public SimOdMatrixCrossingConverter(List<Strombelastung> volumeFlows)
        {
            _volumeFlows = volumeFlows;
        }

        /// <summary>
        /// Only a non-null flow list passes this check; Convert still uses ?. on the list, so a
        /// null list there yields an empty SimOdMatrices.
        /// </summary>
        internal override bool CheckPrecondition()
        {
            return _volumeFlows != null;
        }

        internal override SimOdMatrices Convert()
        {
            SimOdMatrices returnValue = new SimOdMatrices();

            // Every matrix gets this fixed one-hour duration, whatever the length of the flow's
            // own interval.
            TimeSpan hourlyTimeSpan = new TimeSpan(1, 0, 0);

            _volumeFlows?.ForEach(volumeFlow => {
                ConvertForCrossings(volumeFlow, returnValue, hourlyTimeSpan);
            });

            return returnValue;
        }

        private void ConvertForCrossings(Strombelastung volumeFlow, SimOdMatrices simOdMatrices, TimeSpan hourlyTimeSpan)
        {
            // Elements are filtered separately per mode, so an element with only AnzRad set
            // appears among the bicycle entries but not the pedestrian ones.
            var furtenBelastungElementsWithPedestrians = volumeFlow?.FurtenBelastungList.ToList().Where(entries => entries.AnzFg.HasValue);
            var furtenBelastungElementsWithBikes = volumeFlow?.FurtenBelastungList.ToList().Where(entries => entries.AnzRad.HasValue);

            var odMatrixEntriesForCrossingsWithPedestrians = OdMatrixEntriesForCrossings(furtenBelastungElementsWithPedestrians?.ToList(), loadElement => loadElement.AnzFg).ToList();
            var odMatrixEntriesForCrossingsWithBikes = OdMatrixEntriesForCrossings(furtenBelastungElementsWithBikes?.ToList(), loadElement => loadElement.AnzRad).ToList();

            // The pedestrian and bicycle matrices are separate objects with the same start time; a
            // flow with non-zero counts only for bicycles yields just a bicycle matrix.
            if (HasEntriesWithNonEmptyCountForAll(odMatrixEntriesForCrossingsWithPedestrians)) {
                var simOdMatrixCrossings = CreateSimOdMatrixCrossing(volumeFlow, hourlyTimeSpan);
                simOdMatrixCrossings.OdMatrixEntriesCrossing = odMatrixEntriesForCrossingsWithPedestrians;
                simOdMatrices.PedestrianCrossingMatrices.Add(simOdMatrixCrossings);
            }
            if (HasEntriesWithNonEmptyCountForAll(odMatrixEntriesForCrossingsWithBikes)) {
                var simOdMatrixCrossings = CreateSimOdMatrixCrossing(volumeFlow, hourlyTimeSpan);
                simOdMatrixCrossings.OdMatrixEntriesCrossing = odMatrixEntriesForCrossingsWithBikes;
                simOdMatrices.BikeCrossingMatrices.Add(simOdMatrixCrossings);
            }
        }

        /// <summary>
        /// Produces one entry per element in input order, keyed by FurtNr; elements sharing a
        /// FurtNr stay as separate entries.
        /// </summary>
        private IEnumerable<OdMatrixEntryCrossing> OdMatrixEntriesForCrossings(List<FurtenBelastungElement> crossingLoadElements, Func<FurtenBelastungElement, int?> count)
        {
            var odMatrixEntries = new List<OdMatrixEntryCrossing>();
            foreach (var loadElement in crossingLoadElements)
            {
                // Each mode takes its own count: AnzFg for pedestrians, AnzRad for bicycles.
                var odMatrixEntryCrossing = new OdMatrixEntryCrossing() { Crossing = loadElement.FurtNr};
                {
                    // A null count becomes 0, which HasEntriesWithNonEmptyCountForAll treats as no
                    // traffic.
                    odMatrixEntryCrossing.Count = count(loadElement) ?? 0;
                }
                odMatrixEntries.Add(odMatrixEntryCrossing);
            }

            return odMatrixEntries;
        }

        private SimOdMatrixCrossings CreateSimOdMatrixCrossing(Strombelastung counting, TimeSpan hourlyTimeSpan)
        {
            // The empty entry list is a placeholder that ConvertForCrossings replaces with the
            // computed entries.
            return new SimOdMatrixCrossings()
            {
                InitialTime = counting.IntervallBeginn,
                Duration = hourlyTimeSpan,
                OdMatrixEntriesCrossing = new List<OdMatrixEntryCrossing>()
            };
        }

        private bool HasEntriesWithNonEmptyCountForAll(List<OdMatrixEntryCrossing> entries)
        {
            // True when at least one entry has a non-zero count: an empty list or counts [0, 0]
            // give false, while counts [0, 3] give true.
            return entries.Any() && !entries.All(entry => entry.Count == 0);
        }
    }
}
