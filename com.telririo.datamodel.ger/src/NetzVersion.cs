/*
 * Holds one version of a network element as an XML-serializable model object whose properties
 * report each assignment through change(name, old, new). Child collections are created lazily on
 * first read, so callers can append to them without null checks. initialize fills a fresh version
 * with one Bereich, a Nachbarbeziehungen and a Vorbelegungsdaten object, each pointing back to
 * this version via pRef. FastCopy rebuilds the whole tree into a new instance, copying child
 * objects with a parent reference and plain references on their own. The lookups walk the
 * collections linearly: knot versions are reached through the Bereich knot assignments, segments
 * through the parent Netz resolved from pRef and the Workspace.
 */
using com.telririo.configfwk.datamodel;
using Annotations = Telririo.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// Serialized under the ger datamodel XML namespace; ParentTargetType names Netz as the parent
/// element type, which matches getParentNetz casting pRef's target to Netz.
/// </summary>
[SerializableAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
[XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
[ParentTargetType(ElementTypeName = "Netz")]
public class NetzVersion : com.telririo.configfwk.datamodel.GerElementVersion {
    
    private com.telririo.configfwk.datamodel.GerConfigObjectList<Bereich> bereichListField;
    
    private com.telririo.configfwk.datamodel.GerConfigObjectList<NetzHaltestelle> haltestelleListField;
    
    private int laengeZufahrt_mField;
    
    private com.telririo.configfwk.datamodel.GerConfigObjectList<Linie> linieListField;
    
    private Nachbarbeziehungen nachbarbeziehungenField;
    
    private string nameDerVissimDateiField;
    
    private com.telririo.configfwk.datamodel.GerConfigObjectList<NetzDetektor> netzDetektorListField;
    
    /// <summary>
    /// Backing field for NetzplanRef; the XML-ignored Netzplan property below reads and writes the
    /// element through this reference.
    /// </summary>
    private com.telririo.configfwk.datamodel.GerConfigElementReference netzplanRefField;
    
    private com.telririo.configfwk.datamodel.GerConfigObjectList<Route> routeListField;
    
    private long saveCountQleExportField;
    
    private com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerConfigElementReference> subsystemRefListField;
    
    private com.telririo.configfwk.datamodel.GerConfigObjectList<Teilstrecke> teilStreckeListField;
    
    private VorbelegungenNetzVersion vorbelegungsdatenField;
    
    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public com.telririo.configfwk.datamodel.GerConfigObjectList<Bereich> BereichList {
        // On first read an empty list is created and reported as a change from null, so the getter
        // does not return null, and later reads return that same instance until the setter
        // replaces it. Merely reading the property on a fresh object therefore raises a change
        // notification. The other list properties follow the same pattern.
        get {
            if ((this.bereichListField == null)) {
                this.bereichListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Bereich>();
                change("BereichList", null, this.bereichListField);
            }
            return this.bereichListField;
        }
        // Assigning null is allowed; the next read then creates and reports a new empty list.
        set {
            object oldValue = this.bereichListField;
            this.bereichListField = value;
            change("BereichList", oldValue, value);
        }
    }
    
    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public com.telririo.configfwk.datamodel.GerConfigObjectList<NetzHaltestelle> HaltestelleList {
        get {
            if ((this.haltestelleListField == null)) {
                this.haltestelleListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<NetzHaltestelle>();
                change("HaltestelleList", null, this.haltestelleListField);
            }
            return this.haltestelleListField;
        }
        set {
            object oldValue = this.haltestelleListField;
            this.haltestelleListField = value;
            change("HaltestelleList", oldValue, value);
        }
    }
    
    /// <summary>
    /// Still copied by FastCopy, so the value carries over into copies despite the Obsolete mark.
    /// </summary>
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ObsoleteAttribute()]
    public int LaengeZufahrt_m {
        get {
            return this.laengeZufahrt_mField;
        }
        set {
            // The int is boxed into oldValue so change receives both values as objects; the same
            // holds for the other value-type setters.
            object oldValue = this.laengeZufahrt_mField;
            this.laengeZufahrt_mField = value;
            change("LaengeZufahrt_m", oldValue, value);
        }
    }
    
    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public com.telririo.configfwk.datamodel.GerConfigObjectList<Linie> LinieList {
        get {
            if ((this.linieListField == null)) {
                this.linieListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Linie>();
                change("LinieList", null, this.linieListField);
            }
            return this.linieListField;
        }
        set {
            object oldValue = this.linieListField;
            this.linieListField = value;
            change("LinieList", oldValue, value);
        }
    }
    
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Nachbarbeziehungen Nachbarbeziehungen {
        get {
            return this.nachbarbeziehungenField;
        }
        set {
            object oldValue = this.nachbarbeziehungenField;
            this.nachbarbeziehungenField = value;
            change("Nachbarbeziehungen", oldValue, value);
        }
    }
    
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ObsoleteAttribute()]
    public string NameDerVissimDatei {
        get {
            return this.nameDerVissimDateiField;
        }
        set {
            object oldValue = this.nameDerVissimDateiField;
            this.nameDerVissimDateiField = value;
            change("NameDerVissimDatei", oldValue, value);
        }
    }
    
    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public com.telririo.configfwk.datamodel.GerConfigObjectList<NetzDetektor> NetzDetektorList {
        get {
            if ((this.netzDetektorListField == null)) {
                this.netzDetektorListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<NetzDetektor>();
                change("NetzDetektorList", null, this.netzDetektorListField);
            }
            return this.netzDetektorListField;
        }
        set {
            object oldValue = this.netzDetektorListField;
            this.netzDetektorListField = value;
            change("NetzDetektorList", oldValue, value);
        }
    }
    
    /// <summary>
    /// The attribute names Netzplan as the element type this reference points to; the Netzplan
    /// property resolves it.
    /// </summary>
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType(TypeName="Netzplan")]
    public com.telririo.configfwk.datamodel.GerConfigElementReference NetzplanRef {
        get {
            return this.netzplanRefField;
        }
        set {
            object oldValue = this.netzplanRefField;
            this.netzplanRefField = value;
            change("NetzplanRef", oldValue, value);
        }
    }
    
    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public com.telririo.configfwk.datamodel.GerConfigObjectList<Route> RouteList {
        get {
            if ((this.routeListField == null)) {
                this.routeListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Route>();
                change("RouteList", null, this.routeListField);
            }
            return this.routeListField;
        }
        set {
            object oldValue = this.routeListField;
            this.routeListField = value;
            change("RouteList", oldValue, value);
        }
    }
    
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long SaveCountQleExport {
        get {
            return this.saveCountQleExportField;
        }
        set {
            object oldValue = this.saveCountQleExportField;
            this.saveCountQleExportField = value;
            change("SaveCountQleExport", oldValue, value);
        }
    }
    
    /// <summary>
    /// Unlike the object lists, entries here are bare references; FastCopy duplicates each one with
    /// its parameterless FastCopy instead of copying a child object with a parent reference.
    /// </summary>
    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType(TypeName="Subsystem")]
    public com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerConfigElementReference> SubsystemRefList {
        get {
            if ((this.subsystemRefListField == null)) {
                this.subsystemRefListField = new com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerConfigElementReference>();
                change("SubsystemRefList", null, this.subsystemRefListField);
            }
            return this.subsystemRefListField;
        }
        set {
            object oldValue = this.subsystemRefListField;
            this.subsystemRefListField = value;
            change("SubsystemRefList", oldValue, value);
        }
    }
    
    [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public com.telririo.configfwk.datamodel.GerConfigObjectList<Teilstrecke> TeilStreckeList {
        get {
            if ((this.teilStreckeListField == null)) {
                this.teilStreckeListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Teilstrecke>();
                change("TeilStreckeList", null, this.teilStreckeListField);
            }
            return this.teilStreckeListField;
        }
        set {
            object oldValue = this.teilStreckeListField;
            this.teilStreckeListField = value;
            change("TeilStreckeList", oldValue, value);
        }
    }
    
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public VorbelegungenNetzVersion Vorbelegungsdaten {
        get {
            return this.vorbelegungsdatenField;
        }
        set {
            object oldValue = this.vorbelegungsdatenField;
            this.vorbelegungsdatenField = value;
            change("Vorbelegungsdaten", oldValue, value);
        }
    }

    /// <summary>
    /// Copies source into target field by field. A non-null pRef is first replaced by source.pRef,
    /// so the caller's argument only decides whether parent references are carried (non-null) or
    /// dropped (null); if source.pRef is null the copy proceeds as if null had been passed. Child
    /// objects receive that pRef in their own FastCopy, references are copied without one, and
    /// value fields are assigned directly. Items are appended to target's lists, so anything
    /// already there, such as the default Bereich from initialize, stays.
    /// </summary>
    public static void FastCopy(NetzVersion source, NetzVersion target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
    {
        if (pRef != null)
        {
            pRef = source.pRef;
        }
        // The base copy runs first with the already-swapped pRef, before any of this type's fields
        // are touched.
        com.telririo.configfwk.datamodel.GerElementVersion.FastCopy(source, target, pRef);

        // The getter creates an empty list when none exists, so this check can add an empty list
        // to source and raise a change on it; the same holds for each list checked below.
        if (source.BereichList != null)
        {
            foreach (Bereich o in source.BereichList)
            {
                // Reading target.BereichList likewise creates target's list on demand before the
                // first Add.
                target.BereichList.Add((Bereich)o.FastCopy(pRef));
            }
        }
        if (source.HaltestelleList != null)
        {
            foreach (NetzHaltestelle o in source.HaltestelleList)
            {
                target.HaltestelleList.Add((NetzHaltestelle)o.FastCopy(pRef));
            }
        }
        target.LaengeZufahrt_m = source.LaengeZufahrt_m;
        if (source.LinieList != null)
        {
            foreach (Linie o in source.LinieList)
            {
                target.LinieList.Add((Linie)o.FastCopy(pRef));
            }
        }
        if (source.Nachbarbeziehungen != null)
        {
            // Target's Nachbarbeziehungen is replaced only when source has one; a null source
            // value leaves target's value as it was. The same holds for NetzplanRef and
            // Vorbelegungsdaten below.
            target.Nachbarbeziehungen = (Nachbarbeziehungen)source.Nachbarbeziehungen.FastCopy(pRef);
        }
        target.NameDerVissimDatei = source.NameDerVissimDatei;
        if (source.NetzDetektorList != null)
        {
            foreach (NetzDetektor o in source.NetzDetektorList)
            {
                target.NetzDetektorList.Add((NetzDetektor)o.FastCopy(pRef));
            }
        }
        if (source.NetzplanRef != null)
        {
            // NetzplanRef is copied without pRef because it is a plain reference, not a child
            // object.
            target.NetzplanRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.NetzplanRef.FastCopy();
        }
        if (source.RouteList != null)
        {
            foreach (Route o in source.RouteList)
            {
                target.RouteList.Add((Route)o.FastCopy(pRef));
            }
        }
        target.SaveCountQleExport = source.SaveCountQleExport;
        if (source.SubsystemRefList != null)
        {
            foreach (com.telririo.configfwk.datamodel.GerConfigElementReference o in source.SubsystemRefList)
            {
                target.SubsystemRefList.Add((com.telririo.configfwk.datamodel.GerConfigElementReference)o.FastCopy());
            }
        }
        if (source.TeilStreckeList != null)
        {
            foreach (Teilstrecke o in source.TeilStreckeList)
            {
                target.TeilStreckeList.Add((Teilstrecke)o.FastCopy(pRef));
            }
        }
        if (source.Vorbelegungsdaten != null)
        {
            target.Vorbelegungsdaten = (VorbelegungenNetzVersion)source.Vorbelegungsdaten.FastCopy(pRef);
        }
        // After the swap at the top, this holds when the caller passed a non-null pRef and source
        // has one; otherwise target.pRef is not touched here.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
    }

    /// <summary>
    /// Passes this.pRef, so when this version has a parent reference the copy keeps it.
    /// </summary>
    public override object FastCopy()
    {
        NetzVersion result = new NetzVersion();
        FastCopy(this, result, this.pRef);
        return result;
    }

    /// <summary>
    /// Because the static copy swaps any non-null argument for this.pRef, only null versus non-null
    /// matters: null passes null to every child copy and leaves target.pRef unset by the static
    /// copy.
    /// </summary>
    public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
    {
        NetzVersion result = new NetzVersion();
        FastCopy(this, result, pRef);
        return result;
    }

    /// <summary>
    /// Resolves pRef to the owning Netz; returns null when pRef is null, and also when resolving
    /// throws or the target is not a Netz, since the cast's InvalidCastException is caught along
    /// with every other exception.
    /// </summary>
    public Netz getParentNetz()
    {
        if(pRef == null)
        {
            return null;
        }
        Netz res = null;
        try
        {
            res = (Netz)pRef.HardReference;
        }
        catch (Exception) { }
        return res;
    }

    /// <summary>
    /// pRef must already be set; with a null pRef this throws NullReferenceException. Only the
    /// reference's target changes, pRef stays the same object.
    /// </summary>
    public void setParentNetz(Netz netz)
    {
        pRef.HardReference = netz;
    }

    /// <summary>
    /// Not serialized; only NetzplanRef is written to XML. The getter resolves the reference on
    /// each read.
    /// </summary>
    [XmlIgnoreAttribute()]
    public Netzplan Netzplan
    {
        get
        {
            if (this.NetzplanRef != null)
            {
                return (Netzplan)this.NetzplanRef.HardReference;
            }
            return null;
        }
        set
        {
            // Assigning null is ignored and leaves NetzplanRef unchanged, so clearing the link has
            // to go through NetzplanRef itself.
            if (value != null)
            {
                this.NetzplanRef = value.CreateGerConfigElementReference();
            }
        }
    }

    /// <summary>
    /// find all segments that are children of this NetzVersion
    /// </summary>
    [XmlIgnoreAttribute()]
    public List<Segment> SegmentList {
        // Builds a new list on every read, so adding to or removing from the result changes
        // nothing in the model. Without a resolvable parent Netz the result is empty.
        get
        {
            List<Segment> cV = new List<Segment>();
            Netz parentNetz = this.getParentNetz();
            if(parentNetz != null)
            {
                // The references are collected into a List<GerBasicReference>, the type passed to
                // Workspace.get, which returns the elements keyed by reference in one lookup
                // instead of resolving each reference separately.
                List<GerBasicReference> segmentRefs = new List<GerBasicReference>();
                foreach(GerConfigElementReference elemRef in parentNetz.SegmentRefList)
                {
                    segmentRefs.Add(elemRef);
                }
                Dictionary<GerBasicReference, GerConfigElement> list = Workspace.get(segmentRefs);
                foreach(GerBasicReference r in list.Keys)
                {
                    Segment casted = list[r] as Segment;
                    // Keeps only elements that are Segments and whose NetzVersionRef ID equals
                    // this version's ConfigID; segments of the Netz that point to another version
                    // are dropped. The result order follows the dictionary's enumeration, not
                    // SegmentRefList.
                    if(casted != null && casted.NetzVersionRef.ID.Equals(this.ConfigID)) {
                        cV.Add(casted);
                    }
                }
            }
            return cV;
        }
    }

    /// <summary>
    /// Adds nothing to the base defaults.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
    }

    public override void initialize()
    {
        // The base initialization runs first, before the children are created.
        base.initialize();

        // Bereich mit DefaultId initialisieren
        Bereich bereich = new Bereich();
        // pRef is set before each child's initialize call, so the child already points to this
        // version while it initializes; each child gets the result of its own
        // CreateGerConfigElementReference call.
        bereich.pRef = this.CreateGerConfigElementReference();
        bereich.initialize();
        // Clear makes initialize leave exactly one Bereich even on a version that already had
        // some.
        BereichList.Clear();
        BereichList.Add(bereich);

        // Nachbarbeziehungen and Vorbelegungsdaten are replaced, not merged, so earlier values are
        // discarded and a change is reported for each.
        Nachbarbeziehungen = new Nachbarbeziehungen();
        Nachbarbeziehungen.pRef = this.CreateGerConfigElementReference();
        Nachbarbeziehungen.initialize();

        Vorbelegungsdaten = new VorbelegungenNetzVersion();
        Vorbelegungsdaten.pRef = this.CreateGerConfigElementReference();
        Vorbelegungsdaten.initialize();

        // Records the current model version as this version's MigrationState.
        MigrationState = ScalaModelVersion.CurrentVersion.Version;
    }

    /// <summary>
    /// Returns the first Teilstrecke whose start and target knot-version reference IDs equal the
    /// arguments; string == compares by value. A missing reference counts as ID null, so passing
    /// null for startConfigId matches Teilstrecken without a start reference. Returns null when
    /// nothing matches.
    /// </summary>
    public Teilstrecke findTeilstrecke(string startConfigId, string targetConfigId)
    {
        if(this.TeilStreckeList != null)
        {
            string startKId = null;
            string targetKId = null;
            foreach(Teilstrecke teilstrecke in this.TeilStreckeList)
            {
                // The else branches reset the ID on each pass; without them a Teilstrecke lacking
                // a reference would be compared using the previous Teilstrecke's ID.
                if (teilstrecke.StartKnotenVersionRef != null)
                {
                    startKId = teilstrecke.StartKnotenVersionRef.ID;
                }
                else
                {
                    startKId = null;
                }
                if (teilstrecke.ZielKnotenVersionRef != null)
                {
                    targetKId = teilstrecke.ZielKnotenVersionRef.ID;
                }
                else
                {
                    targetKId = null;
                }
                if (startConfigId == startKId && targetConfigId == targetKId)
                {
                    return teilstrecke;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Resolves the HardReference of each deduplicated knot-version reference in turn and returns
    /// the first KnotenVersion whose Nr equals nr, or null. Targets that are not a KnotenVersion
    /// are skipped.
    /// </summary>
    public KnotenVersion findKnotenVersionByNr(int nr)
    {
        List<GerConfigElementReference> refs = this.FindKnotenVersionReferences();
        foreach(GerConfigElementReference elemRef in refs)
        {
            KnotenVersion currentKnotenV = elemRef.HardReference as KnotenVersion;
            if(currentKnotenV != null && currentKnotenV.Nr == nr)
            {
                return currentKnotenV;
            }
        }
        return null;
    }

    /// <summary>
    /// The ID is compared before the Workspace is asked, so only matching references reach
    /// elementExists. If the ID matches but the element does not exist, scanning continues; the
    /// result can still be null when the resolved element is not a KnotenVersion.
    /// </summary>
    public KnotenVersion findKnotenVersionByID(string configId)
    {
        List<GerConfigElementReference> refs = this.FindKnotenVersionReferences();
        foreach(GerConfigElementReference elemRef in refs)
        {
            if(elemRef.ID.Equals(configId) && this.Workspace.elementExists(elemRef.ID))
            {
                return elemRef.HardReference as KnotenVersion;
            }
        }
        return null;
    }

    /// <summary>
    /// Finds all <see cref="KnotenVersion"/>-<see cref="GerConfigElementReference">References</see> linked in this <see cref="NetzVersion"/>
    /// </summary>
    /// <returns>A <see cref="List{GerConfigElementReference}">List</see> containing all <see cref="GerConfigElementReference">GerConfigElementReferences</see></returns>
    public List<GerConfigElementReference> FindKnotenVersionReferences()
    {
        List<GerConfigElementReference> refs = new List<GerConfigElementReference>();
        if(this.BereichList != null)
        {
            int duplicatePosition;
            foreach(Bereich bereich in this.BereichList)
            {
                // Null Bereiche and Bereiche without KnotenZuordnung contribute nothing;
                // references are gathered in BereichList order.
                if (bereich != null && bereich.KnotenZuordnung != null) { 
                    refs.AddRange(bereich.KnotenZuordnung.KnotenVersionRefList);
                }
            }
            //remove duplicates
            duplicatePosition = -1;
            // Walks backwards and drops entry i when an equal entry (by Equals) sits later in the
            // list, so the last occurrence survives; removing at i only shifts entries already
            // checked. Example: [A, B, A] gives i=2 keeps A, i=1 keeps B, i=0 finds A at 2 and
            // removes it, leaving [B, A]. Each step scans the list, so cost grows with the square
            // of the count.
            for(int i = refs.Count-1; i >= 0; i--)
            {
                duplicatePosition = refs.LastIndexOf(refs[i]);
                if(duplicatePosition >= 0 && duplicatePosition != i) // entry at position i is duplicate
                {
                    refs.RemoveAt(i);
                }
            }
        }
        return refs;
    }

    /// <summary>
    /// Finds all <see cref="KnotenVersion"/>-<see cref="GerConfigElementReference">References</see> linked in specific <see cref="Bereich"/>s of this <see cref="NetzVersion"/>
    /// </summary>
    /// <returns>A <see cref="List{GerConfigElementReference}">List</see> containing all <see cref="KnotenVersion"/> <see cref="GerConfigElementReference">GerConfigElementReferences</see></returns>
    public List<GerConfigElementReference> FindKnotenVersionReferences(List<string> relevanteBereicheIds)
    {
        List<GerConfigElementReference> refs = new List<GerConfigElementReference>();
        if (this.BereichList != null)
        {
            int duplicatePosition;
            foreach (Bereich bereich in this.BereichList)
            {
                // Only Bereiche whose ConfigID appears in relevanteBereicheIds contribute. The
                // list is consulted only after the null checks, so it must be non-null once any
                // Bereich with a KnotenZuordnung is reached; an empty list yields no references.
                if (bereich != null && bereich.KnotenZuordnung != null && relevanteBereicheIds.Contains(bereich.ConfigID))
                {
                    refs.AddRange(bereich.KnotenZuordnung.KnotenVersionRefList);
                }
            }
            //remove duplicates
            duplicatePosition = -1;
            // Same backward duplicate removal as in the overload above, keeping the last
            // occurrence of each reference.
            for (int i = refs.Count - 1; i >= 0; i--)
            {
                duplicatePosition = refs.LastIndexOf(refs[i]);
                if (duplicatePosition >= 0 && duplicatePosition != i) // entry at position i is duplicate
                {
                    refs.RemoveAt(i);
                }
            }
        }
        return refs;
    }

    /// <summary>
    /// Searches every Abschnitt of every Teilstrecke in order and returns the first Fahrstreifen
    /// that FahrstreifenList.find yields for fsId; null when none does or when there are no
    /// Teilstrecken.
    /// </summary>
    public Fahrstreifen findFahrstreifen(String fsId)
    {
        Fahrstreifen fs = null;
        foreach(Teilstrecke teilstrecke in this.TeilStreckeList)
        {
            foreach (AbschnittTs abschnitt in teilstrecke.AbschnittList)
            {
                fs = abschnitt.FahrstreifenList.find(fsId);
                if (fs != null)
                {
                    return fs;
                }
            }
        }
        return fs;
    }

    /// <summary>
    /// Finds the route by number with RouteList.findByNr, then returns the first Wegpunkt in it
    /// with the given WegpunktNr; null when either lookup finds nothing.
    /// </summary>
    public Wegpunkt findWegpunkt(int routeNr, int wegpunktNr)
    {
        Route route = this.RouteList.findByNr(routeNr);
        if (route != null)
        {
            foreach (Wegpunkt wegpunkt in route.WegpunktList)
            {
                if (wegpunkt.WegpunktNr == wegpunktNr)
                {
                    return wegpunkt;
                }
            }
        }
        return null;
    }

    [XmlIgnoreAttribute()]
    public override string VersionName
    {
        get
        {
            // Prefixes the base name with "N"; a base name of "5" becomes "N5".
            return "N" + base.VersionName;
        }
    }

    [XmlIgnoreAttribute()]
    public override string VersionShortName
    {
        get
        {
            // Same "N" prefix, applied to the short name.
            return "N" + base.VersionShortName;
        }
    }
}
}
