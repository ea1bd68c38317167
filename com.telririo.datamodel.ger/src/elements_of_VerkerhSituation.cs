/*
 * Defines serializable configuration elements in the ger XML namespace: VATypDeklaration,
 * VAVariablenDefinition, two block-list variants, VerkehrsSituation and VersatzzeitVorgabe. Every
 * property setter saves the old value, stores the new one and passes the property name with both
 * values to change, and list getters create an empty list on first read. Each class copies itself
 * through a static FastCopy(source, target, pRef). It runs the base class copy, copies its own
 * fields, hands pRef to nested copies, and finally replaces target.pRef with a copy of source.pRef
 * when both are set. VersatzzeitVorgabe adds name-based views that resolve through the network
 * version reached from its parent reference.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Drawing;
using System.Xml.Schema;
using System.Data;
using System.Xml;
using DataRow = System.Data.DataRow;
using DataRowState = System.Data.DataRowState;
using DataRowView = System.Data.DataRowView;
using Graphics = System.Drawing.Graphics;
using System.ComponentModel.Design.Serialization;
using Telririo.Common.Logging;
using com.telririo.configfwk.datamodel;
using JetBrains.Annotations;
using System.Web;
using System.Linq;
using com.telririo.datamodel.ger;
using Telririo.Translation;

namespace com.telririo.datamodel.ger {
    /// <summary>
    /// Holds a data type, a list of dimension strings, an optional nested structure declaration and
    /// a definition name; VAVariablenDefinition creates one of these as its TypDeklaration when its
    /// defaults are applied.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class VATypDeklaration : GerConfigObject {
        
        /// <summary>
        /// Backing field of DatenType; setDefaultAttributeValues puts Leer_0 here, and
        /// VAVariablenDefinition later overrides it with Wort_2.
        /// </summary>
        private VADatenType datenTypeField;
        
        private CoreList<string> dimensionListField;
        
        private VAStrukturDeklaration strukturDeklarationField;
        
        private string vATypDefinitionNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VADatenType DatenType {
            get {
                return this.datenTypeField;
            }
            // There is no equality check, so change is called on every assignment, even when the
            // new value equals the old one.
            set {
                object oldValue = this.datenTypeField;
                this.datenTypeField = value;
                this.change("DatenType", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreList<string> DimensionList {
            get {
    			// The first read on a null field allocates an empty list and calls change with a
    			// null old value, so a mere read can count as a modification; the getter never
    			// returns null.
    			if((this.dimensionListField == null)) {
                    this.dimensionListField = new CoreList<string>();
                    this.change("DimensionList", null, this.dimensionListField);
                }
                return this.dimensionListField;
            }
            // Assigning null is accepted; the next read then replaces it with a fresh empty list.
            set {
                object oldValue = this.dimensionListField;
                this.dimensionListField = value;
                this.change("DimensionList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VAStrukturDeklaration StrukturDeklaration {
            get {
                return this.strukturDeklarationField;
            }
            set {
                object oldValue = this.strukturDeklarationField;
                this.strukturDeklarationField = value;
                this.change("StrukturDeklaration", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VATypDefinitionName {
            get {
                return this.vATypDefinitionNameField;
            }
            set {
                object oldValue = this.vATypDefinitionNameField;
                this.vATypDefinitionNameField = value;
                this.change("VATypDefinitionName", oldValue, value);
            }
        }
        /// <summary>
        /// Fills a target that the callers here create fresh; DimensionList entries are appended
        /// rather than replacing the list, so a target that already had entries would keep them.
        /// Scalar fields are assigned directly.
        /// </summary>
        public static void FastCopy(VATypDeklaration source, VATypDeklaration target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.DatenType = source.DatenType;
            // Reading source.DimensionList here allocates an empty list on source and calls change
            // on source if it had none.
            if((source.DimensionList != null)) {
                foreach (string i in source.DimensionList) {
                    target.DimensionList.Add(i);
                }
            }
            // When source has no nested declaration, the target's stays as it was, which is null
            // for a fresh target.
            if((source.StrukturDeklaration != null)) {
                // The nested declaration is copied by its own FastCopy with the pRef passed in,
                // not with the source's reference. The strings in the list need no deep copy
                // because they are immutable.
                target.StrukturDeklaration = ((VAStrukturDeklaration)(((GerCoreObject)(source.StrukturDeklaration)).FastCopy(pRef)));
            }
            target.VATypDefinitionName = source.VATypDefinitionName;
            // Runs only when both the argument and source.pRef are non-null. target.pRef then
            // becomes a copy of source.pRef, not of the argument, so in this method the argument
            // only serves as a switch and as the parent handed to nested copies. Example:
            // FastCopy() on an object whose pRef is null passes null and skips this step.
            if(((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        /// <summary>
        /// Copies with the object's own parent reference, so nested copies receive this.pRef.
        /// </summary>
        public override object FastCopy() {
            VATypDeklaration result = new VATypDeklaration();
            FastCopy(this, result, this.pRef);
            return result;
        }
        /// <summary>
        /// Same copy, but nested objects receive the given pRef instead of this.pRef.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            VATypDeklaration result = new VATypDeklaration();
            FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// Resets the type to Leer_0 and clears the name and nested declaration; DimensionList is
        /// left as it is.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.DatenType = VADatenType.Leer_0;
            this.VATypDefinitionName = null;
            this.StrukturDeklaration = null;
        }
    }
    
    /// <summary>
    /// Holds a variable definition: referenced parameter names, an owned VATypDeklaration, a
    /// write-protection flag and an access specifier string.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class VAVariablenDefinition : VADefinition {
        
        private CoreList<string> referenzierteParameterListField;
        
        private VATypDeklaration typDeklarationField;
        
        private bool variableSchreibgeschuetztField;
        
        private string zugriffSpezifiziererField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreList<string> ReferenzierteParameterList {
            get {
    			// Same lazy creation as DimensionList: the getter never returns null, and the
    			// first read calls change with a null old value.
    			if((this.referenzierteParameterListField == null)) {
                    this.referenzierteParameterListField = new CoreList<string>();
                    this.change("ReferenzierteParameterList", null, this.referenzierteParameterListField);
                }
                return this.referenzierteParameterListField;
            }
            set {
                object oldValue = this.referenzierteParameterListField;
                this.referenzierteParameterListField = value;
                this.change("ReferenzierteParameterList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VATypDeklaration TypDeklaration {
            get {
                return this.typDeklarationField;
            }
            set {
                object oldValue = this.typDeklarationField;
                this.typDeklarationField = value;
                this.change("TypDeklaration", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VariableSchreibgeschuetzt {
            get {
                return this.variableSchreibgeschuetztField;
            }
            set {
                object oldValue = this.variableSchreibgeschuetztField;
                this.variableSchreibgeschuetztField = value;
                this.change("VariableSchreibgeschuetzt", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZugriffSpezifizierer {
            get {
                return this.zugriffSpezifiziererField;
            }
            set {
                object oldValue = this.zugriffSpezifiziererField;
                this.zugriffSpezifiziererField = value;
                this.change("ZugriffSpezifizierer", oldValue, value);
            }
        }
        /// <summary>
        /// Copies the base VADefinition fields first, then appends the parameter names and
        /// deep-copies the type declaration with pRef. It then assigns the flag and the specifier,
        /// and handles the parent reference as in VATypDeklaration.
        /// </summary>
        public static void FastCopy(VAVariablenDefinition source, VAVariablenDefinition target, GerConfigElementReference pRef) {
            VADefinition.FastCopy(source, target, pRef);
            if((source.ReferenzierteParameterList != null)) {
                foreach (string i in source.ReferenzierteParameterList) {
                    target.ReferenzierteParameterList.Add(i);
                }
            }
            if((source.TypDeklaration != null)) {
                target.TypDeklaration = ((VATypDeklaration)(((GerCoreObject)(source.TypDeklaration)).FastCopy(pRef)));
            }
            target.VariableSchreibgeschuetzt = source.VariableSchreibgeschuetzt;
            target.ZugriffSpezifizierer = source.ZugriffSpezifizierer;
            if(((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        public override object FastCopy() {
            VAVariablenDefinition result = new VAVariablenDefinition();
            FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            VAVariablenDefinition result = new VAVariablenDefinition();
            FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// Requires this.pRef to be set, since its Copy is taken for the new declaration; a null
        /// pRef throws here.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // A new declaration replaces any existing one. It receives a copy of this object's
            // parent reference before initialize runs, so the parent is already in place during
            // initialize.
            TypDeklaration = new VATypDeklaration();
            TypDeklaration.pRef = this.pRef.Copy();
            TypDeklaration.initialize();
            this.ZugriffSpezifizierer = null;
            this.VariableSchreibgeschuetzt = false;
            // Set after initialize, so Wort_2 is the data type a new variable ends with, whatever
            // initialize assigns.
            this.TypDeklaration.DatenType = VADatenType.Wort_2;
        }
        public override void initialize() {
            base.initialize();
        }
        /// <summary>
        /// Returns the text that NlsTranslate gives for the key Prefix_VAVariablenDefinition.
        /// </summary>
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_VAVariablenDefinition");
        }
    }
    
    /// <summary>
    /// Block list with no fields of its own; it differs from its base only in its default text and
    /// in limiting what may be inserted.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class VAVerzweigungBlock : VANormalFunktionsBlockListe {
        /// <summary>
        /// With no own fields, copying is the base list copy plus the parent reference step.
        /// </summary>
        public static void FastCopy(VAVerzweigungBlock source, VAVerzweigungBlock target, GerConfigElementReference pRef) {
            VANormalFunktionsBlockListe.FastCopy(source, target, pRef);
            if(((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        public override object FastCopy() {
            VAVerzweigungBlock result = new VAVerzweigungBlock();
            FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            VAVerzweigungBlock result = new VAVerzweigungBlock();
            FastCopy(this, result, pRef);
            return result;
        }
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // The default text is empty.
            this.Text = "";
        }
        /// <summary>
        /// An insert needs the base check to pass, the value to be a VAFunktionsBlockListe, and
        /// fewer than two existing sub-lists. Example: with Count 0 or 1 an insert is allowed, and
        /// with Count 2 it is refused, so this check caps the block at two sub-lists. A value of
        /// any other type is refused.
        /// </summary>
        public override bool CanInsert(int index, object value) {
            return (((base.CanInsert(index, value) 
                        && (value is VAFunktionsBlockListe)) 
                        && (this.SubFunktionsBlockList.Count < 2)));
        }
    }
    
    /// <summary>
    /// Block list with no fields of its own; only its default text differs from the base.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class VAZaehlschleifeBlock : VANormalFunktionsBlockListe {
        public static void FastCopy(VAZaehlschleifeBlock source, VAZaehlschleifeBlock target, GerConfigElementReference pRef) {
            VANormalFunktionsBlockListe.FastCopy(source, target, pRef);
            if(((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        public override object FastCopy() {
            VAZaehlschleifeBlock result = new VAZaehlschleifeBlock();
            FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            VAZaehlschleifeBlock result = new VAZaehlschleifeBlock();
            FastCopy(this, result, pRef);
            return result;
        }
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // The default text is the literal ";;", not empty as in VAVerzweigungBlock.
            this.Text = ";;";
        }
    }
    
    /// <summary>
    /// Holds start and end times, a linking string, an owned list of Bedingung objects and a fixed
    /// identifier; its number and GUI number share one field.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class VerkehrsSituation : GerConfigObject {
        
        private System.DateTime anfangField;
        
        private System.DateTime endeField;
        
        private string verknuepfungField;
        
        private GerBasicList<Bedingung> bedingungListField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Anfang {
            get {
                return this.anfangField;
            }
            set {
                object oldValue = this.anfangField;
                this.anfangField = value;
                this.change("Anfang", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Ende {
            get {
                return this.endeField;
            }
            set {
                object oldValue = this.endeField;
                this.endeField = value;
                this.change("Ende", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Verknuepfung {
            get {
                return this.verknuepfungField;
            }
            set {
                object oldValue = this.verknuepfungField;
                this.verknuepfungField = value;
                this.change("Verknuepfung", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Bedingung> BedingungList {
            get {
    			// Unlike the string lists above, this list holds objects, and FastCopy copies them
    			// one by one.
    			if((this.bedingungListField == null)) {
                    this.bedingungListField = new GerBasicList<Bedingung>();
                    this.change("BedingungList", null, this.bedingungListField);
                }
                return this.bedingungListField;
            }
            set {
                object oldValue = this.bedingungListField;
                this.bedingungListField = value;
                this.change("BedingungList", oldValue, value);
            }
        }
        /// <summary>
        /// Each Bedingung is copied with its own FastCopy and the given pRef, so the target list
        /// holds new objects rather than the source's items.
        /// </summary>
        public static void FastCopy(VerkehrsSituation source, VerkehrsSituation target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Anfang = source.Anfang;
            target.Ende = source.Ende;
            target.Verknuepfung = source.Verknuepfung;
            if((source.BedingungList != null)) {
                foreach (Bedingung i in source.BedingungList) {
                    target.BedingungList.Add(((Bedingung)(((GerCoreObject)(i)).FastCopy(pRef))));
                }
            }
            if(((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        public override object FastCopy() {
            VerkehrsSituation result = new VerkehrsSituation();
            FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            VerkehrsSituation result = new VerkehrsSituation();
            FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// Verknuepfung starts empty. bezeichner is written to the field directly because
        /// Bezeichner has no setter, so no change call is made for it.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Verknuepfung = "";
            bezeichner = "SIT";
        }
        /// <summary>
        /// Both times are set to default(DateTime), which equals DateTime.MinValue, each through
        /// its setter, so change is called twice.
        /// </summary>
        public override void initialize() {
            base.initialize();
            Anfang = new DateTime();
            Ende = new DateTime();
        }
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_VerkehrsSituation");
        }
        /// <summary>
        /// Fixed identifier, set by this initializer and again by setDefaultAttributeValues.
        /// XmlIgnore keeps it out of XML, so after deserialization it comes only from this
        /// initializer.
        /// </summary>
        private string bezeichner = "SIT";
        [System.Xml.Serialization.XmlIgnore()]
        public virtual string Bezeichner {
            get {
                return this.bezeichner;
            }
        }
        /// <summary>
        /// Stays -1 until a number is set. Both OnSetNr and OnSetGuiNr write here, so setting
        /// either one also changes the value the other holds.
        /// </summary>
        private int commonNr = -1;

        /// <summary>
        /// Stores the value and returns it as object.
        /// </summary>
        protected override object OnSetGuiNr(int value) {
            this.commonNr = value;
            return this.commonNr;
        }

        protected override object OnSetNr(int value) {
            this.commonNr = value;
            return this.commonNr;
        }
    }
    
    /// <summary>
    /// Links two signal groups, each given by a node version reference and a signal group
    /// reference, together with a BeginnEnde mode and an owned list of VersatzzeitVorgabeTu
    /// entries.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class VersatzzeitVorgabe : GerConfigObject {
        
        private GerConfigElementReference knotenVersionRef1Field;
        
        private GerConfigObjectReference signalgruppeRef1Field;
        
        private GerConfigElementReference knotenVersionRef2Field;
        
        private GerConfigObjectReference signalgruppeRef2Field;
        
        private BeginnEndeType beginnEndeField;
        
        private GerBasicList<VersatzzeitVorgabeTu> versatzzeitVorgabeTuListField;
        
        /// <summary>
        /// ReferenceTargetType names KnotenVersion as the target type of this reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion")]
        public GerConfigElementReference KnotenVersionRef1 {
            get {
                return this.knotenVersionRef1Field;
            }
            set {
                object oldValue = this.knotenVersionRef1Field;
                this.knotenVersionRef1Field = value;
                this.change("KnotenVersionRef1", oldValue, value);
            }
        }

        /// <summary>
        /// The declared target is a Signalgruppe object inside a KnotenGv; the getters below cast
        /// HardReference to KnotenGv and look up the group by objID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef1 {
            get {
                return this.signalgruppeRef1Field;
            }
            set {
                object oldValue = this.signalgruppeRef1Field;
                this.signalgruppeRef1Field = value;
                this.change("SignalgruppeRef1", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion")]
        public GerConfigElementReference KnotenVersionRef2 {
            get {
                return this.knotenVersionRef2Field;
            }
            set {
                object oldValue = this.knotenVersionRef2Field;
                this.knotenVersionRef2Field = value;
                this.change("KnotenVersionRef2", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef2 {
            get {
                return this.signalgruppeRef2Field;
            }
            set {
                object oldValue = this.signalgruppeRef2Field;
                this.signalgruppeRef2Field = value;
                this.change("SignalgruppeRef2", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEndeType BeginnEnde {
            get {
                return this.beginnEndeField;
            }
            set {
                object oldValue = this.beginnEndeField;
                this.beginnEndeField = value;
                this.change("BeginnEnde", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<VersatzzeitVorgabeTu> VersatzzeitVorgabeTuList {
            get {
    			if((this.versatzzeitVorgabeTuListField == null)) {
                    this.versatzzeitVorgabeTuListField = new GerBasicList<VersatzzeitVorgabeTu>();
                    this.change("VersatzzeitVorgabeTuList", null, this.versatzzeitVorgabeTuListField);
                }
                return this.versatzzeitVorgabeTuListField;
            }
            set {
                object oldValue = this.versatzzeitVorgabeTuListField;
                this.versatzzeitVorgabeTuListField = value;
                this.change("VersatzzeitVorgabeTuList", oldValue, value);
            }
        }
        /// <summary>
        /// Each of the four references is copied with its own parameterless FastCopy when set and
        /// left null otherwise. The list items are copied with pRef, so the copy owns new
        /// VersatzzeitVorgabeTu objects.
        /// </summary>
        public static void FastCopy(VersatzzeitVorgabe source, VersatzzeitVorgabe target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            if((source.KnotenVersionRef1 != null)) {
                target.KnotenVersionRef1 = ((GerConfigElementReference)(((GerBasicReference)(source.KnotenVersionRef1)).FastCopy()));
            }
            if((source.SignalgruppeRef1 != null)) {
                target.SignalgruppeRef1 = ((GerConfigObjectReference)(((GerBasicReference)(source.SignalgruppeRef1)).FastCopy()));
            }
            if((source.KnotenVersionRef2 != null)) {
                target.KnotenVersionRef2 = ((GerConfigElementReference)(((GerBasicReference)(source.KnotenVersionRef2)).FastCopy()));
            }
            if((source.SignalgruppeRef2 != null)) {
                target.SignalgruppeRef2 = ((GerConfigObjectReference)(((GerBasicReference)(source.SignalgruppeRef2)).FastCopy()));
            }
            target.BeginnEnde = source.BeginnEnde;
            if((source.VersatzzeitVorgabeTuList != null)) {
                foreach (VersatzzeitVorgabeTu i in source.VersatzzeitVorgabeTuList) {
                    target.VersatzzeitVorgabeTuList.Add(((VersatzzeitVorgabeTu)(((GerCoreObject)(i)).FastCopy(pRef))));
                }
            }
            if(((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        public override object FastCopy() {
            VersatzzeitVorgabe result = new VersatzzeitVorgabe();
            FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            VersatzzeitVorgabe result = new VersatzzeitVorgabe();
            FastCopy(this, result, pRef);
            return result;
        }
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Only BeginnEnde gets a default here; the references and the list stay as they are.
            this.BeginnEnde = BeginnEndeType.Beginn_Beginn_0;
        }
        public override void initialize() {
            base.initialize();
        }
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_VersatzzeitVorgabe");
        }

        /// <summary>
        /// Shared by OnSetNr, OnSetGuiNr, OnGetNr and OnGetGuiNr, so Nr and GuiNr are one value in
        /// this class; it is -1 until set.
        /// </summary>
        private int commonNr = -1;

        protected override object OnSetGuiNr(int value) {
            this.commonNr = value;
            return this.commonNr;
        }

        protected override object OnSetNr(int value) {
            this.commonNr = value;
            return this.commonNr;
        }

        /// <summary>
        /// The parameter is ignored and the stored number is returned whatever p is. Example: after
        /// OnSetGuiNr(4), OnGetNr(0) returns 4.
        /// </summary>
        protected override object OnGetNr(int p) {
            return this.commonNr;
        }

        protected override object OnGetGuiNr(int p) {
            return this.commonNr;
        }

        /// <summary>
        /// Resolves the network version through the parent. A value comes only from a parent whose
        /// Type is exactly MotionVersion or Segment, because Type.Equals does not match subclasses;
        /// any other parent gives null. Requires pRef to be non-null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public GerConfigElementReference NetzVersionRef {
            get {
                // A cast of HardReference that fails here is not caught, so it surfaces to the
                // caller unless the caller catches it, as the name getters below do.
                if(this.pRef.Type.Equals(typeof(MotionVersion))) {
                    return ((MotionVersion)(this.pRef.HardReference)).NetzVersionRef;
                }
                if(this.pRef.Type.Equals(typeof(Segment))) {
                    return ((Segment)(this.pRef.HardReference)).NetzVersionRef;
                }
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public String KnotenVersion1Name {
            get {
                // A name is returned only when a network version is reachable, its node version
                // references contain KnotenVersionRef1, and the referenced node version is not
                // Deleted. A failed cast or a missing target inside the try also yields null.
                if(this.KnotenVersionRef1 != null) {
                    try {
                        GerConfigElementReference netzVersionRef = this.NetzVersionRef;
                        // Contains depends on the network version's current list, so a reference
                        // to a node version from another network version yields null here.
                        if((((netzVersionRef != null) 
                                    && ((NetzVersion)(netzVersionRef.HardReference)).FindKnotenVersionReferences().Contains(this.KnotenVersionRef1)) 
                                    && (!((GerConfigElement)(((KnotenVersion)(this.KnotenVersionRef1.HardReference)))).Deleted))) {
                            KnotenVersion knotenVersion = ((KnotenVersion)(this.KnotenVersionRef1.HardReference));
                            return knotenVersion.VersionName;
                        }
                    }
                    catch {
                        return null;
                    }
                }
                return null;
            }
            // Searches every node version reference of the network version for a VersionName equal
            // to value. The loop has no break, so with duplicate names the last match wins, and no
            // match leaves KnotenVersionRef1 unchanged. The assigned reference is the instance
            // from the network version, not a copy.
            set {
                GerConfigElementReference netzVersionRef = this.NetzVersionRef;
                if(netzVersionRef != null) {
                    foreach (GerConfigElementReference knotenVersionRef in ((NetzVersion)(netzVersionRef.HardReference)).FindKnotenVersionReferences()) {
                        // An error for a single entry, such as a null VersionName, is swallowed so
                        // the scan goes on with the next entry.
                        try {
                            if(((KnotenVersion)(knotenVersionRef.HardReference)).VersionName.Equals(value)) {
                                this.KnotenVersionRef1 = knotenVersionRef;
                            }
                        }
                        catch {
                        }
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Signalgruppe Signalgruppe1 {
            // The group is found only while the paired node version is still part of the network
            // version and not Deleted; then the KnotenGv reached through SignalgruppeRef1 is
            // searched by objID. Any exception along the way results in null.
            get {
                if(this.SignalgruppeRef1 == null) {
                    return null;
                }
                try {
                    GerConfigElementReference netzVersionRef = this.NetzVersionRef;
                    if((((netzVersionRef != null) 
                                && ((NetzVersion)(netzVersionRef.HardReference)).FindKnotenVersionReferences().Contains(this.KnotenVersionRef1)) 
                                && (!this.KnotenVersionRef1.HardReference.Deleted))) {
                        // The KnotenGv comes from SignalgruppeRef1 itself, not from
                        // KnotenVersionRef1; the node version reference only takes part in the
                        // validity check.
                        return ((KnotenGv)(this.SignalgruppeRef1.HardReference)).SignalgruppeList.find(this.SignalgruppeRef1.objID);
                    }
                }
                catch {
                }
                return null;
            }
            // value must be non-null, since a null value throws here. KnotenVersionRef1 is not
            // updated, so the node version link stays as it was.
            set {
                this.SignalgruppeRef1 = value.CreateGerConfigObjectReference();
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public String SignalGruppe1Name {
            // Evaluates Signalgruppe1 twice, so the whole lookup runs twice for one name.
            get {
                if(this.Signalgruppe1 != null) {
                    return this.Signalgruppe1.Name;
                }
                return null;
            }
            // Requires KnotenVersionRef1 to resolve to a KnotenVersion. Nothing is caught here, so
            // a missing reference or a group with a null Name throws. The last group with an equal
            // Name is assigned through Signalgruppe1, which builds a new reference.
            set {
                foreach (Signalgruppe s in ((KnotenVersion)(this.KnotenVersionRef1.HardReference)).KnotenGv.SignalgruppeList) {
                    if(s.Name.Equals(value)) {
                        this.Signalgruppe1 = s;
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as KnotenVersion1Name, applied to KnotenVersionRef2: the getter checks
        /// membership and Deleted, and the setter keeps the last match.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public String KnotenVersion2Name {
            get {
                if(this.KnotenVersionRef2 != null) {
                    try {
                        GerConfigElementReference netzVersionRef = this.NetzVersionRef;
                        if((((netzVersionRef != null) 
                                    && ((NetzVersion)(netzVersionRef.HardReference)).FindKnotenVersionReferences().Contains(this.KnotenVersionRef2)) 
                                    && (!((GerConfigElement)(((KnotenVersion)(this.KnotenVersionRef2.HardReference)))).Deleted))) {
                            KnotenVersion knotenVersion = ((KnotenVersion)(this.KnotenVersionRef2.HardReference));
                            return knotenVersion.VersionName;
                        }
                    }
                    catch {
                        return null;
                    }
                }
                return null;
            }
            set {
                GerConfigElementReference netzVersionRef = this.NetzVersionRef;
                if(netzVersionRef != null) {
                    foreach (GerConfigElementReference knotenVersionRef in ((NetzVersion)(netzVersionRef.HardReference)).FindKnotenVersionReferences()) {
                        try {
                            if(((KnotenVersion)(knotenVersionRef.HardReference)).VersionName.Equals(value)) {
                                this.KnotenVersionRef2 = knotenVersionRef;
                            }
                        }
                        catch {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of Signalgruppe1 for the second pair: it checks KnotenVersionRef2 and looks up
        /// the group through SignalgruppeRef2.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Signalgruppe Signalgruppe2 {
            get {
                if(this.SignalgruppeRef2 == null) {
                    return null;
                }
                try {
                    GerConfigElementReference netzVersionRef = this.NetzVersionRef;
                    if((((netzVersionRef != null) 
                                && ((NetzVersion)(netzVersionRef.HardReference)).FindKnotenVersionReferences().Contains(this.KnotenVersionRef2)) 
                                && (!this.KnotenVersionRef2.HardReference.Deleted))) {
                        return ((KnotenGv)(this.SignalgruppeRef2.HardReference)).SignalgruppeList.find(this.SignalgruppeRef2.objID);
                    }
                }
                catch {
                }
                return null;
            }
            set {
                this.SignalgruppeRef2 = value.CreateGerConfigObjectReference();
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public String SignalGruppe2Name {
            get {
                if(this.Signalgruppe2 != null) {
                    return this.Signalgruppe2.Name;
                }
                return null;
            }
            // Mirror of the SignalGruppe1Name setter over the groups of the KnotenGv of
            // KnotenVersionRef2; exceptions propagate here too.
            set {
                foreach (Signalgruppe s in ((KnotenVersion)(this.KnotenVersionRef2.HardReference)).KnotenGv.SignalgruppeList) {
                    if(s.Name.Equals(value)) {
                        this.Signalgruppe2 = s;
                    }
                }
            }
        }
    }
}
