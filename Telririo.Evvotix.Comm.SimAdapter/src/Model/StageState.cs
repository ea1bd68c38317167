namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    /// <summary>
    /// mapping to  Telririo.hxx
    /// </summary>
    public enum StageState
    {
        /// <summary>
        /// Numbers 0 to 2 come from their order.
        /// </summary>
        StageOff,
        StageOn,
        SwitchTo
    }
}
