/*
 * Lists signal colours for internal use; Red through GreenAmber get the numbers 0 to 9 from their
 * declaration order.
 */
namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    /// <summary>
    /// maps to SignalStep.h
    /// </summary>
    internal enum SimSignalColor
    {
        Red,
        RedAmber,
        Green,
        Amber,
        Off,
        AmberFlashing,
        RedFlashing,
        GreenFlashing,
        AlternativeFlashing,
        GreenAmber,
        /// <summary>
        /// Fixed at 99, apart from that sequence.
        /// </summary>
        Undefined = 99,
    }
}
