namespace com.telririo.datamodel.ger {
    /// <summary>
    /// Load of one lane over a time interval, holding per-interval load elements and an optional
    /// reference to a stream load.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FahrstreifenBelastung : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private bool faktorenAutoField;
        
        private System.Nullable<int> intervall_minField;
        
        /// <summary>
        /// Non-nullable DateTime: when unset it serialises as DateTime.MinValue, the value that
        /// initialize() assigns explicitly.
        /// </summary>
        private System.DateTime intervallBeginnField;
        
        private System.DateTime intervallEndeField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference stromBelastungRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenBelastungsElement> belastungselementListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FaktorenAuto {
            get {
                return this.faktorenAutoField;
            }
            set {
                System.Object temp = this.faktorenAutoField;
                this.faktorenAutoField = value;
                this.change("FaktorenAuto", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Intervall_min {
            get {
                return this.intervall_minField;
            }
            set {
                System.Object temp = this.intervall_minField;
                this.intervall_minField = value;
                this.change("Intervall_min", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime IntervallBeginn {
            get {
                return this.intervallBeginnField;
            }
            set {
                System.Object temp = this.intervallBeginnField;
                this.intervallBeginnField = value;
                this.change("IntervallBeginn", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime IntervallEnde {
            get {
                return this.intervallEndeField;
            }
            set {
                System.Object temp = this.intervallEndeField;
                this.intervallEndeField = value;
                this.change("IntervallEnde", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Knoten", ObjectTypeName="Strombelastung")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference StromBelastungRef {
            get {
                return this.stromBelastungRefField;
            }
            set {
                System.Object temp = this.stromBelastungRefField;
                this.stromBelastungRefField = value;
                this.change("StromBelastungRef", temp, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenBelastungsElement> BelastungselementList {
            get {
                if ((this.belastungselementListField == null)) {
                    this.belastungselementListField = new com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenBelastungsElement>();
                    this.change("BelastungselementList", null, this.belastungselementListField);
                }

                return this.belastungselementListField;
            }
            set {
                System.Object temp = this.belastungselementListField;
                this.belastungselementListField = value;
                this.change("BelastungselementList", temp, value);
            }
        }

        /// <summary>
        /// This Method provide a "very fast" copy mechanism including children and child references of a FahrstreifenBelastung object.
        /// It is a complete deep copy procedure.  If element-level is activated
        /// you have to set the pRef on order to generate the correct reference
        /// for every object which is copy.
        /// </summary>
        /// <param name="source">source FahrstreifenBelastung object</param>
        /// <param name="target">target FahrstreifenBelastung object</param>
        /// <param name="pRef">element reference (if element-level is activated) for target object</param>
        public static void FastCopy(FahrstreifenBelastung source, FahrstreifenBelastung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // GerConfigObject
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);

            // attributes
            target.FaktorenAuto = source.FaktorenAuto;

            // attributes
            target.Intervall_min = source.Intervall_min;

            // attributes
            target.IntervallBeginn = source.IntervallBeginn;

            // attributes
            target.IntervallEnde = source.IntervallEnde;

            // StromBelastungRef
            if ((source.StromBelastungRef != null)) {
                target.StromBelastungRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.StromBelastungRef.FastCopy()));
            }

            // BelastungselementList
            if ((source.BelastungselementList != null)) {
                foreach (FahrstreifenBelastungsElement item in source.BelastungselementList) {
                    target.BelastungselementList.Add((FahrstreifenBelastungsElement)item.FastCopy(pRef));
                }
            }

            // pRef
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Sie ist fuer die Erstellung eines vollstaendigen
        /// Kopie des Objektes zustaendig.
        /// </remarks>
        public override object FastCopy() {
			// The parameterless overload passes the object's own pRef, so the copy keeps that
			// reference for its children; the other overload lets the caller give the copy a new
			// one.
			FahrstreifenBelastung targetClass = new FahrstreifenBelastung();
			
            // FahrstreifenBelastung
            FastCopy(this, targetClass, this.pRef);
			
            return targetClass;
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Sie ist fuer die Erstellung eines vollstaendigen
        /// Kopie des Objektes zustaendig.
        /// </remarks>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			FahrstreifenBelastung targetClass = new FahrstreifenBelastung();
			
            // FahrstreifenBelastung
            FastCopy(this, targetClass, pRef);
			
            return targetClass;
        }
        
        public override string getPrefix() {
            // The prefix comes from the localisation table, so its text can differ between
            // languages, unlike the fixed "FS" used for lanes.
            return com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_FahrstreifenBelastung");
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.FaktorenAuto = false;
            // An empty Nullable leaves the interval length unset (null), not 0.
            this.Intervall_min = new System.Nullable<int>();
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
            base.initialize();
            // Both interval bounds become DateTime.MinValue; no real interval is set until the
            // caller assigns one.
            this.IntervallBeginn = new System.DateTime();
            this.IntervallEnde = new System.DateTime();
        }
    }
}
