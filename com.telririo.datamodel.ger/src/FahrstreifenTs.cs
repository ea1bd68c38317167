/*
 * A lane on a section of a Teilstrecke, holding a node reference, a longitudinal slope and a list
 * of signal-group references to leave out. Each setter stores the new value and then reports it to
 * change with the old value. The lane finds its section through ParentAbschnitt by searching its
 * parent, a KnotenGv or a NetzVersion, for a section whose lane list holds its ConfigID. The
 * linking methods use that section to reach the sections before and after it. They then match
 * lanes either by lane number (SpurNrStart against SpurNrZiel) or by the existing start and target
 * reference lists, and write references in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Fahrstreifen/Spur einer Teilstrecke
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class FahrstreifenTs : FahrstreifenAbstractLink
    {
        #region Members
        /// <summary>
        /// Backs FahrstreifenKnotenRef; stays null until set, and FastCopy only copies it when the
        /// source has one.
        /// </summary>
        private GerConfigObjectReference fahrstreifenKnotenRefField;
        /// <summary>
        /// Null means no slope is given; the XML element is written as nil in that case.
        /// </summary>
        private double? laengsNeigungField = null;
        /// <summary>
        /// Created on first read of IrrelevanteSgRefList, so it can be null only before that
        /// property is read.
        /// </summary>
        private GerConfigObjectReferenceList<GerConfigObjectReference> irrelevanteSgRefListField;
        #endregion

        #region Properties
        [ReferenceTargetTypeAttribute(TypeName = "KnotenGv", ObjectTypeName = "Fahrstreifen")]
        [System.Xml.Serialization.XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
        public GerConfigObjectReference FahrstreifenKnotenRef
        {
            get
            {
                return this.fahrstreifenKnotenRefField;
            }
            set
            {
                object oldValue = this.fahrstreifenKnotenRefField;
                this.fahrstreifenKnotenRefField = value;
                // The field is updated before change runs, so change sees the new state with the
                // previous value passed alongside.
                change("FahrstreifenKnotenRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public double? LaengsNeigung
        {
            get
            {
                return this.laengsNeigungField;
            }
            set
            {
                object oldValue = this.laengsNeigungField;
                this.laengsNeigungField = value;
                change("LaengsNeigung", oldValue, value);
            }
        }

        [XmlArrayAttribute(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> IrrelevanteSgRefList
        {
            get
            {
                // The first read creates an empty list and reports it as a change from null, so
                // even a getter call can produce a change notification.
                if (irrelevanteSgRefListField == null)
                {
                    irrelevanteSgRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    change("IrrelevanteSgRefList", null, irrelevanteSgRefListField);
                }
                return this.irrelevanteSgRefListField;
            }
            set
            {
                object oldValue = this.irrelevanteSgRefListField;
                this.irrelevanteSgRefListField = value;
                change("IrrelevanteSgRefList", oldValue, value);
            }
        }
        #endregion

        /// <summary>
        /// Kopiert Attribute und ggf. Member aus dem source in das target Fahrstreifen.
        /// </summary>
        /// <param name="source">Quelle</param>
        /// <param name="target">Ziel</param>
        /// <param name="pRef">Kindobjekt des der Eltern-Chlid Beziehung Kopie wird gesetzt oder Null, kein Eltern Kind Beziehung wird angelegt</param>
        public static void FastCopy(FahrstreifenTs source, FahrstreifenTs target, GerConfigElementReference pRef)
        {
            // Inherited attributes are copied first; the reference objects below are copied
            // through their own FastCopy, so target and source do not hold the same reference
            // instances.
            FahrstreifenAbstractLink.FastCopy(source, target, pRef);
            if (null != source.FahrstreifenKnotenRef)
            {
                target.FahrstreifenKnotenRef = (GerConfigObjectReference)source.FahrstreifenKnotenRef.FastCopy();
            }
            target.LaengsNeigung = source.LaengsNeigung;
            // Reading the source property creates its list if it was missing, so in that case the
            // loop runs over an empty list.
            if (null != source.IrrelevanteSgRefList)
                foreach (GerConfigObjectReference iterator in source.IrrelevanteSgRefList)
                    target.IrrelevanteSgRefList.Add((GerConfigObjectReference)iterator.FastCopy());
            // The pRef argument only acts as a switch: when it and the source's parent reference
            // are both set, the target gets a copy of the source's own parent reference, not the
            // argument.
            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this lane's own pRef, so the parent reference is copied whenever this lane has
        /// one.
        /// </summary>
        public override object FastCopy()
        {
            var o = new FahrstreifenTs();
            FastCopy(this, o, pRef);
            return (o);
        }

        /// <summary>
        /// Kopiert alle Membervariablen in ein neues Objekt ohne
        /// die Clone()-Methode zu verwenden und setzt die übergebene Referenz.
        /// </summary>
        /// <param name="pRef">Referenz auf das Parent-Objekt</param>
        /// <returns>Neues Objekt mit kopiertem Inhalt</returns>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            // Here the caller's pRef decides whether the parent reference is copied.
            var o = new FahrstreifenTs();
            FastCopy(this, o, pRef);
            return o;
        }
        public override string getPrefix()
        {
            // The prefix text comes from the translation lookup for this key.
            return NlsTranslate("Prefix_FahrstreifenTs");
        }

        /// <summary>
        /// Methode setDefaultAttributeValues wird ueberlagert. 
        /// Die aktuellen Annahmen fuer Defaultwerte bei Neuanlagen sind: 
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Base defaults are applied first, then the slope is reset to unset.
            base.setDefaultAttributeValues();

            // Fahrstreifen Teilstrecke
            this.LaengsNeigung = null;
        }

        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Rebuilds SignalgruppenRefList from the turning relations at the node this Teilstrecke
        /// leads into. It follows the parent section to its Teilstrecke, then to the target
        /// KnotenVersion and its KnotenGv. For every turning relation that starts at the arm the
        /// Teilstrecke ends on, it takes the lanes of the relation's section with Nr 1 and clones
        /// their signal-group references.
        /// </summary>
        public void fillSgRefListFromAbbFs()
        {
            //Stop-Line-Teilstrecke-Sim51:
            //Ist der Zielknoten ein Signalisierter Knoten, werden die SG Referenzen der Fahrstreifen am Kn1/Zufahrt der Abbiegebeziehung aufs Stop
            List<string> signalgruppeRefIds = new List<string>();
            // The list is cleared before any lookup, so if no section, Teilstrecke or node version
            // is found, the result is an empty list.
            SignalgruppenRefList.Clear();
            Abschnitt abschnitt = this.ParentAbschnitt;
            if (abschnitt != null)
            {
                // Direct cast: a parent link of any other type throws InvalidCastException here.
                Teilstrecke ts = (Teilstrecke)abschnitt.ParentLink;
                if (ts != null && ts.ZielKnotenVersionRef != null)
                {
                    // The reference is resolved to the node version; a null result leaves the
                    // cleared list empty.
                    KnotenVersion knVersion = (KnotenVersion)ts.ZielKnotenVersionRef.HardReference;
                    if (null != knVersion)
                    {
                        foreach (Abbiegebeziehung actAbb in knVersion.KnotenGv.AbbiegebeziehungList)
                        {
                            // Selects turning relations whose start arm is the arm at which this
                            // Teilstrecke reaches the node.
                            if (null != actAbb.StartArmRef && null != ts.ZielArmRef && actAbb.StartArmRef.ID == ts.ZielArmRef.objID)
                            {
                                foreach (AbschnittAbb actAbschnittAbb in actAbb.AbschnittList)
                                {
                                    // Only the first section of a turning relation, Nr 1, supplies
                                    // the signal groups.
                                    if (actAbschnittAbb.Nr == 1)
                                    {
                                        foreach (FahrstreifenAbb actFs in actAbschnittAbb.FahrstreifenList)
                                        {
                                            foreach (FahrstreifenSgReferenz actSgRef in actFs.SignalgruppenRefList)
                                            {
                                                // Skips empty references, groups listed in
                                                // IrrelevanteSgRefList and groups already taken from
                                                // an earlier lane.
                                                if (null != actSgRef.SignalgruppeRef
                                                    && !IrrelevanteSgRefList.ContainsRefId(actSgRef.SignalgruppeRef.objID)
                                                    && !signalgruppeRefIds.Contains(actSgRef.SignalgruppeRef.objID))
                                                {
                                                    // Cloned so that the entries in this lane's list are
                                                    // separate objects from those of the
                                                    // turning-relation lanes.
                                                    SignalgruppenRefList.Add((FahrstreifenSgReferenz)actSgRef.Clone());
                                                    signalgruppeRefIds.Add(actSgRef.SignalgruppeRef.objID);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Searches every section of every Teilstrecke of the parent and returns the first
        /// AbschnittTs whose lane list holds this lane's ConfigID. It returns null when pRef is
        /// null, when the parent is neither a KnotenGv nor a NetzVersion, or when no section holds
        /// the lane. The cost grows with the number of sections under the parent.
        /// </summary>
        [XmlIgnore]
        public override Abschnitt ParentAbschnitt
        {
            get
            {
                if (pRef != null)
                {
                    // 1) Unterscheidung NetzversionTeilstrecke zu KnotenteilstreckeTeilstrecke
                    KnotenGv knotenGv = pRef.HardReference as KnotenGv;
                    if (knotenGv != null)
                    {
                        // suche nach Abschnitt, Knotenteilstrecke
                        foreach (Teilstrecke actKnotenName in knotenGv.TeilstreckeList)
                        {
                            foreach (AbschnittTs abschnittTs in actKnotenName.AbschnittList)
                            {
                                // contains returns an index, and any value of 0 or more means the
                                // lane is in that section.
                                if (((GerCoreList<FahrstreifenTs>)abschnittTs.FahrstreifenList).contains(this.ConfigID) >= 0)
                                {
                                    return abschnittTs;
                                }
                            }
                        }
                    }
                    // The as-cast gives null for a KnotenGv parent, so only one of the two
                    // searches ever runs for a given parent.
                    NetzVersion netzVersion = pRef.HardReference as NetzVersion;
                    if (netzVersion != null)
                    {
                        // suche nach Abschnitt, Netzteilstrecke
                        foreach (Teilstrecke ts in netzVersion.TeilStreckeList)
                        {
                            foreach (AbschnittTs abschnittTs in ts.AbschnittList)
                            {
                                if (((GerCoreList<FahrstreifenTs>)abschnittTs.FahrstreifenList).contains(this.ConfigID) >= 0)
                                {
                                    return abschnittTs;
                                }
                            }
                        }
                    }
                }
                // Element steht nicht in einem Abschnitt
                return null;
            }
        }

        /// <summary>
        /// Links this lane to the neighbouring section by lane number and returns the neighbour
        /// lanes it changed. The previous section takes precedence: the next section is used only
        /// when there is no previous one. For example, if this lane has SpurNrStart 2 and the
        /// previous lanes have SpurNrZiel 1 and 2, only the second is linked.
        /// </summary>
        public List<FahrstreifenTs> UpdateFsVerknuepfung()
        {
            List<FahrstreifenTs> lRet = new List<FahrstreifenTs>();
            // Precondition: the lane must sit in an AbschnittTs; otherwise the next line
            // dereferences null.
            AbschnittTs this_abschnittTS = this.ParentAbschnitt as AbschnittTs;
            AbschnittTs prevAbschnittTS = this_abschnittTS.PrevAbschnitt as AbschnittTs;
            AbschnittTs nextAbschnittTS = this_abschnittTS.NextAbschnitt as AbschnittTs;
            if (null != prevAbschnittTS)
            {
                foreach (FahrstreifenTs fs in prevAbschnittTS.FahrstreifenList)
                {
                    // A lane number below zero never matches, so unnumbered lanes are left alone.
                    if (fs.SpurNrZiel >= 0 && fs.SpurNrZiel == this.SpurNrStart)
                    {
                        // Both of the neighbour's lists are emptied, so any earlier links it had
                        // are dropped before the new link to this lane is added.
                        fs.FahrstreifenStartRefList.Clear();
                        fs.FahrstreifenZielRefList.Clear();

                        this.FahrstreifenStartRefList.Add(fs.CreateGerConfigObjectReference());
                        fs.FahrstreifenZielRefList.Add(this.CreateGerConfigObjectReference());
                        lRet.Add(fs);
                    }
                }
            }
            else if (null != nextAbschnittTS)
            {
                foreach (FahrstreifenTs fs in nextAbschnittTS.FahrstreifenList)
                {
                    if (fs.SpurNrStart >= 0 && fs.SpurNrStart == this.SpurNrZiel)
                    {
                        fs.FahrstreifenStartRefList.Clear();
                        fs.FahrstreifenZielRefList.Clear();

                        fs.FahrstreifenStartRefList.Add(this.CreateGerConfigObjectReference());
                        this.FahrstreifenZielRefList.Add(fs.CreateGerConfigObjectReference());
                        lRet.Add(fs);
                    }
                }
            }
            return lRet;
        }

        /// <summary>
        /// Used for a newly inserted lane. It finds the neighbours on both sides by lane number,
        /// rebuilds each neighbour's list facing this lane from that neighbour's own lane-number
        /// matches, and then links this lane both ways. The returned list holds the successors
        /// first, then the predecessors.
        /// </summary>
        public List<FahrstreifenTs> UpdateFsVerknuepfungForNew()
        {
            List<FahrstreifenTs> lRet = new List<FahrstreifenTs>();

            List<FahrstreifenTs> fsListPrevious = GetVorgaengerFsViaSpurNr();
            List<FahrstreifenTs> fsListNext = GetNachfolgerFsViaSpurNr();

            foreach (FahrstreifenTs prevFs in fsListPrevious)
            {
                // The predecessor's target list is rebuilt from all lanes of its next section with
                // a matching number, which drops stale links and includes this lane when the
                // numbers match.
                prevFs.FahrstreifenZielRefList.Clear();
                foreach (FahrstreifenTs nextFs in prevFs.GetNachfolgerFsViaSpurNr())
                {
                    // AddUnique keeps each reference once, so the later AddUnique calls for this
                    // lane do not create a second entry.
                    prevFs.FahrstreifenZielRefList.AddUnique(nextFs.CreateGerConfigObjectReference());
                }
            }

            foreach (FahrstreifenTs nextFs in fsListNext)
            {
                nextFs.FahrstreifenStartRefList.Clear();
                // Mirrors the predecessor step for each successor's start list.
                foreach (FahrstreifenTs prevFs in nextFs.GetVorgaengerFsViaSpurNr())
                {
                    nextFs.FahrstreifenStartRefList.AddUnique(prevFs.CreateGerConfigObjectReference());
                }
            }

            // The target list is cleared once, so every matching successor is kept in it, and each
            // successor gets a start link back.
            this.FahrstreifenZielRefList.Clear();
            foreach (FahrstreifenTs nextFs in fsListNext)
            {
                this.FahrstreifenZielRefList.AddUnique(nextFs.CreateGerConfigObjectReference());
                nextFs.FahrstreifenStartRefList.AddUnique(this.CreateGerConfigObjectReference());
                lRet.Add(nextFs);
            }

            // As above, every matching predecessor stays in this lane's start list.
            this.FahrstreifenStartRefList.Clear();
            foreach (FahrstreifenTs prevFs in fsListPrevious)
            {
                this.FahrstreifenStartRefList.AddUnique(prevFs.CreateGerConfigObjectReference());
                prevFs.FahrstreifenZielRefList.AddUnique(this.CreateGerConfigObjectReference());
                lRet.Add(prevFs);
            }


            return lRet;
        }


        /// <summary>
        /// Before this lane is removed, the links run around it. Each predecessor, found through
        /// its target list, gets references to every successor, and each successor gets references
        /// to every predecessor. Then all references to this lane are removed. For example,
        /// predecessors A and B with successor C end up as A→C and B→C. Neighbours are found
        /// through the existing references, not through lane numbers.
        /// </summary>
        public List<FahrstreifenTs> UpdateFsVerknuepfungBeforeDeleting()
        {
            List<FahrstreifenTs> lRet = new List<FahrstreifenTs>();

            List<Fahrstreifen> fsListPrevious = GetVorgaengerFs();
            List<Fahrstreifen> fsListNext = GetNachfolgerFs();

            foreach (FahrstreifenTs prevFs in fsListPrevious)
            {
                foreach (FahrstreifenTs nextFs in fsListNext)
                {
                    prevFs.FahrstreifenZielRefList.AddUnique(nextFs.CreateGerConfigObjectReference());
                }
                lRet.Add(prevFs);
            }

            foreach (FahrstreifenTs nextFs in fsListNext)
            {
                foreach (Fahrstreifen prevFs in fsListPrevious)
                {
                    nextFs.FahrstreifenStartRefList.AddUnique(((FahrstreifenTs)prevFs).CreateGerConfigObjectReference());
                }
                lRet.Add(nextFs);
            }


            // Removing this lane's ID comes after the bridging, leaving the neighbours linked only
            // to each other.
            foreach (Fahrstreifen nextFs in fsListNext)
            {
                ((FahrstreifenTs)nextFs).FahrstreifenStartRefList.DeleteByRefObjectId(this.ConfigID);
            }
            foreach (Fahrstreifen prevFs in fsListPrevious)
            {
                ((FahrstreifenTs)prevFs).FahrstreifenZielRefList.DeleteByRefObjectId(this.ConfigID);
            }

            // Each neighbour appears once, because predecessors and successors come from different
            // sections.
            return lRet;
        }

        #region GET Next/Prev Fahrstreifen (FahrstreifenStart-Ziel-Referenzen)
        /// <summary>
        /// Successors are the lanes of the next section whose start list references this lane; the
        /// result is empty when there is no next section. Precondition: ParentAbschnitt must not be
        /// null.
        /// </summary>
        private List<Fahrstreifen> GetNachfolgerFs()
        {
            List<Fahrstreifen> nextFsList = new List<Fahrstreifen>();
            AbschnittTs nextAbschnitt = this.ParentAbschnitt.NextAbschnitt as AbschnittTs;
            if (null == nextAbschnitt) { return nextFsList; }
            foreach (FahrstreifenTs fs in nextAbschnitt.getFahrstreifenList())
            {
                if (fs.FahrstreifenStartRefList.ContainsRefObjectWithId(this.ConfigID))
                {
                    nextFsList.Add(fs);
                }
            }
            return nextFsList;
        }
        /// <summary>
        /// Mirror of GetNachfolgerFs: lanes of the previous section whose target list references
        /// this lane.
        /// </summary>
        private List<Fahrstreifen> GetVorgaengerFs()
        {
            List<Fahrstreifen> prevFsList = new List<Fahrstreifen>();
            AbschnittTs prevAbschnitt = this.ParentAbschnitt.PrevAbschnitt as AbschnittTs;
            if (null == prevAbschnitt) { return prevFsList; }
            foreach (FahrstreifenTs fs in prevAbschnitt.getFahrstreifenList())
            {
                if (fs.FahrstreifenZielRefList.ContainsRefObjectWithId(this.ConfigID))
                {
                    prevFsList.Add(fs);
                }
            }
            return prevFsList;
        }

        /// <summary>
        /// Matches purely by number, SpurNrStart equal to this SpurNrZiel, without the check for
        /// numbers of 0 or more used in UpdateFsVerknuepfung; lanes with equal negative numbers
        /// also match.
        /// </summary>
        private List<FahrstreifenTs> GetNachfolgerFsViaSpurNr()
        {
            List<FahrstreifenTs> nextFsList = new List<FahrstreifenTs>();
            AbschnittTs nextAbschnitt = this.ParentAbschnitt.NextAbschnitt as AbschnittTs;
            if (null == nextAbschnitt) { return nextFsList; }
            foreach (FahrstreifenTs fs in nextAbschnitt.getFahrstreifenList())
            {
                if(fs.SpurNrStart.Equals(this.SpurNrZiel)){
                    nextFsList.Add(fs);
                }
            }
            return nextFsList;
        }

        /// <summary>
        /// Mirror of GetNachfolgerFsViaSpurNr: lanes of the previous section whose SpurNrZiel
        /// equals this lane's SpurNrStart.
        /// </summary>
        private List<FahrstreifenTs> GetVorgaengerFsViaSpurNr()
        {
            List<FahrstreifenTs> prevFsList = new List<FahrstreifenTs>();
            AbschnittTs prevAbschnitt = this.ParentAbschnitt.PrevAbschnitt as AbschnittTs;
            if (null == prevAbschnitt) { return prevFsList; }
            foreach (FahrstreifenTs fs in prevAbschnitt.getFahrstreifenList())
            {
                if (fs.SpurNrZiel.Equals(this.SpurNrStart))
                {
                    prevFsList.Add(fs);
                }
            }
            return prevFsList;
        }
        #endregion
    }
}
