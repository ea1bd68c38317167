/*
 * Holds a Richtung of type NordSuedType and a Grad of type Winkel as an XML-serializable
 * GerBasicObject, and its setters report each change with the old and new value. The static
 * FastCopy copies the base data, assigns Richtung directly and copies Grad through its own
 * FastCopy. Both FastCopy overloads build a new instance and delegate to that method. initialize
 * creates and initializes Grad, and setDefaultAttributeValues sets Richtung to
 * NordSuedType.Nord_0.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BreitenGrad : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private NordSuedType richtungField;
        
        private Winkel gradField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NordSuedType Richtung {
            get {
                return this.richtungField;
            }
            set {
                 object old = this.richtungField;
                 this.richtungField = value;
                 change("Richtung", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Winkel Grad {
            get {
                return this.gradField;
            }
            set {
                 object old = this.gradField;
                 this.gradField = value;
                 change("Grad", old, value);
                
            }
        }

        public static void FastCopy(BreitenGrad source, BreitenGrad target, GerConfigElementReference pRef)
        {
			GerBasicObject.FastCopy(source, target, pRef);
            target.Richtung = source.Richtung;

            // Grad is copied with the caller's pRef and is skipped when the source has none.
            if(source.Grad != null)
                target.Grad = (Winkel)source.Grad.FastCopy(pRef);

            // source.pRef is copied only when a pRef is passed and the source has one.
            if(pRef != null && source.pRef != null)
			{
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

        }

        public override object FastCopy()
        {
            BreitenGrad copy = new BreitenGrad();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
		{
			BreitenGrad copy = new BreitenGrad();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            
            // This runs after the base defaults and goes through the setter, so it raises a
            // change.
            this.Richtung = NordSuedType.Nord_0;
        }
        public override void initialize() {

            base.initialize();
            // Grad is created and then initialized, so after initialize a BreitenGrad never has a
            // null Grad.
            this.Grad = new Winkel();
            this.Grad.initialize();
        }
    }
}
