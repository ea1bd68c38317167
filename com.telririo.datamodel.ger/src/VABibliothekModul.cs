/*
 * Data-model element for a code module that adds an init function identifier and a boolean flag to
 * VACodeModul, serialized to XML in the ger namespace. Both setters report every change through
 * change, with the old and new value. The static FastCopy first lets VACodeModul copy the
 * inherited definition lists, then copies the two properties through their setters, and finally
 * clones the source reference. setDefaultAttributeValues runs the base defaults and then resets
 * both properties.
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
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName = "VALogik")]

    public class VABibliothekModul : VACodeModul
    {
        private string initFunctionCIdentifierField;

        private bool isParaAccessWithout_TLField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InitFunctionCIdentifier
        {
            get
            {
                return this.initFunctionCIdentifierField;
            }
            set
            {
                // The old value is read before the assignment so that change can report both the
                // old and the new value.
                object tempOldValue = this.initFunctionCIdentifierField;
                this.initFunctionCIdentifierField = value;
                change("InitFunctionCIdentifier", tempOldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsParaAccessWithout_TL
        {
            get
            {
                return this.isParaAccessWithout_TLField;
            }
            set
            {
                object tempOldValue = this.isParaAccessWithout_TLField;
                this.isParaAccessWithout_TLField = value;
                change("IsParaAccessWithout_TL", tempOldValue, value);
            }
        }

        public static void FastCopy(VABibliothekModul source, VABibliothekModul target, GerConfigElementReference pRef)
        {
            // A non-null reference argument is swapped for the source's own reference, so the base
            // copy and the copied children receive source.pRef instead of the caller's reference.
            // A null argument stays null and is passed on as it is.
            if (pRef != null)
            {
                pRef = source.pRef;
            }

            VACodeModul.FastCopy(source, target, pRef);

            // Assigned through the properties rather than the fields, so the target raises its
            // change notifications for both values.
            target.InitFunctionCIdentifier = source.InitFunctionCIdentifier;

            target.IsParaAccessWithout_TL = source.IsParaAccessWithout_TL;

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VABibliothekModul target = new VABibliothekModul();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VABibliothekModul target = new VABibliothekModul();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Runs after the base defaults, so these two values replace anything the base may have
            // set for them.
            this.IsParaAccessWithout_TL = false;
            this.InitFunctionCIdentifier = null;
        }

        /// <summary>
        /// get the standard prefix
        /// </summary>
        /// <returns>prefix</returns>
        public override string getPrefix()
        {
            // The translated prefix is what VACodeModul.getDefaultName turns into default module
            // names.
            return NlsTranslate("Prefix_VABibliothekModul");
        }
    }
}
