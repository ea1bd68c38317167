/*
 * Holds a list of SchwellwertSgZustandsdauer entries on top of AbstractSchwellwertsatz and copies
 * it entry by entry. The SchwellwertList getter creates an empty list on first read, so callers
 * never see null. FastCopy runs the base copy and then appends a copy of each source entry to the
 * target's list. setDefaultAttributeValues sets Oitd to SchwellwertSgZustandsdauer.OITD_QK_DAUER,
 * tying the set to that constant.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
        
        
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public class SchwellwertsatzSgZustandsdauer : AbstractSchwellwertsatz {
        private GerBasicList<SchwellwertSgZustandsdauer> schwellwertListField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SchwellwertSgZustandsdauer> SchwellwertList {
            get {
                // Lazy creation reports change with a null old value, so merely reading the
                // property on an object without a list counts as a change.
                if ((this.schwellwertListField == null)) {
                    this.schwellwertListField = new GerBasicList<SchwellwertSgZustandsdauer>();
                    this.change("SchwellwertList", null, this.schwellwertListField);
                }
                return this.schwellwertListField;
            }
            set {
                System.Object oldValue = this.schwellwertListField;
                this.schwellwertListField = value;
                this.change("SchwellwertList", oldValue, value);
            }
        }
        
        public static void FastCopy(SchwellwertsatzSgZustandsdauer source, SchwellwertsatzSgZustandsdauer target, GerConfigElementReference pRef) {
            AbstractSchwellwertsatz.FastCopy(source, target, pRef);

            // Because the getter never returns null, this check always passes, and reading it
            // creates and reports an empty list on the source if none existed.
            if (source.SchwellwertList != null) {
                foreach (SchwellwertSgZustandsdauer elem in source.SchwellwertList) {
                    // Copies are appended, so entries already in the target's list stay in front
                    // of them; each entry's copy receives the pRef passed in.
                    target.SchwellwertList.Add((SchwellwertSgZustandsdauer) elem.FastCopy(pRef));
                 }
            }

            // Only the source's own pRef is copied, and only when a pRef argument was given and
            // the source has one.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();

        }    
        
        public override System.Object FastCopy() {
            SchwellwertsatzSgZustandsdauer target = new SchwellwertsatzSgZustandsdauer();       
            FastCopy(this, target, this.pRef);
            return target;
        }
    
        public override System.Object FastCopy(GerConfigElementReference pRef) {
            SchwellwertsatzSgZustandsdauer target = new SchwellwertsatzSgZustandsdauer();       
            FastCopy(this, target, pRef);
            return target;        
        }  

        /// <summary>
        /// Returns NlsTranslate's result for the key Prefix_SchwellwertsatzSgZustandsdauer.
        /// </summary>
        public override string getPrefix() {
            return SchwellwertsatzSgZustandsdauer.NlsTranslate("Prefix_"+"SchwellwertsatzSgZustandsdauer");
        }  
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Oitd = SchwellwertSgZustandsdauer.OITD_QK_DAUER;
        }
        
        public override void initialize() {
            base.initialize();
        }        
    }
}
