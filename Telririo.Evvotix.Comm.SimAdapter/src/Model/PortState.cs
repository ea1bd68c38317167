namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    /// <summary>
    /// mapping to TelriRio.hxx TelriRioPortState
    /// </summary>
    public enum PortState
    {
        /// <summary>
        /// Each bit pattern stands for one lit phase in four, so 1111 is steady on.
        /// </summary>
        PortIsOff = 0x00,
        PortIsFlashing1Hz = 0x03, // 0011
        PortIsFlashing2Hz = 0x05, // 0101
        PortIsOn = 0x0f // 1111
    }
}
