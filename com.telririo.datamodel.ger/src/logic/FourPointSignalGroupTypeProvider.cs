/*
 * Answers two questions about a Signalgruppe using the left, middle and right signal-group
 * references of each Oev4PunktSignal setting. References match a group only through its ConfigID.
 * A group counts as a four-point group if any setting references it. It counts as the main group
 * if it has the lowest Nr among a setting's referenced groups that resolve in the group list.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger.logic
{
    public class FourPointSignalGroupTypeProvider
    {
        private readonly IList<Signalgruppe> _sgList;
        private readonly IReadOnlyCollection<Oev4PunktSignal> _fourPointSettings;

        public FourPointSignalGroupTypeProvider(
            IList<Signalgruppe> sgList, 
            IReadOnlyCollection<Oev4PunktSignal> fourPointSettings)
        {
            this._sgList = sgList;
            this._fourPointSettings = fourPointSettings;
        }

        public bool IsMainFourPointSignalGroup(Signalgruppe signalGroup)
        {
            // Each setting picks its resolvable group with the lowest Nr. For example, if the
            // references resolve to groups with Nr 5, 3 and 7, group 3 is the main group.
            return  _fourPointSettings
                    .Select(c => new[] { c.LinkeSgRef, c.MittlereSgRef, c.RechteSgRef }
                        .Select(r => FindSignalGroup(_sgList, r))
                        .Where(sg => sg != null)
                        .OrderBy(sg => sg.Nr)
                        .FirstOrDefault()
                    )
                    .Contains(signalGroup);
        }

        public bool IsFourPointSignalGroup(Signalgruppe sg)
        {
            // This check does not resolve references against _sgList, so a group that is missing
            // from that list can still match.
            return _fourPointSettings.SelectMany(c => new[]
            {
                c.LinkeSgRef, 
                c.MittlereSgRef, 
                c.RechteSgRef
            }).Any(c => IsReferenced(sg, c));
        }

        private static Signalgruppe FindSignalGroup(
            IList<Signalgruppe> sgList, 
            GerBasicReference signalGroupReference)
        {
            return sgList.FirstOrDefault(sg => IsReferenced(sg, signalGroupReference));
        }

        private static bool IsReferenced(Signalgruppe sg, GerBasicReference signalGroupReference)
        {
            // Only GerConfigObjectReference values can match. Any other reference, or a null one,
            // yields a null objID, and a group with a null ConfigID never matches.
            return sg.ConfigID != null && (sg.ConfigID == (signalGroupReference as GerConfigObjectReference)?.objID);
        }
    }
}
