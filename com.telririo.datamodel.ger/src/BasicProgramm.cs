/*
 * Holds one signal program's configuration: four references to objects in a Knoten version and a
 * list of per-signal-group switching-time entries. Every property setter reports the old and new
 * value through change. The switching-time entries are keyed by the signal group id in their
 * SgRef. The lookup, the create-if-missing accessor, the content comparison and the copying of
 * conditional switching all pair entries by that id, not by their position in the list. FastCopy
 * builds a new program from the base part, the references and each list entry.
 */
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// XmlInclude lets XmlSerializer write and read these derived program types wherever a
	/// BasicProgramm is declared.
	/// </summary>
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Signalprogramm))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FeuerwehrSignalprogramm))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BuestraSignalprogramm))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AlternativSignalprogramm))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Phasenuebergang))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class BasicProgramm : AbstractProgramm {
		
		private GerConfigObjectReference uebZuordnungFSRefField;
		
		private GerConfigObjectReference uebZuordnungSFRefField;
		
		private GerConfigObjectReference minFreiRefField;
		
		private GerConfigObjectReference minSperrRefField;

		private GerBasicList<SGSchaltzeiten> schaltzeitenListField;


		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion", ObjectTypeName = "Uebergangszuordnung")]
		public GerConfigObjectReference UebZuordnungFSRef {
            get { return this.uebZuordnungFSRefField; }
            // The previous value is captured before assignment so change can report old and new
            // together; every property in this class follows this pattern.
            set { var before_value = this.uebZuordnungFSRefField; this.uebZuordnungFSRefField = value; change("UebZuordnungFSRef", before_value, value); }
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion", ObjectTypeName = "Uebergangszuordnung")]
		public GerConfigObjectReference UebZuordnungSFRef {
            get { return this.uebZuordnungSFRefField; }
            set { var before_value = this.uebZuordnungSFRefField; this.uebZuordnungSFRefField = value; change("UebZuordnungSFRef", before_value, value); }
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion", ObjectTypeName = "Mindestzeiten")]
		public GerConfigObjectReference MinFreiRef {
            get { return this.minFreiRefField; }
            set { var before_value = this.minFreiRefField; this.minFreiRefField = value; change("MinFreiRef", before_value, value); }
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion", ObjectTypeName = "Mindestzeiten")]
		public GerConfigObjectReference MinSperrRef {
			get {
				return this.minSperrRefField;
			}
			set {
                var before_value = this.minSperrRefField; this.minSperrRefField = value; change("MinSperrRef", before_value, value);
			}
		}

		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<SGSchaltzeiten> SchaltzeitenList {
            // Reading never returns null. The first read creates an empty list and reports it
            // through change with null as the old value, so even a getter call can raise a change.
            get 
            { 
            	if(schaltzeitenListField==null) 
            	{
            		schaltzeitenListField = new GerBasicList<SGSchaltzeiten>();
            		change("SchaltzeitenList", null, schaltzeitenListField);
				}
				return this.schaltzeitenListField; 
			}
			set { var before_value = this.schaltzeitenListField; this.schaltzeitenListField = value; change("SchaltzeitenList", before_value, value); }
		}

		/// <summary>
		/// Copies the base part first. Each non-null reference is then copied through its own
		/// FastCopy, and a null reference leaves the target's default. Every switching-time entry
		/// is copied with pRef and appended, so the target should start with an empty list. Reading
		/// source.SchaltzeitenList here creates an empty list on the source if it has none.
		/// </summary>
		public static void FastCopy(BasicProgramm source, BasicProgramm target, GerConfigElementReference pRef)
		{
			AbstractProgramm.FastCopy(source, target, pRef);
			if( source.UebZuordnungFSRef!=null )
				target.UebZuordnungFSRef = (GerConfigObjectReference)source.UebZuordnungFSRef.FastCopy( );
			if( source.UebZuordnungSFRef!=null )
				target.UebZuordnungSFRef = (GerConfigObjectReference)source.UebZuordnungSFRef.FastCopy( );
			if( source.MinFreiRef!=null )
				target.MinFreiRef = (GerConfigObjectReference)source.MinFreiRef.FastCopy( );
			if( source.MinSperrRef!=null )
				target.MinSperrRef = (GerConfigObjectReference)source.MinSperrRef.FastCopy( );
			if(source.SchaltzeitenList != null)
			foreach(var o in source.SchaltzeitenList)
				target.SchaltzeitenList.Add((SGSchaltzeiten)o.FastCopy(pRef));
			// The parent reference is copied only when the caller passes a pRef and the source has
			// one of its own.
			if( pRef!=null && source.pRef!=null)
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy( );
		}

		/// <summary>
		/// Passes this object's own pRef, so the copy carries over its parent reference whenever
		/// one is set.
		/// </summary>
		public override object FastCopy()
		{
			BasicProgramm o = new BasicProgramm();
			FastCopy(this,o,pRef);
			return o;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			BasicProgramm o = new BasicProgramm();
			FastCopy(this,o,pRef);
			return o;
		}
		
		public BasicProgramm() {}



		public override String getPrefix() {
			return NlsTranslate("Prefix_BasicProgramm");
		}


		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
		}

		public override void initialize()
		{
			base.initialize();
		}


		/// <summary>
		/// The FS and SF references are compared only when compareUebZuordnung is true, and
		/// MinFreiRef and MinSperrRef are not compared. A null reference on this side matches only
		/// a null on the other side. Switching times are always compared, with the flag passed on.
		/// </summary>
		public bool EqualsContent(BasicProgramm other, bool compareUebZuordnung)
		{
			if(compareUebZuordnung)
			{
				if(UebZuordnungFSRef == null && other.UebZuordnungFSRef != null)
					return false;
				if(UebZuordnungFSRef != null && !(UebZuordnungFSRef.Equals(other.UebZuordnungFSRef)))
					return false;
				if(UebZuordnungSFRef == null && other.UebZuordnungSFRef != null)
					return false;
				if(UebZuordnungSFRef != null && !UebZuordnungSFRef.Equals(other.UebZuordnungSFRef))
					return false;
			}
			if(!EqualSchaltzeiten(other, compareUebZuordnung))
				return false;
			return true;
		}

		/// <summary>
		/// Pairs entries by signal group id. For example, this [A,B] against other [B,A] passes the
		/// count check 2 = 2, and each entry is found by its id. Any entry without an SgRef, or
		/// with no counterpart in the other program, makes the result false.
		/// </summary>
		private bool EqualSchaltzeiten(BasicProgramm otherProgramm, bool compareSigFolge)
		{
			if(SchaltzeitenList.Count != otherProgramm.SchaltzeitenList.Count)
				return false;
			for(int i=0; i<SchaltzeitenList.Count; i++)
			{
				SGSchaltzeiten sz=SchaltzeitenList[i];
				if(sz.SgRef != null)
				{
					var szOther = otherProgramm.FindSgSchaltzeitenToSg(sz.SgRef.objID);
					if(szOther != null)
					{
						if(!sz.EqualsContent(szOther, compareSigFolge))
							return false;
					}
					else
						return false;
				}
				else
					return false;
			}
			return true;
		}
		/// <summary>
		/// Entries without an SgRef, or with no matching entry in other, are left unchanged.
		/// </summary>
		public void SetBedingtSchaltenLikeInOtherProgram(BasicProgramm other)
		{
			for(int i=0; i<SchaltzeitenList.Count; i++)
			{
				SGSchaltzeiten sz=SchaltzeitenList[i];
				if(sz.SgRef != null)
				{
					var szOther = other.FindSgSchaltzeitenToSg(sz.SgRef.objID);
					if(szOther != null)
						sz.SetBedingtSchaltenLikeInOtherSgSchaltzeiten(szOther);
				}
			}
		}
		
		
		/// <summary>
		/// Returns the existing entry, or creates one that gets a copy of this program's pRef, is
		/// initialized, references sg and is appended. Repeated calls for the same group therefore
		/// return the same entry.
		/// </summary>
		public SGSchaltzeiten GetSgSchaltzeitenToSg(Signalgruppe sg)
		{
			SGSchaltzeiten sz = FindSgSchaltzeitenToSg(sg.ConfigID);
			if (sz != null)
				return sz;
			sz = new SGSchaltzeiten();
			sz.pRef = this.pRef.Copy();
			sz.initialize();
			sz.SgRef = sg.CreateGerConfigObjectReference();
			SchaltzeitenList.Add(sz);
			return sz;
		}
		
		
		public SGSchaltzeiten GetSgSchaltzeitenToSg(string sgId)
		{
			return FindSgSchaltzeitenToSg(sgId);
		}
		
		
		/// <summary>
		/// The first match wins. Returns null when nothing matches, including for an empty list.
		/// </summary>
		private SGSchaltzeiten FindSgSchaltzeitenToSg(string sgId)
		{
			foreach(SGSchaltzeiten sz in SchaltzeitenList)
				if(sz.SgRef != null && sz.SgRef.objID.Equals(sgId))
					return sz;
			return null;
		}


		/// <summary>
		/// Appends without a lookup, a pRef or initialize. Calling this twice for one group leaves
		/// two entries, and FindSgSchaltzeitenToSg returns the first of them.
		/// </summary>
		public SGSchaltzeiten CreateAndAddSgSchaltzeiten(Signalgruppe sg)
		{
			SGSchaltzeiten sz = new SGSchaltzeiten();
			SchaltzeitenList.Add(sz);
			sz.SgRef = sg.CreateGerConfigObjectReference();
			return sz;
		}
	}
}
