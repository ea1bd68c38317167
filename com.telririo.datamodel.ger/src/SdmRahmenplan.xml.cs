/*
 * SdmRahmenplan combines three ZeitMitBeschreibung values (Azp, Ezp, Gsp), an optional Tu_100ms,
 * an SpRef reference to a Signalprogramm, and three lazily created lists of SdmRahmenZusatz,
 * SdmRpBereich and SdmSgBereich entries. All setters and lazy list getters pass the property name,
 * old value and new value to change. FastCopy builds a deep copy: the nested ZeitMitBeschreibung
 * values and the list entries receive the pRef argument, SpRef is copied without it, and the
 * source's own pRef is copied last. setDefaultAttributeValues leaves Tu_100ms without a value,
 * which the nullable XML element writes as nil.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using System.Xml.Serialization;
    
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]    
    public class SdmRahmenplan : GerConfigObject {
        private ZeitMitBeschreibung azpField;
        private ZeitMitBeschreibung ezpField;
        private ZeitMitBeschreibung gspField;
        /// <summary>
        /// Nullable so that a missing value can be told apart from 0; with IsNullable on its
        /// XmlElement, XmlSerializer writes null as an element marked xsi:nil instead of leaving
        /// the element out.
        /// </summary>
        private System.Nullable<Int32> tu_100msField;
        /// <summary>
        /// The ReferenceTargetType attribute on SpRef names KnotenVv and Signalprogramm as the
        /// target of this reference.
        /// </summary>
        private GerConfigObjectReference spRefField;
        private GerBasicList<SdmRahmenZusatz> rahmenZusatzListField;
        private GerBasicList<SdmRpBereich> rpBereichListField;
        private GerBasicList<SdmSgBereich> sgBereichListField;
        
        /// <summary>
        /// Azp, Ezp and Gsp are not created lazily and may be null until set.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZeitMitBeschreibung Azp {
            get {
                return this.azpField;
            }
            set {
                object oldValue = this.azpField;
                this.azpField = value;
                this.change("Azp", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZeitMitBeschreibung Ezp {
            get {
                return this.ezpField;
            }
            set {
                object oldValue = this.ezpField;
                this.ezpField = value;
                this.change("Ezp", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZeitMitBeschreibung Gsp {
            get {
                return this.gspField;
            }
            set {
                object oldValue = this.gspField;
                this.gspField = value;
                this.change("Gsp", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<Int32> Tu_100ms {
            get {
                return this.tu_100msField;
            }
            set {
                // Boxing a Nullable<Int32> without a value yields null, so change receives null as
                // the old value when Tu_100ms was unset.
                object oldValue = this.tu_100msField;
                this.tu_100msField = value;
                this.change("Tu_100ms", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        public GerConfigObjectReference SpRef {
            get {
                return this.spRefField;
            }
            set {
                object oldValue = this.spRefField;
                this.spRefField = value;
                this.change("SpRef", oldValue, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SdmRahmenZusatz> RahmenZusatzList {
            get {
                if ((rahmenZusatzListField == null)) {
                    this.rahmenZusatzListField = new GerBasicList<SdmRahmenZusatz>();
                    this.change("RahmenZusatzList", null, this.rahmenZusatzListField);
                }
                return this.rahmenZusatzListField;
            }
            set {
                object oldValue = this.rahmenZusatzListField;
                this.rahmenZusatzListField = value;
                this.change("RahmenZusatzList", oldValue, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SdmRpBereich> RpBereichList {
            get {
                if ((rpBereichListField == null)) {
                    this.rpBereichListField = new GerBasicList<SdmRpBereich>();
                    this.change("RpBereichList", null, this.rpBereichListField);
                }
                return this.rpBereichListField;
            }
            set {
                object oldValue = this.rpBereichListField;
                this.rpBereichListField = value;
                this.change("RpBereichList", oldValue, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SdmSgBereich> SgBereichList {
            get {
                if ((sgBereichListField == null)) {
                    this.sgBereichListField = new GerBasicList<SdmSgBereich>();
                    this.change("SgBereichList", null, this.sgBereichListField);
                }
                return this.sgBereichListField;
            }
            set {
                object oldValue = this.sgBereichListField;
                this.sgBereichListField = value;
                this.change("SgBereichList", oldValue, value);
            }
        }

        /// <summary>
        /// Nested objects are copied only when present; a null in the source leaves the target's
        /// property unchanged instead of setting it to null.
        /// </summary>
        public static void FastCopy(SdmRahmenplan source, SdmRahmenplan target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            
            if (source.Azp != null) {
                target.Azp = (ZeitMitBeschreibung) source.Azp.FastCopy(pRef);
             }
            
            if (source.Ezp != null) {
                target.Ezp = (ZeitMitBeschreibung) source.Ezp.FastCopy(pRef);
             }
            
            if (source.Gsp != null) {
                target.Gsp = (ZeitMitBeschreibung) source.Gsp.FastCopy(pRef);
             }
            
            // The nullable is copied as a value, so a missing Tu_100ms stays missing in the copy.
            target.Tu_100ms = source.Tu_100ms;
            
            // SpRef is copied with its parameterless FastCopy, so the pRef argument does not reach
            // the reference copy.
            if (source.SpRef != null)
                target.SpRef = (GerConfigObjectReference) source.SpRef.FastCopy();
            
            // Reading each list through its getter creates it on the source when missing, so these
            // three checks always pass; copies are appended to the target lists in source order.
            if (source.RahmenZusatzList != null) {
                foreach (SdmRahmenZusatz elem in source.RahmenZusatzList) {
                    target.RahmenZusatzList.Add((SdmRahmenZusatz) elem.FastCopy(pRef));
                 }
            }
            
            if (source.RpBereichList != null) {
                foreach (SdmRpBereich elem in source.RpBereichList) {
                    target.RpBereichList.Add((SdmRpBereich) elem.FastCopy(pRef));
                 }
            }
            
            if (source.SgBereichList != null) {
                foreach (SdmSgBereich elem in source.SgBereichList) {
                    target.SgBereichList.Add((SdmSgBereich) elem.FastCopy(pRef));
                 }
            }

            // Only the source's own pRef is copied, and only when a pRef argument was given and
            // the source has one.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();

        }         

        /// <summary>
        /// Uses the object's own pRef, which is then passed to every nested ZeitMitBeschreibung and
        /// list entry copy.
        /// </summary>
        public override System.Object FastCopy() {
            SdmRahmenplan target = new SdmRahmenplan();       
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override System.Object FastCopy(GerConfigElementReference pRef) {
            SdmRahmenplan target = new SdmRahmenplan();       
            FastCopy(this, target, pRef);
            return target;        
        }        
        
       
        /// <summary>
        /// Returns NlsTranslate's result for the key Prefix_SdmRahmenplan.
        /// </summary>
        public override string getPrefix() {
            return SdmRahmenplan.NlsTranslate("Prefix_"+"SdmRahmenplan");
        }        

        /// <summary>
        /// new Nullable&lt;Int32&gt;() has no value, so after the base defaults Tu_100ms is null,
        /// is reported through change and serializes as a nil element; the other properties are
        /// left to the base defaults.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Tu_100ms = new System.Nullable<Int32>();
        }  


        public override void initialize() {
            base.initialize();
        }        
               
    }
}
