/*
 * Copies a weekday definition in the same pattern: each instance overload makes a new object and
 * calls the static FastCopy, which runs the GerBasicObject copy and then copies the reference.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <summary>
    /// The weekdays a threshold set filter applies to.
    /// </summary>
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class WochentagDefinition : com.telririo.configfwk.datamodel.GerBasicObject {

        public static void FastCopy(WochentagDefinition source, WochentagDefinition target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // Done after the base copy so it decides the target's pRef; skipped if either the
            // passed pRef or the source's is null.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            WochentagDefinition o = new WochentagDefinition();
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            WochentagDefinition o = new WochentagDefinition();
            // With a null pRef the reference is not copied here even when this object has one.
            FastCopy(this,o,pRef);
            return o;
        }

    }
}
