/*
 * Language identifiers with fixed, non-sequential numbers, such as Deutsch 49 and Englisch 1.
 * XmlSerializer writes member names, so both names and numbers matter for stored data.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum Sprachkennung
    {
        /// <summary>
        /// Listed first but worth 49. No member is zero, so default(Sprachkennung) has no name.
        /// </summary>
        DEUTSCH_49 = 49,    /* Deutsch */
        ENGLISCH_1 = 1,    /* Englisch */
        FLAEMISCH_32 = 32,    /* Flämisch */
        FRANZOESISCH_33 = 33,    /* Französisch */
        SPANISCH_34 = 34,    /* Spanisch */
        ITALIENISCH_39 = 39,    /* Italienisch */
        TSCHECHISCH_42 = 42,    /* Tschechisch */
        DAENISCH_45 = 45,    /* Dänisch */
        POLNISCH_48 = 48,    /* Polnisch */
        RUSSISCH_7 = 7,    /* Russisch */
        INTERNATIONAL_99 = 99,    /* International */
        UNKNOWN_9999 = 9999
    }
}
