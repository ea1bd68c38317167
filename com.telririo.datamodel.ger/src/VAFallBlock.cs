/*
 * XML-serializable case block that is a VAAbstractFunktionsBlockListe with no fields of its own.
 * The static FastCopy copies through the base list class and then clones the source reference when
 * both the argument and the source's reference are set; both instance overloads create a new
 * VAFallBlock for it. setDefaultAttributeValues runs the base defaults and then clears Text.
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
    /// <summary>
    /// Block für Fallunterscheidung
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]

    public class VAFallBlock : VAAbstractFunktionsBlockListe
    {
        public static void FastCopy(VAFallBlock source, VAFallBlock target, GerConfigElementReference pRef)
        {
            VAAbstractFunktionsBlockListe.FastCopy(source, target, pRef);

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VAFallBlock target = new VAFallBlock();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VAFallBlock target = new VAFallBlock();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Set after the base call, so the empty string replaces whatever default the base
            // gives Text.
            this.Text = "";
        }
    }
}
