/*
 * Holds one named integer constant for the configuration data model, serialized as unqualified XML
 * elements under the ger namespace. Each property setter stores the new value and then passes the
 * property name with the old and new values to change. The copy methods create a fresh instance
 * and fill it through the static FastCopy, so a copy also goes through those setters.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	[XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable, DesignerCategory("code")]
    public class OfficeMetaConstant : GerCoreObject
    {
        private string nameField;
        private int valueField;

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[OfficePropertyEditorAtribute(Occurrence="", Visible=true)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                // The old value is captured before the field is overwritten so change receives
                // both values; setting an equal value still calls change.
                object previousValue = this.nameField;
                this.nameField = value;
                change("Name", previousValue, value);
            }
        }

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                object previousValue = this.valueField;
                this.valueField = value;
                change("Value", previousValue, value);
            }
        }

        /// <summary>
        /// Base state is copied first, then Name and Value; target.pRef is replaced with a copy of
        /// source.pRef only when both the passed pRef and source.pRef are non-null, otherwise this
        /// method leaves target.pRef alone.
        /// </summary>
        public static void FastCopy(OfficeMetaConstant source, OfficeMetaConstant target, GerConfigElementReference pRef)
        {
            FastCopy((GerCoreObject)source, (GerCoreObject)target, pRef);
            target.Name = source.Name;
            target.Value = source.Value;
            // copy reference
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this object's own pRef, so the reference copy happens whenever this.pRef is set.
        /// </summary>
        public override object FastCopy()
        {
            OfficeMetaConstant target = new OfficeMetaConstant();
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// The caller's pRef only gates the reference copy and is handed to the base copy; the
        /// copied reference still comes from source.pRef.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            OfficeMetaConstant target = new OfficeMetaConstant();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            Name = "";
            Value = 0;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
