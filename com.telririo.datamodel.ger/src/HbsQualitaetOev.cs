/*
 * Holds the text Qsv, the reference SgRef and the five nullable numbers Taz, Tf_100ms, TfAnteil,
 * Ts_100ms and Wartezeit for one object in the ger XML namespace, built on GerBasicObject. Every
 * setter writes its field and then reports the property name, the old value and the new value to
 * the inherited change method. FastCopy and setDefaultAttributeValues go through the same setters
 * after letting the base class act first. Warning CS1591 for missing documentation is off until
 * the restore at the end.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://traffic.example/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://traffic.example/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HbsQualitaetOev : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private string qsvField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;
        
        private System.Nullable<int> tazField;
        
        private System.Nullable<int> tf_100msField;
        
        private System.Nullable<double> tfAnteilField;
        
        private System.Nullable<int> ts_100msField;
        
        private System.Nullable<double> wartezeitField;
        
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
        /// ReferenceTargetType names KnotenGv and Signalgruppe as the target. The setter keeps the
        /// given instance rather than a copy, so the caller shares it with this object.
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
        
        /// <summary>
        /// Taz is a Nullable&lt;int&gt;, while TfAnteil and Wartezeit are doubles. With
        /// IsNullable=true an empty Taz is written as an xsi:nil element instead of being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Taz {
            get {
                return this.tazField;
            }
            set {
                // oldval is null when Taz had no value, because an empty Nullable boxes to null.
                // change is called even if the value is the same as before.
                object oldval = this.tazField;
                this.tazField = value;
                change("Taz", oldval, value);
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
        /// Copies the base part first and then the properties through their setters, so a full copy
        /// gives the target seven change calls, or six when SgRef is null. SgRef is cloned, while a
        /// null source.SgRef leaves the target's own SgRef unchanged. The closing pRef step copies
        /// source.pRef only when both it and the argument are non-null.
        /// </summary>
        public static void FastCopy(HbsQualitaetOev source, HbsQualitaetOev target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
             com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
             target.Qsv = source.Qsv;
             if (source.SgRef != null) {
                target.SgRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SgRef.FastCopy()));
             }
             target.Taz = source.Taz;
             target.Tf_100ms = source.Tf_100ms;
             target.TfAnteil = source.TfAnteil;
             target.Ts_100ms = source.Ts_100ms;
             target.Wartezeit = source.Wartezeit;
             //only copy pRef if one was given as parameter
             if (pRef !=  null && source.pRef !=  null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
 
        }
 
        /// <summary>
        /// Uses this object's pRef, so a set pRef is copied into the clone.
        /// </summary>
        public override object FastCopy() {
            HbsQualitaetOev target = new HbsQualitaetOev();
            FastCopy(this, target, this.pRef);
            return target;
        }
 
        /// <summary>
        /// Passing null skips the pRef step in the static FastCopy, so this class then adds no pRef
        /// copy to the clone.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            HbsQualitaetOev target = new HbsQualitaetOev();
            FastCopy(this, target, pRef);
            return target;
        }
 
        /// <summary>
        /// set all attributes to their default values
        /// </summary>
        public override void setDefaultAttributeValues() {
            // After the base reset, six properties are cleared, each with a change call: Qsv
            // becomes an empty string and the rest become empty. SgRef keeps its reference.
            base.setDefaultAttributeValues();
            Qsv = "";
            Taz = default(System.Nullable<int>);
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
