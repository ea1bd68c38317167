using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Source of a stage plan component. Here 0 already means unknown, separate from UNKNOWN_9999.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum StgKomponenteType
    {
        UNKNOWN_0 = 0,    /* Komponenten-Typ ist nicht bekannt */
        GV_1 = 1,    /* Gruenanforderung */
        VA_1_2 = 2,    /* im Phasen-Uebergang */
        VA_2_3 = 3,    /* Phasen-Ende w.nsch */
        TL_FILE_4 = 4,    /* Kommando vom File */
        SIMULATION_5 = 5,    /* Kommando von Sim.MAN */
        SISI_6 = 6,    /* Kommando von Sim.Lt.SISI */
        FILE_7 = 7,    /* Anforderung vom MDR */
        CENTRAL_8 = 8,    /* Kommando von der Zentrale */
        UNKNOWN_9999 = 9999
    }
}
