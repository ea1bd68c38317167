/*
 * Plain property bag filled by an object initializer; nothing here checks or defaults the values.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Input
{
    /// <summary>
    /// Everything SimConfigObjectsConverter reads; any list may be null when its source was missing.
    /// </summary>
    public class SimConfigObjectsInputModel
    {
        /// <summary>
        /// May be null, in which case SimIntersectionConverter's precondition fails.
        /// </summary>
        public int? InputIntersectionNumber { get; set; }
        public List<Detektor> Detectors { get; set; }
        /// <summary>
        /// A flat list, unlike the grouped lanes used for geometry.
        /// </summary>
        public List<Fahrstreifen> Lanes { get; set; }
        public List<FahrstreifenAbb> Turns { get; set; }
        public List<Signalgruppe> Signalgroups { get; set; }
        public List<Signalprogramm> Signalprograms { get; set; }
        public List<Phase> Stages { get; set; }
        public List<Rahmenplan> StageFrames { get; set; }
        public List<OevRichtung> PublicTransport { get; set; }
        public List<Meldepunkt> CallingPoints { get; set; }
        /// <summary>
        /// Filled separately from CallingPoints, so the two lists can differ in their contents.
        /// </summary>
        public List<Meldepunkt> AllCallingPoints { get; set; }
    }
}
