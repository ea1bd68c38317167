#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    
    /// <summary>
    /// XmlRoot with IsNullable=true lets a null instance be written as a root element marked
    /// xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://traffic.example/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://traffic.example/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HbsQualitaetKfz : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// Copying and resetting in this class go through the properties rather than these fields,
        /// so every change they make reaches change. A Nullable with no value corresponds to an
        /// element that is nil in the XML.
        /// </summary>
        private System.Nullable<double> cField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference fsRefField;
        
        private System.Nullable<double> gField;
        
        private System.Nullable<int> hField;
        
        private System.Nullable<double> lStauField;
        
        private System.Nullable<double> mField;
        
        private System.Nullable<double> ncField;
        
        private System.Nullable<double> ngeField;
        
        private System.Nullable<double> nhField;
        
        private System.Nullable<double> nreField;
        
        private System.Nullable<int> qField;
        
        private System.Nullable<int> qsField;
        
        private string qsvField;
        
        private System.Nullable<int> sField;
        
        private System.Nullable<double> tbField;
        
        private System.Nullable<int> tf_100msField;
        
        private System.Nullable<double> tfAnteilField;
        
        private System.Nullable<int> tfErfField;
        
        private System.Nullable<int> ts_100msField;
        
        private System.Nullable<double> wartezeitField;
        
        /// <summary>
        /// C and the other double properties are read and written as xs:double, which also accepts
        /// INF and NaN. IsNullable=true turns a missing value into an xsi:nil element instead of
        /// dropping it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> C {
            get {
                return this.cField;
            }
            set {
                // Boxing an empty Nullable yields null, so change sees null as the old value,
                // while a set value is boxed as a plain double. The setter never compares old and
                // new, so writing the same value again still calls change.
                object oldval = this.cField;
                this.cField = value;
                change("C", oldval, value);
            }
        }
        
        /// <summary>
        /// ReferenceTargetType names KnotenGv and Fahrstreifen as the target of FsRef. The setter
        /// stores the given instance itself, so the caller and this object hold the same reference
        /// object; FastCopy is what produces a separate one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName = @"KnotenGv", ObjectTypeName = @"Fahrstreifen")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference FsRef {
            get {
                return this.fsRefField;
            }
            set {
                object oldval = this.fsRefField;
                this.fsRefField = value;
                change("FsRef", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> G {
            get {
                return this.gField;
            }
            set {
                object oldval = this.gField;
                this.gField = value;
                change("G", oldval, value);
            }
        }
        
        /// <summary>
        /// H, like Q, Qs, S, TfErf, Tf_100ms and Ts_100ms, is a Nullable&lt;int&gt;, so XML text
        /// that is not a whole number makes deserialization fail instead of being rounded.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> H {
            get {
                return this.hField;
            }
            set {
                object oldval = this.hField;
                this.hField = value;
                change("H", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> LStau {
            get {
                return this.lStauField;
            }
            set {
                object oldval = this.lStauField;
                this.lStauField = value;
                change("LStau", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> M {
            get {
                return this.mField;
            }
            set {
                object oldval = this.mField;
                this.mField = value;
                change("M", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Nc {
            get {
                return this.ncField;
            }
            set {
                object oldval = this.ncField;
                this.ncField = value;
                change("Nc", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Nge {
            get {
                return this.ngeField;
            }
            set {
                object oldval = this.ngeField;
                this.ngeField = value;
                change("Nge", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Nh {
            get {
                return this.nhField;
            }
            set {
                object oldval = this.nhField;
                this.nhField = value;
                change("Nh", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Nre {
            get {
                return this.nreField;
            }
            set {
                object oldval = this.nreField;
                this.nreField = value;
                change("Nre", oldval, value);
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Qs {
            get {
                return this.qsField;
            }
            set {
                object oldval = this.qsField;
                this.qsField = value;
                change("Qs", oldval, value);
            }
        }
        
        /// <summary>
        /// Qsv has no IsNullable, so a null value is left out of the XML. setDefaultAttributeValues
        /// sets it to an empty string, which is written as an empty element.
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
        public System.Nullable<int> S {
            get {
                return this.sField;
            }
            set {
                object oldval = this.sField;
                this.sField = value;
                change("S", oldval, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Tb {
            get {
                return this.tbField;
            }
            set {
                object oldval = this.tbField;
                this.tbField = value;
                change("Tb", oldval, value);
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
        public System.Nullable<int> TfErf {
            get {
                return this.tfErfField;
            }
            set {
                object oldval = this.tfErfField;
                this.tfErfField = value;
                change("TfErf", oldval, value);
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
        /// Copies source into target, with the base part first and then each property through its
        /// setter. The target therefore receives one change call per property: twenty when FsRef is
        /// set, nineteen when it is null. Values are assigned as they are, and FsRef is cloned
        /// through its own FastCopy and cast back. A null source.FsRef leaves target.FsRef as it
        /// was, which is null for a fresh target but an older reference when an existing target is
        /// reused. The closing pRef step clones source.pRef, not the argument, and runs only when
        /// both are non-null.
        /// </summary>
        public static void FastCopy(HbsQualitaetKfz source, HbsQualitaetKfz target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
             com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
             target.C = source.C;
             // The null check keeps FastCopy from being called on a missing reference. The cast is
             // needed because FastCopy returns object.
             if (source.FsRef != null) {
                target.FsRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.FsRef.FastCopy()));
             }
             target.G = source.G;
             target.H = source.H;
             target.LStau = source.LStau;
             target.M = source.M;
             target.Nc = source.Nc;
             target.Nge = source.Nge;
             target.Nh = source.Nh;
             target.Nre = source.Nre;
             target.Q = source.Q;
             target.Qs = source.Qs;
             target.Qsv = source.Qsv;
             target.S = source.S;
             target.Tb = source.Tb;
             target.Tf_100ms = source.Tf_100ms;
             target.TfAnteil = source.TfAnteil;
             target.TfErf = source.TfErf;
             target.Ts_100ms = source.Ts_100ms;
             target.Wartezeit = source.Wartezeit;
             //only copy pRef if one was given as parameter
             if (pRef !=  null && source.pRef !=  null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
 
        }
 
        /// <summary>
        /// Supplies this object's own pRef, so the clone receives a copy of pRef whenever it is
        /// set.
        /// </summary>
        public override object FastCopy() {
            HbsQualitaetKfz target = new HbsQualitaetKfz();
            FastCopy(this, target, this.pRef);
            return target;
        }
 
        /// <summary>
        /// Passing null keeps the static FastCopy from running its pRef step. A non-null argument
        /// only enables that step; the copied value still comes from this object's pRef.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            HbsQualitaetKfz target = new HbsQualitaetKfz();
            FastCopy(this, target, pRef);
            return target;
        }
 
        /// <summary>
        /// set all attributes to their default values
        /// </summary>
        public override void setDefaultAttributeValues() {
            // The base reset runs before these nineteen assignments, each of which calls change.
            // Nullable values end up empty and Qsv ends up as an empty string, while FsRef is not
            // reset. Example: an object with C = 2.5 and FsRef set ends with C empty and FsRef
            // unchanged.
            base.setDefaultAttributeValues();
            C = default(System.Nullable<double>);
            G = default(System.Nullable<double>);
            H = default(System.Nullable<int>);
            LStau = default(System.Nullable<double>);
            M = default(System.Nullable<double>);
            Nc = default(System.Nullable<double>);
            Nge = default(System.Nullable<double>);
            Nh = default(System.Nullable<double>);
            Nre = default(System.Nullable<double>);
            Q = default(System.Nullable<int>);
            Qs = default(System.Nullable<int>);
            Qsv = "";
            S = default(System.Nullable<int>);
            Tb = default(System.Nullable<double>);
            Tf_100ms = default(System.Nullable<int>);
            TfAnteil = default(System.Nullable<double>);
            TfErf = default(System.Nullable<int>);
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
