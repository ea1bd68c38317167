/*
 * Holds a flat set of optional numeric settings as an XML-serializable configuration object
 * derived from GerConfigObject. Each of its fourteen public properties wraps a nullable backing
 * field, eleven of type double and three of type int. Every setter passes the property name, the
 * old value and the new value to the inherited change method. setDefaultAttributeValues puts a
 * fixed number into every property after the base defaults are applied. Both FastCopy overloads
 * create a new instance and route through the static FastCopy, which copies base state first, then
 * each property, then, optionally, a copy of the inherited pRef reference.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;

    /// <summary>
    /// The type and the root element live in the given XML namespace, and IsNullable on the root
    /// lets the XmlSerializer write a null instance as a nil root element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HbsAllgemeineParameter : com.telririo.configfwk.datamodel.GerConfigObject
    {
        
        /// <summary>
        /// Backing fields start as null, and nothing in this class sets them except the setters and
        /// setDefaultAttributeValues. A null value therefore means "not set" until defaults are
        /// applied or values are loaded.
        /// </summary>
        private System.Nullable<double> fZlStauraumField;
        
        private System.Nullable<double> folgeZlField;
        
        private System.Nullable<double> grenzZlField;
        
        private System.Nullable<double> mindestZlField;
        
        private System.Nullable<int> qsStandardField;
        
        private System.Nullable<double> sGradKoordField;

        private System.Nullable<double> sGradRestField;

        private System.Nullable<int> statSicherheitField;

        private System.Nullable<double> ukFolgeZlField;
        
        private System.Nullable<double> ukFzlStauraumField;
        
        private System.Nullable<double> ukGrenzZlField;
        
        private System.Nullable<int> ukKapHauptField;
        
        private System.Nullable<double> ukMindestZlField;
        
        private System.Nullable<double> vAnfahrwelleField;
        
        /// <summary>
        /// Form Unqualified writes each property element without a namespace, even though the type
        /// itself is namespaced. IsNullable makes the XmlSerializer write a null value as a nil
        /// element instead of leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FolgeZl
        {
            get
            {
                return this.folgeZlField;
            }
            // The old value is read before the field is overwritten so that change receives both
            // values. change is called on every assignment, including when the new value equals
            // the old one, because no comparison happens here. The name string is typed by hand,
            // so renaming the property without updating it would still pass the old name.
            set
            {
                double? oldValue = this.folgeZlField;
                this.folgeZlField = value;
                this.change("FolgeZl", oldValue, value);
            }
        }
        
        /// <summary>
        /// This property is backed by fZlStauraumField, whose casing differs from the property
        /// name. The name given to change is the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FzlStauraum
        {
            get
            {
                return this.fZlStauraumField;
            }
            set
            {
                double? oldValue = this.fZlStauraumField;
                this.fZlStauraumField = value;
                this.change("FzlStauraum", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> GrenzZl
        {
            get
            {
                return this.grenzZlField;
            }
            set
            {
                double? oldValue = this.grenzZlField;
                this.grenzZlField = value;
                this.change("GrenzZl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> MindestZl
        {
            get
            {
                return this.mindestZlField;
            }
            set
            {
                double? oldValue = this.mindestZlField;
                this.mindestZlField = value;
                this.change("MindestZl", oldValue, value);
            }
        }
        
        /// <summary>
        /// QsStandard is one of the three int-typed properties. Its old value is held as int?, and
        /// change receives int? values rather than double?.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> QsStandard
        {
            get
            {
                return this.qsStandardField;
            }
            set
            {
                int? oldValue = this.qsStandardField;
                this.qsStandardField = value;
                this.change("QsStandard", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> SgradKoord
        {
            get
            {
                return this.sGradKoordField;
            }
            set
            {
                double? oldValue = this.sGradKoordField;
                this.sGradKoordField = value;
                this.change("SgradKoord", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> SgradRest
        {
            get
            {
                return this.sGradRestField;
            }
            set
            {
                double? oldValue = this.sGradRestField;
                this.sGradRestField = value;
                this.change("SgradRest", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> StatSicherheit
        {
            get
            {
                return this.statSicherheitField;
            }
            set
            {
                int? oldValue = this.statSicherheitField;
                this.statSicherheitField = value;
                this.change("StatSicherheit", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> UkFolgeZl
        {
            get
            {
                return this.ukFolgeZlField;
            }
            set
            {
                double? oldValue = this.ukFolgeZlField;
                this.ukFolgeZlField = value;
                this.change("UkFolgeZl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> UkFzlStauraum
        {
            get
            {
                return this.ukFzlStauraumField;
            }
            set
            {
                double? oldValue = this.ukFzlStauraumField;
                this.ukFzlStauraumField = value;
                this.change("UkFzlStauraum", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> UkGrenzZl
        {
            get
            {
                return this.ukGrenzZlField;
            }
            set
            {
                double? oldValue = this.ukGrenzZlField;
                this.ukGrenzZlField = value;
                this.change("UkGrenzZl", oldValue, value);
            }
        }
        
        /// <summary>
        /// UkKapHaupt is also int-typed, so only whole numbers can be assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> UkKapHaupt
        {
            get
            {
                return this.ukKapHauptField;
            }
            set
            {
                int? oldValue = this.ukKapHauptField;
                this.ukKapHauptField = value;
                this.change("UkKapHaupt", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> UkMindestZl
        {
            get
            {
                return this.ukMindestZlField;
            }
            set
            {
                double? oldValue = this.ukMindestZlField;
                this.ukMindestZlField = value;
                this.change("UkMindestZl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> VAnfahrwelle
        {
            get
            {
                return this.vAnfahrwelleField;
            }
            set
            {
                double? oldValue = this.vAnfahrwelleField;
                this.vAnfahrwelleField = value;
                this.change("VAnfahrwelle", oldValue, value);
            }
        }

        /// <summary>
        /// Copies a source object into an already constructed target. The pRef argument does not
        /// supply the reference that gets copied: it is only tested for null and forwarded to the
        /// base copy.
        /// </summary>
        public static void FastCopy(HbsAllgemeineParameter source,
            HbsAllgemeineParameter target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // Base-class state is copied first, using the same pRef argument. The assignment to
            // target.pRef at the end runs afterwards, so it replaces whatever the base call left
            // there.
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);

            // Each value is a Nullable struct, so assignment copies it, and null stays null.
            // Copying through the setters rather than the fields means change runs on target once
            // per property, receiving the target's previous value.
            target.FolgeZl = source.FolgeZl;
            target.FzlStauraum = source.FzlStauraum;
            target.GrenzZl = source.GrenzZl;
            target.MindestZl = source.MindestZl;
            target.QsStandard = source.QsStandard;
            target.SgradKoord = source.SgradKoord;
            target.SgradRest = source.SgradRest;
            target.StatSicherheit = source.StatSicherheit;
            target.UkFolgeZl = source.UkFolgeZl;
            target.UkFzlStauraum = source.UkFzlStauraum;
            target.UkGrenzZl = source.UkGrenzZl;
            target.UkKapHaupt = source.UkKapHaupt;
            target.UkMindestZl = source.UkMindestZl;
            target.VAnfahrwelle = source.VAnfahrwelle;

            // The reference is copied only when both the caller's pRef and source.pRef are
            // non-null; otherwise target.pRef keeps the value the base copy left. The copy's
            // result must be a GerConfigElementReference, or the cast throws an
            // InvalidCastException.
            if (pRef != null && source.pRef != null) target.pRef =
                (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
        }

        /// <summary>
        /// Passes this object's own pRef as the switch, so the two null checks in the static
        /// FastCopy test the same value. The reference is copied whenever this object has one.
        /// </summary>
        public override object FastCopy()
        {
            HbsAllgemeineParameter target = new HbsAllgemeineParameter();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Lets the caller decide whether the reference is copied. Passing null skips it, and any
        /// non-null value enables it, but the copy is always made from this object's pRef.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            HbsAllgemeineParameter target = new HbsAllgemeineParameter();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Looks up the prefix text through NlsTranslate, using a key built from this class's name.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_HbsAllgemeineParameter");
        }

        /// <summary>
        /// Base defaults run first. The fourteen assignments below then go through the setters, so
        /// change fires once for each of them, and any value already loaded is replaced.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            // StatSicherheit, QsStandard and UkKapHaupt are the int properties. A fractional
            // literal here would not compile, unlike for the double properties.
            StatSicherheit = 95;
            QsStandard = 2000;
            GrenzZl = 5.7;
            // Integer literals convert implicitly to double?. For example, FolgeZl stores 3.0, and
            // FzlStauraum and UkFzlStauraum below store 6.0.
            FolgeZl = 3;
            MindestZl = 1.8;
            SgradKoord = 0.85;
            SgradRest = 0.9;
            FzlStauraum = 6;
            VAnfahrwelle = 1.2;
            UkKapHaupt = 1800;
            UkGrenzZl = 4.1;
            UkFolgeZl = 2.9;
            UkMindestZl = 2.1;
            UkFzlStauraum = 6;
        }
    }
}
