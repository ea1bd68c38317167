// Stand-in for the traffic simulator ("Evvotix.Next") on the other side of TASimAdapter's
// EvvotixConnection. Started as
//   Simulator.exe <port> <steps> <config folder> [<config folder> ...]
// it listens on 127.0.0.1:<port> for the adapter and then speaks the simulator side of the link
// (each message a 4-byte big-endian length and a protobuf body): an ANConfig naming the config folders
// (the intersection number and detectors are read from each folder's .simcfg and adapter config), then
// <steps> ANData steps with detector values computed from the step, printing the signal group states,
// the ports that are on and the changed AP values of each TelririoMessage it gets back, then ANEnd, and
// it prints the TelririoEnd. It leaves out the detectors that a PortDetMappingTable.json in one of the
// folders maps a port to (the adapter sets those). Exit code 0 when the adapter ended without error after
// all steps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AlveZa;
using Google.Protobuf;
using Newtonsoft.Json.Linq;

namespace Simulator
{
    public static class Program
    {
        private const int TimeoutMs = 300000;

        public static int Main(string[] args)
        {
            var port = int.Parse(args[0]);
            var steps = int.Parse(args[1]);
            var folders = args.Skip(2).Select(Path.GetFullPath).ToList();
            var mappedDetectors = folders.Select(folder => Path.Combine(folder, "PortDetMappingTable.json")).Where(File.Exists)
                .SelectMany(file => JObject.Parse(File.ReadAllText(file))["PortDetMappingTable"])
                .Select(map => ((int)map["DetectorRef"]["IntersectionNumber"], (int)map["DetectorRef"]["Nr"])).ToList();
            var intersections = folders.Select(folder => ReadIntersection(folder, mappedDetectors)).ToList();

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"Simulator stand-in: waiting for the adapter on 127.0.0.1:{port}");
            var accept = listener.AcceptTcpClientAsync();
            if (!accept.Wait(TimeoutMs))
            {
                Console.WriteLine("Simulator stand-in: no adapter connected.");
                return 1;
            }

            listener.Stop();
            using (var client = accept.Result)
            {
                client.ReceiveTimeout = TimeoutMs;
                var stream = client.GetStream();
                var startTime = (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

                var config = new ANConfig { Time = startTime, SimulationStep = 1000 };
                foreach (var intersection in intersections)
                {
                    config.Controller.Add(new ANConfigController
                    {
                        Id = intersection.Id,
                        ConfigurationFolder = intersection.Folder,
                        State = State()
                    });
                }
                Send(stream, new ANMessage { Config = config });
                Console.WriteLine($"Sent ANConfig for intersection(s) {string.Join(", ", intersections.Select(i => i.Id))}");

                for (var step = 1; step <= steps; step++)
                {
                    var data = new ANData { Time = startTime + (ulong)step * 1000 };
                    foreach (var intersection in intersections)
                        data.Controller.Add(Controller(intersection, step));
                    TelririoMessage answer;
                    try
                    {
                        Send(stream, new ANMessage { Data = data });
                        answer = TelririoMessage.Parser.ParseFrom(Receive(stream));
                    }
                    catch (IOException)
                    {
                        // a replay ends with its file, and the adapter with it
                        Console.WriteLine($"Step {step}: the adapter closed the link");
                        return 1;
                    }

                    if (answer.Ended != null)
                    {
                        Console.WriteLine($"Step {step}: the adapter ended the simulation, Error={answer.Ended.Error}");
                        return 1;
                    }

                    Print(step, answer);
                }

                Send(stream, new ANMessage { Ended = new ANEnd() });
                var end = TelririoMessage.Parser.ParseFrom(Receive(stream));
                Console.WriteLine($"TelririoEnd Error={end.Ended?.Error}");
                return end.Ended != null && !end.Ended.Error ? 0 : 1;
            }
        }

        private class Intersection
        {
            public int Id;
            public string Folder;
            public List<int> Detectors;
        }

        private static void Print(int step, TelririoMessage message)
        {
            foreach (var intersection in message.Data.Intersection)
            {
                var portsOn = intersection.Ports.Where(p => p.State == PortState.PortIsOn).Select(p => p.Id).ToList();
                Console.WriteLine($"Step {step}: intersection {intersection.Id} tx={intersection.SecondInTheCycle} program={intersection.Program} "
                                  + string.Join(" ", intersection.SignalGroups.Select(sg => $"SG{sg.Id}={sg.State}"))
                                  + (portsOn.Count > 0 ? " ports on: " + string.Join(",", portsOn) : "")
                                  + string.Concat(intersection.Variables.Select(v => $" AP{v.Code}/{v.Instance}={v.Value}")));
            }
        }

        /// <summary>
        /// The intersection number comes from the folder's .simcfg, the detector numbers from the
        /// adapter config it names, without those the mapping drives.
        /// </summary>
        private static Intersection ReadIntersection(string folder, List<(int, int)> mappedDetectors)
        {
            var simcfg = JObject.Parse(File.ReadAllText(Directory.GetFiles(folder, "*.simcfg").First()));
            var adapterConfig = JObject.Parse(File.ReadAllText(Path.Combine(folder, (string)simcfg["AdapterConfigFilename"])));
            var id = (int)simcfg["IntersectionNumber"];
            return new Intersection
            {
                Id = id,
                Folder = folder,
                Detectors = adapterConfig["Detectors"].Select(d => (int)d["Nr"]).Where(nr => !mappedDetectors.Contains((id, nr))).ToList()
            };
        }

        private static ANControllerState State()
        {
            return new ANControllerState { On = true, SignalProgram = 1, ModificationIv = true, MofificationPt = true };
        }

        /// <summary>
        /// Detector j is occupied in every third step (counted from j): a vehicle arrives at
        /// ((step + 3j) % 5) * 100 ms into the step and leaves 400 ms later.
        /// </summary>
        private static ANController Controller(Intersection intersection, int step)
        {
            var controller = new ANController { Id = intersection.Id, State = State() };
            for (var j = 0; j < intersection.Detectors.Count; j++)
            {
                var detector = new ANDetector { Id = intersection.Detectors[j] };
                if ((step + j) % 3 == 0)
                {
                    var arrival = (uint)((step + 3 * j) % 5) * 100;
                    detector.Values.Add(new ANDetectorValue { Time = arrival, Present = true });
                    detector.Values.Add(new ANDetectorValue { Time = arrival + 400, Present = false });
                }
                controller.Detectors.Add(detector);
            }
            return controller;
        }

        private static void Send(Stream stream, IMessage message)
        {
            var body = message.ToByteArray();
            var length = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length));
            stream.Write(length, 0, length.Length);
            stream.Write(body, 0, body.Length);
        }

        private static byte[] Receive(Stream stream)
        {
            var length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ReadFully(stream, 4), 0));
            return ReadFully(stream, length);
        }

        private static byte[] ReadFully(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (var read = 0; read < count;)
            {
                var n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    throw new EndOfStreamException("The adapter closed the link.");
                read += n;
            }
            return buffer;
        }
    }
}
