/*
 * Defines the XML-serializable element Knoten, its connection element KnotenAnschluss and the
 * connection variant KnotenAnschlussBefa, which link to their parents through pRef references.
 * Every property setter stores the new value first and then passes the property name, old value
 * and new value to change. The list getters create their list on first read and report that as a
 * change from null. Copying runs through static FastCopy methods that first call the base class's
 * FastCopy and then copy their own fields: owned children receive the parent reference, while
 * cross references use the parameterless FastCopy. Knoten also keeps its version list and resolves
 * its references to Kalender, Schaltuhr, ZentralenKnoten, Projekt and SubsystemVersion through the
 * workspace.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using System.Xml.Schema;
using System.Collections.Generic;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// The ParentTargetType attribute names Projekt as the parent type, which matches the cast in
/// getParentProjekt; the XML attributes put the type in the ger namespace and allow a nil root
/// element.
/// </summary>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute("Knoten", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
[com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="Projekt")]
public class Knoten : com.telririo.configfwk.datamodel.GerVersionedElement {
    
    private string bezirkField;

    /// <summary>
    /// Holds only a reference object; the typed Kalenderdaten property resolves it to the element
    /// itself.
    /// </summary>
    private GerConfigElementReference kalenderRefField;

    private KnotenAnschluss_V2 knotenAnschlussField;

    private GerConfigElementReference schaltuhrRefField;

    /// <summary>
    /// Stays null until SimParameterList is first read or set, so a fresh Knoten carries no list
    /// object.
    /// </summary>
    private GerConfigObjectList<SimParameterKnoten> simParameterListField;

    private string stadtField;

    private GerConfigObjectList<com.telririo.datamodel.ger.Strombelastung> strombelastungListField;

    private string technicalIdentifierField;

    private VorbelegungenKnoten vorbelegungsdatenField;

    /// <summary>
    /// Value field that defaults to 0 and is never null, so FastCopy copies it without a null
    /// check.
    /// </summary>
    private int vsrNrField;

    private GerConfigElementReference zentralenKnotenRefField;

    private int zNrField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Bezirk {
        get {
            return this.bezirkField;
        }
        set {
            // The old value is captured before the assignment so change receives both values;
            // change is called even when the new value equals the old one, so any filtering is
            // left to change.
            var oldValue = this.bezirkField;
            this.bezirkField = value;
            change("Bezirk", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Kalender")]
    public GerConfigElementReference KalenderRef {
        get {
            return this.kalenderRefField;
        }
        set {
            var oldValue = this.kalenderRefField;
            this.kalenderRefField = value;
            change("KalenderRef", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public KnotenAnschluss_V2 KnotenAnschluss {
        get {
            return this.knotenAnschlussField;
        }
        set {
            var oldValue = this.knotenAnschlussField;
            this.knotenAnschlussField = value;
            change("KnotenAnschluss", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Schaltuhr")]
    public GerConfigElementReference SchaltuhrRef {
        get {
            return this.schaltuhrRefField;
        }
        set {
            var oldValue = this.schaltuhrRefField;
            this.schaltuhrRefField = value;
            change("SchaltuhrRef", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public GerConfigObjectList<SimParameterKnoten> SimParameterList {
        get {
            // A null field is replaced by an empty list on the first read, so callers can Add
            // without a null check; this first read itself raises a change from null to the new
            // list.
            if (simParameterListField == null) {
                simParameterListField = new GerConfigObjectList<SimParameterKnoten>();
                change("SimParameterList", null, simParameterListField);
            }
            return this.simParameterListField;
        }
        // A null assignment is accepted, but the next read replaces it with a new empty list.
        set {
            var oldValue = this.simParameterListField;
            this.simParameterListField = value;
            change("SimParameterList", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Stadt {
        get {
            return this.stadtField;
        }
        set {
            var oldValue = this.stadtField;
            this.stadtField = value;
            change("Stadt", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerConfigObjectList<com.telririo.datamodel.ger.Strombelastung> StrombelastungList {
        get {
            // Same lazy creation as SimParameterList: the first read creates an empty list and
            // reports it through change.
            if (strombelastungListField == null) {
                strombelastungListField = new GerConfigObjectList<com.telririo.datamodel.ger.Strombelastung>();
                change("StrombelastungList", null, strombelastungListField);
            }
            return this.strombelastungListField;
        }
        set {
            var oldValue = this.strombelastungListField;
            this.strombelastungListField = value;
            change("StrombelastungList", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TechnicalIdentifier {
        get {
            return this.technicalIdentifierField;
        }
        set {
            var oldValue = this.technicalIdentifierField;
            this.technicalIdentifierField = value;
            change("TechnicalIdentifier", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public VorbelegungenKnoten Vorbelegungsdaten {
        get {
            return this.vorbelegungsdatenField;
        }
        set {
            var oldValue = this.vorbelegungsdatenField;
            this.vorbelegungsdatenField = value;
            change("Vorbelegungsdaten", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int VsrNr {
        get {
            return this.vsrNrField;
        }
        set {
            var oldValue = this.vsrNrField;
            this.vsrNrField = value;
            change("VsrNr", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="ZentralenKnoten")]
    public GerConfigElementReference ZentralenKnotenRef {
        get {
            return this.zentralenKnotenRefField;
        }
        set {
            var oldValue = this.zentralenKnotenRefField;
            this.zentralenKnotenRefField = value;
            change("ZentralenKnotenRef", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ZNr {
        get {
            return this.zNrField;
        }
        set {
            var oldValue = this.zNrField;
            this.zNrField = value;
            change("ZNr", oldValue, value);
        }
    }

    /// <summary>
    /// Copies every field of source into target; target is filled in place and is not replaced.
    /// </summary>
    public new static void FastCopy(Knoten source, Knoten target, GerConfigElementReference pRef) {
            if (pRef != null) //File is being copied - retain the parent reference by default
                pRef = source.pRef;
        // The base class fields are copied first, with the pRef already adjusted, before the
        // Knoten fields are written.
        GerVersionedElement.FastCopy(source, target, pRef);
            target.Bezirk = source.Bezirk;
            if (source.KalenderRef  != null) {		
                // Cross references are copied with the parameterless FastCopy and get no parent
                // reference, unlike the owned children below.
                target.KalenderRef = (GerConfigElementReference)source.KalenderRef.FastCopy();
            }
            if (source.KnotenAnschluss  != null) {		
                // Owned child elements get the adjusted pRef, so they copy in the same mode as
                // this node.
                target.KnotenAnschluss = (KnotenAnschluss_V2)source.KnotenAnschluss.FastCopy(pRef);
            }
            if (source.SchaltuhrRef  != null) {		
                target.SchaltuhrRef = (GerConfigElementReference)source.SchaltuhrRef.FastCopy();
            }
            // The getter never returns null, so this test always passes; reading it on a source
            // that had no list gives that source an empty list and reports a change.
            if (source.SimParameterList != null) {
                foreach (var iter in source.SimParameterList) {
                // Items are appended through the target's getter, which creates the target list if
                // it is missing; any items the target already held stay in front of the copies.
                target.SimParameterList.Add((SimParameterKnoten)iter.FastCopy(pRef));
              }
            }
            target.Stadt = source.Stadt;
            if (source.StrombelastungList != null) {
                foreach (var iter in source.StrombelastungList) {
                target.StrombelastungList.Add((com.telririo.datamodel.ger.Strombelastung)iter.FastCopy(pRef));
              }
            }
            target.TechnicalIdentifier = source.TechnicalIdentifier;
            if (source.Vorbelegungsdaten  != null) {		
                target.Vorbelegungsdaten = (VorbelegungenKnoten)source.Vorbelegungsdaten.FastCopy(pRef);
            }
            target.VsrNr = source.VsrNr;
            if (source.ZentralenKnotenRef  != null) {		
                target.ZentralenKnotenRef = (GerConfigElementReference)source.ZentralenKnotenRef.FastCopy();
            }
            target.ZNr = source.ZNr;
            
            // pRef here already holds the source's reference from the start of the method, so the
            // target receives its own copy of the source's parent reference only when a parent
            // reference was requested and the source has one.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

    public override System.Object FastCopy() {
            // The new instance is filled by the static copy without calling initialize, so its
            // owned children come only from the source.
            Knoten target = new Knoten();
            // Passes this node's own pRef, so an element with a parent copies in the mode that
            // keeps the parent reference.
            Knoten.FastCopy(this, target, pRef);
            return target;
        }

    /// <summary>
    /// When pRef is null, the target gets no parent reference from this method; when it is
    /// non-null, only whether it is null matters, as the static copy shows.
    /// </summary>
    public override System.Object FastCopy(GerConfigElementReference pRef) {
            Knoten target = new Knoten();
            Knoten.FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>Liefert die Knotenversion mit einer bestimmten Versionsnummer.</summary>
        /// <param name="versionNr">Versionsnummer der gewünschten Knotenversion.</param>
        /// <returns>Knotenversion mit einer bestimmten Versionsnummer</returns>
        public KnotenVersion getVersion(int versionNr)
        {
            // An explicit cast, so a version that is not a KnotenVersion raises
            // InvalidCastException, while a null result passes through as null.
            return (KnotenVersion) base.GetVersion(versionNr);
        }

        /// <summary>Liefert die Knotenversion mit einem beliebigen Bearbeitungsstatus.</summary>
        /// <param name="versionStatus">Bearbeitungsstatus der gewünschten Knotenversion.</param>
        /// <returns>Knotenversion mit dem gewünschten Bearbeitungsstatus. 
        /// Wird nichts gefunden, dann wird null returniert.</returns>
        public KnotenVersion getVersion(ItsWorkflowState versionStatus)
        {
            // Each entry is resolved in list order, and the first version whose index entry has
            // the requested state is returned, even if later entries also match.
            foreach (GerConfigElementReference knotenVersionRef in this.Versions)
            {
                // The as cast skips references that resolve to null or to another type instead of
                // throwing.
                KnotenVersion knotenVersion = knotenVersionRef.resolveConfigElement() as KnotenVersion;
                if (knotenVersion != null)
                {
                    if (knotenVersion.CreateGerIndexEntry().WorkflowState == versionStatus)
                        return knotenVersion;
                }
            }
            return null;
        }

        /// <summary>Fügt eine Knotenversion an die Liste der Versionen des aktuellen Knoten hinzu.</summary>
        /// <param name="knotenVersion">Die Version die hinzugef&uuml;gt werden soll.</param>
        public void addVersion(KnotenVersion knotenVersion)
        {
            // The version list stores a reference to the version, not the version itself.
            var knotenVersionRef = knotenVersion.CreateGerConfigElementReference();
            this.AddVersion(knotenVersionRef);
            // Sets the back link after the reference is added, so the version and the node point
            // at each other.
            knotenVersion.setParentKnoten(this);
        }

        /// <summary>Entfernt eine Knotenversion aus der Liste der KnotenVersionen des Knoten.</summary>
        /// <param name="kv">Die Version, die entfernt werden soll.</param>
        public void removeVersion(KnotenVersion kv)
        {
            // Removes a newly created reference, so a match depends on how
            // GerConfigElementReference defines equality; the back link set by addVersion is left
            // as it is on kv.
            this.Versions.Remove(kv.CreateGerConfigElementReference());
        }

        /// <summary> Liefert den ParentProjekt zu diesem Knoten.</summary>
        /// <returns>ParentProjekt.</returns>
        public Projekt getParentProjekt() {
            // Requires pRef to be set, for example through setParentProjekt; a null pRef throws
            // NullReferenceException, and a parent of another type fails the cast.
            return (Projekt)this.pRef.HardReference;
        }
        
        /// <summary> Setzt die Referenz zum Parent-Projekt.</summary>
        /// <param name="projekt">ParentProjekt.</param>
        public void setParentProjekt(Projekt projekt) {
            // Replaces the parent reference with a new reference object created from the given
            // project.
            this.pRef = projekt.CreateGerConfigElementReference();
        }
    
        /// <summary>
        /// XmlIgnore keeps this convenience view out of the XML; only KalenderRef is written.
        /// </summary>
        [XmlIgnore]
        public Kalender Kalenderdaten
        {
            get { return KalenderRef == null ? null : (Kalender) KalenderRef.HardReference; }
            // Assigning null is ignored and leaves the current reference in place; to clear the
            // link, set KalenderRef to null instead.
            set { if (value != null) KalenderRef = value.CreateGerConfigElementReference(); }
        }

        [XmlIgnore]
        public ZentralenKnoten ZentralenKnoten
        {
            get
            {
                return ZentralenKnotenRef == null ? null : (ZentralenKnoten) ZentralenKnotenRef.HardReference;
            }
            set
            {
                // As with Kalenderdaten, null does not clear the link, so ZentralenKnotenRef must
                // be set to null directly.
                if (value != null)
                    ZentralenKnotenRef = value.CreateGerConfigElementReference();
            }
        }

        [XmlIgnore]
        public Schaltuhr Schaltuhr
        {
            get { return SchaltuhrRef == null ? null : (Schaltuhr) SchaltuhrRef.HardReference; }
            // The getter resolves the reference through HardReference on each read; a null value
            // in the setter is ignored.
            set { if (value != null) SchaltuhrRef = value.CreateGerConfigElementReference(); }
        }

        public override string getPrefix() {
            // The prefix is looked up by the key Prefix_Knoten through NlsTranslate, so its text
            // depends on the active translation.
            return GerCoreObject.NlsTranslate("Prefix_Knoten");
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Sets up a new node: base initialization first, then the two owned child elements;
        /// KalenderRef, SchaltuhrRef, ZentralenKnotenRef and both lists are left untouched.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
            KnotenAnschluss = new KnotenAnschluss_V2();
            // The child gets its parent reference before its own initialize runs, so it is already
            // linked to this node while initializing; each child receives a separate reference
            // object.
            KnotenAnschluss.pRef = this.CreateGerConfigElementReference();
            KnotenAnschluss.initialize();
            Vorbelegungsdaten = new VorbelegungenKnoten();
            Vorbelegungsdaten.pRef = this.CreateGerConfigElementReference();
            Vorbelegungsdaten.initialize();
        }

        /// <summary>
        /// Findet alle Strombelastungen eines KnotenVersion anhand dessen Id
        /// </summary>
        /// <param name="versionId"> Id der Knotenversion bzw. versionRef/HardRef auf Versionen</param>
        /// <returns> eine Liste von Strombelastungen zur angeforderten Knotenversion</returns>
        public List<Strombelastung> FindStrombelastungenOfKnotenVersion(string versionId)
        {
            // Returns a new list each time; changing it does not change StrombelastungList.
            var strombelastungListOfKV = new List<Strombelastung>();

            // Reading StrombelastungList creates an empty list on a node that has none, in which
            // case the result is empty.
            foreach (Strombelastung strombelastung in StrombelastungList)
            {
                // Entries without a KnotenVersionRef are skipped; the match is exact string
                // equality on ID, so an ID that differs only in case does not match.
                if (strombelastung.KnotenVersionRef != null && strombelastung.KnotenVersionRef.ID == versionId)
                {
                    strombelastungListOfKV.Add(strombelastung);
                }
            }
            return strombelastungListOfKV;
        }

        /// <summary>
        /// Liefert die entsprechende SubsystemVersion (die gleiche ZNr)
        /// </summary>
        /// <returns> entsprechende SubsystemVersion</returns>
        public SubsystemVersion findSubsystem()
        {
            // Depends on getParentProjekt, so a node without a parent reference throws here before
            // any search.
            Projekt parentProjekt = getParentProjekt();
            // The index is filtered by the project's ConfigID and the type SubsystemVersion, so
            // only subsystem versions of this project are candidates.
            foreach (var index in parentProjekt.Workspace.getFilteredIndex(parentProjekt.ConfigID, typeof (SubsystemVersion)))
            {
                // The first index entry whose Znr equals this node's ZNr wins; for example, with
                // ZNr 12 and two entries having Znr 12, the one that comes first in the index is
                // loaded.
                if (index.Znr == this.ZNr)
                    return
                       (SubsystemVersion)
                       parentProjekt.Workspace.get(index.ID, typeof (SubsystemVersion));
            }

            // Returns null when no subsystem version of the project has this ZNr.
            return null;
        }

        /// <summary>
        /// Liefert die erste KnotenVersion, die sich im zulässigen Bestand befindet.
        /// </summary>
        /// <returns>KnotenVersion</returns>
        public KnotenVersion FindFirstKnotenVersionInBestand()
        {
            // The scan only looks at versions whose ID still exists in the workspace. It returns
            // the first one in list order that is in the state BESTAND_4 (deployable), or null when
            // there is none.
            foreach (var knotenVersionRef in this.Versions)
            {
                
                // References whose element no longer exists are skipped before get is called on
                // the workspace.
                if(knotenVersionRef.Workspace.elementExists(knotenVersionRef.ID))
                {
                  // The type stored in the reference is passed to get, and the as cast turns any
                  // other type into null so the entry is skipped.
                  var knotenVersion = knotenVersionRef.Workspace.get(knotenVersionRef.ID, knotenVersionRef.Type) as KnotenVersion;
                  if (knotenVersion != null && knotenVersion.WorkflowState == ItsWorkflowState.BESTAND_4 )
                    return knotenVersion;
                }
            }
            return null;
        }
    
 }

/// <summary>
/// Holds the connection type and one optional object for each connection kind; FastCopy copies only
/// the objects that are set.
/// </summary>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute("KnotenAnschluss", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class KnotenAnschluss : GerCoreObject {
    
    /// <summary>
    /// Copied in FastCopy by plain assignment, without a null check.
    /// </summary>
    private KnotenAnschlusstyp anschlussTypField;

    private KnotenAnschlussBefa anschlussBefaField;

    private KnotenAnschlussModem anschlussModemField;

    private KnotenAnschlussOcit anschlussOcitField;

    private KnotenAnschlussEthernet anschlussEthernetField;

    private KnotenAnschlussSeriell anschlussSeriellField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public KnotenAnschlusstyp AnschlussTyp {
        get {
            return this.anschlussTypField;
        }
        set {
            var oldValue = this.anschlussTypField;
            this.anschlussTypField = value;
            change("AnschlussTyp", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public KnotenAnschlussBefa AnschlussBefa {
        get {
            return this.anschlussBefaField;
        }
        set {
            var oldValue = this.anschlussBefaField;
            this.anschlussBefaField = value;
            change("AnschlussBefa", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public KnotenAnschlussModem AnschlussModem {
        get {
            return this.anschlussModemField;
        }
        set {
            var oldValue = this.anschlussModemField;
            this.anschlussModemField = value;
            change("AnschlussModem", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public KnotenAnschlussOcit AnschlussOcit {
        get {
            return this.anschlussOcitField;
        }
        set {
            var oldValue = this.anschlussOcitField;
            this.anschlussOcitField = value;
            change("AnschlussOcit", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public KnotenAnschlussEthernet AnschlussEthernet {
        get {
            return this.anschlussEthernetField;
        }
        set {
            var oldValue = this.anschlussEthernetField;
            this.anschlussEthernetField = value;
            change("AnschlussEthernet", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public KnotenAnschlussSeriell AnschlussSeriell {
        get {
            return this.anschlussSeriellField;
        }
        set {
            var oldValue = this.anschlussSeriellField;
            this.anschlussSeriellField = value;
            change("AnschlussSeriell", oldValue, value);
        }
    }

    /// <summary>
    /// Unlike Knoten.FastCopy, pRef is passed on unchanged, so a caller's non-null reference acts
    /// only as the switch for copying the source's parent reference at the end.
    /// </summary>
    public new static void FastCopy(KnotenAnschluss source, KnotenAnschluss target, GerConfigElementReference pRef) {
      GerCoreObject.FastCopy(source, target, pRef);
            target.AnschlussTyp = source.AnschlussTyp;
            if (source.AnschlussBefa  != null) {		
                // Each connection object present in the source is copied with pRef; missing ones
                // leave the target's current value untouched.
                target.AnschlussBefa = (KnotenAnschlussBefa)source.AnschlussBefa.FastCopy(pRef);
            }
            if (source.AnschlussModem  != null) {		
                target.AnschlussModem = (KnotenAnschlussModem)source.AnschlussModem.FastCopy(pRef);
            }
            if (source.AnschlussOcit  != null) {		
                target.AnschlussOcit = (KnotenAnschlussOcit)source.AnschlussOcit.FastCopy(pRef);
            }
            if (source.AnschlussEthernet  != null) {		
                target.AnschlussEthernet = (KnotenAnschlussEthernet)source.AnschlussEthernet.FastCopy(pRef);
            }
            if (source.AnschlussSeriell  != null) {		
                target.AnschlussSeriell = (KnotenAnschlussSeriell)source.AnschlussSeriell.FastCopy(pRef);
            }
            // The target gets a copy of the source's parent reference only when a parent reference
            // was requested and the source has one.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

    public override System.Object FastCopy() {
            // Creates a new instance and copies into it with this object's own pRef, so a
            // connection that has a parent keeps a copy of it.
            KnotenAnschluss target = new KnotenAnschluss();
            KnotenAnschluss.FastCopy(this, target, pRef);
            return target;
        }

    public override System.Object FastCopy(GerConfigElementReference pRef) {
            KnotenAnschluss target = new KnotenAnschluss();
            KnotenAnschluss.FastCopy(this, target, pRef);
            return target;
        }
}

/// <summary>
/// Adds three values, RechnerType, BatchName and HostRechnerName, on top of the fields of
/// AbstractAnschluss.
/// </summary>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute("KnotenAnschlussBefa", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class KnotenAnschlussBefa : AbstractAnschluss {
    
    private BefaRechnerType rechnerTypeField;

    private string batchNameField;

    private string hostRechnerNameField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BefaRechnerType RechnerType {
        get {
            return this.rechnerTypeField;
        }
        set {
            var oldValue = this.rechnerTypeField;
            this.rechnerTypeField = value;
            change("RechnerType", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BatchName {
        get {
            return this.batchNameField;
        }
        set {
            var oldValue = this.batchNameField;
            this.batchNameField = value;
            change("BatchName", oldValue, value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HostRechnerName {
        get {
            return this.hostRechnerNameField;
        }
        set {
            var oldValue = this.hostRechnerNameField;
            this.hostRechnerNameField = value;
            change("HostRechnerName", oldValue, value);
        }
    }

    /// <summary>
    /// The base class fields are copied first, then the three values of this class by plain
    /// assignment, so strings are shared between source and target.
    /// </summary>
    public new static void FastCopy(KnotenAnschlussBefa source, KnotenAnschlussBefa target, GerConfigElementReference pRef) {
      AbstractAnschluss.FastCopy(source, target, pRef);
            target.RechnerType = source.RechnerType;
            target.BatchName = source.BatchName;
            target.HostRechnerName = source.HostRechnerName;
            // As in the other copy methods, the parent reference is copied only when pRef and
            // source.pRef are both set.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

    public override System.Object FastCopy() {
            KnotenAnschlussBefa target = new KnotenAnschlussBefa();
            KnotenAnschlussBefa.FastCopy(this, target, pRef);
            return target;
        }

    /// <summary>
    /// Creates a new KnotenAnschlussBefa and fills it through the static copy with the given pRef.
    /// </summary>
    public override System.Object FastCopy(GerConfigElementReference pRef) {
            KnotenAnschlussBefa target = new KnotenAnschlussBefa();
            KnotenAnschlussBefa.FastCopy(this, target, pRef);
            return target;
        }
}
}
