/*
 * Holds a configuration object with two free-text properties, Adresse and Telefon, on top of
 * GerConfigObject. Each setter passes the property name with the old and new value to change.
 * setDefaultAttributeValues turns both into empty strings after the base defaults are applied, so
 * a fresh instance holds null in them until then. FastCopy copies the base state through
 * GerConfigObject.FastCopy first and then the two strings.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    #pragma warning disable 1591

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class Wartungsteam : GerConfigObject
    {
        private string adresseField;
        private string telefonField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Adresse
        {
            get { return adresseField; }
            set
            {
                var oldValue = adresseField;
                adresseField = value;
                change("Adresse", oldValue, value);
            }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Telefon
        {
            get { return telefonField; }

            set
            {
                var oldValue = telefonField;
                telefonField = value;
                change("Telefon", oldValue, value);
            }
        }

        public static void FastCopy(Wartungsteam source, Wartungsteam target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Adresse = source.Adresse;
            target.Telefon = source.Telefon;
            // Both the passed pRef and source.pRef must be non-null; the target then receives a
            // copy of source.pRef, so the argument works only as a switch and its own value is
            // never stored.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) ((GerBasicReference) source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            Wartungsteam target = new Wartungsteam();
            Wartungsteam.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            Wartungsteam target = new Wartungsteam();
            Wartungsteam.FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Adresse = "";
            this.Telefon = "";
        }

        public override void initialize()
        {
            base.initialize();
        }
    }

#pragma warning restore 1591
}
