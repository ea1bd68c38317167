/*
 * JSON shape of one public transport direction. CallingPointSequence starts empty, while LineRoute
 * stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output
{
    public class SimPublicTransportDirection : NamedSimObject
    {
        public Reference Signalgroup { get; set; }
        public List<SimCallingPoint> CallingPointSequence { get; set; } = new();
        public List<SimLineRoute> LineRoute { get; set; }
    }

    public class SimLineRoute
    {
        public int Nr { get; set; }
        public int LineNumber { get; set; }
        public int RouteNumber { get; set; }
    }

    public class SimCallingPoint
    {
        /// <summary>
        /// Nullable, so a calling point without a number is written without a value.
        /// </summary>
        public int? CallingPointNr { get; set; }
    }
}
