namespace Telririo.Evvotix.Shared.Model
{

    /// <summary>
    /// Metadata of one application parameter: its value range, index range, storage size and
    /// grouping.
    /// </summary>
    public class ApValueEvvotix
    {
        /// <summary>
        ///  Zahlenwert eines Applikationswertes.
        /// </summary>
        public int OitdNr { get; set; }

        /// <summary>
        /// Neither this nor Name has a default, so either may be null.
        /// </summary>
        public string Description { get; set; }
        public string Name { get; set; }

        /// <summary>
        ///  Langname des Parameters.
        /// </summary>
        public string LongName { get; set; }

        /// <summary>
        ///  Langname des Parameters in Englisch.
        /// </summary>
        public string LongNameEn { get; set; }

        /// <summary>
        ///  Minimal gültiger Inhalt des Parameters
        /// </summary>
        public int MinValue { get; set; }

        /// <summary>
        ///  Maximal gültiger Inhalt des Parameters.
        /// </summary>
        public int MaxValue { get; set; }

        /// <summary>
        ///  Minimal gültiger Index bei Zeiger-Parameters.
        /// </summary>
        public int MinIndex { get; set; }

        /// <summary>
        ///  Maximal gültiger Index bei Zeiger-Parameters.
        /// </summary>
        public int MaxIndex { get; set; }

        /// <summary>
        ///  Anzahl Bytes, die der Parameter im EVA-Speicher einnimmt.
        /// </summary>
        public int ByteCount { get; set; }

        /// <summary>
        ///  groblogische Komponente, zu der der Parameter gehört.
        /// </summary>
        public int Modul { get; set; }

        /// <summary>
        ///  Code der groblogischen Komponente.
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        ///  Kann der Parameter Online aus einer TSA grafisch visualisiert werden.
        /// </summary>
        public bool GraphicalView { get; set; }

        /// <summary>
        ///  Kategorie des Parameters. Mögliche Werte sind HARDWARE, SOFTWARE und KONFIGURATION (, SYSTEM).
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        ///  Karteikarte der Applikationswerte für detailliertere Informationen.
        /// </summary>
        public string Kfg { get; set; }

    }
}
