/*
 * Models the project root of the configuration tree. It is an XML-serializable element holding
 * project-wide settings (domain name, two flags and an interval), references to FavoritenBaum,
 * JautTemplates, Kalender, Netzelemente and ProjektAllgemeines elements, and a history list. Every
 * setter passes the old and new value to change. FastCopy builds a copy whose references and
 * history items are copied through their own FastCopy instead of being shared. The Knoten,
 * ZentralenKnoten, Netz, Subsystem, Motion and SiplJob lists are not stored here: each read asks
 * Workspace for the index entries filtered by this root's ConfigID and resolves them through
 * HardReference.
 */
using com.telririo.configfwk.datamodel;
// ReSharper disable ConvertPropertyToExpressionBody InconsistentNaming
namespace com.telririo.datamodel.ger
{
	[System.Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType (Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRoot (Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[ParentTargetType(ElementTypeName = "VirtualRoot")]
	public class Projekt : GerConfigRootElement
	{
		#region Fields
		#region  notify changes infra

		#endregion // Fields
		
		
			
		private string domainNameField;
		
		
		
			
		private GerConfigElementReference favoritenBaumRefField;
		
		
		
			
		private GerConfigElementReference jautTemplateRefField;
		
		
		
			
		private GerConfigObjectList<GerHistoryInfo> historyField;
		
		
		
			
		private GerConfigElementReference kalenderRefField;
		
		
		
			
		private bool linksverkehrField;
		
		
		
			
		private int mexwaIntervallField;
		
		
		
			
		private GerConfigElementReference netzelementeRefField;
		
		
		
			
		private GerConfigElementReference projektAllgemeinesRefField;
		
		
		
			
		private bool steuergeraeteVersionierungField;
		
		
		
			
		/// <summary>
		/// Status code that initialize writes to ObjectState. It is public static and not readonly,
		/// so any code can reassign it for all instances.
		/// </summary>
		public static int MIGRATION_DONE_OK = 100;
			
			
			
		public static int MIGRATION_DONE_FAILED = 200;

		#endregion // Fields
		#region Properties
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DomainName
		{
			get { return domainNameField; }
			
			// Setter pattern used by every property here: capture the old value, assign, then call
			// change with the property name, old and new value; change is called even when both
			// values are equal.
			set
			{
				var __oldValue = this.domainNameField;
				this.domainNameField = value;
				this.change(nameof(DomainName), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[ReferenceTargetType(TypeName = "FavoritenBaum")]
		public GerConfigElementReference FavoritenBaumRef
		{
			get { return favoritenBaumRefField; }
			
			set
			{
				var __oldValue = this.favoritenBaumRefField;
				this.favoritenBaumRefField = value;
				this.change(nameof(FavoritenBaumRef), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[ReferenceTargetType(TypeName = "JautTemplates")]
		public GerConfigElementReference JautTemplateRef
		{
			get { return jautTemplateRefField; }
			
			set
			{
				var __oldValue = this.jautTemplateRefField;
				this.jautTemplateRefField = value;
				this.change(nameof(JautTemplateRef), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlArray (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItem (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<GerHistoryInfo> History
		{
			// Lazily creates an empty list on first read and reports it through change with null
			// as the old value. The getter therefore never returns null, a read can itself raise a
			// change, and the History null check in FastCopy always passes.
			get { 
				if (historyField == null)
				{
					historyField = new GerConfigObjectList<GerHistoryInfo>();
					change(nameof(History), null, historyField);
				}
				return historyField; 
			}
			
			set
			{
				var __oldValue = this.historyField;
				this.historyField = value;
				this.change(nameof(History), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Obsolete]
			[ReferenceTargetType(TypeName = "Kalender")]
		public GerConfigElementReference KalenderRef
		{
			get { return kalenderRefField; }
			
			set
			{
				var __oldValue = this.kalenderRefField;
				this.kalenderRefField = value;
				this.change(nameof(KalenderRef), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool Linksverkehr
		{
			get { return linksverkehrField; }
			
			set
			{
				var __oldValue = this.linksverkehrField;
				this.linksverkehrField = value;
				this.change(nameof(Linksverkehr), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MexwaIntervall
		{
			get { return mexwaIntervallField; }
			
			set
			{
				var __oldValue = this.mexwaIntervallField;
				this.mexwaIntervallField = value;
				this.change(nameof(MexwaIntervall), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[ReferenceTargetType(TypeName = "Netzelemente")]
		public GerConfigElementReference NetzelementeRef
		{
			get { return netzelementeRefField; }
			
			set
			{
				var __oldValue = this.netzelementeRefField;
				this.netzelementeRefField = value;
				this.change(nameof(NetzelementeRef), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[ReferenceTargetType(TypeName = "ProjektAllgemeines")]
		public GerConfigElementReference ProjektAllgemeinesRef
		{
			get { return projektAllgemeinesRefField; }
			
			set
			{
				var __oldValue = this.projektAllgemeinesRefField;
				this.projektAllgemeinesRefField = value;
				this.change(nameof(ProjektAllgemeinesRef), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool SteuergeraeteVersionierung
		{
			get { return steuergeraeteVersionierungField; }
			
			set
			{
				var __oldValue = this.steuergeraeteVersionierungField;
				this.steuergeraeteVersionierungField = value;
				this.change(nameof(SteuergeraeteVersionierung), __oldValue, value);
			}
		}

		#endregion // Properties
		#region Methods
		
		/// <summary>
		/// Copies every field of source into target after the base copy. A non-null pRef is swapped
		/// for source.pRef, so history items are copied with the source's own reference and the
		/// last step gives target a copy of source.pRef. A null pRef stays null for the base copy
		/// and the history items, and target.pRef is not set here. Reference fields are copied only
		/// when non-null; otherwise target keeps its current value.
		/// </summary>
		public new static void FastCopy(Projekt source, Projekt target, GerConfigElementReference pRef)
		{
			if (pRef != null)				
				pRef = source.pRef;
				
			GerConfigRootElement.FastCopy(source, target, pRef);
		
			target.DomainName = source.DomainName;
			if (source.FavoritenBaumRef != null)
				target.FavoritenBaumRef = (GerConfigElementReference)source.FavoritenBaumRef.FastCopy();
			if (source.JautTemplateRef != null)
				target.JautTemplateRef = (GerConfigElementReference)source.JautTemplateRef.FastCopy();
			if (source.History != null)
			{
				// Items are appended to target.History, which starts empty on a fresh target, so
				// the copy has the same items in the same order.
				foreach (var itemHistory in source.History)
				{
					target.History.Add((GerHistoryInfo)itemHistory.FastCopy(pRef) );
				}
			}
			if (source.KalenderRef != null)
				target.KalenderRef = (GerConfigElementReference)source.KalenderRef.FastCopy();
			target.Linksverkehr = source.Linksverkehr;
			target.MexwaIntervall = source.MexwaIntervall;
			if (source.NetzelementeRef != null)
				target.NetzelementeRef = (GerConfigElementReference)source.NetzelementeRef.FastCopy();
			if (source.ProjektAllgemeinesRef != null)
				target.ProjektAllgemeinesRef = (GerConfigElementReference)source.ProjektAllgemeinesRef.FastCopy();
			target.SteuergeraeteVersionierung = source.SteuergeraeteVersionierung;

			if ((pRef != null) && (source.pRef != null))				
			    target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		/// <summary>
		/// Passes this element's own pRef. On an initialized root pRef is non-null, so the non-null
		/// branch of the static FastCopy runs and target receives a copy of pRef.
		/// </summary>
		public override object FastCopy()
		{
			var target = new Projekt();
			FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// Only whether the argument is null matters: a non-null value is replaced by this.pRef
		/// inside the static FastCopy.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			var target = new Projekt();
			FastCopy(this, target, pRef);
			return target;
		}
		
		
		public override string getPrefix()
		{
			return NlsTranslate("Prefix_Projekt");
		}
		
		
		/// <summary>
		/// Matches on the Nr and Znr of another index entry; other must not be null.
		/// </summary>
		public Knoten identifyKnoten(GerIndexEntry other)
		{
			return identifyKnoten(other.Nr, other.Znr);
		}
		
		
		/// <summary>
		/// Walks the non-deleted Knoten entries and resolves each of their Versions through
		/// Workspace. The first version where EqualNrZNr(fNr, zNr) holds decides the result. What
		/// is returned is the outer entry's HardReference, not the matching version's, and the
		/// as-cast yields null if it is not a Knoten. Returns null when nothing matches, including
		/// when the index is empty.
		/// </summary>
		public Knoten identifyKnoten(int fNr, int? zNr)
		{
			foreach ( GerIndexEntry entry in KnotenRefList )
			{
				if(entry == null || entry.Deleted)
				{
					continue;
				}
				foreach(GerConfigElementReference knotenId in entry.Versions)
				{
					GerIndexEntry knoten = Workspace.getIndexEntry(knotenId.ID, knotenId.Type);
					// A missing or deleted version is skipped without ending the search through
					// that entry's other versions.
					if(knoten == null || knoten.Deleted)
					{
						continue;
					}
					if(knoten.EqualNrZNr(fNr, zNr))
					{
						return entry.HardReference as Knoten;
					}
				}
				
			}
			return null;
		}
		
			
		/// <summary>
		/// Base defaults run first, then both flags are set to false and MexwaIntervall to 60.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			
			Linksverkehr = false;
			SteuergeraeteVersionierung = false;
			MexwaIntervall = 60;
			
			
		}
		
		
		
		public override void initialize()
		{
			base.initialize();
			
			// Replaces any pRef from base initialization with a new reference typed
			// GerConfigElement, so the root always has a non-null pRef after this call.
			pRef = new GerConfigElementReference();
			pRef.ID = System.Guid.Empty.ToString();
			pRef.Type = typeof(GerConfigElement);
			
			
			// Marks a new root with status 100 and the current model version as its migration
			// state.
			ObjectState = MIGRATION_DONE_OK;
			MigrationState = ScalaModelVersion.CurrentVersion.Version;
		}
		
		
		[System.Xml.Serialization.XmlIgnore]
		public GerBasicReferenceList<GerIndexEntry> KnotenRefList
		{
			get 
			{
				// Neither serialized nor cached: every read calls Workspace.getFilteredIndex with
				// ConfigID and the Knoten type, so getKnoten and getKnotenCount each do their own
				// lookup. The five lists below follow the same pattern.
				return Workspace.getFilteredIndex(ConfigID,typeof (Knoten));     
			}
		}

		public Knoten getKnoten(int index)
		{
			// The explicit cast throws InvalidCastException if HardReference holds a different
			// type; a null HardReference gives null.
			return (Knoten)KnotenRefList[index].HardReference;
		}

		public int getKnotenCount()
		{
			return KnotenRefList.Count;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public GerBasicReferenceList<GerIndexEntry> ZentralenKnotenRefList
		{
			get 
			{
				return Workspace.getFilteredIndex(ConfigID,typeof (ZentralenKnoten));     
			}
		}

		public ZentralenKnoten getZentralenKnoten(int index)
		{
			return (ZentralenKnoten)ZentralenKnotenRefList[index].HardReference;
		}

		public int getZentralenKnotenCount()
		{
			return ZentralenKnotenRefList.Count;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public GerBasicReferenceList<GerIndexEntry> NetzRefList
		{
			get 
			{
				return Workspace.getFilteredIndex(ConfigID,typeof (Netz));     
			}
		}

		public Netz getNetz(int index)
		{
			return (Netz)NetzRefList[index].HardReference;
		}

		public int getNetzCount()
		{
			return NetzRefList.Count;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public GerBasicReferenceList<GerIndexEntry> SubsystemRefList
		{
			get 
			{
				return Workspace.getFilteredIndex(ConfigID,typeof (Subsystem));     
			}
		}

		public Subsystem getSubsystem(int index)
		{
			return (Subsystem)SubsystemRefList[index].HardReference;
		}

		public int getSubsystemCount()
		{
			return SubsystemRefList.Count;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public GerBasicReferenceList<GerIndexEntry> MotionRefList
		{
			get 
			{
				return Workspace.getFilteredIndex(ConfigID,typeof (Motion));     
			}
		}

		public Motion getMotion(int index)
		{
			return (Motion)MotionRefList[index].HardReference;
		}

		public int getMotionCount()
		{
			return MotionRefList.Count;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public GerBasicReferenceList<GerIndexEntry> SiplJobRefList
		{
			get 
			{
				return Workspace.getFilteredIndex(ConfigID,typeof (SiplJob));     
			}
		}

		public SiplJob getSiplJob(int index)
		{
			return (SiplJob)SiplJobRefList[index].HardReference;
		}

		public int getSiplJobCount()
		{
			return SiplJobRefList.Count;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public ProjektAllgemeines ProjektAllgemeines
		{
			get
			{
				// Requires ProjektAllgemeinesRef to be set, since it is dereferenced without ?.,
				// whereas FavoritenBaum and JautTemplateList return null for an unset reference.
				return (ProjektAllgemeines)ProjektAllgemeinesRef.HardReference;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public FavoritenBaum FavoritenBaum
		{
			get => (FavoritenBaum)FavoritenBaumRef?.HardReference;
			// Assigning null is ignored and keeps the current reference. A non-null value replaces
			// FavoritenBaumRef with a reference created by that value, which raises change for
			// FavoritenBaumRef.
			set
			{  
				if (value != null)
				{
					FavoritenBaumRef = value.CreateGerConfigElementReference();
				}
			}
		}
		

		[System.Xml.Serialization.XmlIgnore]
		public JautTemplates JautTemplateList
			=> (JautTemplates)JautTemplateRef?.HardReference;

	    #endregion // Methods
	}
}
