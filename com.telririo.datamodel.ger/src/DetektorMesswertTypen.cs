/*
 * Data-model object that holds six independent boolean flags, each serialized as an unqualified
 * XML element. Every setter boxes the old value, stores the new one and reports both to change
 * under the property name. The static FastCopy copies the inherited GerCoreObject state and then
 * the six flags through their setters, so the target reports a change for each flag.
 * setDefaultAttributeValues first applies the base defaults and then sets every flag to false. The
 * instance FastCopy overloads differ only in which pRef they pass on, and that pRef decides
 * whether the source's pRef is copied.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorMesswertTypen : GerCoreObject
    {
        
        /// <summary>
        /// All six flags start as false, the default value of a bool field.
        /// </summary>
        private bool belegungsgradField;
        
        private bool fahrzeugartField;
        
        private bool fahrzeuglaengeField;
        
        private bool flankeField;
        
        private bool geschwindigkeitField;
        
        private bool zaehlungField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Belegungsgrad
        {
            get
            {
                return this.belegungsgradField;
            }
            set
            {
                // The bool is boxed into an object here, so change receives the value itself and
                // later writes to the field do not alter it.
                object oldValue = this.belegungsgradField;
                this.belegungsgradField = value;
                this.change("Belegungsgrad", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Fahrzeugart
        {
            get
            {
                return this.fahrzeugartField;
            }
            set
            {
                object oldValue = this.fahrzeugartField;
                this.fahrzeugartField = value;
                this.change("Fahrzeugart", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Fahrzeuglaenge
        {
            get
            {
                return this.fahrzeuglaengeField;
            }
            set
            {
                object oldValue = this.fahrzeuglaengeField;
                this.fahrzeuglaengeField = value;
                this.change("Fahrzeuglaenge", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Flanke
        {
            get
            {
                return this.flankeField;
            }
            set
            {
                object oldValue = this.flankeField;
                this.flankeField = value;
                this.change("Flanke", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Geschwindigkeit
        {
            get
            {
                return this.geschwindigkeitField;
            }
            set
            {
                object oldValue = this.geschwindigkeitField;
                this.geschwindigkeitField = value;
                this.change("Geschwindigkeit", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Zaehlung
        {
            get
            {
                return this.zaehlungField;
            }
            set
            {
                object oldValue = this.zaehlungField;
                this.zaehlungField = value;
                this.change("Zaehlung", oldValue, value);
            }
        }

        public static void FastCopy(DetektorMesswertTypen source, DetektorMesswertTypen target, GerConfigElementReference pRef )
        {
            // The inherited state is copied first, so the flag assignments below are applied after
            // it.
            GerCoreObject.FastCopy(source, target, pRef ); 
        // A bool is copied by value; each assignment runs the setter and calls change on the
        // target.
        target.Belegungsgrad = source.Belegungsgrad;
        target.Fahrzeugart = source.Fahrzeugart;
        target.Fahrzeuglaenge = source.Fahrzeuglaenge;
        target.Flanke = source.Flanke;
        target.Geschwindigkeit = source.Geschwindigkeit;
        target.Zaehlung = source.Zaehlung;
            
            // The argument only acts as a switch: a copy of source.pRef is made when both the
            // argument and source.pRef are non-null.
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DetektorMesswertTypen newTarget = new DetektorMesswertTypen();
            // This passes this object's own pRef, so its pRef is copied whenever one exists.
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorMesswertTypen newTarget = new DetektorMesswertTypen();
            // With a null argument the copy gets no pRef even if this object has one.
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
       

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Each reset goes through its setter, so change is called six times, even for flags
            // that are already false.
            Belegungsgrad = false;
            Fahrzeugart = false;
            Fahrzeuglaenge = false;
            Flanke = false;
            Geschwindigkeit = false;
            Zaehlung = false;
        }
        public override void initialize()
        {
            base.initialize();
        }
    }


}
