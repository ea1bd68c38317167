/*
 * Controller device families keyed by number, from C800 at 0 to C10 at 9, plus 9999 for unknown.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SteuergeraeteFamilie
    {
        FAM_C800_0 = 0,    /* C800 */
        FAM_MGeraet_1 = 1,    /* Meisterlogik-Geräte */
        FAM_OCIT_2 = 2,    /* OCIT-Outstation */
        /// <summary>
        /// Value 3 is skipped. Casting 3 to this enum gives an unnamed value, not an exception.
        /// </summary>
        FAM_C900_4 = 4,    /* C900 */
        FAM_Alpha_5 = 5,    /* Alpha */
        FAM_Sonstige_6 = 6,    /* Sonstige */
        FAM_CANTO_7 = 7,    /* CANTO */
        FAM_VMK_8 = 8,    /* VMK */
        FAM_C10_9 = 9,    /* C10 */
        UNKNOWN_9999 = 9999
    }
}
