/*
 * Holds one set of nullable numeric values, a remark, a reference to a Fahrstreifen and a list of
 * FahrstreifenStromElement children, all serialized by XmlSerializer in the ger namespace.
 * Instances sit in FahrstreifenBelastung.BelastungselementList, whose FastCopy copies each one
 * with its pRef. Each setter captures the old value and passes name, old and new value to
 * change(), and the StromElemente getter creates its list on first read. The static
 * FastCopy(source, target, pRef) copies field by field, and the two instance FastCopy overloads
 * only create a new object and delegate to it. setDefaultAttributeValues resets the nine nullable
 * values to null and the remark to an empty string.
 */
namespace com.telririo.datamodel.ger {
    /// <summary>
    /// XmlRoot with IsNullable lets a null instance serialized as the root be written as an xsi:nil
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FahrstreifenBelastungsElement : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// The element has no IsNullable, so XmlSerializer leaves it out when the string is null.
        /// setDefaultAttributeValues sets an empty string instead.
        /// </summary>
        private string bemerkungField;
        
        /// <summary>
        /// The element carries IsNullable, so a null value is written as an xsi:nil element rather
        /// than left out. The nullable fields below behave the same way.
        /// </summary>
        private System.Nullable<int> abflussBeiRotField;
        
        /// <summary>
        /// Starts as null and is set back to null by setDefaultAttributeValues.
        /// </summary>
        private System.Nullable<double> bField;
        
        private System.Nullable<double> bsField;
        
        /// <summary>
        /// A reference, not an owned child. Its ReferenceTargetType allows only Fahrstreifen
        /// objects under KnotenGv, and setDefaultAttributeValues does not touch it.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference fahrstreifenRefField;
        
        /// <summary>
        /// Like the other nullable doubles here, FastCopy copies it by plain assignment.
        /// </summary>
        private System.Nullable<double> gGewField;
        
        private System.Nullable<double> qMassgField;
        
        private System.Nullable<double> qsField;
        
        private System.Nullable<double> qsMassgField;
        
        /// <summary>
        /// An int, unlike Qs and QsMassg, so only whole numbers can be stored.
        /// </summary>
        private System.Nullable<int> qsStandardField;
        
        private System.Nullable<double> saettGradField;
        
        /// <summary>
        /// Created lazily by the StromElemente getter. initialize does not create it, so it stays
        /// null until first read or assignment.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenStromElement> stromElementeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bemerkung {
            get {
                return this.bemerkungField;
            }
            set {
                // The previous value is captured before the overwrite so change() gets both. For a
                // string it is simply the previous reference.
                System.Object temp = this.bemerkungField;
                this.bemerkungField = value;
                this.change("Bemerkung", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> AbflussBeiRot {
            get {
                return this.abflussBeiRotField;
            }
            set {
                // An empty Nullable boxes to null, so setting 3 on an unset AbflussBeiRot reports
                // ("AbflussBeiRot", null, 3).
                System.Object temp = this.abflussBeiRotField;
                this.abflussBeiRotField = value;
                this.change("AbflussBeiRot", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> B {
            get {
                return this.bField;
            }
            set {
                // No comparison is made, so every assignment reaches change(), even one that
                // repeats the current value.
                System.Object temp = this.bField;
                this.bField = value;
                this.change("B", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Bs {
            get {
                return this.bsField;
            }
            set {
                System.Object temp = this.bsField;
                this.bsField = value;
                this.change("Bs", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="KnotenGv", ObjectTypeName="Fahrstreifen")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference FahrstreifenRef {
            get {
                return this.fahrstreifenRefField;
            }
            set {
                System.Object temp = this.fahrstreifenRefField;
                this.fahrstreifenRefField = value;
                this.change("FahrstreifenRef", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> GGew {
            get {
                return this.gGewField;
            }
            set {
                System.Object temp = this.gGewField;
                this.gGewField = value;
                this.change("GGew", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> QMassg {
            get {
                return this.qMassgField;
            }
            set {
                System.Object temp = this.qMassgField;
                this.qMassgField = value;
                this.change("QMassg", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Qs {
            get {
                return this.qsField;
            }
            set {
                System.Object temp = this.qsField;
                this.qsField = value;
                this.change("Qs", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> QsMassg {
            get {
                return this.qsMassgField;
            }
            set {
                System.Object temp = this.qsMassgField;
                this.qsMassgField = value;
                this.change("QsMassg", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> QsStandard {
            get {
                return this.qsStandardField;
            }
            set {
                System.Object temp = this.qsStandardField;
                this.qsStandardField = value;
                this.change("QsStandard", temp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> SaettGrad {
            get {
                return this.saettGradField;
            }
            set {
                System.Object temp = this.saettGradField;
                this.saettGradField = value;
                this.change("SaettGrad", temp, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenStromElement> StromElemente {
            get {
                // Creating the list on first read is reported as a change from null to the new
                // empty list. So merely reading StromElemente on an object whose field is unset
                // triggers change().
                if ((this.stromElementeField == null)) {
                    this.stromElementeField = new com.telririo.configfwk.datamodel.GerBasicList<FahrstreifenStromElement>();
                    this.change("StromElemente", null, this.stromElementeField);
                }

                return this.stromElementeField;
            }
            set {
                System.Object temp = this.stromElementeField;
                this.stromElementeField = value;
                this.change("StromElemente", temp, value);
            }
        }

        /// <summary>
        /// This Method provide a "very fast" copy mechanism including children and child references of a FahrstreifenBelastungsElement object.
        /// It is a complete deep copy procedure.  If element-level is activated
        /// you have to set the pRef on order to generate the correct reference
        /// for every object which is copy.
        /// </summary>
        /// <param name="source">source FahrstreifenBelastungsElement object</param>
        /// <param name="target">target FahrstreifenBelastungsElement object</param>
        /// <param name="pRef">element reference (if element-level is activated) for target object</param>
        public static void FastCopy(FahrstreifenBelastungsElement source, FahrstreifenBelastungsElement target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // GerBasicObject
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);

            // attributes
            target.Bemerkung = source.Bemerkung;

            // attributes
            target.AbflussBeiRot = source.AbflussBeiRot;

            // attributes
            target.B = source.B;

            // attributes
            target.Bs = source.Bs;

            // FahrstreifenRef
            if ((source.FahrstreifenRef != null)) {
                // The target receives the object returned by the reference's own parameterless
                // FastCopy, not the source's instance. A null reference on the source leaves the
                // target's FahrstreifenRef as it was.
                target.FahrstreifenRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.FahrstreifenRef.FastCopy()));
            }

            // attributes
            target.GGew = source.GGew;

            // attributes
            target.QMassg = source.QMassg;

            // attributes
            target.Qs = source.Qs;

            // attributes
            target.QsMassg = source.QsMassg;

            // attributes
            target.QsStandard = source.QsStandard;

            // attributes
            target.SaettGrad = source.SaettGrad;

            // StromElemente
            if ((source.StromElemente != null)) {
                // Children are copied with the caller's pRef and appended, so entries already in
                // the target's list stay ahead of the copies.
                foreach (FahrstreifenStromElement item in source.StromElemente) {
                    target.StromElemente.Add((FahrstreifenStromElement)item.FastCopy(pRef));
                }
            }

            // pRef
            if (((pRef != null) 
                        && (source.pRef != null))) {
                // Runs only when both the pRef argument and the source's pRef are non-null. It
                // then copies the source's pRef rather than the argument.
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Sie ist fuer die Erstellung eines vollstaendigen
        /// Kopie des Objektes zustaendig.
        /// </remarks>
        public override object FastCopy() {
			// Passes the object's own pRef. The pRef step in the static FastCopy therefore runs
			// whenever this object has one, and the same value reaches every StromElemente child.
			FahrstreifenBelastungsElement targetClass = new FahrstreifenBelastungsElement();
			
            // FahrstreifenBelastungsElement
            FastCopy(this, targetClass, this.pRef);
			
            // Returned as object, so callers cast, as FahrstreifenBelastung.FastCopy does for its
            // list entries.
            return targetClass;
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Sie ist fuer die Erstellung eines vollstaendigen
        /// Kopie des Objektes zustaendig.
        /// </remarks>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			// Same as FastCopy() except that the caller's pRef gates the pRef copy and is handed
			// to every child.
			FahrstreifenBelastungsElement targetClass = new FahrstreifenBelastungsElement();
			
            // FahrstreifenBelastungsElement
            FastCopy(this, targetClass, pRef);
			
            return targetClass;
        }

        public override void setDefaultAttributeValues() {
            // Base defaults first. Each reset then goes through its setter, so every one reaches
            // change() with the old and new value.
            base.setDefaultAttributeValues();
            this.Bemerkung = "";
            // new Nullable<int>() has no value, so this sets AbflussBeiRot to null. The nullable
            // doubles below are cleared the same way.
            this.AbflussBeiRot = new System.Nullable<int>();
            this.B = new System.Nullable<double>();
            this.Bs = new System.Nullable<double>();
            this.GGew = new System.Nullable<double>();
            this.QMassg = new System.Nullable<double>();
            this.Qs = new System.Nullable<double>();
            this.QsMassg = new System.Nullable<double>();
            this.QsStandard = new System.Nullable<int>();
            this.SaettGrad = new System.Nullable<double>();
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
            // Only the base initialization runs, so no FahrstreifenStromElement is created.
            // FahrstreifenAbstractLink.initialize, by contrast, adds a child.
            base.initialize();
        }
    }
}
