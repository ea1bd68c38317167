/*
 * Extends FahrzeugtypFallBase with two flags, FeindlichFg and FeindlichRad, and an optional
 * VrAn_m_s. This class and FahrzeugtypFallKfz are siblings, so its VrAn_m_s is separate from the
 * property of the same name in FahrzeugtypFallBusStrab. Copying and defaulting run the base
 * version first and then handle these three fields.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class FahrzeugtypFallRad : FahrzeugtypFallBase {

        /// <summary>
        /// These are plain bools, so unlike the nullable doubles they cannot be unset. They stay
        /// false until assigned, and their elements always appear in XML.
        /// </summary>
        private bool feindlichFgField;

        private bool feindlichRadField;

        private System.Nullable<double> vrAn_m_sField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FeindlichFg {
            get {
                return this.feindlichFgField;
            }
            set {
                object lastval = this.feindlichFgField;
                this.feindlichFgField = value;
                this.change("FeindlichFg", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FeindlichRad {
            get {
                return this.feindlichRadField;
            }
            set {
                object lastval = this.feindlichRadField;
                this.feindlichRadField = value;
                this.change("FeindlichRad", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> VrAn_m_s {
            get {
                return this.vrAn_m_sField;
            }
            set {
                object lastval = this.vrAn_m_sField;
                this.vrAn_m_sField = value;
                this.change("VrAn_m_s", lastval, value);
            }
        }

        /// <summary>
        /// Copies the FahrzeugtypFallBase part first, then the three own fields by value through
        /// the target's setters. The pRef step repeats the one in the base copy, so the reference
        /// copy made here replaces the earlier one.
        /// </summary>
        public static new void FastCopy(FahrzeugtypFallRad source, FahrzeugtypFallRad target, GerConfigElementReference pRef) {
            FahrzeugtypFallBase.FastCopy(source, target, pRef);
            target.FeindlichFg = source.FeindlichFg;
            target.FeindlichRad = source.FeindlichRad;
            target.VrAn_m_s = source.VrAn_m_s;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        /// <summary>
        /// The clone is built as FahrzeugtypFallRad so that its own fields exist to be copied into.
        /// </summary>
        public override object FastCopy() {
            FahrzeugtypFallRad cln = new FahrzeugtypFallRad();
            FastCopy(this, cln, this.pRef);
            return cln;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            FahrzeugtypFallRad cln = new FahrzeugtypFallRad();
            FastCopy(this, cln, pRef);
            return cln;
        }

        /// <summary>
        /// The resets go through the setters, so change is called for each field. This happens
        /// after the base has reset the FahrzeugtypFallBase fields.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.FeindlichFg = false;
            this.FeindlichRad = false;
            this.VrAn_m_s = default(System.Nullable<double>);
        }

        public override void initialize() {
            base.initialize();
        }
    }
}
