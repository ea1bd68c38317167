/*
 * Query and maintenance logic over the node's child lists. Lookups resolve public-transport
 * directions, frame plans, signal programs, phases and phase sequence elements through references
 * or numbers. The reset, Compare and getBy methods keep the VA and GV numbers of phases, phase
 * transitions and phase change matrices in step. The reset methods clear one kind of number and
 * return the config IDs of objects left with no number. A Compare method merges a newly added
 * object into an existing object of equal content, deletes the new one and removes the survivor's
 * ID from that same list. The synchronization methods map between a start phase ID and the
 * sequence element whose transition leaves it.
 */
namespace com.telririo.datamodel.ger {
	using System;
	using System.Linq;
	using System.Collections;
	using System.Collections.Generic;
	
	using com.telririo.configfwk.datamodel;
	
    public partial class KnotenVv {
        /// <summary>
        /// Base initialization runs first. initializeSigruli then always builds a new Sigruli, so
        /// any Sigruli assigned before this call is replaced.
        /// </summary>
        public override void initialize() {
            base.initialize();
            initializeSigruli();
        }
        
        /// <summary>
        /// The new Sigruli gets a parent reference to this node before its own initialize runs, so
        /// it is already linked when it sets itself up.
        /// </summary>
        public void initializeSigruli() { 
            this.Sigruli = new Sigruli();
            this.Sigruli.pRef = CreateGerConfigElementReference();
            this.Sigruli.initialize();
        }
        
        /// <summary>
        /// Returns every direction whose WirkungszielRef matches sgRef on both ID and objID.
        /// Directions without a WirkungszielRef are skipped. An empty list means no match. sgRef
        /// must not be null, because its members are read for each candidate.
        /// </summary>
        public IList<OevRichtung> findOevRichtungen(GerConfigObjectReference sgRef) {
            List<OevRichtung> ergebTmp = new List<OevRichtung>();
            foreach (OevRichtung oevRichtung in this.OevRichtungList) {
                if (oevRichtung.WirkungszielRef != null  && oevRichtung.WirkungszielRef.ID.Equals(sgRef.ID) && oevRichtung.WirkungszielRef.objID.Equals(sgRef.objID)) {
                    ergebTmp.Add(oevRichtung);
                }
            }
            return ergebTmp;
        }
		/// <summary>
		/// Compares only the objID of the target reference with sgId, so unlike findOevRichtungen
		/// the reference's ID plays no part. sgId must not be null, because Equals is called on it.
		/// </summary>
		public List<OevRichtung> FindOevRichtungenReferencedBySg(string sgId)
		{
			var ergebTmp = new List<OevRichtung>();
			foreach (OevRichtung oevRichtung in this.OevRichtungList)
			{
				if (oevRichtung.WirkungszielRef != null  && sgId.Equals(oevRichtung.WirkungszielRef.objID))
				{
					ergebTmp.Add(oevRichtung);
				}
			}
			return ergebTmp;
		}
        /// <summary>
        /// Scans plans in list order and returns the first one holding any program reference whose
        /// ID equals spID. Returns null when no plan does.
        /// </summary>
        public Rahmenplan findRahmenplanWithSpRef(string spID) {
         
            foreach (Rahmenplan rahmenplan in this.RahmenplanList) {
                foreach (GerBasicReference spRef in rahmenplan.SignalprogrammRefList) {
                    if (spRef.ID.Equals(spID)) {
                        return rahmenplan;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns the smallest positive NrVA among phases whose VerkehrstechnischeTkNr equals
        /// swTk, or 0 when there is none. Example for swTk 2 with phases NrVA 5, 3 and 7: tmpMin
        /// goes 0, then 5, then 3, and 3 is returned. For swTk 1 the start value is 1, and no
        /// positive NrVA lies below 1, so the result is 1.
        /// </summary>
        public int findMinVaPhaseNrToSwTk(int swTk) {
            int tmpMin = 0;
            if (swTk == 1)
                tmpMin = 1;
            foreach (Phase ph in this.PhaseList) {
                if (ph.VerkehrstechnischeTkNr == swTk) {
                    // tmpMin == 0 stands for "no candidate yet", so the first positive number is
                    // taken unconditionally and later ones only when they are smaller. Phases with
                    // a null or non-positive NrVA never count.
                    if (ph.NrVA != null && 0 < ph.NrVA && (tmpMin == 0 || ph.NrVA < tmpMin)) {
                        tmpMin = ph.NrVA.Value;
                    }
                }
            }
            return tmpMin;
        }

        /**
         * Findet alle NrVA der Phasenuebergaenge welche eine AusschaltPhase sind. Liefert aber nur die Phasenuebergaenge die entweder kein Verkehrstechnische Zuweisungelement haben oder dies zum uebergebenden SwTk-Nr auf die die Phasenuebergaenge zeigen
         */
        public List<int> getNrVaOfAusPhasenuebergaengeToSwTk(int nrSwTk) {
            // The result holds one entry per matching transition, so two transitions with the same
            // NrVA give that number twice.
            List<int> tmpList = new List<int>();
            foreach (Phasenuebergang pu in this.PhasenuebergangList) {
                if (pu.NrVA != null && pu.IsAusschaltPhaUeb) {
                    // An explicit VerkehrstechnischeTkNr decides on its own. TeilknotenRef is
                    // consulted only when that number is null, and transitions with neither are
                    // left out.
                    if (pu.VerkehrstechnischeTkNr != null) {
                        if (pu.VerkehrstechnischeTkNr == nrSwTk) {
                            tmpList.Add(pu.NrVA.Value);
                        }
                    } else if (pu.TeilknotenRef != null) {
                        int myNrSwTk =0;
                        // The referenced object is resolved through the workspace, and its Nr is
                        // compared with nrSwTk.
                        GerConfigObject target = this.Workspace.getObject(pu.TeilknotenRef) as GerConfigObject;
                        if (target != null) {
                            myNrSwTk = target.Nr;
                        } else {
                            // When the workspace yields no GerConfigObject, the number comes from
                            // the last character of objID alone. An objID ending in "3" gives 3,
                            // so this path can only produce 0 to 9. A non-digit makes TryParse
                            // fail and leaves myNrSwTk at 0, which then matches only when nrSwTk
                            // is 0.
                            int.TryParse(pu.TeilknotenRef.objID.Substring(pu.TeilknotenRef.objID.Length - 1), out myNrSwTk);
                        }
                        if (myNrSwTk == nrSwTk) {
                            tmpList.Add(pu.NrVA.Value);
                        }
                    }
                }
            }
			// Sorting makes the result ascending whatever the order of PhasenuebergangList; for
			// example, collected 4, 2, 9 becomes 2, 4, 9.
			tmpList.Sort();
            return tmpList;
        }
		
        /// <summary>
        /// Overwrites VerkehrstechnischeTkNr on every phase whose NrVA is at least minNrVaPhase;
        /// phases without NrVA keep their value. With minNrVaPhase 3, phases with NrVA 2, 3 and 8
        /// change only for 3 and 8.
        /// </summary>
        public void setSwTkInVaPhasen(int minNrVaPhase, int swTk) {
            foreach (Phase ph in this.PhaseList) {
                if (ph.NrVA != null && minNrVaPhase <= ph.NrVA) {
                    ph.VerkehrstechnischeTkNr = swTk;
                }
            }
        }
        
        /// <summary>
        /// Lets an existing phase absorb a newly added phase phNew of equal content, so the older
        /// object survives. The first try is the phase returned by findByNr for phNew.NrGV. The
        /// fallback is any other phase without NrGV, in list order. On a match the old phase takes
        /// phNew's values, phNew is deleted from PhaseList by ConfigID, and the old phase's ID
        /// leaves phIdResetList. Without a match nothing changes and phNew stays.
        /// </summary>
        public void CompareNewGvPhaseWithExistingPhasen(Phase phNew, List<string> phIdResetList) {
            if (phNew.NrGV != null) {
                Phase phOld = this.PhaseList.findByNr(phNew.NrGV.Value);
                // Only a phase whose NrGV is still null qualifies, so phases already holding a GV
                // number are never chosen.
                if (phOld != null && phOld.NrGV == null) {
                    if (phOld.EqualsContent(phNew)) {
                        phOld.SetValuesFromNewGvPhase(phNew);
                        this.PhaseList.delete(phNew.ConfigID);
                        // Removing the ID tells the caller that this phase is in use again; IDs
                        // still left in the list were matched by no new phase.
                        phIdResetList.Remove(phOld.ConfigID);
                        return;
                    }
                }
            }
            
            // Skipping phNew's own ConfigID keeps the new phase, which is already in PhaseList,
            // from matching itself.
            foreach (Phase phOld in this.PhaseList) {
                if (phOld.NrGV == null && !phOld.ConfigID.Equals(phNew.ConfigID)) {
                    if (phOld.EqualsContent(phNew)) {
                        phOld.SetValuesFromNewGvPhase(phNew);
                        this.PhaseList.delete(phNew.ConfigID);
                        phIdResetList.Remove(phOld.ConfigID);
                        // Returning right after the delete stops the loop from running on over the
                        // changed list, and limits the merge to the first match.
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// VA counterpart of CompareNewGvPhaseWithExistingPhasen. It looks up by phNew.NrVA,
        /// requires a null NrVA on the candidate, and merges through SetValuesFromNewVaPhase.
        /// </summary>
        public void CompareNewVaPhaseWithExistingPhasen(Phase phNew, List<string> phIdResetList) {
            if (phNew.NrVA != null) {
                Phase phOld = this.PhaseList.findByNr(phNew.NrVA.Value);
                if (phOld != null && phOld.NrVA == null) {
                    if (phOld.EqualsContent(phNew)) {
                        phOld.SetValuesFromNewVaPhase(phNew);
                        this.PhaseList.delete(phNew.ConfigID);
                        phIdResetList.Remove(phOld.ConfigID);
                        return;
                    }
                }
            }
            
            foreach (Phase phOld in this.PhaseList) {
                if (phOld.NrVA == null && !phOld.ConfigID.Equals(phNew.ConfigID)) {
                    if (phOld.EqualsContent(phNew)) {
                        phOld.SetValuesFromNewVaPhase(phNew);
                        this.PhaseList.delete(phNew.ConfigID);
                        phIdResetList.Remove(phOld.ConfigID);
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Transition version of the GV merge. Both steps compare content through EqualsContent
        /// with false as the second argument, and the reset list holds transition IDs.
        /// </summary>
        public void CompareNewGvPhaUebWithExistingPhaUebs(Phasenuebergang phaUebNew, List<string> phaUebIdResetList) {
            if (phaUebNew.NrGV != null) {
                Phasenuebergang phaUebOld = this.PhasenuebergangList.findByNr(phaUebNew.NrGV.Value);
                if (phaUebOld != null && phaUebOld.NrGV == null) {
                    if (phaUebOld.EqualsContent(phaUebNew, false)) {
                        phaUebOld.SetValuesFromNewGvPhaUeb(phaUebNew);
                        this.PhasenuebergangList.delete(phaUebNew.ConfigID);
                        phaUebIdResetList.Remove(phaUebOld.ConfigID);
                        return;
                    }
                }
            }
            
            foreach (Phasenuebergang phaUebOld in this.PhasenuebergangList) {
                if (phaUebOld.NrGV == null && !phaUebOld.ConfigID.Equals(phaUebNew.ConfigID)) {
                    if (phaUebOld.EqualsContent(phaUebNew, false)) {
                        phaUebOld.SetValuesFromNewGvPhaUeb(phaUebNew);
                        this.PhasenuebergangList.delete(phaUebNew.ConfigID);
                        phaUebIdResetList.Remove(phaUebOld.ConfigID);
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Transition version of the VA merge. It follows the same two steps and the same deletion
        /// and reset-list handling as the GV variant.
        /// </summary>
        public void CompareNewVaPhaUebWithExistingPhaUebs(Phasenuebergang phaUebNew, List<string> phaUebIdResetList) {
            if (phaUebNew.NrVA != null) {
                Phasenuebergang phaUebOld = this.PhasenuebergangList.findByNr(phaUebNew.NrVA.Value);
                if (phaUebOld != null && phaUebOld.NrVA == null) {
                    if (phaUebOld.EqualsContent(phaUebNew, false)) {
                        phaUebOld.SetValuesFromNewVaPhaUeb(phaUebNew);
                        this.PhasenuebergangList.delete(phaUebNew.ConfigID);
                        phaUebIdResetList.Remove(phaUebOld.ConfigID);
                        return;
                    }
                }
            }
            
            foreach (Phasenuebergang phaUebOld in this.PhasenuebergangList) {
                if (phaUebOld.NrVA == null && !phaUebOld.ConfigID.Equals(phaUebNew.ConfigID)) {
                    if (phaUebOld.EqualsContent(phaUebNew, false)) {
                        phaUebOld.SetValuesFromNewVaPhaUeb(phaUebNew);
                        this.PhasenuebergangList.delete(phaUebNew.ConfigID);
                        phaUebIdResetList.Remove(phaUebOld.ConfigID);
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Matrix version of the GV merge. EqualsContent is handed this node together with the new
        /// matrix, and the matched matrix takes the values through SetValuesFromNewGvPhaMatrix.
        /// </summary>
        public void CompareNewGvPhaWechselMatrixWithExistingMatrix(PhasenwechselMatrix phaMatrixNew, List<string> phaMatrixIdResetList) {
            if (phaMatrixNew.NrGV != null) {
                PhasenwechselMatrix phaMatrixOld = this.PhasenwechselmatrixList.findByNr(phaMatrixNew.NrGV.Value);
                if (phaMatrixOld != null && phaMatrixOld.NrGV == null) {
                    if (phaMatrixOld.EqualsContent(this, phaMatrixNew)) {
                        phaMatrixOld.SetValuesFromNewGvPhaMatrix(phaMatrixNew);
                        this.PhasenwechselmatrixList.delete(phaMatrixNew.ConfigID);
                        phaMatrixIdResetList.Remove(phaMatrixOld.ConfigID);
                        return;
                    }
                }
            }
            
            foreach (PhasenwechselMatrix phaMatrixOld in this.PhasenwechselmatrixList) {
                if (phaMatrixOld.NrGV == null && !phaMatrixOld.ConfigID.Equals(phaMatrixNew.ConfigID)) {
                    if (phaMatrixOld.EqualsContent(this, phaMatrixNew)) {
                        phaMatrixOld.SetValuesFromNewGvPhaMatrix(phaMatrixNew);
                        this.PhasenwechselmatrixList.delete(phaMatrixNew.ConfigID);
                        phaMatrixIdResetList.Remove(phaMatrixOld.ConfigID);
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Matrix version of the VA merge. Here too the first candidate comes from findByNr with
        /// the new NrVA, and the fallback is every other matrix whose NrVA is null.
        /// </summary>
        public void CompareNewVaPhaWechselMatrixWithExistingMatrix(PhasenwechselMatrix phaMatrixNew, List<string> phaMatrixIdResetList) {
            if (phaMatrixNew.NrVA != null) {
                PhasenwechselMatrix phaMatrixOld = this.PhasenwechselmatrixList.findByNr(phaMatrixNew.NrVA.Value);
                if (phaMatrixOld != null && phaMatrixOld.NrVA == null) {
                    if (phaMatrixOld.EqualsContent(this, phaMatrixNew)) {
                        phaMatrixOld.SetValuesFromNewVaPhaMatrix(phaMatrixNew);
                        this.PhasenwechselmatrixList.delete(phaMatrixNew.ConfigID);
                        phaMatrixIdResetList.Remove(phaMatrixOld.ConfigID);
                        return;
                    }
                }
            }
            
            foreach (PhasenwechselMatrix phaMatrixOld in this.PhasenwechselmatrixList) {
                if (phaMatrixOld.NrVA == null && !phaMatrixOld.ConfigID.Equals(phaMatrixNew.ConfigID)) {
                    if (phaMatrixOld.EqualsContent(this, phaMatrixNew)) {
                        phaMatrixOld.SetValuesFromNewVaPhaMatrix(phaMatrixNew);
                        this.PhasenwechselmatrixList.delete(phaMatrixNew.ConfigID);
                        phaMatrixIdResetList.Remove(phaMatrixOld.ConfigID);
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Three outcomes: a null reference gives 0; a reference whose objID is not in
        /// SignalprogrammList gives -1; otherwise the program's Nr is returned. Callers can tell an
        /// unresolved reference from the null case by the sign.
        /// </summary>
        public int GetSpZuordnungsIndexOfReferrence(GerConfigObjectReference spRef) {
            int tmpNr = -1;
            if (spRef == null)
                tmpNr = 0; // Umlaufzeit = 0 Plan!
            else {
                GerConfigObject tmpSp = SignalprogrammList.find(spRef.objID);
                if (tmpSp != null)
                    tmpNr = tmpSp.Nr;
            }
                
            return tmpNr;
        }
        
        /// <summary>
        /// Resolves the phase by the reference's ID. Null is returned alike for a null reference, a
        /// missing phase, or a phase without a GV number.
        /// </summary>
        public int? GetNrGvOfPhaseRef(GerBasicReference phaseRef) {
            if (phaseRef != null) {
                Phase tmpPhase = this.PhaseList.find(phaseRef.ID);
                if (tmpPhase != null)
                    return tmpPhase.NrGV;
            }
            
            return null;
        }
        
        /// <summary>
        /// Same lookup as GetNrGvOfPhaseRef, returning NrVA; a null result again does not tell
        /// which link was missing.
        /// </summary>
        public int? GetNrVaOfPhaseRef(GerBasicReference phaseRef) {
            if (phaseRef != null) {
                Phase tmpPhase = this.PhaseList.find(phaseRef.ID);
                if (tmpPhase != null)
                    return tmpPhase.NrVA;
            }
            
            return null;
        }
        
        /// <summary>
        /// Returns the first program whose ZzRef objID equals zzId, skipping programs without
        /// ZzRef; null if none.
        /// </summary>
        public Signalprogramm GetSpWithZzRef(string zzId) {
            foreach (Signalprogramm sp in this.SignalprogrammList) {
                if (sp.ZzRef != null && sp.ZzRef.objID.Equals(zzId)) {
                    return sp;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Same search as GetSpWithZzRef, over VzEERef.
        /// </summary>
        public Signalprogramm GetSpWithVzEeRef(string vzId) {
            foreach (Signalprogramm sp in this.SignalprogrammList) {
                if (sp.VzEERef != null && sp.VzEERef.objID.Equals(vzId)) {
                    return sp;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Rebuilds every frame plan's program references from scratch. All lists are cleared
        /// first, so plans named by no assignment end up empty. Each assignment with an SpRef, a
        /// RahmenParametersatz and Betriebsart PDM_Plan_1 or VV_Plan_2 then adds a fresh reference
        /// to its program. The reference goes to the plan whose Nr equals RahmenParametersatz.
        /// </summary>
        public void SetRehmenplaeneSpRefFromPdmZuordnungen(GerConfigObjectList<PdmZuordnung> zuordnungList) {
            foreach (Rahmenplan rahmPl in this.RahmenplanList) {
                rahmPl.SignalprogrammRefList.Clear();
            }

            foreach (PdmZuordnung zuo in zuordnungList) {
                if (zuo.SpRef != null) {
                    if (zuo.RahmenParametersatz != null) {
                        if (zuo.Betriebsart == PdmBetriebsart.PDM_Plan_1 || zuo.Betriebsart == PdmBetriebsart.VV_Plan_2) {
                            Signalprogramm sp = SignalprogrammList.find(zuo.SpRef.objID);
                            // RahmenParametersatz was checked for null above; a value of 2 selects
                            // the plan with Nr 2. Two assignments naming the same program and plan
                            // add two references.
                            Rahmenplan rahmPl = RahmenplanList.findByNr((int) zuo.RahmenParametersatz);
                            if (sp != null && rahmPl != null) {
                                rahmPl.SignalprogrammRefList.Add(sp.CreateGerBasicReference());
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// True as soon as one phase has a positive NrGV; zero and null do not count.
        /// </summary>
        public bool ExistGvPhasen() {
            foreach (Phase ph in this.PhaseList) {
                if (ph.NrGV != null && 0 < ph.NrGV) {
                    return true;
                }
            }
            return false;
        }
		
		/// <summary>
		/// Follows the element's transition reference to the transition, then its start and target
		/// phase references to phases. A missing transition yields null; a missing phase yields a
		/// null item inside the tuple instead.
		/// </summary>
		public Tuple<Phase, Phase> FindStartAndZielPhase(PhasenfolgeElement phasenfolgeElement) 
		{
			var phasenuebergang = this.PhasenuebergangList.FirstOrDefault(obj => obj.ConfigID.Equals(phasenfolgeElement.PhasenUebergangRef.ID));
			if (phasenuebergang == null)
			{
				return null;
			}
			var startPhase = this.PhaseList.FirstOrDefault(obj => obj.ConfigID.Equals(phasenuebergang.StartPhasenRef.ID));
			var zielPhase = this.PhaseList.FirstOrDefault(obj => obj.ConfigID.Equals(phasenuebergang.ZielPhasenRef.ID));
			return Tuple.Create(startPhase, zielPhase);
		}
        
        /// <summary>
        /// A hard cast: a parent that is not a KnotenVersion raises InvalidCastException rather
        /// than yielding null.
        /// </summary>
        public KnotenVersion getParentKnotenVersion() {
            return (KnotenVersion) this.pRef.HardReference;
        }
        
        /// <summary>
        /// Replaces the parent reference with a new reference created by knotenVersion.
        /// </summary>
        public void setParentKnotenVersion(KnotenVersion knotenVersion) {
            this.pRef = knotenVersion.CreateGerConfigElementReference();
        }
        
        /// <summary>
        /// Searches the list that matches type by VA number. Only Phase, Phasenuebergang and
        /// PhasenwechselMatrix are handled; any other type gives null. An object with null NrVA
        /// never matches, since comparing a null int? with an int is false.
        /// </summary>
        public GerConfigObject findByNrVA(System.Type type, int nr) {
            if (type == typeof(Phase)) {
                foreach (Phase ph in this.PhaseList) {
                    if (ph.NrVA == nr) {
                        return ph;
                    }
                }
            }
            if (type == typeof(Phasenuebergang)) {
                foreach (Phasenuebergang pu in this.PhasenuebergangList) {
                    if (pu.NrVA == nr) {
                        return pu;
                    }
                }
            }
            if (type == typeof(PhasenwechselMatrix)) {
                foreach (PhasenwechselMatrix phW in this.PhasenwechselmatrixList) {
                    if (phW.NrVA == nr) {
                        return phW;
                    }
                }
            }
            
            return null;
        } 
        
        /// <summary>
        /// On a miss, creates and registers a dummy Phase or Phasenuebergang for a positive nr, so
        /// the caller always gets an object to refer to. Matrices, other types and nr of 0 or below
        /// still give null.
        /// </summary>
        public GerConfigObject getByNrVA(System.Type type, int nr) {
            GerConfigObject res = findByNrVA(type, nr);
            if (res != null)
                return res;
            if (0 < nr && type == typeof(Phase)) {
                Phase p = new Phase();
                p.initialize();
                p.pRef = CreateGerConfigElementReference();
                // The dummy is flagged by IsDummyObject and named "dummy-" plus its default name
                // for nr; ShortName copies that name.
                p.IsDummyObject = true;
                p.NrVA = nr;
                p.Name = "dummy-" + p.getDefaultName(nr);
                p.ShortName = p.Name;
                this.PhaseList.Add(p);
                // Nr is zeroed after adding, so the new phase's own start value cannot lift
                // getMaxNr. Existing Nrs 1, 2 and 4 give the dummy 5. A result of -1 is taken as
                // no numbered phase and gives 1. GuiNr always mirrors Nr.
                p.Nr = p.GuiNr = 0;
                int maxNr = this.PhaseList.getMaxNr();
                if (maxNr == -1) {
                    p.Nr = p.GuiNr = 1;
                } else {
                    p.Nr = p.GuiNr = maxNr + 1;
                }
                return p;
            }
            // Same creation for transitions; their Nr is counted within PhasenuebergangList only.
            if (0 < nr && type == typeof(Phasenuebergang)) {
                Phasenuebergang x = new Phasenuebergang();
                x.initialize();
                x.pRef = CreateGerConfigElementReference();
                x.IsDummyObject = true;
                x.NrVA = nr;
                x.Name = "dummy-" + x.getDefaultName(nr);
                x.ShortName = x.Name;
                this.PhasenuebergangList.Add(x);
                x.Nr = x.GuiNr = 0;
                int maxNr = this.PhasenuebergangList.getMaxNr();
                if (maxNr == -1) {
                    x.Nr = x.GuiNr = 1;
                } else {
                    x.Nr = x.GuiNr = maxNr + 1;
                }
                return x;
            }
            return null;
        }
        
        /// <summary>
        /// GV counterpart of findByNrVA, with the same three types and the same null behaviour.
        /// </summary>
        public GerConfigObject findByNrGV(System.Type type, int nr) {
            if (type == typeof(Phase)) {
                foreach (Phase ph in this.PhaseList) {
                    if (ph.NrGV == nr) {
                        return ph;
                    }
                }
            }
            if (type == typeof(Phasenuebergang)) {
                foreach (Phasenuebergang pu in this.PhasenuebergangList) {
                    if (pu.NrGV == nr) {
                        return pu;
                    }
                }
            }
            if (type == typeof(PhasenwechselMatrix)) {
                foreach (PhasenwechselMatrix phW in this.PhasenwechselmatrixList) {
                    if (phW.NrGV == nr) {
                        return phW;
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// GV counterpart of getByNrVA. The dummies get NrGV set to nr and keep NrVA null.
        /// </summary>
        public GerConfigObject getByNrGV(System.Type type, int nr) {
            GerConfigObject res = findByNrGV(type, nr);
            if (res != null)
                return res;
            if (0 < nr && type == typeof(Phase)) {
                Phase p = new Phase();
                p.initialize();
                p.pRef = CreateGerConfigElementReference();
                p.IsDummyObject = true;
                p.NrGV = nr;
                p.Name = "dummy-" + p.getDefaultName(nr);
                p.ShortName = p.Name;
                this.PhaseList.Add(p);
                p.Nr = p.GuiNr = 0;
                int maxNr = this.PhaseList.getMaxNr();
                if (maxNr == -1) {
                    p.Nr = p.GuiNr = 1;
                } else {
                    p.Nr = p.GuiNr = maxNr + 1;
                }
                return p;
            }
            if (0 < nr && type == typeof(Phasenuebergang)) {
                Phasenuebergang x = new Phasenuebergang();
                x.initialize();
                x.pRef = CreateGerConfigElementReference();
                x.IsDummyObject = true;
                x.NrGV = nr;
                x.Name = "dummy-" + x.getDefaultName(nr);
                x.ShortName = x.Name;
                this.PhasenuebergangList.Add(x);
                x.Nr = x.GuiNr = 0;
                int maxNr = this.PhasenuebergangList.getMaxNr();
                if (maxNr == -1) {
                    x.Nr = x.GuiNr = 1;
                } else {
                    x.Nr = x.GuiNr = maxNr + 1;
                }
                return x;
            }
            return null;
        }

        /// <summary>
        /// Highest NrVA of the type; 0 when nothing is numbered or the type is not Phase or
        /// Phasenuebergang. Phases with NrVA 2, null and 6 give 6.
        /// </summary>
        public int findMaxNrVA(System.Type type) {
            int res = 0;

            if (type == typeof(Phase)) {
                foreach (Phase ph in this.PhaseList) {
                    if (ph.NrVA != null) {
                        res = System.Math.Max(res, ph.NrVA.Value);
                    }
                }
            }
            if (type == typeof(Phasenuebergang)) {
                foreach (Phasenuebergang pu in this.PhasenuebergangList) {
                    if (pu.NrVA != null) {
                        res = System.Math.Max(res, pu.NrVA.Value);
                    }
                }
            }
            
            return res;
        }
        
        /// <summary>
        /// Highest NrGV, with the same start value of 0 and the same two supported types.
        /// </summary>
        public int findMaxNrGV(System.Type type) {
            int res = 0;

            if (type == typeof(Phase)) {
                foreach (Phase ph in this.PhaseList) {
                    if (ph.NrGV != null) {
                        res = System.Math.Max(res, ph.NrGV.Value);
                    }
                }
            }
            if (type == typeof(Phasenuebergang)) {
                foreach (Phasenuebergang pu in this.PhasenuebergangList) {
                    if (pu.NrGV != null) {
                        res = System.Math.Max(res, pu.NrGV.Value);
                    }
                }
            }
            
            return res;
        }
        
        /// <summary>
        /// Clears every phase's NrGV. Returns the IDs of phases that had a GV number and now have
        /// neither NrVA nor NrOTEC; this is the list the GV Compare method strikes IDs from.
        /// </summary>
        public List<string> resetPhasenNrGV() {
            List<string> res = new List<string>();
            foreach (Phase ph in this.PhaseList) {
                if (ph.NrGV != null) {
                    ph.NrGV = null;
                    if (ph.NrVA == null && ph.NrOTEC == null)
                        res.Add(ph.ConfigID);
                }
            }

            return res;
        }
        
        /// <summary>
        /// Clears NrVA. A remaining NrGV or NrOTEC keeps a phase off the returned list.
        /// </summary>
        public List<string> resetPhasenNrVA() {
            List<string> res = new List<string>();
            foreach (Phase ph in this.PhaseList) {
                if (ph.NrVA != null) {
                    ph.NrVA = null;
                    if (ph.NrGV == null && ph.NrOTEC == null)
                        res.Add(ph.ConfigID);
                }
            }

            return res;
        }
        
        /// <summary>
        /// Transition version of the GV reset. A remaining NrVA or NrOTEC keeps the ID off the
        /// list.
        /// </summary>
        public List<string> resetPhaUebNrGV() {
            List<string> res = new List<string>();
            foreach (Phasenuebergang pu in this.PhasenuebergangList) {
                if (pu.NrGV != null) {
                    pu.NrGV = null;
                    if (pu.NrVA == null && pu.NrOTEC == null)
                        res.Add(pu.ConfigID);
                }
            }
           
            return res;
        }
        
        /// <summary>
        /// Transition version of the VA reset, listing only transitions left with no GV or OTEC
        /// number.
        /// </summary>
        public List<string> resetPhaUebNrVA() {
            List<string> res = new List<string>();
            foreach (Phasenuebergang pu in this.PhasenuebergangList) {
                if (pu.NrVA != null) {
                    pu.NrVA = null;
                    if (pu.NrGV == null && pu.NrOTEC == null)
                        res.Add(pu.ConfigID);
                }
            }
            
            return res;
        }
        
        /// <summary>
        /// For matrices NrMOTION, not NrOTEC, is the other number that keeps an ID off the list.
        /// </summary>
        public List<string> resetPhasenwechselMatrizenNrGV() {
            List<string> res = new List<string>();
            foreach (PhasenwechselMatrix phW in PhasenwechselmatrixList) {
                if (phW.NrGV != null) {
                    phW.NrGV = null;
                    if (phW.NrVA == null && phW.NrMOTION == null)
                        res.Add(phW.ConfigID);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Clearing NrVA also clears NrMOTION, so only NrGV can keep a matrix off the returned
        /// list.
        /// </summary>
        public List<string> resetPhasenwechselMatrizenNrVA() {
            List<string> res = new List<string>();
            foreach (PhasenwechselMatrix phW in PhasenwechselmatrixList) {
                if (phW.NrVA != null) {
                    phW.NrVA = null; phW.NrMOTION = null;
                    if (phW.NrGV == null)
                        res.Add(phW.ConfigID);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Clears the synchronization element first, so it stays null when no element matches. Then
        /// it points it at the element whose transition starts at synchronizationStageId. The loop
        /// does not stop at a match, so with several matches the last one wins. Programs without a
        /// Phasenfolgeplan are left untouched.
        /// </summary>
        public void SetSynchronizationElementReference(Signalprogramm signalprogramm, string synchronizationStageId) 
        {
			if (signalprogramm.Phasenfolgeplan != null)
			{              
				signalprogramm.Phasenfolgeplan.SynchronisationElementRef = null;

				foreach (var phasenfolgeElement in signalprogramm.Phasenfolgeplan.FolgenelementList)
				{
					var phasenuebergang = this.PhasenuebergangList.FirstOrDefault(obj => obj.ConfigID.Equals(phasenfolgeElement.PhasenUebergangRef.ID));
					if (phasenuebergang != null && phasenuebergang.StartPhasenRef.ID.Equals(synchronizationStageId))
					{
						signalprogramm.Phasenfolgeplan.SynchronisationElementRef = phasenfolgeElement.CreateGerBasicReference();
					}
				}				
			}
        }
        
        /// <summary>
        /// Inverse of SetSynchronizationElementReference. It goes from the synchronization element
        /// to its transition and returns that transition's start phase reference. Each missing link
        /// returns null.
        /// </summary>
        public GerBasicReference GetSynchronizationElementReference(Signalprogramm signalProgram) 
        {
            if (signalProgram.Phasenfolgeplan == null || signalProgram.Phasenfolgeplan.SynchronisationElementRef == null ) 
            {
                return null;
            }

            var syncElement = signalProgram.Phasenfolgeplan.FolgenelementList.FirstOrDefault(elem => elem.ConfigID.Equals(signalProgram.Phasenfolgeplan.SynchronisationElementRef.ID));
            if (syncElement == null)
            {
                return null;
            }
			
			if (syncElement.PhasenUebergangRef == null)
			{
				return null;
			}
			
			var phaseTransition = this.PhasenuebergangList.FirstOrDefault(st => st.ConfigID.Equals(syncElement.PhasenUebergangRef.ID));
            if (phaseTransition == null || phaseTransition.StartPhasenRef == null)
            {
                return null;
            }
            return phaseTransition.StartPhasenRef;
        }
        
        /// <summary>
        /// Returns the first element whose transition leads from startPhasenId to zielPhasenId, or
        /// null. The target ID comes before the start ID in the parameter list. The program must
        /// have a Phasenfolgeplan, because its element list is read directly.
        /// </summary>
        public PhasenfolgeElement FindPhasenFolgeElement(Signalprogramm signalprogram, string zielPhasenId, string startPhasenId) 
        {
            PhasenfolgeElement tmpPhasenfolgeElement = null;
            GerConfigObjectList<Phasenuebergang> tmpPhasenuebergangList = this.PhasenuebergangList;
            foreach (PhasenfolgeElement ph in signalprogram.Phasenfolgeplan.FolgenelementList) {
                var tmpPhasenuebergang = tmpPhasenuebergangList.FirstOrDefault(obj => obj.ConfigID.Equals(ph.PhasenUebergangRef.ID));
                if (tmpPhasenuebergang != null && tmpPhasenuebergang.StartPhasenRef.ID == startPhasenId && tmpPhasenuebergang.ZielPhasenRef.ID == zielPhasenId) {
                    tmpPhasenfolgeElement = ph;
                    break;
                }
            }
            return tmpPhasenfolgeElement;
        }
    }
}
