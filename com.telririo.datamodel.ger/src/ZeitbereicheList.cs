/*
 * Keeps a lazily created GerCoreList of Zeitbereich_V2 time ranges and copies the whole object.
 * The list reports its creation and each assignment to change with property name, old and new
 * value. The static FastCopy runs the base copy, appends a FastCopy of each range to the target's
 * list, then copies the reference.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <summary>
    /// Container for the time ranges of a calendar (the list before ZeitbereichList_V2).
    /// </summary>
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ZeitbereicheList : com.telririo.configfwk.datamodel.GerConfigObject {

        /// <summary>
        /// Null until the getter or setter first runs.
        /// </summary>
        private  com.telririo.configfwk.datamodel.GerCoreList<Zeitbereich_V2> zeitbereicheField ;

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerCoreList<Zeitbereich_V2> Zeitbereiche {
            get {
                // A read creates and reports an empty list when none is set, and FastCopy's read
                // does so on the source too.
                if(zeitbereicheField is null)
                {
                    zeitbereicheField = new com.telririo.configfwk.datamodel.GerCoreList<Zeitbereich_V2>();
                    change("Zeitbereiche", null, this.zeitbereicheField );
                }
                return zeitbereicheField;
            }
            set {
                // The old value is taken first so change gets both; null clears the list until the
                // next read.
                object old = this.zeitbereicheField;
                this.zeitbereicheField = value;
                change("Zeitbereiche", old, value );
            }
        }

        public static void FastCopy(ZeitbereicheList source, ZeitbereicheList target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if(!(source.Zeitbereiche is null))
            {
                foreach(Zeitbereich_V2 item in source.Zeitbereiche)
                {
                    // Each copied item gets pRef passed on and must come back as a Zeitbereich_V2
                    // or the cast throws; items already in the target stay.
                    target.Zeitbereiche.Add((Zeitbereich_V2)item.FastCopy(pRef));
                }
            }
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                // Only with a passed pRef and a source reference does the target get the reference
                // copy.
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            ZeitbereicheList o = new ZeitbereicheList();
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            ZeitbereicheList o = new ZeitbereicheList();
            FastCopy(this,o,pRef);
            return o;
        }

    }
}
