/*
 * Holds fourteen optional factors, all of type double, as an XML-serializable configuration object
 * derived from GerConfigObject. Every property writes to its own nullable field and then reports
 * the name, the old value and the new value to the inherited change method. Default values come
 * from setDefaultAttributeValues, which applies the base defaults first and then one fixed number
 * per property. Copying goes through the static FastCopy: the two instance overloads only create
 * the target and decide which pRef value acts as the switch for duplicating the reference.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;

    /// <summary>
    /// The runtime serialization mark lets formatters store the private fields directly. When the
    /// XML serializer reads an instance, it assigns each element through the public setters
    /// instead.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HbsAngleichungsfaktoren : com.telririo.configfwk.datamodel.GerConfigObject
    {
        
        /// <summary>
        /// All fields are double? and start out null. No range or relation between them is enforced
        /// anywhere in this class.
        /// </summary>
        private System.Nullable<double> ebeneField;
        
        private System.Nullable<double> fgMittelField;
        
        private System.Nullable<double> fgSchwachField;
        
        private System.Nullable<double> fgStarkField;
        
        private System.Nullable<double> fsBreite260Field;
        
        private System.Nullable<double> fsBreite275Field;
        
        private System.Nullable<double> fsBreiteGe300Field;
        
        private System.Nullable<double> gefaelle3Field;
        
        private System.Nullable<double> gefaelle5Field;
        
        private System.Nullable<double> radiusGt15Field;
        
        private System.Nullable<double> radiusLe10Field;
        
        private System.Nullable<double> radiusLe15Field;
        
        private System.Nullable<double> steigung3Field;
        
        private System.Nullable<double> steigung5Field;
        
        /// <summary>
        /// When the XmlSerializer reads an object, each element present is assigned through its
        /// setter, so change fires for that element. An element that is absent leaves its field
        /// null, and a nil element sets it to null explicitly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Ebene
        {
            get
            {
                return this.ebeneField;
            }
            // The old value is captured before the write so that change receives both values.
            // There is no equality check, so assigning the current value still calls change.
            set
            {
                double? oldValue = this.ebeneField;
                this.ebeneField = value;
                this.change("Ebene", oldValue, value);
            }
        }
        
        /// <summary>
        /// FgMittel, FgSchwach and FgStark are independent settings. Nothing here requires their
        /// values to be ordered or related.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FgMittel
        {
            get
            {
                return this.fgMittelField;
            }
            set
            {
                double? oldValue = this.fgMittelField;
                this.fgMittelField = value;
                this.change("FgMittel", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FgSchwach
        {
            get
            {
                return this.fgSchwachField;
            }
            set
            {
                double? oldValue = this.fgSchwachField;
                this.fgSchwachField = value;
                this.change("FgSchwach", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FgStark
        {
            get
            {
                return this.fgStarkField;
            }
            set
            {
                double? oldValue = this.fgStarkField;
                this.fgStarkField = value;
                this.change("FgStark", oldValue, value);
            }
        }
        
        /// <summary>
        /// The three FsBreite properties each store their own factor. Setting one does not adjust
        /// the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FsBreite260
        {
            get
            {
                return this.fsBreite260Field;
            }
            set
            {
                double? oldValue = this.fsBreite260Field;
                this.fsBreite260Field = value;
                this.change("FsBreite260", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FsBreite275
        {
            get
            {
                return this.fsBreite275Field;
            }
            set
            {
                double? oldValue = this.fsBreite275Field;
                this.fsBreite275Field = value;
                this.change("FsBreite275", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FsBreiteGe300
        {
            get
            {
                return this.fsBreiteGe300Field;
            }
            set
            {
                double? oldValue = this.fsBreiteGe300Field;
                this.fsBreiteGe300Field = value;
                this.change("FsBreiteGe300", oldValue, value);
            }
        }
        
        /// <summary>
        /// Gefaelle3 and Gefaelle5, like Steigung3 and Steigung5 below, are separate values with no
        /// check that links them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gefaelle3
        {
            get
            {
                return this.gefaelle3Field;
            }
            set
            {
                double? oldValue = this.gefaelle3Field;
                this.gefaelle3Field = value;
                this.change("Gefaelle3", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Gefaelle5
        {
            get
            {
                return this.gefaelle5Field;
            }
            set
            {
                double? oldValue = this.gefaelle5Field;
                this.gefaelle5Field = value;
                this.change("Gefaelle5", oldValue, value);
            }
        }
        
        /// <summary>
        /// RadiusGt15, RadiusLe10 and RadiusLe15 are stored independently. Whatever chooses among
        /// them lives outside this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RadiusGt15
        {
            get
            {
                return this.radiusGt15Field;
            }
            set
            {
                double? oldValue = this.radiusGt15Field;
                this.radiusGt15Field = value;
                this.change("RadiusGt15", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RadiusLe10
        {
            get
            {
                return this.radiusLe10Field;
            }
            set
            {
                double? oldValue = this.radiusLe10Field;
                this.radiusLe10Field = value;
                this.change("RadiusLe10", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RadiusLe15
        {
            get
            {
                return this.radiusLe15Field;
            }
            set
            {
                double? oldValue = this.radiusLe15Field;
                this.radiusLe15Field = value;
                this.change("RadiusLe15", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Steigung3
        {
            get
            {
                return this.steigung3Field;
            }
            set
            {
                double? oldValue = this.steigung3Field;
                this.steigung3Field = value;
                this.change("Steigung3", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Steigung5
        {
            get
            {
                return this.steigung5Field;
            }
            set
            {
                double? oldValue = this.steigung5Field;
                this.steigung5Field = value;
                this.change("Steigung5", oldValue, value);
            }
        }

        /// <summary>
        /// Fills an existing target from source. The pRef parameter is only a null test and an
        /// argument to the base copy, and its own value is never stored in target.
        /// </summary>
        public static void FastCopy(HbsAngleichungsfaktoren source,
            HbsAngleichungsfaktoren target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // The base copy runs first, so the reference assignment at the end of this method
            // overrides any pRef value it set on target.
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);

            // Nullable doubles are copied by value, so later edits to source do not reach target.
            // Using the setters triggers change on target for each of the fourteen properties.
            target.Ebene = source.Ebene;
            target.FgMittel = source.FgMittel;
            target.FgSchwach = source.FgSchwach;
            target.FgStark = source.FgStark;
            target.FsBreite260 = source.FsBreite260;
            target.FsBreite275 = source.FsBreite275;
            target.FsBreiteGe300 = source.FsBreiteGe300;
            target.Gefaelle3 = source.Gefaelle3;
            target.Gefaelle5 = source.Gefaelle5;
            target.RadiusGt15 = source.RadiusGt15;
            target.RadiusLe10 = source.RadiusLe10;
            target.RadiusLe15 = source.RadiusLe15;
            target.Steigung3 = source.Steigung3;
            target.Steigung5 = source.Steigung5;

            // A copy of source.pRef is made only when both it and the caller's pRef are non-null.
            // The cast of the copy to GerConfigElementReference throws if the copy has another
            // type.
            if (pRef != null && source.pRef != null) target.pRef =
                (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
        }

        /// <summary>
        /// Forwards this object's own pRef, so the reference is copied exactly when this object
        /// holds one.
        /// </summary>
        public override object FastCopy()
        {
            HbsAngleichungsfaktoren target = new HbsAngleichungsfaktoren();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// A null argument skips the reference copy, and a non-null one enables it. In both cases
        /// the copied reference comes from this object, not from the argument.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            HbsAngleichungsfaktoren target = new HbsAngleichungsfaktoren();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Returns the NlsTranslate result for this class's prefix key.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_HbsAngleichungsfaktoren");
        }

        /// <summary>
        /// Runs the base defaults first, then overwrites every property through its setter, so
        /// change fires for each one and any loaded value is replaced.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            // Integer literals convert to double?, so Ebene, FgSchwach, FsBreiteGe300 and
            // RadiusGt15 each store 1.0. The assignment order differs from the declaration order,
            // but since each property is independent, the order has no effect on the result.
            FgMittel = 0.9;
            Ebene = 1;
            FgSchwach = 1;
            FgStark = 0.8;
            FsBreite260 = 0.85;
            FsBreite275 = 0.9;
            FsBreiteGe300 = 1;
            Gefaelle3 = 1.1;
            Gefaelle5 = 1.15;
            RadiusGt15 = 1;
            RadiusLe10 = 0.85;
            RadiusLe15 = 0.9;
            Steigung3 = 0.9;
            Steigung5 = 0.85;
        }
    }
}
