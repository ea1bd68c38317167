/*
 * XML-serializable code-module element with no fields beyond VACodeModul; it only supplies the
 * copy entry points and its own name prefix. FastCopy replaces any non-null reference argument
 * with the source's reference, lets VACodeModul copy the definition lists, and then clones the
 * source reference onto the target.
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

    public class VACQuelltextModul : VACodeModul
    {
        public static void FastCopy(VACQuelltextModul source, VACQuelltextModul target, GerConfigElementReference pRef)
        {
            // A null argument passes through unchanged, so the child definitions are copied with a
            // null reference and no reference is cloned.
            if (pRef != null)
            {
                pRef = source.pRef;
            }

            VACodeModul.FastCopy(source, target, pRef);

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VACQuelltextModul target = new VACQuelltextModul();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VACQuelltextModul target = new VACQuelltextModul();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// get the standard prefix
        /// </summary>
        /// <returns>prefix</returns>
        public override string getPrefix()
        {
            // getDefaultName in VACodeModul turns this translated text into names such as the
            // prefix in Pascal case followed by a number.
            return NlsTranslate("Prefix_VACQuelltextModul");
        }
    }
}
