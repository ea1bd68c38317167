/*
 * Chooses internal or network-wide clocking. An unset value reads as Intern_0, since that member
 * is zero.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum Taktbildung
    {
        Intern_0 = 0,    /* intern */
        Netz_1 = 1,    /* netzweit */
        UNKNOWN_9999 = 9999
    }
}
