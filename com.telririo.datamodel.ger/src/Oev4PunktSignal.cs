/*
 * Defines Oev4PunktSignal, a configuration object that holds five references and three enum
 * settings: PunktTyp, RotTyp and Uebergang. Four of the references (LinkeSgRef, RechteSgRef,
 * MittlereSgRef and PseudoSgRef) are tagged Signalgruppe, and TeilknotenRef is tagged Teilknoten.
 * RotTyp is set to ROT_3FELDIG_3 in three places: a field initializer, setDefaultAttributeValues
 * and an OnDeserializing hook. That gives it this starting value whether the object is
 * constructed, reset or rebuilt by a formatter. FastCopy clones the references and copies the
 * enums by value.
 */
namespace com.telririo.datamodel.ger {
    
    
    /// <summary>
    /// Unlike the types that derive from GerBasicObject, this class derives from GerConfigObject
    /// and overrides its getPrefix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Oev4PunktSignal : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private com.telririo.configfwk.datamodel.GerBasicReference linkeSgRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference rechteSgRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference mittlereSgRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference pseudoSgRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference teilknotenRefField;
        
        private Oev4PunktTyp punktTypField;
        
        /// <summary>
        /// The initializer gives ROT_3FELDIG_3 to objects created through a constructor. PunktTyp
        /// and Uebergang have no initializer, so they start at their enum's zero value until
        /// setDefaultAttributeValues runs.
        /// </summary>
        private Oev4PunktSignalRotTyp rotTypField = Oev4PunktSignalRotTyp.ROT_3FELDIG_3;
        
        private Oev4PunktSignalUebergangsTyp uebergangField;
        
        /// <summary>
        /// The ReferenceTargetType attribute tags this reference with TypeName Signalgruppe, as it
        /// does RechteSgRef, MittlereSgRef and PseudoSgRef; TeilknotenRef carries Teilknoten
        /// instead. The setter itself performs no type check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReference LinkeSgRef {
            get {
                return this.linkeSgRefField;
            }
            set {
                object oldValue = this.linkeSgRefField;
                this.linkeSgRefField = value;
                this.change("LinkeSgRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReference RechteSgRef {
            get {
                return this.rechteSgRefField;
            }
            set {
                object oldValue = this.rechteSgRefField;
                this.rechteSgRefField = value;
                this.change("RechteSgRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReference MittlereSgRef {
            get {
                return this.mittlereSgRefField;
            }
            set {
                object oldValue = this.mittlereSgRefField;
                this.mittlereSgRefField = value;
                this.change("MittlereSgRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReference PseudoSgRef {
            get {
                return this.pseudoSgRefField;
            }
            set {
                object oldValue = this.pseudoSgRefField;
                this.pseudoSgRefField = value;
                this.change("PseudoSgRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Teilknoten")]
        public com.telririo.configfwk.datamodel.GerBasicReference TeilknotenRef {
            get {
                return this.teilknotenRefField;
            }
            set {
                object oldValue = this.teilknotenRefField;
                this.teilknotenRefField = value;
                this.change("TeilknotenRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Oev4PunktTyp PunktTyp {
            get {
                return this.punktTypField;
            }
            set {
                object oldValue = this.punktTypField;
                this.punktTypField = value;
                this.change("PunktTyp", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Oev4PunktSignalRotTyp RotTyp {
            get {
                return this.rotTypField;
            }
            set {
                object oldValue = this.rotTypField;
                this.rotTypField = value;
                this.change("RotTyp", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Oev4PunktSignalUebergangsTyp Uebergang {
            get {
                return this.uebergangField;
            }
            set {
                object oldValue = this.uebergangField;
                this.uebergangField = value;
                this.change("Uebergang", oldValue, value);
            }
        }
        
        /// <summary>
        /// Formatter-based deserialization under System.Runtime.Serialization runs no constructors
        /// or field initializers. This callback therefore restores ROT_3FELDIG_3 before the stream
        /// data is applied, and a value present in the stream then overwrites it. It goes through
        /// the setter, so change is called during deserialization.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) 
        {
            this.RotTyp = Oev4PunktSignalRotTyp.ROT_3FELDIG_3;
        }
        /// <summary>
        /// References are cloned with their parameterless FastCopy, not FastCopy(pRef). That leaves
        /// pRef to reach the GerConfigObject base copy and to gate the final reference clone. Null
        /// references on source are skipped and leave target's values unchanged, while the three
        /// enums are copied by value.
        /// </summary>
        public static void FastCopy(Oev4PunktSignal source, Oev4PunktSignal target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            if (source.LinkeSgRef != null) 
            {
                target.LinkeSgRef = (com.telririo.configfwk.datamodel.GerBasicReference)source.LinkeSgRef.FastCopy();
            }
            if (source.RechteSgRef != null) 
            {
                target.RechteSgRef = (com.telririo.configfwk.datamodel.GerBasicReference)source.RechteSgRef.FastCopy();
            }
            if (source.MittlereSgRef != null) 
            {
                target.MittlereSgRef = (com.telririo.configfwk.datamodel.GerBasicReference)source.MittlereSgRef.FastCopy();
            }
            if (source.PseudoSgRef != null) 
            {
                target.PseudoSgRef = (com.telririo.configfwk.datamodel.GerBasicReference)source.PseudoSgRef.FastCopy();
            }
            if (source.TeilknotenRef != null) 
            {
                target.TeilknotenRef = (com.telririo.configfwk.datamodel.GerBasicReference)source.TeilknotenRef.FastCopy();
            }
            target.PunktTyp = source.PunktTyp;
            target.RotTyp = source.RotTyp;
            target.Uebergang = source.Uebergang;
            if (pRef != null && source.pRef != null) 
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// The unqualified FastCopy call binds to this class's static three-argument overload,
        /// since that is the only overload taking three arguments.
        /// </summary>
        public override object FastCopy()
        {
            Oev4PunktSignal returnObject = new Oev4PunktSignal();
            FastCopy(this, returnObject, this.pRef);
            return returnObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Oev4PunktSignal returnObject = new Oev4PunktSignal();
            FastCopy(this, returnObject, pRef);
            return returnObject;
        }
        /// <summary>
        /// Returns whatever NlsTranslate yields for the fixed key Prefix_Oev4PunktSignal.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Oev4PunktSignal");
        }
        /// <summary>
        /// Sets all three enums explicitly after the base defaults, with RotTyp matching its field
        /// initializer. The five references are not cleared.
        /// </summary>
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues();
            this.PunktTyp = Oev4PunktTyp.SIG_UNVERSORGT_0;
            this.RotTyp = Oev4PunktSignalRotTyp.ROT_3FELDIG_3;
            this.Uebergang = Oev4PunktSignalUebergangsTyp.OHNE_UEBERGANG_0;
        }
        public override void initialize() 
        {
            base.initialize();
        }
    }
}
