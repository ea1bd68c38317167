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
    /// Datenbestand f체r eine wiederholende Phasenfolge der im Knoten projektierten Phasen.
    /// </summary>
    /// <remarks>
    /// Datenbestand f체r eine wiederholende Phasenfolge der im Knoten projektierten Phasen.
    /// </remarks>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.Serializable()]
    public class Phasenfolge : GerBasicObject 
    {
    	// static copy method definition
    	public static void FastCopy(Phasenfolge source, Phasenfolge target, GerConfigElementReference pRef)
    	{
    		GerBasicObject.FastCopy(source, target, pRef);
    		// Strings are immutable, so the description can be assigned directly.
    		target.Description = source.Description;
    		if (source.TeilknotenRef!=null) target.TeilknotenRef = (GerConfigObjectReference)source.TeilknotenRef.FastCopy();
    		if (source.FolgenelementList!=null) 
    		{
    			foreach(PhasenfolgeElement myItem in source.FolgenelementList) 
    			{
    				// Elements are deep-copied and appended in source order, which keeps the order
    				// of the phase sequence.
    				target.FolgenelementList.Add((PhasenfolgeElement)myItem.FastCopy(pRef));
    			}
    		}
    		// These two references point into FolgenelementList by reference object; the copy
    		// holds its own reference objects rather than sharing them with the source.
    		if (source.SynchronisationElementRef!=null) target.SynchronisationElementRef = (GerBasicReference)source.SynchronisationElementRef.FastCopy();
    		if (source.IdleElementRef!=null) target.IdleElementRef = (GerBasicReference)source.IdleElementRef.FastCopy();
    		// A null maximum is copied as null.
    		target.MaxExtensionPt_100ms = source.MaxExtensionPt_100ms;
    		// The element reference is copied only when both the caller and the source have one.
    		if (pRef != null && source.pRef != null) 
    		{
    			target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
    		}
   		}
    	// object fastcopy methods
        public override Object FastCopy()
    	{
    		Phasenfolge target = new Phasenfolge();
    		FastCopy(this, target, this.pRef);
    		return target;
   		}
    	
        public override Object FastCopy(GerConfigElementReference pRef)
    	{
    		Phasenfolge target = new Phasenfolge();
    		FastCopy(this, target, pRef);
    		return target;
   		}

        private string descriptionField;
        private GerConfigObjectReference teilknotenRefField;
        private GerBasicList<PhasenfolgeElement> folgenelementListField;
        private GerBasicReference synchronisationElementRefField;
        private GerBasicReference idleElementRefField;
        private Nullable<int> maxExtensionPt_100msField;
        
        
        /// <summary>
        /// Name dieser Phasenfolge
        /// </summary>
        /// <remarks>
        /// Name dieser Phasenfolge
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

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Teilknoten")]
        public GerConfigObjectReference TeilknotenRef {
            get {
                return this.teilknotenRefField;
            }
            set {
				object objOldValue = this.teilknotenRefField;
                this.teilknotenRefField = value;
                change("TeilknotenRef", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Folgenelemente
        /// </summary>
        /// <remarks>
        /// Folgenelemente
        /// </remarks>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<PhasenfolgeElement> FolgenelementList {
            get {
                // Lazy creation means the getter never returns null, and the first read raises a
                // change notification.
                if (this.folgenelementListField == null)
                {
                	this.folgenelementListField = new  GerBasicList<PhasenfolgeElement>();
					change("FolgenelementList", null, this.folgenelementListField);
                }
                return this.folgenelementListField;
            }
            set {
				object objOldValue = this.folgenelementListField;
                this.folgenelementListField = value;
                change("FolgenelementList", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Hat kein Folgeelement (im merh체dellosen Modus relevant)
        /// </summary>
        /// <remarks>
        /// Hat kein Folgeelement (im merh체dellosen Modus relevant)
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName = "PhasenfolgeElement")]
        public GerBasicReference SynchronisationElementRef {
            get {
                return this.synchronisationElementRefField;
            }
            set {
				object objOldValue = this.synchronisationElementRefField;
                this.synchronisationElementRefField = value;
                change("SynchronisationElementRef", objOldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName = "PhasenfolgeElement")]
        public GerBasicReference IdleElementRef {
            get {
                return this.idleElementRefField;
            }
            set {
				object objOldValue = this.idleElementRefField;
                this.idleElementRefField = value;
                change("IdleElementRef", objOldValue, value);
            }
        }
        
        /// <summary>
        /// Maximaler Wert fuer Zulaessige Pefektion der Vorsignalzeiten
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> MaxExtensionPt_100ms {
            get {
                return this.maxExtensionPt_100msField;
            }
            set {
				object objOldValue = this.maxExtensionPt_100msField;
                this.maxExtensionPt_100msField = value;
                change("MaxExtensionPt_100ms", objOldValue, value);
            }
        }
		public string getPrefix()
		{
			// This prefix is a fixed string and is not translated, unlike Phasendaten.getPrefix.
			return "PhaF";
		}
		/// <summary>
		/// Builds a default name from the prefix and a number, for example nr 3 gives "PhaF 3".
		/// </summary>
		public string getDefaultName(int nr)
		{
			return getPrefix() + " " + nr;
		}
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The description defaults to an empty string rather than null.
            this.Description = "";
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
