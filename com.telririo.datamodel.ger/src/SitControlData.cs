/*
 * SitControlData is an XML-serializable configuration object that holds a keyed Data table and
 * seven lists of Uebergangssequenz, Uebergangszuordnung, Mindestzeiten and EinAusBild objects,
 * kept in FS/SF or Frei/Sperr pairs. Every list property creates its backing list on first read
 * and reports each creation or assignment through change(). FastCopy builds a deep copy, handing
 * pRef down to the copied children. The add and get methods look for an existing entry with equal
 * content before registering a new one; a new entry gets a copy of this object's pRef, the list's
 * next free number and a generated name. The find methods resolve references or signal-group IDs
 * against these lists and return null when the input is null or nothing matches.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    /// <summary>
    /// The XML root may be written as a nil element (IsNullable=true), and the type and root both
    /// use the ger data-model namespace.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Generated type")]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class SitControlData : com.telririo.configfwk.datamodel.GerConfigObject {
        /// <summary>
        /// Backing fields stay null until their property is read or assigned; code inside the class
        /// should go through the properties so the lazy creation and change() notification happen.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerHashedList<GerHashtableEntryOfStringArrayOfByte> dataField;
        /// <summary>
        /// The SF and FS lists are separate stores: each add, get and find method picks one of the
        /// pair from its flag or its name and never looks at the other.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangssequenz> uebSeqSFListField;
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangssequenz> uebSeqFSListField;
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangszuordnung> uebZuordnungSFListField;
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangszuordnung> uebZuordnungFSListField;
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Mindestzeiten> minFreigabezeitenListField;
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Mindestzeiten> minSperrzeitenListField;
        private com.telririo.configfwk.datamodel.GerConfigObjectList<EinAusBild> einAusBilderListField;
        
        /// <summary>
        /// Data is serialized as an unqualified XML array whose items are named "Tuple".
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Tuple", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerHashedList<GerHashtableEntryOfStringArrayOfByte> Data {
            // The first read creates an empty list and reports it to change() with a null old
            // value, so even a plain read can count as a modification.
            get {
                if((this.dataField == null)) {
                    this.dataField = new com.telririo.configfwk.datamodel.GerHashedList<GerHashtableEntryOfStringArrayOfByte>();
                    this.change("Data", null, this.dataField);
                }
                return this.dataField;
            }
            // The setter reports old and new values even when they are the same object; assigning
            // null is allowed, but the next read replaces it with a new empty list.
            set {
                object old = this.dataField;
                this.dataField = value;
                this.change("Data", old, value);
            }
        }
        
        /// <summary>
        /// Same lazy-create and change-reporting pattern as Data; because no item name is given,
        /// each element's XML name comes from its type.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangssequenz> UebSeqSFList {
            get {
                if((this.uebSeqSFListField == null)) {
                    this.uebSeqSFListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangssequenz>();
                    this.change("UebSeqSFList", null, this.uebSeqSFListField);
                }
                return this.uebSeqSFListField;
            }
            set {
                object old = this.uebSeqSFListField;
                this.uebSeqSFListField = value;
                this.change("UebSeqSFList", old, value);
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangssequenz> UebSeqFSList {
            get {
                if((this.uebSeqFSListField == null)) {
                    this.uebSeqFSListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangssequenz>();
                    this.change("UebSeqFSList", null, this.uebSeqFSListField);
                }
                return this.uebSeqFSListField;
            }
            set {
                object old = this.uebSeqFSListField;
                this.uebSeqFSListField = value;
                this.change("UebSeqFSList", old, value);
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangszuordnung> UebZuordnungSFList {
            get {
                if((this.uebZuordnungSFListField == null)) {
                    this.uebZuordnungSFListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangszuordnung>();
                    this.change("UebZuordnungSFList", null, this.uebZuordnungSFListField);
                }
                return this.uebZuordnungSFListField;
            }
            set {
                object old = this.uebZuordnungSFListField;
                this.uebZuordnungSFListField = value;
                this.change("UebZuordnungSFList", old, value);
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangszuordnung> UebZuordnungFSList {
            get {
                if((this.uebZuordnungFSListField == null)) {
                    this.uebZuordnungFSListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangszuordnung>();
                    this.change("UebZuordnungFSList", null, this.uebZuordnungFSListField);
                }
                return this.uebZuordnungFSListField;
            }
            set {
                object old = this.uebZuordnungFSListField;
                this.uebZuordnungFSListField = value;
                this.change("UebZuordnungFSList", old, value);
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Mindestzeiten> MinFreigabezeitenList {
            get {
                if((this.minFreigabezeitenListField == null)) {
                    this.minFreigabezeitenListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Mindestzeiten>();
                    this.change("MinFreigabezeitenList", null, this.minFreigabezeitenListField);
                }
                return this.minFreigabezeitenListField;
            }
            set {
                object old = this.minFreigabezeitenListField;
                this.minFreigabezeitenListField = value;
                this.change("MinFreigabezeitenList", old, value);
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Mindestzeiten> MinSperrzeitenList {
            get {
                if((this.minSperrzeitenListField == null)) {
                    this.minSperrzeitenListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Mindestzeiten>();
                    this.change("MinSperrzeitenList", null, this.minSperrzeitenListField);
                }
                return this.minSperrzeitenListField;
            }
            set {
                object old = this.minSperrzeitenListField;
                this.minSperrzeitenListField = value;
                this.change("MinSperrzeitenList", old, value);
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<EinAusBild> EinAusBilderList {
            get {
                if((this.einAusBilderListField == null)) {
                    this.einAusBilderListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<EinAusBild>();
                    this.change("EinAusBilderList", null, this.einAusBilderListField);
                }
                return this.einAusBilderListField;
            }
            set {
                object old = this.einAusBilderListField;
                this.einAusBilderListField = value;
                this.change("EinAusBilderList", old, value);
            }
        }
        
        /// <summary>
        /// Deep-copies source into target: base fields first, then the Data entries, then every
        /// element of the seven lists, each through its own FastCopy(pRef). Reading source's list
        /// properties creates empty lists on source when they were null, which also fires change()
        /// on source. List elements are appended to whatever target already holds, while Data
        /// entries with an existing key are overwritten.
        /// </summary>
        public static new void FastCopy(SitControlData source, SitControlData target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy runs first so target already has its common fields before the children
            // are added.
            GerConfigObject.FastCopy(source, target, pRef);
            if((source.Data != null)) {
                foreach (object item in source.Data) {
                    // The entry type is not referenced directly; Key and Value are read by
                    // reflection, so any entry type exposing those two properties works, and a
                    // missing property would throw here.
                    object key = item.GetType().GetProperty("Key").GetValue(item, null);
                    object value = item.GetType().GetProperty("Value").GetValue(item, null);
                    // References are copied with the parameterless FastCopy, so they are not tied
                    // to pRef.
                    if((key is GerBasicReference)) {
                        key = ((GerBasicReference)(key)).FastCopy();
                    }
                    if((value is GerBasicReference)) {
                        value = ((GerBasicReference)(value)).FastCopy();
                    }
                    // Core objects are copied with pRef so the copied child points at the supplied
                    // parent reference.
                    if((key is GerCoreObject)) {
                        key = ((GerCoreObject)(key)).FastCopy(pRef);
                    }
                    if((value is GerCoreObject)) {
                        value = ((GerCoreObject)(value)).FastCopy(pRef);
                    }
                    // Writing through SetValue for a key that already exists lets a target with
                    // data keep only one entry per key.
                    if(target.Data.ContainsKey(key)) {
                        target.Data.SetValue(key, value);
                    }
                    else {
                        target.Data.Add(key, value);
                    }
                }
            }
            // Each list is appended to target's list in source order. Copying into a target that
            // already has elements leaves those elements in place ahead of the copies.
            if((source.UebSeqSFList != null)) {
                foreach (Uebergangssequenz item in source.UebSeqSFList) {
                    target.UebSeqSFList.Add(((Uebergangssequenz)(item.FastCopy(pRef))));
                }
            }
            if((source.UebSeqFSList != null)) {
                foreach (Uebergangssequenz item in source.UebSeqFSList) {
                    target.UebSeqFSList.Add(((Uebergangssequenz)(item.FastCopy(pRef))));
                }
            }
            if((source.UebZuordnungSFList != null)) {
                foreach (Uebergangszuordnung item in source.UebZuordnungSFList) {
                    target.UebZuordnungSFList.Add(((Uebergangszuordnung)(item.FastCopy(pRef))));
                }
            }
            if((source.UebZuordnungFSList != null)) {
                foreach (Uebergangszuordnung item in source.UebZuordnungFSList) {
                    target.UebZuordnungFSList.Add(((Uebergangszuordnung)(item.FastCopy(pRef))));
                }
            }
            if((source.MinFreigabezeitenList != null)) {
                foreach (Mindestzeiten item in source.MinFreigabezeitenList) {
                    target.MinFreigabezeitenList.Add(((Mindestzeiten)(item.FastCopy(pRef))));
                }
            }
            if((source.MinSperrzeitenList != null)) {
                foreach (Mindestzeiten item in source.MinSperrzeitenList) {
                    target.MinSperrzeitenList.Add(((Mindestzeiten)(item.FastCopy(pRef))));
                }
            }
            if((source.EinAusBilderList != null)) {
                foreach (EinAusBild item in source.EinAusBilderList) {
                    target.EinAusBilderList.Add(((EinAusBild)(item.FastCopy(pRef))));
                }
            }
            // The target's own pRef is replaced only when a pRef argument was given and source has
            // one, and it becomes a copy of source.pRef, not of the argument.
            if(((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Copies with this object's own pRef, so children of the copy point at the same parent
        /// reference as the originals.
        /// </summary>
        public override object FastCopy() {
            SitControlData c = new SitControlData();
            SitControlData.FastCopy(this, c, this.pRef);
            return c;
        }
        
        /// <summary>
        /// Copies into a fresh instance and passes the given pRef down to all copied children.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            SitControlData newObj = new SitControlData();
            SitControlData.FastCopy(this, newObj, pRef);
            return newObj;
        }
        
        /// <summary>
        /// sucht die Mindestfreigabezeiten, auf die die Referenz zeigt
        /// Parameter:
        ///             minFreiRef Referenz auf die gesuchten Mindestzeiten
        /// </summary>
        public Mindestzeiten FindMinFreiList(com.telririo.configfwk.datamodel.GerConfigObjectReference minFreiRef) {
            // A null reference short-circuits to null; otherwise the lookup goes by the
            // reference's objID in MinFreigabezeitenList only.
            if((minFreiRef != null)) {
                return this.MinFreigabezeitenList.find(minFreiRef.objID);
            }
            return null;
        }
        
        /// <summary>
        /// sucht die Mindestsperrzeiten, auf die die Referenz zeigt
        /// Parameter:
        ///             minSperrRef Referenz auf die gesuchten Mindestzeiten
        /// </summary>
        public Mindestzeiten FindMinSperrList(com.telririo.configfwk.datamodel.GerConfigObjectReference minSperrRef) {
            // Same as FindMinFreiList but searches MinSperrzeitenList.
            if((minSperrRef != null)) {
                return this.MinSperrzeitenList.find(minSperrRef.objID);
            }
            return null;
        }
        
        /// <summary>
        /// sucht das Mindestzeiten-Element einer Signalgruppe
        /// Parameter:
        ///             minZeiten Mindestzeiten, die durchsucht werden sollen
        ///             sgID ID der Signalgruppe, fuer die Zeiten gesucht werden muessen
        /// </summary>
        public MindestzeitenElement FindMinZeitenElement(Mindestzeiten minZeiten, string sgID) {
            // Delegates the per-signal-group search to the Mindestzeiten object and returns null
            // only for a null minZeiten.
            if((minZeiten != null)) {
                return minZeiten.findElementToSg(sgID);
            }
            return null;
        }

        /// <summary>
        /// Adds newMindestzeiten to the Frei list (isFrei true) or the Sperr list unless an entry
        /// with the same elements is already there. In that case the existing entry is returned, or
        /// replaced when the new one has more elements. The caller must use the returned object,
        /// which may not be the one passed in.
        /// </summary>
        public Mindestzeiten addMindestzeiten(Mindestzeiten newMindestzeiten, bool isFrei) {
            GerConfigObjectList<Mindestzeiten> mList = null;
            if(isFrei) {
                mList = MinFreigabezeitenList;
            }
            else {
                mList = MinSperrzeitenList;
            }
            // Returns inside the loop right after any Remove/Add, so the foreach never continues
            // over the changed list.
            foreach(Mindestzeiten zeit in mList) {
                if(mindestzeitenContained(newMindestzeiten, zeit)) {
                    // On replacement the new object takes over the old entry's ConfigID and Name,
                    // so references by ID keep resolving, and it gets a fresh copy of this
                    // object's pRef.
                    if(newMindestzeiten.ElementList.Count > zeit.ElementList.Count) {
                        string newID = zeit.ConfigID;
                        string newName = zeit.Name;
                        mList.Remove(zeit);
                        mList.Add(newMindestzeiten);
                        newMindestzeiten.ConfigID = newID;
                        newMindestzeiten.pRef = pRef.Copy();
                        newMindestzeiten.Name = newName;
                        return newMindestzeiten;
                    }
                    else {
                        return zeit;
                    }
                }
            }
            // No match: the new entry gets its own copy of pRef, so it does not share the
            // reference instance with this object.
            newMindestzeiten.pRef = pRef.Copy();
            mList.Add(newMindestzeiten);
            // The number is taken only after the Add, and GuiNr mirrors it.
            newMindestzeiten.Nr = mList.nextFreeNr();
            newMindestzeiten.GuiNr = newMindestzeiten.Nr;
            if(isFrei) {
                // Names are built from the number, for example Nr 3 gives "MinFrei3" in the Frei
                // list or "MinSperr3" in the Sperr list.
                newMindestzeiten.Name = "MinFrei"+newMindestzeiten.Nr;
            }
            else {
                newMindestzeiten.Name = "MinSperr"+newMindestzeiten.Nr;
            }
            return newMindestzeiten;
        }
        
        /// <summary>
        /// Equal-content test used by addMindestzeiten: true when both have the same element count
        /// and every element of the first passes isElementExisting on the second.
        /// </summary>
        private bool mindestzeitenContained(Mindestzeiten minZeiten1, Mindestzeiten minZeiten2) {
            // Different sizes never match, so after this check the counts are equal and the swap
            // below does not trigger. Two empty lists count as contained.
            if(minZeiten1.ElementList.Count != minZeiten2.ElementList.Count) {
                return false;
            }
            Mindestzeiten bigZeiten = minZeiten1;
            Mindestzeiten smallZeiten = minZeiten2;
            if(minZeiten1.ElementList.Count > minZeiten2.ElementList.Count) {
                bigZeiten = minZeiten2;
                smallZeiten = minZeiten1;
            }
            // The first element that is missing ends the check with false.
            foreach(MindestzeitenElement element in bigZeiten.ElementList) {
                if(!smallZeiten.isElementExisting(element)) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// liefert die Uebergangszuordnung aus UebZuordnungFSList, auf die die Referenz zeigt. 
        /// Eigene Suche, da Uebergangszuordnung im Knotengeraet memUebZuordnungFS heisst, in New.Config
        /// aber UebZuordnungFS.
        /// Liefert null, wenn keine Uebergangszuordnung gefunden.
        /// </summary>
        public Uebergangszuordnung FindUebZuordnungFS(com.telririo.configfwk.datamodel.GerConfigObjectReference uebZuordFSRef) {
            if((uebZuordFSRef != null)) {
                return this.UebZuordnungFSList.find(uebZuordFSRef.objID);
            }
            return null;
        }
        
        /// <summary>
        /// liefert die Uebergangszuordnung aus UebZuordnungSFList, auf die die Referenz zeigt. 
        /// Eigene Suche, da Uebergangszuordnung im Knotengeraet memUebZuordnungSF heisst, in New.Config
        /// aber UebZuordnungSF.
        /// Liefert null, wenn keine Uebergangszuordnung gefunden.
        /// </summary>
        public Uebergangszuordnung FindUebZuordnungSF(com.telririo.configfwk.datamodel.GerConfigObjectReference uebZuordSFRef) {
            if((uebZuordSFRef != null)) {
                return this.UebZuordnungSFList.find(uebZuordSFRef.objID);
            }
            return null;
        }
        /// <summary>
        /// liefert die UebergangsequenzFS passend zur Uebergangszuordnung und Signalgruppe 
        /// Parameter:
        ///             uebZuordnung Uebergangszuordnung, dessen Sg ermittelt werden sollen
        ///             sgID ID der Signalgruppe, fuer die Zeiten gesucht werden muessen
        /// </summary>
        public Uebergangssequenz FindUebSequFS(Uebergangszuordnung uebZuordnung, string sgID) {
            // Finds the Uebergangszuordnung element for sgID, then looks up the sequence in
            // UebSeqFSList by the element's UebSeqRef.ID (not objID). It returns null when the
            // Uebergangszuordnung or the element is missing.
            if((uebZuordnung != null)) {
                UebergangszuordnungElement element = uebZuordnung.findElementToSg(sgID);
                if((element != null)) {
                    return UebSeqFSList.find(element.UebSeqRef.ID);
                }
            }
            return null;
        }
        
        /// <summary>
        /// liefert die UebergangsequenzSF passend zur Uebergangszuordnung und Signalgruppe 
        /// Parameter:
        ///             uebZuordnung Uebergangszuordnung, dessen Sg ermittelt werden sollen
        ///             sgID ID der Signalgruppe, fuer die Zeiten gesucht werden muessen
        /// </summary>
        public Uebergangssequenz FindUebSequSF(Uebergangszuordnung uebZuordnung, string sgID) {
            // Same two-step lookup as FindUebSequFS, resolved against UebSeqSFList.
            if((uebZuordnung != null)) {
                UebergangszuordnungElement element = uebZuordnung.findElementToSg(sgID);
                if((element != null)) {
                    return UebSeqSFList.find(element.UebSeqRef.ID);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Adds newZuordnung to the FS list (isFS true) or the SF list, reusing or replacing an
        /// existing entry that zuordnungContained accepts. With teilmengeErlaubt, an entry whose
        /// elements are a subset of the other's also counts as contained.
        /// </summary>
        public Uebergangszuordnung addUebergangszuordnung(Uebergangszuordnung newZuordnung, bool isFS, bool teilmengeErlaubt) {
            GerConfigObjectList<Uebergangszuordnung> uList = null;
            if(isFS) {
                uList = UebZuordnungFSList;
            }
            else {
                uList = UebZuordnungSFList;
            }
            foreach(Uebergangszuordnung zuordnung in uList) {
                // The first accepted existing entry decides the result; later entries are not
                // examined.
                if(zuordnungContained(newZuordnung, zuordnung, teilmengeErlaubt)) {
                    // For example, with subsets allowed, a new Uebergangszuordnung with 3 elements
                    // covering an existing one with 2 replaces it and inherits its ConfigID and
                    // Name. A new one with 2 elements covered by an existing 3 returns the
                    // existing entry.
                    if(newZuordnung.ElementList.Count > zuordnung.ElementList.Count) {
                        string newID = zuordnung.ConfigID;
                        string newName = zuordnung.Name;
                        uList.Remove(zuordnung);
                        uList.Add(newZuordnung);
                        newZuordnung.ConfigID = newID;
                        newZuordnung.pRef = pRef.Copy();
                        newZuordnung.Name = newName;
                        return newZuordnung;
                    }
                    else {
                        return zuordnung;
                    }
                }
            }
            // Registers as new: own pRef copy, next free number after the Add, and GuiNr equal to
            // Nr.
            newZuordnung.pRef = pRef.Copy();
            uList.Add(newZuordnung);
            newZuordnung.Nr = uList.nextFreeNr();
            newZuordnung.GuiNr = newZuordnung.Nr;
            // For example, Nr 4 gives "UEFS4" in the FS list and "UESF4" in the SF list.
            if(isFS) {
                newZuordnung.Name = "UEFS"+newZuordnung.Nr;
            }
            else {
                newZuordnung.Name = "UESF"+newZuordnung.Nr;
            }
            return newZuordnung;
        }
        
        /// <summary>
        /// Containment test for Uebergangszuordnung objects. Every element of the one with fewer
        /// elements must be found in the other through isElementExisting.
        /// </summary>
        private bool zuordnungContained(Uebergangszuordnung zuordnung1, Uebergangszuordnung zuordnung2, bool teilmengeErlaubt) {
            // Without teilmengeErlaubt, the sizes must match; with it, sizes may differ and only
            // the smaller side is checked.
            if(!teilmengeErlaubt && zuordnung1.ElementList.Count != zuordnung2.ElementList.Count) {
                return false;
            }
            Uebergangszuordnung bigZuordnung = zuordnung1;
            Uebergangszuordnung smallZuordnung = zuordnung2;
            // After the swap, bigZuordnung holds the object with fewer elements; it is the side
            // that gets iterated. With equal counts, zuordnung1 is the side iterated.
            if(zuordnung1.ElementList.Count > zuordnung2.ElementList.Count) {
                bigZuordnung = zuordnung2;
                smallZuordnung = zuordnung1;
            }
            foreach(UebergangszuordnungElement element in bigZuordnung.ElementList) {
                if(!smallZuordnung.isElementExisting(element)) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Returns the first sequence in the FS or SF list with the same element count whose
        /// elements are all found by isElementExisting, or null. It only searches and never adds.
        /// </summary>
        public Uebergangssequenz isSequenzExisting(Uebergangssequenz newSequenz, bool isFS) {
            GerConfigObjectList<Uebergangssequenz> sList = null;
            if(isFS) {
                sList = UebSeqFSList;
            }
            else {
                sList = UebSeqSFList;
            }
            foreach(Uebergangssequenz oldSeq in sList) {
                // Only sequences of equal length are compared, so a shorter sequence that holds
                // all the elements is not returned.
                if(oldSeq.ElementList.Count == newSequenz.ElementList.Count) {
                    bool found = true;
                    foreach(SignalfolgenElement element in newSequenz.ElementList) {
                        if(!oldSeq.isElementExisting(element)) {
                            found = false;
                            break;
                        }
                    }
                    if(found) {
                        return oldSeq;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns an existing FS sequence that matches elements position by position, or else
        /// creates, registers and returns a new one built from clones of the elements.
        /// </summary>
        public Uebergangssequenz getSequenzFS(System.Collections.Generic.List<SignalfolgenElement> elements) {
            Uebergangssequenz seq = null;
            foreach(Uebergangssequenz oldSeq in UebSeqFSList) {
                // seq is null at the start of each candidate, so a candidate is returned only if
                // every position matched. With an empty elements list the loop never runs and a
                // new empty sequence is created.
                if(oldSeq.ElementList.Count == elements.Count) {
                    for(int i = 0; (i < oldSeq.ElementList.Count); i = (i + 1)) {
                        // A position fails on a different Dauer_100ms or Signalbild, or on a
                        // different VtZustand only when the stored VtZustand is not null. A null
                        // stored VtZustand matches any incoming value.
                        if((oldSeq.ElementList[i].Dauer_100ms != elements[i].Dauer_100ms)
                                    || (oldSeq.ElementList[i].Signalbild != elements[i].Signalbild)
                                    || ((oldSeq.ElementList[i].VtZustand != null) 
                                    && (oldSeq.ElementList[i].VtZustand != elements[i].VtZustand))) {
                            seq = null;
                            break;
                        }
                        // As each position matches, the stored VtZustand is set to the incoming
                        // value. For example, stored null and incoming 2 matches and stores 2.
                        // This write happens even if a later position then fails.
                        if(((oldSeq.ElementList[i].VtZustand != null) || (elements[i].VtZustand != null))) {
                            oldSeq.ElementList[i].VtZustand = elements[i].VtZustand;
                        }
                        seq = oldSeq;
                    }
                    // Reached after a full pass without a break, so the first fully matching
                    // sequence is returned.
                    if((seq != null)) {
                        return seq;
                    }
                }
            }
            // A new sequence gets a copy of pRef and is initialized. It is added to the list
            // before taking the next free number, and its Name and ShortName come from
            // getDefaultName.
            seq = new Uebergangssequenz();
            seq.pRef = pRef.Copy();
            seq.initialize();
            UebSeqFSList.Add(seq);
            seq.Nr = UebSeqFSList.nextFreeNr();
            seq.GuiNr = seq.Nr;
            seq.Name = seq.getDefaultName(seq.Nr);
            seq.ShortName = seq.Name;
            // The stored elements are Clone() results, not the caller's instances.
            foreach(SignalfolgenElement element in elements) {
                seq.ElementList.Add(((SignalfolgenElement)(element.Clone())));
            }
            return seq;
        }
        
        /// <summary>
        /// Same matching and creation as getSequenzFS, working on UebSeqSFList.
        /// </summary>
        public Uebergangssequenz getSequenzSF(System.Collections.Generic.List<SignalfolgenElement> elements) {
            Uebergangssequenz seq = null;
            foreach(Uebergangssequenz oldSeq in UebSeqSFList) {
                if(oldSeq.ElementList.Count == elements.Count) {
                    for(int i = 0; (i < oldSeq.ElementList.Count); i = (i + 1)) {
                        if((oldSeq.ElementList[i].Dauer_100ms != elements[i].Dauer_100ms)
                                    || (oldSeq.ElementList[i].Signalbild != elements[i].Signalbild)
                                    || ((oldSeq.ElementList[i].VtZustand != null) 
                                    && (oldSeq.ElementList[i].VtZustand != elements[i].VtZustand))) {
                            seq = null;
                            break;
                        }
                        if(((oldSeq.ElementList[i].VtZustand != null) 
                                    || (elements[i].VtZustand != null))) {
                            oldSeq.ElementList[i].VtZustand = elements[i].VtZustand;
                        }
                        seq = oldSeq;
                    }
                    if((seq != null)) {
                        return seq;
                    }
                }
            }
            
            seq = new Uebergangssequenz();
            seq.pRef = pRef.Copy();
            seq.initialize();
            UebSeqSFList.Add(seq);
            seq.Nr = UebSeqSFList.nextFreeNr();
            seq.GuiNr = seq.Nr;
            seq.Name = seq.getDefaultName(seq.Nr);
            seq.ShortName = seq.Name;
            foreach(SignalfolgenElement element in elements) {
                seq.ElementList.Add(((SignalfolgenElement)(element.Clone())));
            }
            return seq;  
        }
        
        /// <summary>
        /// Collects the Signalgruppe objects from kgv whose Uebergangszuordnung elements in the FS
        /// or SF list point at uebSeq. It returns an empty list when none do.
        /// </summary>
        public System.Collections.Generic.List<Signalgruppe> findSgToUebSeq(KnotenGv kgv, Uebergangssequenz uebSeq, bool isFS) {
            System.Collections.Generic.List<Signalgruppe> sgList = new System.Collections.Generic.List<Signalgruppe>();
            com.telririo.configfwk.datamodel.GerConfigObjectList<Uebergangszuordnung> tList = null;
            if(isFS) {
                tList = UebZuordnungFSList;
            }
            else {
                tList = UebZuordnungSFList;
            }
            foreach (Uebergangszuordnung uZuordnung in tList) {
                foreach (UebergangszuordnungElement uZuordnungElement in uZuordnung.ElementList) {
                    // The element's UebSeqRef.ID must equal the sequence's ConfigID. Elements with
                    // a null SgRef or UebSeqRef are skipped.
                    if((uZuordnungElement.SgRef != null) 
                                && ((uZuordnungElement.UebSeqRef != null) 
                                && uZuordnungElement.UebSeqRef.ID.Equals(uebSeq.ConfigID))) {
                        // Signal groups are resolved by objID in kgv; IDs that are not found are
                        // dropped. A group referenced from several Uebergangszuordnung entries is
                        // added once per occurrence.
                        Signalgruppe sg = kgv.SignalgruppeList.find(uZuordnungElement.SgRef.objID);
                        if((sg != null)) {
                            sgList.Add(sg);
                        }
                    }
                }
            }
            return sgList;
        }
        /// <summary>
        /// Equal-content test for EinAusBild objects: the FarbEintrag counts must be equal and
        /// every entry of eaBild1 must pass isFarbEintragExisting on eaBild2.
        /// </summary>
        public bool eaBildContained(EinAusBild eaBild1, EinAusBild eaBild2) {
            // Different sizes never match, so the swap below does not take effect. Two images with
            // no entries count as contained.
            if(eaBild1.FarbEintragList.Count != eaBild2.FarbEintragList.Count) {
                return false;
            }
            EinAusBild bigBild = eaBild1;
            EinAusBild smallBild = eaBild2;
            if(eaBild1.FarbEintragList.Count > eaBild2.FarbEintragList.Count) {
                bigBild = eaBild2;
                smallBild = eaBild1;
            }
            foreach(FarbEintrag element in bigBild.FarbEintragList) {
                if(!smallBild.isFarbEintragExisting(element)) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns the first stored EinAusBild that has, for each of eaBild's FarbEintrag entries
        /// with a signal group, an entry with the same SignalFarbe whose VtZustand is not 255. A
        /// stored image may have extra entries.
        /// </summary>
        public EinAusBild findIdenticalBildWithoutZustandNeutral(EinAusBild eaBild) {
            foreach(EinAusBild bild in EinAusBilderList) {
                bool found = true;
                foreach(FarbEintrag element in eaBild.FarbEintragList) {
                    // Entries without SgRef are ignored, so an eaBild made only of such entries,
                    // or an empty one, matches the first stored image.
                    if((element.SgRef != null)) {
                        FarbEintrag bildElement = bild.findFarbEintrag(element.SgRef.objID);
                        // An entry for the group that is missing, has another SignalFarbe, or has
                        // VtZustand 255 rules out this stored image.
                        if(((bildElement != null) 
                                    && ((element.SignalFarbe == bildElement.SignalFarbe) 
                                    && (bildElement.VtZustand != 255)))) {
                            continue;
                        }
                        found = false;
                        break;
                    }
                }
                // Return the first stored image that passed every check, or null when none did or
                // the list is empty.
                if(found) {
                    return bild;
                }
            }
            return null;
        }
    }
}
