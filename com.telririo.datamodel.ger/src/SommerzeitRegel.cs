/*
 * Pairs two SommerzeitElement children, Beginn and Ende, and reports when either child object is
 * replaced. initialize builds both children from scratch with fixed values. FastCopy copies
 * whichever children exist through their own FastCopy and passes the caller's pRef on to them.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public partial class SommerzeitRegel : GerBasicObject {
        
        private SommerzeitElement beginnField;
        
        private SommerzeitElement endeField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SommerzeitElement Beginn {
            get {
                return this.beginnField;
            }
            set {
                var old = this.beginnField;
                this.beginnField = value;
                change("Beginn", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SommerzeitElement Ende {
            get {
                return this.endeField;
            }
            set {
                var old = this.endeField;
                this.endeField = value;
                change("Ende", old, value);
            }
        }

        public static void FastCopy(SommerzeitRegel source, SommerzeitRegel target, GerConfigElementReference pRef) {
        	GerBasicObject.FastCopy(source, target, pRef);
        	if (source.Beginn != null) {
        		// The child copy receives the caller's pRef, so its own parent reference is copied
        		// under the same rule as this object's.
        		target.Beginn = (SommerzeitElement)source.Beginn.FastCopy(pRef);
        	}
        	if (source.Ende != null) {
        		target.Ende = (SommerzeitElement)source.Ende.FastCopy(pRef);
        	}
        	if ((pRef != null) && (source.pRef != null)) {
        		target.pRef = source.pRef.FastCopy() as GerConfigElementReference;
        	}
        }

		public override Object FastCopy()
		{
			var newObj = new SommerzeitRegel();
			FastCopy(this, newObj, this.pRef);
			return newObj;
		}

		public override Object FastCopy(GerConfigElementReference pRef)
		{
			var newObj = new SommerzeitRegel();
			FastCopy(this, newObj, pRef);
			return newObj;
		}

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        /// <summary>
        /// Each child gets a copy of this object's pRef before its initialize, and its values only
        /// after that, in this order. Any existing Beginn and Ende are replaced, and a null pRef
        /// makes the Copy call throw before Beginn receives its parent link. The children end up
        /// holding 2, 5, 6 and 9, 5, 6 as Monat, Woche and Wochentag.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.Beginn = new SommerzeitElement();
            this.Beginn.pRef = this.pRef.Copy();
            this.Beginn.initialize();
            this.Beginn.iniSommerzeitElement(2, 5, 6);
            this.Ende = new SommerzeitElement();
            this.Ende.pRef = this.pRef.Copy();
            this.Ende.initialize();
            this.Ende.iniSommerzeitElement(9, 5, 6);
        }
    }
}
