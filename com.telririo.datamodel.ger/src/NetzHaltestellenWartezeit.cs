/*
 * Pairs an OevIdentifier with an optional Aufenthaltszeit_s; NetzHaltestelle keeps these as the
 * entries of its OevLinieList. Unlike the stop it derives from GerBasicObject. FastCopy copies the
 * base state, the nullable value and a deep copy of the identifier, while initialize builds the
 * identifier and setDefaultAttributeValues resets only the value.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks>still_generated_by_generatevisitorclasses</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class NetzHaltestellenWartezeit: GerBasicObject {

        // attributes
        private System.Nullable<int> aufenthaltszeit_sField;
        
        /// <summary>
        /// Null until assigned or until initialize creates one.
        /// </summary>
        private OevIdentifier oevIdentifierField;

        #region Properties
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Aufenthaltszeit_s {
            get {
                return this.aufenthaltszeit_sField;
            }
            set {
                // Null is a valid value here and is reported through change like any other.
                object oldValue = this.aufenthaltszeit_sField;
                this.aufenthaltszeit_sField = value;
                this.change("Aufenthaltszeit_s", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public OevIdentifier OevIdentifier {
            get {
                return this.oevIdentifierField;
            }
            set {
                object oldValue = this.oevIdentifierField;
                this.oevIdentifierField = value;
                this.change("OevIdentifier", oldValue, value);
            }
        }
        #endregion
        #region Fast Copy
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public static void FastCopy(NetzHaltestellenWartezeit source, NetzHaltestellenWartezeit target, GerConfigElementReference pRef)
        {
            // The pRef argument is passed unchanged to the base copy and to the identifier's copy.
            GerBasicObject.FastCopy(source, target, pRef);
            target.Aufenthaltszeit_s = source.Aufenthaltszeit_s;
            // A null identifier in the source leaves the target's identifier as it was.
            if ((source.OevIdentifier != null))
            {
                target.OevIdentifier = ((OevIdentifier)(source.OevIdentifier.FastCopy(pRef)));
            }
            // The target gets its own clone of the parent reference only when both the argument
            // and source.pRef are non-null.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy()
        {
            NetzHaltestellenWartezeit result = new NetzHaltestellenWartezeit();
            NetzHaltestellenWartezeit.FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            NetzHaltestellenWartezeit result = new NetzHaltestellenWartezeit();
            NetzHaltestellenWartezeit.FastCopy(this, result, pRef);
            return result;
        }
        #endregion

        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Resets only the nullable value to null; the identifier is left to initialize.
            this.Aufenthaltszeit_s = default(System.Nullable<int>);
        }
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override void initialize()
        {
            base.initialize();
            // Any existing identifier is replaced by a new, initialized one.
            this.OevIdentifier = new OevIdentifier();
            this.OevIdentifier.initialize();
        }
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public NetzHaltestellenWartezeit() {
        }
    }
}
