/*
 * Target function: not considered at 0, motor vehicles at 1, pedestrians at 2. An unset value
 * means not considered.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum ZielfunktionType
    {
        Nicht_beruecksichtigen_0 = 0,
        KFZ_1 = 1,
        Fussgaenger_2 = 2,
        UNKNOWN_9999 = 9999
    }
}
