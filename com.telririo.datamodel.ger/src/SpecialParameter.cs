/*
 * Holds a single Parameter string on a GerConfigObject, written by XmlSerializer as an unqualified
 * element. The FastCopy overloads all end in the static FastCopy, which runs the base copy first
 * and then assigns the string through its setter, so change is called on the target.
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
    public class SpecialParameter : GerConfigObject
    {

		#region private_fields

		private string parameterField;
		#endregion

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Parameter
        {
            get
            {
                return this.parameterField;
            }
            set
            {
                object old = this.parameterField;
                this.parameterField = value;
                change("Parameter", old, value);
            }
        }

        public static void FastCopy(SpecialParameter source, SpecialParameter target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
			target.Parameter = source.Parameter;
			// Only when both the argument and the source's pRef are non-null does the target get a
			// copy of the source's pRef; the argument's own value is not stored.
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			SpecialParameter target = new SpecialParameter();
			SpecialParameter.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			SpecialParameter target = new SpecialParameter();
			SpecialParameter.FastCopy(this, target, pRef);
			return target;
		}
    }

}
