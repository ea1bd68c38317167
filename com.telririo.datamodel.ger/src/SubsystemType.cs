/*
 * Subsystem kinds by number, 1 to 3 and 90, with 9999 for unknown. Zero names no member, so an
 * unset field has no name.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SubsystemType
    {
        TELRIRIOCentral_1 = 1,    /* TELRIRIO Central */
        SICOMP_M_2 = 2,    /* SICOMP-M (CCU bzw. Starterversion) */
        OCITInstation_3 = 3,    /* OCIT-Instation */
        SCALA_90 = 90,    /* SCALA */
        UNKNOWN_9999 = 9999
    }
}
