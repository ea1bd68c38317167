/*
 * Links a reference to a Signalprogramm (SpRef) with a PdmBetriebsart and five nullable
 * Parametersatz numbers. Setters pass the name, old value and new value to change. Defaults come
 * from two public helpers, one for Betriebsart and four of the numbers and one for TlParametersatz
 * alone; setDefaultAttributeValues calls them in that order. iniRahmenplanZuordnung ties
 * RahmenParametersatz and Betriebsart to a Rahmenplan found in a KnotenVv by the objID of SpRef.
 * setUniqueNumbersAndNames derives Nr, GuiNr and both names from a given number.
 */
namespace com.telririo.datamodel.ger {
    using Telririo.Annotations;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class PdmZuordnung : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// All five Parametersatz numbers are nullable, but the default helpers set each of them to
        /// 1.
        /// </summary>
        private System.Nullable<int> anfoParametersatzField;
        
        private System.Nullable<int> bemParametersatzField;
        
        /// <summary>
        /// The default is Festzeitplan_0. iniRahmenplanZuordnung may switch it to PDM_Plan_1.
        /// </summary>
        private PdmBetriebsart betriebsartField;
        
        private System.Nullable<int> oevParametersatzField;
        
        private System.Nullable<int> rahmenParametersatzField;
        
        /// <summary>
        /// A GerConfigObjectReference declared to target a Signalprogramm inside a KnotenVv. Its
        /// objID is the key used to look up a Rahmenplan.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference spRefField;
        
        private System.Nullable<int> tlParametersatzField;
        
        /// <summary>
        /// oldValue is captured before the assignment so that change receives both values. No
        /// equality test is made, so assigning the same number again still calls change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> AnfoParametersatz {
            get {
                return this.anfoParametersatzField;
            }
            set {
                object oldValue = this.anfoParametersatzField;
                this.anfoParametersatzField = value;
                change("AnfoParametersatz", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> BemParametersatz {
            get {
                return this.bemParametersatzField;
            }
            set {
                object oldValue = this.bemParametersatzField;
                this.bemParametersatzField = value;
                change("BemParametersatz", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdmBetriebsart Betriebsart {
            get {
                return this.betriebsartField;
            }
            set {
                object oldValue = this.betriebsartField;
                this.betriebsartField = value;
                change("Betriebsart", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> OevParametersatz {
            get {
                return this.oevParametersatzField;
            }
            set {
                object oldValue = this.oevParametersatzField;
                this.oevParametersatzField = value;
                change("OevParametersatz", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> RahmenParametersatz {
            get {
                return this.rahmenParametersatzField;
            }
            set {
                object oldValue = this.rahmenParametersatzField;
                this.rahmenParametersatzField = value;
                change("RahmenParametersatz", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SpRef {
            get {
                return this.spRefField;
            }
            set {
                object oldValue = this.spRefField;
                this.spRefField = value;
                change("SpRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> TlParametersatz {
            get {
                return this.tlParametersatzField;
            }
            set {
                object oldValue = this.tlParametersatzField;
                this.tlParametersatzField = value;
                change("TlParametersatz", oldValue, value);
            }
        }
        
        /// <summary>
        /// The five Parametersatz numbers and Betriebsart are copied as values. SpRef is replaced
        /// with SpRef.FastCopy() only when the source has one, so a fresh target otherwise keeps
        /// null. target.pRef is set only when both the pRef argument and source.pRef are non-null.
        /// </summary>
        public static void FastCopy(PdmZuordnung source, PdmZuordnung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            target.AnfoParametersatz = source.AnfoParametersatz;
            target.BemParametersatz = source.BemParametersatz;
            target.Betriebsart = source.Betriebsart;
            target.OevParametersatz = source.OevParametersatz;
            target.RahmenParametersatz = source.RahmenParametersatz;
            if ((source.SpRef != null)) {
                target.SpRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SpRef.FastCopy()));
            }
            target.TlParametersatz = source.TlParametersatz;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            PdmZuordnung inst = new PdmZuordnung();
            FastCopy(this, inst, this.pRef);
            return inst;
        }
        
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            PdmZuordnung inst = new PdmZuordnung();
            FastCopy(this, inst, pRef);
            return inst;
        }
        
        /// <summary>
        /// The prefix comes from the translation key Prefix_PdmZuordnung through
        /// GerCoreObject.NlsTranslate.
        /// </summary>
        public override string getPrefix() {
            return com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_PdmZuordnung");
        }
        
        /// <summary>
        /// Base defaults are applied first and both helpers after them, so the helpers' values
        /// replace anything the base set for these properties.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.setBetriebsartAndParaSaetzeToDefault();
            this.setTlParaSaetzeToDefault();
        }
        
        /// <summary>
        /// TlParametersatz is left unchanged here, so this call resets Betriebsart and the other
        /// four numbers while keeping it.
        /// </summary>
        public void setBetriebsartAndParaSaetzeToDefault() {
            this.AnfoParametersatz = 1;
            this.BemParametersatz = 1;
            this.Betriebsart = com.telririo.datamodel.ger.PdmBetriebsart.Festzeitplan_0;
            this.OevParametersatz = 1;
            this.RahmenParametersatz = 1;
        }
        
        /// <summary>
        /// Kept separate so that TlParametersatz can be reset on its own.
        /// </summary>
        public void setTlParaSaetzeToDefault() {
            this.TlParametersatz = 1;
        }
        
        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Does nothing when kvv or SpRef is null. Otherwise RahmenParametersatz first falls back
        /// to 1. If kvv holds a Rahmenplan for SpRef.objID, RahmenParametersatz takes that plan's
        /// Nr, and Betriebsart becomes PDM_Plan_1 unless it is already VV_Plan_2. Example:
        /// Betriebsart Festzeitplan_0 and a found plan with Nr 3 give PDM_Plan_1 and 3. When no
        /// plan is found, RahmenParametersatz is 1 and Betriebsart is left as it was.
        /// </summary>
        public void iniRahmenplanZuordnung(KnotenVv kvv) {
            if (kvv == null) {
                return;
            }
            if (this.SpRef != null) {
                this.RahmenParametersatz = 1;
                Rahmenplan rp = kvv.findRahmenplanWithSpRef(SpRef.objID);
                if (rp != null) {
                    // VV_Plan_2 is kept as it is; any other value, Festzeitplan_0 included, is
                    // replaced.
                    if (this.Betriebsart != PdmBetriebsart.VV_Plan_2)
                        this.Betriebsart = PdmBetriebsart.PDM_Plan_1;
                    this.RahmenParametersatz = rp.Nr;
                }
            }
        }
        
        /// <summary>
        /// Example: spNr = 0 gives Nr and GuiNr 1, and Name and ShortName both receive the string
        /// returned by getDefaultName(1) through the chained assignment.
        /// </summary>
        public void setUniqueNumbersAndNames(int spNr) {
            int uniqueNr = spNr + 1;
            this.GuiNr = uniqueNr;
            this.Nr = uniqueNr;
            this.Name = this.ShortName = getDefaultName(uniqueNr);
        }
    }
}
