/*
 * Keeps three byte values, Monat, Woche and Wochentag, and reports every assignment through
 * change. iniSommerzeitElement sets all three in one call. setDefaultAttributeValues resets them
 * to zero, and the static FastCopy copies them after the base part.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public partial class SommerzeitElement : GerCoreObject {
        
        /// <summary>
        /// byte limits each value to 0 to 255. The setters do no further range checks, so any value
        /// in that range is accepted.
        /// </summary>
        private byte monatField;
        
        private byte wocheField;
        
        private byte wochentagField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Monat {
            get {
                return this.monatField;
            }
            set {
                var old = this.monatField;
                this.monatField = value;
                change("Monat", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Woche {
            get {
                return this.wocheField;
            }
            set {
                var old = this.wocheField;
                this.wocheField = value;
                change("Woche", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Wochentag {
            get {
                return this.wochentagField;
            }
            set {
                var old = this.wochentagField;
                this.wochentagField = value;
                change("Wochentag", old, value);
            }
        }

        public static void FastCopy(SommerzeitElement source, SommerzeitElement target, GerConfigElementReference pRef) {
        	GerCoreObject.FastCopy(source, target, pRef);
     		target.Monat = source.Monat;
     		target.Woche = source.Woche;
     		target.Wochentag = source.Wochentag;
        	if ((pRef != null) && (source.pRef != null)) {
        		target.pRef = source.pRef.FastCopy() as GerConfigElementReference;
        	}
        }

		public override Object FastCopy()
		{
			var newObj = new SommerzeitElement();
			// pRef here is this object's own parent reference, so this overload behaves like the
			// others that pass this.pRef.
			FastCopy(this, newObj, pRef);
			return newObj;
		}

		public override Object FastCopy(GerConfigElementReference pRef)
		{
			var newObj = new SommerzeitElement();
			FastCopy(this, newObj, pRef);
			return newObj;
		}

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // All three values return to zero, which the bytes also hold before any assignment.
            this.Monat = 0;
            this.Woche = 0;
            this.Wochentag = 0;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// Goes through the property setters, so one call reports three separate changes, in the
        /// order Monat, Woche, Wochentag. The values are stored as given, without any check.
        /// </summary>
        public void iniSommerzeitElement(byte szMonat, byte szWoche, byte szWoTag) {
            this.Monat = szMonat;
            this.Woche = szWoche;
            this.Wochentag = szWoTag;
        }
    }
}
