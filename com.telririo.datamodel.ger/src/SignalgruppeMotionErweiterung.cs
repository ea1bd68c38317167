/*
 * Holds a list of SignalgruppeMotionElement entries for one configuration object and copies it
 * deeply. The list getter creates an empty list on first read and reports it to change. FastCopy
 * copies every entry through the element's own FastCopy, passing along the same pRef argument. The
 * display prefix is looked up by key through NlsTranslate.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SignalgruppeMotionErweiterung : GerConfigObject {
        
        /// <summary>
        /// Null until first read or set; reading it through the property never returns null.
        /// </summary>
        private GerBasicList<SignalgruppeMotionElement> signalgruppeElementListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SignalgruppeMotionElement> SignalgruppeElementList {
            get {
                if ((this.signalgruppeElementListField == null)) {
                    this.signalgruppeElementListField = new GerBasicList<SignalgruppeMotionElement>();
                    change("SignalgruppeElementList", null, this.signalgruppeElementListField);
                }
                return this.signalgruppeElementListField;
            }
            set {
                object old = this.signalgruppeElementListField;
                this.signalgruppeElementListField = value;
                change("SignalgruppeElementList", old, value);
            }
        }
        
        public static void FastCopy(SignalgruppeMotionErweiterung source, SignalgruppeMotionErweiterung target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            // The source is read through its property, so a source without a list gains an empty
            // one. The copies are appended after any entries the target already has.
            if ((source.SignalgruppeElementList != null)) {
                foreach (SignalgruppeMotionElement a in source.SignalgruppeElementList) {
                    target.SignalgruppeElementList.Add(((SignalgruppeMotionElement)(a.FastCopy(pRef))));
                }
            }
            // Copies the source's own pRef, and only when both it and the argument are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            SignalgruppeMotionErweiterung result = new SignalgruppeMotionErweiterung();
            // Passes its own pRef down, so each copied element receives it as well.
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            SignalgruppeMotionErweiterung result = new SignalgruppeMotionErweiterung();
            FastCopy(this, result, pRef);
            return result;
        }
        
        public override string getPrefix() {
            return NlsTranslate("Prefix_SignalgruppeMotionErweiterung");
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
