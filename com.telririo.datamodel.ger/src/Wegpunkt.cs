/*
 * Models a point on a route as a GerBasicObject with a number, an active flag, an optional
 * distance and references to entry and exit sections, a node version, signal groups and other
 * objects. The stored references are the serialized state. The XmlIgnore properties at the end
 * resolve them on demand through pRef.HardReference, which they expect to be a NetzVersion, and
 * through KnotenVersionRef. Every setter, and the first read of each reference list, calls change
 * with old and new value. FastCopy rebuilds the object by copying the base state, then each value
 * and each non-null reference.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using Telririo.Common.Attribute;

namespace com.telririo.datamodel.ger
{
#pragma warning disable 1591

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Identifier("WegpunktNr")]
    public class Wegpunkt : GerBasicObject
    {
        /// <summary>
        /// Nullable so that no distance can be stored; setDefaultAttributeValues sets it to null,
        /// and IsNullable on the XmlElement writes that as an explicit nil element.
        /// </summary>
        private double? abstandSg_mField;

        private bool activeField;

        private GerBasicReference ausfahrtRefField;

        private GerBasicReference einfahrtRefField;

        private GerConfigObjectReference haltelinieRefField;

        private GerConfigElementReference knotenVersionRefField;

        private String nameNebenrichtungField;

        private GerConfigObjectReferenceList<GerConfigObjectReference> oevRichtungRefListField;

        private GerConfigObjectReference signalgruppeRefField;

        private int wegpunktNrField;

        private GerConfigObjectReferenceList<GerConfigObjectReference> zusaetzlicheSgRefListField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public double? AbstandSg_m
        {
            get
            {
                return this.abstandSg_mField;
            }
            set
            {
                // The old value is boxed into object, so a missing distance reaches change as
                // null.
                object oldValue = this.abstandSg_mField;
                this.abstandSg_mField = value;
                this.change("AbstandSg_m", oldValue, value);

            }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Active
        {
            get { return this.activeField; }
            set
            {
                var oldValue = this.activeField;
                this.activeField = value;
                this.change("Active", oldValue, value);
            }
        }


        /// <summary>
        /// Typed as GerBasicReference so it can hold either a plain reference found by ID or a
        /// GerConfigObjectReference; the Ausfahrt property below handles both forms.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Teilstrecke")]
        public GerBasicReference AusfahrtRef
        {
            get { return this.ausfahrtRefField; }
            set
            {
                var oldValue = this.ausfahrtRefField;
                this.ausfahrtRefField = value;
                this.change("AusfahrtRef", oldValue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Teilstrecke")]
        public GerBasicReference EinfahrtRef
        {
            get { return this.einfahrtRefField; }
            set
            {
                var oldValue = this.einfahrtRefField;
                this.einfahrtRefField = value;
                this.change("EinfahrtRef", oldValue, value);
            }
        }
        
        /// <summary>
        /// Marked Obsolete, yet still serialized and still copied by FastCopy.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Obsolete]
        public GerConfigObjectReference HaltelinieRef
        {
            get { return this.haltelinieRefField; }
            set
            {
                var oldValue = haltelinieRefField;
                this.haltelinieRefField = value;
                this.change("HaltelinieRef", oldValue, value);
            }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion")]
        public GerConfigElementReference KnotenVersionRef
        {
            get { return this.knotenVersionRefField; }
            set
            {
                var oldValue = knotenVersionRefField;
                this.knotenVersionRefField = value;
                this.change("KnotenVersionRef", oldValue, value);
            }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public String NameNebenrichtung
        {
            get { return this.nameNebenrichtungField; }
            set
            {
                var oldValue = nameNebenrichtungField;
                this.nameNebenrichtungField = value;
                this.change("NameNebenrichtung", oldValue, value);
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVv", ObjectTypeName = "OevRichtung")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> OevRichtungRefList
        {
            // Created on first read, so this getter never returns null; that first read also calls
            // change with null as the old value, so merely reading the list on an object that has
            // none records a change.
            get
            {
                if (this.oevRichtungRefListField == null)
                {
                    this.oevRichtungRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("OevRichtungRefList", null, this.oevRichtungRefListField);
                }
                return this.oevRichtungRefListField;
            }
            set {
                var oldValue = oevRichtungRefListField;
                this.oevRichtungRefListField = value;
                this.change("OevRichtungRefList", oldValue, value);
            }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef
        {
            get { return this.signalgruppeRefField; }
            // C# evaluates arguments left to right, so the second argument still sees the old
            // field and the third both assigns value and passes it; e.g. old A and value B report
            // (A, B). The null test in the conditional yields the field either way.
            set { this.change("SignalgruppeRef", (this.signalgruppeRefField == null) ? null : this.signalgruppeRefField, this.signalgruppeRefField = value); }
        }


        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int WegpunktNr
        {
            get { return this.wegpunktNrField; }
            set
            {
                var oldValue = this.wegpunktNrField;
                this.wegpunktNrField = value;
                this.change("WegpunktNr", oldValue, value);
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> ZusaetzlicheSgRefList
        {
            // Created lazily like OevRichtungRefList, with the same call to change on the first
            // read.
            get
            {
                if (this.zusaetzlicheSgRefListField == null)
                {
                    this.zusaetzlicheSgRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("ZusaetzlicheSgRefList", null, this.zusaetzlicheSgRefListField);
                }
                return this.zusaetzlicheSgRefListField;
            }
            set {
                var oldValue = zusaetzlicheSgRefListField;
                this.zusaetzlicheSgRefListField = value;
                this.change("ZusaetzlicheSgRefList", oldValue, value);
            }
        }

        /// <summary>
        /// Null references in source are skipped, leaving the target with what its constructor gave
        /// it; each non-null one is passed through GerBasicReference.FastCopy and the result cast
        /// back to the property's type.
        /// </summary>
        public static void FastCopy(Wegpunkt source, Wegpunkt target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.AbstandSg_m = source.AbstandSg_m;
            target.Active = source.Active;
            if (source.AusfahrtRef != null)
            {
                target.AusfahrtRef = (GerBasicReference) ((GerBasicReference) source.AusfahrtRef).FastCopy();
            }
            if (source.EinfahrtRef != null)
            {
                target.EinfahrtRef = (GerBasicReference) ((GerBasicReference) source.EinfahrtRef).FastCopy();
            }
            if (source.HaltelinieRef != null)
            {
                target.HaltelinieRef = (GerConfigObjectReference) ((GerBasicReference) source.HaltelinieRef).FastCopy();
            }
            if (source.KnotenVersionRef != null)
            {
                target.KnotenVersionRef = (GerConfigElementReference) ((GerBasicReference) source.KnotenVersionRef).FastCopy();
            }
            target.NameNebenrichtung = source.NameNebenrichtung;
            // The getter never returns null, so this test always passes, and reading it creates an
            // empty list on source if it had none. Items are appended in order to the target's
            // list, after anything it already holds.
            if (source.OevRichtungRefList != null)
            {
                foreach (GerConfigObjectReference item in source.OevRichtungRefList)
                {
                    target.OevRichtungRefList.Add((GerConfigObjectReference) ((GerBasicReference) item).FastCopy());
                }
            }
            if (source.SignalgruppeRef != null)
            {
                target.SignalgruppeRef = (GerConfigObjectReference) ((GerBasicReference) source.SignalgruppeRef).FastCopy();
            }
            target.WegpunktNr = source.WegpunktNr;
            if (source.ZusaetzlicheSgRefList != null)
            {
                foreach (GerConfigObjectReference item in source.ZusaetzlicheSgRefList)
                {
                    target.ZusaetzlicheSgRefList.Add((GerConfigObjectReference) ((GerBasicReference) item).FastCopy());
                }
            }
            // As in the other copy methods, pRef only decides whether source.pRef is copied; its
            // own value is not assigned to target.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) ((GerBasicReference) source.pRef).FastCopy();
            }
        }

        /// <summary>
        /// Passes this.pRef, so the parent reference is copied whenever this object has one.
        /// </summary>
        public override Object FastCopy()
        {
            Wegpunkt target = new Wegpunkt();
            Wegpunkt.FastCopy(this, target, this.pRef);
            return target;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            Wegpunkt target = new Wegpunkt();
            Wegpunkt.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Defaults for a new point: Active true, WegpunktNr 1, an empty NameNebenrichtung and no
        /// distance; references and lists are left as they are.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Active = true;
            this.WegpunktNr = 1;
            this.NameNebenrichtung = "";
            this.AbstandSg_m = null;
        }

        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Not serialized; derived from KnotenVersionRef on every access.
        /// </summary>
        [XmlIgnore]
        public string KnotenVersionName
        {
            get
            {
                if (KnotenVersionRef != null)
                {
                    // Needs HardReference to resolve to a KnotenVersion for the cast to succeed.
                    return ((KnotenVersion) this.KnotenVersionRef.HardReference).VersionShortName;
                }
                return null;
            }
            set
            {
                // Searches the node version references found on the parent NetzVersion, so pRef
                // must be set and resolve to a NetzVersion. Every match is assigned in turn, so
                // with two versions both named "V1" the later one in the list wins; with no match
                // KnotenVersionRef keeps its old value.
                foreach (GerConfigElementReference knotenRef in  ((NetzVersion)this.pRef.HardReference).FindKnotenVersionReferences())
                {
                    KnotenVersion knotenVersion = (KnotenVersion) knotenRef.HardReference;
                    if (knotenVersion.VersionShortName.Equals(value))
                    {
                        KnotenVersionRef = knotenRef;
                    }
                }
            }
        }
        /// <summary>
        /// Resolves EinfahrtRef to a Teilstrecke each time it is read; nothing is cached.
        /// </summary>
        [XmlIgnore]
        public Teilstrecke Einfahrt
        {
            get
            {
                if (EinfahrtRef != null)
                {
                    // The parent is cast to NetzVersion before the reference type is checked, so
                    // even the node-level branch needs pRef to resolve to a NetzVersion.
                    NetzVersion netzVersion = (NetzVersion) pRef.HardReference;
                    Teilstrecke einfahrt = null;
                    // A GerConfigObjectReference is looked up by objID in the list its Type names:
                    // NetzVersion searches the network's own list, while KnotenGv climbs from the
                    // referenced object through its pRef to a KnotenVersion and searches its
                    // KnotenGv list. Any other Type leaves the result null.
                    if (EinfahrtRef is GerConfigObjectReference)
                    {
                        if (EinfahrtRef.Type.Equals(typeof(NetzVersion)))
                        {
                            einfahrt = netzVersion.TeilStreckeList.find(((GerConfigObjectReference) EinfahrtRef).objID);
                        }
                        else if (EinfahrtRef.Type.Equals(typeof(KnotenGv)))
                        {
                            KnotenVersion kv = (KnotenVersion) ((GerConfigObjectReference) EinfahrtRef).HardReference.pRef.HardReference;
                            einfahrt = kv.KnotenGv.TeilstreckeList.find(((GerConfigObjectReference)EinfahrtRef).objID);
                        }
                    }
                    else
                    {
                        // A plain GerBasicReference is looked up by ID in the network-level list.
                        if (EinfahrtRef != null)
                        {
                            einfahrt = netzVersion.TeilStreckeList.find(EinfahrtRef.ID);
                        }
                    }
                    return einfahrt;
                }
                return null;
            }
            set
            {
                // A non-null value is stored as a new reference created by the section itself
                // through CreateGerConfigObjectReference; null clears EinfahrtRef.
                if (value != null)
                {
                    EinfahrtRef = value.CreateGerConfigObjectReference();
                }
                else
                {
                    EinfahrtRef = null;
                }
            }
        }

        [XmlIgnore]
        [TelririoObsoleteAttribute("Likely not used")]
        public String EinfahrtName
        {
            get
            {
                if (Einfahrt != null)
                {
                    return Einfahrt.Name;
                }
                return null;
            }
            set
            {
                // Only the network-level list is searched; every section whose Name equals value
                // is assigned in turn, so the last match wins, and no match leaves EinfahrtRef
                // unchanged.
                foreach (Teilstrecke ts in ((NetzVersion)this.pRef.HardReference).TeilStreckeList)
                {
                    if (ts.Name.Equals(value))
                    {
                        EinfahrtRef = ts.CreateGerConfigObjectReference();
                    }
                }
            }
        }

        [XmlIgnore]
        public String EinfahrtArmName
        {
            // Null when EinfahrtArm cannot be resolved; otherwise that arm's Name.
            get
            {
                if (EinfahrtArm != null)
                {
                    return EinfahrtArm.Name;
                }
                return null;
            }
        }

        [XmlIgnore]
        public Arm EinfahrtArm
        {
            get
            {
                // Needs both a node version and a resolved entry section; the arm is found by the
                // ZielArmRef of the entry section in the node version's KnotenGv arm list.
                // Einfahrt is resolved anew on each of its reads here.
                if (KnotenVersionRef != null && Einfahrt != null)
                {
                    KnotenVersion knotenVersion =  (KnotenVersion) KnotenVersionRef.HardReference;
                    if (knotenVersion != null && Einfahrt.ZielArmRef != null)
                    {
                        return knotenVersion.KnotenGv.ArmList.find(Einfahrt.ZielArmRef.objID);
                    }
                }
                return null;
            }
        }

        
        /// <summary>
        /// Resolves AusfahrtRef exactly as Einfahrt resolves EinfahrtRef, with the same need for a
        /// NetzVersion parent.
        /// </summary>
        [XmlIgnore]
        public Teilstrecke Ausfahrt
        {
            get
            {
                if (AusfahrtRef != null)
                {
                    NetzVersion netzVersion = (NetzVersion) pRef.HardReference;
                    Teilstrecke ausfahrt = null;
                    if (AusfahrtRef is GerConfigObjectReference)
                    {
                        if (AusfahrtRef.Type.Equals(typeof(NetzVersion)))
                        {
                            ausfahrt = netzVersion.TeilStreckeList.find(((GerConfigObjectReference) AusfahrtRef).objID);
                        }
                        else if (AusfahrtRef.Type.Equals(typeof(KnotenGv)))
                        {
                            KnotenVersion kv = (KnotenVersion) ((GerConfigObjectReference) AusfahrtRef).HardReference.pRef.HardReference;
                            ausfahrt = kv.KnotenGv.TeilstreckeList.find(((GerConfigObjectReference) AusfahrtRef).objID);
                        }
                    }
                    else
                    {
                        if (AusfahrtRef != null)
                        {
                            ausfahrt = netzVersion.TeilStreckeList.find(AusfahrtRef.ID);
                        }
                    }
                    return ausfahrt;
                }
                return null;
            }
            set
            {
                if (value != null)
                {
                    AusfahrtRef = value.CreateGerConfigObjectReference();
                }
                else
                {
                    AusfahrtRef = null;
                }
            }
        }

        [XmlIgnore]
        [System.ObsoleteAttribute("Methode nicht eindeutig, nicht mehr verwenden!")]
        public string AusfahrtName
        {
            get
            {
                if (this.Ausfahrt != null)
                {
                    return this.Ausfahrt.Name;
                }
                return null;
            }
            set
            {
                // Same search as EinfahrtName: the last section with an equal Name wins, and no
                // match leaves AusfahrtRef unchanged.
                foreach (Teilstrecke ts in ((NetzVersion)this.pRef.HardReference).TeilStreckeList)
                {
                    if (ts.Name.Equals(value))
                    {
                        AusfahrtRef = ts.CreateGerConfigObjectReference();
                    }
                }
            }
        }

        [XmlIgnore]
        public String AusfahrtArmName
        {
            get
            {
                if (AusfahrtArm != null)
                {
                    return AusfahrtArm.Name;
                }
                return null;
            }
        }

        [XmlIgnore]
        public Arm AusfahrtArm
        {
            get
            {
                // Mirrors EinfahrtArm but looks up the exit section's StartArmRef instead of
                // ZielArmRef.
                if (KnotenVersionRef != null && this.Ausfahrt != null)
                {
                    KnotenVersion knotenVersion =  (KnotenVersion) KnotenVersionRef.HardReference;
                    if (knotenVersion != null && this.Ausfahrt.StartArmRef != null)
                    {
                        return knotenVersion.KnotenGv.ArmList.find(this.Ausfahrt.StartArmRef.objID);
                    }
                }
                return null;
            }
        }
    }

#pragma warning restore 1591
}
