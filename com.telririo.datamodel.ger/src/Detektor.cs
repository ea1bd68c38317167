/*
 * Holds the XML-serialized settings of one Detektor: position, loop geometry, Hersteller, and
 * references to Fahrstreifen, Furt and Signalgruppe objects. Every persisted setter stores the new
 * value and then reports the old and new value through change. The three list getters create an
 * empty list on first read, and that also raises a change. Bauart and DetectorModelType are kept
 * in step by the OnSet hooks at the bottom. Runtime values live in two companion objects,
 * SysDetektor and SwDetektor, which the calculated properties forward to. Signalgruppe references
 * can be derived from the lane references by searching the owning KnotenGv's Zufahrt and
 * Abbiegebeziehung lanes.
 */
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// SiControl 2 Detektor
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class Detektor : GerConfigObject
    {
        private Nullable<double> abstandHaltelinie_mField;

        private DetektorBauart bauartField;

        /// <summary>
        /// Created lazily by the FahrstreifenRefList getter; it stays null only until the first
        /// read or after a null is assigned explicitly.
        /// </summary>
        private GerBasicList<DetektorFsReferenz> fahrstreifenRefListField;

        private GerBasicReference furtRefField;

        private GerBasicReferenceList<GerBasicReference> furtRefListField;

        private PointDouble geoPosField;

        private string herstellerField;

        private DetektorMesswertTypen messwerteField;

        private PointInt posField;

        private bool rechneStaulaengeField;

        private Nullable<double> schleifenabstand_mField;

        private Nullable<double> schleifenlaenge_mField;

        private GerBasicReferenceList<GerBasicReference> signalgruppenRefListField;

        private PointInt topologieField;

        /// <summary>
        /// Companion object that the SysDetektor-backed properties below read and write; while it
        /// is null their getters throw and their setters do nothing.
        /// </summary>
        [XmlIgnore]
        private SysDetektor sysDetektor;

        /// <summary>
        /// Companion object behind DetAuswertetyp through Reportstrategie; while it is null those
        /// getters return null and their setters do nothing.
        /// </summary>
        [XmlIgnore]
        private SchwellwertDetektor swDetektor;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<double> AbstandHaltelinie_m
        {
            get
            {
                return this.abstandHaltelinie_mField;
            }
            set
            {
                // The old value is captured before assignment so that change can report both
                // values; every persisted property uses this store-then-notify pattern.
                var oldvalue = this.abstandHaltelinie_mField;
                this.abstandHaltelinie_mField = value;
                change("AbstandHaltelinie_m", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetektorBauart Bauart
        {
            get
            {
                // OnGetBauart returns its argument unchanged, so this reads bauartField as stored.
                return this.OnGetBauart(this.bauartField);
            }
            set
            {
                var oldvalue = this.bauartField;
                // OnSetBauart also writes detectorModelTypeField unless the value is UNKNOWN_9999,
                // but change is raised only for Bauart and not for that side effect.
                this.bauartField = this.OnSetBauart(value);
                change("Bauart", oldvalue, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DetectorModelType
        {
            get
            {
                return this.OnGetDetectorModelType(this.detectorModelTypeField);
            }
            set
            {
                var oldvalue = this.detectorModelTypeField;
                // OnSetDetectorModelType sets bauartField to UNKNOWN_9999 when the number is not a
                // defined DetektorBauart member. A defined number leaves bauartField as it is, and
                // no change is raised for Bauart.
                this.detectorModelTypeField = this.OnSetDetectorModelType(value);
                change("DetectorModelType", oldvalue, value);
            }
        }

        /// <ger:NullVal val="Java.util.ArrayList.new" />
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<DetektorFsReferenz> FahrstreifenRefList
        {
            get
            {
                // The first read creates an empty list and raises change with null as the old
                // value, so merely reading this property reports a change. Later reads return the
                // same instance.
                if (this.fahrstreifenRefListField == null)
                {
                    this.fahrstreifenRefListField = new GerBasicList<DetektorFsReferenz>();
                    change("FahrstreifenRefList", null, this.fahrstreifenRefListField);
                }
                return this.fahrstreifenRefListField;
            }
            set
            {
                var oldvalue = this.fahrstreifenRefListField;
                // A null assigned here is replaced by a new empty list on the next read.
                this.fahrstreifenRefListField = value;
                change("FahrstreifenRefList", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Furt")]
        public GerBasicReference FurtRef
        {
            get
            {
                return this.furtRefField;
            }
            set
            {
                var oldvalue = this.furtRefField;
                this.furtRefField = value;
                change("FurtRef", oldvalue, value);
            }
        }

        /// <ger:NullVal val="Java.util.ArrayList.new" />
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Furt")]
        public GerBasicReferenceList<GerBasicReference> FurtRefList
        {
            get
            {
                // Lazily created in the same way as FahrstreifenRefList, and raises the same
                // change on first read.
                if (this.furtRefListField == null)
                {
                    this.furtRefListField = new GerBasicReferenceList<GerBasicReference>();
                    change("FurtRefList", null, this.furtRefListField);
                }
                return this.furtRefListField;
            }
            set
            {
                var oldvalue = this.furtRefListField;
                this.furtRefListField = value;
                change("FurtRefList", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble GeoPos
        {
            get
            {
                return this.geoPosField;
            }
            set
            {
                var oldvalue = this.geoPosField;
                this.geoPosField = value;
                change("GeoPos", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hersteller
        {
            get
            {
                return this.herstellerField;
            }
            set
            {
                var oldvalue = this.herstellerField;
                this.herstellerField = value;
                change("Hersteller", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetektorMesswertTypen Messwerte
        {
            get
            {
                return this.messwerteField;
            }
            set
            {
                var oldvalue = this.messwerteField;
                this.messwerteField = value;
                change("Messwerte", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt Pos
        {
            get
            {
                return this.posField;
            }
            set
            {
                var oldvalue = this.posField;
                this.posField = value;
                change("Pos", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RechneStaulaenge
        {
            get
            {
                return this.rechneStaulaengeField;
            }
            set
            {
                var oldvalue = this.rechneStaulaengeField;
                this.rechneStaulaengeField = value;
                change("RechneStaulaenge", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<double> Schleifenabstand_m
        {
            get
            {
                return this.schleifenabstand_mField;
            }
            set
            {
                var oldvalue = this.schleifenabstand_mField;
                this.schleifenabstand_mField = value;
                change("Schleifenabstand_m", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<double> Schleifenlaenge_m
        {
            get
            {
                return this.schleifenlaenge_mField;
            }
            set
            {
                var oldvalue = this.schleifenlaenge_mField;
                this.schleifenlaenge_mField = value;
                change("Schleifenlaenge_m", oldvalue, value);
            }
        }

        /// <ger:NullVal val="Java.util.ArrayList.new" />
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Signalgruppe")]
        public GerBasicReferenceList<GerBasicReference> SignalgruppenRefList
        {
            get
            {
                // Lazily created like the other reference lists, and raises change on the first
                // read.
                if (this.signalgruppenRefListField == null)
                {
                    this.signalgruppenRefListField = new GerBasicReferenceList<GerBasicReference>();
                    change("SignalgruppenRefList", null, this.signalgruppenRefListField);
                }
                return this.signalgruppenRefListField;
            }
            set
            {
                var oldvalue = this.signalgruppenRefListField;
                this.signalgruppenRefListField = value;
                change("SignalgruppenRefList", oldvalue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt Topologie
        {
            get
            {
                return this.topologieField;
            }
            set
            {
                var oldvalue = this.topologieField;
                this.topologieField = value;
                change("Topologie", oldvalue, value);
            }
        }


        /// <summary>
        /// Copies the persisted state of source onto an existing target. SysDetektor and SwDetektor
        /// are not copied here, so the calculated properties of target depend on companions it is
        /// given later.
        /// </summary>
        public static void FastCopy(Detektor source, Detektor target, GerConfigElementReference pRef)
        {
            // Base fields are copied first; the remaining assignments go through the public
            // setters, so each one raises its own change on target.
            GerConfigObject.FastCopy(source, target, pRef);
            target.AbstandHaltelinie_m = source.AbstandHaltelinie_m;
            // Order matters here. Bauart's setter overwrites target's detectorModelTypeField, and
            // the next line then restores source's exact number. If that number is not a
            // DetektorBauart member, the DetectorModelType setter also sets bauartField to
            // UNKNOWN_9999, which matches source.
            target.Bauart = source.Bauart;
            target.DetectorModelType = source.DetectorModelType;
            // Reading source's list creates it there if it was null. Items are appended to
            // target's list rather than replacing it, so entries target already holds are kept;
            // both FastCopy overloads pass a new Detektor.
            if (source.FahrstreifenRefList != null)
            {
                foreach (DetektorFsReferenz src in source.FahrstreifenRefList)
                {
                    // Lane references are copied with pRef passed on. The Furt and Signalgruppe
                    // references below use the parameterless FastCopy instead.
                    target.FahrstreifenRefList.Add((DetektorFsReferenz)src.FastCopy(pRef));
                }
            }
            if (source.FurtRef != null)
            {
                target.FurtRef = (GerBasicReference)source.FurtRef.FastCopy();
            }
            if (source.FurtRefList != null)
            {
                foreach (GerBasicReference src in source.FurtRefList)
                {
                    target.FurtRefList.Add((GerBasicReference)src.FastCopy());
                }
            }
            // Point objects and Messwerte are copied only when present; a null on source leaves
            // target's value as it was.
            if (source.GeoPos != null)
            {
                target.GeoPos = (PointDouble)source.GeoPos.FastCopy(pRef);
            }
            target.Hersteller = source.Hersteller;
            if (source.Messwerte != null)
            {
                target.Messwerte = (DetektorMesswertTypen)source.Messwerte.FastCopy(pRef);
            }
            if (source.Pos != null)
            {
                target.Pos = (PointInt)source.Pos.FastCopy(pRef);
            }
            target.RechneStaulaenge = source.RechneStaulaenge;
            target.Schleifenabstand_m = source.Schleifenabstand_m;
            target.Schleifenlaenge_m = source.Schleifenlaenge_m;
            if (source.SignalgruppenRefList != null)
            {
                foreach (GerBasicReference src in source.SignalgruppenRefList)
                {
                    target.SignalgruppenRefList.Add((GerBasicReference)src.FastCopy());
                }
            }
            if (source.Topologie != null)
            {
                target.Topologie = (PointInt)source.Topologie.FastCopy(pRef);
            }
            // target.pRef is replaced by a copy of source's own pRef only when a pRef argument was
            // given and source has one. With a null argument, target.pRef is not touched here.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            // Copies under this object's own parent reference.
            Detektor target = new Detektor();
            Detektor.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            // Copies under the given parent reference, which is passed on to the owned child
            // copies.
            Detektor target = new Detektor();
            Detektor.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Detektor muss immer den Default Wert behalten.
        /// </summary>
        /// <param name="c"></param>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            // This assignment goes through the DetectorModelType setter, so the
            // OnSetDetectorModelType check and a change notification run before any serialized
            // values are applied.
            this.DetectorModelType = 9999;
        }
        
        public override string getPrefix()
        {
            // Returns the translated text for the key Prefix_Detektor.
            return NlsTranslate("Prefix_Detektor");
        }

        protected override string getVtTyp()
        {
            // Returns the translated name of the current Bauart value.
            return NlsTranslate(typeof(DetektorBauart), this.Bauart);
        }

        public override void setDefaultAttributeValues()
        {
            // Assigning Bauart here also sets detectorModelTypeField to (int)EINFACH_SCHLEIFE_1
            // through OnSetBauart, because that value is not UNKNOWN_9999. The lists, the points
            // and Messwerte are not touched here.
            base.setDefaultAttributeValues();
            this.AbstandHaltelinie_m = 0.0;
            this.Bauart = DetektorBauart.EINFACH_SCHLEIFE_1;
            this.Hersteller = "";
            this.Schleifenabstand_m = 0.0;
            this.Schleifenlaenge_m = 0.0;
            this.RechneStaulaenge = false;
        }

        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Find DetektorFsReferenz by FahrStreifenId
        /// </summary>
        /// <param name="fsId"></param>
        /// <returns></returns>
        public DetektorFsReferenz findDetFsRef(string fsId)
        {
            // Scans the list in order and returns the first entry whose FahrstreifenRef.ID equals
            // fsId. Entries without a FahrstreifenRef are skipped, and null is returned when none
            // match. Reading the list creates it if it was null.
            foreach (var fsRef in this.FahrstreifenRefList)
            {
                if (fsRef.FahrstreifenRef != null && fsRef.FahrstreifenRef.ID.Equals(fsId))
                {
                    return fsRef;
                }
            }
            return null;
        }

        /// <summary>
        /// Ersetzt die Signalgruppen-Referenzen durch die aus den Fahrstreifen ermittelten,
        /// sofern welche gefunden werden.
        /// </summary>
        public void FillSgRefListFromFsRefList(KnotenGv knGv)
        {
            // Existing references are replaced only when at least one Signalgruppe was derived; an
            // empty result leaves SignalgruppenRefList as it was instead of clearing it.
            List<GerBasicReference> Signalgruppenerefs = GetSgRefListFromFsRefList(knGv);
            if (Signalgruppenerefs.Count > 0)
            {
                this.SignalgruppenRefList.Clear();
                this.SignalgruppenRefList.AddRange(Signalgruppenerefs);
            }
        }

        public List<GerBasicReference> GetSgRefListFromFsRefList(KnotenGv knGv)
        {
            // Collects Signalgruppe references reachable from the lane references, in lane-list
            // order. When knGv is null, the KnotenGv is taken from this object's pRef, but only if
            // the Workspace still contains that ID. If no KnotenGv is found, or there are no lane
            // references, the empty list is returned.
            List<GerBasicReference> sgRefs = new List<GerBasicReference>();
            KnotenGv knGvCand;
            if (knGv == null)
            {
                if (this.Workspace.elementExists(this.pRef.ID))
                {
                    knGvCand = this.pRef.HardReference as KnotenGv;
                }
                else
                    knGvCand = null;
            }
            else
            {
                knGvCand = knGv;
            }
            if (knGvCand == null || this.FahrstreifenRefList.Count == 0)
            {
                return sgRefs;
            }
            // Holds the ConfigID of every group added so far; a group reference is skipped when
            // its objID is already in this list.
            List<String> addedIds = new List<String>();

            foreach (DetektorFsReferenz fsRef in FahrstreifenRefList)
            {
                if (fsRef.FahrstreifenRef != null)
                {
                    FahrstreifenZufahrt fsZu = null;
                    // The lane is first looked up among the Zufahrt lanes. The search stops at the
                    // first Zufahrt whose list holds that ID as a FahrstreifenZufahrt; a match of
                    // another type yields null and the search continues.
                    foreach (var currZufahrt in knGvCand.ZufahrtList)
                    {
                        fsZu = currZufahrt.getFahrstreifenList().FindById(fsRef.FahrstreifenRef.ID) as FahrstreifenZufahrt;
                        if (fsZu != null)
                        {
                            break;
                        }
                    }
                    if (fsZu == null)
                    {
                        // Ist es eine Abbiegebeziehung?
                        FahrstreifenAbb fsAbb = null;
                        foreach (var currAbb in knGvCand.AbbiegebeziehungList)
                        {
                            fsAbb = currAbb.getFahrstreifenList().FindById(fsRef.FahrstreifenRef.ID) as FahrstreifenAbb;
                            if (fsAbb != null)
                            {
                                break;
                            }
                        }
                        // A lane found in an Abbiegebeziehung contributes the groups on its own
                        // SignalgruppenRefList. A lane found in neither list contributes nothing.
                        if (fsAbb != null)
                        {
                            foreach (FahrstreifenSgReferenz fsSgRef in fsAbb.SignalgruppenRefList)
                            {
                                if (fsSgRef.SignalgruppeRef != null && !addedIds.Contains(fsSgRef.SignalgruppeRef.objID))
                                {
                                    // Only groups that still exist in the KnotenGv's
                                    // SignalgruppeList are added, as new references created from
                                    // the group itself rather than copies of fsSgRef.
                                    Signalgruppe sg = knGvCand.SignalgruppeList.find(fsSgRef.SignalgruppeRef.objID);
                                    if (sg != null)
                                    {
                                        sgRefs.Add(sg.CreateGerBasicReference());
                                        addedIds.Add(sg.ConfigID);
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // For a Zufahrt lane, the groups come from every successor FahrstreifenAbb
                        // that findFSSuccessor returns. Example: two successors, one referencing
                        // groups A and B and the other B, yield A then B. B is added once when its
                        // objID matches the ConfigID recorded for it.
                        IList<FahrstreifenAbb> fsAbbs = knGvCand.findFSSuccessor(fsZu);
                        foreach (FahrstreifenAbb fsAbb in fsAbbs)
                        {
                            foreach (FahrstreifenSgReferenz fsSgRef in fsAbb.SignalgruppenRefList)
                            {
                                if (fsSgRef.SignalgruppeRef != null && !addedIds.Contains(fsSgRef.SignalgruppeRef.objID))
                                {
                                    Signalgruppe sg = knGvCand.SignalgruppeList.find(fsSgRef.SignalgruppeRef.objID);
                                    if (sg != null)
                                    {
                                        sgRefs.Add(sg.CreateGerBasicReference());
                                        addedIds.Add(sg.ConfigID);
                                    }

                                }
                            }
                        }
                    }
                }
            }
            return sgRefs;
        }



        ////////////////////////////////////////////////////////////////////////////////////
        // Calculated Properties
        ////////////////////////////////////////////////////////////////////////////////////

        [XmlIgnore]
        public SysDetektor SysDetektor
        {
            get
            {
                return this.sysDetektor;
            }
            set
            {
                this.sysDetektor = value;
            }
        }

        /// <summary>
        /// Reads throw while SysDetektor is null, but writes are silently dropped. The same rule
        /// holds for every SysDetektor-backed property down to DetPlausiBereichRefList.
        /// </summary>
        [XmlIgnore]
        public DetektorAnschlussart Anschlussart
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.Anschlussart;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.Anschlussart = value;
            }
        }

        [XmlIgnore]
        public int? Anschlusskanal
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.Anschlusskanal;
                else
                    throw new Exception("SysDetektor fehlt");

            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.Anschlusskanal = value;
            }
        }

        [XmlIgnore]
        public int? Anschlussplatz
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.Anschlussplatz;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.Anschlussplatz = value;
            }
        }

        [XmlIgnore]
        public int? ExtIndex
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.ExtIndex;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.ExtIndex = value;
            }
        }

        [XmlIgnore]
        public int? FehlerEingang
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.FehlerEingang;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.FehlerEingang = value;
            }
        }

        [XmlIgnore]
        public DetGlaettungsfaktor GlaettungsfaktorAbwaerts
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.GlaettungsfaktorAbwaerts;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.GlaettungsfaktorAbwaerts = value;
            }
        }

        [XmlIgnore]
        public DetGlaettungsfaktor GlaettungsfaktorAufwaerts
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.GlaettungsfaktorAufwaerts;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.GlaettungsfaktorAufwaerts = value;
            }
        }

        [XmlIgnore]
        public DetModus Modus
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.Modus;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.Modus = value;
            }
        }

        [XmlIgnore]
        public int? Schwelle
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.Schwelle;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.Schwelle = value;
            }
        }

        [XmlIgnore]
        public int? MexwaIntervall
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.MexwaIntervall;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.MexwaIntervall = value;
            }
        }

        [XmlIgnore]
        public GerBasicReferenceList<GerBasicReference> DetPlausiBereichRefList
        {
            get
            {
                if (this.SysDetektor != null)
                    return this.SysDetektor.DetPlausiBereichRefList;
                else
                    throw new Exception("SysDetektor fehlt");
            }
            set
            {
                if (this.SysDetektor != null)
                    this.SysDetektor.DetPlausiBereichRefList = value;
            }
        }

        [XmlIgnore]
        public Signalgruppe Detektoranbindung
        {
            get
            {
                // Resolves the owning KnotenGv through pRef; only the first lane reference is ever
                // considered.
                KnotenGv kn = this.pRef.resolveConfigElement() as KnotenGv;
                if (this.FahrstreifenRefList.Count > 0)
                {
                    DetektorFsReferenz fsRef = this.FahrstreifenRefList[0];
                    if (fsRef.FahrstreifenRef != null)
                    {
                        // When that first reference carries AbstandHaltelinie_m, the result comes
                        // from the lane alone. For a FahrstreifenZufahrt this is its first
                        // successor FahrstreifenAbb, for a FahrstreifenAbb the lane itself, and
                        // then that lane's first group reference. If any step finds nothing, null
                        // is returned without looking at SignalgruppenRefList.
                        if (fsRef.AbstandHaltelinie_m != null)
                        {
                            Fahrstreifen fs = kn.findFahrstreifen(fsRef.FahrstreifenRef.ID);
                            FahrstreifenAbb fsAbb = null;
                            if (fs is FahrstreifenZufahrt)
                            {
                                IList<FahrstreifenAbb> succ = kn.findFSSuccessor((FahrstreifenZufahrt)fs);
                                if (succ.Count > 0)
                                {
                                    fsAbb = succ[0];
                                }
                            }
                            else if (fs is FahrstreifenAbb)
                            {
                                fsAbb = (FahrstreifenAbb)fs;
                            }
                            if (fsAbb != null && fsAbb.SignalgruppenRefList.Count > 0)
                            {
                                FahrstreifenSgReferenz fsSgRef = fsAbb.SignalgruppenRefList[0];
                                if (fsSgRef.SignalgruppeRef != null)
                                {
                                    Signalgruppe sg = kn.SignalgruppeList.find(fsSgRef.SignalgruppeRef.objID);
                                    if (sg != null)
                                    {
                                        return sg;
                                    }
                                }
                            }
                            return null;
                        }
                    }
                    // This is reached when the first lane reference has no FahrstreifenRef or no
                    // AbstandHaltelinie_m; the first entry of SignalgruppenRefList is then looked
                    // up by ID. With no lane references at all, the property returns null even if
                    // SignalgruppenRefList has entries.
                    if (this.SignalgruppenRefList.Count > 0)
                    {
                        Signalgruppe sg = kn.SignalgruppeList.find(this.SignalgruppenRefList[0].ID);
                        if (sg != null)
                        {
                            return sg;
                        }
                    }
                }
                return null;
            }
        }

        [XmlIgnore]
        public SchwellwertDetektor SwDetektor
        {
            get
            {
                return this.swDetektor;
            }
            set
            {
                this.swDetektor = value;
            }
        }

        [XmlIgnore]
        public DetektorAuswertetyp? DetAuswertetyp
        {
            // The SwDetektor-backed properties work unlike the SysDetektor ones. They return null
            // when SwDetektor is missing, and a null written while it exists stores a fixed
            // fallback. The fallback is ZAEHLUNG_6 here, 0 for WertMax, WertMin, Zuschlag_Prozent
            // and Reportstrategie, false for Aktiv and ManuallyEdit, and -1 for InterneSwNr.
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.DetAuswertetyp;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    if (value.HasValue)
                        this.swDetektor.DetAuswertetyp = value.Value;
                    else
                        this.swDetektor.DetAuswertetyp = DetektorAuswertetyp.ZAEHLUNG_6;
                }
            }
        }

        [XmlIgnore]
        public int? WertMax
        {
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.WertMax;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    if (value.HasValue)
                        this.swDetektor.WertMax = value.Value;
                    else
                        this.swDetektor.WertMax = 0;
                }
            }
        }

        [XmlIgnore]
        public int? WertMin
        {
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.WertMin;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    if (value.HasValue)
                        this.swDetektor.WertMin = value.Value;
                    else
                        this.swDetektor.WertMin = 0;
                }
            }
        }

        [XmlIgnore]
        public int? Zuschlag_Prozent
        {
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.Zuschlag_Prozent;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    if (value.HasValue)
                        this.swDetektor.Zuschlag_Prozent = value.Value;
                    else
                        this.swDetektor.Zuschlag_Prozent = 0;
                }
            }
        }

        [XmlIgnore]
        public bool? Aktiv
        {
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.Aktiv;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    if (value.HasValue)
                        this.swDetektor.Aktiv = value.Value;
                    else
                        this.swDetektor.Aktiv = false;
                }
            }
        }

        [XmlIgnore]
        public int? InterneSwNr
        {
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.InterneSwNr;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    // A null stores -1 here, not the 0 that the other integer properties use.
                    if (value.HasValue)
                        this.swDetektor.InterneSwNr = value.Value;
                    else
                        this.swDetektor.InterneSwNr = -1;
                }
            }
        }
        [XmlIgnore]
        public bool? ManuallyEdit
        {
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.ManuallyEdit;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    if (value.HasValue)
                        this.swDetektor.ManuallyEdit = value.Value;
                    else
                        this.swDetektor.ManuallyEdit = false;
                }
            }
        }

        [XmlIgnore]
        public int? Reportstrategie
        {
            get
            {
                if (this.swDetektor != null)
                    return this.swDetektor.Reportstrategie;
                else
                    return null;
            }
            set
            {
                if (this.swDetektor != null)
                {
                    if (value.HasValue)
                        this.swDetektor.Reportstrategie = value.Value;
                    else
                        this.swDetektor.Reportstrategie = 0;
                }
            }
        }

        /// <summary>
        /// Read hook for Bauart; it returns the stored value as it is.
        /// </summary>
        private DetektorBauart OnGetBauart(DetektorBauart detektorBauart)
        {
            return detektorBauart;
        }

        private DetektorBauart OnSetBauart(DetektorBauart detektorBauart)
        {
            // Every Bauart value other than UNKNOWN_9999 is mirrored into detectorModelTypeField
            // as its integer value. UNKNOWN_9999 keeps whatever number was there, so an
            // unrecognised model number is not lost when Bauart is set to UNKNOWN_9999.
            if (detektorBauart != DetektorBauart.UNKNOWN_9999)
            {
                this.detectorModelTypeField = (int)detektorBauart;
            }
            return detektorBauart;
        }

        /// <summary>
        /// Read hook for DetectorModelType; it returns the stored number unchanged.
        /// </summary>
        private int OnGetDetectorModelType(int detectorModelType)
        {
            return detectorModelType;
        }

        private int OnSetDetectorModelType(int detectorModelType)
        {
            // Example: setting 12345, when no DetektorBauart member has that value, leaves
            // detectorModelTypeField at 12345 and bauartField at UNKNOWN_9999. A defined number is
            // stored but does not change bauartField.
            if (!System.Enum.IsDefined(typeof(DetektorBauart), detectorModelType))
            {
                this.bauartField = DetektorBauart.UNKNOWN_9999;
            }
            return detectorModelType;
        }

        /// <summary>
        /// Starts at 9999, so a new Detektor has this model number before any setter runs;
        /// OnDeserializing writes the same value through the setter.
        /// </summary>
        private int detectorModelTypeField = 9999;
    }
}
