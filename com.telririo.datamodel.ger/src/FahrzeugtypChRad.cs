/*
 * FahrzeugtypCh subclass adding one nullable double, EinfahrIntervallFz, to the four inherited
 * values. FastCopy and setDefaultAttributeValues each run the FahrzeugtypCh version first, so
 * Fahrzeugtyp, then FahrzeugtypCh, then this class handle their fields in that order.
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    public class FahrzeugtypChRad: FahrzeugtypCh
    {
        
        /// <summary>
        /// Null until set; written as an xsi:nil element when null.
        /// </summary>
        private Nullable<double> einfahrIntervallFzField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> EinfahrIntervallFz {
            get {
                return this.einfahrIntervallFzField;
            }
            set {
                object xsdLocalVar = this.einfahrIntervallFzField;
                this.einfahrIntervallFzField = value;
                this.change("EinfahrIntervallFz", xsdLocalVar, value);
            }
        }
        
        public static void FastCopy(FahrzeugtypChRad source, 
                                    FahrzeugtypChRad target, 
                                    GerConfigElementReference pRef) 
        {

            // FahrzeugtypCh.FastCopy already chains to Fahrzeugtyp, so every inherited value is
            // copied before EinfahrIntervallFz.
            FahrzeugtypCh.FastCopy(source, target, pRef);
            target.EinfahrIntervallFz = source.EinfahrIntervallFz;

            // The same check also runs inside the base steps; because this one runs last,
            // target.pRef ends up holding the copy made here.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Builds a FahrzeugtypChRad so the clone keeps this subclass type and its extra field.
        /// </summary>
        public override object FastCopy() 
        {
            FahrzeugtypChRad target = new FahrzeugtypChRad();

            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrzeugtypChRad target = new FahrzeugtypChRad();

            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Clears EinfahrIntervallFz to null after the inherited defaults have cleared FzLaenge_m
        /// and the four FahrzeugtypCh values.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            EinfahrIntervallFz = new Nullable<double>();
        }
    
        /// <summary>
        /// Do non default explicit initializations here
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    }
}
