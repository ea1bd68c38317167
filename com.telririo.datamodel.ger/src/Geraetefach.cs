/*
 * Holds one numbered entry of a table together with its GeraetefachVerwaltung setting. Each setter
 * stores the value and then reports the property name, old value and new value to base.change. The
 * static FastCopy copies the base state and then both fields through the setters, and
 * setDefaultAttributeValues gives a fresh entry number 1 with Fest_0. GeraetefachTabelle creates
 * eight of these and sets Nr and Verwaltung itself after initialize.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Geraetefach : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private int nrField;
        
        private GeraetefachVerwaltung verwaltungField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                // The old value is taken before the field is overwritten so base.change receives
                // both; assigning the same number again is still reported.
                object xoldValue = this.nrField;
                this.nrField = value;
                base.change("Nr", xoldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GeraetefachVerwaltung Verwaltung {
            get {
                return this.verwaltungField;
            }
            set {
                object xoldValue = this.verwaltungField;
                this.verwaltungField = value;
                base.change("Verwaltung", xoldValue, value);
            }
        }
        
        /// <remarks/>
        public static void FastCopy(Geraetefach source, Geraetefach target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // Base state is copied before Nr and Verwaltung, so each of the target's change
            // reports is made after the base state is in place.
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            target.Verwaltung = source.Verwaltung;
            // The pRef copy runs only when a reference argument is given and the source has one; a
            // null argument leaves the target's pRef as the base copy set it.
            if ((pRef != null) && (source.pRef != null)) {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) ((com.telririo.configfwk.datamodel.GerBasicReference) source.pRef).FastCopy();
            }
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.Geraetefach target = new global::com.telririo.datamodel.ger.Geraetefach();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <remarks/>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.Geraetefach target = new global::com.telririo.datamodel.ger.Geraetefach();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <remarks/>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Both defaults go through the setters, so resetting an entry also reports the
            // changes.
            this.Nr = 1;
            this.Verwaltung = global::com.telririo.datamodel.ger.GeraetefachVerwaltung.Fest_0;
        }
        
        /// <remarks/>
        public override void initialize() {
            // Only calls the base; neither field is assigned here, which is why the table creating
            // entries sets them explicitly.
            base.initialize();
        }
    }
}
