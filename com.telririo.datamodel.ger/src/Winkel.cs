/*
 * Stores three integers, Grad, Minuten and Sekunden, on a GerCoreObject, each written through a
 * setter that passes the property name with the old and new value to change. Values are taken as
 * given: nothing limits their range or carries one part into the next, so Minuten = 75 stays 75.
 * FastCopy copies the base state through GerCoreObject.FastCopy and then the three parts in that
 * order.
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
    public class Winkel : GerCoreObject
    {
        private int gradField;
        private int minutenField;
        private int sekundenField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Grad
        {
            get { return this.gradField; }
            set
            {
                var oldValue = this.gradField;
                this.gradField = value;
                this.change("Grad", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Minuten
        {
            get { return this.minutenField; }
            set
            {
                var oldValue = this.minutenField;
                this.minutenField = value;
                this.change("Minuten", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Sekunden
        {
            get { return this.sekundenField; }
            set
            {
                var oldValue = this.sekundenField;
                this.sekundenField = value;
                this.change("Sekunden", oldValue, value);
            }
        }

        public static void FastCopy(Winkel source, Winkel target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Grad = source.Grad;
            target.Minuten = source.Minuten;
            target.Sekunden = source.Sekunden;
            // When both pRef and source.pRef are set, target receives a copy of source.pRef; the
            // argument itself is never stored.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) ((GerBasicReference) source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            Winkel target = new Winkel();
            // Passes this.pRef, so the parent reference is copied whenever this object has one.
            Winkel.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            Winkel target = new Winkel();
            Winkel.FastCopy(this, target, pRef);
            return target;
        }


        /// <summary>
        /// Adds no defaults of its own, so a new instance keeps the field default 0 in all three
        /// parts.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }

        public override void initialize()
        {
            base.initialize();
        }
    }

    #pragma warning restore 1591
}
