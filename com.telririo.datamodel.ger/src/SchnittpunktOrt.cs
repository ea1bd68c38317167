/*
 * Adds a Sichtbar flag to a PointInt position, and its setter reports old and new value through
 * change. FastCopy copies the PointInt state through PointInt.FastCopy and then the flag. When
 * both pRef and the source's pRef are set, it also copies the owner reference.
 */
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable]
    public class SchnittpunktOrt : PointInt {
        
        private bool sichtbarField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Sichtbar {
            get {
                return this.sichtbarField;
            }
            set {
                object oldValue = this.sichtbarField;
                this.sichtbarField = value;
                change("Sichtbar", oldValue, value);
            }
        }

		public static void FastCopy ( SchnittpunktOrt source, SchnittpunktOrt target, GerConfigElementReference pRef ) {
        	PointInt.FastCopy( source, target, pRef ); 

			target.Sichtbar = source.Sichtbar;

			if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		public override object FastCopy() {
			SchnittpunktOrt target = new SchnittpunktOrt();
			// Passes the object's own pRef, so the copy stays bound to the same owner as the
			// original.
			FastCopy( this, target, pRef );        
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef) {
			SchnittpunktOrt target = new SchnittpunktOrt();
			FastCopy( this, target, pRef );        
			return target;
		}

		public override void setDefaultAttributeValues() {
   			base.setDefaultAttributeValues();
   			// New points start with Sichtbar false, on top of the PointInt defaults.
   			this.Sichtbar = false;   			 
		}
   		
		public override void initialize() {
			base.initialize();
		}		
    }
}
