/*
 * Schedule kinds: standard, vacation, holidays and special days as 0 to 3. Undefined 255 and
 * unknown 9999 are two separate markers for no valid schedule.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum WeeklyScheduleType
    {
        WST_Standard_0 = 0,    /* normale Programmstufenfolge */
        WST_Vacation_1 = 1,    /* Ferien-Programmstufenfolge */
        WST_Holidays_2 = 2,    /* Feiertags-Programmstufenfolge */
        WST_SpecialDays_3 = 3,    /* Sondertags-Programmstufenfolge */
        UNDEFINED_255 = 255,    /* undefiniert */
        UNKNOWN_9999 = 9999
    }
}
