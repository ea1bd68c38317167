using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// How the signal program is obtained: computed from the requested program, or picked from the
    /// list with or without offset optimisation.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SignalprogrammBerechnung
    {
        SPBerechnung_0 = 0,    /* berechnetes Signalprogramm, abhängig von vorgegebenen SP-Wunsch */
        SPAuswahlMitVersatzzeitOptimierung_1 = 1,    /* aus Signalplanliste ausgewählter SP, mit Versatzzeitoptimerung */
        SPAuswahlOhneVersatzzeitOptimierung_2 = 2,    /* aus Signalplanliste ausgewählter SP, ohne Versatzzeitoptimerung */
        UNKNOWN_9999 = 9999
    }
}
