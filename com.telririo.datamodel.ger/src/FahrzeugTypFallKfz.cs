/*
 * Adds to FahrzeugtypFallBase two optional doubles and three AbbiegeRadius flags. The flags can be
 * set one by one or as a group through the iniAbbRadius presets. setDefaultAttributeValues clears
 * the doubles and applies the Standard preset, so a freshly defaulted object has the flags false,
 * true, true. Copy and reset first run the FahrzeugtypFallBase versions, and
 * FahrzeugtypFallBusStrab builds on this class in the same way.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    /// Registers the subclass so it can be serialized wherever this type is declared.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypFallBusStrab))]
    [System.SerializableAttribute()]
    public class FahrzeugtypFallKfz : FahrzeugtypFallBase {

        private System.Nullable<double> veAn_m_sField;

        private System.Nullable<double> ae_m_ssField;

        /// <summary>
        /// The three AbbiegeRadius flags are plain bools, not nullable, so they always hold a value
        /// and XmlSerializer always writes their elements.
        /// </summary>
        private bool abbiegeRadiusBis10mField;

        private bool abbiegeRadius10Bis15mField;

        private bool abbiegeRadiusAb15mField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> VeAn_m_s {
            get {
                return this.veAn_m_sField;
            }
            set {
                object lastval = this.veAn_m_sField;
                this.veAn_m_sField = value;
                this.change("VeAn_m_s", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Ae_m_ss {
            get {
                return this.ae_m_ssField;
            }
            set {
                object lastval = this.ae_m_ssField;
                this.ae_m_ssField = value;
                this.change("Ae_m_ss", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AbbiegeRadiusBis10m {
            get {
                return this.abbiegeRadiusBis10mField;
            }
            set {
                object lastval = this.abbiegeRadiusBis10mField;
                this.abbiegeRadiusBis10mField = value;
                this.change("AbbiegeRadiusBis10m", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AbbiegeRadius10Bis15m {
            get {
                return this.abbiegeRadius10Bis15mField;
            }
            set {
                object lastval = this.abbiegeRadius10Bis15mField;
                this.abbiegeRadius10Bis15mField = value;
                this.change("AbbiegeRadius10Bis15m", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AbbiegeRadiusAb15m {
            get {
                return this.abbiegeRadiusAb15mField;
            }
            set {
                object lastval = this.abbiegeRadiusAb15mField;
                this.abbiegeRadiusAb15mField = value;
                this.change("AbbiegeRadiusAb15m", lastval, value);
            }
        }

        /// <summary>
        /// All five fields are value types, so plain assignment gives the target its own values.
        /// Each assignment goes through the target's setter and therefore through its change call.
        /// </summary>
        public static new void FastCopy(FahrzeugtypFallKfz source, FahrzeugtypFallKfz target, GerConfigElementReference pRef) {
            FahrzeugtypFallBase.FastCopy(source, target, pRef);
            target.VeAn_m_s = source.VeAn_m_s;
            target.Ae_m_ss = source.Ae_m_ss;
            target.AbbiegeRadiusBis10m = source.AbbiegeRadiusBis10m;
            target.AbbiegeRadius10Bis15m = source.AbbiegeRadius10Bis15m;
            target.AbbiegeRadiusAb15m = source.AbbiegeRadiusAb15m;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        public override object FastCopy() {
            FahrzeugtypFallKfz cln = new FahrzeugtypFallKfz();
            FastCopy(this, cln, this.pRef);
            return cln;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            FahrzeugtypFallKfz cln = new FahrzeugtypFallKfz();
            FastCopy(this, cln, pRef);
            return cln;
        }

        /// <summary>
        /// The preset runs last and goes through the setters, so change is called for each flag
        /// even when its value stays the same.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.VeAn_m_s = default(System.Nullable<double>);
            this.Ae_m_ss = default(System.Nullable<double>);
            iniAbbRadiusStandard();
        }

        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Each preset writes all three flags, so no earlier selection survives. This one clears
        /// all of them.
        /// </summary>
        public void iniAbbRadiusGerade() {
            this.AbbiegeRadiusBis10m = false;
            this.AbbiegeRadius10Bis15m = false;
            this.AbbiegeRadiusAb15m = false;
        }

        /// <summary>
        /// The combination used by setDefaultAttributeValues: the first flag off, the other two on.
        /// </summary>
        public void iniAbbRadiusStandard() {
            this.AbbiegeRadiusBis10m = false;
            this.AbbiegeRadius10Bis15m = true;
            this.AbbiegeRadiusAb15m = true;
        }

        /// <summary>
        /// Sets only AbbiegeRadiusBis10m and clears the other two.
        /// </summary>
        public void iniAbbRadiusEng() {
            this.AbbiegeRadiusBis10m = true;
            this.AbbiegeRadius10Bis15m = false;
            this.AbbiegeRadiusAb15m = false;
        }

        /// <summary>
        /// Sets only AbbiegeRadiusAb15m. Unlike the Standard preset, AbbiegeRadius10Bis15m is
        /// cleared here.
        /// </summary>
        public void iniAbbRadiusWeit() {
            this.AbbiegeRadiusBis10m = false;
            this.AbbiegeRadius10Bis15m = false;
            this.AbbiegeRadiusAb15m = true;
        }
    }
}
