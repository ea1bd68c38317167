namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Uebergangszuordnung : GerConfigObject {
        
        private GerBasicList<UebergangszuordnungElement> elementListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<UebergangszuordnungElement> ElementList {
            get {
                if ((this.elementListField == null)) {
                    this.elementListField = new GerBasicList<UebergangszuordnungElement>();
                    this.change("ElementList", null, this.elementListField);
                }
                return this.elementListField;
            }
            set {
                object old = this.elementListField;
                this.elementListField = value;
                this.change("ElementList", old, value);
            }
        }

        public static void FastCopy(Uebergangszuordnung source, Uebergangszuordnung target, GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            if ((source.ElementList != null)) {
                foreach (UebergangszuordnungElement item in source.ElementList) {
                    target.ElementList.Add(((UebergangszuordnungElement)(item.FastCopy(pRef))));
                }
            }
            // Referencing objects
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }

        public override object FastCopy() {
            Uebergangszuordnung target = new Uebergangszuordnung();
            Uebergangszuordnung.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            Uebergangszuordnung target = new Uebergangszuordnung();
            Uebergangszuordnung.FastCopy(this, target, pRef);
            return target;
        }

        public override string getPrefix() {
            return NlsTranslate("Prefix_Uebergangszuordnung");
        }

        /// <summary>
        /// Gibt den Prefix des Objekts im fixed-Stil zurück.
        /// </summary>
        public static string getPrefixFS() {
            // FS and SF are separate translation keys; the summaries name them the fixed and full
            // style.
            return NlsTranslate("Prefix_UebergangszuordnungFS");
        }
        /// <summary>
        /// Gibt den Prefix des Objekts im full-Stil zurück.
        /// </summary>
        public static string getPrefixSF() {
            return NlsTranslate("Prefix_UebergangszuordnungSF");
        }
        /// <summary>
        /// Gibt den Default Name des Objekts im fixed-Stil zurück.
        /// </summary>
        public static string getDefaultNameFS(int nr) {
            // Example: with a translated prefix P and nr 3 the result is "P 3".
            return getPrefixFS() + " " + nr;
        }
        /// <summary>
        /// Gibt den Default Name des Objekts im full-Stil zurück.
        /// </summary>
        public static string getDefaultNameSF(int nr) {
            return getPrefixSF() + " " + nr;
        }

        /// <summary>
        /// Sucht zum gegebenen SG-ConfigID ein Lister-Element.
        /// </summary>
        /// <returns>Element oder null</returns>
        public UebergangszuordnungElement findElementToSg(string sgConfigID) {
            // Compares the objID of the signal group reference; elements whose SgRef is null never
            // match. The first match is returned.
            foreach(UebergangszuordnungElement o in ElementList) {
                if (o.SgRef != null && o.SgRef.objID == sgConfigID) {
                    return o;
                }
            }
            return null;
        }

        /// <summary>
        /// Wenn es die SG noch in der Übergangszuordnung nicht gibt, dann wird sie angelegt. Wenn die Sg schon vorhanden ist,
        /// dann wird die Zuordnung zur übergebenen Übergangsseqenz überschrieben.
        /// </summary>
        /// <param name="sgRef">Referenz zur Signalgruppe</param>
        /// <param name="uebSeqRef">Referenz zur Übergangssequenz</param>
        public void addElementIfNew(GerConfigObjectReference sgRef, GerBasicReference uebSeqRef) {
            // sgRef must not be null, because its objID is read before any check.
            UebergangszuordnungElement element = findElementToSg(sgRef.objID);
            // A new element is initialized before the references are set, so values written by
            // initialize cannot overwrite SgRef.
            if (element == null) {
                // SG noch nicht gefunden -> hinzufügen
                element = new UebergangszuordnungElement();
                element.initialize();
                element.SgRef = sgRef;
                ElementList.Add(element);
            }
            // Runs for both new and existing elements, so an existing signal group always gets the
            // given sequence reference, even a null one.
            element.UebSeqRef = uebSeqRef;
        }

        /// <summary>
        /// Prüft ob dieses Element bereits in der Liste vorhanden ist.
        /// Vergleich erfolgt über die IDs der Referenzen zur Übergangssequenz und zur Signalgruppe.
        /// </summary>
        public bool isElementExisting(UebergangszuordnungElement newElement) {
            foreach (UebergangszuordnungElement exElement in ElementList) {
                // Both references must be non-null on both sides; an element missing either one is
                // never reported as existing. The sequence is compared by ID and the signal group
                // by objID.
                if (exElement.UebSeqRef != null && newElement.UebSeqRef != null
                    && exElement.UebSeqRef.ID == newElement.UebSeqRef.ID
                    && exElement.SgRef != null && newElement.SgRef != null
                    && exElement.SgRef.objID == newElement.SgRef.objID
                    ) { 
                    return true;
                }
            }
            return false;
        }
    }
}
