/*
 * Holds a required integer Type plus four color and time pairs, all nullable, so each value can be
 * left unset on its own.
 */
namespace Telririo.Evvotix.Shared.SimAdapter.Model
{
    public class SimAdapterSignalgroup : SimAdapterObject
    {
        public int Type { get; set; }
        /// <summary>
        /// Null marks an unset value, which stays distinct from zero.
        /// </summary>
        public int? RedGreenColor { get; set; }
        public int? RedGreenTime { get; set; }
        public int? GreenRedColor { get; set; }
        public int? GreenRedTime { get; set; }
        public int? MinRedColor { get; set; }
        public int? MinRedTime { get; set; }
        public int? MinGreenColor { get; set; }
        public int? MinGreenTime { get; set; }
    }
}
