/*
 * Sdm holds one optional SdmVersorgung and two lazily created lists, SdmRahmenplanList and
 * SdmTabelleList, serialized as unqualified XML in the ger namespace. The setters and the lazy
 * list getters report each change to change with the property name, old value and new value.
 * FastCopy copies the base part, then deep-copies the SdmVersorgung and every list entry with the
 * pRef passed in, and finally copies the source's own pRef. The two creation helpers build a new
 * SdmVersorgung, give it a copy of an element reference and then call its initialize. They differ
 * in whether an existing SdmVersorgung is replaced.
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
    public class Sdm : GerBasicObject {
        /// <summary>
        /// Not created lazily; it stays null until set directly or by one of the two helpers below.
        /// </summary>
        private SdmVersorgung sdmVersorgungField;
        
        private GerConfigObjectList<SdmRahmenplan> sdmRahmenplanListField;
        
        private GerConfigObjectList<SdmTabelle> sdmTabelleListField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SdmVersorgung SdmVersorgung {
            get {
                return this.sdmVersorgungField;
            }
            set {
                object oldValue = this.sdmVersorgungField;
                this.sdmVersorgungField = value;
                this.change("SdmVersorgung", oldValue, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SdmRahmenplan> SdmRahmenplanList {
            get {
                if ((sdmRahmenplanListField == null)) {
                    this.sdmRahmenplanListField = new GerConfigObjectList<SdmRahmenplan>();
                    this.change("SdmRahmenplanList", null, this.sdmRahmenplanListField);
                }
                return this.sdmRahmenplanListField;
            }
            set {
                object oldValue = this.sdmRahmenplanListField;
                this.sdmRahmenplanListField = value;
                this.change("SdmRahmenplanList", oldValue, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SdmTabelle> SdmTabelleList {
            get {
                if ((sdmTabelleListField == null)) {
                    this.sdmTabelleListField = new GerConfigObjectList<SdmTabelle>();
                    this.change("SdmTabelleList", null, this.sdmTabelleListField);
                }
                return this.sdmTabelleListField;
            }
            set {
                object oldValue = this.sdmTabelleListField;
                this.sdmTabelleListField = value;
                this.change("SdmTabelleList", oldValue, value);
            }
        }

        public static void FastCopy(Sdm source, Sdm target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            
            // SdmVersorgung is copied only when present, so a null in the source leaves the
            // target's value untouched.
            if (source.SdmVersorgung != null) {
                target.SdmVersorgung = (SdmVersorgung) source.SdmVersorgung.FastCopy(pRef);
             }
            
            // Both list getters create their list on first read, so these checks always pass and
            // reading them creates empty lists on the source when missing; copies are appended to
            // the target's lists in source order.
            if (source.SdmRahmenplanList != null) {
                foreach (SdmRahmenplan elem in source.SdmRahmenplanList) {
                    target.SdmRahmenplanList.Add((SdmRahmenplan) elem.FastCopy(pRef));
                 }
            }
            
            if (source.SdmTabelleList != null) {
                foreach (SdmTabelle elem in source.SdmTabelleList) {
                    target.SdmTabelleList.Add((SdmTabelle) elem.FastCopy(pRef));
                 }
            }
        
            // Only the source's own pRef is copied, and only when a pRef argument was given and
            // the source has one.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();        

        }         

        public override System.Object FastCopy() {
            Sdm target = new Sdm();       
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override System.Object FastCopy(GerConfigElementReference pRef) {
            Sdm target = new Sdm();       
            FastCopy(this, target, pRef);
            return target;        
        }                   
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }        
            
        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Runs the base initialization and then always replaces SdmVersorgung with a new one,
        /// discarding any existing one. pRef must not be null because Copy is called on it. The
        /// copy is assigned before SdmVersorgung.initialize runs, so that call already sees pRef
        /// set.
        /// </summary>
        public void initialize(GerConfigElementReference pRef) {
            // call alle BasisObjekte initialisierung
            this.initialize();
            this.SdmVersorgung = new SdmVersorgung();
            this.SdmVersorgung.pRef = pRef.Copy();
            this.SdmVersorgung.initialize();
		}

        /// <summary>
        /// Unlike initialize(pRef), this keeps an existing SdmVersorgung. When it creates one, it
        /// copies this object's own pRef, so that pRef must be set before the call.
        /// </summary>
        public void createSdmVersorgungIfNotExists() {
            if (this.SdmVersorgung == null) {
                this.SdmVersorgung = new SdmVersorgung();
                this.SdmVersorgung.pRef = this.pRef.Copy();
                this.SdmVersorgung.initialize();
            }
		}		
    }
}
