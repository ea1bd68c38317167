/*
 * Configuration object that holds two FurtRefElement members, four optional real-valued
 * measurements, and one instance of each progression variant Typ1 to Typ4. Every setter passes the
 * property name with the old and new value to change. FastCopy runs the GerConfigObject copy, then
 * copies the elements and variants with the caller's pRef and the measurements by value.
 * initialize creates the two elements and all four variant objects. setDefaultAttributeValues
 * clears the measurements, and getPrefix returns a translated text looked up by a fixed key.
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
    public class  FgProgressiv:GerConfigObject
    {
        /// <summary>
        /// The two FurtRefElement members are held as elements and copied with pRef, not as plain
        /// references.
        /// </summary>
        private FurtRefElement breiteFurtField;

        private FurtRefElement schmaleFurtField;

        /// <summary>
        /// The four measurements are double? values; null means unset and is written to XML as a
        /// nil element.
        /// </summary>
        private Nullable<Double> inselBreite_mField;

        private Nullable<Double> dimStrecke_mField;

        private Nullable<Double> vBeginn_m_sField;

        private Nullable<Double> vEnde_m_sField;

        /// <summary>
        /// All four variant members exist side by side; nothing in this class lets one of them
        /// replace or exclude another.
        /// </summary>
        private FgProgTyp1 typ1Field;

        private FgProgTyp2 typ2Field;

        private FgProgTyp3 typ3Field;

        private FgProgTyp4 typ4Field;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FurtRefElement BreiteFurt
        {
            get
            {
                return this.breiteFurtField;
            }
            set
            {
               object objOld = this.breiteFurtField;
               this.breiteFurtField = value;
               this.change("BreiteFurt", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FurtRefElement SchmaleFurt
        {
            get
            {
                return this.schmaleFurtField;
            }
            set
            {
               object objOld = this.schmaleFurtField;
               this.schmaleFurtField = value;
               this.change("SchmaleFurt", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<Double> InselBreite_m
        {
            get
            {
                return this.inselBreite_mField;
            }
            set
            {
               // A null double? boxes to a null reference and 3.5 boxes to a double, so change
               // receives plain values.
               object objOld = this.inselBreite_mField;
               this.inselBreite_mField = value;
               this.change("InselBreite_m", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<Double> DimStrecke_m
        {
            get
            {
                return this.dimStrecke_mField;
            }
            set
            {
               object objOld = this.dimStrecke_mField;
               this.dimStrecke_mField = value;
               this.change("DimStrecke_m", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<Double> VBeginn_m_s
        {
            get
            {
                return this.vBeginn_m_sField;
            }
            set
            {
               object objOld = this.vBeginn_m_sField;
               this.vBeginn_m_sField = value;
               this.change("VBeginn_m_s", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<Double> VEnde_m_s
        {
            get
            {
                return this.vEnde_m_sField;
            }
            set
            {
               object objOld = this.vEnde_m_sField;
               this.vEnde_m_sField = value;
               this.change("VEnde_m_s", objOld,value);
            }
        }

        /// <summary>
        /// Declared as FgProgTyp1 rather than FgProgTyp, so the XML element for it is read back as
        /// that exact type.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTyp1 Typ1
        {
            get
            {
                return this.typ1Field;
            }
            set
            {
               object objOld = this.typ1Field;
               this.typ1Field = value;
               this.change("Typ1", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTyp2 Typ2
        {
            get
            {
                return this.typ2Field;
            }
            set
            {
               object objOld = this.typ2Field;
               this.typ2Field = value;
               this.change("Typ2", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTyp3 Typ3
        {
            get
            {
                return this.typ3Field;
            }
            set
            {
               object objOld = this.typ3Field;
               this.typ3Field = value;
               this.change("Typ3", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTyp4 Typ4
        {
            get
            {
                return this.typ4Field;
            }
            set
            {
               object objOld = this.typ4Field;
               this.typ4Field = value;
               this.change("Typ4", objOld,value);
            }
        }

        /// <summary>
        /// The GerConfigObject copy runs first, then the members of this class are copied one by
        /// one; the order among them has no effect on the result.
        /// </summary>
        public static void FastCopy(FgProgressiv source, FgProgressiv target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy((GerConfigObject)source, (GerConfigObject)target, pRef);

            // Null source elements are skipped, so target keeps what its new instance holds for
            // that member.
            if (source.BreiteFurt != null) target.BreiteFurt = (FurtRefElement)source.BreiteFurt.FastCopy(pRef);
            if (source.SchmaleFurt != null) target.SchmaleFurt = (FurtRefElement)source.SchmaleFurt.FastCopy(pRef);
            // The measurements are copied by value, including null: 3.5 stays 3.5 and null clears
            // the target's value.
            target.InselBreite_m = source.InselBreite_m;
            target.DimStrecke_m = source.DimStrecke_m;
            target.VBeginn_m_s = source.VBeginn_m_s;
            target.VEnde_m_s = source.VEnde_m_s;
            // Each variant's own FastCopy(pRef) runs its chain up through FgProgTyp, so its
            // elements are copied with the same pRef; the cast is needed because FastCopy returns
            // object.
            if (source.Typ1 != null) target.Typ1 = (FgProgTyp1)source.Typ1.FastCopy(pRef);
            if (source.Typ2 != null) target.Typ2 = (FgProgTyp2)source.Typ2.FastCopy(pRef);
            if (source.Typ3 != null) target.Typ3 = (FgProgTyp3)source.Typ3.FastCopy(pRef);
            if (source.Typ4 != null) target.Typ4 = (FgProgTyp4)source.Typ4.FastCopy(pRef);
            // Runs only when both the argument and source.pRef are non-null; otherwise target
            // keeps whatever pRef the GerConfigObject copy left.
            if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            FgProgressiv retVal = new FgProgressiv();
            // Uses this instance's own pRef, so with a non-null pRef every nested copy receives
            // that same reference.
            FastCopy(this, (FgProgressiv)retVal, this.pRef);
            return retVal;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FgProgressiv retVal = new FgProgressiv();
            FastCopy(this, retVal, pRef);
            return retVal;
        }

        public override string getPrefix()
        {
            // The result depends on the translation lookup for this key, not on any member value.
            return NlsTranslate("Prefix_FgProgressiv");
        }

        public override void setDefaultAttributeValues()
        {
            // Base defaults come first; only the four measurements are reset here, while the
            // elements and variants are left to initialize.
            base.setDefaultAttributeValues();
            this.InselBreite_m = null;
            this.DimStrecke_m = null;
            this.VBeginn_m_s = null;
            this.VEnde_m_s = null;
        }

        public override void  initialize()
        {
            // Base initialization runs first, then the two elements and the four variants get new
            // instances, replacing any that were set before.
            base.initialize();
            this.BreiteFurt = new FurtRefElement();
            this.SchmaleFurt = new FurtRefElement();
            // The variants are only created with new here; this method does not call their
            // initialize, so their members are whatever their construction leaves.
            this.Typ1 = new FgProgTyp1();
            this.Typ2 = new FgProgTyp2();
            this.Typ3 = new FgProgTyp3();
            this.Typ4 = new FgProgTyp4();
        }
    } 
}
