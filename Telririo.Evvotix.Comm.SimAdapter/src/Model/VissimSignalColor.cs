namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public enum VissimSignalColor
    {
        /// <summary>
        /// Numbers are fixed for the simulator interface; 99 means undefined, as in SimSignalColor.
        /// </summary>
        BILD_AUS = 0,     // Aus
        BILD_AN = 1,      // An
        BILD_ROT = 2,     // Rot
        BILD_ROTGELB = 3, // Gelb
        BILD_GRUEN = 4,   // Gruen
        BILD_GELB = 5,    // Braun
        BILD_GELB_BLINK = 6, // B. Bb.
        BILD_ROT_BLINK = 7, // R. Br.
        BILD_GRUEN_BLINK = 8,// G. Bg.
        BILD_RGWB = 9,    // Rgwb.
        BILD_GRUENGELB = 10, // Ggb.
        BILD_UNDEFINIERT = 99 // Undefined
    }
}
