/*
 * Pairs an OevIdentifier child object with an optional Aufenthaltszeit_s on top of GerBasicObject,
 * and serves as the element type of Haltestelle.OevLinieList. Setters report through change.
 * initialize builds a fresh, initialized OevIdentifier after the base setup. FastCopy clones that
 * identifier with the given pRef, so the copy does not share it with the source.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class HaltestellenWartezeit : GerBasicObject {
        
        /// <summary>
        /// Not created by the constructor; it stays null until initialize or the setter supplies
        /// one.
        /// </summary>
        private OevIdentifier oevIdentifierField;
        
        /// <summary>
        /// Nullable so an unset stay time differs from 0; setDefaultAttributeValues resets it to
        /// null.
        /// </summary>
        private System.Nullable<int> aufenthaltszeit_sField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Aufenthaltszeit_s {
            get {
                return this.aufenthaltszeit_sField;
            }
            set {
                object o = this.aufenthaltszeit_sField;
                this.aufenthaltszeit_sField = value;
                this.change("Aufenthaltszeit_s", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OevIdentifier OevIdentifier {
            get {
                return this.oevIdentifierField;
            }
            set {
                object o = this.oevIdentifierField;
                this.oevIdentifierField = value;
                this.change("OevIdentifier", o, value);
            }
        }
        
        public static void FastCopy(HaltestellenWartezeit source, HaltestellenWartezeit target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            // copy value type and immutable attributes
            target.Aufenthaltszeit_s = source.Aufenthaltszeit_s;
            // A null identifier on the source is skipped, which leaves the target's own value in
            // place.
            if ((null != source.OevIdentifier)) {
                target.OevIdentifier = ((OevIdentifier)(source.OevIdentifier.FastCopy(pRef)));
            }
            // Clones the source's pRef only when both the argument and the source's pRef are
            // non-null.
            if (((null != pRef) 
                        && (null != source.pRef))) {
                target.pRef = ((GerConfigElementReference)(((com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            HaltestellenWartezeit target = new HaltestellenWartezeit();
            HaltestellenWartezeit.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            HaltestellenWartezeit target = new HaltestellenWartezeit();
            HaltestellenWartezeit.FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Aufenthaltszeit_s = default(System.Nullable<int>);
        }
        
        /// <summary>
        /// base.initialize runs first, and then any existing OevIdentifier is replaced by a new
        /// initialized one.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.OevIdentifier = new OevIdentifier();
            this.OevIdentifier.initialize();
        }
    }
}
