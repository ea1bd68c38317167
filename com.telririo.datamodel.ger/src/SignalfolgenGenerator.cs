/*
 * Rebuilds the signal sequences of every signal group of a junction version from the switching
 * times of its signal programs, fire-brigade and Buestra programs and phase transitions. Execute
 * first records, for signal programs numbered above the instance limit, which sequence each group
 * entry referenced, then clears all sequences and standard-sequence references. For each program
 * it looks up the transition assignments and minimum-time sets, builds one sequence per group
 * entry, lets the group keep or reuse it and points the entry at the result. Groups still without
 * a sequence get a clone of the Vorbelegung standard sequence, and each group finally sorts its
 * sequences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public class SignalfolgenGenerator
    {
        /// <summary>
        /// Maps a signal program number to the sequences its entries referenced before clearing,
        /// keyed by signal group Nr. It is filled only by FillDicPlanningSp and read only by
        /// UpdateSigfolgenRefsIfPlanningBasicProgram, where every program kind is looked up by its
        /// Nr alone.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, Signalfolge>> _dicSpNrDicSgNrSigFolge =
            new Dictionary<int, Dictionary<int, Signalfolge>>();

        /// <summary>
        /// MaxInstanzen of the meta variable for ObjIdSignaplan, or 0 when none is found. Signal
        /// programs whose Nr exceeds it are the ones recorded and re-pointed.
        /// </summary>
        private uint _maxSpInstanz;

        public KnotenVersion KnotenVersion { get; set; }
        public KnotenGv KnotenGv { get; set; }
        public KnotenVv KnotenVv { get; set; }
        public OfficeMetaComponentVersion MetaComp { get; set; }
        public int ObjIdSignaplan { get; set; }
        public int? ObjIdFireBrigade { get; set; }
        public int? ObjIDBuestra { get; set; }

        /// <summary>
        /// kv must not be null, because its KnotenVv and KnotenGv are read here. Both properties
        /// keep the objects present at construction and are not refreshed from KnotenVersion later.
        /// </summary>
        public SignalfolgenGenerator(KnotenVersion kv, OfficeMetaComponentVersion metaComp, int objIdSignaplan,
            int? objIdFireBrigade, int? objIdBuestra)
        {
            KnotenVersion = kv;
            KnotenVv = kv.KnotenVv;
            KnotenGv = kv.KnotenGv;
            MetaComp = metaComp;
            ObjIdSignaplan = objIdSignaplan;
            ObjIDBuestra = objIdBuestra;
            ObjIdFireBrigade = objIdFireBrigade;
        }

        /// <summary>
        /// The order of steps matters: the limit is needed for recording, recording must precede
        /// clearing, and the Vorbelegung fallback and the final sort must follow all generation.
        /// </summary>
        public void Execute(String user)
        {
            _maxSpInstanz = GetMaxInstances(ObjIdSignaplan);

            // Must run before the clearing loop below, because it finds the referenced sequences
            // in SignalfolgeList; once that list is cleared, every lookup would miss.
            FillDicPlanningSp();

            // !!! Achtung !!! Achtung !!!
            // Vorhandene Signalfolgen muessen immer ersetzt werden, da sie beim Kreuzungsimport
            // korrekt erstellt werden.
            // Die Signalfolgen aus der Vorbelegung sind durch die Projektierung nicht geeignet.
            // Es sind weder Uebergangsfolgen enthalten, noch die Mindestzeiten beruecksichtigt.
            // Dadurch schalten Signalgruppen in falschen Bildern.
            // Ausserdem wird beim Kreuzungsimport die Standardfolge befuellt. Sollte die Standardfolge
            // ebenfalls geloescht werden, schlaegt die Erstellung der Signalfolgen fuer die Testkarte fehl.
            foreach (var sg in KnotenGv.SignalgruppeList)
                if (sg.Signalisierung != null)
                {
                    // Standardfolge muss null sein, SignalfolgeList kann durchaus mit bereits vorhandenen Signalfolgen gefuellt sein
                    sg.Signalisierung.StdFolgeRef = null;
                    sg.Signalisierung.SignalfolgeList.Clear();
                }

            //Signalprogramme
            foreach (var sp in KnotenVv.SignalprogrammList)
                GenerateSignalSequences(sp, _maxSpInstanz);

            //Feuerwehr
            //Buestra
            GenerateSignalSequencesForFireBrigadeAndBuestra();


            //Phasenuebergaenge
            foreach (var phi in KnotenVv.PhasenuebergangList.Where(phi => phi.NrGV.HasValue))
            {
                // Only phase transitions with an NrGV are used. Each lookup may return null; if
                // all four do, GenerateSignalfolge adds nothing for that transition, and no
                // reference restoring runs for phase transitions.
                var uebzusicherungFS =
                    KnotenVersion.TelririoControlData.FindUebZuordnungFS(phi.UebZuordnungFSRef);
                var uebzusicherungSF =
                    KnotenVersion.TelririoControlData.FindUebZuordnungSF(phi.UebZuordnungSFRef);
                var mindestFrei = KnotenVersion.TelririoControlData.FindMinFreiList(phi.MinFreiRef);
                var mindestSperr = KnotenVersion.TelririoControlData.FindMinSperrList(phi.MinSperrRef);
                GenerateSignalfolge(phi, uebzusicherungFS, uebzusicherungSF, mindestFrei, mindestSperr);
            }

            // Runs after every generator, so only groups for which no program produced a non-empty
            // sequence fall back to the Vorbelegung data.
            CopyMissingSgDataFromVorbelegung(user);

            // Runs last, so it also sees the sequences copied from Vorbelegung.
            foreach (Signalgruppe sg in KnotenGv.SignalgruppeList)
                if (sg.Signalisierung != null)
                    sg.Signalisierung.SortSignalfolgenAndSetStandardfolge();
        }

        /// <summary>
        /// Each kind uses the MaxInstanzen of its own object id as the limit, fetched again for
        /// every program. When an id is null, that whole list is skipped and its programs keep
        /// their old references.
        /// </summary>
        private void GenerateSignalSequencesForFireBrigadeAndBuestra()
        {
            if (ObjIdFireBrigade.HasValue)
            {
                KnotenVv.FeuerwehrSignalprogrammList.ForEach(elem =>
                {
                    GenerateSignalSequences(elem, GetMaxInstances(ObjIdFireBrigade.Value));
                });
            }
            if (ObjIDBuestra.HasValue)
            {
                KnotenVv.BuestraSignalprogrammList.ForEach(elem =>
                {
                    GenerateSignalSequences(elem, GetMaxInstances(ObjIDBuestra.Value));
                });
            }
        }

        /// <summary>
        /// Generation runs first; for programs above the limit the reference update afterwards can
        /// overwrite the SgFolgeRef just set during generation.
        /// </summary>
        private void GenerateSignalSequences(BasicProgramm basicProgram, uint maxInstances)
        {
            var uebzusicherungFS = KnotenVersion.TelririoControlData.FindUebZuordnungFS(basicProgram.UebZuordnungFSRef);
            var uebzusicherungSF = KnotenVersion.TelririoControlData.FindUebZuordnungSF(basicProgram.UebZuordnungSFRef);
            var mindestFrei = KnotenVersion.TelririoControlData.FindMinFreiList(basicProgram.MinFreiRef);
            var mindestSperr = KnotenVersion.TelririoControlData.FindMinSperrList(basicProgram.MinSperrRef);
            GenerateSignalfolge(basicProgram, uebzusicherungFS, uebzusicherungSF, mindestFrei, mindestSperr);

            UpdateSigfolgenRefsIfPlanningBasicProgram(basicProgram, maxInstances);
        }

        /// <summary>
        /// Generates the signal sequences only if at least one transition assignment or minimum time set is given.
        /// Otherwise the signal group "Vorbelegung SigTyp" is needed.
        /// </summary>
        /// <param name="programm"></param>
        /// <param name="uebZuordnungFs"></param>
        /// <param name="uebZuordnungSf"></param>
        /// <param name="mindestFrei"></param>
        /// <param name="mindestSperr"></param>
        private void GenerateSignalfolge(BasicProgramm programm, Uebergangszuordnung uebZuordnungFs,
            Uebergangszuordnung uebZuordnungSf, Mindestzeiten mindestFrei, Mindestzeiten mindestSperr)
        {
            // With no transition assignment and no minimum-time set, the program contributes
            // nothing, and its entries keep their SgFolgeRef unchanged.
            if (uebZuordnungFs != null || uebZuordnungSf != null || mindestFrei != null || mindestSperr != null)
            {
                foreach (var sgSchaltzeiten in programm.SchaltzeitenList)
                {
                    if (sgSchaltzeiten.SgRef != null)
                    {
                        // The entry's group is resolved by object id among the KnotenGv groups;
                        // all four lookups below use that group's ConfigID.
                        var sg = KnotenGv.SignalgruppeList.find(sgSchaltzeiten.SgRef.objID);

                        var uebSequenzFS = KnotenVersion.TelririoControlData.FindUebSequFS(uebZuordnungFs, sg.ConfigID);
                        var uebSequenzSF = KnotenVersion.TelririoControlData.FindUebSequSF(uebZuordnungSf, sg.ConfigID);
                        var mindestFreiElement =
                            KnotenVersion.TelririoControlData.FindMinZeitenElement(mindestFrei, sg.ConfigID);
                        var mindestSperrElement =
                            KnotenVersion.TelririoControlData.FindMinZeitenElement(mindestSperr, sg.ConfigID);

                        // The candidate is numbered one past the group's current count, e.g. 3 for
                        // a group that already holds two sequences.
                        var signalfolge = CreateNewSignalfolge(sg.Signalisierung.SignalfolgeList.Count + 1);

                        // Images and times come from the same switching points, and the inner
                        // method trims both lists by the same count.
                        var listBilder = GetBilderFromSchaltzeiten(programm, sgSchaltzeiten, sg);
                        var listZeiten = GetZeitenFromSchaltzeiten(sgSchaltzeiten);
                        var uebZuordnungFSNr = GetUebZuordNr(uebZuordnungFs);
                        var uebZuordnungSFNr = GetUebZuordNr(uebZuordnungSf);
                        var mindestFreiNr = GetMinZeitenNr(mindestFrei);
                        var mindestSperrNr = GetMinZeitenNr(mindestSperr);

                        GenerateSignalfolge(listBilder, listZeiten, sg, signalfolge, uebSequenzFS, uebSequenzSF,
                            mindestFreiElement, mindestSperrElement, uebZuordnungFSNr, uebZuordnungSFNr, mindestFreiNr,
                            mindestSperrNr);

                        // A sequence with no elements, because all its images have unknown state,
                        // is dropped and the entry keeps its old reference.
                        if (signalfolge.ElementList.Count > 0)
                        {
                            signalfolge.Signalisierung = sg.Signalisierung;

                            signalfolge.shiftElements();
                            signalfolge.generateSignalfolgeName(KnotenVersion.Vorbelegungsdaten);
                            signalfolge.UpdateStandardZeiten(sg.Signalisierung.Frei.Standard,
                                sg.Signalisierung.Sperren.Standard);

                            // The returned sequence, not the candidate, is referenced, so when
                            // addSignalfolgeIfNew hands back a different sequence, the entry
                            // points at that one. Phase transitions pass true.
                            var newSigfolge = (programm is Phasenuebergang)
                                ? sg.Signalisierung.addSignalfolgeIfNew(signalfolge, true)
                                : sg.Signalisierung.addSignalfolgeIfNew(signalfolge, false);
                            sgSchaltzeiten.SgFolgeRef = newSigfolge.CreateGerConfigObjectReference();

                            // Only a Signalprogramm of Art Phasenorientiert_1 passes true to
                            // SetStdFolgeRef; phase transitions and fire-brigade or Buestra
                            // programs of other types pass false.
                            var submitt = programm as Signalprogramm;
                            if (submitt != null)
                                sg.Signalisierung.SetStdFolgeRef(newSigfolge, submitt.Art == SignalprogrammArt.Phasenorientiert_1);
                            else
                                sg.Signalisierung.SetStdFolgeRef(newSigfolge, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds elements in image order, with one counter numbering both image elements and the
        /// inserted transition clones. Example: images [StdFrei, StdSperren] with a two-element FS
        /// and a one-element SF sequence give element 1 StdFrei, elements 2–3 FS clones, element 4
        /// StdSperren, and element 5 SF clone, because the image after the last wraps to the first,
        /// which is Frei.
        /// </summary>
        private void GenerateSignalfolge(List<int> schaltbilder, List<int> schaltzeiten, Signalgruppe sg,
            Signalfolge signalfolge, Uebergangssequenz uebSequenzFs, Uebergangssequenz uebSequenzSf,
            MindestzeitenElement mindestFreiElement, MindestzeitenElement mindestSperrElement,
            int? uebZuordnungFsNr, int? uebZuordnungSfNr, int? mindestFreiNr, int? mindestSperrNr)
        {
            //zunaechst schneiden
            var anzRelevant = GetAnzRelevanteSchaltbilder(schaltbilder, sg);
            // Trims both lists in place, so the caller's lists are shortened as well.
            if (anzRelevant < schaltbilder.Count)
            {
                schaltbilder.RemoveRange(anzRelevant, schaltbilder.Count - anzRelevant);
                schaltzeiten.RemoveRange(anzRelevant, schaltzeiten.Count - anzRelevant);
            }
            //Signalfolge erstellen
            var sgStdFrei = false;
            // These flags record whether the standard Frei or standard Sperren image occurs
            // anywhere in the trimmed list; they decide which element receives the minimum times.
            var sgStdSperren = false;

            foreach (var schaltbild in schaltbilder)
                if (schaltbild.Equals(sg.Signalisierung.Frei.Standard))
                    sgStdFrei = true;
                else if (schaltbild.Equals(sg.Signalisierung.Sperren.Standard))
                    sgStdSperren = true;

            // Minimum times are attached to at most one Frei element and one Sperren element; all
            // other elements of that state only carry the set number in ONr.
            var zeichnetMinzeitFrei = false;
            var zeichnetMinzeitSperr = false;
            var counter = 1;
            for (var i = 0; i < schaltbilder.Count; i++)
            {
                var bild = schaltbilder[i];
                var state = sg.Signalisierung.GetFreiSperrenState(bild);
                // An image with unknown state produces no element and uses no number.
                if (state == SignalgruppenZustand.UNKNOWN_9999)
                    continue;

                var element = CreateNewSignalfolgenElement(counter++, bild);
                signalfolge.ElementList.Add(element);

                if (state == SignalgruppenZustand.FREI_1)
                {
                    // If the standard Frei image occurs, its first occurrence receives the minimum
                    // times; otherwise the first Frei image does. Example: [A(Frei), StdFrei]
                    // gives the times to StdFrei, while A only gets ONr.
                    if (!zeichnetMinzeitFrei && (!sgStdFrei || bild.Equals(sg.Signalisierung.Frei.Standard)))
                    {
                        element.SetPropertiesFromMindestZeitenElement(mindestFreiElement, mindestFreiNr);
                        zeichnetMinzeitFrei = true;
                    }
                    else
                        element.ONr = mindestFreiNr;

                    var followingState = GetZustandForNextElement(schaltbilder, sg, i);

                    // The transition is inserted only when the next image, wrapping to the first,
                    // is not Frei, so consecutive Frei images get none between them; an unknown
                    // next state also triggers it.
                    if (uebSequenzFs != null && followingState != SignalgruppenZustand.FREI_1)
                        foreach (SignalfolgenElement elemSeq in uebSequenzFs.ElementList)
                        {
                            // The template element is cloned so that renumbering and setting ONr
                            // do not alter the shared transition sequence.
                            SignalfolgenElement elemNew = (SignalfolgenElement)elemSeq.Clone();
                            elemNew.Nr = counter++;
                            elemNew.ONr = uebZuordnungFsNr;
                            signalfolge.ElementList.Add(elemNew);

                            // Each transition image is registered on the group: an unknown image
                            // becomes a transition colour, and a known one is passed to
                            // MoveWeiteresSignalbildToUebergaenge on its own state's side.
                            if (elemNew.Signalbild.HasValue)
                            {
                                var seqState = sg.Signalisierung.GetFreiSperrenState(elemNew.Signalbild);
                                if (seqState == SignalgruppenZustand.UNKNOWN_9999)
                                {
                                    // Under RILSA92 Austria, with device family 0 (C800) or an M
                                    // device family, an Austrian group's images 256 and 768 are
                                    // registered as Frei transition colours instead of Sperren
                                    // ones. The continue skips the Sperren registration that
                                    // follows.
                                    if (KnotenVersion.Richtlinie == Richtlinie.RL_RILSA92AUS_2 && (KnotenVersion.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_C800_0 || KnotenVersion.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_MGeraet_1) && sg.isOesiSg() && (elemNew.Signalbild == 256 || elemNew.Signalbild == 768))
                                    {
                                        if (sg.Signalisierung.Frei.UebergangsfarbeList.Contains(elemNew.Signalbild.Value))
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            sg.Signalisierung.Frei.UebergangsfarbeList.Add(elemNew.Signalbild.Value);
                                            continue;
                                        }
                                    }
                                    // All other unknown images are added once to the Sperren
                                    // transition colours.
                                    if (!sg.Signalisierung.Sperren.UebergangsfarbeList.Contains(elemNew.Signalbild.Value))
                                        sg.Signalisierung.Sperren.UebergangsfarbeList.Add(elemNew.Signalbild.Value);
                                }
                                else if (seqState == SignalgruppenZustand.SPERREN_0)
                                    sg.Signalisierung.Sperren.MoveWeiteresSignalbildToUebergaenge(elemNew.Signalbild.Value);
                                else if (seqState == SignalgruppenZustand.FREI_1)
                                    sg.Signalisierung.Frei.MoveWeiteresSignalbildToUebergaenge(elemNew.Signalbild.Value);
                            }
                        }
                }
                // Sperren
                else if (state == SignalgruppenZustand.SPERREN_0)
                {
                    // Same rule as for Frei: the first standard Sperren occurrence receives the
                    // times if present, otherwise the first Sperren image does.
                    if (!zeichnetMinzeitSperr && (!sgStdSperren || bild.Equals(sg.Signalisierung.Sperren.Standard)))
                    {
                        element.SetPropertiesFromMindestZeitenElement(mindestSperrElement, mindestSperrNr);
                        zeichnetMinzeitSperr = true;
                    }
                    else
                        element.ONr = mindestSperrNr;

                    var followingState = GetZustandForNextElement(schaltbilder, sg, i);
                    // Mirrors the Frei branch, with no exception for Austrian groups: unknown
                    // images always become Sperren transition colours.
                    if (uebSequenzSf != null && followingState != SignalgruppenZustand.SPERREN_0)
                        foreach (SignalfolgenElement elemSeq in uebSequenzSf.ElementList)
                        {
                            var elemNew = (SignalfolgenElement)elemSeq.Clone();
                            elemNew.Nr = counter++;
                            elemNew.ONr = uebZuordnungSfNr;
                            signalfolge.ElementList.Add(elemNew);

                            if (elemNew.Signalbild.HasValue)
                            {
                                var seqState = sg.Signalisierung.GetFreiSperrenState(elemNew.Signalbild);
                                if (seqState == SignalgruppenZustand.UNKNOWN_9999)
                                {
                                    if (!sg.Signalisierung.Sperren.UebergangsfarbeList.Contains(elemNew.Signalbild.Value))
                                        sg.Signalisierung.Sperren.UebergangsfarbeList.Add(elemNew.Signalbild.Value);
                                }
                                else if (seqState == SignalgruppenZustand.SPERREN_0)
                                    sg.Signalisierung.Sperren.MoveWeiteresSignalbildToUebergaenge(elemNew.Signalbild.Value);
                                else if (seqState == SignalgruppenZustand.FREI_1)
                                    sg.Signalisierung.Frei.MoveWeiteresSignalbildToUebergaenge(elemNew.Signalbild.Value);
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Returns the count of images to keep. When both standard images occur at least twice, the
        /// list is cut at the earlier of their second occurrences. Example: [F, S, F, S, F] gives
        /// Frei indexes [0, 2, 4] and Sperren indexes [1, 3], so the cut is min(2, 3) = 2 and [F,
        /// S] remains. If either standard is null or occurs once, nothing is cut.
        /// </summary>
        private static int GetAnzRelevanteSchaltbilder(List<int> schaltbilder, Signalgruppe sg)
        {
            var anzRelevant = schaltbilder.Count;

            var listFreiIdx = new List<int>();
            var listSperrIdx = new List<int>();
            for (var i = 0; i < schaltbilder.Count; i++)
            {
                if (sg.Signalisierung.Frei.Standard == schaltbilder[i])
                    listFreiIdx.Add(i);
                if (sg.Signalisierung.Sperren.Standard == schaltbilder[i])
                    listSperrIdx.Add(i);
            }

            if (listFreiIdx.Count > 1 && listSperrIdx.Count > 1)
                anzRelevant = Math.Min(listFreiIdx[1], listSperrIdx[1]);

            return anzRelevant;
        }

        private Signalfolge CreateNewSignalfolge(int nr)
        {
            // The sequence's parent reference is created from KnotenGv; setBaseProperties runs
            // after initialize.
            var signalFolge = new Signalfolge { pRef = KnotenGv.CreateGerConfigElementReference() };
            signalFolge.initialize();
            signalFolge.setBaseProperties(nr);
            return signalFolge;
        }

        private SignalfolgenElement CreateNewSignalfolgenElement(int nr, int signalbild)
        {
            // Image elements are never fixed images (FestesBild false); transition clones keep
            // whatever their template holds.
            var signalfolgenElement = new SignalfolgenElement { pRef = KnotenGv.CreateGerConfigElementReference() };
            signalfolgenElement.initialize();
            signalfolgenElement.Nr = nr;
            signalfolgenElement.FestesBild = false;
            signalfolgenElement.Signalbild = signalbild;
            return signalfolgenElement;
        }

        /// <summary>
        /// For a Signalprogramm with exactly one switching point, the list is the group's standard
        /// Frei and standard Sperren images, whichever are set, and the point's own image is
        /// ignored. Phase transitions and programs with more points use every point that has an
        /// image.
        /// </summary>
        private List<int> GetBilderFromSchaltzeiten(BasicProgramm programm, SGSchaltzeiten sgSchaltzeiten, Signalgruppe sg)
        {
            var listSchaltbilder = new List<int>();
            //Es wurden Mindestzeiten konfiguriert, so dass Abstoppung vor Frei/Sperren erfolgt, aber keine zusätzlichen Schaltzeiten.
            //Der Kunde will aber nicht für jede SG ein Mindestfrei/sperren-Zähler.
            //Er will, in diesem Spezialfall der Phasenabstoppung (vorher waren alle Zeitz. =0) dass sofort umgeschaltet wird.
            //Also werden die Bilder Stdfrei,Stdsperren dem Zustand FREI und SPERREN konfektiniert, obwohl kein SGSchaltzeitenPunkt dazu definiert wurde
            if (programm is Signalprogramm && sgSchaltzeiten.SchaltzeitpunktList.Count == 1) 
            {
                if (sg.Signalisierung.Frei.Standard.HasValue)
                    listSchaltbilder.Add(sg.Signalisierung.Frei.Standard.Value);

                if (sg.Signalisierung.Sperren.Standard.HasValue)
                    listSchaltbilder.Add(sg.Signalisierung.Sperren.Standard.Value);
            }
            else
            {
                foreach (var sgSchaltzeitenElement in sgSchaltzeiten.SchaltzeitpunktList)
                {
                    if (sgSchaltzeitenElement.Bild.HasValue)
                        listSchaltbilder.Add(sgSchaltzeitenElement.Bild.Value);
                }
            }

            return listSchaltbilder;
        }

        /// <summary>
        /// Points without a time are skipped, so positions match the image list only when every
        /// point has both an image and a time.
        /// </summary>
        private List<int> GetZeitenFromSchaltzeiten(SGSchaltzeiten sgSchaltzeiten)
        {
            var listZeiten = new List<int>();
            foreach (var sgSchaltzeitenElement in sgSchaltzeiten.SchaltzeitpunktList)
            {
                if (sgSchaltzeitenElement.Zeit_100ms.HasValue)
                    listZeiten.Add(sgSchaltzeitenElement.Zeit_100ms.Value);
            }

            return listZeiten;
        }

        /// <summary>
        /// A missing assignment yields null, which then becomes the ONr of the transition elements.
        /// </summary>
        private int? GetUebZuordNr(Uebergangszuordnung uebZuordnung)
        {
            return (uebZuordnung != null) ? uebZuordnung.Nr : (int?)null;
        }

        /// <summary>
        /// A missing minimum-time set yields null, which then becomes the ONr of the image
        /// elements.
        /// </summary>
        private int? GetMinZeitenNr(Mindestzeiten minZeiten)
        {
            return (minZeiten != null) ? minZeiten.Nr : (int?)null;
        }

        /// <summary>
        /// Returns the state of the following image, wrapping from the last index to the first.
        /// Example: for images [F, S] at index 1, it returns the state of F, i.e. Frei. An index
        /// beyond the end gives UNKNOWN_9999.
        /// </summary>
        private SignalgruppenZustand GetZustandForNextElement(List<int> schaltbilder, Signalgruppe sg, int index)
        {
            var state = SignalgruppenZustand.UNKNOWN_9999;

            if (index + 1 < schaltbilder.Count)
                state = sg.Signalisierung.GetFreiSperrenState(schaltbilder[index + 1]);
            else if (index + 1 == schaltbilder.Count)
                state = sg.Signalisierung.GetFreiSperrenState(schaltbilder[0]);

            return state;
        }

        /// <summary>
        /// Only signal programs numbered above _maxSpInstanz are recorded; entries without a group,
        /// a Signalisierung or a findable sequence are skipped. Two entries of one program for the
        /// same group Nr, or two programs with the same Nr, make Dictionary.Add throw.
        /// </summary>
        private void FillDicPlanningSp()
        {
            foreach (Signalprogramm signalProgramm in KnotenVv.SignalprogrammList)
            {
                if (signalProgramm.Nr > _maxSpInstanz)
                {
                    Dictionary<int, Signalfolge> dicSgSigFolges = new Dictionary<int, Signalfolge>();
                    foreach (SGSchaltzeiten sgSchaltzeiten in signalProgramm.SchaltzeitenList)
                    {
                        if (sgSchaltzeiten.SgRef != null && sgSchaltzeiten.SgFolgeRef != null)
                        {
                            Signalgruppe sg = KnotenGv.SignalgruppeList.find(sgSchaltzeiten.SgRef.objID);
                            if (sg != null && sg.Signalisierung != null)
                            {
                                Signalfolge sf = sg.Signalisierung.SignalfolgeList.find(sgSchaltzeiten.SgFolgeRef.objID);
                                if (sf != null)
                                    dicSgSigFolges.Add(sg.Nr, sf);
                            }
                        }
                    }
                    _dicSpNrDicSgNrSigFolge.Add(signalProgramm.Nr, dicSgSigFolges);
                }
            }
        }

        /// <summary>
        /// Returns 0 when no meta variable has that number, so every program with a Nr of 1 or more
        /// counts as above the limit.
        /// </summary>
        private UInt32 GetMaxInstances(int objId)
        {
            OfficeMetaVariable officeMetaVariable = MetaComp.VarList.findByNr(objId);

            return (officeMetaVariable != null) ? officeMetaVariable.MaxInstanzen : 0;
        }

        /// <summary>
        /// Programs at or below the limit are left as generated. Example: with limit 4 and program
        /// 5 having a recorded sequence for group 3, if group 3 now has sequences, the entry points
        /// at its first one, which need not be the one generated for this program; if it has none,
        /// the recorded sequence is added back and referenced. A program missing from the
        /// dictionary changes nothing.
        /// </summary>
        private void UpdateSigfolgenRefsIfPlanningBasicProgram(BasicProgramm programm, uint maxInstances)
        {
            if (programm.Nr <= maxInstances)
                return;

            Dictionary<int, Signalfolge> dicSigfolgen = new Dictionary<int, Signalfolge>();
            if (_dicSpNrDicSgNrSigFolge.ContainsKey(programm.Nr))
                dicSigfolgen = _dicSpNrDicSgNrSigFolge[programm.Nr];

            foreach (SGSchaltzeiten sgSchaltzeiten in programm.SchaltzeitenList)
            {
                if (sgSchaltzeiten.SgRef != null)
                {
                    Signalgruppe sg = KnotenGv.SignalgruppeList.find(sgSchaltzeiten.SgRef.objID);
                    if (sg != null && sg.Signalisierung != null && dicSigfolgen.ContainsKey(sg.Nr))
                    {
                        Signalfolge sf = dicSigfolgen[sg.Nr];
                        if (sg.Signalisierung.SignalfolgeList.Count > 0)
                            sf = sg.Signalisierung.SignalfolgeList[0];
                        else
                            sg.Signalisierung.SignalfolgeList.Add(sf);
                        sgSchaltzeiten.SgFolgeRef = sf.CreateGerConfigObjectReference();
                    }
                }
            }
        }

        /// <summary>
        /// Only groups without any sequence whose Vorbelegung signalling type has a
        /// standard-sequence reference are filled.
        /// </summary>
        private void CopyMissingSgDataFromVorbelegung(String user)
        {
            //Uebernehme Daten aus Vorbelegung falls vorhanden
            if (KnotenVersion.Vorbelegungsdaten != null && KnotenVersion.Vorbelegungsdaten.SignalisierungstypList.Count > 0)
            {
                foreach (Signalgruppe sg in KnotenGv.SignalgruppeList)
                {
                    if (sg.Signalisierung != null && sg.Signalisierung.SignalfolgeList.Count == 0)
                    {
                        SignalisierungstypVorbelegung signalisierungstyp = KnotenVersion.Vorbelegungsdaten.GetSigTyp(sg);
                        if (signalisierungstyp != null && signalisierungstyp.StdFolgeRef != null)
                        {
                            Signalfolge signalfolgeSigtyp = signalisierungstyp.SignalfolgeList.find(signalisierungstyp.StdFolgeRef.ID);
                            if (signalfolgeSigtyp != null)
                            {
                                // The clone gets a new element reference under KnotenGv and the
                                // given user, and is then made the group's standard sequence.
                                Signalfolge signalfolge = (Signalfolge)signalfolgeSigtyp.Clone(KnotenGv.CreateGerConfigElementReference(), true, user);
                                sg.Signalisierung.SignalfolgeList.Add(signalfolge);
                                sg.Signalisierung.StdFolgeRef = signalfolge.CreateGerBasicReference();
                            }

                            // The transition colours are merged without duplicates even when the
                            // standard sequence itself is not found.
                            if (signalisierungstyp.Frei != null)
                            {
                                foreach (int ubergang in signalisierungstyp.Frei.UebergangsfarbeList)
                                    if (!sg.Signalisierung.Frei.UebergangsfarbeList.Contains(ubergang)) // do not add twice
                                        sg.Signalisierung.Frei.UebergangsfarbeList.Add(ubergang);
                            }

                            // Sperren colours are merged the same way as the Frei ones, skipping
                            // values already present.
                            if (signalisierungstyp.Sperren != null)
                                foreach (int ubergang in signalisierungstyp.Sperren.UebergangsfarbeList)
                                    if (!sg.Signalisierung.Sperren.UebergangsfarbeList.Contains(ubergang))
                                        sg.Signalisierung.Sperren.UebergangsfarbeList.Add(ubergang);
                        }
                    }
                }
            }
        }
    }
}
