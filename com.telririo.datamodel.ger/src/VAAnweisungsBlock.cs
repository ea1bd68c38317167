/*
 * Serializable XML data-model element that adds no state of its own to VAFunktionsBlockBlatt and
 * only supplies the copy entry points. Both instance FastCopy overloads create a new
 * VAAnweisungsBlock and pass it to the static FastCopy. That method leaves all field copying to
 * the base class and then clones the source reference onto the target.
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
    /// <summary>   Anweisungsblock. </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]

    public class VAAnweisungsBlock : VAFunktionsBlockBlatt
    {
        public static void FastCopy(VAAnweisungsBlock source, VAAnweisungsBlock target, GerConfigElementReference pRef)
        {
            VAFunktionsBlockBlatt.FastCopy(source, target, pRef);

            // The reference is cloned only when a reference argument is given and the source has
            // one. With a null argument, target.pRef stays as the base copy left it.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VAAnweisungsBlock target = new VAAnweisungsBlock();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VAAnweisungsBlock target = new VAAnweisungsBlock();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
