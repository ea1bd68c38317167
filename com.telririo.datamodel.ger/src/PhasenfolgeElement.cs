/*
 * Holds one element of a repeating stage sequence: a running number, a name, a reference to a
 * stage transition, timing and on-demand settings, and two reference lists. Each property's setter
 * reports its change by calling change with the property name, old value and new value. FastCopy
 * builds a new element and fills it through the static FastCopy, which first lets GerBasicObject
 * copy inherited state, then copies values and duplicates each reference and list item. The two
 * lists are created lazily on first read, so callers get a list rather than null. OnDeserializing
 * and setDefaultAttributeValues each reset a different group of properties to start values.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using Telririo.Translation;
using Telririo.Framework;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
namespace com.telririo.datamodel.ger 
{
    /// <summary>
    /// Element der Phasenfolge
    /// </summary>
    /// <remarks>
    /// Element der Phasenfolge
    /// </remarks>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.Serializable()]
    public class PhasenfolgeElement : GerBasicObject 
    {
    	// static copy method definition
    	public static void FastCopy(PhasenfolgeElement source, PhasenfolgeElement target, GerConfigElementReference pRef)
    	{
    		// Inherited state is copied by the base class before the properties declared in this
    		// class.
    		GerBasicObject.FastCopy(source, target, pRef);
    		// Plain values, including the nullable ones, are assigned as they are, so a null in
    		// the source stays null in the target. Each assignment goes through the setter and so
    		// calls change.
    		target.No = source.No;
    		target.Description = source.Description;
    		// The reference is duplicated through its own FastCopy, so the copy does not share the
    		// reference object with the source. A null reference is skipped, which leaves the
    		// target's field at its initial null.
    		if (source.PhasenUebergangRef!=null) target.PhasenUebergangRef = (GerBasicReference)source.PhasenUebergangRef.FastCopy();
    		target.StartZeitpunkt_100ms = source.StartZeitpunkt_100ms;
    		target.StageOnDemand = source.StageOnDemand;
    		target.ExtendableStage = source.ExtendableStage;
    		target.ExtendableStageDuration_100ms = source.ExtendableStageDuration_100ms;
    		target.AddTimeToPredecessor = source.AddTimeToPredecessor;
    		target.AddTimeToFollower = source.AddTimeToFollower;
    		target.FixedOrderStage = source.FixedOrderStage;
    		// Reading SgOnDemandRefList through its getter creates an empty list when none exists,
    		// so this test does not see null and an empty source simply adds nothing. The target's
    		// list is likewise created on its first read.
    		if (source.SgOnDemandRefList!=null) 
    		{
    			foreach(GerConfigObjectReference myItem in source.SgOnDemandRefList) 
    			{
    				// Items are copied with the parameterless FastCopy, so the pRef passed in is
    				// not handed down to them. Each item is appended after any items the target
    				// list already holds.
    				target.SgOnDemandRefList.Add((GerConfigObjectReference)myItem.FastCopy());
    			}
    		}
    		if (source.StageDemandedByPtCourseList!= null) 
			{
				foreach(GerBasicReference myItem in source.StageDemandedByPtCourseList) 
				{
					// Each public transport course reference is duplicated in the same way as the
					// signal group references above.
					target.StageDemandedByPtCourseList.Add((GerBasicReference)myItem.FastCopy());
				}
			}
    		// The pRef argument acts only as a switch. When it is non-null and the source has its
    		// own pRef, the target gets a copy of the source's pRef, not of the argument. With a
    		// null argument this method leaves the target's pRef untouched.
    		if (pRef != null && source.pRef != null) 
    		{
    			target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
    		}
   		}
    	// object fastcopy methods
        public override Object FastCopy()
    	{
    		// Passing this.pRef lets the source's own pRef decide whether it is copied: if it is
    		// set, the copy receives a duplicate of it.
    		PhasenfolgeElement target = new PhasenfolgeElement();
    		FastCopy(this, target, this.pRef);
    		return target;
   		}
    	
        /// <summary>
        /// Lets the caller control pRef copying. For example, FastCopy(null) yields a copy whose
        /// pRef is not assigned here, even if this element has one.
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
    	{
    		PhasenfolgeElement target = new PhasenfolgeElement();
    		FastCopy(this, target, pRef);
    		return target;
   		}

        /// <summary>
        /// Defaults to 0 until set, since it is a plain int and not nullable.
        /// </summary>
        private int noField;
        private string descriptionField;
        private GerBasicReference phasenUebergangRefField;
        private Nullable<int> startZeitpunkt_100msField;
        private Nullable<bool> stageOnDemandField;
        private Nullable<bool> extendableStageField;
        private Nullable<int> extendableStageDuration_100msField;
        /// <summary>
        /// These three flags start as false for objects built with a constructor, whereas the other
        /// nullable fields start as null.
        /// </summary>
        private Nullable<bool> addTimeToPredecessorField = false;
        private Nullable<bool> addTimeToFollowerField = false;
        private Nullable<bool> fixedOrderStageField = false;
        private GerConfigObjectReferenceList<GerConfigObjectReference> sgOnDemandRefListField;
        private GerBasicReferenceList<GerBasicReference> stageDemandedByPtCourseListField;

        /// <summary>
        /// Laufzahl; max. 36 in Workbench definiert
        /// </summary>
        /// <remarks>
        /// Laufzahl; max. 36 in Workbench definiert
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int No {
            get {
                return this.noField;
            }
            set {
				object objOldValue = this.noField;
                // The field is updated before change is called, so listeners that read the
                // property see the new value. change is called even when the new value equals the
                // old one, because no comparison is made.
                this.noField = value;
                change("No", objOldValue, value);
            }
        }

        /// <summary>
        /// Bezeichnung des Phasenfolgeelementes
        /// </summary>
        /// <remarks>
        /// Bezeichnung des Phasenfolgeelementes
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
				object objOldValue = this.descriptionField;
                this.descriptionField = value;
                change("Description", objOldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Phasenuebergang")]
        public GerBasicReference PhasenUebergangRef {
            get {
                return this.phasenUebergangRefField;
            }
            set {
				object objOldValue = this.phasenUebergangRefField;
                this.phasenUebergangRefField = value;
                change("PhasenUebergangRef", objOldValue, value);
            }
        }
        /// <summary>
        /// The value is stored as given, with no unit conversion or range check applied here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> StartZeitpunkt_100ms {
            get {
                return this.startZeitpunkt_100msField;
            }
            set {
				object objOldValue = this.startZeitpunkt_100msField;
                this.startZeitpunkt_100msField = value;
                change("StartZeitpunkt_100ms", objOldValue, value);
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<bool> StageOnDemand {
            get {
                return this.stageOnDemandField;
            }
            set {
				object objOldValue = this.stageOnDemandField;
                this.stageOnDemandField = value;
                change("StageOnDemand", objOldValue, value);
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<bool> ExtendableStage {
            get {
                return this.extendableStageField;
            }
            set {
				object objOldValue = this.extendableStageField;
                this.extendableStageField = value;
                change("ExtendableStage", objOldValue, value);
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> ExtendableStageDuration_100ms {
            get {
                return this.extendableStageDuration_100msField;
            }
            set {
				object objOldValue = this.extendableStageDuration_100msField;
                this.extendableStageDuration_100msField = value;
                change("ExtendableStageDuration_100ms", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Bei AddTimeToPredecessor = true: Zuschaltung auf die Vorphase
        /// </summary>
        /// <remarks>
        /// Bei AddTimeToPredecessor = true: Zuschaltung auf die Vorphase
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<bool> AddTimeToPredecessor {
            get {
                return this.addTimeToPredecessorField;
            }
            set {
				object objOldValue = this.addTimeToPredecessorField;
                this.addTimeToPredecessorField = value;
                change("AddTimeToPredecessor", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Bei AddTimeToFollower = true: Zuschaltung auf die NachPhase
        /// </summary>
        /// <remarks>
        /// Bei AddTimeToFollower = true: Zuschaltung auf die NachPhase
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<bool> AddTimeToFollower {
            get {
                return this.addTimeToFollowerField;
            }
            set {
				object objOldValue = this.addTimeToFollowerField;
                this.addTimeToFollowerField = value;
                change("AddTimeToFollower", objOldValue, value);
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<bool> FixedOrderStage {
            get {
                return this.fixedOrderStageField;
            }
            set {
				object objOldValue = this.fixedOrderStageField;
                this.fixedOrderStageField = value;
                change("FixedOrderStage", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Liste der signalgruppen f체r die Belegungs gesteuerte Zuschaltung
        /// </summary>
        /// <remarks>
        /// Dient zur Bestimmung, in welcher Reihenfolge die Phasen nach der Sondesignalgruppe aktiviert werden sollen. Die Signalgruppenanzahl muss kleiner oder gleich 15 sein.
        /// </remarks>
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified),
        System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Signalgruppe")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> SgOnDemandRefList {
            get 
            {
                // The list is created on first read and reported as a change from null, so reading
                // the property on an untouched object both allocates the list and notifies.
                if (this.sgOnDemandRefListField == null)
                {
                	this.sgOnDemandRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
					change("SgOnDemandRefList", null, this.sgOnDemandRefListField);
                }
                return this.sgOnDemandRefListField;
            }
            set
            {
				// Setting null is accepted; the next read then creates a fresh empty list.
				object objOldValue = this.sgOnDemandRefListField;
                this.sgOnDemandRefListField = value;
                change("SgOnDemandRefList", objOldValue, value);
            }
        }

		/// <summary>
		/// List of OevAllocations for stage demanded by public traffic.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified),
        System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "OevRichtung")]
		public GerBasicReferenceList<GerBasicReference> StageDemandedByPtCourseList
		{
			get
			{
				if (this.stageDemandedByPtCourseListField == null)
				{
					// Uses the same lazy creation and change notification as SgOnDemandRefList.
					this.stageDemandedByPtCourseListField = new GerBasicReferenceList<GerBasicReference>();
					change("StageDemandedByPtCourseList", null, this.stageDemandedByPtCourseListField);
				}
				return this.stageDemandedByPtCourseListField;
			}
			set
			{
				object objOldValue = this.stageDemandedByPtCourseListField;
				this.stageDemandedByPtCourseListField = value;
				change("StageDemandedByPtCourseList", objOldValue, value);
			}
		}
		/// <summary>
		/// Runtime serialization creates the object without running its constructor or field
		/// initializers, so these three flags are set to false here before stored data is applied.
		/// Values present in the stream then overwrite them.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
		{
			this.AddTimeToPredecessor = false;
			this.AddTimeToFollower = false;
			this.FixedOrderStage = false;
		}
        /// <summary>
        /// Only Description and StartZeitpunkt_100ms are reset after the base defaults; all other
        /// properties keep their current values. Description becomes an empty string rather than
        /// null.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Description = "";
            this.StartZeitpunkt_100ms = default(Nullable<int>);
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
   			// Only delegates to the base class; this class adds nothing of its own to initialize.
   			base.initialize();
   		}
   	}
}
