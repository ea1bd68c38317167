/*
 * XML-serializable block element with no state beyond VAFunktionsBlockBlatt; it only supplies copy
 * entry points. Both instance FastCopy overloads create a new VAErgebnisBlock and call the static
 * FastCopy. That method copies through the base class and then clones the source reference when
 * one is given.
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

    public class VAErgebnisBlock : VAFunktionsBlockBlatt
    {
        public static void FastCopy(VAErgebnisBlock source, VAErgebnisBlock target, GerConfigElementReference pRef)
        {
            VAFunktionsBlockBlatt.FastCopy(source, target, pRef);

            // When the argument is null, nothing is cloned and target.pRef stays as the base copy
            // left it.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VAErgebnisBlock target = new VAErgebnisBlock();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VAErgebnisBlock target = new VAErgebnisBlock();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
