/*
 * Models an additional frame entry made of a RahmenzusatzDauerStatus, a BeginnEnde named
 * Erlaubnis, a text Beschreibung and a number Nr. Setters hand the old and new values to change.
 * The static FastCopy copies the GerBasicObject state first and then each member, passing pRef
 * down to the BeginnEnde copy. setDefaultAttributeValues sets AUS_2, an empty text and Nr 0, while
 * initialize creates Erlaubnis, so both calls are needed for a fully set-up instance.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using com.telririo.configfwk.datamodel;
    
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification="Generated source")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Phasenbereich))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class Rahmenzusatz : GerBasicObject {
        #region Fields
        /// <summary>
        /// Defaults to AUS_2, whereas Rahmenbereich defaults its status fields to KEIN_0.
        /// </summary>
        private RahmenzusatzDauerStatus dauerstatusField;
        private BeginnEnde erlaubnisField;
        private string beschreibungField;
        private int nrField;
        #endregion
        
        #region Properties
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RahmenzusatzDauerStatus Dauerstatus {
            get {
                return this.dauerstatusField;
            }
            set {
                // Old value first, then the assignment, then change; all four setters follow this
                // order.
                Object oldObject = this.dauerstatusField;
                this.dauerstatusField = value;
                change("Dauerstatus", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEnde Erlaubnis {
            get {
                return this.erlaubnisField;
            }
            set {
                Object oldObject = this.erlaubnisField;
                this.erlaubnisField = value;
                change("Erlaubnis", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                Object oldObject = this.beschreibungField;
                this.beschreibungField = value;
                change("Beschreibung", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                Object oldObject = this.nrField;
                this.nrField = value;
                change("Nr", (Object)oldObject, (Object)value);
            }
        }
        #endregion
        
        #region Methods
        #region Value semantics for this element
        
        /// <summary>
        /// Erlaubnis is copied only when the source has one; otherwise the target keeps its own.
        /// Beschreibung is assigned directly, and since .NET strings are immutable, sharing the
        /// instance has the same effect as copying it.
        /// </summary>
        public static void FastCopy(Rahmenzusatz source, Rahmenzusatz target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Dauerstatus = source.Dauerstatus;
            if (source.Erlaubnis != null) {
                target.Erlaubnis = (BeginnEnde)source.Erlaubnis.FastCopy(pRef);
            }
            target.Beschreibung = source.Beschreibung;
            target.Nr = source.Nr;
            // Copies the source's own pRef, and only when the parameter and the source's pRef are
            // both non-null.
            if ((pRef != null && source.pRef != null)) {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }
        
        // create and copy a new Element value type 
        public override System.Object FastCopy() {
            Rahmenzusatz target = new Rahmenzusatz();
            // Uses this.pRef, so a source with its own pRef passes a copy of it to the new target.
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        // create and copy a new element and adjust references accordant to the given parent reference
        public override System.Object FastCopy(GerConfigElementReference pRef) {
            Rahmenzusatz target = new Rahmenzusatz();
            FastCopy(this, target, pRef);
            return target;
        }
        #endregion
        #endregion
        
        #region Constructor
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Dauerstatus = RahmenzusatzDauerStatus.AUS_2;
            // An empty string rather than null, so the defaulted Beschreibung can be used without
            // a null check until someone assigns null.
            Beschreibung = "";
            Nr = 0;
        }
        
        public override void initialize() {
            base.initialize();
            // Erlaubnis gets an instance only here or through its setter.
            this.Erlaubnis = new BeginnEnde();
            this.Erlaubnis.initialize();
        }
        #endregion
    }
}
