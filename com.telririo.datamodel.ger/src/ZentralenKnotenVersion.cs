/*
 * Holds one version of a ZentralenKnoten: a reference to a KnotenVersion, a GeraetefachTabelle, a
 * node number, a flag, control data, a name and three plan lists. Every setter passes the old and
 * new value to change, and each list getter creates an empty list on first read and reports that
 * creation too. The static FastCopy builds deep copies member by member, and the instance
 * overloads feed it new targets. initialize supplies missing child objects. The EPS methods
 * rebuild, extend or prune EpsList by matching plan numbers against the Signalprogramm list of the
 * KnotenVersion that KnotenVersionRef resolves to.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using Telririo.Translation;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("ZentralenKnotenVersion", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ParentTargetTypeAttribute(ElementTypeName="ZentralenKnoten")]
    public partial class ZentralenKnotenVersion : GerElementVersion {
        
        /// <summary>
        /// Resolved through HardReference by the three EPS methods. When it is null or resolves to
        /// nothing, those methods leave EpsList alone, except updateEpsPlaene, which still clears
        /// it.
        /// </summary>
        private GerConfigElementReference knotenVersionRefField;
        
        private GeraetefachTabelle geraetefachTabelleField;
        
        private int relKnotenNummerField;
        
        private bool istBUGeraetField;
        
        private SitControlZenData telririoControlZenDataField;
        
        private string isKnotenNameField;
        
        /// <summary>
        /// Stays null until EpsList is first read or set; the getter replaces null with an empty
        /// list.
        /// </summary>
        private GerConfigObjectList<EpsPlan> epsListField;
        
        private GerConfigObjectList<AnfoPlan> anfoSpListField;
        
        private GerConfigObjectList<L6000Sp> l6000SpListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenVersion")]
        public GerConfigElementReference KnotenVersionRef {
            get {
                return knotenVersionRefField;
            }
            set {
				// The old value is taken before the field is overwritten so that change receives
				// both the previous and the new value; reading it after the assignment would
				// report the new value twice.
				object oldValue = knotenVersionRefField;
                knotenVersionRefField = value;
                change("KnotenVersionRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GeraetefachTabelle GeraetefachTabelle {
            get {
                return geraetefachTabelleField;
            }
            set {
				object oldValue = geraetefachTabelleField;
                geraetefachTabelleField = value;
                change("GeraetefachTabelle", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RelKnotenNummer {
            get {
                return relKnotenNummerField;
            }
            set {
				object oldValue = relKnotenNummerField;
                relKnotenNummerField = value;
                change("RelKnotenNummer", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IstBUGeraet {
            get {
                return istBUGeraetField;
            }
            set {
				object oldValue = istBUGeraetField;
                istBUGeraetField = value;
                change("IstBUGeraet", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SitControlZenData TelririoControlZenData {
            get {
                return telririoControlZenDataField;
            }
            set {
				object oldValue = telririoControlZenDataField;
                telririoControlZenDataField = value;
                change("TelririoControlZenData", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IsKnotenName {
            get {
                return isKnotenNameField;
            }
            set {
				object oldValue = isKnotenNameField;
                isKnotenNameField = value;
                change("IsKnotenName", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<EpsPlan> EpsList {
            get {
                // The first read of an unset list creates it and reports a change from null to the
                // new list, so merely reading EpsList can raise a change notification.
                if ((this.epsListField == null)) {
                    this.epsListField = new GerConfigObjectList<EpsPlan>();
                    change("EpsList", null, epsListField);
                }
                return this.epsListField;
            }
            set {
				object oldValue = epsListField;
                epsListField = value;
                change("EpsList", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<AnfoPlan> AnfoSpList {
            get {
                if ((this.anfoSpListField == null)) {
                    this.anfoSpListField = new GerConfigObjectList<AnfoPlan>();
                    change("AnfoSpList", null, anfoSpListField);
                }
                return this.anfoSpListField;
            }
            set {
				object oldValue = anfoSpListField;
                anfoSpListField = value;
                change("AnfoSpList", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<L6000Sp> L6000SpList {
            get {
                if ((this.l6000SpListField == null)) {
                    this.l6000SpListField = new GerConfigObjectList<L6000Sp>();
                    change("L6000SpList", null, l6000SpListField);
                }
                return this.l6000SpListField;
            }
            set {
				object oldValue = l6000SpListField;
                l6000SpListField = value;
                change("L6000SpList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Deep-copies source into target. The base part is copied first, then references through
        /// their parameterless FastCopy, then owned child objects and list items through
        /// FastCopy(pRef); numbers, the flag and the name are copied by plain assignment. List
        /// items are appended, so entries already in the target's lists stay in front of the
        /// copies.
        /// </summary>
        public static void FastCopy(ZentralenKnotenVersion source, ZentralenKnotenVersion target, GerConfigElementReference pRef)
        {
			if (pRef != null)
			{
				pRef = source.pRef;
			}
			
            GerElementVersion.FastCopy(source, target, pRef);

            // A null member in source leaves the target's current value in place instead of
            // setting it to null.
            if (source.KnotenVersionRef != null)
            {
                target.KnotenVersionRef = (GerConfigElementReference)source.KnotenVersionRef.FastCopy();
            }

            if (source.GeraetefachTabelle != null)
            {
                target.GeraetefachTabelle = (GeraetefachTabelle)source.GeraetefachTabelle.FastCopy(pRef);
            }

            // Value members are copied directly; the name string is assigned as the same instance,
            // which cannot be changed in place.
            target.RelKnotenNummer = source.RelKnotenNummer;

            target.IstBUGeraet = source.IstBUGeraet;

            if (source.TelririoControlZenData != null)
            {
                target.TelririoControlZenData = (SitControlZenData)source.TelririoControlZenData.FastCopy(pRef);
            }

            target.IsKnotenName = source.IsKnotenName;

            // The EpsList getter never returns null, so this check always passes. On an unset
            // source, reading it creates an empty list there and reports a change on source; an
            // empty list adds nothing.
            if (source.EpsList != null)
            {
                foreach (EpsPlan obj in source.EpsList)
                {
                    target.EpsList.Add((EpsPlan)obj.FastCopy(pRef));
                }
            }

            if (source.AnfoSpList != null)
            {
                foreach (AnfoPlan obj in source.AnfoSpList)
                {
                    target.AnfoSpList.Add((AnfoPlan)obj.FastCopy(pRef));
                }
            }

            if (source.L6000SpList != null)
            {
                foreach (L6000Sp obj in source.L6000SpList)
                {
                    target.L6000SpList.Add((L6000Sp)obj.FastCopy(pRef));
                }
            }
            
			// Runs after all children were copied with pRef. When a pRef is given and source has
			// its own, target receives an independent copy of source.pRef.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
        }

        /// <summary>
        /// Copies with this object's own parent reference, which is passed on to the children.
        /// </summary>
        public override object FastCopy()
        {
            ZentralenKnotenVersion target = new ZentralenKnotenVersion();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            ZentralenKnotenVersion target = new ZentralenKnotenVersion();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Looks up the translated display prefix under the key for this type.
        /// </summary>
        public override string getPrefix()
        {
            return GerCoreObject.NlsTranslate("Prefix_ZentralenKnotenVersion");
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        
        /// <summary>
        /// Base initialization runs first. Afterwards only missing parts are created, so values
        /// that are already present are kept. Each new child gets a fresh reference from
        /// CreateGerConfigElementReference before its own initialize is called.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
            
            if (this.TelririoControlZenData == null)
            {
                this.TelririoControlZenData = new SitControlZenData();
                this.TelririoControlZenData.pRef = CreateGerConfigElementReference();
                this.TelririoControlZenData.initialize();
            }
            
            if (this.GeraetefachTabelle == null)
            {
                this.GeraetefachTabelle = new GeraetefachTabelle();
                this.GeraetefachTabelle.pRef = CreateGerConfigElementReference();
                this.GeraetefachTabelle.initialize();
            }
        }
        
        /// <summary>
        /// Rebuilds EpsList from scratch. It is cleared first, so existing plans and any edits to
        /// them are lost. It stays empty when KnotenVersionRef is null or when the KnotenVersion or
        /// its KnotenVv cannot be found. Example: programs numbered 1, 2 and 3 give three new
        /// EpsPlans with Nr 1, 2 and 3, in that order.
        /// </summary>
        public void updateEpsPlaene() {
            EpsList.Clear();
            if (KnotenVersionRef != null) {
                KnotenVersion targetRef = (KnotenVersion) KnotenVersionRef.HardReference;
                if (targetRef != null && targetRef.KnotenVv != null) {
                    foreach (Signalprogramm sp in targetRef.KnotenVv.SignalprogrammList)
                    {
                        addEpsToSp(sp);
                    }
                }
            }            
        }
        
        /// <summary>
        /// Keeps existing plans and adds one for each Signalprogramm whose Nr has no EpsPlan yet.
        /// Example: EpsList holds Nr 1 and 3 and the programs are 1, 2, 3 and 4, so plans 2 and 4
        /// are appended at the end. The inner scan runs against the growing EpsList, so two
        /// programs with the same missing Nr add only one plan.
        /// </summary>
        public void addNewEpsPlaeneOnly()
        {
            if (KnotenVersionRef != null) {
                KnotenVersion targetRef = (KnotenVersion) KnotenVersionRef.HardReference;
                if (targetRef != null && targetRef.KnotenVv != null) {
                    foreach (Signalprogramm sp in targetRef.KnotenVv.SignalprogrammList)
                    {
                        bool alreadyExisting = false;
                        foreach (EpsPlan eps in this.EpsList)
                        {
                            if (eps.Nr == sp.Nr)
                            {
                                alreadyExisting = true;
                                break;
                            }
                        }
                        
                        if (!alreadyExisting)
                        {
                            addEpsToSp(sp);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Removes every EpsPlan whose Nr matches no Signalprogramm in the resolved KnotenVv.
        /// Example: plans 1, 2 and 5 checked against programs 1 and 2 leave plans 1 and 2; an empty
        /// program list removes all plans. Nothing is removed when the reference cannot be
        /// resolved.
        /// </summary>
        public void removeEpsPlansWithBrokenGVRefs()
        {
            if (KnotenVersionRef != null) {
                KnotenVersion targetRef = (KnotenVersion) KnotenVersionRef.HardReference;
                if (targetRef != null && targetRef.KnotenVv != null) {
                    // Plans to drop are gathered first and removed afterwards, so EpsList is not
                    // changed while it is being enumerated.
                    List<EpsPlan> list = new List<EpsPlan>();
                    
                    foreach (EpsPlan eps in this.EpsList)
                    {
                        bool isValidEpsPlan = false;
                        foreach (Signalprogramm sp in targetRef.KnotenVv.SignalprogrammList)
                        {
                            isValidEpsPlan = false;
                            if (eps.Nr == sp.Nr)
                            {
                                isValidEpsPlan = true;
                                break;
                            }
                        }
                        
                        if (!isValidEpsPlan)
                        {
                            list.Add(eps);
                        }
                    }
                    
                    foreach (EpsPlan emty in list)
                    {
                        this.EpsList.Remove(emty);
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates an EpsPlan from a Signalprogramm and appends it to EpsList; a null program is
        /// skipped. The copied values below are assigned after initialize, so they take precedence
        /// over anything initialize sets for those members.
        /// </summary>
        private void addEpsToSp(Signalprogramm sp)
        {
            if (sp != null) {
                EpsPlan eps = new EpsPlan();
                eps.pRef = CreateGerConfigElementReference();
                eps.initialize();
                // The program number becomes both the displayed number and the Nr that
                // addNewEpsPlaeneOnly and removeEpsPlansWithBrokenGVRefs match against.
                eps.GuiNr = sp.Nr;
                eps.Nr = sp.Nr;
                eps.Name = sp.Name;
                eps.ShortName = sp.ShortName;
                eps.Tu_100ms = sp.Tu_100ms;
                eps.Ezp_100ms = sp.Ezp_100ms;
                eps.Azp_100ms = sp.Azp_100ms;
                // Sy_100ms is filled from the program's Gsp_100ms, not from a member of the same
                // name.
                eps.Sy_100ms = sp.Gsp_100ms;
                // Links the plan back to its program through an object reference created by the
                // program itself.
                eps.SignalprogrammRef = sp.CreateGerConfigObjectReference();
                this.EpsList.Add(eps);
            }            
        }
        
        /// <summary>
        /// Casts the resolved parent reference. A null pRef throws NullReferenceException, and a
        /// resolved object that is not a ZentralenKnoten throws InvalidCastException.
        /// </summary>
        public ZentralenKnoten getParentZentralenKnoten() {
            return (ZentralenKnoten)this.pRef.HardReference;
        }

        public void setParentZentralenKnoten(ZentralenKnoten zentralenKnoten) {
            this.pRef.HardReference = zentralenKnoten;
        }

        [XmlIgnore]
        public override string VersionName {
            // Derived on each read by putting ZKn in front of the base name; XmlIgnore keeps it
            // out of the serialized form.
            get {
                return "ZKn" + base.VersionName;
            }
        }

        [XmlIgnore]
        public override string VersionShortName {
            get {
                // Same pattern as VersionName, with the shorter prefix ZK.
                return "ZK" + base.VersionShortName;
            }
        }
    }
}
