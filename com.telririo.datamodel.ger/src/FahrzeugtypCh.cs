/*
 * Fahrzeugtyp subclass adding four nullable doubles, Ve_m_s, Vr_m_s, EinfahrIntervall and
 * RaeumIntervall, each serialized as a nullable XML element and reported through change when set.
 * FahrzeugtypChRad derives from this class, which is why XmlInclude names that subclass here.
 * FastCopy copies the Fahrzeugtyp fields first and then assigns these four values directly, since
 * they are value types with no nested objects to clone.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ComponentModel;
    using Telririo.Translation;
    using Telririo.Annotations;
    

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypChRad))]
    public class FahrzeugtypCh: Fahrzeugtyp {
        
        /// <summary>
        /// All four fields start as null, and null is written as an xsi:nil element.
        /// </summary>
        private Nullable<double> ve_m_sField;
        
        private Nullable<double> vr_m_sField;
        
        private Nullable<double> einfahrIntervallField;
        
        private Nullable<double> raeumIntervallField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Ve_m_s {
            get {
                return this.ve_m_sField;
            }
            set {
                // The old value is boxed before assignment so change receives the previous value
                // even when it was null.
                object xsdLocalVar = this.ve_m_sField;
                this.ve_m_sField = value;
                this.change("Ve_m_s", xsdLocalVar, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Vr_m_s {
            get {
                return this.vr_m_sField;
            }
            set {
                object xsdLocalVar = this.vr_m_sField;
                this.vr_m_sField = value;
                this.change("Vr_m_s", xsdLocalVar, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> EinfahrIntervall {
            get {
                return this.einfahrIntervallField;
            }
            set {
                object xsdLocalVar = this.einfahrIntervallField;
                this.einfahrIntervallField = value;
                this.change("EinfahrIntervall", xsdLocalVar, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> RaeumIntervall {
            get {
                return this.raeumIntervallField;
            }
            set {
                object xsdLocalVar = this.raeumIntervallField;
                this.raeumIntervallField = value;
                this.change("RaeumIntervall", xsdLocalVar, value);
            }
        }
        
        /// <summary>
        /// No deep copy is needed here because Nullable&lt;double&gt; values are copied by
        /// assignment; the base call runs first, so base setters raise their changes before these
        /// four.
        /// </summary>
        public static void FastCopy(FahrzeugtypCh source, 
                                    FahrzeugtypCh target, 
                                    GerConfigElementReference pRef) 
        {

            Fahrzeugtyp.FastCopy(source, target, pRef);
            target.Ve_m_s = source.Ve_m_s;
            target.Vr_m_s = source.Vr_m_s;
            target.EinfahrIntervall = source.EinfahrIntervall;
            target.RaeumIntervall = source.RaeumIntervall;

            // Target gets a copy of source.pRef only when the argument and source.pRef are both
            // non-null.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Builds a FahrzeugtypCh; FahrzeugtypChRad overrides this method so its clones keep the
        /// subclass type.
        /// </summary>
        public override object FastCopy() 
        {
            FahrzeugtypCh target = new FahrzeugtypCh();

            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrzeugtypCh target = new FahrzeugtypCh();

            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// new Nullable&lt;double&gt;() is null, so each of the four values is cleared after the
        /// Fahrzeugtyp defaults, raising change four times.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Ve_m_s = new Nullable<double>();
            Vr_m_s = new Nullable<double>();
            EinfahrIntervall = new Nullable<double>();
            RaeumIntervall = new Nullable<double>();
        }
    
        /// <summary>
        /// Do non default explicit initializations here
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    }
}
