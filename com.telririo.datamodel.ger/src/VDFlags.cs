using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Flags for a supply file, each a single bit so they can be combined. The enum has no Flags
    /// attribute, so combined values print as numbers.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VDFlags
    {
        VDChecksumPruefung_1 = 1,    /* hier muessen vor dem Empfang der Datei CHECKSUMs geprueft werden */
        VDDatenVersorgt_2 = 2,    /* alle Daten wurden empfangen */
        VDAusZustand_4 = 4,    /* Dateiversorgung ist nicht moeglich weil VD im falschen Zustand ist */
        VDResetNoetig_8 = 8,    /* alle Daten, inkl. der Anwenderparameter und Programmversorgung sollten bei Anlieferung erhalten bleiben wenn VDRESETNOETIG gesetzt ist*/
        VDNachversorgbar_16 = 16,    /* die Datei ist nachversorgbar, unabhaengig von ihrer Versorgung mit Daten */
        VDFernversorgbar_32 = 32,    /* VD ist FV faehig */
        VDVersorgen_64 = 64,    /* MDR-Daemon versorgt die VD beim Start */
        VDReadOnly_128 = 128,    /* der MDR bietet die Datei und Ihren Inhalt ReadOnly an. Testberechtigung reicht fuer Zugriff  */
        VDBefaNotLesbar_256 = 256,    /* der MDR muss die Datei erst versorgen bevor er sie Ausgibt, da Sie in der BEFA nicht gelesen werden kann */
        /// <summary>
        /// UNKNOWN_9999 is not a single bit and overlaps several flag bits; test it by equality,
        /// not by masking.
        /// </summary>
        UNKNOWN_9999 = 9999
    }
}
