/*
 * Keeps a lazily created list of week plans and deep-copies the object. Creating the list and each
 * assignment report the property name with old and new value to change. The copy runs the base
 * copy, then adds a FastCopy of each entry to the target's list, then copies the reference.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <summary>
    /// Container for the week plans of a timetable.
    /// </summary>
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class WochenplaeneList : com.telririo.configfwk.datamodel.GerConfigObject {

        private  com.telririo.configfwk.datamodel.GerConfigObjectList<WochenplanVorbelegung> wochenplaeneField ;

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<WochenplanVorbelegung> Wochenplaene {
            get {
                // Reading the property creates an empty list and reports it, so FastCopy's read of
                // the source gives a source without a list an empty one too.
                if(wochenplaeneField is null)
                {
                    wochenplaeneField = new com.telririo.configfwk.datamodel.GerConfigObjectList<WochenplanVorbelegung>();
                    change("Wochenplaene", null, this.wochenplaeneField );
                }
                return wochenplaeneField;
            }
            set {
                // The old value is kept so change gets both; assigning null makes the next read
                // build a fresh list.
                object old = this.wochenplaeneField;
                this.wochenplaeneField = value;
                change("Wochenplaene", old, value );
            }
        }

        public static void FastCopy(WochenplaeneList source, WochenplaeneList target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if(!(source.Wochenplaene is null))
            {
                // Appends, so entries already in the target stay.
                foreach(WochenplanVorbelegung item in source.Wochenplaene)
                {
                    target.Wochenplaene.Add((WochenplanVorbelegung)item.FastCopy(pRef));
                }
            }
            // The target gets a copy of the source's reference only when pRef is passed and the
            // source has one.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            WochenplaeneList o = new WochenplaeneList();
            // Passes this object's own pRef, so a set reference is always copied.
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            WochenplaeneList o = new WochenplaeneList();
            FastCopy(this,o,pRef);
            return o;
        }

    }
}
