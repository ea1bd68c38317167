/*
 * Holds six optional millisecond timings for combinations of inner and outer, wide and narrow, and
 * four FgProgTypElement members. Every property setter reports the property name, the old value
 * and the new value through change. FastCopy runs the FgProgTyp copy first, then copies the
 * timings by value and each non-null element with the caller's pRef. setDefaultAttributeValues
 * resets the six timings to null and initialize gives the four elements new instances. Splitting
 * these two steps keeps the numbers and the element objects apart.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class  FgProgTyp3:FgProgTyp
    {
        /// <summary>
        /// The six timings are int? values, each nullable on its own; null means unset and is
        /// serialized as a nil element.
        /// </summary>
        private Nullable<int> vzAussenBreitAussenSchmal_msField;

        private Nullable<int> vzInnenBreitAussenBreit_msField;

        private Nullable<int> vzInnenSchmalAussenSchmal_msField;

        private Nullable<int> vzInnenBreitAussenSchmal_msField;

        private Nullable<int> vzInnenSchmalAussenBreit_msField;

        private Nullable<int> vzInnenSchmalInnenBreit_msField;

        /// <summary>
        /// The four elements are ordinary object references; the setters store whatever is passed,
        /// including null.
        /// </summary>
        private FgProgTypElement aeussereSgBreiteFurtField;

        private FgProgTypElement aeussereSgSchmaleFurtField;

        private FgProgTypElement innereSGBreiteFurtField;

        private FgProgTypElement innereSGSchmaleFurtField;

        /// <summary>
        /// The element name in XML follows the property name, so renaming a property here changes
        /// the serialized form.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzAussenBreitAussenSchmal_ms
        {
            get
            {
                return this.vzAussenBreitAussenSchmal_msField;
            }
            set
            {
               object objOld = this.vzAussenBreitAussenSchmal_msField;
               this.vzAussenBreitAussenSchmal_msField = value;
               // The field is written before change is called, so by then the getter already
               // returns the new value.
               this.change("VzAussenBreitAussenSchmal_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzInnenBreitAussenBreit_ms
        {
            get
            {
                return this.vzInnenBreitAussenBreit_msField;
            }
            set
            {
               object objOld = this.vzInnenBreitAussenBreit_msField;
               this.vzInnenBreitAussenBreit_msField = value;
               this.change("VzInnenBreitAussenBreit_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzInnenSchmalAussenSchmal_ms
        {
            get
            {
                return this.vzInnenSchmalAussenSchmal_msField;
            }
            set
            {
               object objOld = this.vzInnenSchmalAussenSchmal_msField;
               this.vzInnenSchmalAussenSchmal_msField = value;
               this.change("VzInnenSchmalAussenSchmal_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzInnenBreitAussenSchmal_ms
        {
            get
            {
                return this.vzInnenBreitAussenSchmal_msField;
            }
            set
            {
               object objOld = this.vzInnenBreitAussenSchmal_msField;
               this.vzInnenBreitAussenSchmal_msField = value;
               this.change("VzInnenBreitAussenSchmal_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzInnenSchmalAussenBreit_ms
        {
            get
            {
                return this.vzInnenSchmalAussenBreit_msField;
            }
            set
            {
               object objOld = this.vzInnenSchmalAussenBreit_msField;
               this.vzInnenSchmalAussenBreit_msField = value;
               this.change("VzInnenSchmalAussenBreit_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzInnenSchmalInnenBreit_ms
        {
            get
            {
                return this.vzInnenSchmalInnenBreit_msField;
            }
            set
            {
               object objOld = this.vzInnenSchmalInnenBreit_msField;
               this.vzInnenSchmalInnenBreit_msField = value;
               this.change("VzInnenSchmalInnenBreit_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTypElement AeussereSgBreiteFurt
        {
            get
            {
                return this.aeussereSgBreiteFurtField;
            }
            set
            {
               object objOld = this.aeussereSgBreiteFurtField;
               this.aeussereSgBreiteFurtField = value;
               this.change("AeussereSgBreiteFurt", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTypElement AeussereSgSchmaleFurt
        {
            get
            {
                return this.aeussereSgSchmaleFurtField;
            }
            set
            {
               object objOld = this.aeussereSgSchmaleFurtField;
               this.aeussereSgSchmaleFurtField = value;
               this.change("AeussereSgSchmaleFurt", objOld,value);
            }
        }

        /// <summary>
        /// This property and InnereSGSchmaleFurt spell SG in capitals, while the outer ones use Sg;
        /// the XML element names keep that same spelling.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTypElement InnereSGBreiteFurt
        {
            get
            {
                return this.innereSGBreiteFurtField;
            }
            set
            {
               object objOld = this.innereSGBreiteFurtField;
               this.innereSGBreiteFurtField = value;
               this.change("InnereSGBreiteFurt", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTypElement InnereSGSchmaleFurt
        {
            get
            {
                return this.innereSGSchmaleFurtField;
            }
            set
            {
               object objOld = this.innereSGSchmaleFurtField;
               this.innereSGSchmaleFurtField = value;
               this.change("InnereSGSchmaleFurt", objOld,value);
            }
        }

        /// <summary>
        /// The base copy runs first and handles what FgProgTyp and GerBasicObject hold; this method
        /// then adds only the members of this class.
        /// </summary>
        public static void FastCopy(FgProgTyp3 source, FgProgTyp3 target, GerConfigElementReference pRef)
        {
            FgProgTyp.FastCopy((FgProgTyp)source, (FgProgTyp)target, pRef);

            // The six timings are copied by value with no null check, so a null in source sets the
            // target's timing to null; for example 400 is copied as 400.
            target.VzAussenBreitAussenSchmal_ms = source.VzAussenBreitAussenSchmal_ms;
            target.VzInnenBreitAussenBreit_ms = source.VzInnenBreitAussenBreit_ms;
            target.VzInnenSchmalAussenSchmal_ms = source.VzInnenSchmalAussenSchmal_ms;
            target.VzInnenBreitAussenSchmal_ms = source.VzInnenBreitAussenSchmal_ms;
            target.VzInnenSchmalAussenBreit_ms = source.VzInnenSchmalAussenBreit_ms;
            target.VzInnenSchmalInnenBreit_ms = source.VzInnenSchmalInnenBreit_ms;
            // A null element in source is skipped rather than copied, so target keeps the instance
            // it had from construction for that member.
            if (source.AeussereSgBreiteFurt != null) target.AeussereSgBreiteFurt = (FgProgTypElement)source.AeussereSgBreiteFurt.FastCopy(pRef);
            if (source.AeussereSgSchmaleFurt != null) target.AeussereSgSchmaleFurt = (FgProgTypElement)source.AeussereSgSchmaleFurt.FastCopy(pRef);
            // The inner elements get the same pRef as the outer ones, so every element copied here
            // is passed the same reference.
            if (source.InnereSGBreiteFurt != null) target.InnereSGBreiteFurt = (FgProgTypElement)source.InnereSGBreiteFurt.FastCopy(pRef);
            if (source.InnereSGSchmaleFurt != null) target.InnereSGSchmaleFurt = (FgProgTypElement)source.InnereSGSchmaleFurt.FastCopy(pRef);
            // Same pRef rule as the base copy: it runs only when both the argument and source.pRef
            // are non-null.
            if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            FgProgTyp3 retVal = new FgProgTyp3();
            // The copy is made against this instance's own pRef; the overload below lets the
            // caller pass a different one.
            FastCopy(this, (FgProgTyp3)retVal, this.pRef);
            return retVal;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FgProgTyp3 retVal = new FgProgTyp3();
            // The static overload needs no cast here because retVal is already typed as
            // FgProgTyp3.
            FastCopy(this, retVal, pRef);
            return retVal;
        }

        /// <summary>
        /// Base defaults are applied first, then the six timings are cleared through their setters,
        /// so each reset is also reported to change.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.VzAussenBreitAussenSchmal_ms = null;
            this.VzInnenBreitAussenBreit_ms = null;
            this.VzInnenSchmalAussenSchmal_ms = null;
            this.VzInnenBreitAussenSchmal_ms = null;
            this.VzInnenSchmalAussenBreit_ms = null;
            this.VzInnenSchmalInnenBreit_ms = null;
        }

        /// <summary>
        /// Base initialization first; then each of the four elements is replaced by a new instance,
        /// dropping any earlier content.
        /// </summary>
        public override void  initialize()
        {
            base.initialize();
            this.AeussereSgBreiteFurt = new FgProgTypElement();
            this.AeussereSgSchmaleFurt = new FgProgTypElement();
            this.InnereSGBreiteFurt = new FgProgTypElement();
            this.InnereSGSchmaleFurt = new FgProgTypElement();
        }
    } 
}
