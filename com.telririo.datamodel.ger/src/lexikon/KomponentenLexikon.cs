/*
 * Holds the component lexicon as process-wide static state: four lists of controller families,
 * controllers, versioned components and component versions. These lists are filled from a
 * serialized file or byte array and written back the same way. Init loads the file and then links
 * dummy VA components to compatible components. Loading, saving to file and most add or remove
 * operations end in BuildReferences, which removes dangling id strings and lets each object
 * resolve its object references from those ids. Lookups scan the component list in list order and
 * return the first match or null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using Telririo.Base.Serializer;
using Telririo.Common.Logging;

namespace com.telririo.datamodel.ger.lexikon
{
	/// <summary>
	/// Lexikon für die Steuergeräte bzw. die Komponenten.
	/// </summary>
	public static class KomponentenLexikon
    {
        #region Private fields

        /// <summary>
        /// One serializer instance is shared by the file and byte-array load and save paths.
        /// </summary>
        private static readonly IBaseXmlSerializer SERIALIZER = SerializerFactory.GetXmlSerializer();

        private static readonly LogService LOG = new LogService(typeof(KomponentenLexikon));

	    /// <summary>
	    /// These four lists are the lexicon's only storage; the read-only properties below are
	    /// views over them, so they reflect later loads and edits.
	    /// </summary>
	    private static List<SteuergeraeteFamilie> _stgFamilieList = new List<SteuergeraeteFamilie>();
	    private static List<Steuergeraet> _steuergeraetList = new List<Steuergeraet>();
	    private static List<SteuergeraeteVersionierteKomponente> _stgVersKomponenteList = new List<SteuergeraeteVersionierteKomponente>();
	    private static List<SteuergeraeteKomponente> _stgKomponenteList = new List<SteuergeraeteKomponente>();

		#endregion

		#region Public constants

		public const string FILE_NAME = @"\KompLexikon.cfg";

		public const int TL_PARAMETER_INSTANCE = 213;
		public const int TL_PARAMETER_GLOBAL = 214;
	    #endregion

        #region Properties

        /// <summary>
        /// The server version
        /// </summary>
	    public static string ServerVersion { get; set; } = "Office:4.6.0.12";

        /// <summary>
        /// The lexikon version
        /// </summary>
	    public static string LexikonVersion { get; set; } = "Office:4.6.0.12";

		/// <summary>
		/// A new dictionary is built from the component list on every access, so it is a snapshot.
		/// ToDictionary throws if two components share an Id.
		/// </summary>
		public static IReadOnlyDictionary<Guid, SteuergeraeteKomponente> DicGuidKomponenten => _stgKomponenteList.ToDictionary(k => k.Id, v => v);

	    public static ReadOnlyCollection<SteuergeraeteFamilie> StgFamilieList => _stgFamilieList.AsReadOnly();

	    public static ReadOnlyCollection<Steuergeraet> SteuergeraetList => _steuergeraetList.AsReadOnly();

		public static ReadOnlyCollection<SteuergeraeteVersionierteKomponente> StgVersKomponenteList => _stgVersKomponenteList.AsReadOnly();

		public static ReadOnlyCollection<SteuergeraeteKomponente> StgKomponenteList => _stgKomponenteList.AsReadOnly();

	    #endregion

	    #region Methods

		/// <summary>
		/// An empty or null string returns true. A version equal to LexikonVersion returns false.
		/// Any other version returns true only if it is lower than ServerVersion, compared with
		/// System.Version ordering after the prefix is stripped.
		/// </summary>
		public static bool NeedsServerUpdate(string versionString)
		{
			if (string.IsNullOrEmpty(versionString))
				return true;

			var server = ParseVersion(versionString);
			var serverLatest = ParseVersion(ServerVersion);
			var lexikonLatest = ParseVersion(LexikonVersion);

			if (server.Equals(lexikonLatest))
				return false;

			return (server < serverLatest);
		}

		private static Version ParseVersion(string lexikonVersion)
		{
			var substring = lexikonVersion.Substring(lexikonVersion.IndexOf(':') + 1, lexikonVersion.Length - lexikonVersion.IndexOf(':') - 1);
			Version returnValue;
			if (!Version.TryParse(substring, out returnValue))
				return new Version();

			return returnValue;
		}

	    /// <summary>
	    /// AddCompatibleStgRefsForDummies needs the freshly loaded component list. A missing file
	    /// leaves the previous lists in place, and the linking step still runs on them.
	    /// </summary>
	    public static void Init(string lexikonPath)
	    {
		    LoadXml(lexikonPath);
		    AddCompatibleStgRefsForDummies();
	    }

	    /// <summary>
	    /// Searches the versions reachable through versioned components, not the flat component
	    /// list. Versions that are not SteuergeraeteKomponente are skipped.
	    /// </summary>
	    public static SteuergeraeteKomponente FindVaKompForVaBib(VABibliothek vabib)
		{
			if (vabib == null)
				return null;

			foreach (var versionedComponent in StgVersKomponenteList)
			{
				foreach (var c in versionedComponent.Versions)
				{
					var component = c as SteuergeraeteKomponente;
					if (component != null && component.VaBibList.Contains(vabib))
						return component;
				}
			}

			return null;
		}

		/// <summary>
		/// Example: components numbered 3, 7 and 5 give 8. Max throws InvalidOperationException
		/// when the component list is empty.
		/// </summary>
		public static int GetNextAvailableNr()
		{
			return StgKomponenteList.Max(c => c.Nr) + 1;
		}
	    /// <summary>
	    /// Returns a sorted copy, so the stored list order, which the first-match lookups depend
	    /// on, is not changed.
	    /// </summary>
	    public static List<SteuergeraeteKomponente> GetSortedStgKomponenteList()
	    {
		    var list = new List<SteuergeraeteKomponente>(StgKomponenteList);
		    list.Sort(CompareStgKomp);
		    return list;
	    }

	    /// <summary>
	    /// Orders by MajorVersion, then by Version. A null on either side compares as equal, so
	    /// nulls stay wherever the sort leaves them.
	    /// </summary>
	    private static int CompareStgKomp(SteuergeraeteKomponente x, SteuergeraeteKomponente y)
		{
			if (x != null && y != null)
			{
				int mj = x.MajorVersion.CompareTo(y.MajorVersion);
				return mj == 0 ? x.Version.CompareTo(y.Version) : mj;
			}

			return 0;
		}

		/// <summary>
		/// A null or empty list gives false. Ids that resolve to no component, and dummy
		/// components, are ignored. So a list containing only such ids gives true. A malformed id
		/// makes FindStgKomponente throw.
		/// </summary>
		public static bool CheckIfComponentsAreIntegrated(List<string> list)
		{
			if (list == null || list.Count == 0)
				return false;
			foreach (string id in list)
			{
				var comp = FindStgKomponente(id);
				if (comp != null && !comp.isDummyStgKomponente() && !comp.Integrated)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Für alle dummy-STG wird eine entsprechende Liste in den Versions-STG-Komponente eingetragen, die zum StgVersanlauf passen, die BM-Kommunikation besitzen
		/// und den gleichen Hardware-Typ besitzen
		/// </summary>
		private static void AddCompatibleStgRefsForDummies()
		{
			// Only VA components whose MajorVersion and SubVersion are both 0 receive the links.
			// Each pairing is written in both directions, with a Contains check so repeated Init
			// calls add no duplicates.
			foreach (SteuergeraeteKomponente comp in StgKomponenteList)
			{
				if (comp is VAKomponente && comp.MajorVersion == 0 && comp.SubVersion == 0)
				{
					foreach (SteuergeraeteKomponente comp2 in StgKomponenteList)
					{
						bool addRef = false;
						if (comp2.compairCompatibleControllerFamilyRefList(comp))
						{
							// Non-VA partners are linked whenever the family comparison succeeds.
							// A VA partner must have Version 0 and must pair MX_53 with PDM_12 or
							// SL_52, in either direction. A component is never linked to itself,
							// because equal StvType values never satisfy that cross condition.
							if (!(comp2 is VAKomponente))
							{
								addRef = true;
							}
							else if (comp2.Version == 0)
							{
								if (((comp2.StvType == SteuergeraeteKomponente.StvType_PDM_12 || comp2.StvType == SteuergeraeteKomponente.StvType_SL_52) && comp.StvType == SteuergeraeteKomponente.StvType_MX_53) || (comp2.StvType == SteuergeraeteKomponente.StvType_MX_53 && (comp.StvType == SteuergeraeteKomponente.StvType_PDM_12 || comp.StvType == SteuergeraeteKomponente.StvType_SL_52)))
								{
									addRef = true;
								}
							}
						}

						if (addRef)
						{
							if (!comp.CompatibleComponentRefList.Contains(comp2))
							{
								comp.CompatibleComponentRefList.Add(comp2);
							}

							if (!comp2.CompatibleComponentRefList.Contains(comp))
							{
								comp2.CompatibleComponentRefList.Add(comp);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// All four lists are emptied together so that a load never mixes old and new objects.
		/// </summary>
		private static void ClearAllLists()
		{
			_steuergeraetList.Clear();
			_stgFamilieList.Clear();
			_stgKomponenteList.Clear();
			_stgVersKomponenteList.Clear();
		}

		public static SteuergeraeteKomponente IdentifyStgKomponente(string vaName, string vaVersion)
		{
			// Strips the last dotted segment for the short-format comparison, e.g. "1.2.3" becomes
			// "1.2". A version without a dot is used unchanged. A null vaVersion throws here.
			var dotIndex = vaVersion.Contains(".") ? vaVersion.Substring(0, vaVersion.LastIndexOf(".", StringComparison.Ordinal)) : vaVersion;
			foreach (var comp in StgKomponenteList)
			{
				// A component matches when the name is equal and either the full or the short
				// formatted version is equal. If that fails, the component is still returned when
				// its integer version, written with invariant culture, equals vaVersion, whatever
				// its name.
				if (!comp.Name.Equals(vaName) || (!comp.getVersionAsFmtString().Equals(vaVersion) && !comp.getVersionAsFmtShortString().Equals(dotIndex)))
				{
					if (!comp.getVersionAsInt().ToString(CultureInfo.InvariantCulture).Equals(vaVersion))
						continue;
				}

				return comp;
			}

			return null;
		}

		public static SteuergeraeteKomponente IdentifyStgKomponente(int nr)
		{
			return StgKomponenteList.FirstOrDefault(comp => comp.Nr == nr);
		}

		/// <summary>
		/// Identify SteuergeraeteKomponente in StgKomponenteList by familie- orderNo, hardware- orderNo, komponentenType and complete version-orderNo.
		/// </summary>
		public static SteuergeraeteKomponente IdentifyStgKomponente(int fam, int stvNr, int type, int verNr)
		{
			// Splits the combined version number, e.g. 20305 gives major 2 and minor 3; the last
			// two digits are ignored. For -1, integer division gives major 0, and minor is forced
			// to -1.
			var majVNr = verNr / 10000;
			var minVNr = ((verNr / 100) % 100);
			if (verNr == -1)
				minVNr = -1;

			foreach (var comp in StgKomponenteList)
			{
				if (comp.KompType == type &&
					comp.StvType == stvNr &&
					comp.MajorVersion == majVNr &&
					comp.Version == minVNr)
				{
					// Among components with matching type, hardware and version, the first one in
					// list order that lists family fam among its compatible families is returned.
					foreach (var stgFam in comp.CompatibleControllerFamilyRefList)
					{
						if (stgFam.Familie == fam)
						{
							return comp;
						}
					}
				}

			}

			return null;
		}

		/// <summary>
		/// Identify SteuergeraeteKomponente in StgKomponenteList by controlFileNr, komponenteType and complete version-orderNo.
		/// </summary>
		public static SteuergeraeteKomponente IdentifyStgKomponenteByFileNr(int controlFileNr, int type, int verNr)
		{
			// Uses the same version split as the family-based overload: 20305 gives major 2 and
			// minor 3, and -1 gives major 0 with minor -1.
			var majVNr = verNr / 10000;
			var minVNr = ((verNr / 100) % 100);
			if (verNr == -1)
				minVNr = -1;

			foreach (var comp in StgKomponenteList)
			{
				if (comp.TelririoControlFileNr == controlFileNr &&
				    comp.KompType == type &&
				    comp.MajorVersion == majVNr &&
				    comp.Version == minVNr)
				{
					return comp;
				}
			}

			return null;
		}

		/// <summary>
		///     Liefert die Länge in Bytes der String-Repräsentation der jeweiligen Komponente-Nr des KomponentenLexikons.<br />
		///     Wenn kein String vorhanden ist, wird der Wert 0 zurückgegeben.
		/// </summary>
		/// <param name="compNr">Die Komponente-Nr im KomponentenLexikon.</param>
		/// <returns>Die String-Repräsentations-Länge oder 0.</returns>
		public static int GetDataStringLength(int compNr)
		{
			// Cases 213 and 214 have the same values as TL_PARAMETER_INSTANCE and
			// TL_PARAMETER_GLOBAL. Any number not listed returns 0.
			switch (compNr)
			{
				case 92:
					return 2082;
				case 15:
					return 2048;
				case 76:
					return 512;
				case 80:
					return 65536;
				case 211:
				case 212:
				case 222:
				case 223:
					return 15394;
				case 213:
				case 214:
					return 6178;
				default:
					return 0;
			}
		}

		public static SteuergeraeteKomponente IdentifyStgKomponenteByControlFileNr(int telririoControlFileNr)
		{
			return StgKomponenteList.FirstOrDefault(comp => comp.TelririoControlFileNr == telririoControlFileNr);
		}

		/// <summary>
		/// Return list of file numbers of all components in StgKomponenteList
		/// </summary>
		public static List<int> GetFileNumbers()
		{
			// Collects positive file numbers only, without duplicates, in order of first
			// appearance. Zero and negative numbers are left out.
			var list = new List<int>();

			foreach (var comp in StgKomponenteList)
			{
				if (comp.TelririoControlFileNr > 0 && !list.Contains(comp.TelririoControlFileNr))
				{
					list.Add(comp.TelririoControlFileNr);
				}
			}

			return list;
		}

		public static bool ExistsKomponente(string kompConfigId)
		{
			if (!string.IsNullOrEmpty(kompConfigId))
			{
				// Only the first 36 characters (the length of a default-format Guid string) are
				// parsed, so any suffix after the Guid is ignored. A shorter string makes
				// Substring throw, and a non-Guid prefix makes the Guid constructor throw.
				var kid = new Guid(kompConfigId.Substring(0, Guid.Empty.ToString().Length));
				return DicGuidKomponenten.ContainsKey(kid);
			}
			return false;
		}

		public static bool ExistsVersKomponente(string kompConfigId)
		{
			if (!string.IsNullOrEmpty(kompConfigId))
			{
				// Uses the same 36-character Guid prefix rule as ExistsKomponente, but checks the
				// versioned-component list.
				var kid = new Guid(kompConfigId.Substring(0, Guid.Empty.ToString().Length));
				return StgVersKomponenteList.Any(vc => vc.Id == kid);
			}
			return false;
		}

		public static SteuergeraeteKomponente FindStgKomponente(string kompConfigId)
		{
			if (!string.IsNullOrEmpty(kompConfigId))
			{
				// Uses the same 36-character prefix rule; an id with a suffix still finds its
				// component.
				var kid = new Guid(kompConfigId.Substring(0, Guid.Empty.ToString().Length));
				if (DicGuidKomponenten.ContainsKey(kid))
					return DicGuidKomponenten[kid];
			}
			return null;
		}

		public static SteuergeraeteKomponente FindStgKomponenteWithNewestVersion(int fam, int stvNr, int type)
		{
			SteuergeraeteKomponente foundStgComp = null;
			int foundVer = 0;
			// If no family with Familie value 4 is loaded, the method returns null for every
			// input.
			var famAtLab = _stgFamilieList.Find(familie => (familie.Familie == 4));
			if (famAtLab == null)
			{
				return null;
			}

			foreach (var comp in StgKomponenteList)
			{
				int version = comp.getVersionAsInt();
				int versionWithPrefix = version;
				if (comp.CompatibleControllerFamilyRefList.Contains(famAtLab))
				{
					// Components compatible with that family get 4000000 added to their integer
					// version, so they outrank the others. Example: A at 10203 outside the family
					// scores 10203, B at 10101 inside it scores 4010101, so B wins.
					versionWithPrefix = version + 4000000;
				}

				// The comparison is strict and starts at 0, so ties keep the earlier component,
				// and a component scoring 0 is never chosen. The candidate must also list family
				// fam.
				if (comp.KompType == type && comp.StvType == stvNr && versionWithPrefix > foundVer)
				{
					foreach (var fam2 in comp.CompatibleControllerFamilyRefList)
					{
						if (fam2.Familie == fam)
						{
							foundStgComp = comp;
							foundVer = versionWithPrefix;
						}
					}
				}
			}
			return foundStgComp;
		}

		public static SteuergeraeteKomponente FindCompatibleStgKomponenteWithNewestVersion(int fam, int stvNr, int type, SteuergeraeteKomponente taComponent)
		{
			SteuergeraeteKomponente foundStgComp = null;
			int foundVer = 0;
			var famAtLab = _stgFamilieList.Find(familie => (familie.Familie == 4));
			if (famAtLab == null)
			{
				return null;
			}

			foreach (var comp in StgKomponenteList)
			{
				int version = comp.getVersionAsInt();
				int versionWithPrefix = version;
				if (comp.CompatibleControllerFamilyRefList.Contains(famAtLab))
				{
					versionWithPrefix = version + 4000000;
				}

				// This is the same newest-version ranking as FindStgKomponenteWithNewestVersion,
				// plus the rule that the candidate must already list taComponent among its
				// compatible components.
				if (comp.KompType == type && comp.StvType == stvNr && comp.CompatibleComponentRefList.Contains(taComponent) && versionWithPrefix > foundVer)
				{
					foreach (var fam2 in comp.CompatibleControllerFamilyRefList)
					{
						if (fam2.Familie == fam)
						{
							foundStgComp = comp;
							foundVer = versionWithPrefix;
						}
					}
				}
			}
			return foundStgComp;
		}

        public static SteuergeraeteKomponente FindStgKomponente(Guid kompConfigId)
        {
            if (DicGuidKomponenten.ContainsKey(kompConfigId))
                return DicGuidKomponenten[kompConfigId];
            return null;
        }

		public static SteuergeraeteFamilie FindStgFamilie(Guid famGuid)
		{
			return StgFamilieList.FirstOrDefault(f => f.Id == famGuid);
		}

		public static SteuergeraeteFamilie FindStgFamilie(string famGuid)
		{
			// A non-null string that is not a valid Guid makes the Guid constructor throw.
			if (!string.IsNullOrEmpty(famGuid))
				return FindStgFamilie(new Guid(famGuid));

			return null;
		}

		public static SteuergeraeteVersionierteKomponente FindVersKomponente(string verKompId)
		{
			if (!string.IsNullOrEmpty(verKompId))
				return FindVersKomponente(new Guid(verKompId));

			return null;
		}

		public static VABibliothek FindVaBib(string vaLogikId)
		{
			if (!string.IsNullOrEmpty(vaLogikId))
			{
				foreach (var stkomp in StgKomponenteList)
				{
					foreach (var vabib in stkomp.VaBibList)
					{
						// Compares against Guid.ToString(), which is lowercase without braces, so
						// an id in another casing or format finds nothing.
						if (vabib.Id.ToString().Equals(vaLogikId))
						{
							return vabib;
						}
					}
				}
			}
			return null;
		}

		internal static SteuergeraeteVersionierteKomponente FindVersKomponente(Guid verKompGuid)
		{
			// SingleOrDefault throws if two versioned components share the Id.
			return StgVersKomponenteList.SingleOrDefault(vc => vc.Id == verKompGuid);
		}

		internal static Steuergeraet FindSteuergeraet(string stgId)
		{
			if (!string.IsNullOrEmpty(stgId))
				return FindSteuergeraet(new Guid(stgId));
			return null;
		}

		private static Steuergeraet FindSteuergeraet(Guid stgId)
		{
			return SteuergeraetList.FirstOrDefault(c => c.Id == stgId);
		}

		public static int GetSteuergeraeteKomponenteFileNr(int nr)
		{
			var stg = IdentifyStgKomponente(nr);
			// An unknown number gives 0, the same value as a component that has no file number.
			return stg?.TelririoControlFileNr ?? 0;
		}

		#region Writing xml

		/// <summary>
		/// Fill data structure for saving
		/// </summary>
		/// <param name="fileData"></param>
		private static void FillXmlFile(ComponentPersitObj fileData)
		{
			fileData.ServerVersion = ServerVersion;
			fileData.LexikonVersion = LexikonVersion;

			// Each object copies its object references into id fields before it is serialized, so
			// the written ids match the current links.
			foreach (Steuergeraet comp in SteuergeraetList)
			{
				comp.PrepareListsForSave();
			}
			fileData.SteuergeraetList.AddRange(SteuergeraetList);

			foreach (SteuergeraeteFamilie comp in StgFamilieList)
			{
				comp.PrepareListsForSave();
			}
			fileData.StgFamilieList.AddRange(StgFamilieList);

			foreach (SteuergeraeteVersionierteKomponente comp in StgVersKomponenteList)
			{
				comp.PrepareListsForSave();
			}
			fileData.StgVersKomponenteList.AddRange(StgVersKomponenteList);

			foreach (SteuergeraeteKomponente comp in StgKomponenteList)
			{
				comp.PrepareListsForSave();
			}
			// Components are passed one at a time to AddComponent rather than added as a range.
			foreach (SteuergeraeteKomponente comp in StgKomponenteList)
			{
				fileData.AddComponent(comp);
			}
		}

		/// <summary>
		///	Save to XML file
		/// </summary>
		/// <param name="filename">Filename for target</param>
		public static void SaveXml(string filename)
		{
			// References are rebuilt first, so dangling ids are removed before writing.
			// SaveAsBytes skips this step and writes the ids as they stand.
			BuildReferences();

			var fileData = new ComponentPersitObj();
			FillXmlFile(fileData);

			SERIALIZER.Write(fileData, fileData.GetType(), filename);
		}

		/// <summary>
		/// Save partial information to byte array.
		/// </summary>
		public static byte[] SaveAsBytes()
		{
			var fileData = new ComponentPersitObj();
			FillXmlFile(fileData);

			return SERIALIZER.ObjectToByteArray(fileData, fileData.GetType());
		}
		#endregion Writing xml

		#region Reading xml

		/// <summary>
		/// Load from byte array
		/// </summary>
		/// <param name="bytes"></param>
		internal static void LoadXml(byte[] bytes)
		{
			// The lists are cleared before deserializing. If deserialization throws, the lexicon
			// stays empty and the version strings keep their old values.
			ClearAllLists();
			using (var ms = new MemoryStream(bytes))
			{
				var fileData = new ComponentPersitObj();
				fileData = (ComponentPersitObj)SERIALIZER.ReadStream(ms, typeof(ComponentPersitObj));
				FillLexikonFromPersistedData(fileData);
				// Both version strings are replaced by the file's values, which changes the result
				// of NeedsServerUpdate.
				LexikonVersion = fileData.LexikonVersion;
				ServerVersion = fileData.ServerVersion;
			}
			// Only the ids are deserialized; object references are resolved here, after all four
			// lists are filled.
			BuildReferences();
		}

		/// <summary>
		/// Fill the lexikon from the persisted data
		/// </summary>
		private static void FillLexikonFromPersistedData(ComponentPersitObj data)
		{
			// Items are appended, so callers must clear the lists first, as LoadXml does, to avoid
			// duplicates.
			data.StgFamilieList.ForEach(_stgFamilieList.Add);
			data.SteuergeraetList.ForEach(_steuergeraetList.Add);
			data.StgVersKomponenteList.ForEach(_stgVersKomponenteList.Add);
			foreach (SteuergeraeteKomponente comp in data.GetAllComponents())
			{
				_stgKomponenteList.Add(comp);
			}
		}

		internal static void LoadXml(string filename)
		{
			// A missing file is logged and ignored; the current lexicon contents are kept.
			if (!File.Exists(filename))
			{
				LOG.Error("Komponentenlexikon file not found: " + filename);
				return;
			}

			LoadXml(File.ReadAllBytes(filename));
			LOG.Info("KomponentenLexikon read: " + filename);
		}


		#endregion Reading xml

		/// <summary>
		/// The order matters. Family id lists are pruned against existing controllers and versioned
		/// components before families resolve their references. Component references are resolved
		/// last, after their compatible-id lists are pruned against the component list itself.
		/// </summary>
		private static void BuildReferences()
		{
			// remove component ids if the component does not exist
			RemoveInvalidIdsFromList(SteuergeraetList, StgFamilieList, c => c.ControllerIds);
			RemoveInvalidIdsFromList(StgVersKomponenteList, StgFamilieList, c => c.VersKomponentIds);

			foreach (SteuergeraeteFamilie comp in StgFamilieList)
			{
				comp.BuildRefereces();
			}

			foreach (Steuergeraet comp in SteuergeraetList)
			{
				comp.BuildRefereces();
			}

			foreach (SteuergeraeteVersionierteKomponente comp in StgVersKomponenteList)
			{
				comp.BuildRefereces();
			}

			RemoveInvalidIdsFromList(StgKomponenteList, StgKomponenteList, c => c.CompatibleComponentIdList);
			foreach (SteuergeraeteKomponente comp in StgKomponenteList)
			{
				comp.BuildRefereces();
			}
		}


		/// <summary>
		/// For each instance of idReferencingInstances (the class which contains the list of ids)
		/// the method searches harmful (out of range; non-existing) ids and removes the ids from the list of the ComponentIds
		/// </summary>
		/// <remarks>
		/// removing is done in place
		/// </remarks>
		private static void RemoveInvalidIdsFromList<T>(IEnumerable<AbstractKomponente> source, IEnumerable<T> idReferencingInstances, Func<T, List<string>> idListGetter) where T : AbstractKomponente
		{
			// Ids are compared as Guid.ToString() strings, so a stored id that differs only in
			// case or format is removed. The query is evaluated again for each id checked.
			IEnumerable<string> allControllers = source.Select(c => c.Id.ToString());
			
			foreach (var controllerIdList in idReferencingInstances.Select(idListGetter))
			{
				// RemoveAll changes the lists owned by the referencing objects, not copies of
				// them.
				controllerIdList.RemoveAll(c => !allControllers.Contains(c));
			}
		}

        #region Data-Manipulation

        /// <summary>
        /// Neue Sova an eine STG-Komponente anhängen.
        /// </summary>
        /// <param name="newSova">Neue Sova</param>
        /// <param name="taParent">STG-Komponente an die die Sova angehängt werden soll.</param>
        public static void AddSova(VABibliothek newSova, SteuergeraeteKomponente taParent)
		{
			// A null taParent throws before anything is added.
			taParent.VaBibList.Add(newSova);
			BuildReferences();
		}

		/// <summary>
		/// Neue Version der Komponente hinzufügen.
		/// </summary>
		/// <param name="componentVersion">Neue Komponenten Version die hinzugefügt werden soll.</param>
		public static void AddComponentVersion(SteuergeraeteKomponente componentVersion)
		{
			// If the component's versioned component is not in the lexicon, nothing is changed and
			// no error is raised.
			SteuergeraeteVersionierteKomponente versKomp = FindVersKomponente(componentVersion.VersionedKomponentId);
			if (versKomp == null)
				return;

			// The object list and the id list are checked separately, so calling this twice for
			// the same version adds no duplicates.
			if (!versKomp.Versions.Exists(c => c.Id == componentVersion.Id))
				versKomp.Versions.Add(componentVersion);

			if (!versKomp.VersionIds.Contains(componentVersion.Id.ToString()))
				versKomp.VersionIds.Add(componentVersion.Id.ToString());

			componentVersion.VersionedKomponent = versKomp;

			if (!ExistsKomponente(componentVersion.Id.ToString()))
				_stgKomponenteList.Add(componentVersion);

			BuildReferences();
		}

		/// <summary>
		/// Neue versionierte Komponente hinzufügen.
		/// </summary>
		/// <param name="versionedComponent">Die neue versionierte Komponente die hinzugefügt werden soll.</param>
		public static void AddVersionedComponent(SteuergeraeteVersionierteKomponente versionedComponent)
		{
			// An unknown FamilieId leaves the lexicon unchanged.
			SteuergeraeteFamilie fam = FindStgFamilie(versionedComponent.FamilieId);
			if (fam == null)
				return;

			if (!fam.VersionierteKomponenten.Exists(c => c.Id == versionedComponent.Id))
				fam.VersionierteKomponenten.Add(versionedComponent);

			if (!fam.VersKomponentIds.Contains(versionedComponent.Id.ToString()))
				fam.VersKomponentIds.Add(versionedComponent.Id.ToString());

			versionedComponent.Familie = fam;
			// FamilieId is rewritten from the found family's Id, so it uses the same string format
			// that BuildReferences compares against.
			versionedComponent.FamilieId = fam.Id.ToString();

			if (!ExistsVersKomponente(versionedComponent.Id.ToString()))
				_stgVersKomponenteList.Add(versionedComponent);

			BuildReferences();
		}

		public static void RemoveFamilie(SteuergeraeteFamilie fam)
		{
			// Each RemoveVersionedComponent call removes the entry from this list, so the loop
			// shrinks it until it is empty.
			while (fam.VersionierteKomponenten.Count > 0)
				RemoveVersionedComponent(fam.VersionierteKomponenten[0]);

			_stgFamilieList.Remove(fam);
		}

		public static void RemoveVersionedComponent(SteuergeraeteVersionierteKomponente versKomp)
		{
			// RemoveKompVersion removes the version from Versions, so this loop ends when the list
			// is empty. Each version must be a SteuergeraeteKomponente, or the cast throws.
			while (versKomp.Versions.Count > 0)
				RemoveKompVersion((SteuergeraeteKomponente)versKomp.Versions[0]);

			versKomp.Familie.VersionierteKomponenten.Remove(versKomp);
			versKomp.Familie.VersKomponentIds.Remove(versKomp.Id.ToString());
			_stgVersKomponenteList.Remove(versKomp);
			BuildReferences();
		}

		public static void RemoveKompVersion(SteuergeraeteKomponente kompVersion)
		{
			// The VA libraries are cleared so they are no longer found through this component by
			// FindVaKompForVaBib or FindVaBib.
			kompVersion.VaBibList.Clear();
			kompVersion.VersionedKomponent.VersionIds.Remove(kompVersion.Id.ToString());
			kompVersion.VersionedKomponent.Versions.Remove(kompVersion);
			_stgKomponenteList.Remove(kompVersion);
			BuildReferences();
		}

		public static void RemoveVaBibliothek(VABibliothek bib)
		{
			// The library is removed only from the first component that holds it, found through
			// the versioned components.
			var k = FindVaKompForVaBib(bib);

			if (k != null)
				k.VaBibList.Remove(bib);

			BuildReferences();
		}

		/// <summary>
		/// Die Komponente ist gueltig, d.h. sie existiert im Komponentenlexikon.
		/// </summary>
		/// <param name="komp"></param>
		public static bool IsInKompLexikon(AbstractKomponente komp)
		{
			// A null component counts as present.
			if (komp == null)
				return true;

			return IsInStgFam(komp);
		}

		private static bool IsInStgFam(AbstractKomponente komp)
		{
			// The search goes from family to versioned component to component version to VA
			// library, using Equals at each level. Controllers are not searched.
			foreach (SteuergeraeteFamilie fam in StgFamilieList)
			{
				if (fam.Equals(komp) || IsInVersKomp(komp, fam.VersionierteKomponenten))
					return true;
			}

			return false;
		}

		private static bool IsInVersKomp(AbstractKomponente komp, List<SteuergeraeteVersionierteKomponente> versKomponenten)
		{
			foreach (SteuergeraeteVersionierteKomponente versKomp in versKomponenten)
			{
				if (versKomp.Equals(komp) || IsInKompVers(komp, versKomp.Versions))
					return true;
			}

			return false;
		}

		private static bool IsInKompVers(AbstractKomponente komp, List<AbstractKomponente> versKomponenten)
		{
			foreach (AbstractKomponente kompVers in versKomponenten)
			{
				if (kompVers.Equals(komp))
					return true;

				// VA libraries are only looked up inside component versions that are
				// SteuergeraeteKomponente.
				if (komp is VABibliothek && kompVers is SteuergeraeteKomponente)
					if (IsInVaBib((VABibliothek)komp, ((SteuergeraeteKomponente)kompVers).VaBibList))
						return true;
			}

			return false;
		}

		private static bool IsInVaBib(VABibliothek komp, List<VABibliothek> vaBib)
		{
			foreach (VABibliothek val in vaBib)
			{
				if (val.Equals(komp))
					return true;
			}

			return false;
		}
		#endregion
		#endregion
	}
}
