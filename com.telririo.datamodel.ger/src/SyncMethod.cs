using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Synchronisation method. Value 3 matches SM_STRETCH in SpSwitchMethod; 4 is the RiLSA
    /// variant.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SyncMethod
    {
        SM_GSP_SIEMENS_0 = 0,    /* Global-Phasen-Kollisions-Algorithmus mit Siemens definierten Algorithmus */
        SM_GSP_RILSA_4 = 4,    /* Global-Phasen-Kollisions-Algorithmus mit RiLSA definierten Algorithmus */
        SM_STRETCH_3 = 3,    /* Phasenstreckung */
        UNKNOWN_9999 = 9999
    }
}
