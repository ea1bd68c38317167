/*
 * Extends FahrzeugtypFallKfz with three optional doubles: Ar_m_ss, VrAn_m_s and FzLaenge_m.
 * Copying and defaulting chain upward, with each level handling its ancestors first and then its
 * own fields. A copy or reset of this class therefore covers the Base members, then the Kfz
 * members, then its own, in that order.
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
    public class FahrzeugtypFallBusStrab : FahrzeugtypFallKfz {

        private System.Nullable<double> ar_m_ssField;

        private System.Nullable<double> vrAn_m_sField;

        private System.Nullable<double> fzLaenge_mField;

        /// <summary>
        /// IsNullable makes XmlSerializer write a null value as an empty element marked xsi:nil
        /// instead of leaving the element out. The other two doubles here are declared the same
        /// way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Ar_m_ss {
            get {
                return this.ar_m_ssField;
            }
            set {
                object lastval = this.ar_m_ssField;
                this.ar_m_ssField = value;
                this.change("Ar_m_ss", lastval, value);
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FzLaenge_m {
            get {
                return this.fzLaenge_mField;
            }
            set {
                object lastval = this.fzLaenge_mField;
                this.fzLaenge_mField = value;
                this.change("FzLaenge_m", lastval, value);
            }
        }

        /// <summary>
        /// Each level of the chain repeats the pRef check. With a non-null argument and a set
        /// source.pRef, the reference is copied once per level (Base, Kfz, then here), and the copy
        /// made here is the one kept.
        /// </summary>
        public static new void FastCopy(FahrzeugtypFallBusStrab source, FahrzeugtypFallBusStrab target, GerConfigElementReference pRef) {
            FahrzeugtypFallKfz.FastCopy(source, target, pRef);
            target.Ar_m_ss = source.Ar_m_ss;
            target.VrAn_m_s = source.VrAn_m_s;
            target.FzLaenge_m = source.FzLaenge_m;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        /// <summary>
        /// Creating the concrete type keeps the clone a FahrzeugtypFallBusStrab. Passing this.pRef
        /// means the clone gets a fresh copy of the source's reference whenever the source has one.
        /// </summary>
        public override object FastCopy() {
            FahrzeugtypFallBusStrab cln = new FahrzeugtypFallBusStrab();
            FastCopy(this, cln, this.pRef);
            return cln;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            FahrzeugtypFallBusStrab cln = new FahrzeugtypFallBusStrab();
            FastCopy(this, cln, pRef);
            return cln;
        }

        /// <summary>
        /// The base call runs the Kfz defaults first, including iniAbbRadiusStandard. Only after
        /// that are these three cleared to null.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Ar_m_ss = default(System.Nullable<double>);
            this.VrAn_m_s = default(System.Nullable<double>);
            this.FzLaenge_m = default(System.Nullable<double>);
        }

        public override void initialize() {
            base.initialize();
        }
    }
}
