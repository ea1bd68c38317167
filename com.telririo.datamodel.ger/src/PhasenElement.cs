using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using Telririo.Translation;
using Telririo.Framework;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
namespace com.telririo.datamodel.ger 
{
    /// <summary>
    /// Sgr-Anteil in einem Globalzustand
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Identifier("SignalgruppeRef")]
    [global::System.Serializable()]
    public class PhasenElement : GerBasicObject 
    {
    	// static copy method definition
    	public static void FastCopy(PhasenElement source, PhasenElement target, GerConfigElementReference pRef)
    	{
    		// The base part is copied first, then the signal group reference and the colour.
    		GerBasicObject.FastCopy(source, target, pRef);
    		// The reference is copied, not shared, so editing the copy leaves the source
    		// untouched.
    		if (source.SignalgruppeRef!=null) target.SignalgruppeRef = (GerConfigObjectReference)source.SignalgruppeRef.FastCopy();
    		// A null colour is copied as null; the value is nullable and also written as a nil
    		// element in XML.
    		target.Farbe = source.Farbe;
    		if (pRef != null && source.pRef != null) 
    		{
    			// The element reference is copied only when both the caller and the source have
    			// one.
    			target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
    		}
   		}
    	// object fastcopy methods
        public override Object FastCopy()
    	{
    		PhasenElement target = new PhasenElement();
    		FastCopy(this, target, this.pRef);
    		return target;
   		}
    	
        public override Object FastCopy(GerConfigElementReference pRef)
    	{
    		PhasenElement target = new PhasenElement();
    		FastCopy(this, target, pRef);
    		return target;
   		}

        private GerConfigObjectReference signalgruppeRefField;
        private Nullable<int> farbeField;
        
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef {
            get {
                return this.signalgruppeRefField;
            }
            set {
				object objOldValue = this.signalgruppeRefField;
                this.signalgruppeRefField = value;
                change("SignalgruppeRef", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Farbe bzw. Fehlerkennung; nur in Fehlerwechselzeiten relevant
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> Farbe {
            get {
                return this.farbeField;
            }
            set {
				object objOldValue = this.farbeField;
                this.farbeField = value;
                change("Farbe", objOldValue, value);
            }
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The colour is reset to null, meaning no colour or error code is set after defaults
            // are applied.
            this.Farbe = default(Nullable<int>);
        }
        
        
        
        /// <summary>
        /// initialize referenceable elements in this class (add initialize="true" in ddm to set referenceable elements in this method)
        /// </summary>
        /// <remarks>
        /// This gives you the opportunity to initialize referenceable elements (derivations) in this class that are not exported and imported over XML.
        /// An automatic generation of referenced element initialization is not possible, as referenced elements (derived ones) must not be initialized twice.
        /// One has to make sure that all referenceable elements are initialized
        ///    -> for default values
        ///    -> all elements created (or in this case: derived) 
        ///    -> but not twice
        /// </remarks>
   		public override void initialize()
   		{
   			base.initialize();
   		}
   	}
}
