namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Members take the implicit ordinals 0 and 1. The Evvotix ids appear only in the doc comments,
    /// so any mapping must be explicit.
    /// </summary>
    public enum FlowType : int
    {
        /// <summary>
        /// Evvotix-Id: 1
        /// </summary>
        FT_RAD_1,
        /// <summary>
        /// Evvotix-Id: 7
        /// </summary>
        FT_STRAB_7,
    }
}
