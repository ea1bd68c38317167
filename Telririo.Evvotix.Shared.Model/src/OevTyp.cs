namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Implicit ordinals are 0 and 1. The 10 and 20 in the doc comments are not the enum values.
    /// </summary>
    public enum OevTyp
    {
        /// <summary>
        /// telririo.config.Bus für 10
        /// </summary>
        Bus_1,

        /// <summary>
        /// telririo.config.Strab für 20
        /// </summary>
        Strab_2
    }
}
