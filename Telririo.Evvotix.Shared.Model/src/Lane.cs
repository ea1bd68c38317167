namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Fahrstreifen
    /// </summary>
    public class Lane : BaseObject
    {
        /// <summary>
        /// Null means the width is unknown; it does not mean zero width.
        /// </summary>
        public float? Width_m = null;

        /// <summary>
        /// Referenz auf den rechten Nachbarfahrstreifen.
        /// </summary>
        public BaseRef RechterNachbar { get; set; }

        /// <summary>
        /// Referenz auf den linken Nachbarfahrstreifen.
        /// </summary>
        public BaseRef LinkerNachbar { get; set; }

    }

    /// <summary>
    /// Carries only the BaseObject identity fields.
    /// </summary>
    public class Abschnitt : BaseObject
    {
    }
}
