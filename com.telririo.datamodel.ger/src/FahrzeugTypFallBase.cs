/*
 * Holds three optional numeric settings, Vr_m_s, Ve_m_s and Tue_ms, and is the XML root of a class
 * family whose subclasses extend it field by field. Every setter reads the old value, stores the
 * new one and hands the property name with the old and new value to change from GerConfigObject.
 * Copying runs through the static FastCopy: GerConfigObject copies its own state first, then these
 * fields are copied. The instance FastCopy overloads only create the new object and call it.
 * TueMs10Ms is a derived view of Tue_ms that is not serialized.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    /// The XmlInclude entries let XmlSerializer accept and write the three subclasses wherever this
    /// base type is declared. A new subclass needs its own entry here, or serializing it through
    /// the base type fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypFallRad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypFallKfz))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypFallBusStrab))]
    [System.SerializableAttribute()]
    public class FahrzeugtypFallBase : GerConfigObject {

        private System.Nullable<double> vr_m_sField;

        private System.Nullable<double> ve_m_sField;

        private System.Nullable<int> tue_msField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Vr_m_s {
            get {
                return this.vr_m_sField;
            }
            set {
                // The old value is boxed before the field is overwritten, so change receives both
                // the prior and the new value. The other setters keep the same order.
                object lastval = this.vr_m_sField;
                this.vr_m_sField = value;
                this.change("Vr_m_s", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Ve_m_s {
            get {
                return this.ve_m_sField;
            }
            set {
                object lastval = this.ve_m_sField;
                this.ve_m_sField = value;
                this.change("Ve_m_s", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Tue_ms {
            get {
                return this.tue_msField;
            }
            set {
                object lastval = this.tue_msField;
                this.tue_msField = value;
                this.change("Tue_ms", lastval, value);
            }
        }

        /// <summary>
        /// The pRef argument is passed on to GerConfigObject.FastCopy. The reference is then copied
        /// again from source.pRef, but only when both the argument and source.pRef are non-null.
        /// Otherwise target.pRef stays as the base copy left it.
        /// </summary>
        public static new void FastCopy(FahrzeugtypFallBase source, FahrzeugtypFallBase target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Vr_m_s = source.Vr_m_s;
            target.Ve_m_s = source.Ve_m_s;
            target.Tue_ms = source.Tue_ms;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        public override object FastCopy() {
            FahrzeugtypFallBase cln = new FahrzeugtypFallBase();
            FastCopy(this, cln, this.pRef);
            return cln;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            FahrzeugtypFallBase cln = new FahrzeugtypFallBase();
            FastCopy(this, cln, pRef);
            return cln;
        }

        public override string getPrefix() {
            return NlsTranslate("Prefix_FahrzeugtypFallBase");
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Vr_m_s = default(System.Nullable<double>);
            this.Ve_m_s = default(System.Nullable<double>);
            this.Tue_ms = default(System.Nullable<int>);
        }

        /// <summary>
        /// Not written to XML. It reads and writes Tue_ms in units of ten using integer math. A
        /// Tue_ms of 125 reads as 12, and setting 12 stores 120, so the remainder is lost on a
        /// round trip. Null maps to null in both directions, and values beyond int.MaxValue / 10
        /// overflow the multiplication.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<int> TueMs10Ms {
            get {
                System.Nullable<int> ln = this.Tue_ms;
                if ((ln.HasValue == false)) {
                    return default(System.Nullable<int>);
                }
                return new System.Nullable<int>((ln.GetValueOrDefault() / 10));
            }
            set {
                System.Nullable<int> ln = value;
                System.Nullable<int> val;
                if ((ln.HasValue == false)) {
                    System.Nullable<int> val0;
                    val0 = default(System.Nullable<int>);
                    val = val0;
                }
                else {
                    val = new System.Nullable<int>((ln.GetValueOrDefault() * 10));
                }
                this.Tue_ms = val;
            }
        }
    }
}
