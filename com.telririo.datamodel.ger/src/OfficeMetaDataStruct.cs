/*
 * Describes one data field by its OfficeMetaDataType, element count and field name, serialized as
 * unqualified XML elements in the ger namespace. Each setter stores the value and passes the
 * property name with the old and new values to change. FastCopy copies base state and then each
 * field through those setters, and GetDefaultDataType picks one of two declared default types from
 * a single flag.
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
    public class OfficeMetaDataStruct : GerCoreObject
    {
        #region constants

        /// <summary>
        /// Default type that GetDefaultDataType returns when its flag is false.
        /// </summary>
        public const OfficeMetaDataType DEFDATA_TL92_PAS15 = OfficeMetaDataType.typSmallInt_Word_3;
        /// <summary>
        /// Default type that GetDefaultDataType returns when its flag is true.
        /// </summary>
        public const OfficeMetaDataType DEFDATA_PAS76_TDA80 = OfficeMetaDataType.typByte_2;

        #endregion constants

        private OfficeMetaDataType dataTypeField;
        private int elementCountField;
        private string fieldNameField;

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OfficeMetaDataType DataType
        {
            get
            {
                return this.dataTypeField;
            }
            set
            {
                object previousValue = this.dataTypeField;
                this.dataTypeField = value;
                change("DataType", previousValue, value);
            }
        }

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ElementCount
        {
            get
            {
                return this.elementCountField;
            }
            set
            {
                object previousValue = this.elementCountField;
                this.elementCountField = value;
                change("ElementCount", previousValue, value);
            }
        }

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FieldName
        {
            get
            {
                return this.fieldNameField;
            }
            set
            {
                object previousValue = this.fieldNameField;
                this.fieldNameField = value;
                change("FieldName", previousValue, value);
            }
        }

        /// <summary>
        /// Fields are copied after the base state; target.pRef is replaced with a copy of
        /// source.pRef only when both the argument and source.pRef are non-null.
        /// </summary>
        public static void FastCopy(OfficeMetaDataStruct source, OfficeMetaDataStruct target, GerConfigElementReference pRef)
        {
            FastCopy((GerCoreObject)source, (GerCoreObject)target, pRef);
            target.DataType = source.DataType;
            target.ElementCount = source.ElementCount;
            target.FieldName = source.FieldName;

            // copy reference
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// The unqualified pRef here is this object's own field, so this behaves like calling
        /// FastCopy(this.pRef).
        /// </summary>
        public override object FastCopy()
        {
            OfficeMetaDataStruct target = new OfficeMetaDataStruct();
            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            OfficeMetaDataStruct target = new OfficeMetaDataStruct();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Defaults set DataType to UNKNOWN_9999 rather than to either declared default type, with
        /// ElementCount 0 and an empty FieldName.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            DataType = OfficeMetaDataType.UNKNOWN_9999;
            ElementCount = 0;
            FieldName = "";
        }

        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Example: true yields typByte_2 and false yields typSmallInt_Word_3.
        /// </summary>
        public static OfficeMetaDataType GetDefaultDataType(bool isAwpMsComponent)
        {
            return isAwpMsComponent ? OfficeMetaDataStruct.DEFDATA_PAS76_TDA80 : OfficeMetaDataStruct.DEFDATA_TL92_PAS15;
        }
    }
}
