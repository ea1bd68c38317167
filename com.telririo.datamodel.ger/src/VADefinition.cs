/*
 * Base XML data-model element for the definition kinds registered via XmlInclude (constant,
 * function, type and variable); it adds a Kategorie string to VAIdentifier. The setter reports
 * each change through change. FastCopy lets VAIdentifier copy the inherited state, copies
 * Kategorie through its setter, and then clones the source reference onto the target.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using Telririo.Common.Logging;
using Telririo.Annotations;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(VAKonstantenDefinition))]
    [System.Xml.Serialization.XmlInclude(typeof(VAFunktionsDefinition))]
    [System.Xml.Serialization.XmlInclude(typeof(VATypDefinition))]
    [System.Xml.Serialization.XmlInclude(typeof(VAVariablenDefinition))]

    public class VADefinition : VAIdentifier
    {
        private string kategorieField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Kategorie
        {
            get
            {
                return this.kategorieField;
            }
            set
            {
                object tempOldValue = this.kategorieField;
                this.kategorieField = value;
                change("Kategorie", tempOldValue, value);
            }
        }

        /// <summary>
        /// Unlike the code-module copies, this method passes the reference argument to the base
        /// copy unchanged.
        /// </summary>
        public static void FastCopy(VADefinition source, VADefinition target, GerConfigElementReference pRef)
        {
            VAIdentifier.FastCopy(source, target, pRef);

            target.Kategorie = source.Kategorie;

            // A reference is cloned only when both the argument and the source's reference are
            // non-null.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VADefinition target = new VADefinition();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VADefinition target = new VADefinition();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // After the base defaults, Kategorie defaults to an empty string rather than null.
            this.Kategorie = "";
        }
    }
}
