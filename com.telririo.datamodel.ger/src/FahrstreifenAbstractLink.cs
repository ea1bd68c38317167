/*
 * Defines the abstract base for Fahrstreifen subtypes that carry two capacity-related values and
 * three child lists: FahrstreifenPs entries, Flusstyp references and signal-group references.
 * Every setter keeps the old value, stores the new one and hands name, old and new value to
 * change(). Each list getter creates an empty list on first read and reports that through change()
 * too. FastCopy builds a deep copy on top of FahrstreifenAbstract.FastCopy, and
 * setDefaultAttributeValues and initialize fill a fresh object. findFahrstreifenSgReferenz and
 * updateFsSgRef look up and replace signal-group references by the referenced object's objID.
 */
namespace com.telririo.datamodel.ger {
    /// <summary>
    /// XmlInclude names FahrstreifenTs and FahrstreifenAbb so XmlSerializer can handle those
    /// concrete subtypes wherever this abstract type is declared. A further subtype must be listed
    /// here as well, or XmlSerializer throws when it meets one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenTs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenAbb))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FahrstreifenAbstractLink : FahrstreifenAbstract {
        
        /// <summary>
        /// Nullable so the element can be written as nil. setDefaultAttributeValues gives it 0.
        /// </summary>
        private System.Nullable<byte> aufstellFlaeche_FzField;
        
        /// <summary>
        /// Stays null until FahrstreifenPsList is first read or assigned. Code in this class goes
        /// through the property, so the lazy creation always applies there.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerCoreList<FahrstreifenPs> fahrstreifenPsListField;
        
        /// <summary>
        /// Holds references to other objects rather than owned children. FastCopy copies them
        /// without pRef.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReferenceList<com.telririo.configfwk.datamodel.GerConfigObjectReference> flusstypenRefListField;
        
        private System.Nullable<int> kapazitaet_Fz_hField;
        
        /// <summary>
        /// findFahrstreifenSgReferenz and updateFsSgRef search and rewrite this list, matching
        /// entries by SignalgruppeRef.objID.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenSgReferenz> signalgruppenRefListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> AufstellFlaeche_Fz {
            get {
                return this.aufstellFlaeche_FzField;
            }
            set {
                // The old value is boxed before the field is overwritten so change() receives
                // both. An empty Nullable boxes to null, so going from unset to 5 passes
                // ("AufstellFlaeche_Fz", null, 5).
                System.Object temp = this.aufstellFlaeche_FzField;
                this.aufstellFlaeche_FzField = value;
                this.change("AufstellFlaeche_Fz", temp, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerCoreList<FahrstreifenPs> FahrstreifenPsList {
            get {
                // The first read of an unset list creates it and reports the creation as a change
                // from null. So even a read-only access, such as FastCopy iterating the source,
                // can raise a change on that source.
                if ((this.fahrstreifenPsListField == null)) {
                    this.fahrstreifenPsListField = new com.telririo.configfwk.datamodel.GerCoreList<FahrstreifenPs>();
                    this.change("FahrstreifenPsList", null, this.fahrstreifenPsListField);
                }

                return this.fahrstreifenPsListField;
            }
            set {
                System.Object temp = this.fahrstreifenPsListField;
                this.fahrstreifenPsListField = value;
                this.change("FahrstreifenPsList", temp, value);
            }
        }

        /// <summary>
        /// The two ReferenceTargetType attributes allow entries to point to Flusstyp objects under
        /// either a KnotenVersion or a NetzVersion.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="KnotenVersion", ObjectTypeName="Flusstyp")]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="NetzVersion", ObjectTypeName="Flusstyp")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReferenceList<com.telririo.configfwk.datamodel.GerConfigObjectReference> FlusstypenRefList {
            get {
                if ((this.flusstypenRefListField == null)) {
                    this.flusstypenRefListField = new com.telririo.configfwk.datamodel.GerConfigObjectReferenceList<com.telririo.configfwk.datamodel.GerConfigObjectReference>();
                    this.change("FlusstypenRefList", null, this.flusstypenRefListField);
                }

                return this.flusstypenRefListField;
            }
            set {
                System.Object temp = this.flusstypenRefListField;
                this.flusstypenRefListField = value;
                this.change("FlusstypenRefList", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Kapazitaet_Fz_h {
            get {
                return this.kapazitaet_Fz_hField;
            }
            set {
                System.Object temp = this.kapazitaet_Fz_hField;
                this.kapazitaet_Fz_hField = value;
                this.change("Kapazitaet_Fz_h", temp, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenSgReferenz> SignalgruppenRefList {
            get {
                if ((this.signalgruppenRefListField == null)) {
                    this.signalgruppenRefListField = new com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenSgReferenz>();
                    this.change("SignalgruppenRefList", null, this.signalgruppenRefListField);
                }

                return this.signalgruppenRefListField;
            }
            set {
                System.Object temp = this.signalgruppenRefListField;
                this.signalgruppenRefListField = value;
                this.change("SignalgruppenRefList", temp, value);
            }
        }

        /// <summary>
        /// This Method provide a "very fast" copy mechanism including children and child references of a FahrstreifenAbstractLink object.
        /// It is a complete deep copy procedure.  If element-level is activated
        /// you have to set the pRef on order to generate the correct reference
        /// for every object which is copy.
        /// </summary>
        /// <param name="source">source FahrstreifenAbstractLink object</param>
        /// <param name="target">target FahrstreifenAbstractLink object</param>
        /// <param name="pRef">element reference (if element-level is activated) for target object</param>
        public static void FastCopy(FahrstreifenAbstractLink source, FahrstreifenAbstractLink target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // FahrstreifenAbstract
            FahrstreifenAbstract.FastCopy(source, target, pRef);

            // attributes
            target.AufstellFlaeche_Fz = source.AufstellFlaeche_Fz;

            // FahrstreifenPsList
            if ((source.FahrstreifenPsList != null)) {
                // Items are copied one by one with the caller's pRef and appended, so the target
                // keeps entries it already had. A target that went through initialize ends up with
                // its own default FahrstreifenPs followed by the copies.
                foreach (FahrstreifenPs item in source.FahrstreifenPsList) {
                    target.FahrstreifenPsList.Add((FahrstreifenPs)item.FastCopy(pRef));
                }
            }

            // FlusstypenRefList
            if ((source.FlusstypenRefList != null)) {
                // References use the parameterless FastCopy, so pRef plays no part for them.
                foreach (com.telririo.configfwk.datamodel.GerConfigObjectReference item in source.FlusstypenRefList) {
                    target.FlusstypenRefList.Add((com.telririo.configfwk.datamodel.GerConfigObjectReference)item.FastCopy());
                }
            }

            // attributes
            target.Kapazitaet_Fz_h = source.Kapazitaet_Fz_h;

            // SignalgruppenRefList
            if ((source.SignalgruppenRefList != null)) {
                foreach (FahrstreifenSgReferenz item in source.SignalgruppenRefList) {
                    target.SignalgruppenRefList.Add((FahrstreifenSgReferenz)item.FastCopy(pRef));
                }
            }

            // pRef
            if (((pRef != null) 
                        && (source.pRef != null))) {
                // The pRef argument only gates this step. The target receives a copy of the
                // source's own pRef, not the argument, and keeps its current pRef when either one
                // is null.
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override string getPrefix() {
            // Returns a fixed literal, whereas FahrstreifenBelastung translates its prefix through
            // NlsTranslate.
            return "FS";
        }
        
        public override void setDefaultAttributeValues() {
            // Inherited defaults come first. Both values then go through their setters, so each
            // assignment reaches change().
            base.setDefaultAttributeValues();
            this.AufstellFlaeche_Fz = ((byte)(0));
            this.Kapazitaet_Fz_h = 1800;
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Die Methode initialize() sorgt dafuer, dass das
        /// Objekt an die minimal geforderten Daten/Vorgaben
        /// angelegt wird. Dies beinhaltet das
        /// Anlegen der Kind-Objekte (sofern noetig)
        /// und setzen der Default-Werte der Attribute.
        /// Deshalb sollte jedes Objekt aufgerufen werden, wenn
        /// die Objektstruktur angelegt wird.
        /// </remarks>
        public override void initialize() {
            // Each call appends one initialized FahrstreifenPs, so calling initialize twice on one
            // object leaves two entries.
            base.initialize();
            FahrstreifenPs fahrstreifenPs = new FahrstreifenPs();
            fahrstreifenPs.initialize();
            this.FahrstreifenPsList.Add(fahrstreifenPs);
        }
        
        /// <summary>
        /// Find a FahrstreifenSgReferenz by sgId
        /// </summary>
        /// <param name="sgId">signalgruppe id to find</param>
        /// <returns>a FahrstreifenSgReferenz</returns>
        public FahrstreifenSgReferenz findFahrstreifenSgReferenz(string sgId) {
            // Returns the first entry whose SignalgruppeRef.objID equals sgId and skips entries
            // without a SignalgruppeRef. It returns null when nothing matches or the list is
            // empty, and reading the property creates the list if it was unset.
            foreach (FahrstreifenSgReferenz fsSgRef in SignalgruppenRefList) {
                if ((fsSgRef.SignalgruppeRef != null) 
                            && (fsSgRef.SignalgruppeRef.objID == sgId)) {
                    return fsSgRef;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Hinzufügen/ersetzen einer FsSgRef.
        /// Eigentlich soll es immer nur eine FsSgRef zwischen einem Fahrstreifen
        /// und einer Signalgruppe geben. Durch diese Methode wird der Typ des fsSgRef
        /// ignoriert und überschrieben, so dass immer der "richtige" Typ entsteht.
        /// </summary>
        /// <param name="fsSgRef"></param>
        public void updateFsSgRef(FahrstreifenSgReferenz fsSgRef) {
            // A null argument, or one without a SignalgruppeRef, leaves the list unchanged,
            // because there is no objID to match.
            if (fsSgRef == null
                    || fsSgRef.SignalgruppeRef == null) {
                return;
            }

            // vorhandene FsSgRef entfernen
            for (int i = SignalgruppenRefList.Count - 1; i >= 0; i--) {
                // The loop counts down so that removing an entry never shifts entries not yet
                // visited. Every entry with the same objID is removed before the new one is
                // appended. Example: entries A, B, A plus a new reference to A leave B followed by
                // the new A.
                FahrstreifenSgReferenz item = SignalgruppenRefList[i];
                if (item.SignalgruppeRef != null
                        && item.SignalgruppeRef.objID == fsSgRef.SignalgruppeRef.objID) {
                    SignalgruppenRefList.Remove(item);
                }
            }

            // neue FsSgRef hinzufügen.
            SignalgruppenRefList.Add(fsSgRef);
        }
    }
}
