/*
 * Data-model element for a function argument: a VAIdentifier with an output flag and a type
 * declaration, both reported through change when set. FastCopy copies the flag, deep-copies the
 * declaration with the same reference argument, and then clones the source reference.
 * setDefaultAttributeValues clears the flag and takes the name from a resource string. initialize
 * replaces the declaration with a new one that receives a copy of this element's reference.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Telririo.Common.Logging;
using Telririo.Annotations;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]

    public class VAFunktionsArgument : VAIdentifier
    {
        private bool isOutputField;

        private VATypDeklaration typDeklarationField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsOutput
        {
            get
            {
                return this.isOutputField;
            }
            set
            {
                object tempOldValue = this.isOutputField;
                this.isOutputField = value;
                change("IsOutput", tempOldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VATypDeklaration TypDeklaration
        {
            get
            {
                return this.typDeklarationField;
            }
            set
            {
                object tempOldValue = this.typDeklarationField;
                this.typDeklarationField = value;
                change("TypDeklaration", tempOldValue, value);
            }
        }
        public static void FastCopy(VAFunktionsArgument source, VAFunktionsArgument target, GerConfigElementReference pRef)
        {
            VAIdentifier.FastCopy(source, target, pRef);

            target.IsOutput = source.IsOutput;

            // A null declaration is skipped, so the target keeps the declaration it already has,
            // which is null for a new instance.
            if (source.TypDeklaration != null)
            {
                target.TypDeklaration = (VATypDeklaration)source.TypDeklaration.FastCopy(pRef);
            }

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VAFunktionsArgument target = new VAFunktionsArgument();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VAFunktionsArgument target = new VAFunktionsArgument();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            IsOutput = false;
            // The default name is read from the resource named VAFunktionsArgument, so it follows
            // the current UI culture.
            Name = com.telririo.datamodel.ger.Properties.Resources.VAFunktionsArgument;
        }

        /// <summary>
        /// this function is called after the add(Workelement item) method.
        /// here one can insert default values initializations or other initialization charms for this element.
        /// </summary>
        public override void initialize()
        {
            // Base initialization runs first. Any existing declaration, such as one set by a copy,
            // is then replaced.
            base.initialize();
            // default: declaration.
            TypDeklaration = new VATypDeklaration();
            // Reads this.pRef, so pRef must be set before initialize is called; otherwise this
            // line throws.
            TypDeklaration.pRef = this.pRef.Copy();
            // Runs only after the declaration's reference is in place.
            TypDeklaration.initialize();
        }
    }
}
