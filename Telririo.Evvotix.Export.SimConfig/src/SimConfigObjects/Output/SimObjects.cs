using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output
{
    /// <summary>
    /// Root object written to the simulation objects file. The lists start empty because the
    /// converters add into them.
    /// </summary>
    public class SimObjects
    {
        public int? IntersectionNumber { get; set; }
        public List<SimDetector> Detectors { get; } = new List<SimDetector>();
        public List<SimSignalgroup> Signalgroups { get; } = new List<SimSignalgroup>();
        public List<SimSignalprogram> Signalprograms { get; } = new List<SimSignalprogram>();
        public List<NamedSimObject> Stages { get; } = new List<NamedSimObject>();
        public List<NamedSimObject> StageFrames { get; } = new List<NamedSimObject>();
        public List<SimPublicTransportDirection> PublicTransport { get; } = new List<SimPublicTransportDirection>();
    }
}
