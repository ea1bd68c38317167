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
    /// Winkel und radius der Phasenlage (zur Darstellung)
    /// </summary>
    /// <remarks>
    /// Winkel und radius der Phasenlage (zur Darstellung)
    /// </remarks>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.Serializable()]
    public class Phasenlage : GerBasicObject 
    {
    	// static copy method definition
    	public static void FastCopy(Phasenlage source, Phasenlage target, GerConfigElementReference pRef)
    	{
    		// The base part is copied first, then the phase reference and the two display values.
    		GerBasicObject.FastCopy(source, target, pRef);
    		// The phase reference is copied, not shared, so the display position of the copy can
    		// be re-pointed independently.
    		if (source.PhaseRef!=null) target.PhaseRef = (GerBasicReference)source.PhaseRef.FastCopy();
    		target.Radius = source.Radius;
    		target.Winkel = source.Winkel;
    		// The element reference is copied only when both the caller and the source have one.
    		if (pRef != null && source.pRef != null) 
    		{
    			target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
    		}
   		}
    	// object fastcopy methods
        public override Object FastCopy()
    	{
    		Phasenlage target = new Phasenlage();
    		FastCopy(this, target, this.pRef);
    		return target;
   		}
    	
        public override Object FastCopy(GerConfigElementReference pRef)
    	{
    		Phasenlage target = new Phasenlage();
    		FastCopy(this, target, pRef);
    		return target;
   		}

        private GerBasicReference phaseRefField;
        private Nullable<double> radiusField;
        private Nullable<double> winkelField;
        
        
        /// <summary>
        /// [used in phase] Referenz der zugeordneten Phase
        /// </summary>
        /// <remarks>
        /// [used in phase] Referenz der zugeordneten Phase
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Phase")]
        public GerBasicReference PhaseRef {
            get {
                return this.phaseRefField;
            }
            set {
				object objOldValue = this.phaseRefField;
                this.phaseRefField = value;
                change("PhaseRef", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Darstellungs-Radius
        /// </summary>
        /// <remarks>
        /// Darstellungs-Radius
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Radius {
            get {
                return this.radiusField;
            }
            set {
				object objOldValue = this.radiusField;
                this.radiusField = value;
                change("Radius", objOldValue, value);
            }
        }

        /// <summary>
        /// Darstellungs-Winkel
        /// </summary>
        /// <remarks>
        /// Darstellungs-Winkel
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Winkel {
            get {
                return this.winkelField;
            }
            set {
				object objOldValue = this.winkelField;
                this.winkelField = value;
                change("Winkel", objOldValue, value);
            }
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Radius and angle default to null, meaning no display position is set.
            this.Radius = default(Nullable<double>);
            this.Winkel = default(Nullable<double>);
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
        
        
        /// <summary>
        /// Checks for equal content neglecting pRef!
        /// </summary>
        public bool EqualsContent(Phasenlage other)
        {
            // Compare non inherited Elements first
            if (Radius == other.Radius &&
                Winkel == other.Winkel) 
            {
            	// When this PhaseRef is null and the other is not, neither branch matches and the
            	// result is false.
            	if (PhaseRef == null && other.PhaseRef == null)
                    return true;
                else if (PhaseRef != null && PhaseRef.Equals(other.PhaseRef))
                    return true;
            }

            // Non equal stuff found... False it is ;)
            return false;

        }
    }
}
