namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Signalgruppe
    /// </summary>
    public class Signalgruppe : BaseObject
    {
            /// <summary>
            /// Gibt an ob die Signalgruppe zur Hauptrichtung gehört.
            /// </summary>
            public bool Hauptrichtung { get; set; }

            /// <summary>
            /// Typ der Signalgruppe.
            /// </summary>
            public SignalgruppenTyp SgTyp { get; set; }
    }
}
