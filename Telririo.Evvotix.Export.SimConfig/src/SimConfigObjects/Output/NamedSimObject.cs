using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output
{
    /// <summary>
    /// Id is the ConfigID of the source object.
    /// </summary>
    public class NamedSimObject
    {
        public string Id { get; set; }
        public int Nr { get; set; }
        public string Name { get; set; }
    }

    public class SimSignalgroup : NamedSimObject
    {
        public bool MainDirection { get; set; }
    }

    public class SimDetector : NamedSimObject
    {
        public List<Reference> Signalgroups { get; set; }
        public List<Reference> Lanes { get; set; }
        public double? DistanceFromStopLine { get; set; }
        public Event Event { get; set; }
    }

    /// <summary>
    /// Lowercase because it becomes the JSON key.
    /// </summary>
    public class Reference
    {
        public string id { get; set; }
    }
}
