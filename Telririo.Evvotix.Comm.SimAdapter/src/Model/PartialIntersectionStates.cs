namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    /// <summary>
    /// mapping to TelriRio.hxx TelriRioPartialIntersectionState
    /// </summary>
    public enum PartialIntersectionStates {
        /// <summary>
        /// Values must match the native header.
        /// </summary>
        Off = 0x00,//TELRIRIO_PARTIAL_INTERSECTION_INACTIVE 
        On = 0x01, //TELRIRIO_PARTIAL_INTERSECTION_ACTIVE
    }
}
