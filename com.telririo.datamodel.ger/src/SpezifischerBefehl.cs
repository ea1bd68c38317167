/*
 * Describes a command by a BefehlsType, three strings and a list of Parameter objects, all mapped
 * to XML by XmlSerializer. Setters report each assignment to the inherited change method, and the
 * list getter creates an empty GerCoreList on first read and reports that too. The static FastCopy
 * copies the base part, the enum and the strings, then every Parameter through its own FastCopy.
 * The two instance overloads just create a new object and call it, and setDefaultAttributeValues
 * empties the list in place rather than replacing it.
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
    public class SpezifischerBefehl : GerBasicObject
    {
		#region private_fields

		private BefehlsType befehlField;
		private string nameField;
		private string objektTypField;
		private string ocitObjektField;
		private GerCoreList<Parameter> parameterField;
		#endregion

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BefehlsType Befehl
        {
            get
            {
                return this.befehlField;
            }
            set
            {
                object old = this.befehlField;
                this.befehlField = value;
                change("Befehl", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                object old = this.nameField;
                this.nameField = value;
                change("Name", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ObjektTyp
        {
            get
            {
                return this.objektTypField;
            }
            set
            {
                object old = this.objektTypField;
                this.objektTypField = value;
                change("ObjektTyp", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OcitObjekt
        {
            get
            {
                return this.ocitObjektField;
            }
            set
            {
                object old = this.ocitObjektField;
                this.ocitObjektField = value;
                change("OcitObjekt", old, value);
            }
        }

        /// <summary>
        /// The property shares its name with the type Parameter; inside this class, C# resolves
        /// Parameter in a type position, as in the foreach and the cast below, to the type, and
        /// this.Parameter to the property.
        /// </summary>
        [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<Parameter> Parameter
        {
            get
            {
                // Lazy creation keeps the getter from returning null, which FastCopy and
                // setDefaultAttributeValues rely on when they call Add and Clear without a null
                // check.
                if ((this.parameterField == null))
                {
                    this.parameterField = new GerCoreList<Parameter>();
		            change("Parameter", null, this.parameterField);
				}
                return this.parameterField;
            }
            set
            {
                object old = this.parameterField;
                this.parameterField = value;
                change("Parameter", old, value);
            }
        }

        public static void FastCopy(SpezifischerBefehl source, SpezifischerBefehl target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
			target.Befehl = source.Befehl;
			target.Name = source.Name;
			target.ObjektTyp = source.ObjektTyp;
			target.OcitObjekt = source.OcitObjekt;
			if (source.Parameter != null)
			{
				foreach (Parameter cur in source.Parameter)
				{
					// Each element is copied with the pRef argument and appended, so entries
					// already in the target stay in front of the copied ones.
					target.Parameter.Add((Parameter)cur.FastCopy(pRef));
				}
			}
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			SpezifischerBefehl target = new SpezifischerBefehl();
			SpezifischerBefehl.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			SpezifischerBefehl target = new SpezifischerBefehl();
			SpezifischerBefehl.FastCopy(this, target, pRef);
			return target;
		}

		/// <summary>Setzt die Attribute des Objekts auf ihre Standardwerte.</summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// The reset uses UNKNOWN_9999 and empty strings rather than null, so the strings still
			// appear in XML after a reset.
			this.Befehl = BefehlsType.UNKNOWN_9999;
			this.Name = string.Empty;
			// Clear keeps the same list instance, so code holding this list sees it emptied, and
			// the property setter is not called.
			this.Parameter.Clear();
			this.ObjektTyp = string.Empty;
			this.OcitObjekt = string.Empty;
		}
				
		public override void initialize()
		{
			base.initialize();
		}
    }

}
