/*
 * SdmPseudoSG is a config object with a Bedeutung value and a lazily created list of
 * SdmSgZuordnung entries. The list getter never returns null: on first read it creates an empty
 * list and reports it through change with a null old value. FastCopy copies the base part, the
 * Bedeutung value and each list entry, passing the pRef argument to the entry copies. getPrefix
 * returns NlsTranslate's result for the key Prefix_SdmPseudoSG.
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
    public class SdmPseudoSG : GerConfigObject {
        
        private SdmBedeutung bedeutungField;
        
        private GerBasicList<SdmSgZuordnung> zuordnungListField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SdmBedeutung Bedeutung {
            get {
                return this.bedeutungField;
            }
            set {
                object oldValue = this.bedeutungField;
                this.bedeutungField = value;
                this.change("Bedeutung", oldValue, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SdmSgZuordnung> ZuordnungList {
            get {
                if ((zuordnungListField == null)) {
                    this.zuordnungListField = new GerBasicList<SdmSgZuordnung>();
                    // Reporting the new list through change means that the first read of
                    // ZuordnungList counts as a change.
                    this.change("ZuordnungList", null, this.zuordnungListField);
                }
                return this.zuordnungListField;
            }
            set {
                object oldValue = this.zuordnungListField;
                this.zuordnungListField = value;
                this.change("ZuordnungList", oldValue, value);
            }
        }

        public static void FastCopy(SdmPseudoSG source, SdmPseudoSG target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            
            target.Bedeutung = source.Bedeutung;
            
            // The getter makes this check always true, and reading it creates an empty list on the
            // source if none existed; copies are appended after anything the target's list already
            // holds.
            if (source.ZuordnungList != null) {
                foreach (SdmSgZuordnung elem in source.ZuordnungList) {
                    target.ZuordnungList.Add((SdmSgZuordnung) elem.FastCopy(pRef));
                 }
            }

            // Only the source's own pRef is copied, and only when a pRef argument was given and
            // the source has one.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
		
        }         

        public override System.Object FastCopy() {
            SdmPseudoSG target = new SdmPseudoSG();       
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override System.Object FastCopy(GerConfigElementReference pRef) {
            SdmPseudoSG target = new SdmPseudoSG();       
            FastCopy(this, target, pRef);
            return target;        
        }
		
        public override string getPrefix() {
            return SdmPseudoSG.NlsTranslate("Prefix_"+"SdmPseudoSG");
        }        
        
        /// <summary>
        /// Adds no defaults of its own: Bedeutung keeps whatever it held, and the list stays unset
        /// until its first read.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }        
            
        public override void initialize() {
            base.initialize();
        }        
        
    }
}
