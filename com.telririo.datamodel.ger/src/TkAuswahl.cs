/*
 * Holds four independent boolean selections, Tk1 to Tk4, as a serialisable configuration object.
 * Each setter stores its flag and passes the old and new value to change. FastCopy copies the base
 * members first, then the four flags, and finally the parent reference when a pRef is given.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// XmlInclude makes XmlSerializer accept and write TkAuswahlAus wherever a TkAuswahl is
    /// declared, marking such elements with an xsi:type.
    /// </summary>
    [XmlInclude(typeof(TkAuswahlAus))]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Serializable]
    [DesignerCategory("code")]
    public class TkAuswahl : GerCoreObject
    {
        /// <summary>
        /// TK1
        /// </summary>
        private bool tk1Field;

        /// <summary>
        /// TK2
        /// </summary>
        private bool tk2Field;

        /// <summary>
        /// TK3
        /// </summary>
        private bool tk3Field;

        /// <summary>
        /// TK4
        /// </summary>
        private bool tk4Field;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Tk1
        {
            get
            {
                return this.tk1Field;
            }

            set
            {
                var oldValue = this.tk1Field;
                this.tk1Field = value;
                // All four setters call change with the old and new flag, even when the value does
                // not change.
                this.change("Tk1", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Tk2
        {
            get
            {
                return this.tk2Field;
            }

            set
            {
                var oldValue = this.tk2Field;
                this.tk2Field = value;
                this.change("Tk2", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Tk3
        {
            get
            {
                return this.tk3Field;
            }

            set
            {
                var oldValue = this.tk3Field;
                this.tk3Field = value;
                this.change("Tk3", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Tk4
        {
            get
            {
                return this.tk4Field;
            }

            set
            {
                var oldValue = this.tk4Field;
                this.tk4Field = value;
                this.change("Tk4", oldValue, value);
            }
        }

        public static void FastCopy(TkAuswahl source, TkAuswahl target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            // The flags are copied by value after the base GerCoreObject members.
            target.Tk1 = source.Tk1;
            target.Tk2 = source.Tk2;
            target.Tk3 = source.Tk3;
            target.Tk4 = source.Tk4;
            // The source's pRef is copied only when a pRef argument is given, so in the other case
            // the target keeps whatever pRef the base copy set.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new TkAuswahl();

            // A plain TkAuswahl is created here; TkAuswahlAus overrides both FastCopy methods so
            // that its own copies stay of the derived type.
            FastCopy(this, target, this.pRef);

            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new TkAuswahl();

            FastCopy(this, target, pRef);

            return target;
        }
    }
}
