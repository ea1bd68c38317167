/*
 * Runs protobuf sessions through CoSimulation. Replay writes a one-intersection configuration and
 * a simcfg with protobuf on, plays a logged scenario file from the test binaries, checks for a
 * clean end and returns the simulator's step lines. The last test stays in process: it passes a TA
 * protobuf answer for intersection 91 through the shared PortDetMapper.Instance, so that port 1's
 * state appears on detector 3 of intersection 92 after its next step.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using AlveZa;
using Google.Protobuf;
using Newtonsoft.Json;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.Protocol;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.TaProtobufConnection;
using Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter;
using Telririo.Evvotix.Shared.SimAdapter.Model;
using Telririo.Tests.SimAdapter;
using Xunit;
using Pb = TrafficActuation.Protobuf;

namespace Telririo.Tests.SimAdapterReplay
{
    // The sessions start TA stand-ins on fixed ports (13001.., 20001), so they never run side by side.
    [Collection("co-simulation")]
    public class SimAdapterReplayTests : IDisposable
    {
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// One folder per test instance, deleted with its contents by Dispose.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "replay." + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(_dir, true);

        private string WriteConfig(SimAdapterModel model)
        {
            // The simcfg's AdapterConfigFilename names this file; the mapper test loads it
            // directly.
            var file = Path.Combine(_dir, "simulation_adapter_objects.json");
            File.WriteAllText(file, JsonConvert.SerializeObject(model));
            return file;
        }

        /// <summary>
        /// Runs the simulator stand-in and the adapter on an intersection 1 (two signal groups, two
        /// detectors, a cycle of 20) that plays the given scenario file; gives the simulator's step lines.
        /// </summary>
        private string[] Replay(SimScenario scenario, string scenarioFile, int steps)
        {
            WriteConfig(new SimAdapterModel
            {
                Signalgroups = { new SimAdapterSignalgroup { Nr = 1 }, new SimAdapterSignalgroup { Nr = 2 } },
                Detectors = { new SimAdapterDetector { Nr = 1 }, new SimAdapterDetector { Nr = 2 } },
                Signalprograms = { new SimAdapterSignalprogram { Nr = 1, CycleTime = 20 } }
            });
            File.WriteAllText(Path.Combine(_dir, "gv.cfg"), "1\n2\n");
            File.WriteAllText(Path.Combine(_dir, "ta.cfg"), "");
            // All config paths are absolute here and no BasePath is set; the scenario comes from
            // the test binaries.
            SimSetupIntersection.Serialize(Path.Combine(_dir, "replay.simcfg"), new SimSetupIntersection
            {
                IntersectionNumber = 1, ExeFilename = Path.Combine(Bin, "TaController.exe"), SupportGoogleProtobuf = true,
                GvConfigFilename = Path.Combine(_dir, "gv.cfg"), TaConfigFilename = Path.Combine(_dir, "ta.cfg"),
                AdapterConfigFilename = "simulation_adapter_objects.json", Scenario = scenario, ScenarioDataFilename = Path.Combine(Bin, scenarioFile)
            });
            // The adapter's exit code is not checked; its log must show that the connection
            // closed.
            var (output, adapterOutput, simulatorExitCode, _) = CoSimulation.Run(_dir, steps);
            Assert.Contains("Evvotix Connection Closed", adapterOutput);
            Assert.Contains("TelririoEnd Error=False", output);
            Assert.Equal(0, simulatorExitCode);
            // Keeps the trimmed lines starting with Step, one per step.
            return output.Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("Step")).ToArray();
        }

        [Fact]
        public void PlayTelririoMessages_SendsOneLineAStepOnTheSessionsLink_AndEndsWithTheSimulator()
        {
            var lines = Replay(SimScenario.PlayTelririoMessages, Path.Combine("PlayTelririo", "telririo_messages.txt"), 4);

            // Program 2 is not configured, so these values come from the played messages.
            Assert.Equal(new[]
            {
                "Step 1: intersection 1 tx=1 program=2 SG1=Red SG2=RedAmber",
                "Step 2: intersection 1 tx=2 program=2 SG1=Red SG2=Green",
                "Step 3: intersection 1 tx=3 program=2 SG1=Red SG2=Green",
                "Step 4: intersection 1 tx=4 program=2 SG1=Red SG2=Amber"
            }, lines);
        }

        [Fact]
        public void PlayAnMessages_DrivesTheTaWithTheLoggedDetectors_AndSendsItsAnswerToTheSimulator()
        {
            var lines = Replay(SimScenario.PlayAnMessages, Path.Combine("PlayAn", "an_messages.log"), 6);

            // The simulator's own detectors are never occupied at the end of a step; the log's are.
            Assert.Equal(6, lines.Length);
            // lines[1] is step 2, where AP3001/1 goes to 1. It goes back to 0 at step 4 as
            // AP3001/2 goes to 1, and AP3001/2 returns to 0 at step 5.
            Assert.EndsWith("AP3001/1=1", lines[1]);
            Assert.EndsWith("AP3001/1=0 AP3001/2=1", lines[3]);
            Assert.EndsWith("AP3001/2=0", lines[4]);
        }

        [Fact]
        public void PortDetMapper_CarriesThePortStateOfOneTaIntoTheMappedDetectorOfAnotherIntersection()
        {
            // Maps port 1 of intersection 91 to detector 3 of intersection 92.
            File.WriteAllText(Path.Combine(_dir, "PortDetMappingTable.json"),
                "{\"PortDetMappingTable\":[{\"PortRef\":{\"IntersectionNumber\":91,\"Nr\":1},\"DetectorRef\":{\"IntersectionNumber\":92,\"Nr\":3}}]}");
            // One configuration serves both intersections, each with detector 3.
            var config = WriteConfig(new SimAdapterModel { Signalgroups = { new SimAdapterSignalgroup { Nr = 1 } }, Detectors = { new SimAdapterDetector { Nr = 3 } } });
            var reporting = new Intersection(91);
            reporting.ReadConfig(config, null, new SimAdapterImporter());
            var mapped = new Intersection(92);
            mapped.ReadConfig(config, null, new SimAdapterImporter());
            // Reads the table from this test's folder, then builds the mapping from it.
            PortDetMapper.Instance.CreatePortDetMappingTableFromFolder(_dir);
            PortDetMapper.Instance.MapPortDetFromRawTable();
            var fromTa = new ConverterTaProtobuf2Model(reporting, new TaErrorStatus());

            // 0x0f must set detector 3 and 0x00 must clear it, so both directions are checked.
            foreach (var (portState, isActive) in new[] { (0x0fu, 1), (0x00u, 0) })
            {
                var answer = new Pb.Ta2Sim { DeviceValues = { new Pb.DeviceValue { Type = Constants.AP_PORT_KERX, Number = 1, Value = portState } } };
                // The converter takes the serialized message followed by the ASCII end marker.
                fromTa.Convert(answer.ToByteArray().Concat(Encoding.ASCII.GetBytes(Constants.EndOfFile)).ToArray(), true);
                // Carries the port 1 state of intersection 91 over to detector 3 of intersection
                // 92.
                PortDetMapper.Instance.Update();

                // The next step: the simulator has no values for the mapped detector.
                new ConverterAnMessage2Model(mapped).Convert(new ANController { Id = 92, Detectors = { new ANDetector { Id = 3 } } });
                // IsActive is checked after SetupForNextStep, once the simulator's empty values
                // have been applied.
                mapped.SetupForNextStep();
                Assert.Equal(isActive, mapped.Detectors[3].IsActive);
            }
        }
    }
}
