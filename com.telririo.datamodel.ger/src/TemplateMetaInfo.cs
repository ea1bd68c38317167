/*
 * Stores metadata about a template: a reference to the template object it describes, a version
 * number, a system-template flag, and free-text history and source strings. Each setter stores the
 * value and then passes the old and new value to change. The four-argument constructor builds the
 * reference from an ID and a type, FastCopy copies all members onto a new instance, and ToString
 * summarises the template type, version and flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Annotation object to store meta information about templates.
    /// </summary>
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Serializable]
    [DesignerCategory("code")]
    public class TemplateMetaInfo : GerCoreObject
    {
        /// <summary>
        /// Reference to the template object, that this object describes.
        /// </summary>
        private GerBasicReference templateObjectRefField;

        /// <summary>
        /// The version of the template.
        /// </summary>
        private int versionField;

        /// <summary>
        /// True to indicate that the template is a system-template.
        /// </summary>
        private bool isSystemTemplateField;

        /// <summary>
        /// String describing the history of the template.
        /// </summary>
        private string historyField;

        /// <summary>
        /// String describing the source of the template data.
        /// </summary>
        private string templateSourceField;

        /// <summary>
        /// The four ReferenceTargetType attributes list the object types this reference may point
        /// to.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "VorbelegungenKnotenVersion")]
        [ReferenceTargetType(TypeName = "Kalender")]
        [ReferenceTargetType(TypeName = "VorbelegungenSchaltuhr")]
        [ReferenceTargetType(TypeName = "VorbelegungenSisi")]
        public GerBasicReference TemplateObjectRef
        {
            get
            {
                return this.templateObjectRefField;
            }

            set
            {
                var oldValue = this.templateObjectRefField;
                this.templateObjectRefField = value;
                // change runs on every assignment, including one that stores the value already
                // held.
                this.change("TemplateObjectRef", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Version
        {
            get
            {
                return this.versionField;
            }

            set
            {
                var oldValue = this.versionField;
                this.versionField = value;
                this.change("Version", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsSystemTemplate
        {
            get
            {
                return this.isSystemTemplateField;
            }

            set
            {
                var oldValue = this.isSystemTemplateField;
                this.isSystemTemplateField = value;
                this.change("IsSystemTemplate", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string History
        {
            get
            {
                return this.historyField;
            }

            set
            {
                var oldValue = this.historyField;
                this.historyField = value;
                this.change("History", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TemplateSource
        {
            get
            {
                return this.templateSourceField;
            }

            set
            {
                var oldValue = this.templateSourceField;
                this.templateSourceField = value;
                this.change("TemplateSource", oldValue, value);
            }
        }

        public static void FastCopy(TemplateMetaInfo source, TemplateMetaInfo target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            // A null reference is skipped, so the target keeps its own value. Otherwise the target
            // gets a clone made by the parameterless FastCopy, which is not bound to pRef.
            if (source.TemplateObjectRef != null)
            {
                target.TemplateObjectRef = (GerBasicReference)source.TemplateObjectRef.FastCopy();
            }

            target.Version = source.Version;
            target.IsSystemTemplate = source.IsSystemTemplate;
            // Strings are assigned directly, so source and target share the same string instance;
            // it cannot be altered in place.
            target.History = source.History;
            target.TemplateSource = source.TemplateSource;
            // The argument only decides whether this step runs. The target gets a copy of the
            // source's pRef, never of the argument itself.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new TemplateMetaInfo();

            // Passing its own pRef gives the copy the same parent reference as this object.
            FastCopy(this, target, this.pRef);

            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new TemplateMetaInfo();

            FastCopy(this, target, pRef);

            return target;
        }

        /// <summary>
        /// Leaves every field at its default value, so TemplateObjectRef stays null until something
        /// assigns it.
        /// </summary>
        public TemplateMetaInfo()
        {
        }

        public TemplateMetaInfo(string configId, int version, bool isSystem, Type targetTemplateType)
        {
            // The reference, Version and IsSystemTemplate are assigned through their setters, so
            // the constructor already raises change notifications for them.
            this.TemplateObjectRef = new GerBasicReference();
            this.TemplateObjectRef.ID = configId;

            // ID and Type are set on the reference after it is stored, so these two assignments do
            // not pass through this object's change.
            this.TemplateObjectRef.Type = targetTemplateType;

            this.Version = version;
            this.IsSystemTemplate = isSystem;
        }

        public override string ToString()
        {
            // TemplateObjectRef must be set, because tName is read from it; on an instance built
            // with the parameterless constructor this throws NullReferenceException. For version 3
            // with the flag set, the text ends in "TemplateVersion: 3; IsSystem: True".
            return "TemplateType: " + this.TemplateObjectRef.tName + "; "
                   + "TemplateVersion: " + this.Version + "; "
                   + "IsSystem: "
                   + this.IsSystemTemplate;
        }
    }
}
