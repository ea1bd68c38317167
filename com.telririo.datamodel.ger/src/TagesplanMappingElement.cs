/*
 * Pairs one TagesplanNrZentral number with a list of TagesplanNrLokal integers. Both properties
 * pass each assignment to change, and the integer list is created on first read. FastCopy copies
 * the number and the integers into a new object. Because they are plain ints, no element needs its
 * own FastCopy.
 */
using System; 
using System.ComponentModel; 
using System.Xml.Serialization;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel; 

namespace com.telririo.datamodel.ger
{
	/// <summary>
    /// Lokales Mapping von einem Lokalen Tagesplan auf einen oder mehrere Zentrale Tagesplaene.
    /// </summary>
	[System.SerializableAttribute()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class TagesplanMappingElement : GerCoreObject {
		
		private int tagesplanNrZentralField;
		
		private CoreList<int> tagesplanNrLokalListField;

        #region											Properties
		/// <summary>
        /// Nummer des Zentralen Tagesplans.
        /// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TagesplanNrZentral {
			get {
				return this.tagesplanNrZentralField;
			}
			set {
                // The old int is boxed into an object so it can be passed to change together with
                // the new value.
                object lOldValue = this.tagesplanNrZentralField; 
				this.tagesplanNrZentralField = value;
                this.change("TagesplanNrZentral", lOldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public CoreList<int> TagesplanNrLokalList {
			get {
				// Reading the list on an object that has none creates an empty one and reports it
				// to change with null as the old value, so callers always get a list.
				if ((this.tagesplanNrLokalListField == null)) {
					this.tagesplanNrLokalListField = new CoreList<int>();
                    this.change("TagesplanNrLokalList", null, this.tagesplanNrLokalListField);
                }
				return this.tagesplanNrLokalListField;
			}
			set {
                object lOldValue = this.tagesplanNrLokalListField; 
				this.tagesplanNrLokalListField = value;
                this.change("TagesplanNrLokalList", lOldValue, value);
			}
		}
        #endregion

        #region											Copy, Init

        /// <summary>
        /// Copies the Object (source) in the target
        /// If pRef is not null the original Reference to the ConfigElement will be restored after the copy (for same config elements only!)
        /// </summary>
        public static new void FastCopy(TagesplanMappingElement source, TagesplanMappingElement target, GerConfigElementReference pRef)
        {
            // Base members are copied by GerCoreObject.FastCopy, since this class derives from
            // GerCoreObject and not from GerConfigObject like the other classes.
            GerCoreObject.FastCopy(source, target, pRef);
            
            target.TagesplanNrZentral = source.TagesplanNrZentral;
             
            if (null != source.TagesplanNrLokalList)
            {
                // Each int is added as is, so duplicates and order are kept, and numbers already
                // in the target list stay in front. Example: source [3, 3, 5] copied onto an empty
                // target gives [3, 3, 5].
                foreach (int lElement in source.TagesplanNrLokalList)
                {
					target.TagesplanNrLokalList.Add(lElement);
                }
            }

            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            TagesplanMappingElement lNew = new TagesplanMappingElement(); 
            TagesplanMappingElement.FastCopy(this, lNew, this.pRef);
            return lNew;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            TagesplanMappingElement lNew = new TagesplanMappingElement(); 
            TagesplanMappingElement.FastCopy(this, lNew, pRef);
            return lNew;
        }
        #endregion

        /// <summary>
        /// Only the base defaults are applied; TagesplanNrZentral and the list keep their values.
        /// </summary>
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues(); 
        }
        public override void initialize()
        {
            base.initialize();
        }
	}
}
