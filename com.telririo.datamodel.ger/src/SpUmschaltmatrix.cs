/*
 * Holds a list of SpUmschaltmatrixElement entries that XmlSerializer writes as a wrapper element
 * with one child per entry. The list getter creates an empty list on first read and reports it to
 * the inherited change method, and the setter reports each replacement. The static FastCopy runs
 * the base copy and then appends a copy of every entry to the target's list. Both instance
 * FastCopy overloads build a new object and call it.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class SpUmschaltmatrix : GerConfigObject
    {
		#region private_fields

		private GerBasicList<SpUmschaltmatrixElement> spUmschaltungListField;
		#endregion

        [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SpUmschaltmatrixElement> SpUmschaltungList
        {
            get
            {
                // Lazy creation keeps the getter from returning null; a FastCopy from a source
                // without a list therefore creates one on the source too.
                if ((this.spUmschaltungListField == null))
                {
                    this.spUmschaltungListField = new GerBasicList<SpUmschaltmatrixElement>();
		            change("SpUmschaltungList", null, this.spUmschaltungListField);
				}
                return this.spUmschaltungListField;
            }
            set
            {
                object old = this.spUmschaltungListField;
                this.spUmschaltungListField = value;
                change("SpUmschaltungList", old, value);
            }
        }

        public static void FastCopy(SpUmschaltmatrix source, SpUmschaltmatrix target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
			if (source.SpUmschaltungList != null)
			{
				foreach (SpUmschaltmatrixElement cur in source.SpUmschaltungList)
				{
					// Entries are appended, so copying into a target that already has entries
					// keeps those ahead of the copied ones.
					target.SpUmschaltungList.Add((SpUmschaltmatrixElement)cur.FastCopy(pRef));
				}
			}
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			SpUmschaltmatrix target = new SpUmschaltmatrix();
			SpUmschaltmatrix.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			SpUmschaltmatrix target = new SpUmschaltmatrix();
			SpUmschaltmatrix.FastCopy(this, target, pRef);
			return target;
		}

		public override string getPrefix()
		{
			// The prefix comes from GerCoreObject.NlsTranslate with a fixed key and does not
			// depend on any field of this object.
			return GerCoreObject.NlsTranslate("Prefix_SpUmschaltmatrix");
		}
        
		/// <summary>Setzt die Attribute des Objekts auf ihre Standardwerte.</summary>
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
