/*
 * Yes/no choice for using prognosis: Nein 0, Ja 1. An unset value therefore reads as no.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VerwendungPrognoseType
    {
        Nein_0 = 0,    /* nein */
        Ja_1 = 1,    /* ja */
        UNKNOWN_9999 = 9999
    }
}
