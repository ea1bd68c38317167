/*
 * Holds one frame area tied to a phase: a phase reference plus three BeginnEnde values
 * (Anforderung, Halten, Vorbereitung), each paired with its own RahmenzusatzDauerStatus. Every
 * setter stores the new value and then passes the property name, old value and new value to the
 * inherited change method. The static FastCopy lets Rahmenelement copy the inherited state first,
 * then copies this class's members onto a target. Both instance FastCopy overloads create an empty
 * Rahmenbereich and delegate to it. setDefaultAttributeValues sets the three statuses to KEIN_0,
 * and initialize fills the three BeginnEnde slots.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using com.telririo.configfwk.datamodel;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OevRahmenbereich))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IVRahmenbereich))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [Identifier("PhaseRef")]
    public class Rahmenbereich : Rahmenelement {
        #region Fields
        /// <summary>
        /// FastCopy copies this reference through its own FastCopy instead of assigning the same
        /// reference object to the target.
        /// </summary>
        private GerBasicReference phaseRefField;
        /// <summary>
        /// Anforderung, Halten and Vorbereitung each pair with the RahmenzusatzDauerStatus field
        /// declared right after them; these BeginnEnde fields receive instances only through
        /// initialize or a setter.
        /// </summary>
        private BeginnEnde anforderungField;
        private RahmenzusatzDauerStatus dauerstatusAnforderungField;
        private BeginnEnde haltenField;
        private RahmenzusatzDauerStatus dauerstatusHaltenField;
        private BeginnEnde vorbereitungField;
        private RahmenzusatzDauerStatus dauerstatusVorbereitungField;
        #endregion
        
        #region Properties
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Phase")]
        public GerBasicReference PhaseRef {
            get {
                return this.phaseRefField;
            }
            set {
                // The old value is read before the assignment so that change receives both the
                // previous and the new value; every setter in this class uses the same order.
                Object oldObject = this.phaseRefField;
                this.phaseRefField = value;
                change("PhaseRef", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEnde Anforderung {
            get {
                return this.anforderungField;
            }
            set {
                Object oldObject = this.anforderungField;
                this.anforderungField = value;
                change("Anforderung", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RahmenzusatzDauerStatus DauerstatusAnforderung {
            get {
                return this.dauerstatusAnforderungField;
            }
            set {
                // For the enum properties, the old and new values are boxed into Object before
                // being handed to change.
                Object oldObject = this.dauerstatusAnforderungField;
                this.dauerstatusAnforderungField = value;
                change("DauerstatusAnforderung", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEnde Halten {
            get {
                return this.haltenField;
            }
            set {
                Object oldObject = this.haltenField;
                this.haltenField = value;
                change("Halten", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RahmenzusatzDauerStatus DauerstatusHalten {
            get {
                return this.dauerstatusHaltenField;
            }
            set {
                Object oldObject = this.dauerstatusHaltenField;
                this.dauerstatusHaltenField = value;
                change("DauerstatusHalten", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEnde Vorbereitung {
            get {
                return this.vorbereitungField;
            }
            set {
                Object oldObject = this.vorbereitungField;
                this.vorbereitungField = value;
                change("Vorbereitung", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RahmenzusatzDauerStatus DauerstatusVorbereitung {
            get {
                return this.dauerstatusVorbereitungField;
            }
            set {
                Object oldObject = this.dauerstatusVorbereitungField;
                this.dauerstatusVorbereitungField = value;
                change("DauerstatusVorbereitung", (Object)oldObject, (Object)value);
            }
        }
        #endregion
        
        #region Methods
        #region Value semantics for this element
        
        /// <summary>
        /// Base state is copied first via Rahmenelement.FastCopy, then this class's members, all
        /// through the target's setters, so change fires on the target for each copied member. A
        /// reference member is copied only when the source holds one, so a null source member
        /// leaves the target's current value in place rather than clearing it; the three enums are
        /// always assigned.
        /// </summary>
        public static void FastCopy(Rahmenbereich source, Rahmenbereich target, GerConfigElementReference pRef) {
            Rahmenelement.FastCopy(source, target, pRef);
            if (source.PhaseRef != null) {
                // PhaseRef is copied with the parameterless FastCopy, while the BeginnEnde members
                // below are handed pRef.
                target.PhaseRef = (GerBasicReference)source.PhaseRef.FastCopy();
            }
            if (source.Anforderung != null) {
                target.Anforderung = (BeginnEnde)source.Anforderung.FastCopy(pRef);
            }
            target.DauerstatusAnforderung = source.DauerstatusAnforderung;
            if (source.Halten != null) {
                target.Halten = (BeginnEnde)source.Halten.FastCopy(pRef);
            }
            target.DauerstatusHalten = source.DauerstatusHalten;
            if (source.Vorbereitung != null) {
                target.Vorbereitung = (BeginnEnde)source.Vorbereitung.FastCopy(pRef);
            }
            target.DauerstatusVorbereitung = source.DauerstatusVorbereitung;
            // pRef acts only as a switch here: when it and the source's own pRef are both
            // non-null, the target gets a copy of the source's pRef, not of the parameter;
            // otherwise this step is skipped.
            if ((pRef != null && source.pRef != null)) {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }
        
        // create and copy a new Element value type 
        public override System.Object FastCopy() {
            // Passes this instance's own pRef, so the result matches calling FastCopy(pRef) with
            // this.pRef.
            Rahmenbereich target = new Rahmenbereich();
            FastCopy(this, target, pRef);
            return target;
        }
        
        // create and copy a new element and adjust references accordant to the given parent reference
        public override System.Object FastCopy(GerConfigElementReference pRef) {
            Rahmenbereich target = new Rahmenbereich();
            FastCopy(this, target, pRef);
            return target;
        }
        #endregion
        #endregion
        
        #region Constructor
        /// <summary>
        /// Base defaults are applied first, then the three statuses are set to KEIN_0 through the
        /// setters, so change is reported for each one.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            DauerstatusAnforderung = RahmenzusatzDauerStatus.KEIN_0;
            DauerstatusHalten = RahmenzusatzDauerStatus.KEIN_0;
            DauerstatusVorbereitung = RahmenzusatzDauerStatus.KEIN_0;
        }
        
        /// <summary>
        /// After this call Anforderung, Halten and Vorbereitung each hold a separate, already
        /// initialized BeginnEnde.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.Anforderung = new BeginnEnde();
            this.Anforderung.initialize();
            this.Halten = new BeginnEnde();
            this.Halten.initialize();
            this.Vorbereitung = new BeginnEnde();
            this.Vorbereitung.initialize();
        }
        #endregion
    }
}
