/*
 * Extends IvFahrt with a list of HaltestellenParameter entries and an OevIdentifier. The list is
 * created on first read of HstParameterList, so the getter never returns null. FastCopy relies on
 * that getter to append clones of each source entry to the target's list. initialize creates and
 * initializes the OevIdentifier.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OevFahrt : IvFahrt {
        
        private com.telririo.configfwk.datamodel.GerCoreList<HaltestellenParameter> hstParameterListField;
        
        private OevIdentifier oevIdentifierField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerCoreList<HaltestellenParameter> HstParameterList {
            get {
                // Creating the list calls change with null as the old value, so merely reading the
                // property on an object without a list triggers change.
                if ((this.hstParameterListField == null)) {
                    this.hstParameterListField = new com.telririo.configfwk.datamodel.GerCoreList<HaltestellenParameter>();
                    this.change("HstParameterList", null, this.hstParameterListField);
                }
                return this.hstParameterListField;
            }
            set {
                object oldValue = this.hstParameterListField;
                this.hstParameterListField = value;
                this.change("HstParameterList", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OevIdentifier OevIdentifier
        {
            get {
                return this.oevIdentifierField;
            }
            set {
                object oldValue = this.oevIdentifierField;
                this.oevIdentifierField = value;
                this.change("OevIdentifier", oldValue, value);
            }
        }
        
        /// <summary>
        /// Entries are appended in source order, each cloned with FastCopy(pRef). The target list
        /// comes from the lazy getter and is added to, not replaced, so any entries already on
        /// target stay ahead of the copies. Reading source.HstParameterList also gives source an
        /// empty list if it had none.
        /// </summary>
        public static void FastCopy(OevFahrt source, OevFahrt target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            IvFahrt.FastCopy(source, target, pRef);
            if (source.HstParameterList != null) 
            {
                foreach (HaltestellenParameter sourceElement in source.HstParameterList)
                {
                    target.HstParameterList.Add((HaltestellenParameter)sourceElement.FastCopy(pRef));
                }
            }
            if (source.OevIdentifier != null) 
            {
                target.OevIdentifier = (OevIdentifier)source.OevIdentifier.FastCopy(pRef);
            }
            if (pRef != null && source.pRef != null) 
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy() 
        {
            OevFahrt returnObject = new OevFahrt();
            OevFahrt.FastCopy(this, returnObject, this.pRef);
            return returnObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            OevFahrt returnObject = new OevFahrt();
            OevFahrt.FastCopy(this, returnObject, pRef);
            return returnObject;
        }
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Creates and initializes a new OevIdentifier, replacing any existing one. The parameter
        /// list is left to its lazy getter.
        /// </summary>
        public override void initialize() 
        {
            base.initialize();
            this.OevIdentifier = new OevIdentifier();
            this.OevIdentifier.initialize();
        }
    }
}
