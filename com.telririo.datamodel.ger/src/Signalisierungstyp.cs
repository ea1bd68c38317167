namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [XmlIncludeAttribute(typeof(SignalisierungstypVorbelegung))]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Signalisierungstyp : GerBasicObject {
        
        private int nrField;
        
        private string nameField;
        
        private string beschreibungField;
        
        private GerBasicReference stdFolgeRefField;
        
        private SGZulaessigeFarben freiField;
        
        private SGZulaessigeFarben sperrenField;
        
        private GerConfigObjectList<Signalfolge> signalfolgeListField;
        
        private GerBasicList<ColorSequence> colorSequenceField;
        
        private GerBasicReference siMonRelevantSignalSequenceRefField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                object nrOldValue = this.nrField;
                this.nrField = value;
                change("Nr", nrOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                object nameOldValue = this.nameField;
                this.nameField = value;
                change("Name", nameOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                object beschreibungOldValue = this.beschreibungField;
                this.beschreibungField = value;
                change("Beschreibung", beschreibungOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="Signalfolge")]
        public GerBasicReference StdFolgeRef {
            get {
                return this.stdFolgeRefField;
            }
            set {
                object stdFolgeRefOldValue = this.stdFolgeRefField;
                this.stdFolgeRefField = value;
                change("StdFolgeRef", stdFolgeRefOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SGZulaessigeFarben Frei {
            get {
                return this.freiField;
            }
            set {
                object freiOldValue = this.freiField;
                this.freiField = value;
                change("Frei", freiOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SGZulaessigeFarben Sperren {
            get {
                return this.sperrenField;
            }
            set {
                object sperrenOldValue = this.sperrenField;
                this.sperrenField = value;
                change("Sperren", sperrenOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Signalfolge> SignalfolgeList {
            get {
                // The lazy getter creates the list and reports the change. Reading the property
                // can therefore raise a change notification.
                if ((this.signalfolgeListField == null)) {
                    this.signalfolgeListField = new GerConfigObjectList<Signalfolge>();
                    change("SignalfolgeList", null, signalfolgeListField);
                }
                return this.signalfolgeListField;
            }
            set {
                object signalfolgeListOldValue = this.signalfolgeListField;
                this.signalfolgeListField = value;
                change("SignalfolgeList", signalfolgeListOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<ColorSequence> ColorSequence {
            get {
                if ((this.colorSequenceField == null)) {
                    this.colorSequenceField = new GerBasicList<ColorSequence>();
                    change("ColorSequence", null, colorSequenceField);
                }
                return this.colorSequenceField;
            }
            set {
                object colorSequenceOldValue = this.colorSequenceField;
                this.colorSequenceField = value;
                change("ColorSequence", colorSequenceOldValue, value);
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="Signalfolge")]
        public GerBasicReference SiMonRelevantSignalSequenceRef {
            get {
                return this.siMonRelevantSignalSequenceRefField;
            }
            set {
                object siMonRelevantSignalSequenceRefOldValue = this.siMonRelevantSignalSequenceRefField;
                this.siMonRelevantSignalSequenceRefField = value;
                change("SiMonRelevantSignalSequenceRef", siMonRelevantSignalSequenceRefOldValue, value);
            }
        }

        public static void FastCopy(Signalisierungstyp source, Signalisierungstyp target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            target.Name = source.Name;
            target.Beschreibung = source.Beschreibung;
            if (source.StdFolgeRef != null) {
                target.StdFolgeRef = (GerBasicReference)source.StdFolgeRef.FastCopy();
            }
            if (source.Frei != null) {
                target.Frei = (SGZulaessigeFarben)source.Frei.FastCopy(pRef);
            }
            if (source.Sperren != null) {
                target.Sperren = (SGZulaessigeFarben)source.Sperren.FastCopy(pRef);
            }
            // The getter never returns null, so this check always passes. Items are added to
            // target's existing list, not to a replacement list.
            if (source.SignalfolgeList != null) {
                foreach (Signalfolge list_item in source.SignalfolgeList) {
                    target.SignalfolgeList.Add((Signalfolge)list_item.FastCopy(pRef));
                }
            }
            if (source.ColorSequence != null) {
                foreach (ColorSequence list_item_2 in source.ColorSequence) {
                    target.ColorSequence.Add((ColorSequence)list_item_2.FastCopy(pRef));
                }
            }
            if (source.SiMonRelevantSignalSequenceRef != null) {
                target.SiMonRelevantSignalSequenceRef = (GerBasicReference)source.SiMonRelevantSignalSequenceRef.FastCopy();
            }
            // The parent reference is copied from source only when a pRef is passed. The pRef
            // argument itself is not assigned to target here.
            if (pRef != null) {
                if (source.pRef != null) {
                    target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
                }
            }
        }
        
        public override object FastCopy() {
            Signalisierungstyp target = new Signalisierungstyp();
            // Copies with the source's own parent reference.
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Signalisierungstyp target = new Signalisierungstyp();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Nr = 0;
            // The default name is the translated no-type text.
            this.Name = NlsTranslate("SignalgruppenDetailTyp_OHNE_TYP");
            this.Beschreibung = "";
        }

        public override void initialize()
        {
            base.initialize();

            //Initializes the Data model with sensbile default values
            // sperren and frei have to set, because of later access
            this.Sperren = new SGZulaessigeFarben();
            this.Sperren.initialize();
            this.Sperren.Standard = Colorcodes.ROT;

            this.Frei = new SGZulaessigeFarben();
            this.Frei.initialize();
            this.Frei.Standard = Colorcodes.GRUEN;
        }

        /// <summary>
        /// Returns SgZustand Enum for given Signalbild
        /// </summary>
        /// <param name="signalbild">color as interger</param>
        /// <returns>SgZustand Enum</returns>
        public SignalgruppenZustand GetFreiSperrenState(int? signalbild)
        {
            // A null colour and a colour found in neither set both give UNKNOWN_9999. Callers
            // cannot tell these two cases apart.
            if (!signalbild.HasValue)
            {
                return SignalgruppenZustand.UNKNOWN_9999; //illegal or new defined color
            }

            // Frei is checked before Sperren. A colour listed in both classifies as FREI_1.
            if (Frei != null)
            {
                if (signalbild.Value == Frei.Standard)
                {
                    return SignalgruppenZustand.FREI_1;
                }
                if (Frei.UebergangsfarbeList.Contains(signalbild.Value))
                {
                    return SignalgruppenZustand.FREI_1;
                }
                if (Frei.WeitereFarbeList.Contains(signalbild.Value))
                {
                    return SignalgruppenZustand.FREI_1;
                }
            }

            if (Sperren != null)
            {
                if (signalbild.Value == Sperren.Standard)
                {
                    return SignalgruppenZustand.SPERREN_0;
                }
                if (Sperren.UebergangsfarbeList.Contains(signalbild.Value))
                {
                    return SignalgruppenZustand.SPERREN_0;
                }
                if (Sperren.WeitereFarbeList.Contains(signalbild.Value))
                {
                    return SignalgruppenZustand.SPERREN_0;
                }
            }

            return SignalgruppenZustand.UNKNOWN_9999; //invalid value
        }

        /// <summary>
        /// Checks if given Signalbild is defined as a F state.
        /// </summary>
        /// <param name="signalbild">color as interger</param>
        /// <returns>The b is F state.</returns>
        public bool IsFreiState(int? signalbild)
        {
            return GetFreiSperrenState(signalbild) == SignalgruppenZustand.FREI_1;
        }

        /// <summary>
        /// Checks if given Signalbild is defined as a S state.
        /// </summary>
        /// <param name="signalbild">color as interger</param>
        /// <returns>The b is S state.</returns>
        public bool IsSperrenState(int? signalbild)
        {
            return GetFreiSperrenState(signalbild) == SignalgruppenZustand.SPERREN_0;
        }

        /// <summary>
        /// Returns true if farbe is a defined Color and also defined as state F or S
        /// </summary>
        /// <param name="farbe"></param>
        /// <returns></returns>
        public bool IsFarbeDefined(int? farbe)
        {
            return GetFreiSperrenState(farbe) != SignalgruppenZustand.UNKNOWN_9999;
        }

        /// <summary>
        /// Returns a list of all F colors defined in type.
        /// They are not sorted in priority order. The default color comes first, then transition and further colors.
        /// </summary>
        /// <returns></returns>
        public List<int> GetAllFreiFarben()
        {
            List<int> tempList = new List<int>();

            // Standard is compared with null, so it is assumed to be nullable. Frei itself is not
            // checked for null here, so initialize() must have set it.
            if (Frei.Standard != null)
            {
                tempList.Add((int) Frei.Standard);
            }

            tempList.AddRange(Frei.UebergangsfarbeList);

            tempList.AddRange(Frei.WeitereFarbeList);

            return tempList;
        }

        public List<int> GetFreiFarbenExceptTransitionColors()
        {
            List<int> tempList = new List<int>();

            if (Frei.Standard != null)
            {
                tempList.Add((int)Frei.Standard);
            }

            tempList.AddRange(Frei.WeitereFarbeList);

            return tempList;
        }

        /// <summary>
        /// Returns a list of all R colors defined in type.
        /// They are not sorted in priority order. The default color comes first, then transition and further colors.
        /// </summary>
        /// <returns></returns>
        public List<int> GetAllSperrenFarben()
        {
            List<int> tempList = new List<int>();

            // Sperren is dereferenced without a null check, so initialize() must have run first.
            if (Sperren.Standard != null)
            {
                tempList.Add((int)Sperren.Standard);
            }

            tempList.AddRange(Sperren.UebergangsfarbeList);

            tempList.AddRange(Sperren.WeitereFarbeList);

            return tempList;
        }

        public List<int> GetSperrenFarbenExceptTransitionColors()
        {
            List<int> tempList = new List<int>();

            if (Sperren.Standard != null)
            {
                tempList.Add((int)Sperren.Standard);
            }

            tempList.AddRange(Sperren.WeitereFarbeList);

            return tempList;
        }

        /// <summary>
        /// Gets the zustand for farbe.
        /// </summary>
        /// <returns>The zustand for farbe.</returns>
        /// <param name="farbe">Farbe.</param>
        public byte getZustandForFarbe(int? farbe)
        {
            SignalgruppenZustand state = GetFreiSperrenState(farbe);

            if (state == SignalgruppenZustand.UNKNOWN_9999)
            {
                // Unknown colours are encoded as 0xFF. Known states are cast straight to byte, so
                // this depends on the numeric values of SignalgruppenZustand.
                return (byte)0xFF;
            }

            return (byte)state;
        }

        /// <summary>
        /// Gets the zustand for farbe für VA.
        /// In VA-Folgen wird sowohl für freie und sperrende Zuständ ein zusätzlicher Wert angegeben, 
        /// der den bedingenden (B) Zustand angibt. In der Reihenfolge sind hieraus drei neue Zustände entstanden.
        /// </summary>
        /// <returns>The zustand for farbe.</returns>
        /// <param name="farbe">Farbe.</param>
        public byte getZustandForFarbeVA(int? farbe)
        {
            SignalgruppenZustand state = GetFreiSperrenState(farbe);

            if (state == SignalgruppenZustand.UNKNOWN_9999)
            {
                // In VA encoding, 2 means unknown. FREI_1 and SPERREN_0 keep their cast values.
                return 2;
            }

            return (byte)state;
        }

        /// <summary>
        /// Gets the zustand for farbe für VA.
        /// In VA-Folgen wird sowohl für freie und sperrende Zuständ ein zusätzlicher Wert angegeben, 
        /// der den bedingenden (B) Zustand angibt. In der Reihenfolge sind hieraus drei neue Zustände entstanden.
        /// </summary>
        /// <returns>The zustand for farbe.</returns>
        /// <param name="sgSzElement">Schaltzeiten-Element.</param>
        public byte getZustandForFarbeVA(SGSchaltzeitenElement sgSzElement)
        {
            SignalgruppenZustand state = GetFreiSperrenState(sgSzElement.Bild);

            if (state == SignalgruppenZustand.UNKNOWN_9999)
            {
                return 2;
            }

            if (sgSzElement.BedingtSchalten)
            {
                // Conditional switching shifts the state by 3. With the casts used here, SPERREN_0
                // becomes 3, FREI_1 becomes 4, and unknown stays 2.
                return (byte)((byte)state + 3);
            }

            return (byte)state;
        }

        /// <summary>
        /// Uebernimmt neue Signalfolge in die Liste, wenn diese noch nicht in der Liste enthalten ist
        /// </summary>
        /// <param name="newFolge">Neue signalfolge</param>
        /// <param name="teilfolgeErlaubt">Gibt an, ob Folge auch als Teilfolge vorhanden sein kann</param>
        /// <returns>Signalfolge die in der Signalgruppe verwendet wird</returns>
        public Signalfolge addSignalfolgeIfNew(Signalfolge newFolge, bool teilfolgeErlaubt)
        {
            // Returns the first stored sequence that compareSignalfolgen considers equal, after
            // merging its ONr values. Otherwise newFolge itself is appended and returned, so the
            // caller should use the return value.
            foreach (Signalfolge folge in SignalfolgeList)
            {
                if (compareSignalfolgen(newFolge, folge, teilfolgeErlaubt))
                {
                    //Wenn die beiden Folgen gleich sind, ONr prüfen
                    //Wenn neuere Folge keine ONr hat, aber gleiche Länge -> ONr von alter Folge setzen (zbsp. wenn bei F Farben Übergänge erstellt werden).
                    for (int i = 0; i < newFolge.ElementList.Count && i < folge.ElementList.Count; i++)
                    {
                        // A missing ONr in the stored sequence is copied from newFolge only when
                        // both sequences have the same length.
                        if (folge.ElementList[i].ONr == null && newFolge.ElementList.Count == folge.ElementList.Count)
                        {
                            folge.ElementList[i].ONr = newFolge.ElementList[i].ONr;
                        }
                        // When both ONr values are set, the stored sequence keeps the smaller one.
                        if (folge.ElementList[i].ONr != null && newFolge.ElementList[i].ONr != null && folge.ElementList[i].ONr > newFolge.ElementList[i].ONr)
                        {
                            folge.ElementList[i].ONr = newFolge.ElementList[i].ONr;
                        }
                    }
                    return folge;
                }
            }

            //Wenn noch nicht in SFListe enthalten, dann hinzufügen
            SignalfolgeList.Add(newFolge);
            return newFolge;
        }

        /// <summary>
        /// Prüft ob es sich bei Folge2 um eine Teilfolge der Folge1 handelt.
        /// (z.B.: Folge1 = rot-gelb-gelbblinkend-rot wäre Folge2 = gelb-gelbblinkend-rot)
        /// </summary>
        /// <returns></returns>
        private bool compareSignalfolgen(Signalfolge folge1, Signalfolge folge2, bool teilfolgeErlaubt)
        {
            //Parameter überprüfen
            if (folge1 == null || folge1.ElementList.Count == 0 || folge2 == null || folge2.ElementList.Count == 0)
            {
                // A null or empty sequence on either side counts as equal. addSignalfolgeIfNew
                // therefore returns the first listed sequence for an empty newFolge instead of
                // adding it.
                return true;
            }
            // When parts are not allowed, only equal lengths can match. When they are allowed,
            // folge1 may be shorter than folge2, and its elements are matched against folge2 by
            // wrapping around.
            if (!teilfolgeErlaubt && folge1.ElementList.Count != folge2.ElementList.Count)
            {
                return false;
            }

            //Alle Elemente vergleichen
            bool result = false;
            // Compares cyclically: the first element of folge1 is searched at every position of
            // folge2, and from a match the rest of folge1 is compared with wraparound (i+j) modulo
            // folge2's length. Example: folge1 = A-B-C and folge2 = B-C-A match at i = 2.
            SignalfolgenElement element1 = folge1.ElementList[0];
            for (int i = 0; i < folge2.ElementList.Count; i++)
            {
                element1 = folge1.ElementList[0];
                SignalfolgenElement element2 = folge2.ElementList[i];
                if (compareSignalfolgenElemente(element1, element2))
                {
                    //Erstes Element gleich -> Alle weiteren auch prüfen
                    result = true; //Passt
                    for (int j = 1; j < folge1.ElementList.Count; j++)
                    {
                        element1 = folge1.ElementList[j];
                        element2 = folge2.ElementList[(i+j) % folge2.ElementList.Count];
                        if (!compareSignalfolgenElemente(element1, element2))
                        {
                            //Einzelnes Element passt nicht -> Stop
                            result = false; //Passt doch nicht
                        }
                    }

                    // One element that does not match resets result to false, but the inner loop
                    // still runs to the end. Only a full match stops the search over further start
                    // positions.
                    if (result == true)
                    {
                        //Folge passt, keine anderen überprüfen
                        break;
                    }
                }
            }
            //Sonst: Erstes Element aus Folge 1 wurde in Folge2 nichtmehr gefunden, somit keine Übereinstimmung
            return result;
        }

        private bool compareSignalfolgenElemente(SignalfolgenElement folgenElement1, SignalfolgenElement folgenElement2)
        {
            //Zeit wird erst später berücksichtiget (Elemente mit ungleicher Zeit, aber gleichem Bild sind in einem Produkt erlaubt)
            if (folgenElement1.Signalbild == folgenElement2.Signalbild && (folgenElement1.Dauer_100ms == folgenElement2.Dauer_100ms || (folgenElement1.Dauer_100ms == 0 || folgenElement2.Dauer_100ms == 0)))
            {
                return true;
            }

            return false;
        }

        public void SetStdFolgeRef(Signalfolge currentFolge, bool forceNewSignalfolgenRef)
        {
            if (StdFolgeRef == null || forceNewSignalfolgenRef)
            {
                //Wenn keine StdFolge vorhanden -> setze aktuelle (gerade erstellte) Folge auf StdFolge
                StdFolgeRef = currentFolge.CreateGerBasicReference();
            }
            else
            {
                // The existing standard is kept only if it is still in the list and its first
                // element has an ONr. Otherwise currentFolge replaces it.
                Signalfolge tempSFolge = SignalfolgeList.find(StdFolgeRef.ID);
                //StdFolge in aktueller Folgenliste nicht vorhanden oder ohne ONr -> setze aktuelle Folge auf StdFolge
                if (tempSFolge == null || tempSFolge.ElementList[0].ONr == null)
                {
                    StdFolgeRef = currentFolge.CreateGerBasicReference();
                }   
            }
        }

        /// <summary>
        /// Fügt eine neue Weitere Signalfarbe hinzu (wenn noch nicht vorhanden)
        /// </summary>
        /// <param name="farbe">Farbe (ColorCode)</param>
        /// <param name="zustand">Freigabezustand (See FreigabezustandType)</param>
        public void AddWeitereSignalfarbeIfNew(int? farbe, byte zustand)
        {
            // Only colours not yet classified as either go or stop are added. A zustand other than
            // FREI_1 or SPERREN_0 is ignored without notice.
            if (farbe != null && !IsFarbeDefined(farbe))
            {
                if (zustand == (byte)SignalgruppenZustand.FREI_1)
                {
                    Frei.WeitereFarbeList.Add((int)farbe);
                }
                else if (zustand == (byte)SignalgruppenZustand.SPERREN_0)
                {
                    Sperren.WeitereFarbeList.Add((int)farbe);
                }
            }
        }

        /// <summary>
        /// Ermittelt die Dauer (in 100ms) der F-(Zwischen)Farben für alle Signalfolgen
        /// </summary>
        /// <returns>Key-Value Liste mit ConfigID der Signalfolge und die f Dauer</returns>
        public Dictionary<String, int> GetDauerFreiUebergaengeForEachSigFolge()
        {
            Dictionary<String, int> timeSum = new Dictionary<string, int>();

            foreach (Signalfolge active in SignalfolgeList)
            {
                int sumf = 0;
                // lastPt starts from the last element, so the sequence is treated as cyclic.
                // Example: G(fixed, 3)-R-G(fixed, 2) gives 2 for the first element, because it
                // follows the last G. The third element gives 0, because it follows R.
                SignalgruppenZustand lastPt = SignalgruppenZustand.UNKNOWN_9999;
                if (active.ElementList.Count > 0)
                {
                    lastPt = GetFreiSperrenState(active.ElementList[active.ElementList.Count - 1].Signalbild);
                }
                foreach (SignalfolgenElement element in active.ElementList)
                {
                    SignalgruppenZustand currPt = GetFreiSperrenState(element.Signalbild);
                    // Only fixed-image elements with a duration that follow a go state and are
                    // themselves go are counted.
                    if (element.Dauer_100ms != null && element.FestesBild && lastPt == SignalgruppenZustand.FREI_1 && currPt == SignalgruppenZustand.FREI_1)
                    {
                        sumf += (int)element.Dauer_100ms;
                    }

                    //Letzen Pt merken
                    lastPt = currPt;
                }
                // Add throws if two sequences share a ConfigID.
                timeSum.Add(active.ConfigID, sumf);
            }

            return timeSum;
        }

        /// <summary>
        /// Falls StdFolgeRef gesetzt: Die Folge mit der Ref wird an Position 0.
        /// Sonst wird die erste Folge mit nur Übergängen oder die Standardfolge als StdFolgeRef gesetzt.
        /// (in der Gui die Standardfolge mit * markiert). Die erste Folge ohne Ref oder die Folge mit Index 0 
        /// wird an Position 0 verschoben.
        /// </summary>
        public void SortSignalfolgenAndSetStandardfolge()
        {
            // With zero or one sequence nothing is sorted and StdFolgeRef is left unchanged, even
            // when it is null.
            if (this.SignalfolgeList.Count <= 1)
            {
                return;
            }

            if (this.StdFolgeRef != null)
            {
                for (int i = 0; i < this.SignalfolgeList.Count; i++)
                {
                    Signalfolge folge = this.SignalfolgeList[i];
                    // The referenced sequence is moved to the front only if all its ONr values are
                    // 1.
                    if (this.StdFolgeRef.ID.Equals(folge.ConfigID) && folge.AllONrHaveValueOne())
                    {
                        if (i > 0)
                        {
                            this.SignalfolgeList.RemoveAt(i);
                            this.SignalfolgeList.Insert(0, folge);
                            // Renumbers after the move, so Nr follows the list position again.
                            this.SignalfolgeList.RearrangeNumbers();
                        }
                        break;
                    }
                }
            }
            // The second pass runs even after the first one moved the reference. The first
            // sequence whose ONr values are all 1 becomes the standard. After the first pass, that
            // is the one already at index 0, so its reference is recreated. If no sequence
            // qualifies, StdFolgeRef stays as it was.
            for (int i = 0; i < this.SignalfolgeList.Count; i++)
            {
                Signalfolge folge = this.SignalfolgeList[i];
                if (folge.AllONrHaveValueOne())
                {
                    this.StdFolgeRef = folge.CreateGerBasicReference();
                    if (i > 0)
                    {
                        this.SignalfolgeList.RemoveAt(i);
                        this.SignalfolgeList.Insert(0, folge);
                        this.SignalfolgeList.RearrangeNumbers();
                    }
                    break;
                }
            }
        }

        [XmlIgnore]
        public int MinFrei_100ms {
            get {
                // The smallest duration of any non-fixed go element across all sequences.
                // Int32.MaxValue marks "none found" and is mapped to 0.
                int minFrei_100ms = Int32.MaxValue;
                foreach (Signalfolge folge in this.SignalfolgeList) {
                    foreach (SignalfolgenElement element in folge.ElementList) {
                        if (element.Dauer_100ms != null && this.GetFreiSperrenState(element.Signalbild) == SignalgruppenZustand.FREI_1 && !element.FestesBild) {
                            minFrei_100ms = Math.Min(minFrei_100ms, (int)element.Dauer_100ms);
                        }
                    }
                }
                if (minFrei_100ms == Int32.MaxValue) {
                    return 0;
                }
                return minFrei_100ms;
            }
        }
        
        [XmlIgnore]
        public int MinSperr_100ms {
            get {
                // Same as MinFrei_100ms, but for stop elements.
                int minSperr_100ms = Int32.MaxValue;
                foreach (Signalfolge folge in this.SignalfolgeList) {
                    foreach (SignalfolgenElement element in folge.ElementList) {
                        if (element.Dauer_100ms != null && this.GetFreiSperrenState(element.Signalbild) == SignalgruppenZustand.SPERREN_0 && !element.FestesBild) {
                            minSperr_100ms = Math.Min(minSperr_100ms, (int)element.Dauer_100ms);
                        }
                    }
                }
                if (minSperr_100ms == Int32.MaxValue) {
                    return 0;
                }
                return minSperr_100ms;
            }
        }
        
        [XmlIgnore]
        public int StdFolgeNr {
            get {
                if (this.StdFolgeRef != null) { //StdFolge gesetzt: Entsprechende Nr suchen
                    Signalfolge folge = this.SignalfolgeList.find(this.StdFolgeRef.ID);
                    if (folge != null) {
                        return folge.Nr;
                    }
                    // A reference that points to no listed sequence gives 0. It does not fall back
                    // to the first sequence.
                    return 0;
                }
                else if (this.SignalfolgeList.Count > 0) { //StdFolge nicht gesetzt: 1. Signalfolge nehmen
                    return this.SignalfolgeList[0].Nr;
                }
                return 0;
            }
        }

        [XmlIgnore]
        public string SignalfolgeText
        {
            get
            {
                string tempStr = string.Empty;
                bool first = true;

                foreach (Signalfolge sFolge in this.SignalfolgeList)
                {
                    if (!first)
                    {
                        tempStr += "\r\n";
                    }
                    else
                    {
                        first = false;
                    }
                    tempStr += sFolge.Name;

                    // The star marks the standard sequence only when there is more than one
                    // sequence.
                    if (this.SignalfolgeList.Count > 1 && this.StdFolgeRef != null && sFolge.ConfigID.Equals(this.StdFolgeRef.ID))
                    {
                        tempStr += "*";
                    }
                }

                return tempStr;
            }
        }

        public Signalfolge GetStandardSignalfolge()
        {
            if (this.StdFolgeRef != null)
            {
                return this.GetSignalfolge(this.StdFolgeRef.ID);
            }
            return null;
        }

        public int GetStandardSignalFolgeIndex()
        {
            if (this.StdFolgeRef != null)
            {
                // Returns -1 both when no reference is set and when the referenced sequence is not
                // in the list.
                return this.SignalfolgeList.FindIndex((signalfolge) => signalfolge.ConfigID.Equals(this.StdFolgeRef.ID));
            }
            return -1;
        }

        /// <summary>
        /// Gets the signalfolge.
        /// </summary>
        /// <returns>The signalfolge.</returns>
        /// <param name="sfId">Sf identifier.</param>
        public Signalfolge GetSignalfolge(String sfId)
        {
            return SignalfolgeList.Find((signalfolge) => signalfolge.ConfigID.Equals(sfId));
        }

        /// <summary>
        /// Fallback order: the referenced sequence, then the standard sequence, then the first in
        /// the list. Returns null only when the list is empty.
        /// </summary>
        public Signalfolge GetSignalfolgeToIdOrStdOrFirstOne(GerConfigObjectReference reference)
        {
            Signalfolge tempFolge = null;
            if (reference != null)
            {
                tempFolge = this.GetSignalfolge(reference.objID);
            }
            if (tempFolge != null)
            {
                return tempFolge;
            }
            tempFolge = this.GetStandardSignalfolge();
            if (tempFolge != null)
            {
                return tempFolge;
            }
            if (this.SignalfolgeList.Count > 0)
            {
                return this.SignalfolgeList[0];
            }
            return null;
        }

        public Signalfolge GetSignalfolgeInList(Signalfolge newFolge)
        {
            // Same match and ONr merge as addSignalfolgeIfNew, but with parts not allowed and
            // without adding anything. Returns null when there is no match.
            foreach (Signalfolge folge in this.SignalfolgeList)
            {
                if (compareSignalfolgen(newFolge, folge, false))
                {
                    //Wenn die beiden Folgen gleich sind, ONr prüfen
                    //Wenn neuere Folge keine ONr hat, aber gleiche Länge -> ONr von alter Folge setzen (zbsp. wenn bei F Farben Übergänge erstellt werden).
                    for (int i = 0; i < newFolge.ElementList.Count && i < folge.ElementList.Count; i++)
                    {
                        if (folge.ElementList[i].ONr == null && newFolge.ElementList.Count == folge.ElementList.Count)
                        {
                            folge.ElementList[i].ONr = newFolge.ElementList[i].ONr;
                        }
                        if (folge.ElementList[i].ONr != null && newFolge.ElementList[i].ONr != null && folge.ElementList[i].ONr > newFolge.ElementList[i].ONr)
                        {
                            folge.ElementList[i].ONr = newFolge.ElementList[i].ONr;
                        }
                    }
                    return folge;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the transition time with desired state.
        /// </summary>
        /// <returns>transition time with desired state.</returns>
        /// <param name="sf">Signalfolge.</param>
        /// <param name="startState">Start state.</param>
        /// <param name="desiredState">Desired State.</param>
        public int GetTransitionTimeWithDesiredState(Signalfolge sf, SignalgruppenZustand startState, SignalgruppenZustand desiredState)
        {
            if (sf == null)
            {
                return 0;
            }
            int transitionTime = 0;
            SignalgruppenZustand lastState = SignalgruppenZustand.UNKNOWN_9999;
            // lastState is updated only by non-fixed elements. Fixed elements are summed while the
            // last non-fixed state equals startState and their own state equals desiredState.
            // Example: G(free), Y(fixed, 30), R gives 30 for the transition from FREI_1 to
            // SPERREN_0 when yellow is a stop colour.
            foreach (SignalfolgenElement element in sf.ElementList)
            {
                SignalgruppenZustand currState = GetFreiSperrenState(element.Signalbild);

                if (element.FestesBild)
                {
                    if (lastState == startState && currState == desiredState)
                    {
                        if (element.Dauer_100ms != null)
                        {
                            transitionTime += (int)element.Dauer_100ms;
                        }
                    }
                }
                else
                {
                    lastState = currState;
                }
            }
            return transitionTime;
        }

        /// <summary>
        /// Gets the transition time.
        /// </summary>
        /// <returns>The transition time.</returns>
        /// <param name="sf">Signalfolge.</param>
        /// <param name="startState">Start state.</param>
        public int? GetTransitionTime(Signalfolge sf, SignalgruppenZustand startState)
        {
            if (sf == null)
            {
                return null;
            }
            // Returns null, not 0, when no fixed element with a duration follows startState.
            // Example: R, G gives null for startState FREI_1.
            int? transitionTime = null;
            SignalgruppenZustand lastState = SignalgruppenZustand.UNKNOWN_9999;
            foreach (SignalfolgenElement element in sf.ElementList)
            {
                SignalgruppenZustand currState = GetFreiSperrenState(element.Signalbild);

                if (element.FestesBild)
                {
                    if (lastState == startState)
                    {
                        if (element.Dauer_100ms != null)
                        {
                            if (transitionTime != null)
                            {
                                transitionTime += (int) element.Dauer_100ms;
                            }
                            else
                            {
                                transitionTime = (int)element.Dauer_100ms;
                            }
                        }
                    }
                }
                else
                {
                    lastState = currState;
                }
            }
            return transitionTime;
        }

        /// <summary>
        /// Gets the transition time elements.
        /// </summary>
        /// <returns>The transition time elements.</returns>
        /// <param name="sf">Signalfolge.</param>
        /// <param name="startState">Start state.</param>
        public List<SignalfolgenElement> GetTransitionTimeElements(Signalfolge sf, SignalgruppenZustand startState)
        {
            List<SignalfolgenElement> elements = new List<SignalfolgenElement>();
            if (sf == null)
            {
                return elements;
            }
            SignalgruppenZustand lastState = SignalgruppenZustand.UNKNOWN_9999;
            foreach (SignalfolgenElement element in sf.ElementList)
            {
                SignalgruppenZustand currState = GetFreiSperrenState(element.Signalbild);

                // Selects the same elements whose durations GetTransitionTime adds up.
                if (element.FestesBild)
                {
                    if (lastState == startState)
                    {
                        if (element.Dauer_100ms != null)
                        {
                            elements.Add(element);
                        }
                    }
                }
                else
                {
                    lastState = currState;
                }
            }
            return elements;
        }

        /// <summary>
        /// Gets the minimum time with given state in Signalfolge (minFrei bzw. minSperr bei der Signalfolge)
        /// </summary>
        /// <returns>The minimum time.</returns>
        /// <param name="sf">Signalfolge.</param>
        /// <param name="state">State.</param>
        public int? GetMinTime(Signalfolge sf, SignalgruppenZustand state)
        {
            if (sf == null)
            {
                return null;
            }
            // Adds the durations of the non-fixed elements in the given state. The result stays
            // null if there are none. Example: G 50, Y(fixed) 30, G 20 gives 70 for FREI_1.
            int? minTime = null;
            foreach (SignalfolgenElement element in sf.ElementList)
            {
                if (element.Signalbild != null && !element.FestesBild)
                {
                    if (GetFreiSperrenState(element.Signalbild).Equals(state))
                    {
                        if (element.Dauer_100ms != null)
                        {
                            if (minTime == null)
                            {
                                minTime = 0;
                            }
                            minTime += element.Dauer_100ms;
                        }
                    }
                }
            }
            return minTime;
        }

        /// <summary>
        /// Gets the minimum time with FREI in Signalfolge, including F transitions
        /// </summary>
        /// <returns>The minimum time.</returns>
        /// <param name="sf">Signalfolge.</param>
        public int? GetMinTimeGreenIncludingGreenTransitions(Signalfolge sf)
        {
            if (sf == null)
            {
                return null;
            }
            int? minTime = null;
            // Unlike GetMinTime, fixed go elements are included too. In the example above this
            // gives 70, or 100 if Y is a go colour.
            foreach (SignalfolgenElement element in sf.ElementList)
            {
                if (element.Signalbild != null)
                {
                    if (GetFreiSperrenState(element.Signalbild).Equals(SignalgruppenZustand.FREI_1))
                    {
                        if (element.Dauer_100ms != null)
                        {
                            if (minTime == null)
                            {
                                minTime = 0;
                            }
                            minTime += element.Dauer_100ms;
                        }
                    }
                }
            }
            return minTime;
        }

        /// <summary>
        /// Gets the minimum time elements with given state in Signalfolge
        /// </summary>
        /// <returns>The minimum time elements.</returns>
        /// <param name="sf">Signalfolge.</param>
        /// <param name="state">State.</param>
        public List<SignalfolgenElement> GetMinTimeElements(Signalfolge sf, SignalgruppenZustand state)
        {
            // Unlike GetMinTime, elements are included even when their duration is null.
            List<SignalfolgenElement> elements = new List<SignalfolgenElement>();
            if (sf == null)
            {
                return elements;
            }
            foreach (SignalfolgenElement element in sf.ElementList)
            {
                if (element.Signalbild != null && !element.FestesBild)
                {
                    if (GetFreiSperrenState(element.Signalbild).Equals(state))
                    {
                        elements.Add(element);
                    }
                }
            }
            return elements;
        }

        public bool DefinedColorsContainRedChamber()
        {
            if (this.Frei.DefinitionContainsRedChamber() || this.Sperren.DefinitionContainsRedChamber())
                return true;

            return false;
        }

        public bool DefinedColorsContainAmberChamber()
        {
            if (this.Frei.DefinitionContainsAmberChamber() || this.Sperren.DefinitionContainsAmberChamber())
                return true;

            return false;
        }

        public bool DefinedColorsContainGreenChamber()
        {
            if (this.Frei.DefinitionContainsGreenChamber() || this.Sperren.DefinitionContainsGreenChamber())
                return true;

            return false;
        }
    }
}
