using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Signal head state set by the user. 255 marks an undefined user parameter, separate from
    /// UNKNOWN_9999.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum TkZustandType
    {
        Freigabe_0 = 0,    /* TK wird nicht unterdrueckt - Anwenderfreigabe durch Datenfunk z. B. */
        Ein_1 = 1,    /* TK wird eingeschaltet - Anwenderfreigabe*/
        Aus_Default_2 = 2,    /* TK wird ausgeschaltet, Lampenueberwachung heisst dann - Anwenderfreigabe*/
        Aus_Blinken_NR_3 = 3,    /* TK blinkt von Rot auf Rot - Gelb - Anwenderfreigabe*/
        Aus_Dunkel_4 = 4,    /* TK ist dunkel - Anwenderfreigabe*/
        Aus_Blinken_Alle_5 = 5,    /* alle TK blinken - Anwenderfreigabe*/
        Undefiniert_255 = 255,    /* Anwenderparameter undefiniert */
        UNKNOWN_9999 = 9999
    }
}
