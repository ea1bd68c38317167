using static Telririo.Evvotix.Comm.SimAdapter.Controller.Constants;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE
{
    /// <summary>
    /// Item ids of the (id, index, value) triples in the DDE buffers. Where Controller.Constants
    /// fixes a number, the id keeps it.
    /// </summary>
    public enum DDEIds
    {
        End = DATEN_ENDE,

        Simulationstep = UMLAUFZEIT,
        NewSimulationStep = UMLAUFSEKUNDE,
        Controlprogram = PROGRAMMNUMMER,

        SignalgroupColor = IST_BILD,
        SignalgroupSetColorWithTransition = SOLL_BILD,
        SignalgroupSetColorWithoutTransition = SOLL_BILD_O_UE,
        MinGreen = T_GRUEN_MIN,
        MinRed = T_ROT_MIN,
        TransTimeRedGreen = T_ROTGELB,
        TransTimeGreenRed = T_GELB,
        Duration = LAUFZEIT,

        // detector values sent to the TA
        AuCurrentStateDetFromApp = ANWESENHEIT,
        AuStateInIntervallDetFromApp = IMPULSSPEICHER,
        CountActivationFlanks = VORDERKANTEN,
        DeactivationTime = ANG_ZEITLUECKE,
        LastDeactivation = KOMPL_ZEITLUECKE,
        TimeActive = AKT_BELEGUNG,
        SmoothedDurationActive = GEGL_BELEGUNG,

        // detector values the TA answers
        C2AuCurrentState = ANWESENHEIT,
        C2Da3AuStateInIntervall = IMPULSSPEICHER,
        C2Da3SmoothedAuFlankDurLogical = VORDERKANTEN,
        C2TimeLastUpActivation = ANG_ZEITLUECKE,
        C2TimeValidActivation = KOMPL_ZEITLUECKE,
        C2ActivationDurationLogical = ANG_BELEGUNG,
        C2TimeAcLog = AKT_BELEGUNG,
        C2TimeActivatedLogicalSmoothed = GEGL_BELEGUNG,
        C2Occupancy = 3050,
        C2VCanceled = 3051,

        // public transport telegram
        C2PtTelegram = OVT_MP,
        C2LineNo = OVT_LINIE,
        C2Bearing = OVT_KURS,
        C2Route = OVT_ROUTE,
        C2Priority = OVT_PRIORITAET,
        C2Length = OVT_ZUGLAENGE,
        C2Direction = OVT_R_V_H,
        C2TimeTableSituation = OVT_FAHRPLAN,

        SilentModeOn = APWERTEINAKTIV,
        TkStates = TKZUSTAND,
        AutomaticMode = BEDIENMODUS,
        IvSwitch = IVSTATE,
        PtSwitch = PTSTATE,
        LogicHandshake = HANDSHAKE,

        // stage (low) and frame (high) states, ports and the current program of the controller variants
        C2LowState = AP_STAGE_PDM1,
        C2HighState = AP_FRAME_PDM1,
        C12LowState = AP_STAGE_PDM,
        C12HighState = AP_FRAME_PDM,
        C52LowState = AP_STAGE_SL,
        C52HighState = AP_FRAME_SL,
        AdvancedPatchDfLowState = AP_STAGE_PDE,
        AdvancedPatchDfHighState = AP_FRAME_PDE,
        AdvancedPatchDfPortState = AP_PORT_KERN,
        AdvancedPatchDfSPNr = AP_CURRENTSP_KERN,
        AdvancedPatchLowState = AP_STAGE_PDMX,
        AdvancedPatchHighState = AP_FRAME_PDMX,
        AdvancedPatchPortState = AP_PORT_KERX,
        AdvancedPatchSPNr = AP_CURRENTSP_KERX,
    }
}
