/*
 * Pairs one object reference, written as an XML element, with a lazily created list of
 * NetzHaltestellenWartezeit entries, written as an XML array, and reports each replacement through
 * change. The static FastCopy runs the GerBasicObject copy first and copies the reference with its
 * parameterless FastCopy. It then appends a copy of every list element made with the passed pRef,
 * and last copies the source's pRef when both that argument and the source's pRef are set. The two
 * instance overloads create the target and differ only in which pRef they pass: the object's own
 * or the caller's.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class ZwdHaltestellenWartezeiten : global::com.telririo.configfwk.datamodel.GerBasicObject {
        
        private global::com.telririo.configfwk.datamodel.GerConfigObjectReference haltestellenRefField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicList<global::com.telririo.datamodel.ger.NetzHaltestellenWartezeit> oevLinieListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="NetzHaltestelle")]
        public global::com.telririo.configfwk.datamodel.GerConfigObjectReference HaltestellenRef {
            get {
                return this.haltestellenRefField;
            }
            set {
                object oldObject = this.haltestellenRefField;
                this.haltestellenRefField = value;
                this.change("HaltestellenRef", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerBasicList<global::com.telririo.datamodel.ger.NetzHaltestellenWartezeit> OevLinieList {
            get {
                // The list is created on first read and reported with a null old value, so callers
                // always get a list they can add to. The setter still accepts null, and the next
                // read replaces it with a fresh empty list.
                if ((this.oevLinieListField == null)) {
                    this.oevLinieListField = new global::com.telririo.configfwk.datamodel.GerBasicList<global::com.telririo.datamodel.ger.NetzHaltestellenWartezeit>();
                    this.change("OevLinieList", null, this.oevLinieListField);
                }
                return this.oevLinieListField;
            }
            set {
                object oldObject = this.oevLinieListField;
                this.oevLinieListField = value;
                this.change("OevLinieList", oldObject, value);
            }
        }

        public static void FastCopy(ZwdHaltestellenWartezeiten source, ZwdHaltestellenWartezeiten target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
    
            // A null source reference leaves the target's HaltestellenRef untouched; a set one is
            // replaced by its own parameterless copy, which never receives pRef.
            if (source.HaltestellenRef != null) {
                target.HaltestellenRef = (global::com.telririo.configfwk.datamodel.GerConfigObjectReference)source.HaltestellenRef.FastCopy();
            }

            // Reading OevLinieList through its getter creates an empty list on the source if it
            // had none, so an empty source adds nothing. Copies are appended in source order, so a
            // target that already held entries keeps them ahead of the copies.
            if (source.OevLinieList != null) {
                foreach (global::com.telririo.datamodel.ger.NetzHaltestellenWartezeit element in source.OevLinieList) {
                    target.OevLinieList.Add((global::com.telririo.datamodel.ger.NetzHaltestellenWartezeit)element.FastCopy(pRef));
                }
            }

            if (pRef != null && source.pRef != null) {
                target.pRef = (global::com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() {
            ZwdHaltestellenWartezeiten copy = new ZwdHaltestellenWartezeiten();
            FastCopy(this, copy, this.pRef);
            return copy;
        }

        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ZwdHaltestellenWartezeiten copy = new ZwdHaltestellenWartezeiten();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
