/*
 * Holds one SchwellwertSgZustandsdauer entry: DauerMin_s and DauerMax_s, a Farbe code, a
 * Zuschlag_Prozent value, a Zustand, an optional OevFilter and an SgRef reference. These are
 * serialized as unqualified XML elements in the ger namespace. Every property setter stores the
 * new value and then passes the property name, old value and new value to the inherited change
 * method. Writes made through the properties are therefore reported, while direct writes to the
 * backing fields are not. FastCopy fills a fresh instance by copying the base part first and then
 * the own values, deep-copying OevFilter and SgRef. setDefaultAttributeValues layers its defaults
 * on top of the base defaults.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
        
        
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public class SchwellwertSgZustandsdauer : AbstractSchwellwert {
        private System.Int32 dauerMax_sField;
        private System.Int32 dauerMin_sField;
        private System.Int32 farbeField;
        private SwOevFilter oevFilterField;
        /// <summary>
        /// The ReferenceTargetType attribute on SgRef names KnotenGv and Signalgruppe as the target
        /// of this reference; FastCopy copies it without passing on the pRef argument.
        /// </summary>
        private GerConfigObjectReference sgRefField;
        private System.Int32 zuschlag_ProzentField;
        private SignalgruppenZustand zustandField;

        /// <summary>
        /// OITD_QK_DAUER is read by SchwellwertsatzSgZustandsdauer.setDefaultAttributeValues as its
        /// Oitd default.
        /// </summary>
        public static System.Int32 OITD_QK_DAUER = 60418;        
        public static System.Int32 OITD_QK_GRNZEITEN_VARIANZ = 60430;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Int32 DauerMax_s {
            get {
                return dauerMax_sField;
            }
            set {
                // The old value is boxed before the field is overwritten so change receives both
                // values; the same pattern repeats in every setter below.
                System.Object oldValue = this.dauerMax_sField;
                dauerMax_sField = value;
                change("DauerMax_s", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Int32 DauerMin_s {
            get {
                return dauerMin_sField;
            }
            set {
                System.Object oldValue = this.dauerMin_sField;
                dauerMin_sField = value;
                change("DauerMin_s", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Int32 Farbe {
            get {
                return farbeField;
            }
            set {
                System.Object oldValue = this.farbeField;
                farbeField = value;
                change("Farbe", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SwOevFilter OevFilter {
            get {
                return oevFilterField;
            }
            set {
                System.Object oldValue = this.oevFilterField;
                oevFilterField = value;
                change("OevFilter", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SgRef {
            get {
                return sgRefField;
            }
            set {
                System.Object oldValue = this.sgRefField;
                sgRefField = value;
                change("SgRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Int32 Zuschlag_Prozent {
            get {
                return zuschlag_ProzentField;
            }
            set {
                System.Object oldValue = this.zuschlag_ProzentField;
                zuschlag_ProzentField = value;
                change("Zuschlag_Prozent", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalgruppenZustand Zustand {
            get {
                return zustandField;
            }
            set {
                System.Object oldValue = this.zustandField;
                zustandField = value;
                change("Zustand", oldValue, value);
            }
        }        
        
        /// <summary>
        /// Copies into an existing target: the base part first, then the plain values, then the
        /// nested objects. A null OevFilter or SgRef in the source leaves the target's property
        /// unchanged instead of clearing it.
        /// </summary>
        public static void FastCopy(SchwellwertSgZustandsdauer source, SchwellwertSgZustandsdauer target, GerConfigElementReference pRef) {
            AbstractSchwellwert.FastCopy(source, target, pRef);
            
            target.DauerMax_s = source.DauerMax_s;
            target.DauerMin_s = source.DauerMin_s;
            target.Farbe = source.Farbe;
            
            if (source.OevFilter != null) {
                // The filter's own FastCopy receives the pRef passed in, while SgRef below is
                // copied with its parameterless FastCopy.
                target.OevFilter = (SwOevFilter) source.OevFilter.FastCopy(pRef);
             }
            
            if (source.SgRef != null)
                target.SgRef = (GerConfigObjectReference) source.SgRef.FastCopy();
            target.Zuschlag_Prozent = source.Zuschlag_Prozent;
            target.Zustand = source.Zustand;
            // The target receives a copy of the source's own pRef, not of the pRef argument, and
            // only when both are non-null; with a null argument the target keeps whatever the base
            // copy left.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();

        }        
            
        /// <summary>
        /// Uses the object's own pRef, which is then forwarded to the nested OevFilter copy.
        /// </summary>
        public override System.Object FastCopy() {
            SchwellwertSgZustandsdauer target = new SchwellwertSgZustandsdauer();       
            FastCopy(this, target, this.pRef);
            return target;
        }
    
        public override System.Object FastCopy(GerConfigElementReference pRef) {
            SchwellwertSgZustandsdauer target = new SchwellwertSgZustandsdauer();       
            FastCopy(this, target, pRef);
            return target;        
        }                      
            
        /// <summary>
        /// Applies the base defaults first and then sets its own, so a fresh entry has a duration
        /// range of 1 to 5, no surcharge and state UNKNOWN_9999. Each value goes through its
        /// setter, so change fires for every default. OevFilter and SgRef are left unset.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            DauerMin_s = 1;
            DauerMax_s = 5;
            this.Farbe = Colorcodes.OCIT_DUNKEL;
            Zuschlag_Prozent = 0;
            Zustand = SignalgruppenZustand.UNKNOWN_9999;
        }           

        /// <summary>
        /// Adds nothing to the base initialization.
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    }
}
