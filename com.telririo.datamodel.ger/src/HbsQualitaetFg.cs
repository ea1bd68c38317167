/*
 * Holds the nullable numbers P, Tf_100ms, TFuss, TVor, Wartezeit and MaxWartezeit, the text Qsv
 * and the reference SgRef as one object in the ger XML namespace, built on GerBasicObject. Each
 * property setter stores its value and then passes the property name, the old value and the new
 * value to the inherited change method. FastCopy lets the base class copy its part first and then
 * sets each property through those setters, cloning SgRef. setDefaultAttributeValues likewise runs
 * the base reset before its own. Warning CS1591 for missing documentation is off until the restore
 * at the end.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://traffic.example/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://traffic.example/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HbsQualitaetFg : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private System.Nullable<int> pField;
        
        private string qsvField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;
        
        private System.Nullable<int> tf_100msField;
        
        private System.Nullable<int> tFussField;
        
        private System.Nullable<int> tVorField;
        
        private System.Nullable<double> wartezeitField;
        
        private System.Nullable<int> maxWartezeitField;
        
        /// <summary>
        /// IsNullable=true makes the serializer write an element marked xsi:nil when P has no
        /// value, instead of leaving the element out. Unqualified keeps the element name out of the
        /// ger namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> P {
            get {
                return this.pField;
            }
            set {
                // Boxing an empty Nullable gives null, so change receives null rather than an
                // empty Nullable. There is no equality check, so setting P to its current value
                // still calls change. Because change runs after the field is written, it already
                // reads the new value.
                object oldval = this.pField;
                this.pField = value;
                change("P", oldval, value);
            }
        }
        
        /// <summary>
        /// Qsv has no IsNullable, so a null Qsv is left out of the XML, while the Nullable
        /// properties are written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Qsv {
            get {
                return this.qsvField;
            }
            set {
                object oldval = this.qsvField;
                this.qsvField = value;
                change("Qsv", oldval, value);
            }
        }
        
        /// <summary>
        /// The setter keeps the very reference instance it is given, so the caller and this object
        /// share it; only FastCopy makes a separate instance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName = @"KnotenGv", ObjectTypeName = @"Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object oldval = this.sgRefField;
                this.sgRefField = value;
                change("SgRef", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Tf_100ms {
            get {
                return this.tf_100msField;
            }
            set {
                object oldval = this.tf_100msField;
                this.tf_100msField = value;
                change("Tf_100ms", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> TFuss {
            get {
                return this.tFussField;
            }
            set {
                object oldval = this.tFussField;
                this.tFussField = value;
                change("TFuss", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> TVor {
            get {
                return this.tVorField;
            }
            set {
                object oldval = this.tVorField;
                this.tVorField = value;
                change("TVor", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Wartezeit {
            get {
                return this.wartezeitField;
            }
            set {
                object oldval = this.wartezeitField;
                this.wartezeitField = value;
                change("Wartezeit", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MaxWartezeit {
            get {
                return this.maxWartezeitField;
            }
            set {
                object oldval = this.maxWartezeitField;
                this.maxWartezeitField = value;
                change("MaxWartezeit", oldval, value);
            }
        }
        
        /// <summary>
        /// Every property is set through its setter, so the target gets one change call per copied
        /// property: eight when SgRef is set, seven when it is null. Nullable and string values are
        /// plain assignments, and SgRef is cloned. If source.SgRef is null, target.SgRef is not
        /// assigned and keeps its previous reference, which is null on a new instance. The closing
        /// pRef step copies source.pRef, not the argument; the argument only decides whether that
        /// step runs.
        /// </summary>
        public static void FastCopy(HbsQualitaetFg source, HbsQualitaetFg target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
             com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
             target.P = source.P;
             target.Qsv = source.Qsv;
             if (source.SgRef != null) {
                target.SgRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SgRef.FastCopy()));
             }
             target.Tf_100ms = source.Tf_100ms;
             target.TFuss = source.TFuss;
             target.TVor = source.TVor;
             target.Wartezeit = source.Wartezeit;
             target.MaxWartezeit = source.MaxWartezeit;
             //only copy pRef if one was given as parameter
             if (pRef !=  null && source.pRef !=  null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
 
        }
 
        public override object FastCopy() {
            HbsQualitaetFg target = new HbsQualitaetFg();
            FastCopy(this, target, this.pRef);
            return target;
        }
 
        /// <summary>
        /// With a null pRef the static FastCopy skips its pRef step, so this class gives the clone
        /// no copy of this object's pRef. FastCopy() instead passes this.pRef, which makes that
        /// copy whenever pRef is set.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            HbsQualitaetFg target = new HbsQualitaetFg();
            FastCopy(this, target, pRef);
            return target;
        }
 
        /// <summary>
        /// set all attributes to their default values
        /// </summary>
        public override void setDefaultAttributeValues() {
            // Each of the seven assignments below calls change. Qsv becomes an empty string rather
            // than null, so it still appears in the XML. SgRef is not reset and keeps its
            // reference.
            base.setDefaultAttributeValues();
            P = default(System.Nullable<int>);
            Qsv = "";
            Tf_100ms = default(System.Nullable<int>);
            TFuss = default(System.Nullable<int>);
            TVor = default(System.Nullable<int>);
            Wartezeit = default(System.Nullable<double>);
            MaxWartezeit = default(System.Nullable<int>);
        }
 
        /// <summary>
        /// initializes local fields with default values (excepting basic and meta attributes)
        /// </summary>
        public override void initialize() {
            // This override sets no field of this class itself.
            base.initialize();
        }
    }
}
#pragma warning restore 1591
