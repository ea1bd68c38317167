/*
 * JSON shape of a signal program, with one green-window list per signal group. The lists start
 * empty, and all times are nullable.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output
{
    /// <summary>
    /// Times are in 100 ms units, like the source program.
    /// </summary>
    public class SimSignalprogram : NamedSimObject
    {
        public int? CycleTime { get; set; }
        public List<SwitchingTimes> SwitchingTimes { get; set; } = new();
    }

    public class SwitchingTimes
    {
        public Reference Signalgroup { get; set; }
        public List<GreenTimes> GreenTimes { get; set; } = new();
    }

    public class GreenTimes
    {
        /// <summary>
        /// Begin and End are independent nullables, so one may be set without the other.
        /// </summary>
        public int? Begin { get; set; }
        public int? End { get; set; }
    }
}
