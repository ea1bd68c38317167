/*
 * Holds one reference to a Furt target together with an optional length, and copies itself field
 * by field. Each property setter stores the new value and then passes the property name, the
 * previous value and the new value to base.change, so every assignment goes through that hook,
 * including those made while copying or resetting defaults. Both instance FastCopy overloads
 * create an empty object and hand it to the static FastCopy, which lets the base class copy its
 * state first and then copies this class's two fields.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class FurtRefElement : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private com.telririo.configfwk.datamodel.GerBasicReference furtRefField;
        
        private System.Nullable<double> length_mField;
        
        /// <summary>
        /// ReferenceTargetTypeAttribute names "Furt" as the type this reference points to; the
        /// setter itself does not check the value against it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Furt")]
        public com.telririo.configfwk.datamodel.GerBasicReference FurtRef {
            get {
                return this.furtRefField;
            }
            set {
                object xoldValue = this.furtRefField;
                this.furtRefField = value;
                base.change("FurtRef", xoldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Length_m {
            get {
                return this.length_mField;
            }
            set {
                object xoldValue = this.length_mField;
                this.length_mField = value;
                base.change("Length_m", xoldValue, value);
            }
        }
        
        /// <remarks/>
        public static void FastCopy(FurtRefElement source, FurtRefElement target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if (source.FurtRef != null) {
                target.FurtRef = (com.telririo.configfwk.datamodel.GerBasicReference) source.FurtRef.FastCopy();
            }
            target.Length_m = source.Length_m;
            if ((pRef != null) && (source.pRef != null)) {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) ((com.telririo.configfwk.datamodel.GerBasicReference) source.pRef).FastCopy();
            }
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.FurtRefElement target = new global::com.telririo.datamodel.ger.FurtRefElement();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <remarks/>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.FurtRefElement target = new global::com.telririo.datamodel.ger.FurtRefElement();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <remarks/>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Assigns null through the setter, so the reset is reported to base.change like any
            // other edit.
            this.Length_m = ((double?)(default(double?)));
        }
        
        /// <remarks/>
        public override void initialize() {
            base.initialize();
        }
    }
}
