/*
 * Holds the fixed values the controller code shares: a DDE timeout and format, DDE string names,
 * integer item codes, paired stage, frame, port and current-program codes, size limits and an
 * end-of-file marker. The class has no methods. The MAX* limits and EndOfFile are static fields
 * rather than const.
 */
namespace Telririo.Evvotix.Comm.SimAdapter.Controller
{
    public static class Constants
    {
        public const int DdeTimeout = 1000; //msec

        public const int DdeFormat = 128; //ASCII-Text 128

        public const string SzVissim = "VISSIM";
        public const string SzDateilesen = "DateiLesen"; //Datei laden
        public const string SzInit = "Init"; //Init Simulationsdurchlauf
        public const string SzRechnen = "Rechnen";
        public const string SzWunschbild = "Wunschbild"; //Wunschsignalisierung

        /// <summary>
        /// The codes in this block are all different from each other, so a switch or lookup can
        /// tell every one of them apart. DATEN_ENDE (999) is the only one below 1000.
        /// </summary>
        public const int DATEN_ENDE = 999;
        public const int UMLAUFZEIT = 1001; //Umlaufzeit in Umlaufsekunden
        public const int UMLAUFSEKUNDE = 1002; //aktuelle Umlaufsekunde
        public const int PROGRAMMNUMMER = 1011; //laufendes Programm
        public const int APWERTEINAKTIV = 3500; //Betriebszustand der HK
        public const int TKZUSTAND = 3501; //Anordnungszustand der Teilknoten
        public const int BEDIENMODUS = 3502; //ÖV-Sonderbetriebsart
        public const int IVSTATE = 3503;
        public const int PTSTATE = 3504;
        public const int HANDSHAKE = 3505;
        public const int IST_BILD = 2001; //aktuelles Signalbild
        public const int SOLL_BILD = 2002; //gefordertes Signalbild (Regelwunsch)
        public const int SOLL_BILD_O_UE = 2003; 
        public const int T_GRUEN_MIN = 2011; //Regelparameter
        public const int T_ROT_MIN = 2012; //wird bei Programmstart von der HK
        public const int T_ROTGELB = 2013; //vorgegeben und bei Sim
        public const int T_GELB = 2014; //übergeben
        public const int LAUFZEIT = 2021; //Programmlaufzeit
        public const int ANWESENHEIT = 3001; //Detektoranwesenheit
        public const int IMPULSSPEICHER = 3011; //Detektorimpulsspeicher
        public const int VORDERKANTEN = 3012;
        public const int HINTERKANTEN = 3013;
        public const int ANG_ZEITLUECKE = 3021;
        public const int KOMPL_ZEITLUECKE = 3022;
        public const int ANG_BELEGUNG = 3031; //aktuelle (relative)
        public const int AKT_BELEGUNG = 3040; //Detektorbelegung (in %)
        public const int GEGL_BELEGUNG = 3041; //geglättet
        public const int OVT_MP = 3081; //zuletzt OVM für SP erhalten
        public const int OVT_LINIE = 3082; //letzte OV Linie
        public const int OVT_KURS = 3083; //letzter OV Kurs
        public const int OVT_ROUTE = 3084; //letzte OV Route
        public const int OVT_PRIORITAET = 3085; //letzte Priorität
        public const int OVT_ZUGLAENGE = 3086; //letzte Fahrzeuglänge
        public const int OVT_R_V_H = 3087; //OV-Richtung (rechts, vorn, links)
        public const int OVT_FAHRPLAN = 3088; //Fahrplanabweichung
        public const int DET_WARTEZEIT = 3101; //Wartezeit am Detektor
        /// <summary>
        /// The computed codes follow the form (n * 10000) + 111: n = 1 gives 10111, n = 121 gives
        /// 1210111 and n = 521 gives 5210111. As const expressions they are folded at compile time.
        /// </summary>
        public const int AP_STAGE_PDM1 = (1 * 10000) + 111;
        public const int AP_STAGE_PDM = (121 * 10000) + 111;
        public const int AP_STAGE_PDE = 61611;
        public const int AP_STAGE_SL = (521 * 10000) + 111;

        /// <summary>
        /// These three share the value 3932331, which is AP_STAGE_PDE (61611) plus 3870720.
        /// </summary>
        public const int AP_STAGE_PDMX = 3932331;
        public const int AP_STAGE_PDME = 3932331;
        public const int AP_STAGE_SLE = 3932331;


        /// <summary>
        /// Each frame code is its stage counterpart plus one, for example 10111 and 10112, 61611
        /// and 61612, 3932331 and 3932332. AP_FRAME_SDM (1410112) has no stage counterpart.
        /// </summary>
        public const int AP_FRAME_PDM1 = (1 * 10000) + 112;
        public const int AP_FRAME_PDM = (121 * 10000) + 112;
        public const int AP_FRAME_PDE = 61612;
        public const int AP_FRAME_SL = (521 * 10000) + 112;
        public const int AP_FRAME_SDM = (141 * 10000) + 112;
        /// <summary>
        /// These four frame codes all hold 3932332.
        /// </summary>
        public const int AP_FRAME_SDME = 3932332;
        public const int AP_FRAME_SLE = 3932332;
        public const int AP_FRAME_PDMX = 3932332;
        public const int AP_FRAME_PDME = 3932332;

        /// <summary>
        /// The KERX codes exceed the KERN codes by the same 3870720: 61464 + 3870720 = 3932184 and
        /// 61447 + 3870720 = 3932167.
        /// </summary>
        public const int AP_PORT_KERN = 61464;
        public const int AP_PORT_KERX = 3932184;


        public const int AP_CURRENTSP_KERN = 61447;
        public const int AP_CURRENTSP_KERX = 3932167;

        /// <summary>
        /// Unlike the const members above, these limits can be reassigned at run time. They are not
        /// compile-time constants, so they cannot serve as switch labels or attribute arguments.
        /// </summary>
        public static int MAXSTAGES = 48;
        public static int MAXFRAMES = 48;
        public static int MAXPORTS = 255;


        public static int MAXPI = 4;

        public static string EndOfFile = "<EOF>";
    }
}
