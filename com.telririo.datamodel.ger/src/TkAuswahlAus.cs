/*
 * Extends the four-flag selection with an AusType value, which is stored and reported through
 * change like the flags. FastCopy copies it after all the inherited members.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class TkAuswahlAus : TkAuswahl
    {
        private AusType ausTypeField;

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AusType AusType
        {
            get
            {
                return this.ausTypeField;
            }
            set
            {
                // The old value is boxed as Enum before being passed to change together with the
                // new one.
                Enum oldValue = this.ausTypeField;
                this.ausTypeField = value;
                change("AusType", oldValue, value);
            }
        }

        public static void FastCopy(TkAuswahlAus source, TkAuswahlAus target, GerConfigElementReference pRef)
        {
            // The inherited copy runs first, including its flags and pRef step, and only then is
            // AusType assigned.
            TkAuswahl.FastCopy(source, target, pRef);
            target.AusType = source.AusType;

            if ((pRef != null && source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            TkAuswahlAus target = new TkAuswahlAus();

            // The own pRef is passed so the copy stays under the same parent, and the result is a
            // TkAuswahlAus rather than the base type.
            FastCopy(this, target, this.pRef);

            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            TkAuswahlAus target = new TkAuswahlAus();

            FastCopy(this, target, pRef);

            return target;
        }
    }
}
