/*
 * Copies a week plan: the two instance FastCopy overloads each build a new object and hand it with
 * a reference to the static FastCopy, which runs the base copy and then the reference copy.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <summary>
    /// A week plan of the timetable presets and of a timetable.
    /// </summary>
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class WochenplanVorbelegung : com.telririo.configfwk.datamodel.GerConfigObject {

        public static void FastCopy(WochenplanVorbelegung source, WochenplanVorbelegung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Runs after the base copy, so this value is what the target keeps; it needs both a
            // passed pRef and a source reference.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            WochenplanVorbelegung o = new WochenplanVorbelegung();
            // Uses this object's pRef, so a set reference is always copied; the overload below
            // takes the caller's instead.
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            WochenplanVorbelegung o = new WochenplanVorbelegung();
            FastCopy(this,o,pRef);
            return o;
        }

    }
}
