using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AlveZa;
using Google.Protobuf;
using Newtonsoft.Json;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.Protocol;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.TaProtobufConnection;
using Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter;
using Telririo.Evvotix.Shared.SimAdapter.Model;
using Xunit;
using Pb = TrafficActuation.Protobuf;

namespace Telririo.Tests.SimAdapter
{
    // The sessions start TA stand-ins on fixed ports (13001.., 20001), so they never run side by side.
    [Collection("co-simulation")]
    public class SimAdapterTests : IDisposable
    {
        /// <summary>
        /// A fresh temp folder for each test instance, removed recursively in Dispose.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "simadapter." + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(_dir, true);

        /// <summary>
        /// Only signal group 1 gets transition times: three seconds for green to red and one for
        /// red to green.
        /// </summary>
        private static SimAdapterModel Model(params SimAdapterSignalprogram[] programs) => new SimAdapterModel
        {
            Signalgroups = { new SimAdapterSignalgroup { Nr = 1, GreenRedTime = 3, RedGreenTime = 1 }, new SimAdapterSignalgroup { Nr = 2 } },
            Detectors = { new SimAdapterDetector { Nr = 1 }, new SimAdapterDetector { Nr = 2 } },
            Signalprograms = programs.ToList()
        };

        /// <summary>
        /// startProgram is passed through to ReadConfig, and null leaves the choice of start
        /// program to it.
        /// </summary>
        private Intersection ReadIntersection(SimAdapterModel model, uint? startProgram = null)
        {
            var file = Path.Combine(_dir, "simulation_adapter_objects.json");
            File.WriteAllText(file, JsonConvert.SerializeObject(model));
            var intersection = new Intersection(1);
            intersection.ReadConfig(file, startProgram, new SimAdapterImporter());
            return intersection;
        }

        /// <summary>
        /// One flag per interval of the step, telling whether the detector was occupied in it.
        /// </summary>
        private static bool[] Present(Telririo.Evvotix.Comm.SimAdapter.Model.Detector detector) => detector.Intervals.Select(i => i.Present).ToArray();

        /// <summary>
        /// Turns a pattern such as "0011" into the flags false, false, true, true.
        /// </summary>
        private static bool[] Flags(string pattern) => pattern.Select(c => c == '1').ToArray();

        [Fact]
        public void CommandLine_SetsAddressPortAndReducedCommunication()
        {
            // The key "port" is written in lower case on purpose. REDUCEDCOM switches off verbose
            // output.
            var ip = CommandLineParser.Parse(new[] { "IP=127.0.0.2", "port=14000", "REDUCEDCOM" });

            Assert.Equal(IPAddress.Parse("127.0.0.2"), ip.GetIpAddress());
            Assert.Equal(14000, ip.GetIpPort());
            Assert.False(ip.Verbose);
        }

        [Fact]
        public void CommandLine_KeepsTheDefaultForAnAddressThatDoesNotParse_AndHelpStartsNoSession()
        {
            // 300 is not a valid octet, so the address stays at the loopback default. The port
            // 13000 and verbose output are the defaults as well.
            var ip = CommandLineParser.Parse(new[] { "IP=127.0.0.300" });

            Assert.Equal(IPAddress.Loopback, ip.GetIpAddress());
            Assert.Equal(13000, ip.GetIpPort());
            Assert.True(ip.Verbose);
            // "?" asks for help and gives no parameters back.
            Assert.Null(CommandLineParser.Parse(new[] { "?" }));
        }

        [Fact]
        public void Session_OverTheTcpLink_SendsTheColoursOfTheTaToTheSimulator()
        {
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            File.WriteAllText(Path.Combine(_dir, "simulation_adapter_objects.json"), JsonConvert.SerializeObject(
                Model(new SimAdapterSignalprogram { Nr = 1, CycleTime = 20 })));
            File.WriteAllText(Path.Combine(_dir, "gv.cfg"), "1\n2\n");
            File.WriteAllText(Path.Combine(_dir, "ta.cfg"), "");
            SimSetupIntersection.Serialize(Path.Combine(_dir, "test.simcfg"), new SimSetupIntersection
            {
                IntersectionNumber = 1, ExeFilename = Path.Combine(bin, "TaController.exe"), SupportGoogleProtobuf = true,
                GvConfigFilename = Path.Combine(_dir, "gv.cfg"), TaConfigFilename = Path.Combine(_dir, "ta.cfg"),
                AdapterConfigFilename = "simulation_adapter_objects.json"
            });
            // Thirteen simulation steps. The adapter's output is used only to check that the
            // Evvotix link was closed.
            var (output, adapterOutput, simulatorExitCode, _) = CoSimulation.Run(_dir, 13);
            Assert.Contains("Evvotix Connection Closed", adapterOutput);

            Assert.Contains("Step 3: intersection 1 tx=2 program=1 SG1=Green SG2=Red", output);
            Assert.Contains("Step 10: intersection 1 tx=9 program=1 SG1=Amber SG2=Red", output);
            Assert.Contains("Step 13: intersection 1 tx=12 program=1 SG1=Red SG2=Green", output);
            Assert.Contains("TelririoEnd Error=False", output);
            Assert.Equal(0, simulatorExitCode);
        }

        [Fact]
        public void AnMessage_SetsDetectorFlanksTelegramsAndState_AndDetectorsKeepTheirStateIntoTheNextStep()
        {
            var intersection = ReadIntersection(Model());
            var converter = new ConverterAnMessage2Model(intersection);
            var state = new ANControllerState { SignalProgram = 2, MofificationPt = true, CentralMode = true };
            state.PartialIntersectionState.Add(new PartialIntersectionState { PartialIntersectionNr = 2, On = false });
            var controller = new ANController { Id = 1, State = state };
            // Detector 1 turns on at 200 ms and off at 600 ms, and detector 9 does not exist in
            // the model.
            controller.Detectors.Add(new ANDetector { Id = 1, Values = { new ANDetectorValue { Time = 200, Present = true }, new ANDetectorValue { Time = 600 } } });
            controller.Detectors.Add(new ANDetector { Id = 2, Values = { new ANDetectorValue { Time = 700, Present = true } } });
            controller.Detectors.Add(new ANDetector { Id = 9, Values = { new ANDetectorValue { Time = 0, Present = true } } });
            controller.PublicTransport.Add(new ANPublicTransport { ReportingPointNumber = 5, LineNumber = 12, RouteNumber = 3, TimeTableSituation = -30 });

            converter.Convert(controller);

            // Ten 100 ms intervals: present from 200 up to 600 ms sets intervals 2 to 5, and the
            // entry at 700 ms for detector 2 sets intervals 7 to 9.
            Assert.Equal(Flags("0011110000"), Present(intersection.Detectors[1]));
            Assert.Equal(Flags("0000000111"), Present(intersection.Detectors[2]));
            var telegram = Assert.Single(intersection.PtTelegrams);
            Assert.Equal((5u, 12u, 3u, -30), (telegram.PtDetNr, telegram.Line, telegram.Route, telegram.TimeTableSituation));
            Assert.Equal(2u, intersection.Runtime.SpNrServer);
            Assert.False(intersection.Runtime.IvState);
            Assert.True(intersection.Runtime.PtState);
            Assert.True(intersection.Runtime.CentralMode);
            // Partial intersection 2 is off and the other three of the four entries stay on.
            Assert.Equal(new[] { PartialIntersectionStates.On, PartialIntersectionStates.Off, PartialIntersectionStates.On, PartialIntersectionStates.On }, intersection.Runtime.TkStates);

            // A controller without State or detector values. After SetupForNextStep, detector 1,
            // which ended absent, is clear in every interval, while detector 2, which ended
            // present, is still counted as active.
            converter.Convert(new ANController { Id = 1 });
            intersection.SetupForNextStep();

            Assert.Equal(Flags("0000000000"), Present(intersection.Detectors[1]));
            Assert.Equal((1, 100), (intersection.Detectors[2].IsActive, intersection.Detectors[2].TimeActive));
            Assert.Empty(intersection.PtTelegrams);
            // The empty message leaves the server program number at 2.
            Assert.Equal(2u, intersection.Runtime.SpNrServer);
        }

        [Fact]
        public void TelririoMessage_CarriesTheShownColours_AndOnlyWhenVerboseTheStatesAndChangedApValues()
        {
            var model = Model();
            model.Stages.Add(new SimAdapterStage { Nr = 1 });
            model.Frames.Add(new SimAdapterFrame { Nr = 1 });
            model.Ports.Add(new SimAdapterPort { Nr = 1 });
            var intersection = ReadIntersection(model);
            intersection.Runtime.CycleTimeServer = 20;
            intersection.Runtime.TxController = 7;
            intersection.Runtime.SpNrController = 1;
            intersection.Signalgroups[1].SetColorWithoutTransition(VissimSignalColor.BILD_GRUEN);
            // SG1 is green and heading for red. With GreenRedTime 3 it shows amber, which is the
            // colour the message must carry.
            intersection.Signalgroups[1].SetColorTransitionAndTargetColor(VissimSignalColor.BILD_ROT);
            intersection.Signalgroups[2].SetColorWithoutTransition(VissimSignalColor.BILD_ROT);
            intersection.Stages[1].State = Telririo.Evvotix.Comm.SimAdapter.Model.StageState.StageOn;
            intersection.Frames[1].SetState(331);
            intersection.Ports[1].State = Telririo.Evvotix.Comm.SimAdapter.Model.PortState.PortIsOn;
            // Registers the AP value with code 3001 and instance 1 as changed, so the verbose
            // message includes it.
            intersection.ApValues.SetApValue(3001, 1, 1);
            var converter = new ConverterModel2TelririoMessage(intersection);

            var message = converter.Convert(true);

            Assert.Equal((1, 20u, 7u, 1u), (message.Id, message.Cycle, message.SecondInTheCycle, message.Program));
            Assert.Equal(new[] { (1, SignalColor.Amber), (2, SignalColor.Red) }, message.SignalGroups.Select(sg => (sg.Id, sg.State)));
            Assert.Equal(AlveZa.StageState.StageOn, Assert.Single(message.Stages).State);
            Assert.Equal(new TelririoFrame { Id = 1, IsActive = true, IvDemandActive = true, IvExtensionActive = true, PtDemandActive = true, PtExtensionActive = true }, Assert.Single(message.Frames));
            Assert.Equal(AlveZa.PortState.PortIsOn, Assert.Single(message.Ports).State);
            Assert.Equal(new TrafficActuationVariable { Code = 3001, Instance = 1, Value = 1 }, Assert.Single(message.Variables));

            // Without verbose output only the signal groups are sent.
            var reduced = converter.Convert(false);
            Assert.Equal(2, reduced.SignalGroups.Count);
            Assert.Empty(reduced.Stages.Concat<IMessage>(reduced.Frames).Concat(reduced.Ports).Concat(reduced.Variables));

            // Once the changes are reset, a verbose message has no variables left, so only changed
            // AP values travel.
            intersection.ApValues.ResetChanges();
            Assert.Empty(converter.Convert(true).Variables);
        }

        [Fact]
        public void TaProtobuf_SendsTheStepWithEofMarker_AndAppliesTheAnswerWithALatchedError()
        {
            var intersection = ReadIntersection(Model());
            intersection.Runtime.CycleTimeServer = 20;
            intersection.Runtime.TxServer = 5;
            intersection.Runtime.SpNrServer = 1;
            intersection.Detectors[2].SetPresent(0, true);
            // SetupForNextStep moves on to the next step. The frame sent then carries TxServer 5
            // plus one, and detector 2, set present in interval 0, is reported as active.
            intersection.SetupForNextStep();

            var bytes = new ConverterModel2TaProtobuf(intersection).Convert(false);

            // A TA frame is the serialized Sim2Ta followed by the five ASCII bytes "<EOF>", which
            // are removed before parsing.
            Assert.Equal("<EOF>", Encoding.ASCII.GetString(bytes, bytes.Length - 5, 5));
            var sim2Ta = Pb.Sim2Ta.Parser.ParseFrom(bytes, 0, bytes.Length - 5);
            Assert.Equal((6u, 20u, 1u, 1u), (sim2Ta.Tx, sim2Ta.CycleTime, sim2Ta.ProgramNumber, sim2Ta.DeviceValuesInactive));
            Assert.Equal(new uint[] { 1, 1, 1, 1 }, sim2Ta.PiStates);
            Assert.Equal(new[] { (1u, 0u), (2u, 1u) }, sim2Ta.Detectors.Select(d => (d.Id, d.IsActive)));

            var status = new TaErrorStatus();
            var answer = new ConverterTaProtobuf2Model(intersection, status);
            byte[] Framed(Pb.Ta2Sim m) => m.ToByteArray().Concat(Encoding.ASCII.GetBytes("<EOF>")).ToArray();
            // Colour 4 is expected to become BILD_GRUEN, and group 7 has no match in the model.
            var ta2Sim = new Pb.Ta2Sim { Tx = 9, SignalProgram = 2, Error = true };
            ta2Sim.Signalgroups.Add(new Pb.Signalgroup { Id = 1, Color = 4 });
            ta2Sim.Signalgroups.Add(new Pb.Signalgroup { Id = 7, Color = 4 });
            ta2Sim.DeviceValues.Add(new Pb.DeviceValue { Type = 3001, Number = 2, Value = 1 });

            answer.Convert(Framed(ta2Sim), false);

            Assert.Equal((9u, 2u), (intersection.Runtime.TxController, intersection.Runtime.SpNrController));
            Assert.Equal(VissimSignalColor.BILD_GRUEN, intersection.Signalgroups[1].PeekColor);
            // Because Error is set, the device value from this answer is not applied to the AP
            // values.
            Assert.Empty(intersection.ApValues.DictApValues);
            Assert.True(status.bTaErrorOccured);

            ta2Sim.Error = false;
            ta2Sim.Tx = 10;
            answer.Convert(Framed(ta2Sim), true);
            // Two stray bytes that do not form a valid frame must neither change the state nor
            // clear the error flag, which stays set once raised.
            answer.Convert(new byte[2], true);

            Assert.Equal(10u, intersection.Runtime.TxController);
            Assert.Equal(1, intersection.ApValues.DictApValues[Tuple.Create(3001, 2)].Value);
            Assert.True(status.bTaErrorOccured);
        }

        [Fact]
        public void TaProtobufConnection_StartsTheTaWithConfigPathsThatHoldASpace_AndGivesUpOnATaThatEndsOrClosesTheLink()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TaController.exe");
            // The folder name contains a space, so the TA has to be started with these paths
            // quoted correctly.
            var folder = Directory.CreateDirectory(Path.Combine(_dir, "TA config")).FullName;
            var gv = Path.Combine(folder, "gv.cfg");
            var ta = Path.Combine(folder, "ta.cfg");
            File.WriteAllText(gv, "1\n2\n");
            File.WriteAllText(ta, "");
            var intersection = ReadIntersection(Model());
            intersection.Runtime.CycleTimeServer = 20;
            intersection.SetupForNextStep();
            var step = new ConverterModel2TaProtobuf(intersection).Convert(false);

            var connection = new TaProtobufConnection(1, exe, 1, gv, ta);
            Assert.True(connection.StartTaExe());
            try
            {
                connection.InitConnection();
                var answer = connection.SendAndGetProtobuf(step);
                Assert.NotNull(answer);
                Assert.Equal(new uint[] { 1, 2 }, Pb.Ta2Sim.Parser.ParseFrom(answer, 0, answer.Length - 5).Signalgroups.Select(sg => sg.Id));
            }
            finally
            {
                connection.StopConnection();
            }

            // a TA that cannot read its gv file ends before it listens
            File.WriteAllText(gv, "K1\n");
            connection = new TaProtobufConnection(2, exe, 2, gv, ta);
            Assert.True(connection.StartTaExe());
            // InitConnection must return within 8 s even though the TA ends before it listens.
            Assert.True(Task.Run(() => connection.InitConnection()).Wait(8000));

            // a TA that takes the step and closes the link without an answer
            var quiet = new TaProtobufConnection(3, exe, 3, gv, ta);
            // The connection's private _portNr is read by reflection so that this listener can
            // take the TA's place on that port. No TA executable is started for this connection.
            var listener = new TcpListener(IPAddress.Loopback, (int)typeof(TaProtobufConnection).GetField("_portNr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(quiet));
            listener.Start();
            try
            {
                var accepted = listener.AcceptTcpClientAsync();
                quiet.InitConnection();
                var exchange = Task.Run(() => quiet.SendAndGetProtobuf(step));
                using (var peer = accepted.Result)
                {
                    var received = 0;
                    // The whole step is read before the peer is closed, so the send completes and
                    // the adapter sees the close while it waits for an answer.
                    while (received < step.Length)
                        received += peer.GetStream().Read(new byte[step.Length], 0, step.Length - received);
                }
                Assert.True(exchange.Wait(8000));
                // A link closed without an answer gives null.
                Assert.Null(exchange.Result);
            }
            finally
            {
                listener.Stop();
                quiet.StopConnection();
            }
        }

        [Fact]
        public void EvvotixConnection_ReadsAMessageWhoseLengthArrivesInTwoPieces()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var evvotix = new EvvotixConnection(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                Assert.True(evvotix.Connect());
                using (var simulator = listener.AcceptTcpClient())
                {
                    var body = new ANMessage { Data = new ANData { Controller = { new ANController { Id = 1 } } } }.ToByteArray();
                    // The frame is a four-byte big-endian length followed by the protobuf body.
                    // Writing only the first two bytes, then the rest after the read has started,
                    // makes the reader wait for the second half of the length.
                    var frame = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length)).Concat(body).ToArray();
                    simulator.GetStream().Write(frame, 0, 2);
                    Thread.Sleep(300);
                    var step = Task.Run(() => evvotix.DataForNextSimulationStepAvailable());
                    Thread.Sleep(300);
                    simulator.GetStream().Write(frame, 2, frame.Length - 2);

                    Assert.True(step.Result);
                    Assert.NotNull(evvotix.GetAnMessageForIntersection(1));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ReadConfig_FillsEmptyListsAndPicksTheStartProgram()
        {
            var model = Model(new SimAdapterSignalprogram { Nr = 2 }, new SimAdapterSignalprogram { Nr = 3, CycleTime = 90 });

            var intersection = ReadIntersection(model, 3);

            Assert.Equal(3u, intersection.SignalprogramNumber);
            // Program 2 has no cycle time in the model and is expected to end up with 60.
            Assert.Equal(60, intersection.Signalprograms[2].CycleTime);
            // The empty lists of stages, frames and ports are filled with 48, 48 and 255 entries.
            Assert.Equal((48, 48, 255), (intersection.Stages.Count, intersection.Frames.Count, intersection.Ports.Count));
            // A start program that does not exist falls back to the first program, number 2. With
            // no programs at all, the number is 1.
            Assert.Equal(2u, ReadIntersection(model, 5).SignalprogramNumber);
            Assert.Equal(1u, ReadIntersection(Model(), 3).SignalprogramNumber);
        }

        [Fact]
        public void ReadConfig_ThrowsOnADuplicateNumber()
        {
            var model = Model();
            // A second detector with Nr 2 makes the import fail.
            model.Detectors.Add(new SimAdapterDetector { Nr = 2 });

            Assert.Throws<ArgumentException>(() => ReadIntersection(model));
        }

        [Fact]
        public void LoadFromFolder_FindsTheSimcfg_AndIsValidNeedsExeAndBothConfigFiles()
        {
            var setup = new SimSetupIntersection { IntersectionNumber = 4, ExeFilename = "ta.exe", GvConfigFilename = "gv.cfg", TaConfigFilename = "ta.cfg" };
            Assert.True(SimSetupIntersection.Serialize(Path.Combine(_dir, "k4.simcfg"), setup));
            File.WriteAllText(Path.Combine(_dir, "ta.exe"), "");
            File.WriteAllText(Path.Combine(_dir, "gv.cfg"), "");

            var loaded = SimSetupIntersection.LoadFromFolder(_dir);

            Assert.Equal((4, _dir), (loaded.IntersectionNumber, loaded.BasePath));
            // ta.cfg does not exist yet, so the setup is not valid until the next line creates it.
            Assert.False(loaded.IsValid());
            File.WriteAllText(Path.Combine(_dir, "ta.cfg"), "");
            Assert.True(loaded.IsValid());
            // A folder that does not exist gives null.
            Assert.Null(SimSetupIntersection.LoadFromFolder(Path.Combine(_dir, "missing")));
        }
    }
}
