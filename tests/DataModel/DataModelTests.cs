/*
 * Tests the intersection data model. CreateKnotenGv builds a small KnotenGv, and CreateKnotenVv
 * builds a KnotenVv whose signal program refers to the first signal group of it; most tests start
 * from these two. The tests cover XML and binary serialization, copies, lane linking and sorting,
 * signal sequence generation, the meta model files and merging of KnotenVersionContainer.
 * MemoryWorkspace keeps elements in a dictionary by ConfigID and throws NotSupportedException for
 * every call beyond lookup, so a test fails visibly if the tested code asks for more.
 */
using System;
using System.IO;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using com.telririo.datamodel.ger.Meta;
using com.telririo.datamodel.ger.logic.model;
using com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015;
using Telririo.Base.Serializer;
using Xunit;

namespace Telririo.Tests.DataModel
{
    /// <summary>The meta model tests print to the console, which the export tool tests read, so both run in this collection, one after the other.</summary>
    [Collection("console")]
    public class DataModelTests : IDisposable
    {
        /// <summary>
        /// Each test instance has its own folder; the constructor creates it and Dispose deletes it
        /// with all files written into it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ger_" + Guid.NewGuid().ToString("N"));

        public DataModelTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>KnotenGv with two signal groups, a detector of the first group and one lane on an approach of arm 1.</summary>
        internal static KnotenGv CreateKnotenGv()
        {
            var kgv = new KnotenGv();
            // No arm is added in this builder, yet ArmList[0] is used below, so initialize has to
            // create the arms.
            kgv.initialize();
            for (int nr = 1; nr <= 2; nr++)
            {
                var sg = new Signalgruppe();
                // In these builders each object gets its pRef from the element before initialize
                // is called on it.
                sg.pRef = kgv.CreateGerConfigElementReference();
                sg.initialize();
                // Nr 1 and 2 give the names K1 and K2, which the XML test expects back.
                sg.Nr = nr;
                sg.Name = "K" + nr;
                kgv.SignalgruppeList.Add(sg);
            }
            var zufahrt = new Zufahrt();
            zufahrt.pRef = kgv.CreateGerConfigElementReference();
            zufahrt.initialize();
            kgv.ZufahrtList.Add(zufahrt);
            // The arm is linked to the approach only through this reference; adding the approach
            // to ZufahrtList does not link it.
            kgv.ArmList[0].ZufahrtRef = zufahrt.CreateGerBasicReference();
            var fs = new FahrstreifenZufahrt();
            fs.pRef = kgv.CreateGerConfigElementReference();
            fs.initialize();
            fs.Nr = 1;
            fs.Width_m = 3.5f;
            // AbschnittList[0] has to exist after Zufahrt.initialize, just as the arms do for
            // KnotenGv.
            zufahrt.AbschnittList[0].FahrstreifenList.Add(fs);
            var det = new Detektor();
            det.pRef = kgv.CreateGerConfigElementReference();
            det.initialize();
            det.Nr = 11;
            det.Name = "D11";
            // The detector names group K1 by its ConfigID; the XML test checks that this ID
            // survives reading.
            det.SignalgruppenRefList.Add(kgv.SignalgruppeList[0].CreateGerBasicReference());
            kgv.DetektorList.Add(det);
            return kgv;
        }

        internal static KnotenVv CreateKnotenVv(KnotenGv kgv)
        {
            var kvv = new KnotenVv();
            kvv.initialize();
            var sp = new Signalprogramm();
            sp.pRef = kvv.CreateGerConfigElementReference();
            sp.initialize();
            sp.Nr = 1;
            // In units of 100 ms; the XML test expects GetTu() to return 90 for 905.
            sp.Tu_100ms = 905;
            var sz = new SGSchaltzeiten();
            sz.pRef = kvv.CreateGerConfigElementReference();
            sz.initialize();
            // The switching times refer to group K1 across elements, from the KnotenVv into the
            // KnotenGv.
            sz.SgRef = kgv.SignalgruppeList[0].CreateGerConfigObjectReference();
            var element = new SGSchaltzeitenElement();
            element.Bild = Colorcodes.GRUEN;
            // One switching point: K1 shows GRUEN from time 100, in units of 100 ms.
            element.Zeit_100ms = 100;
            sz.SchaltzeitpunktList.Add(element);
            sp.SchaltzeitenList.Add(sz);
            kvv.SignalprogrammList.Add(sp);
            return kvv;
        }

        [Fact]
        public void Intersection_WrittenToXmlAndReadBack_IsEqual()
        {
            var kv = new KnotenVersion();
            kv.initialize();
            kv.Nr = 7;
            var kgv = CreateKnotenGv();
            var kvv = CreateKnotenVv(kgv);
            IBaseXmlSerializer serializer = SerializerFactory.GetXmlSerializer();
            foreach (GerConfigElement element in new GerConfigElement[] { kv, kgv, kvv })
            {
                string path = Path.Combine(_dir, element.GetType().Name + ".xml");
                serializer.Write(element, element.GetType(), path);
                object read = serializer.Read(element.GetType(), path);
                // Original and read object are compared through their XML, so every serialized
                // property of the three elements takes part.
                Assert.Equal(serializer.ObjectToXml(element, element.GetType()), serializer.ObjectToXml(read, element.GetType()));
            }
            var kgvRead = serializer.Read<KnotenGv>(Path.Combine(_dir, "KnotenGv.xml"));
            Assert.Equal(new[] { "K1", "K2" }, kgvRead.SignalgruppeList.Select(sg => sg.Name));
            Assert.Equal(kgv.SignalgruppeList[0].ConfigID, kgvRead.DetektorList[0].SignalgruppenRefList[0].ID);
            Assert.Equal(3.5f, kgvRead.ZufahrtList[0].AbschnittList[0].FahrstreifenList[0].Width_m);
            var kvvRead = serializer.Read<KnotenVv>(Path.Combine(_dir, "KnotenVv.xml"));
            Assert.Equal(Colorcodes.GRUEN, kvvRead.SignalprogrammList[0].SchaltzeitenList[0].SchaltzeitpunktList[0].Bild);
            // 905 in units of 100 ms is 90.5, and GetTu is expected to give 90, so the fraction is
            // dropped.
            Assert.Equal(90, kvvRead.SignalprogrammList[0].GetTu());
        }

        [Fact]
        public void FastCopy_CopiesListsDeeply()
        {
            var kgv = CreateKnotenGv();
            // FastCopy keeps the element's ConfigID but creates new list items; renaming the
            // copy's first group must leave the original named K1.
            var copy = (KnotenGv)kgv.FastCopy();
            Assert.Equal(kgv.ConfigID, copy.ConfigID);
            Assert.Equal(2, copy.SignalgruppeList.Count);
            Assert.NotSame(kgv.SignalgruppeList[0], copy.SignalgruppeList[0]);
            Assert.Equal("K1", copy.SignalgruppeList[0].Name);
            copy.SignalgruppeList[0].Name = "X";
            Assert.Equal("K1", kgv.SignalgruppeList[0].Name);
            Assert.Equal(3.5f, copy.ZufahrtList[0].AbschnittList[0].FahrstreifenList[0].Width_m);
        }
        [Fact]
        public void ExportMethods_SignalSequenceTimesAndColorConversion()
        {
            var sg = new Signalgruppe();
            sg.initialize();
            Signalisierungstyp typ = sg.Signalisierung;
            typ.Frei.UebergangsfarbeList.Add(Colorcodes.ROTGELB);
            // ROTGELB is listed as transition color for Frei and GELB for Sperren; the transition
            // checks below expect exactly these.
            typ.Sperren.UebergangsfarbeList.Add(Colorcodes.GELB);
            var folge = new Signalfolge();
            folge.initialize();
            int nr = 1;
            // The sequence is ROT 10, ROTGELB 10, GRUEN 50, GELB 30. FestesBild is set only on the
            // two transition colors.
            foreach (var (bild, fest, dauer) in new[] { (Colorcodes.ROT, false, 10), (Colorcodes.ROTGELB, true, 10), (Colorcodes.GRUEN, false, 50), (Colorcodes.GELB, true, 30) })
            {
                folge.ElementList.Add(new SignalfolgenElement { Nr = nr++, Signalbild = bild, FestesBild = fest, Dauer_100ms = dauer });
            }
            typ.SignalfolgeList.Add(folge);
            // Makes this sequence the standard one, which GetStandardSignalfolge is then expected
            // to return.
            typ.SetStdFolgeRef(folge, true);

            Assert.Same(folge, typ.GetStandardSignalfolge());
            // For FREI_1 only the GRUEN element counts toward minimum time.
            Assert.Equal(new int?[] { Colorcodes.GRUEN }, typ.GetMinTimeElements(folge, SignalgruppenZustand.FREI_1).Select(e => e.Signalbild));
            Assert.Equal(new int?[] { Colorcodes.GELB }, typ.GetTransitionTimeElements(folge, SignalgruppenZustand.FREI_1).Select(e => e.Signalbild));
            // Leaving FREI_1 takes the GELB element and leaving SPERREN_0 the ROTGELB one, the
            // transition colors listed for the opposite state.
            Assert.Equal(new int?[] { Colorcodes.ROTGELB }, typ.GetTransitionTimeElements(folge, SignalgruppenZustand.SPERREN_0).Select(e => e.Signalbild));
            // Going from FREI_1 to SPERREN_0 takes the GELB element's 30.
            Assert.Equal(30, typ.GetTransitionTimeWithDesiredState(folge, SignalgruppenZustand.FREI_1, SignalgruppenZustand.SPERREN_0));

            Assert.Equal(Colorcodes.OCIT_ROT, Colorcodes.Konvert(Colorcodes.ROT));
            // Konvert is expected to map both ways between the model colors and the OCIT codes.
            Assert.Equal(Colorcodes.GRUEN, Colorcodes.Konvert(Colorcodes.OCIT_GRUEN));
        }

        [Fact]
        public void UpdateFsVerknuepfung_LinksTurningLanesToApproachLanes()
        {
            var kgv = CreateKnotenGv();
            var zufahrt = kgv.ZufahrtList[0];
            var fsZufahrt = zufahrt.AbschnittList[0].FahrstreifenList[0];
            // Target lane number 1 on the approach, matched below by the turning lane's start lane
            // number 1.
            fsZufahrt.SpurNrZiel = 1;
            var abb = new Abbiegebeziehung();
            abb.pRef = kgv.CreateGerConfigElementReference();
            abb.initialize();
            // The movement starts at arm 0, the arm CreateKnotenGv linked to the approach, so the
            // approach's lanes are the candidates.
            abb.StartArmRef = kgv.ArmList[0].CreateGerBasicReference();
            kgv.AbbiegebeziehungList.Add(abb);
            var fsAbb = new FahrstreifenAbb();
            fsAbb.pRef = kgv.CreateGerConfigElementReference();
            fsAbb.initialize();
            fsAbb.SpurNrStart = 1;
            abb.AbschnittList[0].FahrstreifenList.Add(fsAbb);

            // Links lanes with matching numbers in both directions. The turning lane lists the
            // approach lane in FahrstreifenStartRefList, and the approach lane lists the turning
            // lane in FahrstreifenZielRefList.
            kgv.UpdateFsVerknuepfung();

            // Looking up lane number 1 finds the approach lane alone; number 2 finds nothing.
            Assert.Same(fsZufahrt, zufahrt.getFahrstreifenList(1, true).Single());
            Assert.Empty(zufahrt.getFahrstreifenList(2, true));
            Assert.True(fsAbb.FahrstreifenStartRefList.Any(r => r.objID == fsZufahrt.ConfigID));
            Assert.True(fsZufahrt.FahrstreifenZielRefList.Any(r => r.objID == fsAbb.ConfigID));
        }

        [Fact]
        public void SignalfolgenGenerator_BuildsSequenceFromSwitchingTimesAndMinimumTimes()
        {
            var kv = new KnotenVersion();
            kv.initialize();
            var kgv = CreateKnotenGv();
            var kvv = CreateKnotenVv(kgv);
            var sg = kgv.SignalgruppeList[0];
            var minFrei = new Mindestzeiten();
            minFrei.initialize();
            var minElement = new MindestzeitenElement();
            minElement.initialize();
            minElement.SgRef = sg.CreateGerConfigObjectReference();
            minElement.Dauer_100ms = 50;
            // Minimum green time of 50 for group K1; the program refers to it through MinFreiRef
            // below.
            minFrei.ElementList.Add(minElement);
            kv.TelririoControlData.MinFreigabezeitenList.Add(minFrei);
            var sp = kvv.SignalprogrammList[0];
            sp.MinFreiRef = minFrei.CreateGerConfigObjectReference();
            var times = sp.SchaltzeitenList[0].SchaltzeitpunktList;
            // Adds ROT at 400 after the GRUEN at 100, so the switching gap for green is 300.
            times.Add(new SGSchaltzeitenElement { Bild = Colorcodes.ROT, Zeit_100ms = 400 });

            var fire = new FeuerwehrSignalprogramm();
            fire.pRef = kvv.CreateGerConfigElementReference();
            fire.initialize();
            fire.MinFreiRef = sp.MinFreiRef;
            var fireTimes = new SGSchaltzeiten();
            fireTimes.initialize();
            fireTimes.SgRef = kgv.SignalgruppeList[1].CreateGerConfigObjectReference();
            fireTimes.SchaltzeitpunktList.Add(new SGSchaltzeitenElement { Bild = Colorcodes.GRUEN, Zeit_100ms = 0 });
            // The fire brigade program switches the second group to GRUEN at 0 and ROT at 100.
            fireTimes.SchaltzeitpunktList.Add(new SGSchaltzeitenElement { Bild = Colorcodes.ROT, Zeit_100ms = 100 });
            fire.SchaltzeitenList.Add(fireTimes);
            kvv.FeuerwehrSignalprogrammList.Add(fire);

            var generator = new SignalfolgenGenerator(kv, new OfficeMetaComponentVersion(), 1, 5, null) { KnotenGv = kgv, KnotenVv = kvv };
            // Execute builds sequences from the switching times and writes a reference to each
            // generated sequence back into the switching times.
            generator.Execute("user");

            Signalfolge folge = sg.Signalisierung.GetStandardSignalfolge();
            Assert.Equal(new int?[] { Colorcodes.GRUEN, Colorcodes.ROT }, folge.ElementList.Select(e => e.Signalbild));
            // The green duration is 50, taken from the minimum green time and not from the
            // switching gap of 300.
            Assert.Equal(50, folge.ElementList[0].Dauer_100ms);
            // The switching times of K1 now point at the generated sequence.
            Assert.Equal(folge.ConfigID, sp.SchaltzeitenList[0].SgFolgeRef.objID);
            // the fire brigade program (object id 5) is generated, for the second group
            Assert.Equal(fireTimes.SgFolgeRef.objID, kgv.SignalgruppeList[1].Signalisierung.SignalfolgeList.Single().ConfigID);
        }

        [Fact]
        public void Hbs2015DefaultsAndCapacityAnalyses_AreKeptInFreeParamThroughXml()
        {
            var system = new VorbelegungenSystem();
            system.initialize();
            // q_S_gegen is a decimal, so 1.5m has to come back exactly after the XML round trip.
            system.Hbs2015.Add(new DefaultsHbs2015Intersection("K1") { q_S_gegen = 1.5m });
            system.Hbs2015[0].S = 3;
            var kvv = new KnotenVv();
            kvv.initialize();
            kvv.CapacityAnalyses.Hbs2015.Add(new Hbs2015CapacityAnalysis("A1"));
            // Adding an analysis is expected to update FreeParam under "CapacityAnalyses" at once;
            // that is how it reaches the XML.
            Assert.True(kvv.FreeParam.ContainsKey("CapacityAnalyses"));

            IBaseXmlSerializer serializer = SerializerFactory.GetXmlSerializer();
            // Both elements are written to bytes and read back through the same XML serializer.
            var systemRead = (VorbelegungenSystem)serializer.ReadBytes(serializer.ObjectToByteArray(system, typeof(VorbelegungenSystem)), typeof(VorbelegungenSystem));
            var kvvRead = serializer.ReadBytes<KnotenVv>(serializer.ObjectToByteArray(kvv, typeof(KnotenVv)));

            Assert.Equal(1.5m, systemRead.Hbs2015.Single().q_S_gegen);
            Assert.Equal(3, systemRead.Hbs2015.Single().S);
            Assert.Equal("A1", kvvRead.CapacityAnalyses.Hbs2015.Single().Identifier);
        }

        [Fact]
        public void GetPrefix_TranslatesCaptionFromResources()
        {
            var sg = new Signalgruppe();
            Assert.Equal("SG", sg.getPrefix());
            // The default name is the prefix, one space and the number.
            Assert.Equal("SG 3", sg.getDefaultName(3));
        }
        [Fact]
        public void MetaModel_CreatedFromBothModelAssembliesAndLoadedBack()
        {
            string file = Path.Combine(_dir, "MetaModel.xml"), typeFile = Path.Combine(_dir, "Types.xml");
            // CreateMetaModel writes both files; LoadModel reads them back, and the number of
            // model types must match.
            MetaModel created = MetaModel.CreateMetaModel(file, typeFile);
            MetaModel loaded = MetaModel.LoadModel(file, typeFile);
            Assert.Equal(created.Modeltypes.ListMetaInfo.Count, loaded.Modeltypes.ListMetaInfo.Count);
            Assert.True(loaded.Modeltypes.ExistsMetaInfo(typeof(KnotenGv)));
            Assert.True(loaded.Modeltypes.ExistsMetaInfo(typeof(GerBasicObject)));
        }

        [Fact]
        public void KnotenVersionContainer_MergeFrom_MergesMvaIntoMva()
        {
            KnotenVersionContainer Bundle(string basis)
            {
                // Each bundle is a complete container whose KnotenMva carries the given
                // BasisKnotenVersion.
                var c = CompleteContainer(new KnotenMva());
                c.Mva.BasisKnotenVersion = basis;
                return c;
            }
            var target = Bundle("alt");
            var mva = target.Mva;
            // MergeFrom keeps the target's KnotenMva instance and copies the source's value into
            // it.
            target.MergeFrom(Bundle("neu"), "user");
            Assert.Same(mva, target.Mva);
            Assert.Equal("neu", target.Mva.BasisKnotenVersion);
        }

        /// <summary>An empty container with the parts that Valid requires, and the given Mva (or none).</summary>
        private static KnotenVersionContainer CompleteContainer(KnotenMva mva)
        {
            // Kv and Gv come from CreateEmpty, and the remaining parts are added here.
            var c = KnotenVersionContainer.CreateEmpty();
            c.Mva = mva;
            c.Qa = new KnotenQa();
            c.VaLogik = new VALogik();
            c.Knotenplan = new Knotenplan();
            // The null check skips Mva when null is passed, so the same helper builds containers
            // without one.
            foreach (GerConfigElement e in new GerConfigElement[] { c.Mva, c.Qa, c.VaLogik, c.Knotenplan }.Where(e => e != null))
            {
                e.initialize();
                // Each part is tied to the container's KnotenVersion through pRef.
                e.pRef = c.Kv.CreateGerConfigElementReference();
            }
            return c;
        }

        /// <summary>Holds elements in memory, so that the parent references of their objects resolve.</summary>
        private sealed class MemoryWorkspace : IWorkspaceReader
        {
            /// <summary>
            /// Keyed by ConfigID; adding an element with an ID already present replaces the earlier
            /// one.
            /// </summary>
            private readonly System.Collections.Generic.Dictionary<string, GerConfigElement> _elements = new System.Collections.Generic.Dictionary<string, GerConfigElement>();

            /// <summary>
            /// SetWorkspace gives the element this reader, so lookups made on its behalf go through
            /// get.
            /// </summary>
            public T Add<T>(T element) where T : GerConfigElement
            {
                ((IWorkspaceElement)element).SetWorkspace(this);
                _elements[element.ConfigID] = element;
                return element;
            }

            public T Get<T>(string elementId) where T : GerConfigElement { return (T)get(elementId, typeof(T)); }
            /// <summary>
            /// An unknown ID gives null rather than an exception; elementType is not used.
            /// </summary>
            public GerConfigElement get(string elementId, Type elementType) { GerConfigElement e; return _elements.TryGetValue(elementId, out e) ? e : null; }
            public bool elementExists(string elementId) { return _elements.ContainsKey(elementId); }
            /// <summary>
            /// This and the other throwing members cover calls the tests never expect; reaching one
            /// makes the test fail with NotSupportedException.
            /// </summary>
            public GerBasicObject getObject(GerBasicReference objectReference, GerBasicReference containingElementReference) { throw new NotSupportedException(); }
            public GerBasicObject getObject(GerConfigObjectReference objectReference) { throw new NotSupportedException(); }
            public System.Collections.Generic.Dictionary<GerBasicReference, GerConfigElement> get(System.Collections.Generic.IList<GerBasicReference> elementRefs) { throw new NotSupportedException(); }
            public object getObject(GerConfigElement element, System.Collections.Generic.List<ModelTransition> modelpath) { throw new NotSupportedException(); }
            public GerBasicReferenceList<GerIndexEntry> getParent(GerBasicReference gbr, System.Collections.Generic.List<Type> parentTypes) { throw new NotSupportedException(); }
            public GerLockInfo getLockInfo(string elementId, Type elementType) { throw new NotSupportedException(); }
            public GerBasicReferenceList<GerIndexEntry> getIndex(Type elementType) { throw new NotSupportedException(); }
            public GerIndexEntry getIndexEntry(string elementId, Type elementType) { throw new NotSupportedException(); }
            public GerBasicReferenceList<GerIndexEntry> getFilteredIndex(string parentGuid, Type elementType) { throw new NotSupportedException(); }
            /// <summary>
            /// Gives an empty index instead of throwing, so asking for attachments finds none.
            /// </summary>
            public GerBasicReferenceList<GerIndexEntry> getAttachmentIndex(string elementId) { return new GerBasicReferenceList<GerIndexEntry>(); }
            public GerBasicReferenceList<GerIndexEntry> getVersionIndex(string versionedElementId) { throw new NotSupportedException(); }
            public bool objectExists(string elementId, string objectId) { throw new NotSupportedException(); }
        }

        /// <summary>KnotenGv in a workspace; its first arm has an approach and an exit, each with one section.</summary>
        private static KnotenGv CreateKnotenGvInWorkspace()
        {
            // Add reads ConfigID before initialize runs, so the ID must already be set by the
            // constructor.
            var kgv = new MemoryWorkspace().Add(new KnotenGv());
            kgv.initialize();
            var zufahrt = new Zufahrt { pRef = kgv.CreateGerConfigElementReference() };
            zufahrt.initialize();
            kgv.ZufahrtList.Add(zufahrt);
            kgv.ArmList[0].ZufahrtRef = zufahrt.CreateGerBasicReference();
            var ausfahrt = new Ausfahrt { pRef = kgv.CreateGerConfigElementReference() };
            ausfahrt.initialize();
            kgv.AusfahrtList.Add(ausfahrt);
            // Arm 0 gets both an approach and an exit, each linked by reference.
            kgv.ArmList[0].AusfahrtRef = ausfahrt.CreateGerBasicReference();
            return kgv;
        }

        [Fact]
        public void Stauraum_SetBelowSectionLength_EndsAtTheValue()
        {
            var kgv = CreateKnotenGvInWorkspace();
            AbschnittZufahrt zuf = kgv.ZufahrtList[0].AbschnittList[0];
            AbschnittAusfahrt ausf = kgv.AusfahrtList[0].AbschnittList[0];
            zuf.Length_m = 40;
            // Both sections are 40 long, more than the queue space of 25 set below.
            ausf.Length_m = 40;
            // lane 1 of each section, beside a second lane that the split carries into the new section
            var fsZufahrt = new FahrstreifenZufahrt { pRef = kgv.CreateGerConfigElementReference(), SpurNrStart = 1 };
            zuf.FahrstreifenList.Add(fsZufahrt);
            zuf.FahrstreifenList.Add(new FahrstreifenZufahrt { pRef = kgv.CreateGerConfigElementReference(), SpurNrStart = 2 });
            var fsAusfahrt = new Fahrstreifen { pRef = kgv.CreateGerConfigElementReference(), SpurNrZiel = 1 };
            ausf.FahrstreifenList.Add(fsAusfahrt);
            ausf.FahrstreifenList.Add(new Fahrstreifen { pRef = kgv.CreateGerConfigElementReference(), SpurNrZiel = 2 });

            fsZufahrt.Stauraum = 25;
            // Each lane gets a queue space of 25, below its section's length of 40.
            fsAusfahrt.Stauraum = 25;

            // Each lane ends at the value set, 25.
            Assert.Equal(25f, fsZufahrt.Stauraum);
            Assert.Equal(25f, fsAusfahrt.Stauraum);
            // The other approach lane still reports the full 40.
            Assert.Equal(40f, zuf.FahrstreifenList[1].Stauraum);
        }

        [Fact]
        public void SortFsAccordingToLageplanPos_MovesEachBicycleLaneOnceToTheFront()
        {
            var kgv = CreateKnotenGvInWorkspace();
            Arm arm = kgv.ArmList[0];
            // a movement from and back to the arm whose section carries bicycle lanes 1 to 3, and one that has no section yet
            var abb = new Abbiegebeziehung { pRef = kgv.CreateGerConfigElementReference() };
            abb.initialize();
            abb.StartArmRef = arm.CreateGerBasicReference();
            abb.ZielArmRef = arm.CreateGerBasicReference();
            kgv.AbbiegebeziehungList.Add(abb);
            // The second movement has a target arm but no start arm and no section yet.
            kgv.AbbiegebeziehungList.Add(new Abbiegebeziehung { pRef = kgv.CreateGerConfigElementReference(), ZielArmRef = arm.CreateGerBasicReference() });
            AbschnittZufahrt zuf = kgv.ZufahrtList[0].AbschnittList[0];
            AbschnittAusfahrt ausf = kgv.AusfahrtList[0].AbschnittList[0];
            zuf.FahrstreifenList.Add(new FahrstreifenZufahrt { pRef = kgv.CreateGerConfigElementReference(), SpurNrZiel = 0 });
            // Lane number 0 is added first in each section, so it starts at the front; after
            // sorting it is expected last.
            ausf.FahrstreifenList.Add(new Fahrstreifen { pRef = kgv.CreateGerConfigElementReference(), SpurNrStart = 0 });
            for (int nr = 1; nr <= 3; nr++)
            {
                var sgRef = new FahrstreifenSgReferenz();
                // Each turning lane's signal group reference carries one entry in
                // FzZuordnungRadList, which marks lanes 1 to 3 as bicycle lanes.
                sgRef.FzZuordnungRadList.Add(new FahrstreifenFzZuordnung());
                var fsAbb = new FahrstreifenAbb { pRef = kgv.CreateGerConfigElementReference(), SpurNrStart = nr, SpurNrZiel = nr };
                fsAbb.SignalgruppenRefList.Add(sgRef);
                abb.AbschnittList[0].FahrstreifenList.Add(fsAbb);
                zuf.FahrstreifenList.Add(new FahrstreifenZufahrt { pRef = kgv.CreateGerConfigElementReference(), SpurNrZiel = nr });
                ausf.FahrstreifenList.Add(new Fahrstreifen { pRef = kgv.CreateGerConfigElementReference(), SpurNrStart = nr });
            }

            // abb both starts and ends at the arm, so both sections see the bicycle lanes. Each
            // must still move to the front only once, giving 1, 2, 3, 0.
            zuf.sortFsAccordingToLageplanPos(kgv);
            ausf.sortFsAccordingToLageplanPos(kgv);

            Assert.Equal(new[] { 1, 2, 3, 0 }, zuf.FahrstreifenList.Select(fs => fs.SpurNrZiel));
            Assert.Equal(new[] { 1, 2, 3, 0 }, ausf.FahrstreifenList.Select(fs => fs.SpurNrStart));
        }

        [Fact]
        public void HasAWPKomponente_WithoutDeviceReference_IsFalse()
        {
            var kv = new KnotenVersion();
            kv.initialize();
            // A fresh KnotenVersion has no device reference, and the call gives false rather than
            // throwing.
            Assert.False(kv.HasAWPKomponente());
        }

        private static Signalfolge Folge(params int?[] bilder)
        {
            var folge = new Signalfolge();
            folge.initialize();
            int nr = 1;
            foreach (int? bild in bilder)
            {
                // Numbers the elements from 1, each with a duration of 50.
                folge.ElementList.Add(new SignalfolgenElement { Nr = nr++, Signalbild = bild, Dauer_100ms = 50 });
            }
            return folge;
        }

        [Fact]
        public void AddSignalfolgeIfNew_LongerSequenceMatchingStoredOneAsPart_ReturnsStored()
        {
            var sg = new Signalgruppe();
            sg.initialize();
            Signalisierungstyp typ = sg.Signalisierung;
            Signalfolge stored = Folge(Colorcodes.GRUEN, Colorcodes.ROT);
            typ.SignalfolgeList.Add(stored);

            // two green times in one cycle match the stored green-red sequence as a part
            Signalfolge result = typ.addSignalfolgeIfNew(Folge(Colorcodes.GRUEN, Colorcodes.ROT, Colorcodes.GRUEN, Colorcodes.ROT), true);

            Assert.Same(stored, result);
            // The stored object is returned and no second sequence is added.
            Assert.Single(typ.SignalfolgeList);
        }

        [Fact]
        public void ObjektZuordnung_ObjektTextOnNewSignalGroupRecord_ChoosesNothing()
        {
            var zuordnung = new ObjektZuordnung();
            zuordnung.initialize();
            zuordnung.ObjektTyp = ObjektType.Signalgruppe_4;

            zuordnung.ObjektText = "K1";

            // On a freshly initialized record, setting ObjektText selects no object, so ObjektRef
            // stays null.
            Assert.Null(zuordnung.ObjektRef);
        }

        [Fact]
        public void VACodeModul_DescriptionMultilineSetToNull_ClearsDescription()
        {
            var modul = new VACodeModul { DescriptionMultiline = "a\r\nb" };
            modul.DescriptionMultiline = null;
            // Setting DescriptionMultiline to null also clears Description, which held two lines
            // before.
            Assert.Null(modul.Description);
        }

        [Fact]
        public void VAFallunterscheidungBlock_DefaultCase_OnlyAsLastEntry()
        {
            var block = new VAFallunterscheidungBlock();
            block.SubFunktionsBlockList.Add(new VAFallBlock());

            Assert.False(block.CanInsert(0, new VASonstFallBlock()));
            // With one case in the block, the default case may go at index 1, after it, but not at
            // index 0, before it.
            Assert.True(block.CanInsert(1, new VASonstFallBlock()));
            // Replacing the last case by a default case leaves the default last.
            Assert.True(block.CanSet(0, new VASonstFallBlock()));
        }

        [Fact]
        public void GetSigTypToSequence_SequenceDifferingInOnlyOneField_DoesNotMatch()
        {
            // Elements carry only Signalbild and FestesBild, so each candidate below differs from
            // the stored one in a single field at most.
            SignalfolgenElement Element(int bild, bool fest) => new SignalfolgenElement { Signalbild = bild, FestesBild = fest };
            var typ = new SignalisierungstypVorbelegung { SgTyp = SignalgruppenTyp.KFZ_10001 };
            var folge = new Signalfolge();
            folge.ElementList.Add(Element(1, false));
            typ.SignalfolgeList.Add(folge);
            var vorbelegung = new VorbelegungenKnotenVersion();
            vorbelegung.SignalisierungstypList.Add(typ);

            var gleich = new Signalfolge();
            gleich.ElementList.Add(Element(1, false));
            var anderesBild = new Signalfolge();
            anderesBild.ElementList.Add(Element(2, false));
            var festesBild = new Signalfolge();
            festesBild.ElementList.Add(Element(1, true));

            // An equal sequence returns the matching SignalisierungstypVorbelegung itself.
            Assert.Same(typ, vorbelegung.GetSigTypToSequence(SignalgruppenTyp.KFZ_10001, gleich));
            Assert.Null(vorbelegung.GetSigTypToSequence(SignalgruppenTyp.KFZ_10001, anderesBild));
            // A different FestesBild alone is enough for no match, just like a different
            // Signalbild.
            Assert.Null(vorbelegung.GetSigTypToSequence(SignalgruppenTyp.KFZ_10001, festesBild));
        }

        [Fact]
        public void Hbs2015CapacityAnalysis_MappingAdded_IsReportedAsMappingChange()
        {
            var analysis = new Hbs2015CapacityAnalysis("A1");
            var mappings = analysis.DirectionalVolumeFlowMapping;
            var names = new System.Collections.Generic.List<string>();
            analysis.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            mappings.Add(new Hbs2015DirectionalVolumeFlowMapping());

            // Adding to the mapping list raises PropertyChanged on the analysis once, with the
            // list's property name.
            Assert.Equal(new[] { "DirectionalVolumeFlowMapping" }, names);
        }

        /// <summary>
        /// Has no Serializable attribute, so a binary serializer would fail if an instance were
        /// written along with an event's subscribers.
        /// </summary>
        private sealed class NichtSerialisierbar
        {
            public void OnChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) { }
        }

        [Fact]
        public void LaneLoads_WithNonSerializableListener_AreWrittenBinary()
        {
            var peak = new com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads.PeakVolumeFlow { VolumeFlow = 5 };
            var stream = new com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads.Hbs2015TrafficStreamVolumeFlow();
            peak.PropertyChanged += new NichtSerialisierbar().OnChanged;
            stream.PropertyChanged += new NichtSerialisierbar().OnChanged;
            IBaseSerializer serializer = SerializerFactory.GetBinarySerializer();

            // Writing the stream object must not throw despite the attached listener; the bytes
            // themselves are not checked.
            serializer.ObjectToByteArray(stream, stream.GetType());
            // The peak is written and read back, and its VolumeFlow of 5 survives.
            var read = (com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads.PeakVolumeFlow)serializer.ReadStream(new MemoryStream(serializer.ObjectToByteArray(peak, peak.GetType())), peak.GetType());
            Assert.Equal(5, read.VolumeFlow);
        }

        [Fact]
        public void SignalfolgenGenerator_GroupWithoutSignalling_IsLeftOut()
        {
            var kv = new KnotenVersion();
            kv.initialize();
            var kgv = CreateKnotenGv();
            // The second group has no signalling; the generator must skip it and leave
            // Signalisierung null.
            kgv.SignalgruppeList[1].Signalisierung = null;

            new SignalfolgenGenerator(kv, new OfficeMetaComponentVersion(), 1, null, null) { KnotenGv = kgv, KnotenVv = CreateKnotenVv(kgv) }.Execute("user");

            Assert.Null(kgv.SignalgruppeList[1].Signalisierung);
        }

        [Fact]
        public void Steuergeraet_CopyTo_AddsNoSecondEntryToTheFamily()
        {
            var fam = new com.telririo.datamodel.ger.lexikon.SteuergeraeteFamilie();
            var stg = new com.telririo.datamodel.ger.lexikon.Steuergeraet(1, Guid.NewGuid().ToString(), fam, "A");

            // Copying into a new controller must not add the copy to the family's Controllers.
            stg.CopyTo(new com.telririo.datamodel.ger.lexikon.Steuergeraet());
            // a controller without family
            new com.telririo.datamodel.ger.lexikon.Steuergeraet().CopyTo(new com.telririo.datamodel.ger.lexikon.Steuergeraet());

            // The family still holds only the original, and copying from a controller without a
            // family did not throw.
            Assert.Same(stg, fam.Controllers.Single());
        }

        [Fact]
        public void TransformToDBBit_True_StoresTheBitMask()
        {
            var desc = new OfficeMetaIntDescription { BitPos = 4 };
            // TransformToDBBit is not public, so it is reached through reflection as an instance
            // method.
            var toDb = typeof(OfficeMetaIntDescription).GetMethod("TransformToDBBit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // With BitPos 4, true is expected to give 4 and false 0. The results come back boxed,
            // and Assert.Equal compares them by value.
            Assert.Equal(4, toDb.Invoke(desc, new object[] { true }));
            Assert.Equal(0, toDb.Invoke(desc, new object[] { false }));
        }

        [Fact]
        public void CorrectCalculation_IntegerFieldWithFactorAboveOne_ResetsFactor()
        {
            // A static resolver set here to return false; the value stays set for any later test
            // in the process.
            OfficeMetaIntDescription.TimeValuesBasedOnZeroResolver = () => false;
            var desc = new OfficeMetaIntDescription { Factor = 2, MaxValue = 10 };

            // For an integer field, a Factor of 2 is reset to 1.
            desc.CorrectCalculation(false, OfficeMetaEditorFieldType.FetInteger_2);

            Assert.Equal(1, desc.Factor);
        }

        [Fact]
        public void IsCalculationCorrect_IntegerFieldWithFactorOrScaling_IsFalse()
        {
            Assert.False(new OfficeMetaIntDescription { Factor = 0.5 }.IsCalculationCorrect(false, OfficeMetaEditorFieldType.FetInteger_2));
            Assert.False(new OfficeMetaIntDescription { Factor = 1, Scaling = 0.5 }.IsCalculationCorrect(false, OfficeMetaEditorFieldType.FetInteger_2));
            // Factor 0.5, or Factor 1 with Scaling 0.5, is incorrect for an integer field; Factor
            // 1 alone is correct.
            Assert.True(new OfficeMetaIntDescription { Factor = 1 }.IsCalculationCorrect(false, OfficeMetaEditorFieldType.FetInteger_2));
        }

        [Fact]
        public void KnotenVersionContainer_MergeFrom_WithoutMva_MergesTheOtherParts()
        {
            KnotenVersionContainer Bundle(int nr)
            {
                var c = CompleteContainer(null);
                c.Kv.Nr = nr;
                return c;
            }
            var target = Bundle(1);
            // Without Mva on either side, the merge still copies Kv.Nr 2 into the target and
            // leaves Mva null.
            target.MergeFrom(Bundle(2), "user");
            Assert.Equal(2, target.Kv.Nr);
            Assert.Null(target.Mva);
        }

        [Fact]
        public void KnotenVersionContainer_Create_VersionWithUnsetParts_LoadsTheSetOnes()
        {
            var empty = KnotenVersionContainer.CreateEmpty();
            var workspace = new MemoryWorkspace();
            empty.ToList().ForEach(e => workspace.Add(e));
            // Create finds the parts through the Kv's references in the workspace and returns the
            // very objects added there. Mva was never set, so it stays null.
            var container = KnotenVersionContainer.Create(empty.Kv, workspace);
            Assert.Same(empty.Gv, container.Gv);
            Assert.Null(container.Mva);
        }

        [Fact]
        public void KnotenVersionContainer_DefaultCalendar_IsLoadedAndMerged()
        {
            var source = CompleteContainer(null);
            var vorbelegung = new Kalender();
            vorbelegung.initialize();
            vorbelegung.pRef = source.Kv.CreateGerConfigElementReference();
            source.Kv.VorbelegungKalender = vorbelegung.CreateGerConfigElementReference();
            // The default calendar is tied to Kv in both directions: its pRef names Kv, and
            // Kv.VorbelegungKalender names the calendar.
            source.VorbelegungKalender = vorbelegung;
            var workspace = new MemoryWorkspace();
            source.ToList().ForEach(e => workspace.Add(e));
            // Create loads the calendar through the Kv reference and returns the same object.
            Assert.Same(vorbelegung, KnotenVersionContainer.Create(source.Kv, workspace).VorbelegungKalender);

            var target = CompleteContainer(null);
            target.MergeFrom(source, "user");
            Assert.NotNull(target.VorbelegungKalender);
            // After the merge the target has a calendar of its own, and its Kv reference names
            // that calendar's ConfigID.
            Assert.Equal(target.VorbelegungKalender.ConfigID, target.Kv.VorbelegungKalender.ID);
            // Clone keeps the calendar.
            Assert.NotNull(target.Clone().VorbelegungKalender);
        }

        [Fact]
        public void MetaModel_AddFileInfoToModel_AddsObjectMissingInTheElement()
        {
            string file = Path.Combine(_dir, "MetaModel.xml"), typeFile = Path.Combine(_dir, "Types.xml");
            MetaModel.CreateMetaModel(file, typeFile);
            MetaModel loaded = MetaModel.LoadModel(file, typeFile);
            MetaInfoElement element = loaded.ModelElements.GetMetaInfo(typeof(KnotenGv));
            // The distinct type codes of KnotenGv's objects are saved before the element is
            // cleared.
            var typeCodes = element.Objects.Select(o => o.TypeCode).Distinct().ToList();
            element.Clear();
            loaded.AddFileInfoToModel(file);
            // AddFileInfoToModel must restore exactly those codes in the same order from the file,
            // with no duplicates.
            Assert.Equal(typeCodes, element.Objects.Select(o => o.TypeCode));
        }

        [Fact]
        public void MetaModel_LoadModel_TypeRepositoryUsesTheLoadedTypeNumbers()
        {
            string file = Path.Combine(_dir, "MetaModel.xml"), typeFile = Path.Combine(_dir, "Types.xml");
            MetaModel created = MetaModel.CreateMetaModel(file, typeFile);
            MetaModel loaded = MetaModel.LoadModel(file, typeFile);
            // The type number for KnotenGv from the created model equals the one in the loaded
            // model, so loading keeps the numbers from the type file.
            Assert.Equal(created.DicTypes.Find(typeof(KnotenGv)), loaded.Modeltypes.DicType.Find(typeof(KnotenGv)));
        }
    }
}
