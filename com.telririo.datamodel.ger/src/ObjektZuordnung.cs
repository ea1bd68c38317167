/*
 * Holds PsNr, ObjektZuordnungsNr, an ObjektTyp and a reference ObjektRef to a target object,
 * serialized to XML, and turns that reference into display names and back. Objekt resolves
 * ObjektRef in its workspace to the concrete object. ParentElementRef, ParentObjectRef1 and
 * ParentObjectRef2 derive the containing element, link, section or matrix from ObjektRef and
 * Objekt, and ObjektText and ParentObjektText build names on top of those. Many lookups also read
 * the MotionVersion found through pRef and the NetzVersion it refers to, and several show a name
 * only when the containing KnotenVersion is referenced by that net. Both texts stay cached in
 * non-serialized fields until clear() runs, which setObjektRef and a changed ObjektText assignment
 * both trigger, and setting ObjektText searches a candidate list by name and rewrites ObjektRef.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ObjektZuordnung : GerBasicObject {
        
        private int psNrField;
        
        private int objektZuordnungsNrField;
        
        private ObjektType objektTypField;
        
        /// <summary>
        /// Serialized target reference. The ReferenceTargetType attributes on ObjektRef list nine
        /// allowed shapes, each naming a holding element type and, for all but KnotenVersion, the
        /// object type inside it. Objekt, ObjektText and its setter branch on such pairs of
        /// ObjektRef.Type and ConfigObjectType.
        /// </summary>
        private GerBasicReference objektRefField;


        /// <summary>
        /// Cache for ParentObjektText. FastCopy does not copy it, so a copy starts with null and
        /// derives the text again on first read.
        /// </summary>
        [NonSerialized()]
        private string parentObjektText = null;

        /// <summary>
        /// Cache for ObjektText, filled only when a name was found. Null means the name still has
        /// to be derived, so a lookup that finds nothing runs again on the next read.
        /// </summary>
        [NonSerialized()]
        private string objektText = null;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PsNr {
            get {
                return this.psNrField;
            }
            set {
                // The old value is boxed before the field changes, so change receives the property
                // name with the old and new values. The ObjektZuordnungsNr, ObjektTyp and
                // ObjektRef setters repeat this pattern, and change is called even when the value
                // is unchanged.
                object old = this.psNrField;
                this.psNrField = value;
                change("PsNr", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ObjektZuordnungsNr {
            get {
                return this.objektZuordnungsNrField;
            }
            set {
                object old = this.objektZuordnungsNrField;
                this.objektZuordnungsNrField = value;
                change("ObjektZuordnungsNr", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjektType ObjektTyp {
            get {
                return this.objektTypField;
            }
            set {
                // Changing the type neither touches ObjektRef nor clears the cached texts.
                // ParentObjektText and the Parent* references branch on ObjektTyp, while Objekt
                // and ObjektText branch on the types carried by ObjektRef.
                object old = this.objektTypField;
                this.objektTypField = value;
                change("ObjektTyp", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVersion")]
        [ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="Bereich")]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="GrundphasenFolge")]
        [ReferenceTargetType(TypeName="MotionVersion", ObjectTypeName="VersatzzeitVorgabe")]
        [ReferenceTargetType(TypeName="MotionVersion", ObjectTypeName="SchaltzeitVorgabe")]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="FahrstreifenTs")]
        [ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="FahrstreifenTs")]
        public GerBasicReference ObjektRef {
            get {
                return this.objektRefField;
            }
            set {
                // A direct assignment leaves objektText and parentObjektText as they were.
                // setObjektRef is the path that clears them first.
                object old = this.objektRefField;
                this.objektRefField = value;
                change("ObjektRef", old, value);
            }
        }
        
        /// <summary>
        /// Copies the base state, the three scalar values and a FastCopy of ObjektRef from source
        /// to target, going through the property setters so change is called for each. A null
        /// source ObjektRef leaves target.ObjektRef untouched, which is null for a freshly
        /// constructed target. The cached texts are not copied.
        /// </summary>
        public static void FastCopy(ObjektZuordnung source, ObjektZuordnung target, GerConfigElementReference pRef)
        {
           GerBasicObject.FastCopy(source, target, pRef);
           target.PsNr = source.PsNr;	
           target.ObjektZuordnungsNr = source.ObjektZuordnungsNr;	
           target.ObjektTyp = source.ObjektTyp;
           if (source.ObjektRef != null)
              target.ObjektRef = (GerBasicReference)source.ObjektRef.FastCopy();	
           // The pRef argument only gates this step. When both it and source.pRef are non-null,
           // target.pRef becomes a copy of source.pRef, not of the argument.
           if (pRef != null && source.pRef != null)
              target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        
        /// <summary>
        /// Copies into a new instance and passes this object's own pRef as the argument, so the
        /// copy gets its own copy of pRef whenever this.pRef is set.
        /// </summary>
        public override object FastCopy()
        {
           ObjektZuordnung res = new ObjektZuordnung();
           ObjektZuordnung.FastCopy(this, res, this.pRef);	
           return res;	
        }
        
        /// <summary>
        /// Same as the parameterless form, except that the caller's pRef reaches
        /// GerBasicObject.FastCopy and decides whether this.pRef is copied. Passing null skips that
        /// copy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
           ObjektZuordnung res = new ObjektZuordnung();
           ObjektZuordnung.FastCopy(this, res, pRef);	
           return res;	
        }

        /// <summary>
        /// Runs after the base defaults. Both numbers become 1 and the type becomes
        /// AllgemeineKnotendaten_3, each through its setter so change records it. ObjektRef is left
        /// alone, so with a null ObjektRef the ObjektText setter later matches the value against
        /// KnotenVersion names.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            PsNr = 1;
            ObjektZuordnungsNr = 1;
            ObjektTyp = ObjektType.AllgemeineKnotendaten_3;
        }
        
        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Drops both cached texts, so the next read of ObjektText or ParentObjektText derives them
        /// again. ObjektRef and the stored numbers are untouched.
        /// </summary>
        public void clear() {
            this.objektText = null;
            this.parentObjektText = null;
        }

        /// <summary>
        /// The caches are cleared before the assignment, so names cached for the previous target
        /// are not returned for the new one.
        /// </summary>
        public void setObjektRef(GerBasicReference objektRef) {
            this.clear();
            ObjektRef = objektRef;
        }

         [XmlIgnore]
         public GerConfigElementReference ParentElementRef {
            // Returns a new reference to the element that ObjektRef points into, for example the
            // KnotenGv holding a Signalgruppe. This happens only for the four listed types, with a
            // non-null ObjektRef, and only when that element exists in the workspace and is not
            // deleted. Every other case gives null, and the result is derived again on every read.
            get {
                // Paket 3: Objektzuordnung Referenzfilterung nur auf Ziel Signalgruppe, Signalprogramm, Grundphasenfolge, Fahrstreifen 
                if (this.ObjektRef != null && 
                    (this.ObjektTyp == ObjektType.Signalgruppe_4
                    || this.ObjektTyp == ObjektType.Signalprogramm_7
                    || this.ObjektTyp == ObjektType.Grundphasenfolge_6
                    || this.ObjektTyp == ObjektType.Fahrstreifen_5)) {

                    // GetElement resolves by ObjektRef.ID and ObjektRef.Type, so the result is the
                    // holding element itself, not the object inside it.
                    GerConfigElement referenztyp = this.GetElement(ObjektRef);
                    if (referenztyp != null && !referenztyp.Deleted) {
                        return referenztyp.CreateGerConfigElementReference();
                    }
                } 
                return null;
            }

            // Assignments are ignored; the value is always derived from ObjektRef and ObjektTyp.
            // The same holds for ParentObjectRef1 and ParentObjectRef2.
            set {
            }
         }

         [XmlIgnore]
         public GerConfigObjectReference ParentObjectRef1 {
            // For a Fahrstreifen target, walks from the Fahrstreifen found by Objekt to its
            // ParentAbschnitt and then to that section's ParentLink, and returns a new object
            // reference to the link. Any other type, or an Objekt that is not a Fahrstreifen,
            // gives null. Each read evaluates Objekt again, which searches every section of the
            // holding element.
            get {
                if (this.ObjektRef != null && this.ObjektTyp == ObjektType.Fahrstreifen_5
                    && this.Objekt is Fahrstreifen) {
                        return ((Fahrstreifen)this.Objekt).ParentAbschnitt.ParentLink.CreateGerConfigObjectReference();
                }
                return null;
            }

            set {
            }
         }
         
         [XmlIgnore]
         public GerConfigObjectReference ParentObjectRef2 {
                get {
                // For Fahrstreifen_5 this returns the ParentAbschnitt of the found Fahrstreifen,
                // and for Grundphasenfolge_6 the ParentPhasenwechselMatrix of the found
                // GrundphasenFolge; other types give null. The casts rely on ObjektTyp matching
                // the class of Objekt, and a mismatch throws InvalidCastException, whereas
                // ParentObjectRef1 tests with is.
                if (this.ObjektRef != null && this.Objekt != null) {
                    if (this.ObjektTyp == ObjektType.Fahrstreifen_5) {
                        return ((Fahrstreifen)this.Objekt).ParentAbschnitt.CreateGerConfigObjectReference();
                    } else if (this.ObjektTyp == ObjektType.Grundphasenfolge_6) {
                        return ((GrundphasenFolge)this.Objekt).ParentPhasenwechselMatrix.CreateGerConfigObjectReference();
                    }
                }
                return null;
            }

            set {
            }
         }

        [XmlIgnore]
        public string ParentObjektText {
            get {
                // A cached text is returned without checking whether ObjektRef, the net or the
                // KnotenVersion changed since it was stored. Only clear() drops it.
                if (this.parentObjektText != null) {
                    return this.parentObjektText;
                }

                // Only four types get a parent text. A null result is not cached, so a failed
                // lookup repeats on every read.
                switch (this.ObjektTyp) {
                    case ObjektType.Signalgruppe_4:
                    case ObjektType.Signalprogramm_7:
                        // pRef von Objektzuordnung gesetzt
                        // Referenz auf Signalgruppe bzw. SG von Objektzuordnung ist gesetzt
                        // Aktuelle NetzVersion OK
                        // Der zur Signalgruppe/SG gehörige Knoten ist im Netz referenziert
                        if (this.ParentElementRef != null) {
                            // ParentElementRef is non-null only because this KnotenGv or KnotenVv
                            // existed and was not deleted, so the Deleted test below repeats that
                            // check. Its parent KnotenVersion supplies the name.
                            GerConfigElement knotenVersion = this.GetElement(this.ParentElementRef);
                            // Gelöschte Elemente  haben kein pRef mehr - sie dürfen aber noch nachgeschlagen werden
                            if (!knotenVersion.Deleted) {
                                // pRef must resolve to a MotionVersion, since the result is
                                // dereferenced directly. Its NetzVersionRef selects the net that
                                // must contain the KnotenVersion.
                                GerConfigElementReference netzRef = this.GetElement<MotionVersion>(this.pRef).NetzVersionRef;
                                if (netzRef != null) {
                                    NetzVersion netz = this.GetElement<NetzVersion>(netzRef);
                                    if (netz != null && !netz.Deleted) {
                                        KnotenVersion knVersion = this.GetParentElement<KnotenVersion>(knotenVersion);
                                        GerConfigElementReference knVersionRef = knVersion.CreateGerConfigElementReference();
                                        // knVersionRef is freshly created, so List.Contains can
                                        // only match it through the Equals that
                                        // GerConfigElementReference provides, never by identity.
                                        if (netz.FindKnotenVersionReferences().Contains(knVersionRef)) {
                                            // The VersionName alone is the text and stays cached
                                            // until clear().
                                            this.parentObjektText = knVersion.VersionName;
                                            return this.parentObjektText;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case ObjektType.Grundphasenfolge_6:
                        // pRef von Objektzuordnung gesetzt
                        // Referenz auf Knoten VV von Objektzuordnung ist gesetzt
                        // Aktuelle NetzVersion OK
                        // Der zur GFF gehörige Knoten ist im Netz referenziert
                        if (this.ParentElementRef != null && this.ParentObjectRef2 != null && this.ParentElementRef != null) {
                            // The KnotenVv comes from ParentElementRef, and ParentObjectRef2 names
                            // the PhasenwechselMatrix that holds the GrundphasenFolge. Both were
                            // checked to be non-null before this point.
                            KnotenVv knotenVv = this.GetElement<KnotenVv>(this.ParentElementRef);
                            // Gelöschte Elemente  haben kein pRef mehr - sie dürfen aber noch nachgeschlagen werden
                            if (!knotenVv.Deleted) {
                                GerConfigElementReference netzRef = this.GetElement<MotionVersion>(this.pRef).NetzVersionRef;
                                if (netzRef != null) {
                                    KnotenVersion knVersion = this.GetParentElement<KnotenVersion>(knotenVv);
                                    NetzVersion netz = this.GetElement<NetzVersion>(netzRef);
                                    if (netz != null && !netz.Deleted) {
                                        List<GerConfigElementReference> list = netz.FindKnotenVersionReferences();
                                        GerConfigElementReference knVersionRef = knVersion.CreateGerConfigElementReference();
                                        if (list.Contains(knVersionRef)) {
                                            string knotenVersionName = knVersion.VersionName;
                                            // The matrix is found by ParentObjectRef2.objID inside
                                            // this KnotenVv. A KnotenVersion named A and a matrix
                                            // named B give "A / B".
                                            string gff = knotenVv.PhasenwechselmatrixList.find(this.ParentObjectRef2.objID).Name;
                                            this.parentObjektText = knotenVersionName + " / " + gff;
                                            return this.parentObjektText;
                                        }
                                    }                                
                                }
                            }
                        }
                        break;
                    case ObjektType.Fahrstreifen_5:
                            // pRef von Objektzuordnung gesetzt
                            // Referenz auf NetzVersion oder Knoten GV von Objektzuordnung ist gesetzt
                            // Aktuelle NetzVersion OK
                            // Der zu NetzVersion/Knoten gehörige Link ist im Netz referenziert
                            if (this.ParentElementRef != null && this.ParentObjectRef1 != null && this.ParentObjectRef2 != null) {
                                // ParentObjectRef1 refers to the link, so resolving it as an
                                // element yields the NetzVersion or KnotenGv that holds the link.
                                // Its objID then selects the link inside that holder.
                                GerConfigElement objektRef = this.GetElement(this.ParentObjectRef1);
                                Link link = null;
                                string knotenName = "";
                            
                            // Wenn ParentRef NetzVersion ist, dann auch sicherstellen, dass die Netzversion die aktuelle Netzversion ist
                            // wenn ein referenzierter Kontenversion gelöscht wird, wird auch der Link gelöscht,
                            // d.h. die explizite Angabe der referneziertren Netzversions ist hier nicht notwendig

                            if (objektRef is NetzVersion) {

                                // A link held directly by a NetzVersion counts only when that
                                // NetzVersion is the one the MotionVersion at pRef refers to,
                                // compared by ID. Otherwise link stays null and no text results.
                                if (GetElement<MotionVersion>(this.pRef).NetzVersionRef.ID.Equals(this.ParentObjectRef1.ID)) {
                                    NetzVersion version = this.GetElement<NetzVersion>(this.ParentObjectRef1);
                                    link = version.TeilStreckeList.find(this.ParentObjectRef1.objID);
                                    // For a NetzVersion holder, the net's VersionName takes the
                                    // first position in the text.
                                    knotenName = version.VersionName;
                                } // else  - Netzversion referenziert ist nicht die aktuelle -> Der zu diesem Fahrstreifen gehörige Link ist nicht referenziert
                            } else if (objektRef is KnotenGv) { 
                                // A link held by a KnotenGv needs the KnotenGv not deleted, and
                                // its parent KnotenVersion listed in the current, non-deleted net.
                                KnotenGv gv = this.GetElement<KnotenGv>(this.ParentObjectRef1);
                                if (!gv.Deleted) {
                                    GerConfigElementReference netzRef = this.GetElement<MotionVersion>(this.pRef).NetzVersionRef;
                                    if (netzRef != null) {
                                        NetzVersion netz = this.GetElement<NetzVersion>(netzRef);
                                        if (netz != null && !netz.Deleted) {
                                            KnotenVersion knVersion = this.GetParentElement<KnotenVersion>(gv);
                                            GerConfigElementReference knVersionRef = knVersion.CreateGerConfigElementReference();
                                            if (netz.FindKnotenVersionReferences().Contains(knVersionRef)) {
                                                // The link is searched among the Teilstrecken first,
                                                // and among the Abbiegebeziehungen only when none
                                                // matches.
                                                link = gv.TeilstreckeList.find(this.ParentObjectRef1.objID);
                                                if (link == null) {
                                                    link = gv.AbbiegebeziehungList.find(this.ParentObjectRef1.objID);
                                                }
                                                knotenName = knVersion.VersionName;
                                            }
                                        }                                
                                    }
                                }
                            }

                            if (link != null) {
                                // The section is found by ParentObjectRef2.objID. A holder name N,
                                // link name L and section name S give "N / L / S".
                                Abschnitt abschnitt = link.getAbschnittList().FindById<Abschnitt>(this.ParentObjectRef2.objID);
                                this.parentObjektText = knotenName + " / " + link.Name + " / " + abschnitt.Name;
                                return this.parentObjektText;
                            }
                        }
                        break;
                    default:
                        break;
                }
                // nichts gefunden
                return null;
            }

            set {
                // Every case breaks without storing anything, so an assignment has no effect and
                // the text only ever comes from the getter.
                switch (this.ObjektTyp) {
                        case ObjektType.Versatzzeitvorgabe_0:
                            break;
                        case ObjektType.Schaltzeitvorgabe_1:
                            break;
                        case ObjektType.BereichMOTIONParameter_2:
                            break;
                        case ObjektType.AllgemeineKnotendaten_3:
                            break;
                        case ObjektType.Signalgruppe_4:
                            break;
                        case ObjektType.Fahrstreifen_5:
                            break;
                        case ObjektType.Grundphasenfolge_6:
                            break;
                        case ObjektType.Signalprogramm_7:
                            break;
                }
            }
        }
        
        [XmlIgnore]
        public string ObjektText {
            get {
                // Same caching as ParentObjektText: a stored name wins until clear() runs.
                if (this.objektText != null) {
                    return this.objektText;
                }

                // Liste der als Parent-Knoten referenzierten KnotenVersionen ermitteln
                List<GerConfigElementReference> knVersionspRefs = null;
                // The KnotenVersion references of the current net are collected once, up front.
                // The list stays null when pRef is null, when the MotionVersion or its NetzVersion
                // is missing, or when the net is deleted. A null list hides every name that needs
                // net membership.
                if (this.pRef != null) {
                    MotionVersion motionVersion = this.GetElement<MotionVersion>(this.pRef);
                    // The ?. passes a missing MotionVersion on as a null reference, and GetElement
                    // turns that into null instead of dereferencing it.
                    var netzVersion = this.GetElement<NetzVersion>(motionVersion?.NetzVersionRef);
                    if (netzVersion != null && !netzVersion.Deleted) {
                        // Liste mit referenzierten Parent-Knoten ermitteln
                        knVersionspRefs = netzVersion.FindKnotenVersionReferences();
                    }
                }

                // Without a reference type there is nothing to resolve. The tests below match the
                // pair of ObjektRef.Type and the object type inside it.
                if (this.ObjektRef?.Type != null) {
                
                // This first test is not part of the else chain that follows. If it finds no name,
                // control falls through to the chain below.
                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenGv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Signalgruppe)) {
                    // pr3 Nur Anzeige, wenn die referenzierte Signalgruppe auch in einem referenzierten Knoten enthalten. 
                    KnotenGv knotenGvVersion = this.GetElement<KnotenGv>(this.ObjektRef);
                    // The name shows only when the KnotenGv exists and is not deleted, and its
                    // parent KnotenVersion's ConfigID equals the ID of one of the net's
                    // references. The Signalgruppe is then found by objID.
                    if (knotenGvVersion != null && !knotenGvVersion.Deleted && knVersionspRefs != null && knVersionspRefs.Any(r => r.ID == knotenGvVersion.getParentKnotenVersion().ConfigID)) {
                        Signalgruppe versionObjekt = knotenGvVersion.SignalgruppeList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                        if (versionObjekt != null) {
                            this.objektText = versionObjekt.Name;
                            return this.objektText;
                        }
                    }
                }
                    
                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenVv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Signalprogramm)) {
                    // pr3 Nur Anzeige, wenn das referenzierte Signalprogramm auch in einem referenzierten Knoten enthalten.
                    KnotenVv knotenVvVersion = this.GetElement<KnotenVv>(this.ObjektRef);
                    // The parent KnotenVersion is looked up before the null and Deleted tests.
                    // GetParentElement returns null for a null element.
                    GerConfigElement knVersion = GetParentElement(knotenVvVersion);
                    if (knotenVvVersion != null && !knotenVvVersion.Deleted && knVersionspRefs != null && knVersionspRefs.Any(r => r.ID == knVersion.ConfigID)) {
                        Signalprogramm versionObjekt = knotenVvVersion.SignalprogrammList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                        if (versionObjekt != null) {
                            this.objektText = versionObjekt.Name;
                            return this.objektText;
                        }
                    }
                } else
                        
                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(MotionVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(VersatzzeitVorgabe)) {
                        // Versatzzeitvorgaben are looked up in the MotionVersion at pRef, not in
                        // the element ObjektRef names, and need no net membership.
                        MotionVersion versionElement = this.GetElement<MotionVersion>(this.pRef);
                    VersatzzeitVorgabe versionObjekt = versionElement.VersatzzeitVorgabeList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                    if (versionObjekt != null) {
                        this.objektText = versionObjekt.Name;
                        return this.objektText;
                    }
                } else

                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(MotionVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(SchaltzeitVorgabe)) {
                    // Schaltzeitvorgaben use the same MotionVersion lookup, also without a net
                    // membership test.
                    MotionVersion versionElement = this.GetElement<MotionVersion>(this.pRef);
                    SchaltzeitVorgabe versionObjekt = versionElement.SchaltzeitVorgabeList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                    if (versionObjekt != null) {
                        this.objektText = versionObjekt.Name;
                        return this.objektText;
                    }
                } else

                if (this.ObjektRef is GerConfigElementReference && this.ObjektRef.Type == typeof(KnotenVersion)) {
                    // pr3 Nur Anzeige, wenn der referenzierte KnotenVersion auch im Netz enthalten ist
                        KnotenVersion knotenVersion = this.GetElement<KnotenVersion>(this.ObjektRef);
                    // The KnotenVersion must exist, must not be deleted, and its own ConfigID must
                    // appear among the net's reference IDs.
                    if (knotenVersion != null && !knotenVersion.Deleted && knVersionspRefs != null && knVersionspRefs.Any(r => r.ID == knotenVersion.ConfigID)) {
                        // knotenVersion quasi schon der Versionsnamen
                        this.objektText = knotenVersion.VersionName;
                        return this.objektText;
                } 
                } else

                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenVv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(GrundphasenFolge)) {
                    // pr3 Nur Anzeige, wenn die referenzierte GF auch in einem referenzierten Knoten enthalten.
                    KnotenVv knotenVv = this.GetElement<KnotenVv>(this.ObjektRef);
                    if (knotenVv != null && !knotenVv.Deleted && knVersionspRefs != null && knVersionspRefs.Any(r => r.ID == knotenVv.getParentKnotenVersion().ConfigID)) {
                            // The GrundphasenFolge is found in two steps. ParentObjectRef2 picks
                            // the PhasenwechselMatrix in this KnotenVv, then the reference's objID
                            // picks the entry in that matrix's GrundphasenFolgeList.
                            GerConfigObjectReference ospRef = this.ParentObjectRef2;
                            if (ospRef != null) {
                                GrundphasenFolge versionObjekt = knotenVv.PhasenwechselmatrixList.find(ospRef.objID).GrundphasenFolgeList.find(((GerConfigObjectReference)this.ObjektRef).objID);
                            if (versionObjekt != null) {
                                this.objektText = versionObjekt.Name;
                                return this.objektText;
                            }
                        }
                    } 
                } else
                
                if ((this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(NetzVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(FahrstreifenTs)) ||
                    (this.ObjektRef.Type == typeof(KnotenGv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType.IsSubclassOf(typeof(FahrstreifenAbstractLink)))) {
                    // ParentObjectRef1 is non-null only for ObjektTyp Fahrstreifen_5 when Objekt
                    // has already found the Fahrstreifen, so this branch depends on both.
                    if (this.ParentObjectRef1 != null) {
                        GerConfigElement objektRef = this.GetElement(this.ParentObjectRef1);
                        Link teilstrecke = null;
                            
                        // Wenn ParentRef NetzVersion ist, dann auch sicherstellen, dass die Netzversion die aktuelle Netzversion ist
                        // Wenn ein referenzierter Kontenversion gelöscht wird, wird auch der Link gelöscht,
                        // d.h. die explizite Angabe der referneziertren Netzversions ist hier nicht notwendig

                        if (objektRef is NetzVersion) {

                            // Unlike in ParentObjektText, a holding net that is not the current
                            // one returns null at once, and nothing is cached.
                            if (GetElement<MotionVersion>(this.pRef).NetzVersionRef.ID.Equals(this.ParentObjectRef1.ID)) {
                                NetzVersion version = ((NetzVersion)objektRef);
                                teilstrecke = version.TeilStreckeList.find(this.ParentObjectRef1.objID);
                            } else {
                                // Netzversion referenziert ist nicht die aktuelle -> Der zu diesem Fahrstreifen gehörige Link ist nicht referenziert
                                return null;
                            }
                        } else if (objektRef is KnotenGv) { 
                            // For a KnotenGv holder no net membership is tested here. The link
                            // comes from the Teilstrecken, then from the Abbiegebeziehungen.
                            KnotenGv gv = (KnotenGv)objektRef;
                            teilstrecke = gv.TeilstreckeList.find(this.ParentObjectRef1.objID);
                            if (teilstrecke == null) {
                                teilstrecke = gv.AbbiegebeziehungList.find(this.ParentObjectRef1.objID);
                            }
                        }
                        if (teilstrecke != null) {
                            // The chain goes from the link to the section found by
                            // ParentObjectRef2.objID, then to the Fahrstreifen found by the
                            // reference's objID.
                            Fahrstreifen fahrstreifen = teilstrecke.getAbschnittList()
                                    .FindById<Abschnitt>(this.ParentObjectRef2.objID)
                                    .getFahrstreifenList().FindById<Fahrstreifen>(((GerConfigObjectReference)this.ObjektRef).objID);
                            if (fahrstreifen != null) {
                                this.objektText = fahrstreifen.Name;
                                return this.objektText;
                            }
                    }
                    }
                } else
                
                    if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(NetzVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Bereich)) {
                        // pr3 Nur Anzeige, wenn der referenzierte Bereich auch in der referenzierten Netzversion enthalten.
                        NetzVersion netzVersion = this.GetElement<NetzVersion>(this.GetElement<MotionVersion>(this.pRef)?.NetzVersionRef);
                        if (netzVersion != null && !netzVersion.Deleted) {
                        Bereich versionObjekt = netzVersion.BereichList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                        if (versionObjekt != null) {
                            this.objektText = versionObjekt.Name;
                            return this.objektText;
                        }
                    }
                }
                }

                // With no match the cache stays empty, so the search repeats on the next read.
                return null;
            }
            set {
                // An assignment equal to the cached text returns at once and changes nothing,
                // while a different one clears both caches. When nothing is cached, the search
                // always runs, even if the value equals the current name.
                if (this.objektText != null && !this.objektText.Equals(value)) {
                    this.clear();
                } else if (this.objektText != null && this.objektText.Equals(value)) {
                    return;
                }

                // With a typed ObjektRef, each branch searches the list that holds the current
                // target and its siblings, and points ObjektRef at the item whose Name equals
                // value. If no name matches, ObjektRef keeps its value.
                if (this.ObjektRef?.Type != null) {

                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenGv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Signalgruppe)) {
                    // Liste ist für den Knoten
                        KnotenGv knGvVersion = this.GetElement<KnotenGv>(this.ParentElementRef);
                    foreach(Signalgruppe item in knGvVersion.SignalgruppeList) {
                        // The loop does not stop at a match, so with duplicate names the last
                        // matching item wins. The assignment goes through the ObjektRef setter, so
                        // change is called and the caches are not touched again.
                        if (item.Name.Equals(value)) {
                            this.ObjektRef = item.CreateGerConfigObjectReference();
                        }
                    }
                }

                // This test is not chained to the one above with else, so it is evaluated on
                // ObjektRef as that block left it.
                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenVv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Signalprogramm)) {
                        KnotenVv knotenVvVersion = this.GetElement<KnotenVv>(this.ParentElementRef);
                    // Liste ist für den Knoten
                    foreach(Signalprogramm item in knotenVvVersion.SignalprogrammList) {
                        if (item.Name.Equals(value)) {
                            this.ObjektRef = item.CreateGerConfigObjectReference();
                        }
                    }
                } else

                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(MotionVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(VersatzzeitVorgabe)) {
                        // Candidates are the Versatzzeitvorgaben of the MotionVersion at pRef,
                        // which must resolve because version is dereferenced directly.
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                    foreach(VersatzzeitVorgabe item in version.VersatzzeitVorgabeList) {
                        if (item.Name.Equals(value)) {
                            this.ObjektRef = item.CreateGerConfigObjectReference();
                        }
                    }
                } else

                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(MotionVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(SchaltzeitVorgabe)) {
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                    foreach(SchaltzeitVorgabe item in version.SchaltzeitVorgabeList) {
                        if (item.Name.Equals(value)) {
                            this.ObjektRef = item.CreateGerConfigObjectReference();
                        }
                    }
                } else

                if (this.ObjektRef is GerConfigElementReference && this.ObjektRef.Type == typeof(KnotenVersion)) {
                        // Candidates are the KnotenVersions referenced by the current net, matched
                        // on VersionName. A missing or deleted net leaves ObjektRef unchanged.
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                        NetzVersion netz = this.GetElement<NetzVersion>(version?.NetzVersionRef);
                    if (netz != null && !netz.Deleted) {
                        foreach (GerConfigElementReference item in netz.FindKnotenVersionReferences()) {
                            KnotenVersion knVersion = this.GetElement<KnotenVersion>(item);
                            if (knVersion.VersionName.Equals(value)) {
                                this.ObjektRef = knVersion.CreateGerConfigElementReference();
                            }
                        }
                    }
                } else

                if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenVv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(GrundphasenFolge)) {
                        KnotenVv knotenVvVersion = this.GetElement<KnotenVv>(this.ParentElementRef);
                    // ParentObjectRef2 is read before the loop, from the GrundphasenFolge
                    // currently referenced. It fixes which PhasenwechselMatrix is searched.
                    GerConfigObjectReference ospRef = this.ParentObjectRef2;
                    // Liste ist für den Knoten
                    foreach(GrundphasenFolge item in knotenVvVersion.PhasenwechselmatrixList.find(ospRef.objID).GrundphasenFolgeList) {
                        if (item.Name.Equals(value)) {
                            this.ObjektRef = item.CreateGerConfigObjectReference();
                        }
                    }
                } else

                if ((this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(NetzVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(FahrstreifenTs)) ||
                    (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenGv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType.IsSubclassOf(typeof(FahrstreifenAbstractLink)))) {

                    // ParentObjectRef1 and ParentObjectRef2 come from the current Objekt, so the
                    // candidates are the Fahrstreifen of the same section. The getter's
                    // current-net test is not applied here.
                    GerConfigElement objektRef = this.GetElement(this.ParentObjectRef1);
                    Link teilstrecke = null;
                    if (objektRef is NetzVersion) {
                        teilstrecke = ((NetzVersion)objektRef).TeilStreckeList.find(this.ParentObjectRef1.objID);
                    } else if (objektRef is KnotenGv) { 
                        KnotenGv gv = (KnotenGv)objektRef;
                        teilstrecke = gv.TeilstreckeList.find(this.ParentObjectRef1.objID);
                        if (teilstrecke == null) {
                            teilstrecke = gv.AbbiegebeziehungList.find(this.ParentObjectRef1.objID);
                        }
                    }
                    // A missing link yields a null section, and the search is then skipped.
                    Abschnitt abschnitt = teilstrecke != null ? teilstrecke.getAbschnittList().FindById<Abschnitt>(this.ParentObjectRef2.objID) : null;
                    if (abschnitt != null) {
                        foreach (Fahrstreifen item in abschnitt.getFahrstreifenList()) {
                            if (item.Name.Equals(value)) {
                                this.ObjektRef = item.CreateGerConfigObjectReference();
                            }
                        }
                    }
                } else
                    if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(NetzVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Bereich)) {
                        // Candidates are the Bereiche of the NetzVersion that the MotionVersion at
                        // pRef refers to.
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                        // Liste ist für den Motion Version
                        foreach(Bereich item in this.GetElement<NetzVersion>(version.NetzVersionRef).BereichList) {
                        if (item.Name.Equals(value)) {
                            this.ObjektRef = item.CreateGerConfigObjectReference();
                        }
                    }
                }
                } else {
                    // The else branch handles the case with no typed reference yet, such as a new
                    // record, by choosing the list from ObjektTyp. ParentElementRef needs an
                    // ObjektRef, so for signal groups and programs this path gets null and nothing
                    // is chosen.
                    if (this.ObjektTyp.Equals(ObjektType.Signalgruppe_4) && this.ParentElementRef != null) {
                        KnotenGv knGvVersion = this.GetElement<KnotenGv>(this.ParentElementRef);
                        // Liste ist für den Knoten
                        foreach(Signalgruppe item in knGvVersion.SignalgruppeList) {
                            if (item.Name.Equals(value)) {
                                this.ObjektRef = item.CreateGerConfigObjectReference();
                            }
                        }
                    } 
                    
                    // As in the typed part, the Signalgruppe test stands apart and this test
                    // starts the else chain over the remaining types.
                    if (this.ObjektTyp.Equals(ObjektType.Signalprogramm_7) && this.ParentElementRef != null) {
                        KnotenVv knotenVvVersion = this.GetElement<KnotenVv>(this.ParentElementRef);
                        // Liste ist für den Knoten
                        foreach(Signalprogramm item in knotenVvVersion.SignalprogrammList) {
                            if (item.Name.Equals(value)) {
                                this.ObjektRef = item.CreateGerConfigObjectReference();
                            }
                        }
                    } else if (this.ObjektTyp.Equals(ObjektType.Versatzzeitvorgabe_0)) {
                        // For Versatzzeitvorgabe_0 the candidates are the Versatzzeitvorgaben of
                        // the MotionVersion at pRef, which must resolve because version is
                        // dereferenced directly.
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                        foreach(VersatzzeitVorgabe item in version.VersatzzeitVorgabeList) {
                            if (item.Name.Equals(value)) {
                                this.ObjektRef = item.CreateGerConfigObjectReference();
                            }
                        }
                    } else if (this.ObjektTyp.Equals(ObjektType.Schaltzeitvorgabe_1)) {
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                        foreach(SchaltzeitVorgabe item in version.SchaltzeitVorgabeList) {
                            if (item.Name.Equals(value)) {
                                this.ObjektRef = item.CreateGerConfigObjectReference();
                            }
                        }
                    }

                    else if (this.ObjektTyp.Equals(ObjektType.AllgemeineKnotendaten_3)) {
                        // AllgemeineKnotendaten_3, the default type, matches VersionName among the
                        // KnotenVersions referenced by the current net.
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                        NetzVersion netz = this.GetElement<NetzVersion>(version.NetzVersionRef);
                        if (netz != null && !netz.Deleted) {
                            foreach (GerConfigElementReference item in netz.FindKnotenVersionReferences()) {
                                KnotenVersion knVersion = this.GetElement<KnotenVersion>(item);
                                if (knVersion.VersionName.Equals(value)) {
                                    this.ObjektRef = knVersion.CreateGerConfigElementReference();
                                }
                            }
                        }
                    } else if (this.ObjektTyp.Equals(ObjektType.Grundphasenfolge_6)) {
                        if (this.ParentElementRef != null) {
                            KnotenVv knotenVvVersion = this.GetElement<KnotenVv>(this.ParentElementRef);
                            GerConfigObjectReference ospRef = this.ParentObjectRef2;
                            // Liste ist für den Knoten
                            foreach(GrundphasenFolge item in knotenVvVersion.PhasenwechselmatrixList.find(ospRef.objID).GrundphasenFolgeList) {
                                if (item.Name.Equals(value)) {
                                    this.ObjektRef = item.CreateGerConfigObjectReference();
                                }
                            }
                        }
                    } else if (this.ObjektTyp.Equals(ObjektType.Fahrstreifen_5)) {
                        if (this.ParentObjectRef1 != null) {
                            GerConfigElement objektRef = this.GetElement(this.ParentObjectRef1);
                            Link teilstrecke = null;
                            if (objektRef is NetzVersion) {
                                teilstrecke = ((NetzVersion)objektRef).TeilStreckeList.find(this.ParentObjectRef1.objID);
                            } else if (objektRef is KnotenGv) { 
                                KnotenGv gv = (KnotenGv)objektRef;
                                teilstrecke = gv.TeilstreckeList.find(this.ParentObjectRef1.objID);
                                if (teilstrecke == null) {
                                    teilstrecke = gv.AbbiegebeziehungList.find(this.ParentObjectRef1.objID);
                                }
                            }
                            Abschnitt abschnitt = teilstrecke != null ? teilstrecke.getAbschnittList().FindById<Abschnitt>(this.ParentObjectRef2.objID) : null;
                            if (abschnitt != null) {
                                foreach (Fahrstreifen item in abschnitt.getFahrstreifenList()) {
                                    if (item.Name.Equals(value)) {
                                        this.ObjektRef = item.CreateGerConfigObjectReference();
                                    }
                                }
                            }
                        }
                    } else if (this.ObjektTyp.Equals(ObjektType.BereichMOTIONParameter_2)) {
                        // For BereichMOTIONParameter_2 the candidates are the Bereiche of the
                        // NetzVersion that the MotionVersion at pRef refers to.
                        MotionVersion version = this.GetElement<MotionVersion>(this.pRef);
                        // Liste ist für die Motion Version
                        foreach(Bereich item in this.GetElement<NetzVersion>(version.NetzVersionRef).BereichList) {
                            if (item.Name.Equals(value)) {
                                this.ObjektRef = item.CreateGerConfigObjectReference();
                            }
                        }
                    }
                }
            }
        }
        
        [XmlIgnore]
        public GerConfigObject Objekt {
            get {
                // Resolves ObjektRef to the concrete object on every read, without caching.
                // ParentObjectRef1 and ParentObjectRef2 build on this result, but this getter
                // reads neither of them, so the properties do not recurse.
                if (this.ObjektRef?.Type != null) {            
                    if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenGv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Signalgruppe)) {
                        // The element named by ObjektRef is the container, and objID selects the
                        // object inside its list.
                        return this.GetElement<KnotenGv>(this.ObjektRef).SignalgruppeList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                    } else if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenVv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Signalprogramm)) {
                        return this.GetElement<KnotenVv>(this.ObjektRef).SignalprogrammList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                    } else if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(MotionVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(VersatzzeitVorgabe)) {
                        // Vorgaben come from the MotionVersion at pRef rather than from the
                        // element that ObjektRef names.
                        return this.GetElement<MotionVersion>(this.pRef).VersatzzeitVorgabeList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                    } else if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(MotionVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(SchaltzeitVorgabe)) {
                        return this.GetElement<MotionVersion>(this.pRef).SchaltzeitVorgabeList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                    } else if (this.ObjektRef is GerConfigElementReference && this.ObjektRef.Type == typeof(KnotenVersion)) {
                        return this.GetElement<KnotenVersion>(this.ObjektRef);
                    } else if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(KnotenVv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(GrundphasenFolge)) {
                        // No matrix is known here, so every PhasenwechselMatrix of the KnotenVv is
                        // searched and the first GrundphasenFolge with the objID is returned.
                        foreach (PhasenwechselMatrix item in this.GetElement<KnotenVv>(this.ObjektRef).PhasenwechselmatrixList) {
                            GrundphasenFolge gff = item.GrundphasenFolgeList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                            if (gff != null) {
                                return gff;
                            }
                        }
                        return null;
                    } else if ((this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(NetzVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(FahrstreifenTs)) ||
                        (this.ObjektRef.Type == typeof(KnotenGv) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType.IsSubclassOf(typeof(FahrstreifenAbstractLink)))) {

                        // The container is the element ObjektRef names directly, a NetzVersion or
                        // a KnotenGv. Every link and section is searched because the reference
                        // stores neither.
                        GerConfigElement objektRef = this.GetElement(this.ObjektRef);

                        Fahrstreifen element = null;
                        if (objektRef is NetzVersion) {
                            // A NetzVersion container only counts when its ConfigID equals the
                            // NetzVersionRef ID of the MotionVersion at pRef. Otherwise element
                            // stays null.
                            if (this.GetElement<MotionVersion>(this.pRef).NetzVersionRef.ID.Equals(objektRef.ConfigID)) {

                                // The inner break leaves the section loop, and the outer test then
                                // leaves the link loop, so the first match ends the search.
                                foreach(Teilstrecke item in ((NetzVersion)objektRef).TeilStreckeList) {
                                    foreach (var item1 in item.AbschnittList) {
                                        element = item1.getFahrstreifenList().FindById<Fahrstreifen>(((GerConfigObjectReference) this.ObjektRef).objID);
                                        if (element != null) {
                                            break;
                                        }
                                    }
                                    if (element != null) {
                                        break;
                                    }
                                }

                            }
                        } else if (objektRef is KnotenGv) { 
                            KnotenGv knotenGv = (KnotenGv)objektRef;
                            foreach(Teilstrecke item in knotenGv.TeilstreckeList) {
                                foreach (var item1 in item.AbschnittList) {
                                    element = item1.getFahrstreifenList().FindById<Fahrstreifen>(((GerConfigObjectReference) this.ObjektRef).objID);
                                    if (element != null) {
                                        break;
                                    }
                                }
                                if (element != null) {
                                    break;
                                }
                            }

                            // Abbiegebeziehungen are searched only when no Teilstrecke holds the
                            // Fahrstreifen. A KnotenGv container needs no net check.
                            if (element == null) {
                                foreach(Abbiegebeziehung item in knotenGv.AbbiegebeziehungList) {
                                    foreach (var item1 in item.AbschnittList) {
                                        element = item1.getFahrstreifenList().FindById<Fahrstreifen>(((GerConfigObjectReference) this.ObjektRef).objID);
                                        if (element != null) {
                                            break;
                                        }
                                    }
                                    if (element != null) {
                                        break;
                                    }
                                }
                            }
                        }

                        return element;
                    } else if (this.ObjektRef is GerConfigObjectReference && this.ObjektRef.Type == typeof(NetzVersion) && ((GerConfigObjectReference) ObjektRef).ConfigObjectType == typeof(Bereich)) {
                        // The Bereich comes from the NetzVersion that ObjektRef names, whereas
                        // ObjektText reads it from the MotionVersion's net.
                        return this.GetElement<NetzVersion>(this.ObjektRef).BereichList.find(((GerConfigObjectReference) this.ObjektRef).objID);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Returns null for a null reference or for an ID missing from the reference's own
        /// Workspace. Otherwise it fetches the element by ID and by the reference's Type.
        /// </summary>
        private GerConfigElement GetElement(GerBasicReference reference) {
            if (reference != null && reference.Workspace.elementExists(reference.ID)) {
                return reference.Workspace.get(reference.ID, reference.Type);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Typed form: the element is fetched as T by ID, and the reference's Type is not passed.
        /// </summary>
        private T GetElement<T>(GerBasicReference reference) where T : GerConfigElement {
            if (reference != null && reference.Workspace.elementExists(reference.ID)) {
                return reference.Workspace.Get<T>(reference.ID);
            } else {
                return null;
            }
        }
                
        /// <summary>
        /// Follows elem.pRef within elem's own Workspace. A null element, a null pRef or a missing
        /// parent gives null.
        /// </summary>
        private GerConfigElement GetParentElement(GerConfigElement elem) {
            if (elem != null && elem.pRef != null && elem.Workspace.elementExists(elem.pRef.ID)) {
                return elem.Workspace.get(elem.pRef.ID, elem.pRef.Type);
            } else {
                return null;
            }
        }
        
        /// <summary>
        /// Typed form, used here to reach the KnotenVersion above a KnotenGv or KnotenVv.
        /// </summary>
        private T GetParentElement<T>(GerConfigElement elem) where T : GerConfigElement {
            if (elem != null && elem.pRef != null && elem.Workspace.elementExists(elem.pRef.ID)) {
                return elem.Workspace.Get<T>(elem.pRef.ID);
            } else {
                return null;
            }
        }
    }
}

#pragma warning restore 1591
