/*
 * Represents a segment whose parent element is a Netz. It holds user data, a reference to a
 * NetzVersion, a Streckenplan, and lists of VersatzzeitVorgabe, SchaltzeitVorgabe, ZeitWegDiagramm
 * and simulation parameter entries. Setters and the on-demand list getters report each change,
 * with old and new value, through change(). initialize() gives the user data and the Streckenplan
 * each a freshly created element reference, and FastCopy deep-copies every child. GetRouten
 * resolves the routes referenced by Streckenplan elements through the Workspace, and
 * GetKnotenVersionen builds on it to collect the distinct KnotenVersion objects that those routes'
 * Wegpunkte refer to.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;


namespace com.telririo.datamodel.ger
{

	/// <summary>
	/// ParentTargetType names Netz as the parent element type, matching the cast in getParentNetz.
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	[ParentTargetType(ElementTypeName = "Netz")]
	public class Segment : GerConfigElement
	{
		#region Member-Variablen

		private Anwenderdaten anwenderdatenField;

		private GerConfigElementReference netzVersionRefField;

		private Streckenplan streckenplanField;

		private GerConfigObjectList<VersatzzeitVorgabe> versatzzeitVorgabeListField;

		private GerConfigObjectList<SchaltzeitVorgabe> schaltzeitVorgabeListField;

		private GerConfigObjectList<ZeitWegDiagramm> zwdListField;

		private GerConfigObjectList<SimParameterWelle> simParameterListField;

		private GerBasicList<SimParameterKnotenZuordnung> simParameterKnotenZuordnungListField;


		#endregion

		#region Properties

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public Anwenderdaten Anwenderdaten
		{
			get
			{
				return anwenderdatenField;
			}
			set
			{
				object oldValue = anwenderdatenField;
				anwenderdatenField = value;
				change("Anwenderdaten", oldValue, value);
			}
		}


		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "NetzVersion")]
		public GerConfigElementReference NetzVersionRef
		{
			get
			{
				return netzVersionRefField;
			}
			set
			{
				object oldValue = netzVersionRefField;
				netzVersionRefField = value;
				change("NetzVersionRef", oldValue, value);
			}
		}


		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public Streckenplan Streckenplan
		{
			get
			{
				return streckenplanField;
			}
			set
			{
				object oldValue = streckenplanField;
				streckenplanField = value;
				change("Streckenplan", oldValue, value);
			}
		}


		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<VersatzzeitVorgabe> VersatzzeitVorgabeList
		{
			get
			{
				// As with every list here, the list is created empty on first read and change()
				// gets a null old value, so callers and FastCopy can add items without a null
				// check.
				if (versatzzeitVorgabeListField == null)
				{
					versatzzeitVorgabeListField = new GerConfigObjectList<VersatzzeitVorgabe>();
					change("VersatzzeitVorgabeList", null, versatzzeitVorgabeListField);
				}
				return versatzzeitVorgabeListField;
			}
			set
			{
				object oldValue = versatzzeitVorgabeListField;
				versatzzeitVorgabeListField = value;
				change("VersatzzeitVorgabeList", oldValue, value);
			}
		}


		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<SchaltzeitVorgabe> SchaltzeitVorgabeList
		{
			get
			{
				if (schaltzeitVorgabeListField == null)
				{
					schaltzeitVorgabeListField = new GerConfigObjectList<SchaltzeitVorgabe>();
					change("SchaltzeitVorgabeList", null, schaltzeitVorgabeListField);
				}
				return schaltzeitVorgabeListField;
			}
			set
			{
				object oldValue = schaltzeitVorgabeListField;
				schaltzeitVorgabeListField = value;
				change("SchaltzeitVorgabeList", oldValue, value);
			}
		}


		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<ZeitWegDiagramm> ZwdList
		{
			get
			{
				if (zwdListField == null)
				{
					zwdListField = new GerConfigObjectList<ZeitWegDiagramm>();
					change("ZwdList", null, zwdListField);
				}
				return zwdListField;
			}
			set
			{
				object oldValue = zwdListField;
				zwdListField = value;
				change("ZwdList", oldValue, value);
			}
		}


		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("ParameterWelle", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public GerConfigObjectList<SimParameterWelle> SimParameterList
		{
			get
			{
				if (simParameterListField == null)
				{
					simParameterListField = new GerConfigObjectList<SimParameterWelle>();
					change("SimParameterList", null, simParameterListField);
				}
				return simParameterListField;
			}
			set
			{
				object oldValue = simParameterListField;
				simParameterListField = value;
				change("SimParameterList", oldValue, value);
			}
		}


		/// <summary>
		/// Although marked Obsolete, this list is still created on demand and still copied by
		/// FastCopy; unlike the others, it is a GerBasicList.
		/// </summary>
		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("ParameterKnotenZuordnung", Form = XmlSchemaForm.Unqualified)]
		[Obsolete]
		public GerBasicList<SimParameterKnotenZuordnung> SimParameterKnotenZuordnungList
		{
			get
			{
				if (simParameterKnotenZuordnungListField == null)
				{
					simParameterKnotenZuordnungListField = new GerBasicList<SimParameterKnotenZuordnung>();
					change("SimParameterKnotenZuordnungList", null, simParameterKnotenZuordnungListField);
				}
				return simParameterKnotenZuordnungListField;
			}
			set
			{
				object oldValue = simParameterKnotenZuordnungListField;
				simParameterKnotenZuordnungListField = value;
				change("SimParameterKnotenZuordnungList", oldValue, value);
			}
		}


		#endregion

		#region Funktionen

		public static void FastCopy(Segment source, Segment target, GerConfigElementReference pRef)
		{
			// A non-null pRef argument is replaced by the source's own reference, so every child
			// is copied with that reference. Example: if the source's reference is R, a call with
			// any non-null X copies the children with R. If the source has no reference, pRef
			// becomes null and the last block is skipped.
			if (pRef != null)
				pRef = source.pRef;

			GerConfigElement.FastCopy (source, target, pRef);

			if (source.Anwenderdaten != null) {
				target.Anwenderdaten = (Anwenderdaten)source.Anwenderdaten.FastCopy (pRef);
			}

			if (source.NetzVersionRef != null) {
				// Copied without pRef, using the reference's own parameterless FastCopy.
				target.NetzVersionRef = (GerConfigElementReference)source.NetzVersionRef.FastCopy ();
			}

			if (source.Streckenplan != null) {
				target.Streckenplan = (Streckenplan)source.Streckenplan.FastCopy (pRef);
			}

			// Each source list is created on read when it is missing; the copies are appended to
			// the target's lists in source order.
			if (source.VersatzzeitVorgabeList != null) {
				foreach (VersatzzeitVorgabe li in source.VersatzzeitVorgabeList) {
					target.VersatzzeitVorgabeList.Add ((VersatzzeitVorgabe)li.FastCopy (pRef));
				}
			}

			if (source.SchaltzeitVorgabeList != null) {
				foreach (SchaltzeitVorgabe li in source.SchaltzeitVorgabeList) {
					target.SchaltzeitVorgabeList.Add ((SchaltzeitVorgabe)li.FastCopy (pRef));
				}
			}

			if (source.ZwdList != null) {
				foreach (ZeitWegDiagramm li in source.ZwdList) {
					target.ZwdList.Add ((ZeitWegDiagramm)li.FastCopy (pRef));
				}
			}

			if (source.SimParameterList != null) {
				foreach (SimParameterWelle li in source.SimParameterList) {
					target.SimParameterList.Add ((SimParameterWelle) li.FastCopy (pRef));
				}
			}

			if (source.SimParameterKnotenZuordnungList != null) {
				foreach (SimParameterKnotenZuordnung li in source.SimParameterKnotenZuordnungList) {
					target.SimParameterKnotenZuordnungList.Add ((SimParameterKnotenZuordnung)li.FastCopy (pRef));
				}
			}

			// pRef already equals source.pRef here, so the source's reference is duplicated onto
			// the target only when both were non-null.
			if (pRef != null) {
				if (source.pRef != null) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy ();
				}
			}
		}

		public override object FastCopy()
		{
			Segment ret = new Segment();

			FastCopy(this, ret, pRef);

			return ret;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			Segment ret = new Segment();

			FastCopy(this, ret, pRef);

			return ret;
		}

		public Netz getParentNetz()
		{
			// A hard cast of the object held by this segment's reference; it throws if pRef is
			// null or if the reference holds something other than a Netz.
			return (Netz)pRef.HardReference;
		}

		public void setParentNetz(Netz netz)
		{
			// Writes into the existing reference, so pRef must already be non-null; no reference
			// is created here.
			pRef.HardReference = netz;
		}

		public override string getPrefix()
		{
			// Returns the translation for the key Prefix_Segment.
			return NlsTranslate("Prefix_Segment");
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
		}


		public override void initialize()
		{
			// The base initialization runs first; each child then gets its own new reference from
			// CreateGerConfigElementReference before its initialize() is called.
			base.initialize();

			this.Anwenderdaten = new Anwenderdaten();
			this.Anwenderdaten.pRef = this.CreateGerConfigElementReference();
			this.Anwenderdaten.initialize();

			this.Streckenplan = new Streckenplan();
			this.Streckenplan.pRef = this.CreateGerConfigElementReference();
			this.Streckenplan.initialize();

			// Records the current model version on a newly initialized segment.
			MigrationState = ScalaModelVersion.CurrentVersion.Version;
		}

		/// <summary>
		/// Sucht zu diesem Segment die NetzHaltestellenWartezeit, welche die hstID, diese Linie und die gegebene Aufenthaltszeit hat
		/// </summary>
		public NetzHaltestellenWartezeit findNetzHstWartezeit(string hstID, int linie, Int32? aufenthaltsZeit)
		{
			// A null stay time never matches, so no list is searched.
			if (aufenthaltsZeit == null)
			{
				return null;
			}

			// Walks ZwdList, then each diagram's HaltestellenWartezeitenList, then each
			// OevLinieList, and returns the first entry whose stop ID, Aufenthaltszeit_s and Linie
			// all match; entries with a null HaltestellenRef or OevIdentifier are skipped.
			foreach (ZeitWegDiagramm zwd in this.ZwdList)
			{
				foreach (ZwdHaltestellenWartezeiten hstWz in zwd.HaltestellenWartezeitenList)
				{
					if (hstWz.HaltestellenRef != null && hstWz.HaltestellenRef.objID.Equals(hstID))
					{
						foreach (NetzHaltestellenWartezeit nHstWz in hstWz.OevLinieList)
						{
							if (nHstWz.Aufenthaltszeit_s == aufenthaltsZeit && nHstWz.OevIdentifier != null && nHstWz.OevIdentifier.Linie == linie)
							{
								return nHstWz;
							}
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Sucht zu diesem Segment die Streckenelement, welche die diese Route referenziert
		/// </summary>
		/// <param name="route"></param>
		public Streckenelement findStreckenelementToRoute(Route route)
		{

			// Needs Streckenplan to be set, as initialize() does; returns the first element whose
			// RoutenRef objID equals the route's ConfigID, or null if there is none.
			foreach (Streckenelement line in this.Streckenplan.ElementList)
			{
				if (line.RoutenRef != null && line.RoutenRef.objID.Equals(route.ConfigID))
				{
					return line;
				}
			}

			return null;
		}


		/// <summary>
		/// Sucht zur den Routen, welche vom Streckenplan referenziert sind
		/// </summary>
		public System.Collections.Generic.List<Route> GetRouten()
		{
			System.Collections.Generic.List<Route> RList = new System.Collections.Generic.List<Route>();

			// Without a Streckenplan or a Workspace, the result is an empty list rather than null.
			if(this.Streckenplan != null && this.Workspace != null)
			{
				foreach (Streckenelement line in this.Streckenplan.ElementList)
				{
                    // Only elements with Ebene greater than zero count; others are skipped even
                    // when they reference a route.
                    if (line.Ebene > 0)
                    {
                        // objectExists is checked first, so getObject is only asked for references
                        // the Workspace knows, and a null result is still dropped. There is no
                        // duplicate check, so a route referenced by two elements is added once for
                        // each.
                        if (line.RoutenRef != null && this.Workspace.objectExists(line.RoutenRef.ID, line.RoutenRef.objID))
                        {
                            Route r = (Route)this.Workspace.getObject(line.RoutenRef);

                            if (r != null)
                            {
                                RList.Add(r);
                            }
                        }
                    }
				}
			}

			return RList;
		}

        /// <summary>
        /// Sucht zur den KnotenVersion, welche von den Streckenelementen referenziert sind
        /// </summary>
        public System.Collections.Generic.List<KnotenVersion> GetKnotenVersionen()
        {
            System.Collections.Generic.List<KnotenVersion> knotenVersionenListe = new System.Collections.Generic.List<KnotenVersion>();

            // Built on GetRouten, so only routes from elements with Ebene above zero contribute.
            System.Collections.Generic.List<Route> Routen = GetRouten();

            if (Routen.Count > 0 && this.Workspace != null)
            {
                foreach (Route r in Routen)
                {
                    foreach (Wegpunkt wegpunkt in r.WegpunktList)
                    {
                        KnotenVersion knotenversion = null;

                        // A Wegpunkt whose KnotenVersionRef is null or unknown to the Workspace
                        // adds nothing; the as-cast yields null when the stored element is not a
                        // KnotenVersion.
                        if (wegpunkt.KnotenVersionRef != null && this.Workspace.elementExists(wegpunkt.KnotenVersionRef.ID))
                        {
                            knotenversion = this.Workspace.get(wegpunkt.KnotenVersionRef.ID, typeof(KnotenVersion)) as KnotenVersion;
                        }

                        // The Contains check prevents repeats and keeps the order of first
                        // appearance; for example, if routes A and B both pass version K, K is
                        // listed once.
                        if (knotenversion != null && !knotenVersionenListe.Contains(knotenversion))
                        {
                            knotenVersionenListe.Add(knotenversion);
                        }
                    }
                }
            }

            return knotenVersionenListe;
        }
        #endregion

    }
}
