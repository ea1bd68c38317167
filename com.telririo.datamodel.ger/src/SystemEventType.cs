using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// System event codes. Numbers 4 and 5 are not used; codes are fixed in stored data.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SystemEventType
    {
        DCF_GPS_FAILURE_1 = 1,    /* DCF/GPS-Ausfall */
        AFD_FAULT_2 = 2,    /* Automatische Fehlererkennung hat Fehler ausgelöst */
        LOCAL_SUPPLY_INTERVENTION_3 = 3,    /* Eingriff in der lokalen Versorgung */
        DOOR_CLOSER_CONTACT_OPEN_6 = 6,    /* Türschließkontakt offen */
        DETECTOR_FAULT_7 = 7,    /* Detektorfehler */
        DEVICE_IN_OFF_STATE_8 = 8,    /* Gerät im Aus-Zustand */
        SIMON_LIVE_9 = 9,    /* SimoN Live */
        /// <summary>
        /// Codes 10 to 12 are the SimoN fault levels, primary, secondary and fatal.
        /// </summary>
        SIMON_FAULT_PRIMARY_ALARM_10 = 10,    /* SimoN Fehler: Primär-Alarm */
        SIMON_FAULT_SECONDARY_ALARM_11 = 11,    /* SimoN Fehler: Sekundär-Alarm */
        SIMON_FAULT_FATAL_ERROR_12 = 12,    /* SimoN Fehler: Fataler-Fehler */
        DEVICE_IN_LOCAL_MODE_13 = 13,    /* Gerät im lokalen (99-)Modus */
        TA_ACTIVE_FULL_OPERATION_14 = 14,    /* TA-Vollbetrieb aktiv */
        /// <summary>
        /// PI faults 15 to 18 and PI off states 19 to 22 each run in order for units 1 to 4.
        /// </summary>
        PI_1_FAULT_15 = 15,    /* PI-1-Fehler */
        PI_2_FAULT_16 = 16,    /* PI-2-Fehler */
        PI_3_FAULT_17 = 17,    /* PI-3-Fehler */
        PI_4_FAULT_18 = 18,    /* PI-4-Fehler */
        PI_1_OFF_19 = 19,    /* PI-1 aus */
        PI_2_OFF_20 = 20,    /* PI-2 aus */
        PI_3_OFF_21 = 21,    /* PI-3 aus */
        PI_4_OFF_22 = 22,    /* PI-4 aus */
        MAINTENANCE_BLOCK_ACTIVE_23 = 23,    /* Wartungssperre aktiv */
        SAVED_ACCIDENT_MEMORY_AVAILABLE_24 = 24,    /* gespeicherte Unfallerinnerung verfügbar */
        LAMP_ERROR_25 = 25,    /* Glühlampenfehler */
        MANUAL_MODE_ON_26 = 26,    /* Manuell-Modus Ein */
        SPECIAL_INTERVENTION_ACTIVE_27 = 27,    /* Sondereingriff aktiv */
        WIRE_BREAK_28 = 28,    /* Drahtbruch */
        OCIT_PC_INTERFACE_ACTIVE_29 = 29,    /* OCIT-PC-Interface aktiv (z. B. zur Versorgung des OCIT-Outstation Geräts) */
        UNKNOWN_9999 = 9999
    }
}
