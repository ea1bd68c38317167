using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Telririo.Translation;
using Telririo.Framework;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
namespace com.telririo.datamodel.ger 
{
    /// <summary>
    /// Datenbestand f체r Phasenprogramme
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable()]
    public class Phasendaten : AbstractProgramm 
    {
    	// static copy method definition
    	public static void FastCopy(Phasendaten source, Phasendaten target, GerConfigElementReference pRef)
    	{
    		// The base part is copied first so that inherited state is in place before the fields
    		// of this class are filled in.
    		AbstractProgramm.FastCopy(source, target, pRef);
    		// References are copied with FastCopy so source and target never share a reference
    		// object; a null reference stays null in the target.
    		if (source.EinschaltprogrammRef!=null) target.EinschaltprogrammRef = (GerConfigObjectReference)source.EinschaltprogrammRef.FastCopy();
    		if (source.AusschaltprogrammRef!=null) target.AusschaltprogrammRef = (GerConfigObjectReference)source.AusschaltprogrammRef.FastCopy();
    		// The source getter never returns null because it creates an empty list on first
    		// access, so this check holds for a list that was explicitly set to null only.
    		if (source.SignalisationList!=null) 
    		{
    			foreach(Signalisation myItem in source.SignalisationList) 
    			{
    				// Items are appended to the target list, so a target that already holds items
    				// keeps them and gets the copies added after them.
    				target.SignalisationList.Add((Signalisation)myItem.FastCopy(pRef));
    			}
    		}
    		if (source.StageTransitionList!=null) 
    		{
    			foreach(Phasenuebergang myItem in source.StageTransitionList) 
    			{
    				// Each transition is copied with the given pRef, so nested elements are tied
    				// to the same element reference as the outer copy.
    				target.StageTransitionList.Add((Phasenuebergang)myItem.FastCopy(pRef));
    			}
    		}
    		// The element reference is copied only when the caller passed one; with a null pRef
    		// the target keeps whatever the base copy set.
    		if (pRef != null && source.pRef != null) 
    		{
    			target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
    		}
   		}
    	// object fastcopy methods
        public override Object FastCopy()
    	{
    		// Copies under the element reference this object already has.
    		Phasendaten target = new Phasendaten();
    		FastCopy(this, target, this.pRef);
    		return target;
   		}
    	
        public override Object FastCopy(GerConfigElementReference pRef)
    	{
    		// Copies under the element reference given by the caller, which may differ from this
    		// object's own.
    		Phasendaten target = new Phasendaten();
    		FastCopy(this, target, pRef);
    		return target;
   		}

        private GerConfigObjectReference einschaltprogrammRefField;
        private GerConfigObjectReference ausschaltprogrammRefField;
        private GerBasicList<Signalisation> signalisationListField;
        private GerConfigObjectList<Phasenuebergang> stageTransitionListField;
        
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName = "Einschaltprogramm")]
        public GerConfigObjectReference EinschaltprogrammRef {
            get {
                return this.einschaltprogrammRefField;
            }
            set {
				// The old value is captured before assignment so the change notification can
				// report both old and new value.
				object objOldValue = this.einschaltprogrammRefField;
                this.einschaltprogrammRefField = value;
                change("EinschaltprogrammRef", objOldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName = "Ausschaltprogramm")]
        public GerConfigObjectReference AusschaltprogrammRef {
            get {
                return this.ausschaltprogrammRefField;
            }
            set {
				object objOldValue = this.ausschaltprogrammRefField;
                this.ausschaltprogrammRefField = value;
                change("AusschaltprogrammRef", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Signalisierung zur Istzeitzu- und abschaltung im Fehler- und Handbetrieb
        /// </summary>
        /// <remarks>
        /// Signalisierung zur Istzeitzu- und abschaltung im Fehler- und Handbetrieb
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("SignalisationList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Signalisation> SignalisationList {
            get {
                // The list is created lazily, so reading the property never yields null; creating
                // it already raises a change notification even though no data was edited.
                if (this.signalisationListField == null)
                {
                	this.signalisationListField = new  GerBasicList<Signalisation>();
					change("SignalisationList", null, this.signalisationListField);
                }
                return this.signalisationListField;
            }
            set {
				object objOldValue = this.signalisationListField;
                this.signalisationListField = value;
                change("SignalisationList", objOldValue, value);
            }
        }
        
        
        /// <summary>
        /// [not used] Phasenuebergangsliste
        /// </summary>
        /// <remarks>
        /// [not used] Phasenuebergangsliste
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("StageTransitionList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Obsolete()]
        public GerConfigObjectList<Phasenuebergang> StageTransitionList {
            get {
                // Same lazy creation as SignalisationList; merely reading this obsolete list
                // creates it and reports a change.
                if (this.stageTransitionListField == null)
                {
                	this.stageTransitionListField = new  GerConfigObjectList<Phasenuebergang>();
					change("StageTransitionList", null, this.stageTransitionListField);
                }
                return this.stageTransitionListField;
            }
            set {
				object objOldValue = this.stageTransitionListField;
                this.stageTransitionListField = value;
                change("StageTransitionList", objOldValue, value);
            }
        }

		/// <summary> Gets the Prefix for the current object type</summary>
		/// <returns> the prefix
		/// </returns>
		public override String getPrefix()
		{
			// The prefix comes from the translation table, so it depends on the active language.
			return GerCoreObject.NlsTranslate("Prefix_Phasendaten");
		}
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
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
