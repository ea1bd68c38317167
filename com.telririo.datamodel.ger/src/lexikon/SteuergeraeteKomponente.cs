/*
 * Describes one version of a controller component: its version numbers, type codes, file and
 * display data, the versioned component it belongs to, compatible components and controller
 * families, and its VA libraries. The constructor splits a combined version number and registers
 * the new object with its versioned component. Object references are [XmlIgnore] and mirrored by
 * id lists. PrepareListsForSave fills those id lists before saving, and BuildRefereces resolves
 * them through KomponentenLexikon after loading. Helper methods format and compare versions and
 * derive the highest system library version from VaBibList.
 */
namespace com.telririo.datamodel.ger.lexikon
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    [Serializable]
    public class SteuergeraeteKomponente : AbstractKomponente
    {
        /// <summary>
        /// Codes for KompType; VAKomponente assigns StgKomponenteType_VA_1_2 here.
        /// </summary>
        public const int StgKomponenteType_UNKNOWN_0 = 0;
        public const int StgKomponenteType_GV_1 = 1;
        public const int StgKomponenteType_VA_1_2 = 2;
        public const int StgKomponenteType_VA_2_3 = 3;
        public const int StgKomponenteType_TL_FILE_4 = 4;
        public const int StgKomponenteType_SIMULATION_5 = 5;
        public const int StgKomponenteType_SISI_6 = 6;
        public const int StgKomponenteType_FILE_7 = 7;
        public const int StgKomponenteType_CENTRAL_8 = 8;
        public const int StgKomponenteType_UNKNOWN_9999 = 9999;

        /// <summary>
        /// Codes for StvType, which the constructor takes from stvNr. StvType_CENTRAL_SF_SF_100 and
        /// StvType_SISI_EC_200 are also used below as the plain numbers 100 and 200 in version and
        /// clock arithmetic.
        /// </summary>
        public const int StvType_TL_CODE_m1 = -1;
        public const int StvType_BASIS_KOMPONENTE_0 = 0;
        public const int StvType_KERN_1 = 1;
        public const int StvType_TL_PARAMETER_2 = 2;
        public const int StvType_VSP_11 = 11;
        public const int StvType_PDM_12 = 12;
        public const int StvType_SDM_14 = 14;
        public const int StvType_NORRA_15 = 15;
        public const int StvType_SPIRIT_16 = 16;
        public const int StvType_FESA_17 = 17;
        public const int StvType_GRUPPENSTG_SIPL_AUSW_50 = 50;
        public const int StvType_SX_51 = 51;
        public const int StvType_SL_52 = 52;
        public const int StvType_MX_53 = 53;
        public const int StvType_CENTRAL_SF_SF_100 = 100;
        public const int StvType_CENTRAL_101 = 101; // gruppensteuergerät NEU
        public const int StvType_SISI_EC_200 = 200;
        public const int StvType_SIM_VSP_700 = 700;
        public const int StvType_SIM_PDM_701 = 701;
        public const int StvType_M_TDA_PARAMETER_900 = 900; // parameter für den M_GV
        public const int StvType_M_ANWENDERPARAMETER_990 = 990; // per "M"-komponente am m-gv
        public const int StvType_M_VSP_CRP_901 = 901; // M-CRP
        public const int StvType_M_PDM_CPR_902 = 902; // M-PDM
        public const int StvType_UNKNOWN_9999 = 9999;
        private Guid metaInfoId;
        private int kompType;
        private bool apValuesReady;
        private int majorVersion;
        private int version;
        private int minSystemClock_ms;
        private int telririoControlFileNr;
        private int stvType;
        private int subVersion;
        private int visibility;
        private string wttFilename;
        /// <summary>
        /// Defaults to true, so a component counts as having parameters unless set otherwise.
        /// </summary>
        private bool hasParameter = true;
        private bool hasLogic;
        private SteuergeraeteVersionierteKomponente versionedKomponent;
        private Guid versionedKomponentId;
        private bool relevantForController;
        private List<SteuergeraeteKomponente> compatibleComponentRefList
            = new List<SteuergeraeteKomponente>();
        private List<string> compatibleComponentIdList
            = new List<string>();
        private List<SteuergeraeteFamilie> compatibleControllerFamilyRefList
            = new List<SteuergeraeteFamilie>();
        private List<String> compatibleControllerFamilyIdList
            = new List<String>();
        private bool integrated;
        private String vissimDllName;
        private String displayName;
        private int ocitMemberId;
        private List<VABibliothek> vaBibList
            = new List<VABibliothek>();

        public SteuergeraeteKomponente()
        {
        }

        /// <summary>
        /// idString and idMeta must be GUID strings; new Guid throws on null or malformed input.
        /// </summary>
        public SteuergeraeteKomponente(SteuergeraeteFamilie fam, SteuergeraeteVersionierteKomponente vKomp,
            int stvNr, string name, int nr, int verNr, int fileNr, int takt, int sichtbar, string wttName,
            String idString, String idMeta)
        {
            this.Name = name;
            this.Nr = nr;
            this.Id = new Guid(idString);
            this.metaInfoId = new Guid(idMeta);
            this.StvType = stvNr;
            // problem der Version
            this.MajorVersion = verNr / StvType_CENTRAL_SF_SF_100;
            this.Version = verNr % StvType_CENTRAL_SF_SF_100;
            this.TelririoControlFileNr = fileNr;
            // A takt of 3 gives a minimum system clock of 200 ms; any other value gives 1000 ms.
            if (takt == 3)
            {
                this.MinSystemClock_ms = StvType_SISI_EC_200;
            }
            else
            {
                this.MinSystemClock_ms = 1000;
            }
            this.Visibility = sichtbar;
            this.WttFilename = wttName;
            // Controller Referenz
            this.CompatibleControllerFamilyRefList.Add(fam);
            // addieren
            if (vKomp != null)
            {
                // Registers this version in both the object and id lists of vKomp so they stay in
                // step; with a null vKomp there is no versioned parent and VersionedKomponentId
                // stays unset. fam, added just above, goes only into the reference list; its id
                // reaches CompatibleControllerFamilyIdList through PrepareListsForSave.
                this.VersionedKomponent = vKomp;
                vKomp.Versions.Add(this);
                vKomp.VersionIds.Add(this.Id.ToString());
                this.VersionedKomponentId = vKomp.Id;
            }
        }

        public Guid MetaInfoId
        {
            get { return this.metaInfoId; }
            set { this.metaInfoId = value; }
        }

        public int KompType
        {
            get { return this.kompType; }
            set { this.kompType = value; }
        }

        public bool ApValuesReady
        {
            get { return this.apValuesReady; }
            set { this.apValuesReady = value; }
        }

        public int MajorVersion
        {
            get { return this.majorVersion; }
            set { this.majorVersion = value; }
        }

        public int Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        public int MinSystemClock_ms
        {
            get { return this.minSystemClock_ms; }
            set { this.minSystemClock_ms = value; }
        }

        public int TelririoControlFileNr
        {
            get { return this.telririoControlFileNr; }
            set { this.telririoControlFileNr = value; }
        }

        public int StvType
        {
            get { return this.stvType; }
            set { this.stvType = value; }
        }

        public int SubVersion
        {
            get { return this.subVersion; }
            set { this.subVersion = value; }
        }

        public int Visibility
        {
            get { return this.visibility; }
            set { this.visibility = value; }
        }

        public string WttFilename
        {
            get { return this.wttFilename; }
            set { this.wttFilename = value; }
        }

        public bool HasParameter
        {
            get { return this.hasParameter; }
            set { this.hasParameter = value; }
        }

        public bool HasLogic
        {
            get { return this.hasLogic; }
            set { this.hasLogic = value; }
        }

        /// <summary>
        /// Not serialized; after loading it is restored from VersionedKomponentId by
        /// BuildRefereces.
        /// </summary>
        [XmlIgnore]
        public SteuergeraeteVersionierteKomponente VersionedKomponent
        {
            get { return this.versionedKomponent; }
            set { this.versionedKomponent = value; }
        }

        public Guid VersionedKomponentId
        {
            get { return this.versionedKomponentId; }
            set { this.versionedKomponentId = value; }
        }

        public bool RelevantForController
        {
            get { return this.relevantForController; }
            set { this.relevantForController = value; }
        }

        public bool Integrated
        {
            get { return this.integrated; }
            set { this.integrated = value; }
        }

        public String VissimDllName
        {
            get { return this.vissimDllName; }
            set { this.vissimDllName = value; }
        }

        public String DisplayName
        {
            get { return this.displayName; }
            set { this.displayName = value; }
        }

        public int OcitMemberId
        {
            get { return ocitMemberId; }
            set { ocitMemberId = value; }
        }

        /// <summary>
        /// Each [XmlIgnore] reference list below is paired with the id list that follows it.
        /// </summary>
        [XmlIgnore]
        public List<SteuergeraeteKomponente> CompatibleComponentRefList
        {
            get { return this.compatibleComponentRefList; }
            set { this.compatibleComponentRefList = value; }
        }

        public List<string> CompatibleComponentIdList
        {
            get { return this.compatibleComponentIdList; }
            set { this.compatibleComponentIdList = value; }
        }

        [XmlIgnore]
        public List<SteuergeraeteFamilie> CompatibleControllerFamilyRefList
        {
            get { return this.compatibleControllerFamilyRefList; }
            set { this.compatibleControllerFamilyRefList = value; }
        }

        public List<String> CompatibleControllerFamilyIdList
        {
            get { return this.compatibleControllerFamilyIdList; }
            set { this.compatibleControllerFamilyIdList = value; }
        }

        public List<VABibliothek> VaBibList
        {
            get { return this.vaBibList; }
            set { this.vaBibList = value; }
        }

        public String getVersionAsFmtShortString()
        {
            // Pads the minor version to two digits: major 3 and version 5 give "3.05"; a version
            // of 100 or more is not cut.
            return this.majorVersion + "." + this.version.ToString().PadLeft(2, '0');
        }

        public String getVersionAsFmtString()
        {
            // Full three-part form without padding, e.g. 3, 5 and 0 give "3.5.0".
            return String.Format("{0}.{1}.{2}", this.majorVersion, this.version, this.subVersion);
        }

        /// <summary>
        /// Packs major, minor and sub version into one sortable number: 3.5.2 gives 3 * 10000 + 5 *
        /// 100 + 2 = 30502. Minor and sub version must stay below 100 for the order to hold.
        /// </summary>
        public int getVersionAsInt()
        {
            // A negative minor version is returned unchanged, so it sorts below every packed
            // version with non-negative parts.
            if (this.version < 0)
                return this.version;
            return this.majorVersion * 10000 + this.version * StvType_CENTRAL_SF_SF_100 + this.subVersion;
        }

        public override string GetIdentificationName()
        {
            // Joins the versioned component's identification name with the short version and
            // removes every space, e.g. "Fam.Komp 1" and "3.05" give "Fam.Komp1.V3.05";
            // VersionedKomponent must be set.
            return string.Format("{0}.V{1}", VersionedKomponent.GetIdentificationName(), getVersionAsFmtShortString()).Replace(" ", "");
        }

        public bool isDummyStgKomponente()
        {
            // Version 0.0.0 marks a dummy component.
            if (this.majorVersion == 0 && this.version == 0 && this.subVersion == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests whether one component's family list is contained in the other's by checking the
        /// shorter list against the longer one; with equal counts, this list is checked against
        /// compairKomponente's. Contains uses the families' Equals. Lists with the same families in
        /// a different order match, and an empty list always matches.
        /// </summary>
        public bool compairCompatibleControllerFamilyRefList(SteuergeraeteKomponente compairKomponente)
        {
            if (this.CompatibleControllerFamilyRefList.Count <= compairKomponente.CompatibleControllerFamilyRefList.Count)
            {
                foreach (SteuergeraeteFamilie family in this.CompatibleControllerFamilyRefList)
                {
                    if (!compairKomponente.CompatibleControllerFamilyRefList.Contains(family))
                    {
                        return false;
                    }
                }
            }
            else
            {
                foreach (SteuergeraeteFamilie family in compairKomponente.CompatibleControllerFamilyRefList)
                {
                    if (!this.CompatibleControllerFamilyRefList.Contains(family))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public VABibliothek FindVaBib(String id)
        {
            // id must be a GUID string, or the parse throws before the search; returns the first
            // library whose Id matches, or null.
            Guid vaId = new Guid(id);
            foreach (VABibliothek vaBib in VaBibList)
            {
                if (vaBib.Id.Equals(vaId))
                    return vaBib;
            }
            return null;
        }

        /// <summary>
        /// dest must be a SteuergeraeteKomponente. List entries are appended to dest's lists, so
        /// compatible components and families are shared with the source. Each VABibliothek is
        /// copied into a new object so the copies can change independently. VersionedKomponent is
        /// assigned, but dest is not added to its Versions list.
        /// </summary>
        public override void CopyTo(AbstractKomponente dest)
        {
            base.CopyTo(dest);
            SteuergeraeteKomponente stk = dest as SteuergeraeteKomponente;
            stk.MetaInfoId = this.MetaInfoId;
            stk.StvType = this.StvType;
            stk.ApValuesReady = this.ApValuesReady;
            stk.CompatibleComponentIdList.AddRange(this.CompatibleComponentIdList);
            stk.CompatibleComponentRefList.AddRange(this.CompatibleComponentRefList);
            stk.CompatibleControllerFamilyIdList.AddRange(this.CompatibleControllerFamilyIdList);
            stk.CompatibleControllerFamilyRefList.AddRange(this.CompatibleControllerFamilyRefList);
            stk.DisplayName = this.DisplayName;
            stk.HasLogic = this.HasLogic;
            stk.HasParameter = this.HasParameter;
            stk.Integrated = this.Integrated;
            stk.KompType = this.KompType;
            stk.MajorVersion = this.MajorVersion;
            stk.MinSystemClock_ms = this.MinSystemClock_ms;
            stk.OcitMemberId = this.OcitMemberId;
            stk.RelevantForController = this.RelevantForController;
            stk.TelririoControlFileNr = this.TelririoControlFileNr;
            stk.SubVersion = this.SubVersion;
            foreach (VABibliothek vaBib in this.VaBibList) {
                VABibliothek vabNew = new VABibliothek();
                vaBib.CopyTo(vabNew);
                stk.VaBibList.Add(vabNew);
            }
            stk.Version = this.Version;
            stk.VersionedKomponent = this.VersionedKomponent;
            stk.VersionedKomponentId = this.VersionedKomponentId;
            stk.Visibility = this.Visibility;
            stk.VissimDllName = this.VissimDllName;
            stk.WttFilename = this.WttFilename;
        }

        internal override void BuildRefereces()
        {
            // Resolved by Guid on every call, replacing whatever reference was held.
            this.VersionedKomponent = KomponentenLexikon.FindVersKomponente(this.VersionedKomponentId);
            // Cleared and refilled; the Where filter runs lazily against the growing list, so a
            // duplicate id yields only one reference.
            this.CompatibleComponentRefList.Clear();
            foreach (string id in this.CompatibleComponentIdList.Where(id =>
                !this.CompatibleComponentRefList.Exists(cc => cc.Id.ToString() == id)))
            {
                SteuergeraeteKomponente stgComp = KomponentenLexikon.FindStgKomponente(id);
                this.CompatibleComponentRefList.Add(stgComp);
            }

            // Unlike the component list, this one is not cleared, so families already referenced,
            // such as the one the constructor adds, are kept and their ids skipped.
            foreach (string id in this.CompatibleControllerFamilyIdList.Where(id =>
                !this.CompatibleControllerFamilyRefList.Exists(cc => cc.Id.ToString() == id)))
            {
                SteuergeraeteFamilie stgFam = KomponentenLexikon.FindStgFamilie(id);
                this.CompatibleControllerFamilyRefList.Add(stgFam);
            }
        }

        internal override void PrepareListsForSave()
        {
            // Without a versioned component, the previously stored id is kept.
            if (this.versionedKomponent != null)
            {
                this.versionedKomponentId = this.versionedKomponent.Id;
            }

            // Ids are rebuilt from the reference lists, which count at save time.
            this.compatibleComponentIdList.Clear();
            foreach (SteuergeraeteKomponente stgComp in this.compatibleComponentRefList)
            {
                this.compatibleComponentIdList.Add(stgComp.Id.ToString());
            }

            this.compatibleControllerFamilyIdList.Clear();
            foreach (SteuergeraeteFamilie stgFam in this.CompatibleControllerFamilyRefList)
            {
                this.compatibleControllerFamilyIdList.Add(stgFam.Id.ToString());
            }
        }

        public string GetNameAndVersion()
        {
            // E.g. "Komp v3.5.0".
            return Name + " v" + getVersionAsFmtString();
        }

        public string GetSysBibVersionString()
        {
            // Both parts start at 0, so an empty VaBibList gives "00.00"; D2 pads each part, so 1
            // and 4 give "01.04".
            if (this.VaBibList != null)
            {
                int mainVersion = 0;
                int subVersion = 0;
                GetSysBibVersion(ref mainVersion, ref subVersion);
                return string.Format("{0:D2}.{1:D2}", mainVersion, subVersion);
            }
            return "";
        }

        /// <summary>
        /// Keeps the highest Version3 and, among libraries sharing it, the highest Version4; the
        /// caller's starting values take part in the comparison. Example: libraries 1.4, 2.1, 2.3
        /// and 1.9 step through 1/4, 2/1 and 2/3, then 1.9 changes nothing, giving main 2 and sub
        /// 3.
        /// </summary>
        public void GetSysBibVersion(ref int mainVersion, ref int subVersion)
        {
            foreach (var vaBib in this.VaBibList)
            {
                if (vaBib.Version3 == mainVersion)
                {
                    if (vaBib.Version4 > subVersion)
                    {
                        subVersion = vaBib.Version4;
                    }
                }
                else if (vaBib.Version3 > mainVersion)
                {
                    mainVersion = vaBib.Version3;
                    subVersion = vaBib.Version4;
                }
            }
        }
    }
}
