/*
 * Links a stream load record to a list of arm mappings as a GerBasicObject. It holds a reference
 * to the record and a lazily created list of ArmMapping items, and each setter reports the
 * property name with the old and new value to change. The static FastCopy clones the reference,
 * deep-copies the list with pRef, and handles pRef as the other data classes do.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class StrombelastungArmMapping : com.telririo.configfwk.datamodel.GerBasicObject
    {
        /// <summary>
        /// A config object reference whose ReferenceTargetType names Knoten as type and
        /// Strombelastung as object type. It may be null.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference strombelastungRefField;

        private com.telririo.configfwk.datamodel.GerBasicList<ArmMapping> armMappingListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Knoten", ObjectTypeName = "Strombelastung")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference StrombelastungRef
        {
            get { return this.strombelastungRefField; }
            set
            {
                var oldValue = this.strombelastungRefField;
                this.strombelastungRefField = value;
                change("StrombelastungRef", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<ArmMapping> ArmMappingList
        {
            // On the first read, the getter creates an empty list and reports it to change with
            // null as the old value, so it never returns null.
            get { if (this.armMappingListField == null)
                {
                    this.armMappingListField = new com.telririo.configfwk.datamodel.GerBasicList<ArmMapping>();
                    change("ArmMappingList", null, this.armMappingListField);
                }
                return this.armMappingListField; }
            set {
                var oldValue = this.armMappingListField;this.armMappingListField = value;
                change("ArmMappingList", oldValue, value);
            }
        }

        /// <summary>
        /// Copies the base state first, so the fields added here are applied on top of it.
        /// </summary>
        public static void FastCopy(StrombelastungArmMapping source, StrombelastungArmMapping target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // Only a set reference is cloned, using its own FastCopy. With a null source
            // reference, target keeps what it had.
            if (source.StrombelastungRef != null)
            {
                target.StrombelastungRef = (com.telririo.configfwk.datamodel.GerConfigObjectReference)source.StrombelastungRef.FastCopy();
            }
            // Reading the list on source creates it there if needed. Copies are appended after any
            // entries target already has.
            if (source.ArmMappingList != null)
            {
                foreach (ArmMapping itemTemp in source.ArmMappingList) {
                    target.ArmMappingList.Add((ArmMapping)itemTemp.FastCopy(pRef));
                }
            }
            // When the pRef argument and source.pRef are both set, target gets its own copy of
            // source.pRef.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            StrombelastungArmMapping result = new StrombelastungArmMapping();
            StrombelastungArmMapping.FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            StrombelastungArmMapping result = new StrombelastungArmMapping();
            StrombelastungArmMapping.FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// Sets all attributes to his default value.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // This class adds no defaults of its own; the base does all of the work.
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Sets all attributes, that doesn't have a default value, to his default value.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }

}
