/*
 * Tests for the export pipeline, from intersection element lists through to the files the
 * exporters write. Most tests take a list from Sop6.Intersection, optionally adjust its layout
 * plan, calling points or detectors, and often pass it through ReadBack so the exporter sees
 * elements as SopReader produces them. The exports write into the per-instance directory _dir, and
 * the tests parse the results with JObject to check single values. Other tests cover the
 * multi-file export and conversion over a directory tree, and the WTT, INP and SOP XML readers fed
 * with small inline inputs. The constructor creates _dir and Dispose deletes it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using Newtonsoft.Json.Linq;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Export.Preparation.Parser;
using Telririo.Evvotix.Export.Preparation.Preparation;
using Telririo.Evvotix.Export.SimAdapter;
using Telririo.Evvotix.Export.SimConfig;
using ApValueEvvotix = Telririo.Evvotix.Shared.Model.ApValueEvvotix;
using Telririo.Shared.SopReader;
using Xunit;

namespace Telririo.Tests.Export
{
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format gives each test instance its own folder name, so exports of
        /// different tests never overwrite each other.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));

        public ExportTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes the subfolders the exports create, such as Evvotix
            // and the per-version folders of the multi export.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Writes the elements to a fresh sop6 file and returns what SopReader makes of it. Each
        /// call gets a new file name, so several calls in one test do not collide.
        /// </summary>
        private List<GerConfigElement> ReadBack(List<GerConfigElement> elements)
        {
            var sop = Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".sop6");
            Sop6.Write(sop, elements);
            return new SopReader(sop).ScalaElements;
        }

        /// <summary>
        /// The path parts are combined first and then joined to _dir. If the first part is
        /// absolute, Path.Combine drops _dir, so full directory paths such as the multi export's
        /// output folders work as well.
        /// </summary>
        private JObject Json(params string[] path)
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(_dir, Path.Combine(path))));
        }

        [Fact]
        public void SimAdapterExport_OfASop6_IsReadBackByTheAdapter()
        {
            var elements = ReadBack(Sop6.Intersection(7));

            // Start reports success as a bool, and the file lands in _dir/Evvotix under the given
            // file name.
            Assert.True(new SingleSimAdapterExport(_dir, "Evvotix", "simulation_adapter_objects.json", elements).Start());

            var model = new SimAdapterImporter().Read(Path.Combine(_dir, "Evvotix", "simulation_adapter_objects.json"));
            var sg = model.Signalgroups.Single(s => s.Nr == 1);
            Assert.Equal(new[] { 1, 2 }, model.Signalgroups.Select(s => s.Nr));
            // The expected order is minimum green, minimum red, green-to-red and red-to-green
            // time, so 6, 5, 3 and 1 for signal group 1 of the fixture.
            Assert.Equal(new int?[] { 6, 5, 3, 1 }, new[] { sg.MinGreenTime, sg.MinRedTime, sg.GreenRedTime, sg.RedGreenTime });
            Assert.Equal(new int?[] { Colorcodes.GRUEN, Colorcodes.GELB, Colorcodes.ROTGELB }, new[] { sg.MinGreenColor, sg.GreenRedColor, sg.RedGreenColor });
            Assert.Equal(new[] { 11, 12 }, model.Detectors.Select(d => d.Nr));
            var program = model.Signalprograms.Single();
            Assert.Equal(new int?[] { 90, 5, 10 }, new int?[] { program.CycleTime, program.Offset, program.SwitchOnProgramDuration });
        }

        [Fact]
        public void SimConfigExport_WritesEachFile_WithTheObjectsOfTheInput()
        {
            var elements = Sop6.Intersection(7);
            var supply = elements.OfType<KnotenGv>().Single();
            // The scale maps 100 plan units to 10000 mm, so one unit is 0.1 m, and the object at
            // (50, 20) is expected at (5.0, 2.0) metres.
            supply.Lageplan = new Lageplan
            {
                MassstabAnfang = new PointInt { X = 0, Y = 0 },
                MassstabEnde = new PointInt { X = 100, Y = 0 },
                MassstabReal_mm = 10000
            };
            // The reference points at the first signal group through its ConfigID, so the single
            // GeoJSON feature should carry that id and the type "Signalgroup".
            supply.Lageplan.ObjektLageList.Add(new LageplanObjekt
            {
                Anfang = new PointInt { X = 50, Y = 20 },
                ObjektRef = new GerConfigObjectReference { ID = supply.ConfigID, Type = typeof(KnotenGv), ConfigObjectType = typeof(Signalgruppe), objID = supply.SignalgruppeList[0].ConfigID }
            });
            // The index range is 1 to 48, yet the Instances check below expects "1-2", so the
            // written string is not simply MinIndex-MaxIndex.
            var apValues = new List<ApValueEvvotix> { new ApValueEvvotix { OitdNr = 2687137, Name = "SG_COLOR", MinIndex = 1, MaxIndex = 48 } };

            // The export gets the read-back copy, while the assertions use ConfigIDs of the
            // original objects, so those IDs must survive the round trip.
            Assert.True(new SingleSimConfigExport(_dir, "Evvotix", ReadBack(elements), apValues).Start());

            var feature = Json("Evvotix", "Geometry.geojson")["features"].Single();
            Assert.Equal(supply.SignalgruppeList[0].ConfigID, (string)feature["id"]);
            Assert.Equal(new[] { 5.0, 2.0 }, feature["geometry"]["coordinates"].Select(c => (double)c));
            Assert.Equal("Signalgroup", (string)feature["properties"]["type"]);

            var objects = Json("Evvotix", "SimObjects.json");
            Assert.Equal(7, (int)objects["IntersectionNumber"]);
            Assert.Equal(new[] { "K1", "K2" }, objects["Signalgroups"].Select(s => (string)s["Name"]));
            Assert.Equal(new[] { "Impulse", "Impulse" }, objects["Detectors"].Select(d => (string)d["Event"]));
            var greenTimes = objects["Signalprograms"].Single()["SwitchingTimes"].Single()["GreenTimes"].Single();
            Assert.Equal(new[] { 110, 400 }, new[] { (int)greenTimes["Begin"], (int)greenTimes["End"] });

            Assert.Equal("1-2", (string)Json("Evvotix", "ApValues.json")["ApValues"].Single()["Instances"]);
            Assert.Equal("Default", (string)Json("Evvotix", "OdMatrices.json")["Matrices"].Single()["Name"]);

            var config = Json("Evvotix", "IntersectionConfig.sac")["IntersectionConfig"];
            Assert.Equal(7, (int)config["Nr"]);
            Assert.Equal("Meters", (string)config["Unit"]);
            // Both the names and their order in the Files list are asserted.
            Assert.Equal(new[] { "Geometry.geojson", "SimObjects.json", "ApValues.json", "OdMatrices.json" },
                config["Files"].Select(f => (string)f["Name"]));
        }

        [Fact]
        public void SimConfigExport_WritesCallingPoints_WhenThereAreNoDetectors()
        {
            var elements = Sop6.Intersection(7);
            var supply = elements.OfType<KnotenGv>().Single();
            // With the detector list empty, the calling point is exported in the detector list
            // with the Event "Telegram" rather than "Impulse".
            supply.DetektorList.Clear();
            supply.MeldepunktList.Add(new Meldepunkt { Nr = 3, Name = "M3" });

            // Unlike the other config export tests, the in-memory elements are passed without a
            // round trip through a sop6 file.
            Assert.True(new SingleSimConfigExport(_dir, "Evvotix", elements, new List<ApValueEvvotix>()).Start());

            var detector = Json("Evvotix", "SimObjects.json")["Detectors"].Single();
            Assert.Equal(new object[] { 3, "Telegram" }, new object[] { (int)detector["Nr"], (string)detector["Event"] });
        }

        [Fact]
        public void SimConfigExport_WritesCallingPointFeatures_AsCallingPoints()
        {
            var elements = Sop6.Intersection(7);
            var supply = elements.OfType<KnotenGv>().Single();
            var callingPoint = new Meldepunkt { Nr = 3, Name = "M3" };
            supply.MeldepunktList.Add(callingPoint);
            // The empty layout plan has no scale set, so only the feature's properties are checked
            // here, not its coordinates.
            supply.Lageplan = new Lageplan();
            supply.Lageplan.ObjektLageList.Add(new LageplanObjekt
            {
                Anfang = new PointInt { X = 50, Y = 20 },
                ObjektRef = new GerConfigObjectReference { ID = supply.ConfigID, Type = typeof(KnotenGv), ConfigObjectType = typeof(Meldepunkt), objID = callingPoint.ConfigID }
            });

            Assert.True(new SingleSimConfigExport(_dir, "Evvotix", ReadBack(elements), new List<ApValueEvvotix>()).Start());

            var properties = Json("Evvotix", "Geometry.geojson")["features"].Single()["properties"];
            Assert.Equal(new object[] { "Callingpoint", 3, "M3" }, new object[] { (string)properties["type"], (int)properties["nr"], (string)properties["name"] });
            // For a calling point the detectorNr key is still written, but with a JSON null value.
            Assert.Equal(JTokenType.Null, properties["detectorNr"].Type);
        }

        [Fact]
        public void MultiExport_WritesEveryGoodConfiguration_AndFailsOnABrokenOne()
        {
            // Two good files in different folders and one file that is not an archive. The multi
            // export should report failure and still write the good ones.
            var one = Sop6.Intersection(1);
            var two = Sop6.Intersection(2);
            Directory.CreateDirectory(Path.Combine(_dir, "b"));
            Sop6.Write(Path.Combine(_dir, "one.sop6"), one);
            Sop6.Write(Path.Combine(_dir, "b", "two.sop6"), two);
            File.WriteAllText(Path.Combine(_dir, "broken.sop6"), "no archive");

            var export = new MultiExport(_dir);
            export.StartMultiEvvotixExport();

            Assert.False(export.Success);
            // Each export goes beside its source file, into a folder named after the KnotenVersion
            // ConfigID with an Evvotix subfolder.
            var written1 = Path.Combine(_dir, one.OfType<KnotenVersion>().Single().ConfigID, "Evvotix");
            var written2 = Path.Combine(_dir, "b", two.OfType<KnotenVersion>().Single().ConfigID, "Evvotix");
            Assert.True(File.Exists(Path.Combine(written1, "simulation_adapter_objects.json")));
            // The six files are the adapter JSON and the five files of the config export:
            // Geometry.geojson, SimObjects.json, ApValues.json, OdMatrices.json and
            // IntersectionConfig.sac.
            Assert.Equal(6, Directory.GetFiles(written2).Length);
            // Without layout plan objects the fixed default layout is written.
            Assert.Equal(5 + 2 + 2 + 2, Json(written2, "Geometry.geojson")["features"].Count());
        }

        [Fact]
        public void MultiConversion_SucceedsOnlyWhenEveryFileConverts()
        {
            Sop6.Write(Path.Combine(_dir, "one.sop6"), Sop6.Intersection(1));
            var conversion = new MultiConversion(_dir);
            conversion.StartMulti();
            Assert.True(conversion.Success);

            // The same instance is run again after the broken file is added, so Success must
            // follow the latest run and not keep the earlier true.
            File.WriteAllText(Path.Combine(_dir, "broken.sop6"), "no archive");
            conversion.StartMulti();
            Assert.False(conversion.Success);
        }

        [Fact]
        public void WttReader_ReadsEachEntry_WithRangesModuleAndCategory()
        {
            var wtt = Path.Combine(_dir, "ap.wtt");
            // KOMPONR sets the module for the entries that follow, and a "--" line sets their
            // category. The second entry's CODE sits on its own line, and the file is written as
            // ISO-8859-1, so the ü is one byte.
            File.WriteAllLines(wtt, new[]
            {
                "KOMPONR 12",
                "-- Signalgruppen",
                "LDP LANG \"Grünzeit\" KURZ \"TGR\" KFG \"SG\" NUMMER SG CODE 1200045",
                "SZP LANG \"Zustand\" KURZ \"SGZ\" KFG \"SG_COLOR\" NUMMER VON 1 BIS 16 ZAHL VON 0 BIS 300\t",
                "CODE 1200046",
                "KOMPONR 999",
                "LDP LANG \"Ohne Kurzname\" KURZ NUMMER CODE 3932332"
            }, Encoding.GetEncoding("iso-8859-1"));

            var values = new WttReader(wtt).ApValues;

            Assert.Equal(3, values.Count);
            var first = values[0];
            // The expected Codes 45 and 46 equal the OitdNr with the leading module digits 12
            // removed. The entry under module 999 is expected to have Code 0.
            Assert.Equal(new object[] { "Grünzeit", "TGR", "SG", "Signalgruppen", 1200045, 45, 12 },
                new object[] { first.LongName, first.Name, first.Kfg, first.Category, first.OitdNr, first.Code, first.Modul });
            // Without NUMMER or ZAHL ranges, the first entry is expected to have indices 1 to 48,
            // values 1 to 1 and one byte. The second entry's value range of 0 to 300 exceeds one
            // byte and expects ByteCount 2.
            Assert.Equal(new[] { 1, 48, 1, 48, 1 }, new[] { first.MinIndex, first.MaxIndex, first.MinValue, first.MaxValue, first.ByteCount });
            var second = values[1];
            Assert.True(second.GraphicalView);
            Assert.Equal(new[] { 1, 16, 0, 300, 2, 46 }, new[] { second.MinIndex, second.MaxIndex, second.MinValue, second.MaxValue, second.ByteCount, second.Code });
            // KURZ followed by nothing is expected to give an empty Name, not null.
            Assert.Equal(new object[] { "", 3932332, 0 }, new object[] { values[2].Name, values[2].OitdNr, values[2].Code });
        }

        [Fact]
        public void WttReader_StopsAtTheEndOfAFileWhoseLastEntryHasNoCode()
        {
            var wtt = Path.Combine(_dir, "cut.wtt");
            // The last entry ends at the end of the file with no CODE.
            File.WriteAllLines(wtt, new[] { "KOMPONR 12", "LDP LANG \"A\" KURZ \"A\" NUMMER CODE 1200045", "LDP LANG \"B\" KURZ \"B\" NUMMER" });

            // Reading runs on a task so that a read that never returns is caught: Wait returns
            // false after 5 seconds and the test fails instead of hanging.
            var reading = Task.Run(() => new WttReader(wtt).ApValues);

            Assert.True(reading.Wait(5000));
            // Only the complete first entry is returned, and the cut-off one is dropped.
            Assert.Equal(45, reading.Result.Single().Code);
        }

        [Fact]
        public void InpReader_ReadsTimesWithADecimalPoint_UnderAGermanCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal separator, so "50.0" and "40.5" only parse if
            // the reader does not use the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var elements = new InpReader(new List<string>
                {
                    "SIGNALGRUPPE 1 NAME \"K1\" TGRMIN 50.0 TROTMIN 40.5 TROTGELB 10 TGELB 30"
                }).ScalaElements;

                var sg = elements.OfType<KnotenGv>().Single().SignalgruppeList.Single();
                // The INP values are expected as Dauer_100ms unchanged, with 40.5 giving 40.
                Assert.Equal(new int?[] { 50, 40, 10, 30 }, sg.Signalisierung.GetStandardSignalfolge().ElementList.Select(e => e.Dauer_100ms));
            }
            finally
            {
                // The culture is restored in finally, so a failed assertion does not leave de-DE
                // on a thread that other tests reuse.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void InpReader_BuildsSignalgroupsDetectorsAndCallingPoints()
        {
            // Header lines start with "--" and may carry a trailing carriage return. LSA 42 sets
            // the version number, and a DETEKTOR with MELDEPUNKT 3 is expected as calling point 3
            // named "M12", not as a detector.
            var elements = new InpReader(new List<string>
            {
                "-- Lichtsignalanlagen: --\r",
                "LSA 42",
                "SIGNALGRUPPE 1 NAME \"K1\" TGRMIN 50 TROTMIN 40 TROTGELB 10 TGELB 30",
                "-- Detektoren: --\r",
                "DETEKTOR 11 NAME \"D11\" STANDARD",
                "DETEKTOR 12 NAME \"M12\" MELDEPUNKT 3"
            }).ScalaElements;

            Assert.Equal(42, elements.OfType<KnotenVersion>().Single().Nr);
            var supply = elements.OfType<KnotenGv>().Single();
            var sg = supply.SignalgruppeList.Single();
            Assert.Equal("K1", sg.Name);
            Assert.Equal(new int?[] { 50, 40, 10, 30 }, sg.Signalisierung.GetStandardSignalfolge().ElementList.Select(e => e.Dauer_100ms));
            Assert.Equal("D11", supply.DetektorList.Single().Name);
            Assert.Equal(new object[] { 3, "M12" }, new object[] { supply.MeldepunktList.Single().Nr, supply.MeldepunktList.Single().Name });
        }

        [Fact]
        public void SopParser_ReadsSignalgroupsAndDetectors_AndDropsOnlyAFailingSection()
        {
            var file = Path.Combine(_dir, "light.xml");
            File.WriteAllText(file, "<Sop><SignalgruppeList><Signalgruppe><ConfigID>s1</ConfigID><Nr>1</Nr><Name>K1</Name>"
                + "<Hauptrichtung>true</Hauptrichtung><SgTyp>FU_10007</SgTyp></Signalgruppe></SignalgruppeList>"
                + "<DetektorList><Detektor><ConfigID>d1</ConfigID><Nr>11</Nr><Name>D11</Name><FahrstreifenRefList><Ref>"
                + "<FahrstreifenRef><ID>f1</ID></FahrstreifenRef></Ref></FahrstreifenRefList></Detektor></DetektorList></Sop>");

            var model = new SopParser(new FileInfo(file)).Model;

            var sg = model.Signalgroups.Single();
            Assert.Equal(new object[] { "s1", 1, "K1", true, Telririo.Evvotix.Shared.Model.SignalgruppenTyp.FU_10007 },
                new object[] { sg.ConfigID, sg.Nr, sg.Name, sg.Hauptrichtung, sg.SgTyp });
            Assert.Equal("f1", model.Detectors.Single().FahrstreifenRefList.Single().FahrstreifenRef.ID);
            // An intersection number of 1 is expected although the XML has none.
            Assert.Equal(1, model.IntersectionNumber);

            // This signal group has no ConfigID, Name or type. The failing signal group section is
            // expected to give null, while the missing detector section gives an empty list.
            File.WriteAllText(file, "<Sop><SignalgruppeList><Signalgruppe><Nr>1</Nr></Signalgruppe></SignalgruppeList></Sop>");
            model = new SopParser(new FileInfo(file)).Model;
            Assert.Null(model.Signalgroups);
            Assert.Empty(model.Detectors);
        }
    }
}
