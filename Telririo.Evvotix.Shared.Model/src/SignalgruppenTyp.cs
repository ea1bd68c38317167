namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Typen Signalgruppen
    /// </summary>
    public enum SignalgruppenTyp
    {
        /// <summary>
        /// SignalgruppenTyp 0 aus der BLC ist für 10001.
        /// </summary>
        KFZ_10001 = 10001,

        /// <summary>
        /// SignalgruppenTyp 10 aus der BLC ist für 10002.
        /// </summary>
        RECHTSAB_10002 = 10002,

        /// <summary>
        /// SignalgruppenTyp 20 aus der BLC ist für 10003.
        /// </summary>
        LINKSAB_10003 = 10003,

        /// <summary>
        /// SignalgruppenTyp 30: BUS_10004 ist der BusSignalgruppe 10004 zugeordnet.
        /// </summary>
        BUS_10004 = 10004,

        /// <summary>
        /// SignalgruppenTyp 40: STRABA_10005 ist Straßenbahn zugeordnet.
        /// </summary>
        STRABA_10005 = 10005,

        /// <summary>
        /// SignalgruppenTyp 50: RAD_10006 (wenn eine Radsignalgruppe Rv2, wird sie hier dann als 10006 geführt).
        /// </summary>
        RAD_10006 = 10006,

        /// <summary>
        /// SignalgruppenTyp 60: FU_10007 ist als 10007 geführt.
        /// </summary>
        FU_10007 = 10007,

        /// <summary>
        /// SignalgruppenTyp 70: BLINDE_10008 ist als 10008 geführt.
        /// </summary>
        BLINDE_10008 = 10008,

        /// <summary>
        /// SignalgruppenTyp 80: BLINKER_10009 ist als 10009 geführt.
        /// </summary>
        BLINKER_10009 = 10009,

        /// <summary>
        /// SignalgruppenTyp 90: RAD_FU_10010 ist als 10010 geführt.
        /// </summary>
        RAD_FU_10010 = 10010,

        /// <summary>
        /// SignalgruppenTyp 100: FU_BLINDE_10011 ist als 10011 geführt.
        /// </summary>
        FU_BLINDE_10011 = 10011,

        /// <summary>
        /// SignalgruppenTyp unbekannt
        /// </summary>
        PERMISSIV_10012 = 10012,

        /// <summary>
        /// SignalgruppenTyp unbekannt
        /// </summary>
        SONDER_10013 = 10013,

        /// <summary>
        /// SignalgruppenTyp 255: OHNE wird als 10255 geführt.
        /// </summary>
        OHNE_10255 = 10255,

        /// <summary>
        /// SignalgruppenTyp unbekannt
        /// </summary>
        UNKNOWN_9999 = 9999,
    }
}
