/*
 * Holds three FgProgTypElement members and three optional millisecond timings. Every setter passes
 * the property name with the old and new value to change. FastCopy runs the FgProgTyp copy first,
 * then copies each non-null element with the caller's pRef and copies the timings by value.
 * setDefaultAttributeValues clears the three timings to null. initialize gives the three elements
 * new instances, so after it none of them is null.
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
    public class  FgProgTyp2:FgProgTyp
    {
        private FgProgTypElement aeussereSgBreiteFurtField;

        private FgProgTypElement aeussereSgSchmaleFurtField;

        /// <summary>
        /// The three timings are int? values; null means unset and is written to XML as a nil
        /// element.
        /// </summary>
        private Nullable<int> vzAussenBreitAussenSchmal_msField;

        private Nullable<int> vzInnenAussenBreit_msField;

        private Nullable<int> vzInnenAussenSchmal_msField;

        /// <summary>
        /// Unlike the SgInnenRef of FgProgTyp4, this one is an FgProgTypElement, so it is copied
        /// with pRef passed down rather than as a bare reference.
        /// </summary>
        private FgProgTypElement sgInnenRefField;

        /// <summary>
        /// Unqualified form writes this child element without the namespace prefix of the enclosing
        /// type.
        /// </summary>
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

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzAussenBreitAussenSchmal_ms
        {
            get
            {
                return this.vzAussenBreitAussenSchmal_msField;
            }
            set
            {
               // Boxing the old value lets change take both nullable timings and element
               // references through one object parameter.
               object objOld = this.vzAussenBreitAussenSchmal_msField;
               this.vzAussenBreitAussenSchmal_msField = value;
               this.change("VzAussenBreitAussenSchmal_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzInnenAussenBreit_ms
        {
            get
            {
                return this.vzInnenAussenBreit_msField;
            }
            set
            {
               object objOld = this.vzInnenAussenBreit_msField;
               this.vzInnenAussenBreit_msField = value;
               this.change("VzInnenAussenBreit_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VzInnenAussenSchmal_ms
        {
            get
            {
                return this.vzInnenAussenSchmal_msField;
            }
            set
            {
               object objOld = this.vzInnenAussenSchmal_msField;
               this.vzInnenAussenSchmal_msField = value;
               this.change("VzInnenAussenSchmal_ms", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTypElement SgInnenRef
        {
            get
            {
                return this.sgInnenRefField;
            }
            set
            {
               object objOld = this.sgInnenRefField;
               this.sgInnenRefField = value;
               this.change("SgInnenRef", objOld,value);
            }
        }

        /// <summary>
        /// The base copy must run first, because the lines below overwrite only this class's
        /// members and the final pRef line depends on what the base left in target.
        /// </summary>
        public static void FastCopy(FgProgTyp2 source, FgProgTyp2 target, GerConfigElementReference pRef)
        {
            FgProgTyp.FastCopy((FgProgTyp)source, (FgProgTyp)target, pRef);

            // Each element is copied only when set in source; a null source member leaves the
            // target's value from construction unchanged instead of forcing null.
            if (source.AeussereSgBreiteFurt != null) target.AeussereSgBreiteFurt = (FgProgTypElement)source.AeussereSgBreiteFurt.FastCopy(pRef);
            if (source.AeussereSgSchmaleFurt != null) target.AeussereSgSchmaleFurt = (FgProgTypElement)source.AeussereSgSchmaleFurt.FastCopy(pRef);
            // The timings are copied by value even when null, so a null in source always clears
            // the target's timing.
            target.VzAussenBreitAussenSchmal_ms = source.VzAussenBreitAussenSchmal_ms;
            target.VzInnenAussenBreit_ms = source.VzInnenAussenBreit_ms;
            target.VzInnenAussenSchmal_ms = source.VzInnenAussenSchmal_ms;
            // SgInnenRef is copied after the timings, but since each member is copied on its own,
            // reordering these lines changes no result.
            if (source.SgInnenRef != null) target.SgInnenRef = (FgProgTypElement)source.SgInnenRef.FastCopy(pRef);
            // Same pRef rule as in FgProgTyp: nothing is copied unless both the argument and
            // source.pRef are non-null.
            if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            FgProgTyp2 retVal = new FgProgTyp2();
            // Passing this.pRef means a copy made without an argument still takes its pRef from
            // this instance when one is present.
            FastCopy(this, (FgProgTyp2)retVal, this.pRef);
            return retVal;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FgProgTyp2 retVal = new FgProgTyp2();
            FastCopy(this, retVal, pRef);
            return retVal;
        }

        /// <summary>
        /// Only the three timings are reset here; the elements are left to initialize.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.VzAussenBreitAussenSchmal_ms = null;
            this.VzInnenAussenBreit_ms = null;
            this.VzInnenAussenSchmal_ms = null;
        }

        /// <summary>
        /// Base initialization runs first, so anything it sets up exists before the three elements
        /// are replaced with new instances.
        /// </summary>
        public override void  initialize()
        {
            base.initialize();
            this.AeussereSgBreiteFurt = new FgProgTypElement();
            this.AeussereSgSchmaleFurt = new FgProgTypElement();
            this.SgInnenRef = new FgProgTypElement();
        }
    } 
}
