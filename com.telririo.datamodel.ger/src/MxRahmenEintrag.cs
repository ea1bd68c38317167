/*
 * Holds five MxRahmeneintragTyp settings and a PhasenRef that ties the entry to one Phase, as an
 * element of MxPhasenParameter.MxRahmenEintragList. The Identifier attribute names PhasenRef, the
 * same member that findMxRahmenEintrag matches on. Every setter reports its old and new value
 * through change. setDefaultAttributeValues sets all five settings to Wie_berechnet_0, and
 * FastCopy copies them by value while PhasenRef is copied through its own FastCopy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using com.telririo.configfwk;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Identifier("PhasenRef")]
    public class MxRahmenEintrag : GerBasicObject {
        private MxRahmeneintragTyp ivAnfoBereichField;
        private MxRahmeneintragTyp ivVerlBereichField;
        private MxRahmeneintragTyp oevAnfoBereichField;
        private MxRahmeneintragTyp oevVerlBereichField;
        private MxRahmeneintragTyp phasenBereichField;
        /// <summary>
        /// ReferenceTargetType names KnotenVv and Phase as the target of this reference.
        /// createAndAddNewRahmenEintrag sets it after initialize, and a lookup by phase compares
        /// its objID with the phase's ConfigID.
        /// </summary>
        private GerConfigObjectReference phasenRefField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxRahmeneintragTyp IvAnfoBereich {
            get {
                return this.ivAnfoBereichField;
            }
            set {
                // The enum value is boxed into object so that change receives both the old and the
                // new value.
                object oldValue = this.ivAnfoBereichField;
                this.ivAnfoBereichField = value;
                this.change("IvAnfoBereich", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxRahmeneintragTyp IvVerlBereich {
            get {
                return this.ivVerlBereichField;
            }
            set {
                object oldValue = this.ivVerlBereichField;
                this.ivVerlBereichField = value;
                this.change("IvVerlBereich", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxRahmeneintragTyp OevAnfoBereich {
            get {
                return this.oevAnfoBereichField;
            }
            set {
                object oldValue = this.oevAnfoBereichField;
                this.oevAnfoBereichField = value;
                this.change("OevAnfoBereich", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxRahmeneintragTyp OevVerlBereich {
            get {
                return this.oevVerlBereichField;
            }
            set {
                object oldValue = this.oevVerlBereichField;
                this.oevVerlBereichField = value;
                this.change("OevVerlBereich", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxRahmeneintragTyp PhasenBereich {
            get {
                return this.phasenBereichField;
            }
            set {
                object oldValue = this.phasenBereichField;
                this.phasenBereichField = value;
                this.change("PhasenBereich", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference PhasenRef {
            get {
                return this.phasenRefField;
            }
            set {
                object oldValue = this.phasenRefField;
                this.phasenRefField = value;
                this.change("PhasenRef", oldValue, value);
            }
        }
        
        
        /// <summary>
        /// The enum settings are plain value copies. PhasenRef is copied through its own FastCopy
        /// rather than assigned; when the source has none, the target's PhasenRef is left as it
        /// was.
        /// </summary>
        public static void FastCopy(MxRahmenEintrag source, MxRahmenEintrag target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.IvAnfoBereich = source.IvAnfoBereich;
            target.IvVerlBereich = source.IvVerlBereich;
            target.OevAnfoBereich = source.OevAnfoBereich;
            target.OevVerlBereich = source.OevVerlBereich;
            target.PhasenBereich = source.PhasenBereich;
            if ((source.PhasenRef != null)) {
                target.PhasenRef = ((GerConfigObjectReference)(source.PhasenRef.FastCopy()));
            }
            // The target's pRef becomes a copy of source.pRef only when both the passed reference
            // and source.pRef are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            MxRahmenEintrag newObject = new MxRahmenEintrag();
            MxRahmenEintrag.FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            MxRahmenEintrag newObject = new MxRahmenEintrag();
            MxRahmenEintrag.FastCopy(this, newObject, pRef);
            return newObject;
        }
        
        /// <summary>
        /// All five settings start as Wie_berechnet_0. Each is set through its property, so each
        /// default is reported via change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.IvAnfoBereich = MxRahmeneintragTyp.Wie_berechnet_0;
            this.IvVerlBereich = MxRahmeneintragTyp.Wie_berechnet_0;
            this.OevAnfoBereich = MxRahmeneintragTyp.Wie_berechnet_0;
            this.OevVerlBereich = MxRahmeneintragTyp.Wie_berechnet_0;
            this.PhasenBereich = MxRahmeneintragTyp.Wie_berechnet_0;
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
#pragma warning restore 1591
