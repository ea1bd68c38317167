using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Reaction to a monitoring violation. Only 0 and 1 run the intergreen times afterwards; 2 does
    /// not.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum ViolationHandling
    {
        VT_MOVE_0 = 0,    /* Überwachungsverletzung: Gruenzeugen verschieben, Nachschaltung der Zwischenzeiten */
        VT_OFF_ASIGNALINDICATION_1 = 1,    /* Überwachungsverletzung: Neustart des gesamten Signalprogramms, Nachschaltung der Zwischenzeiten */
        VT_OFF_DIRECTLY_2 = 2,    /* Überwachungsverletzung: Neustart ohne Absturz- und Signalbildumschaltung, keine Nachschaltung der Zwischenzeiten */
        UNKNOWN_9999 = 9999
    }
}
