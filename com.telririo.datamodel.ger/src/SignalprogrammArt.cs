/*
 * Marks whether a signal program is signal-group or phase oriented. XmlSerializer writes member
 * names, so renaming a member changes stored XML.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SignalprogrammArt
    {
        Signalgruppenorientiert_0 = 0,    /* signalgruppenorientiertes Programmformat */
        Phasenorientiert_1 = 1,    /* phasenorientiertes Programmformat */
        UNKNOWN_9999 = 9999
    }
}
