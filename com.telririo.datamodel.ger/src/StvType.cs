using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Data file type. Numbers are fixed file identifiers with large gaps and are not ordered by
    /// meaning.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum StvType
    {
        /// <summary>
        /// TL_CODE uses -1, so the underlying int must stay signed.
        /// </summary>
        TL_CODE_m1 = -1,
        BASIS_KOMPONENTE_0 = 0,
        KERN_1 = 1,
        TL_PARAMETER_2 = 2,    /* TL-Parameter */
        /// <summary>
        /// TL_PARAMETER exists as both 2 and 3, as do OML_ANWENDERPARAMETER 32 and 33; the suffix
        /// number tells them apart.
        /// </summary>
        TL_PARAMETER_3 = 3,
        VSP_11 = 11,    /* Umlaufzeit-Programm */
        PDM_12 = 12,    /* Prognose-Daten */
        SDM_14 = 14,    /* Streckendaten */
        NORRA_15 = 15,    /* aktueller Programmzustand */
        SPIRIT_16 = 16,    /* IV-Komponente */
        FESA_17 = 17,
        STRIDE_18 = 18,    /* globale Programmierung */
        SLC_20 = 20,    /* LSA-Technik-Auswahl */
        ALX_21 = 21,    /* Sys.-Komp. Programm zuordnung */
        OML_30 = 30,    /* Meldungsdefinitionen */
        OML_ANWENDERPARAMETER_32 = 32,
        OML_ANWENDERPARAMETER_33 = 33,
        GRUPPENSTG_SIPL_AUSW_50 = 50,    /*  Signalplanliste*/
        SX_51 = 51,    /* GSTG: Signalgruppen */
        SL_52 = 52,    /* GSTG: Signalgruppentest */
        MX_53 = 53,    /* GSTG: automatischer Signalgruppentest */
        CENTRAL_SF_SF_100 = 100,
        CENTRAL_101 = 101,
        SISI_EC_200 = 200,
        SIM_VSP_700 = 700,    /* Umlaufzeit-Programm */
        SIM_PDM_701 = 701,    /* Daten für Prognose-Projekt */
        M_TDA_PARAMETER_900 = 900,    /* TDA-Parameter */
        M_ANWENDERPARAMETER_990 = 990,    /* Anwenderparameter */
        /// <summary>
        /// 990 is listed before 901 and 902; order in the source does not follow the number.
        /// </summary>
        M_VSP_CRP_901 = 901,    /* CRP-Umlaufzeitprogramm */
        M_PDM_CPR_902 = 902,    /* CRP-Projektliste */
        VA_DUMMY_9001 = 9001,    /* View Administration Dummy 1*/
        VA_DUMMY_9002 = 9002,    /* View Administration Dummy 2*/
        VA_DUMMY_9003 = 9003,    /* View Administration Dummy 3*/
        VA_DUMMY_9004 = 9004,    /* View Administration Dummy 4*/
        /// <summary>
        /// 9997 and 9998 sit just below UNKNOWN_9999, so that value must not be reused for a new
        /// file type.
        /// </summary>
        PDU_9997 = 9997,    /* Produkt-Version-Update Datei*/
        VKU_9998 = 9998,    /* Versions-Kompatibilitäts-Update Datei*/
        UNKNOWN_9999 = 9999
    }
}
