/*
 * For each leg, takes the lanes of the approach's last section and of the exit's first section,
 * keys them by an id encoding section and leg number, and appends to an existing list when ids
 * collide. Neighbour references that leave a section's own lane list are first cleared on the
 * shared lane objects.
 */
using com.telririo.datamodel.ger;
using System.Collections.Generic;
using System.Linq;

namespace Telririo.Evvotix.Export.SimConfig.Shared.Lanes
{
    public class GroupedLanesConverter
    {
        #region Public constructor

        public GroupedLanesConverter(List<Arm> legs, List<Zufahrt> approaches,
            List<Ausfahrt> exits)
        {
            // Lanes is created by its initializer before this body runs, so null legs yield an
            // empty dictionary, not null.
            if (legs == null)
            {
                return;
            }

            Convert(legs, approaches, exits, Lanes);
        }

        #endregion Public constructor

        #region Public properties

        public Dictionary<int, List<Fahrstreifen>> Lanes { get; } = new Dictionary<int, List<Fahrstreifen>>();

        #endregion Public properties

        #region Private methods

        private void Convert(List<Arm> legs, List<Zufahrt> approaches, List<Ausfahrt> exits, Dictionary<int,
            List<Fahrstreifen>> lanes)
        {
            foreach (var leg in legs)
            {
                AddApproachLanes(approaches, leg, lanes);
                AddExitLanes(exits, leg, lanes);
            }
        }

        private void AddExitLanes(List<Ausfahrt> exits, Arm leg, Dictionary<int, List<Fahrstreifen>> lanes)
        {
            var exit = exits.FirstOrDefault(candidate => candidate.ConfigID == leg.AusfahrtRef?.ID);
            // Without a matching exit, or with an exit that has no sections, the section number is
            // null and no exit lanes are added.
            var exitSectionNr = exit?.AbschnittList.FirstOrDefault()?.Nr;

            if (exitSectionNr != null)
            {
                // Example: section 1 on leg 2 gives 1 + 2 × the Exit flag; VehiclePath divides by
                // the same flag to get leg 2 back.
                var exitSectionId = exitSectionNr.Value + leg.Nr * (int)LinkSectionFlag.Exit;

                // ToList makes a new list, so merging below does not grow the exit's own
                // collection, but the lane objects are shared and corrected in place.
                var currentLanes = exit.getFahrstreifenList(exitSectionNr.Value, true).ToList();
                RunCorrections(currentLanes);

                if (lanes.ContainsKey(exitSectionId))
                {
                    lanes[exitSectionId].AddRange(currentLanes);
                    return;
                }

                lanes.Add(exitSectionId, currentLanes);
            }
        }

        private void AddApproachLanes(List<Zufahrt> approaches, Arm leg, Dictionary<int, List<Fahrstreifen>> lanes)
        {
            var approach = approaches.FirstOrDefault(candidate => candidate.ConfigID == leg.ZufahrtRef?.ID);
            // Approaches use their last section, while exits use their first.
            var lastApproachSection = approach?.AbschnittList[approach.AbschnittList.Count - 1].Nr;

            if (lastApproachSection != null)
            {
                var lastApproachSectionId = lastApproachSection.Value + leg.Nr * (int)LinkSectionFlag.Approach;

                var currentLanes = approach?.getFahrstreifenList(lastApproachSection.Value, true).ToList();
                RunCorrections(currentLanes);

                if (lanes.ContainsKey(lastApproachSectionId))
                {
                    lanes[lastApproachSectionId].AddRange(currentLanes);
                    return;
                }

                lanes.Add(lastApproachSectionId, currentLanes);
            }
        }

        private void RunCorrections(List<Fahrstreifen> lanes)
        {
            CorrectLanesForRightLeftNeighbor(lanes);
        }

        private void CorrectLanesForRightLeftNeighbor(List<Fahrstreifen> lanes)
        {
            lanes.ForEach(lane =>
            CorrectLaneForRightLeftNeighbor(lanes, lane));
        }

        private void CorrectLaneForRightLeftNeighbor(List<Fahrstreifen> lanes, Fahrstreifen currentLane)
        {
            // Checks only the lanes of this one section before any merge, so a neighbour in
            // another list under the same key is still cleared.
            if (lanes.FirstOrDefault(lane => lane.ConfigID == currentLane.LinkerNachbar?.ID) == null)
            {
                currentLane.LinkerNachbar = null;
            }

            if (lanes.FirstOrDefault(lane => lane.ConfigID == currentLane.RechterNachbar?.ID) == null)
            {
                currentLane.RechterNachbar = null;
            }
        }

        #endregion Private methods
    }
}
