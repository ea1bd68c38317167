/*
 * Wraps a list of TagesplanMappingElement entries in a configuration object. The list property
 * creates the list on first read and reports every new or replaced list to change. FastCopy
 * rebuilds the list element by element in a new object and passes pRef on to each element's copy.
 */
using System; 
using System.ComponentModel; 
using System.Xml.Serialization;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel; 

namespace com.telririo.datamodel.ger
{
	/// <summary>
    /// Liste aller Lokalen Tagesplaene.
    /// </summary>
	[System.SerializableAttribute()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class TagesplanMapping : GerConfigObject {
		
		private GerCoreList<TagesplanMappingElement> tagesplanMappingElementListField;

        #region											Properties
		/// <summary>
        /// Die eigentlich Lokalen Tagesplan Mappings.
        /// </summary>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<TagesplanMappingElement> TagesplanMappingElementList {
			get {
				// An object whose list field is null, such as a newly constructed one, gets an
				// empty list on the first read, so callers do not have to test for null.
				if ((this.tagesplanMappingElementListField == null)) {
					this.tagesplanMappingElementListField = new GerCoreList<TagesplanMappingElement>();
                    this.change("TagesplanMappingElementList", null, this.tagesplanMappingElementListField);
                }
				return this.tagesplanMappingElementListField;
			}
			set {
                object lOldValue = this.tagesplanMappingElementListField; 
				this.tagesplanMappingElementListField = value;
                this.change("TagesplanMappingElementList", lOldValue, value);
			}
		}
        #endregion

        #region											Copy, Init

        /// <summary>
        /// Copies the Object (source) in the target
        /// If pRef is not null the original Reference to the ConfigElement will be restored after the copy (for same config elements only!)
        /// </summary>
        public static new void FastCopy(TagesplanMapping source, TagesplanMapping target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            
            if (null != source.TagesplanMappingElementList)
            {
				foreach(TagesplanMappingElement lElement in source.TagesplanMappingElementList)
				{
					// Entries are copied with pRef passed on and appended in source order; entries
					// already in the target list stay ahead of them.
					target.TagesplanMappingElementList.Add((TagesplanMappingElement)lElement.FastCopy(pRef));
				}
            }

            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            TagesplanMapping lNew = new TagesplanMapping(); 
            TagesplanMapping.FastCopy(this, lNew, this.pRef);
            return lNew;
        }
        /// <summary>
        /// With a null pRef, the final pRef copy in the static FastCopy is skipped, and each
        /// element copy also receives null as its pRef argument.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            TagesplanMapping lNew = new TagesplanMapping(); 
            TagesplanMapping.FastCopy(this, lNew, pRef);
            return lNew;
        }
        #endregion

        public override string getPrefix()  {  return NlsTranslate("Prefix_TagesplanMapping"
    ); }
        /// <summary>
        /// Only the base defaults are applied; the mapping list is neither cleared nor replaced.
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
