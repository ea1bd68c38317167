/*
 * Checks the DDE path of the simulation adapter: the converters that turn an intersection into a
 * buffer of (code, index, value) int triples ending in 999 and apply the controller's answer back,
 * and whole sessions run through CoSimulation with the TaController.exe process. ReadIntersection
 * writes the adapter configuration and Setup writes the simcfg beside it, both in a per-test temp
 * folder, so the session tests call both before RunSession. The last test opens the retry dialog
 * of a failing exchange and presses Retry once the connection is up.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE;
using Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter;
using Telririo.Evvotix.Comm.TASimAdapter;
using Telririo.Evvotix.Shared.SimAdapter.Model;
using Telririo.Tests.SimAdapter;
using Xunit;

namespace Telririo.Tests.SimAdapterDde
{
    // The sessions start TA stand-ins on fixed ports (13001.., 20001), so they never run side by side.
    [Collection("co-simulation")]
    public class SimAdapterDdeTests : IDisposable
    {
        /// <summary>
        /// Each test gets a fresh instance and so a fresh folder; Dispose deletes it with
        /// everything written there.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "simadapterdde." + Guid.NewGuid().ToString("N"))).FullName;

        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        public void Dispose() => Directory.Delete(_dir, true);

        /// <summary>
        /// Group 1 gets green-to-red 3, red-to-green 1 and minimum green 5. The file name matches
        /// AdapterConfigFilename in Setup, so the session tests call this only for the file it
        /// leaves.
        /// </summary>
        private Intersection ReadIntersection()
        {
            var file = Path.Combine(_dir, "simulation_adapter_objects.json");
            File.WriteAllText(file, JsonConvert.SerializeObject(new SimAdapterModel
            {
                Signalgroups = { new SimAdapterSignalgroup { Nr = 1, GreenRedTime = 3, RedGreenTime = 1, MinGreenTime = 5 }, new SimAdapterSignalgroup { Nr = 2, GreenRedTime = 3, RedGreenTime = 1 } },
                Detectors = { new SimAdapterDetector { Nr = 1 }, new SimAdapterDetector { Nr = 2 } },
                Signalprograms = { new SimAdapterSignalprogram { Nr = 1, CycleTime = 20 } }
            }));
            var intersection = new Intersection(1);
            intersection.ReadConfig(file, null, new SimAdapterImporter());
            return intersection;
        }

        /// <summary>
        /// Lays the ints out as consecutive 4-byte values in BitConverter order, the layout the
        /// converters read; Buffer(1002, 1, 9) is 12 bytes.
        /// </summary>
        private static byte[] Buffer(params int[] values) => values.SelectMany(BitConverter.GetBytes).ToArray();

        private SimSetupIntersection Setup(SimScenario scenario, string scenarioFile)
        {
            File.WriteAllText(Path.Combine(_dir, "gv.cfg"), "1\n2\n");
            File.WriteAllText(Path.Combine(_dir, "ta.cfg"), "");
            var setup = new SimSetupIntersection
            {
                IntersectionNumber = 1, ExeFilename = Path.Combine(Bin, "TaController.exe"), SupportGoogleProtobuf = false,
                GvConfigFilename = "gv.cfg", TaConfigFilename = "ta.cfg", AdapterConfigFilename = "simulation_adapter_objects.json",
                Scenario = scenario, ScenarioDataFilename = scenarioFile, BasePath = _dir
            };
            // The returned object also builds the DdeAdapter of the retry test.
            SimSetupIntersection.Serialize(Path.Combine(_dir, "test.simcfg"), setup);
            return setup;
        }

        /// <summary>
        /// Runs the simulator and the adapter stand-ins to their end; gives what each printed.
        /// </summary>
        private (string Simulator, string Adapter) RunSession(int steps)
        {
            // Both exit codes must be 0 and the simulator must report an error-free end.
            var (output, adapterOutput, simulatorExitCode, adapterExitCode) = CoSimulation.Run(_dir, steps);
            Assert.Equal((0, 0), (simulatorExitCode, adapterExitCode));
            Assert.Contains("TelririoEnd Error=False", output);
            return (output, adapterOutput);
        }

        [Fact]
        public void Converters_WriteTheStepBuffer_AndApplyTxProgramAndColoursWithAndWithoutTransition()
        {
            var intersection = ReadIntersection();
            intersection.Runtime.CycleTimeServer = 20;
            intersection.Runtime.TxServer = 5;
            intersection.Runtime.SpNrServer = 1;
            intersection.Signalgroups[1].SetColorWithoutTransition(VissimSignalColor.BILD_GRUEN);

            var bytes = new ConverterModel2Dde(intersection).Convert(false);

            var ints = Enumerable.Range(0, bytes.Length / 4).Select(i => BitConverter.ToInt32(bytes, i * 4)).ToArray();
            // The header triples are 3505 1 0, then cycle 20 (1001), tx 5 (1002) and program 1
            // (1011).
            Assert.Equal(new[] { 3505, 1, 0, 1001, 1, 20, 1002, 1, 5, 1011, 1, 1 }, ints.Take(12));
            Assert.Equal(new[] { 3500, 1, 1, 3501, 0, 1 }, ints.Skip(21).Take(6));
            // From int 36 on, each signal group takes six triples. Group 1, set green, shows 4
            // under 2001, then minimum green 5, red-to-green 1 and green-to-red 3. Group 2 starts
            // with 2001 2 0.
            Assert.Equal(new[] { 2001, 1, 4, 2011, 1, 5, 2012, 1, 0, 2013, 1, 1, 2014, 1, 3, 2021, 1, 0, 2001, 2, 0 }, ints.Skip(36).Take(21));
            // 36 header ints, 18 per signal group, 2×21 more and the 999 end make 115 ints.
            Assert.Equal(36 + 2 * 18 + 2 * 21 + 1, ints.Length);
            Assert.Equal(999, ints.Last());

            var answer = new ConverterDde2Model(intersection);
            answer.Convert(Buffer(1002, 1, 9, 1011, 1, 2, 2002, 1, 2, 2003, 2, 4, 3101, 1, 7, 999), false);

            Assert.Equal((9u, 2u), (intersection.Runtime.TxController, intersection.Runtime.SpNrController));
            // 2002 1 2 runs a transition from green: three ambers (green-to-red 3), then red. 2003
            // 2 4 sets group 2 green at once.
            Assert.Equal(new[] { VissimSignalColor.BILD_GELB, VissimSignalColor.BILD_GELB, VissimSignalColor.BILD_GELB, VissimSignalColor.BILD_ROT },
                Enumerable.Range(0, 4).Select(i => intersection.Signalgroups[1].PopColor).ToArray());
            Assert.Equal(VissimSignalColor.BILD_GRUEN, intersection.Signalgroups[2].PeekColor);
            // With false, the 3101 triple stores no AP value.
            Assert.Empty(intersection.ApValues.DictApValues);

            // There is no 1002 triple here, so TxController falls back to TxServer 5. With true,
            // the 3101 value is kept under (3101, 1).
            answer.Convert(Buffer(2002, 2, 2, 3101, 1, 7, 999), true);

            Assert.Equal(5u, intersection.Runtime.TxController);
            Assert.Equal(VissimSignalColor.BILD_GELB, intersection.Signalgroups[2].PeekColor);
            Assert.Equal(7, intersection.ApValues.DictApValues[Tuple.Create(3101, 1)].Value);
        }

        [Fact]
        public void DdeAnswer_ThatIsEmptyOrEndsInAPartOfATriple_AppliesItsWholeTriples()
        {
            var intersection = ReadIntersection();
            var answer = new ConverterDde2Model(intersection);

            // The dangling 1011 is dropped; the whole 1002 triple still applies.
            answer.Convert(Buffer(1002, 1, 9, 1011), false);
            Assert.Equal(9u, intersection.Runtime.TxController);

            intersection.Runtime.TxServer = 4;
            // With nothing to read, TxController takes TxServer, 4.
            answer.Convert(new byte[0], false);
            Assert.Equal(4u, intersection.Runtime.TxController);
        }

        [Fact]
        public void Session_OverTheDdeLink_SendsTheColoursOfTheTaToTheSimulator()
        {
            ReadIntersection();
            Setup(SimScenario.Simulation, null);

            var (output, adapterOutput) = RunSession(13);

            // tx wraps from 20 to 1 after step 1. Group 1 shows red-amber for one step, green from
            // step 3 and amber by step 10.
            Assert.Contains("Step 1: intersection 1 tx=20 program=1 SG1=Red SG2=Red", output);
            Assert.Contains("Step 2: intersection 1 tx=1 program=1 SG1=RedAmber SG2=Red", output);
            Assert.Contains("Step 3: intersection 1 tx=2 program=1 SG1=Green SG2=Red", output);
            Assert.Contains("Step 10: intersection 1 tx=9 program=1 SG1=Amber SG2=Red", output);
            Assert.Contains("Step 13: intersection 1 tx=12 program=1 SG1=Red SG2=Green", output);
            // The TA's answer at tx 12 gives group 1 value 2 and group 2 value 4, which step 13
            // shows as Red and Green.
            Assert.Contains("Request Wunschbild 1002 1 12 1011 1 1 2002 1 2 2002 2 4 999", adapterOutput);
        }

        [Fact]
        public void PlayDdeMessages_ReplaysTheLog_AndReportsTheAnswerThatDiffers()
        {
            ReadIntersection();
            File.WriteAllLines(Path.Combine(_dir, "dde.txt"), new[]
            {
                "Connect VISSIM",
                "Poke Rechnen 1001 1 20 1002 1 5 1011 1 1 2001 1 0 2001 2 0 999",
                "Request Wunschbild 1002 1 5 1011 1 1 2003 1 4 2003 2 2 999",
                "Poke Rechnen 1001 1 20 1002 1 15 1011 1 1 2001 1 4 2001 2 2 999",
                "Request Wunschbild 1002 1 15 1011 1 1 2002 1 2 2002 2 2 999",
                "Poke Rechnen 1001 1 20 1002 1 16 1011 1 1 2001 1 2 2001 2 4 999"
            });
            Setup(SimScenario.PlayDdeMessages, "dde.txt");

            // the simulator ends the run before the last record
            var (_, adapterOutput) = RunSession(5);

            // The live TA answers 4 for group 2 where the log holds 2.
            Assert.Contains("Request Wunschbild 1002 1 15 1011 1 1 2002 1 2 2002 2 4 999", adapterOutput);
            Assert.DoesNotContain("1002 1 16", adapterOutput);
            // Exactly one mismatch is reported; the first Request's answer raises none.
            Assert.Equal(new[] { "Result not expected: Different Data" },
                adapterOutput.Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("Result not expected")));
        }

        [Fact]
        public void FailedExchange_OpensTheRetryDialog_AndRetryRepeatsIt()
        {
            // InitConnection has not been called yet, so the first exchange fails and opens the
            // dialog.
            var adapter = new DdeAdapter(1, Setup(SimScenario.Simulation, null), ReadIntersection(), false, new UserInteraction());
            // System.Windows.Forms as the program references it
            var winForms = Assembly.Load(typeof(UserInteraction).Assembly.GetReferencedAssemblies().Single(name => name.Name == "System.Windows.Forms"));
            var openForms = (IEnumerable)winForms.GetType("System.Windows.Forms.Application").GetProperty("OpenForms").GetValue(null);

            // The exchange blocks on the dialog, so it runs on a worker while the test polls up to
            // 100 × 100 ms for the form.
            var exchange = Task.Run(() => adapter.SendDataToTheControllerAndGetTheAnswer());
            dynamic dialog = null;
            for (var i = 0; i < 100 && dialog == null; i++)
            {
                Thread.Sleep(100);
                // dynamic reads Text without a compile-time WinForms reference.
                dialog = openForms.Cast<dynamic>().FirstOrDefault(form => form.Text == "Evvotix Simulation");
            }

            Assert.NotNull(dialog);
            // The dialog holds exactly two controls, Retry then Cancel.
            var buttons = ((IEnumerable)dialog.Controls).Cast<dynamic>().ToList();
            Assert.Equal(new[] { "Retry", "Cancel" }, buttons.Select(button => (string)button.Text));
            // the controller is there now: Retry repeats the exchange and it succeeds
            Assert.True(adapter.InitConnection());
            try
            {
                // The click must happen on the dialog's thread, hence Invoke; buttons[0] is Retry.
                dialog.Invoke((Action)(() => buttons[0].PerformClick()));
                Assert.True(exchange.Result);
            }
            finally
            {
                // Closes the connection opened above even when an assertion fails.
                adapter.StopConnection();
            }
        }
    }
}
