namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    /// <summary>
    /// maps to telririo.hxx
    /// </summary>
    public enum IntersectionState
    {
        /// <summary>
        /// Order sets the numbers 0 to 4, which must match telririo.hxx.
        /// </summary>
        Init,
        Off,
        SwitchingOn,
        Running,
        SwitchingOff
    }
}
