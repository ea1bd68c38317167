using System.Collections.Generic;

namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Richtung
    /// </summary>
    public class Turn : BaseObject
    {
        /// <summary>
        /// Liste mit den Referenzen zu den Signalgruppen, für die die Richtung gültig ist
        /// </summary>
        public List<FahrstreifenSgReferenz> SignalgruppenRefList { get; set; }

        /// <summary>
        /// Liste mit den Referenzen zu den Fahrstreifen, welche die Startfahrstreifen sind.
        /// </summary>
        public List<BaseRef> FahrstreifenStartRefList { set; get; } = new List<BaseRef>();

        /// <summary>
        /// Liste mit den Referenzen zu den Fahrstreifen, welche die Ziel- bzw. Endfahrstreifen in einem Link sind.
        /// </summary>
        public List<BaseRef> FahrstreifenZielRefList { set; get; } = new List<BaseRef>();

    }
}
