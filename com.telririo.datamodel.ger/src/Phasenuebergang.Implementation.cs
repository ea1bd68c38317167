/*
 * Adds behaviour to the data declared with its fields in the other part of this class: an
 * identifier chosen from three numbers, reset defaults, the column values returned by the
 * overridden getters, a content comparison and two merge methods. SetValuesFromNewGvPhaUeb and
 * SetValuesFromNewVaPhaUeb each take over their own group of values from another instance. All
 * assignments go through the property setters, so each one is reported via change.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    public partial class Phasenuebergang : BasicProgramm {
        /// <summary>
        /// Runs before a formatter fills in the fields. Objects created that way skip the field
        /// initializer, so Type is reset here to the default it gets in normal construction, and a
        /// stream without Type keeps that default.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            this.Type = StageTransitionType.IT_Without_MinGreen_2;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<int> Identifier {
            // Takes the first non-null of NrGV, NrVA and Nr. For example, NrGV null and NrVA 7
            // give 7. The value is computed only and is not written to XML.
            get {
                if ((this.NrGV != null)) {
                    return this.NrGV;
                }
                if ((this.NrVA != null)) {
                    return this.NrVA;
                }
                return this.Nr;
            }
        }

        public override void setDefaultAttributeValues() {
            // Base defaults are applied first. Type, CalculationMethod and the references are left
            // as they are here.
            base.setDefaultAttributeValues();
            this.Dauer_100ms = null;
            this.Geprueft = false;
            this.NrGV = null;
            this.NrOTEC = null;
            this.NrVA = null;
            this.TeilUebergangsAnz = null;
            this.TeilUebergangsNr = null;
            this.IsAusschaltPhaUeb = false;
            this.SyFoKennung = SyFoKennungType.Keine_0;
            this.VerkehrstechnischeTkNr = null;
        }

        public override void initialize() {
            base.initialize();
        }
        
        public void initializePdmMGeraetData()
        {
             this.PdmMGeraetData = new PdmMGeraetData();
             // this.pRef must not be null. The child gets its own copy rather than the same
             // reference, and the copy is set before initialize runs so initialize sees it.
             this.PdmMGeraetData.pRef = this.pRef.Copy();
             this.PdmMGeraetData.initialize();
        }

        /// <summary>
        /// Returns the object prefix.
        /// </summary>
        /// <returns>The object prefix.</returns>
        public override string getPrefix() {
            return NlsTranslate("Prefix_Phasenuebergang");
        }

        /// <summary>
        /// Liefert den Wert für die Spalte Dauer zurueck.
        /// </summary>
        /// <returns>Die Dauer</returns>
        protected override int? getDauer() {
            // Converts tenths of a second to whole seconds by integer division, which truncates:
            // 25 gives 2, 9 gives 0, and null stays null.
            return ((this.Dauer_100ms == null) 
                        ? null 
                        : (int?) (int)this.Dauer_100ms / 10);
        }
        
        /// <summary>
        /// Liefert den Wert für die Spalte NrGV zurueck.
        /// </summary>
        /// <returns>Die NrGV</returns>
        protected override int? getNrGV() {
            return this.NrGV;
        }
        
        /// <summary>
        /// Liefert den Wert für die Spalte NrVA zurueck.
        /// </summary>
        /// <returns>Die NrVA</returns>
        protected override int? getNrVA() {
            return this.NrVA;
        }
        
        /// <summary>
        /// Liefert den Wert für die Spalte NrOTEC zurueck.
        /// </summary>
        /// <returns>Die NrOTEC</returns>
        protected override int? getNrOTEC() {
            return this.NrOTEC;
        }
        
        /// <summary>
        /// Liefert den Wert für die Spalte Geprueft zurueck.
        /// </summary>
        /// <returns>Ja oder Nein</returns>
        protected override string getAttrib1() {
            if ((this.Geprueft == true)) {
                return NlsTranslate("Ja");
            }
            else {
                return NlsTranslate("Nein");
            }
        }

        /// <summary>Vergleicht den Inhalt und liefert true bzw false.</summary>
        /// <param name="other">Zu vergleichender Phasenübergang</param>
        /// <param name="compareUebZuordnung">Bestimmt, ob die bisherigen Übergangszuordnungen verglichen werden sollen</param>
        /// <returns>true wenn der Inhalt identisch ist</returns> 
        public bool EqualsContent(Phasenuebergang other, bool compareUebZuordnung) {
            // other must not be null. The lifted != treats two nulls as equal and treats null
            // against a value as different.
            if ((this.Dauer_100ms != other.Dauer_100ms)) {
                return false;
            }
            if (((this.StartPhasenRef == null) 
                        && (other.StartPhasenRef != null))) {
                return false;
            }
            // When both references are null, neither check fires. When only this one is set, the
            // outcome depends on how the reference's Equals handles a null argument.
            if (((this.StartPhasenRef != null) 
                        && (!(this.StartPhasenRef.Equals(other.startPhasenRefField) == true)))) {
                return false;
            }
            if (((this.ZielPhasenRef == null) 
                        && (other.ZielPhasenRef != null))) {
                return false;
            }
            if (((this.ZielPhasenRef != null) 
                        && (!(this.ZielPhasenRef.Equals(other.zielPhasenRefField) == true)))) {
                return false;
            }
            // The base comparison runs only after the local fields match, with compareUebZuordnung
            // passed through.
            if ((base.EqualsContent(other, compareUebZuordnung) == false)) {
                return false;
            }
            return true;
        }

        /// <summary>Übernimmt Inhaltsänderungen aus einem GvPhaUeb</summary>
        /// <param name="phaUebNew">Der geänderte GvPhaUeb</param>
        public void SetValuesFromNewGvPhaUeb(Phasenuebergang phaUebNew) {
            this.NrGV = phaUebNew.NrGV;
            if ((phaUebNew.AusschaltprogrammRef != null)) {
                // Each reference is copied, so the two instances don't share it. A null in the
                // source clears the value here instead of keeping the old one.
                this.AusschaltprogrammRef = phaUebNew.AusschaltprogrammRef.Copy();
            }
            else {
                this.AusschaltprogrammRef = null;
            }
            if ((phaUebNew.EinschaltprogrammRef != null)) {
                this.EinschaltprogrammRef = phaUebNew.EinschaltprogrammRef.Copy();
            }
            else {
                this.EinschaltprogrammRef = null;
            }
            if ((phaUebNew.UebZuordnungFSRef != null)) {
                this.UebZuordnungFSRef = phaUebNew.UebZuordnungFSRef.Copy();
            }
            else {
                this.UebZuordnungFSRef = null;
            }
            if ((phaUebNew.UebZuordnungSFRef != null)) {
                this.UebZuordnungSFRef = phaUebNew.UebZuordnungSFRef.Copy();
            }
            else {
                this.UebZuordnungSFRef = null;
            }
        }

        /// <summary>Übernimmt Inhaltsänderungen aus einem VaPhaUeb</summary>
        /// <param name="phaUebNew">Der geänderte VaPhaUeb</param>
        public void SetValuesFromNewVaPhaUeb(Phasenuebergang phaUebNew) {
            this.NrVA = phaUebNew.NrVA;
            if ((phaUebNew.TeilknotenRef != null)) {
                this.TeilknotenRef = phaUebNew.TeilknotenRef.Copy();
            }
            else {
                this.TeilknotenRef = null;
            }
            this.IsAusschaltPhaUeb = phaUebNew.IsAusschaltPhaUeb;
            // VerkehrstechnischeTkNr is taken over only when IsAusschaltPhaUeb, as just copied, is
            // true. Otherwise the current number stays.
            if (this.IsAusschaltPhaUeb) {
                this.VerkehrstechnischeTkNr = phaUebNew.VerkehrstechnischeTkNr;
            }
            this.TeilUebergangsNr = phaUebNew.TeilUebergangsNr;
            this.TeilUebergangsAnz = phaUebNew.TeilUebergangsAnz;
             
            // Unlike the references, PdmMGeraetData is assigned as is, so both instances then hold
            // the same object.
            this.PdmMGeraetData = phaUebNew.PdmMGeraetData;
                       
            // Called last, after all other values have been taken over.
            this.SetBedingtSchaltenLikeInOtherProgram(phaUebNew);
        }
    }
}
