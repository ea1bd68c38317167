/*
 * Converts one signal group's switching points into a single SwitchingTimes entry, whose green
 * intervals are reached through TargetSwitchingTimes. The constructor does all the work: it
 * creates the entry, then Convert writes no intervals for an empty point list, a whole-cycle
 * interval or none for a single point, and otherwise pairs points. For pairing, the group's
 * signalling sorts each point into the blocked or free state, and runs of equal state keep only
 * their last point. Green ends rotate when the cycle starts free. Each blocked point is then
 * paired with a free point, shifted by transition times and wrapped into the cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    public class SimSignalprogramGreenTimesConverter
    {
        /// <summary>
        /// After construction this holds the one entry created there; its green times stay empty
        /// whenever conversion finds nothing to pair.
        /// </summary>
        public List<SwitchingTimes> TargetSwitchingTimes { get; } = [];

        public SimSignalprogramGreenTimesConverter(SGSchaltzeiten sourceSwitchingTimes,
            Signalgruppe sourceSignalgroup, int? cyleTime)
        {
            var switchingTimes = new SwitchingTimes
            {
                Signalgroup = new Reference
                {
                    id = sourceSignalgroup.ConfigID
                }
            };
            TargetSwitchingTimes.Add(switchingTimes);

            Convert(switchingTimes.GreenTimes, cyleTime, sourceSignalgroup, sourceSwitchingTimes);
        }

        private void Convert(List<GreenTimes> targetGreenTimes, int? cyleTime, Signalgruppe signalgroup,
            SGSchaltzeiten sourceSwitchingTimes)
        {
            if (!sourceSwitchingTimes.SchaltzeitpunktList.Any())
            {
                return;
            }

            // A single point means the state never changes, so there are no transitions to pair.
            if (sourceSwitchingTimes.SchaltzeitpunktList.Count == 1)
            {
                ConvertPermanentSignal(cyleTime, signalgroup, sourceSwitchingTimes, targetGreenTimes);
                return;
            }

            Convert(cyleTime, signalgroup, sourceSwitchingTimes, targetGreenTimes);
        }

        private void Convert(int? cyleTime, Signalgruppe signalgroup, SGSchaltzeiten switchingTime,
            List<GreenTimes> targetGreenTimes)
        {
            List<SGSchaltzeitenElement> redEnds = [];
            List<SGSchaltzeitenElement> greenEnds = [];

            FillRedAndGreenEnds(signalgroup, switchingTime, redEnds, greenEnds);
            // Example: points free 10, blocked 30, free 50, blocked 70 give redEnds [30, 70] and
            // greenEnds [10, 50]. The first point is free, so greenEnds becomes [50, 10] and the
            // pairs are 30→50 and 70→10, the second wrapping past the cycle end.
            MoveFirstGreenEndOnOverflow(signalgroup, switchingTime, greenEnds);

            // Unequal counts cannot be paired one to one, so the entry is left without green
            // times.
            if (greenEnds.Count != redEnds.Count)
            {
                return;
            }

            FillGreenTimes(cyleTime, signalgroup, switchingTime, targetGreenTimes, redEnds, greenEnds);
        }

        private void FillGreenTimes(int? cyleTime, Signalgruppe signalgroup, SGSchaltzeiten switchingTime,
            List<GreenTimes> targetGreenTimes, List<SGSchaltzeitenElement> redEnds, List<SGSchaltzeitenElement> greenEnds)
        {
            var signalSequence = GetSignalSequence(signalgroup, switchingTime);
            if (signalSequence == null)
            {
                return;
            }

            // The i-th blocked point starts a green interval and the i-th free point ends it,
            // which relies on the rotation done before.
            for (int i = 0; i < redEnds.Count; i++)
            {
                var greenTime = new GreenTimes
                {
                    Begin = GetSwitchingPoint(signalgroup, signalSequence, SignalgruppenZustand.SPERREN_0, redEnds[i]),
                    End = GetSwitchingPoint(signalgroup, signalSequence, SignalgruppenZustand.FREI_1, greenEnds[i])
                };
                targetGreenTimes.Add(greenTime);
                // The interval is already in the list, so the wrap applied here changes the stored
                // object.
                AdjustForCycleTime(cyleTime, greenTime);
            }
        }
    
        private Signalfolge GetSignalSequence(Signalgruppe signalgroup, SGSchaltzeiten switchingTime)
        {
            // A point list that names no sequence, or names one that is not found, falls back to
            // the standard sequence. If neither exists, no intervals are written.
            return signalgroup.Signalisierung?.SignalfolgeList?.FirstOrDefault(sequence =>
                sequence.ConfigID == switchingTime.SgFolgeRef?.objID) ?? signalgroup.Signalisierung?.GetStandardSignalfolge();
        }

        private void MoveFirstGreenEndOnOverflow(Signalgruppe signalgroup, SGSchaltzeiten switchingTime, List<SGSchaltzeitenElement> greenEnds)
        {
            var firstElement = switchingTime.SchaltzeitpunktList.First();
            var firstState = signalgroup.Signalisierung?.GetFreiSperrenState(firstElement.Bild);
            // The list starts free, so greenEnds holds at least one point here and the removal
            // cannot fail.
            if (firstState == SignalgruppenZustand.FREI_1)
            {
                var first = greenEnds[0];
                greenEnds.RemoveAt(0);
                greenEnds.Add(first);
            }
        }

        private void FillRedAndGreenEnds(Signalgruppe signalgroup, SGSchaltzeiten switchingTime, List<SGSchaltzeitenElement> redEnds, List<SGSchaltzeitenElement> greenEnds)
        {
            // The unknown state means the first element never counts as a repeat of the state
            // before it.
            SignalgruppenZustand? previousState = SignalgruppenZustand.UNKNOWN_9999;
            foreach (var element in switchingTime.SchaltzeitpunktList)
            {
                var state = signalgroup.Signalisierung?.GetFreiSperrenState(element.Bild);
                // States other than these two are not collected, but they still become
                // previousState, so they break a run of equal states.
                if (state == SignalgruppenZustand.SPERREN_0)
                {
                    AddRedEndGreenEndElements(redEnds, state, previousState, element);
                }

                else if (state == SignalgruppenZustand.FREI_1)
                {
                    AddRedEndGreenEndElements(greenEnds, state, previousState, element);
                }

                previousState = state;
            }
        }

        private void AddRedEndGreenEndElements(List<SGSchaltzeitenElement> switchingPointList, SignalgruppenZustand? state,
            SignalgruppenZustand? previousState, SGSchaltzeitenElement switchingPoint)
        {
            if (previousState == state) // If multiple elements have the same state, they seem to add up the duration. So we just keep the last one
            {
                switchingPointList.Remove(switchingPointList.Last());
            }
            switchingPointList.Add(switchingPoint);
        }

        private void AdjustForCycleTime(int? cycleTime, GreenTimes greenTime)
        {
            // A null cycle time makes both values null. For example, a begin of 950 with a cycle
            // of 900 becomes 50.
            greenTime.Begin = greenTime.Begin % cycleTime;
            greenTime.End = greenTime.End % cycleTime;
        }

        private void ConvertPermanentSignal(int? cyleTime, Signalgruppe signalgroup, SGSchaltzeiten switchingTime,
            List<GreenTimes> targetGreenTimes)
        {
            // In output the signalgroup is either always or never green
            var firstElement = switchingTime.SchaltzeitpunktList.First();
            var firstState = signalgroup.Signalisierung?.GetFreiSperrenState(firstElement.Bild);
            // Any other first state adds nothing, leaving the group never green. This includes
            // null when the group has no signalling.
            if (firstState == SignalgruppenZustand.FREI_1)
            {
                var greenTimes = new GreenTimes
                {
                    Begin = 0,
                    End = cyleTime
                };
                targetGreenTimes.Add(greenTimes);
            }
        }

        private int? GetSwitchingPoint(Signalgruppe signalgroup, Signalfolge signalSequence, SignalgruppenZustand state,
            SGSchaltzeitenElement switchingPoint)
        {
            var transitionTime = signalgroup.Signalisierung?.GetTransitionTimeWithDesiredState(signalSequence, state,
                state);
            // The addition is lifted over int?, so a null transition time gives a null switching
            // point.
            return switchingPoint.Zeit_100ms + transitionTime;
        }
    }
}
