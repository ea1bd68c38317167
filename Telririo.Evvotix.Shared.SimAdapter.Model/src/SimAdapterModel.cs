/*
 * Groups six lists of adapter objects, one list per kind, into a single container. Each list
 * starts empty rather than null, so callers can add to it or iterate it without a null check. The
 * setters still accept any list, including null.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Shared.SimAdapter.Model
{
    public class SimAdapterModel
    {
        public List<SimAdapterSignalgroup> Signalgroups { get; set; } = new List<SimAdapterSignalgroup>();
        public List<SimAdapterDetector> Detectors { get; set; } = new List<SimAdapterDetector>();
        public List<SimAdapterSignalprogram> Signalprograms { get; set; } = new List<SimAdapterSignalprogram>();
        public List<SimAdapterStage> Stages { get; set; } = new List<SimAdapterStage>();
        public List<SimAdapterFrame> Frames { get; set; } = new List<SimAdapterFrame>();
        public List<SimAdapterPort> Ports { get; set; } = new List<SimAdapterPort>();
    }
}
