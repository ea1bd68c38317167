/*
 * Holds two GerBasicReference members, both marked with the reference target type name
 * "Signalgruppe". FastCopy runs the FgProgTyp copy and then copies each non-null reference with
 * the parameterless FastCopy. The overrides of setDefaultAttributeValues and initialize only call
 * the base, so this class adds no defaults and no new instances of its own.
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
    public class  FgProgTyp4:FgProgTyp
    {
        private GerBasicReference sgAussenRefField;

        private GerBasicReference sgInnenRefField;

        /// <summary>
        /// ReferenceTargetType records the type name "Signalgruppe" on the property as attribute
        /// metadata; XmlSerializer writes the reference as a normal child element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), ReferenceTargetType(TypeName = "Signalgruppe")]
        public GerBasicReference SgAussenRef
        {
            get
            {
                return this.sgAussenRefField;
            }
            // The old reference is captured before the field is replaced, so change receives both
            // the old and the new value.
            set
            {
               object objOld = this.sgAussenRefField;
               this.sgAussenRefField = value;
               this.change("SgAussenRef", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), ReferenceTargetType(TypeName = "Signalgruppe")]
        public GerBasicReference SgInnenRef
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

        public static void FastCopy(FgProgTyp4 source, FgProgTyp4 target, GerConfigElementReference pRef)
        {
            FgProgTyp.FastCopy((FgProgTyp)source, (FgProgTyp)target, pRef);

            // These references are copied with the parameterless FastCopy, so the pRef passed in
            // here is not handed on to them.
            if (source.SgAussenRef != null) target.SgAussenRef = (GerBasicReference)source.SgAussenRef.FastCopy();
            if (source.SgInnenRef != null) target.SgInnenRef = (GerBasicReference)source.SgInnenRef.FastCopy();
            if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            FgProgTyp4 retVal = new FgProgTyp4();
            FastCopy(this, (FgProgTyp4)retVal, this.pRef);
            return retVal;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FgProgTyp4 retVal = new FgProgTyp4();
            FastCopy(this, retVal, pRef);
            return retVal;
        }

        /// <summary>
        /// Nothing to reset beyond the base, because this class has no value-type members.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }

        public override void  initialize()
        {
            // No new instances are created here, so after initialize both references are left
            // exactly as they were before.
            base.initialize();
        }
    } 
}
