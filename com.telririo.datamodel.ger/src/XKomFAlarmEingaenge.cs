/*
 * Copies an alarm input object: the static FastCopy runs the GerCoreObject copy on a new target
 * and then copies the reference, and both instance overloads build that target.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <summary>
    /// One alarm input of an XKom-F modem connection.
    /// </summary>
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class XKomFAlarmEingaenge : com.telririo.configfwk.datamodel.GerCoreObject {

        public static void FastCopy(XKomFAlarmEingaenge source, XKomFAlarmEingaenge target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                // The source's reference copy is cast to GerConfigElementReference, so a copy of
                // another type throws InvalidCastException.
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            XKomFAlarmEingaenge o = new XKomFAlarmEingaenge();
            // Passes this object's pRef, so the reference gets copied whenever one is set.
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            XKomFAlarmEingaenge o = new XKomFAlarmEingaenge();
            // Passes the caller's pRef; null leaves the reference uncopied here.
            FastCopy(this,o,pRef);
            return o;
        }

    }
}
