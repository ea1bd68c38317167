/*
 * Holds a GerConfigObjectReference, three optional numbers and a list of SpBewertungFsDaten
 * entries, all mapped to XML by XmlSerializer. Each setter reports its assignment to the inherited
 * change method with old and new value, and the list getter creates an empty list on first read
 * and reports that as a change from null. The static FastCopy builds a deep copy: it runs the base
 * copy, then copies the reference, the numbers and each list entry. The two instance FastCopy
 * overloads only create the new object and call it.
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
    public class SpBewertungsElement : GerBasicObject
    {

		#region private_fields

		private com.telririo.configfwk.datamodel.GerConfigObjectReference signalgruppenRefField;
		private Nullable<double> tfErfField;
		private Nullable<int> tfResField;
		private Nullable<int> tfVorhField;
		private com.telririo.configfwk.datamodel.GerBasicList<SpBewertungFsDaten> fsDatenListField;
		#endregion

        /// <summary>
        /// ReferenceTargetType names KnotenGv and Signalgruppe for this reference; the setter
        /// itself stores whatever reference it is given.
        /// </summary>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SignalgruppenRef
        {
            get
            {
                return this.signalgruppenRefField;
            }
            set
            {
                object old = this.signalgruppenRefField;
                this.signalgruppenRefField = value;
                change("SignalgruppenRef", old, value);
            }
        }

        /// <summary>
        /// TfErf is a double while TfRes and TfVorh are ints; all three are written as xsi:nil
        /// elements when they have no value.
        /// </summary>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable= true)]
        public Nullable<double> TfErf
        {
            get
            {
                return this.tfErfField;
            }
            set
            {
                object old = this.tfErfField;
                this.tfErfField = value;
                change("TfErf", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable= true)]
        public Nullable<int> TfRes
        {
            get
            {
                return this.tfResField;
            }
            set
            {
                object old = this.tfResField;
                this.tfResField = value;
                change("TfRes", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable= true)]
        public Nullable<int> TfVorh
        {
            get
            {
                return this.tfVorhField;
            }
            set
            {
                object old = this.tfVorhField;
                this.tfVorhField = value;
                change("TfVorh", old, value);
            }
        }

        [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SpBewertungFsDaten> FsDatenList
        {
            get
            {
                // Lazy creation means the getter does not return null, and the first read, even
                // one made while copying, calls change with null as the old value.
                if ((this.fsDatenListField == null))
                {
                    this.fsDatenListField = new GerBasicList<SpBewertungFsDaten>();
		            change("FsDatenList", null, this.fsDatenListField);
				}
                return this.fsDatenListField;
            }
            set
            {
                object old = this.fsDatenListField;
                this.fsDatenListField = value;
                change("FsDatenList", old, value);
            }
        }

        public static void FastCopy(SpBewertungsElement source, SpBewertungsElement target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
			// A null source reference is not copied, so the target keeps whatever reference it
			// already had.
			if (source.SignalgruppenRef != null)
			{
				target.SignalgruppenRef = (GerConfigObjectReference)source.SignalgruppenRef.FastCopy();
			}
			target.TfErf = source.TfErf;
			target.TfRes = source.TfRes;
			target.TfVorh = source.TfVorh;
			// Reading source.FsDatenList creates an empty list on the source if it had none, so
			// copying can call change on the source as well.
			if (source.FsDatenList != null)
			{
				foreach (SpBewertungFsDaten cur in source.FsDatenList)
				{
					// Each entry is copied with the pRef argument and appended; entries already in
					// the target stay, so copying into a used target merges both lists.
					target.FsDatenList.Add((SpBewertungFsDaten)cur.FastCopy(pRef));
				}
			}
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			SpBewertungsElement target = new SpBewertungsElement();
			SpBewertungsElement.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			SpBewertungsElement target = new SpBewertungsElement();
			SpBewertungsElement.FastCopy(this, target, pRef);
			return target;
		}

		/// <summary>Setzt die Attribute des Objekts auf ihre Standardwerte.</summary>
		public override void setDefaultAttributeValues()
		{
			// Only the three numbers are reset here; SignalgruppenRef and FsDatenList keep their
			// current contents.
			base.setDefaultAttributeValues();
			this.TfErf = null;
			this.TfRes = null;
			this.TfVorh = null;
		}
				
		public override void initialize()
		{
			base.initialize();
		}
    }

}
