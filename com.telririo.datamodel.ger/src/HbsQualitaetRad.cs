/*
 * Holds Q, Sb, the text Qsv, the reference SgRef and the four nullable numbers Tf_100ms, TfAnteil,
 * Ts_100ms and Wartezeit for one object in the ger XML namespace, built on GerBasicObject. Each
 * setter writes its field and then reports the property name, the old value and the new value to
 * the inherited change method. Copying and resetting both go through these setters after the base
 * class has done its part. CS1591 is disabled for the file and restored at the end.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    
    /// <summary>
    /// IsNullable on XmlRoot lets a null instance be written as a root element marked xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://traffic.example/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://traffic.example/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HbsQualitaetRad : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// Copying and resetting in this class go through the properties rather than these fields,
        /// so each change they make reaches change. An empty Nullable corresponds to a nil element
        /// in the XML.
        /// </summary>
        private System.Nullable<int> qField;
        
        private string qsvField;
        
        private System.Nullable<double> sbField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;
        
        private System.Nullable<int> tf_100msField;
        
        private System.Nullable<double> tfAnteilField;
        
        private System.Nullable<int> ts_100msField;
        
        private System.Nullable<double> wartezeitField;
        
        /// <summary>
        /// Q is a Nullable&lt;int&gt; and Sb is a Nullable&lt;double&gt;. With IsNullable=true
        /// either one is written as xsi:nil when empty, and a non-integer in the XML makes reading
        /// Q fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Q {
            get {
                return this.qField;
            }
            set {
                object oldval = this.qField;
                this.qField = value;
                change("Q", oldval, value);
            }
        }
        
        /// <summary>
        /// There is no IsNullable here, so a null Qsv is omitted from the XML rather than written
        /// as nil.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Sb {
            get {
                return this.sbField;
            }
            set {
                // Boxing an empty Sb gives null for oldval, while a set value is boxed as a
                // double. No comparison is made before change is called.
                object oldval = this.sbField;
                this.sbField = value;
                change("Sb", oldval, value);
            }
        }
        
        /// <summary>
        /// ReferenceTargetType names KnotenGv and Signalgruppe for this reference. The setter keeps
        /// the caller's instance, and only FastCopy clones it.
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
        public System.Nullable<double> TfAnteil {
            get {
                return this.tfAnteilField;
            }
            set {
                object oldval = this.tfAnteilField;
                this.tfAnteilField = value;
                change("TfAnteil", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Ts_100ms {
            get {
                return this.ts_100msField;
            }
            set {
                object oldval = this.ts_100msField;
                this.ts_100msField = value;
                change("Ts_100ms", oldval, value);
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
        
        /// <summary>
        /// Copies the base part and then each property by setter, giving the target eight change
        /// calls when SgRef is set and seven when it is null. A null source.SgRef leaves
        /// target.SgRef unchanged. Example: copying a source with Q = 12 and Sb = 0.5 into a new
        /// target gives the target the same Q and Sb, each reported to change. The pRef step clones
        /// source.pRef, and only when the argument is also non-null.
        /// </summary>
        public static void FastCopy(HbsQualitaetRad source, HbsQualitaetRad target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
             com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
             target.Q = source.Q;
             target.Qsv = source.Qsv;
             target.Sb = source.Sb;
             if (source.SgRef != null) {
                target.SgRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SgRef.FastCopy()));
             }
             target.Tf_100ms = source.Tf_100ms;
             target.TfAnteil = source.TfAnteil;
             target.Ts_100ms = source.Ts_100ms;
             target.Wartezeit = source.Wartezeit;
             //only copy pRef if one was given as parameter
             if (pRef !=  null && source.pRef !=  null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
 
        }
 
        /// <summary>
        /// Passes this object's own pRef, so the clone gets a copy of pRef whenever one is set.
        /// </summary>
        public override object FastCopy() {
            HbsQualitaetRad target = new HbsQualitaetRad();
            FastCopy(this, target, this.pRef);
            return target;
        }
 
        /// <summary>
        /// A null argument skips the pRef step in the static FastCopy. A non-null argument only
        /// enables that step, and the copied value still comes from this object.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            HbsQualitaetRad target = new HbsQualitaetRad();
            FastCopy(this, target, pRef);
            return target;
        }
 
        /// <summary>
        /// set all attributes to their default values
        /// </summary>
        public override void setDefaultAttributeValues() {
            // The base reset runs first, then seven assignments each call change. Qsv becomes an
            // empty string rather than null, so it stays in the XML, and SgRef keeps its
            // reference.
            base.setDefaultAttributeValues();
            Q = default(System.Nullable<int>);
            Qsv = "";
            Sb = default(System.Nullable<double>);
            Tf_100ms = default(System.Nullable<int>);
            TfAnteil = default(System.Nullable<double>);
            Ts_100ms = default(System.Nullable<int>);
            Wartezeit = default(System.Nullable<double>);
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
