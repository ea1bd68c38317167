namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Arm = Zufahrt + Ausfahrt
    /// </summary>
    public class Leg : BaseObject
    {
        /// <summary>
        /// Referenz auf eine Ausfahrt
        /// </summary>
        public BaseRef AusfahrtRef { get; set; }

        /// <summary>
        /// Referenz auf eine Zufahrt
        /// </summary>
        public BaseRef ZufahrtRef { get; set; }
    }
}
