/*
 * Represents a frame plan holding an optional Umlaufdauer_s, a reference typed for a
 * PhasenwechselMatrix, and seven lists of frame parts and Signalprogramm references. Each list
 * property creates its list on first read and reports that through change, so a getter never
 * returns null, though a setter can still store null. The static FastCopy copies the scalar and
 * reference members, then appends a FastCopy of every list item to the target's lists. The find
 * methods scan one list for a phase ID. The CreateAndAddNew methods append a new IV or Oev frame
 * area bound to a given phase, which the caller must then finish filling in.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;
    using Telririo.Translation;
    
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification="Generated source")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class Rahmenplan : GerConfigObject {
        #region Fields
        /// <summary>
        /// Nullable, so a plan can carry no value at all; setDefaultAttributeValues sets it to
        /// null, and with IsNullable=true the XmlSerializer writes null as an element marked
        /// xsi:nil.
        /// </summary>
        private Nullable<int> umlaufdauer_sField;
        
        /// <summary>
        /// FastCopy copies this reference through GerBasicReference.FastCopy and casts the result
        /// back to GerConfigObjectReference.
        /// </summary>
        private GerConfigObjectReference phasenfolgePlanRefField;
        
        /// <summary>
        /// This and the following list fields stay null until their property getter runs or a
        /// setter assigns a list.
        /// </summary>
        private GerBasicList<Rahmenzusatz> rahmenZusatzListField;
        
        private GerBasicList<Phasenbereich> phasenBereichListField;
        
        private GerCoreList<SGBereich> sgBereichListField;
        
        private GerCoreList<IVRahmenbereich> ivRahmenbereichListField;
        
        private GerCoreList<OevRahmenbereich> oevRahmenbereichListField;
        
        private GerCoreList<VSRahmenbereich> vsRahmenbereichListField;
        
        private GerBasicReferenceList<GerBasicReference> signalprogrammRefListField;
        #endregion
        
        #region Properties
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> Umlaufdauer_s {
            get {
                return this.umlaufdauer_sField;
            }
            set {
                Object oldObject = this.umlaufdauer_sField;
                this.umlaufdauer_sField = value;
                change("Umlaufdauer_s", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="PhasenwechselMatrix")]
        public GerConfigObjectReference PhasenfolgePlanRef {
            get {
                return this.phasenfolgePlanRefField;
            }
            set {
                Object oldObject = this.phasenfolgePlanRefField;
                this.phasenfolgePlanRefField = value;
                change("PhasenfolgePlanRef", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Rahmenzusatz> RahmenZusatzList {
            get {
                // On the first read the getter creates an empty list and reports it to change with
                // null as the old value. Every list property below repeats this pattern, so code
                // that only reads, such as the find methods or FastCopy, can still trigger a
                // change notification.
                if ((this.rahmenZusatzListField == null)) {
                    this.rahmenZusatzListField = new GerBasicList<Rahmenzusatz>();
                    change("RahmenZusatzList", null, (Object)this.rahmenZusatzListField);
                }
                return this.rahmenZusatzListField;
            }
            // null is accepted here; the next read then replaces it with a new empty list.
            set {
                Object oldObject = this.rahmenZusatzListField;
                this.rahmenZusatzListField = value;
                change("RahmenZusatzList", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Phasenbereich> PhasenBereichList {
            get {
                if ((this.phasenBereichListField == null)) {
                    this.phasenBereichListField = new GerBasicList<Phasenbereich>();
                    change("PhasenBereichList", null, (Object)this.phasenBereichListField);
                }
                return this.phasenBereichListField;
            }
            set {
                Object oldObject = this.phasenBereichListField;
                this.phasenBereichListField = value;
                change("PhasenBereichList", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<SGBereich> SgBereichList {
            get {
                if ((this.sgBereichListField == null)) {
                    this.sgBereichListField = new GerCoreList<SGBereich>();
                    change("SgBereichList", null, (Object)this.sgBereichListField);
                }
                return this.sgBereichListField;
            }
            set {
                Object oldObject = this.sgBereichListField;
                this.sgBereichListField = value;
                change("SgBereichList", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<IVRahmenbereich> IvRahmenbereichList {
            get {
                if ((this.ivRahmenbereichListField == null)) {
                    this.ivRahmenbereichListField = new GerCoreList<IVRahmenbereich>();
                    change("IvRahmenbereichList", null, (Object)this.ivRahmenbereichListField);
                }
                return this.ivRahmenbereichListField;
            }
            set {
                Object oldObject = this.ivRahmenbereichListField;
                this.ivRahmenbereichListField = value;
                change("IvRahmenbereichList", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<OevRahmenbereich> OevRahmenbereichList {
            get {
                if ((this.oevRahmenbereichListField == null)) {
                    this.oevRahmenbereichListField = new GerCoreList<OevRahmenbereich>();
                    change("OevRahmenbereichList", null, (Object)this.oevRahmenbereichListField);
                }
                return this.oevRahmenbereichListField;
            }
            set {
                Object oldObject = this.oevRahmenbereichListField;
                this.oevRahmenbereichListField = value;
                change("OevRahmenbereichList", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<VSRahmenbereich> VsRahmenbereichList {
            get {
                if ((this.vsRahmenbereichListField == null)) {
                    this.vsRahmenbereichListField = new GerCoreList<VSRahmenbereich>();
                    change("VsRahmenbereichList", null, (Object)this.vsRahmenbereichListField);
                }
                return this.vsRahmenbereichListField;
            }
            set {
                Object oldObject = this.vsRahmenbereichListField;
                this.vsRahmenbereichListField = value;
                change("VsRahmenbereichList", (Object)oldObject, (Object)value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Signalprogramm")]
        public GerBasicReferenceList<GerBasicReference> SignalprogrammRefList {
            get {
                if ((this.signalprogrammRefListField == null)) {
                    this.signalprogrammRefListField = new GerBasicReferenceList<GerBasicReference>();
                    change("SignalprogrammRefList", null, (Object)this.signalprogrammRefListField);
                }
                return this.signalprogrammRefListField;
            }
            set {
                Object oldObject = this.signalprogrammRefListField;
                this.signalprogrammRefListField = value;
                change("SignalprogrammRefList", (Object)oldObject, (Object)value);
            }
        }
        #endregion
        
        #region Methods
        #region Value semantics for this element
        
        /// <summary>
        /// The base state is copied first via GerConfigObject.FastCopy, then each member. Each
        /// source list is read through its lazy getter, so a source without a list is given an
        /// empty one, plus a change call, while it is copied. Items are appended with Add, so
        /// entries already on the target stay in place ahead of the copies. Example: a source with
        /// two Rahmenzusatz items and a target with an empty list leaves the target with two copies
        /// in the same order.
        /// </summary>
        public static void FastCopy(Rahmenplan source, Rahmenplan target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Umlaufdauer_s = source.Umlaufdauer_s;
            if (source.PhasenfolgePlanRef != null) {
                target.PhasenfolgePlanRef = (GerConfigObjectReference)((GerBasicReference)source.PhasenfolgePlanRef).FastCopy();
            }
            if ((source.RahmenZusatzList != null)) {
                foreach (Rahmenzusatz item in source.RahmenZusatzList) {
                    // The child elements Rahmenzusatz, Phasenbereich, SGBereich, IV, Oev and VS
                    // frame areas are handed pRef for their own FastCopy.
                    target.RahmenZusatzList.Add(((Rahmenzusatz)(item.FastCopy(pRef))));
                }
            }
            if ((source.PhasenBereichList != null)) {
                foreach (Phasenbereich item in source.PhasenBereichList) {
                    target.PhasenBereichList.Add(((Phasenbereich)(item.FastCopy(pRef))));
                }
            }
            if ((source.SgBereichList != null)) {
                foreach (SGBereich item in source.SgBereichList) {
                    target.SgBereichList.Add(((SGBereich)(item.FastCopy(pRef))));
                }
            }
            if ((source.IvRahmenbereichList != null)) {
                foreach (IVRahmenbereich item in source.IvRahmenbereichList) {
                    target.IvRahmenbereichList.Add(((IVRahmenbereich)(item.FastCopy(pRef))));
                }
            }
            if ((source.OevRahmenbereichList != null)) {
                foreach (OevRahmenbereich item in source.OevRahmenbereichList) {
                    target.OevRahmenbereichList.Add(((OevRahmenbereich)(item.FastCopy(pRef))));
                }
            }
            if ((source.VsRahmenbereichList != null)) {
                foreach (VSRahmenbereich item in source.VsRahmenbereichList) {
                    target.VsRahmenbereichList.Add(((VSRahmenbereich)(item.FastCopy(pRef))));
                }
            }
            if ((source.SignalprogrammRefList != null)) {
                foreach (GerBasicReference item in source.SignalprogrammRefList) {
                    // Signalprogramm references are copied with the parameterless FastCopy and get
                    // no pRef, the same as PhasenfolgePlanRef.
                    target.SignalprogrammRefList.Add(((GerBasicReference)(item.FastCopy())));
                }
            }
            // The copied value is the source's own pRef, and the parameter only decides whether
            // the copy happens.
            if ((pRef != null && source.pRef != null)) {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }
        
        // create and copy a new Element value type 
        public override System.Object FastCopy() {
            Rahmenplan target = new Rahmenplan();
            // Passes this plan's own pRef: if the plan has a pRef, the copy receives a copy of it;
            // if not, the pRef step in the static FastCopy is skipped.
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        // create and copy a new element and adjust references accordant to the given parent reference
        public override System.Object FastCopy(GerConfigElementReference pRef) {
            Rahmenplan target = new Rahmenplan();
            FastCopy(this, target, pRef);
            return target;
        }
        #endregion
        
        /// <summary>
        /// Returns the text NlsTranslate finds for the key Prefix_Rahmenplan instead of a fixed
        /// string.
        /// </summary>
        public override string getPrefix() {
            return NlsTranslate("Prefix_Rahmenplan");
        }
        #endregion
        
        #region Constructor
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Going through the setter means change is reported even though the value is null.
            Umlaufdauer_s = null;
        }
        
        public override void initialize() {
            // Only base initialization; the lists are created on first access, not here.
            base.initialize();
        }

        /// <summary>
        ///  This method finds the related IvRahmenbereich for a given PhaseRefId
        /// </summary>
        public IVRahmenbereich findIVRahmenbereich(string phaseID) {
            // Linear scan in list order: the first IVRahmenbereich whose PhaseRef.ID equals
            // phaseID under == is returned. Later entries with the same phase are never reached.
            // Entries with a null PhaseRef are skipped. An empty list or no match gives null, so
            // callers must check the result. Reading IvRahmenbereichList here creates the list if
            // it is missing.
            foreach (IVRahmenbereich rahmenbereich in this.IvRahmenbereichList) {
                if (rahmenbereich.PhaseRef != null && rahmenbereich.PhaseRef.ID == phaseID) {
                    return rahmenbereich;
                }
            }
            
            return null;
        }

        /// <summary>
        ///  This method finds the related OevRahmenbereich for a given PhaseRefId (::Vs2)
        /// </summary>
        /// <param name="phaseID">PhaseRefId</param>
        /// <returns>OevRahmenbereich</returns>
        public OevRahmenbereich findOevRahmenbereich(string phaseID) {
            // Same first-match search over OevRahmenbereichList, with null returned when no
            // entry's PhaseRef.ID matches.
            foreach (OevRahmenbereich rahmenbereich in this.OevRahmenbereichList) {
                if (rahmenbereich.PhaseRef != null && rahmenbereich.PhaseRef.ID == phaseID) {
                    return rahmenbereich;
                }
            }
            
            return null;
        }

        /// <summary>
        ///  This method finds the related Phasenbereich for a given PhaseRef::Vehicle-Sicht
        /// </summary>
        public Phasenbereich findPhasenbereich(string phaseID) {
            // Same search over PhasenBereichList, but Phasenbereich exposes its phase through
            // PhasenRef, not PhaseRef.
            foreach (Phasenbereich rahmenbereich in this.PhasenBereichList) {
                if (rahmenbereich.PhasenRef != null && rahmenbereich.PhasenRef.ID == phaseID) {
                    return rahmenbereich;
                }
            }
            
            return null;
        }
        
        /// <summary>
        /// This method creates and adds a new not completely initialized IVRahmenbereich.
        /// This method will not set Rahmenbereich::Nr, Rahmenbereich::HighVersionID or Rahmenbereich::Bemessung
        /// After calling this method you MUST!!! set this attribute's values to the correct ones!!!
        /// </summary>
        /// <param name="phase">referenced phase</param>
        public void CreateAndAddNewIvRahmenbereich(Phase phase) {
            // The element is initialized before it is added to IvRahmenbereichList, and PhaseRef
            // is assigned only after the Add.
            IVRahmenbereich rahmenbereich = new IVRahmenbereich();

            rahmenbereich.initialize();
            
            this.IvRahmenbereichList.Add(rahmenbereich);
            // Every call appends a new entry, even when one for the same phase already exists;
            // findIVRahmenbereich would then return only the earlier one.
            rahmenbereich.PhaseRef = phase.CreateGerBasicReference();
            
            // set default attributes, so a new Harmonisierung will not be generated as long es access to the Harmonisierung list is not possible
            rahmenbereich.Anforderung = null;
            // Both properties are null on return; any instance initialize put into Anforderung is
            // dropped.
            rahmenbereich.Bemessung = null;
        }

        /// <summary>
        /// This method creates and adds a new not completely initialized OevRahmenbereich.
        /// This method will not set Rahmenbereich::Nr, Rahmenbereich::HighVersionID or OevRahmenbereich::Verlaengerung
        /// After calling this method you MUST!!! set this attribute's values to the correct ones!!!
        /// </summary>
        /// <param name="phase">referenced phase</param>
        public void CreateAndAddNewOevRahmenbereich(Phase phase) {
            // Same sequence as for the IV variant: initialize, add to OevRahmenbereichList, then
            // set PhaseRef.
            OevRahmenbereich rahmenbereich = new OevRahmenbereich();

            rahmenbereich.initialize();

            this.OevRahmenbereichList.Add(rahmenbereich);
            // No check for an existing entry with this phase, so repeated calls add duplicates
            // that findOevRahmenbereich cannot tell apart.
            rahmenbereich.PhaseRef = phase.CreateGerBasicReference();

            // set default attributes, so a new Harmonisierung will not be generated as long es access to the Harmonisierung list is not possible
            rahmenbereich.Anforderung = null;
            // Anforderung and Verlaengerung are left null on return; whatever initialize created
            // for Anforderung is discarded.
            rahmenbereich.Verlaengerung = null;
        }
        #endregion
    }
}
