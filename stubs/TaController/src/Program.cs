// Stand-in for the TA, the traffic-signal controller program that TASimAdapter starts for each
// intersection whose .simcfg has "SupportGoogleProtobuf": true. It is started as
//   TaController.exe -i <simId> -n <intersectionNr> --vsg <gv> --vag <ta> -p <port> [-l <level>]
// in its own folder, listens on 127.0.0.1:<port> and answers each Sim2Ta + "<EOF>" with a Ta2Sim + "<EOF>":
// the second in the cycle and the program it was given, a colour for each signal group of the gv file
// computed from that second and the cycle time (fixed time: the groups are green one after the other),
// as device values the state of port n (on while the n-th of these groups is green) and each detector's
// occupancy. It ends when the adapter closes the link.
// Started as TaController.exe <simId> <intersectionNr> ImpTypStr <gv> <ta> it is the TA of the DDE link
// (DdeServer.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Google.Protobuf;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using VissimSignalColor = Telririo.Evvotix.Comm.SimAdapter.Model.VissimSignalColor;
using TrafficActuation.Protobuf;

namespace TaController
{
    public static class Program
    {
        private const uint Red = (uint)VissimSignalColor.BILD_ROT;
        private const uint RedAmber = (uint)VissimSignalColor.BILD_ROTGELB;
        private const uint Green = (uint)VissimSignalColor.BILD_GRUEN;
        private const uint Amber = (uint)VissimSignalColor.BILD_GELB;

        private const int RedAmberTime = 1;
        private const int AmberTime = 3;

        private const uint Occupancy = Constants.ANWESENHEIT;
        private const uint PortState = Constants.AP_PORT_KERX;
        private const uint PortIsOff = (uint)Telririo.Evvotix.Comm.SimAdapter.Model.PortState.PortIsOff;
        private const uint PortIsOn = (uint)Telririo.Evvotix.Comm.SimAdapter.Model.PortState.PortIsOn;

        private const int TimeoutMs = 60000;

        private static readonly byte[] EndOfFile = Encoding.ASCII.GetBytes("<EOF>");

        public static int Main(string[] args)
        {
            if (args.Length > 2 && args[2] == "ImpTypStr")
                return DdeServer.Run(args);

            var options = new Dictionary<string, string>();
            for (var i = 0; i + 1 < args.Length; i += 2)
                options[args[i]] = args[i + 1];

            var port = int.Parse(options["-p"]);
            var signalgroups = ReadSignalgroups(options["--vsg"]);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"TA stand-in for intersection {options["-n"]}: signal groups {string.Join(", ", signalgroups)}, listening on 127.0.0.1:{port}");

            var accept = listener.AcceptTcpClientAsync();
            if (!accept.Wait(TimeoutMs))
            {
                Console.WriteLine("TA stand-in: no adapter connected, ending.");
                return 1;
            }

            listener.Stop();
            using (var client = accept.Result)
            {
                client.ReceiveTimeout = TimeoutMs;
                var stream = client.GetStream();
                byte[] request;
                while ((request = ReadUntilEndOfFile(stream)) != null)
                {
                    var sim2Ta = Sim2Ta.Parser.ParseFrom(request, 0, request.Length - EndOfFile.Length);
                    var answer = Answer(sim2Ta, signalgroups).ToByteArray().Concat(EndOfFile).ToArray();
                    stream.Write(answer, 0, answer.Length);
                }
            }

            return 0;
        }

        /// <summary>
        /// The gv file lists the signal group numbers, one a line; '#' starts a comment.
        /// </summary>
        private static List<uint> ReadSignalgroups(string gvFile)
        {
            return File.ReadAllLines(gvFile)
                .Select(line => line.Split('#')[0].Trim())
                .Where(line => line.Length > 0)
                .Select(uint.Parse)
                .ToList();
        }

        private static Ta2Sim Answer(Sim2Ta sim2Ta, IList<uint> signalgroups)
        {
            var ta2Sim = new Ta2Sim { Tx = sim2Ta.Tx, SignalProgram = sim2Ta.ProgramNumber };

            for (var i = 0; i < signalgroups.Count; i++)
            {
                var colour = Colour(i, signalgroups.Count, sim2Ta.Tx, sim2Ta.CycleTime);
                ta2Sim.Signalgroups.Add(new Signalgroup { Id = signalgroups[i], Color = colour });
                ta2Sim.DeviceValues.Add(new DeviceValue { Type = PortState, Number = (uint)i + 1, Value = colour == Green ? PortIsOn : PortIsOff });
            }

            foreach (var detector in sim2Ta.Detectors)
                ta2Sim.DeviceValues.Add(new DeviceValue { Type = Occupancy, Number = detector.Id, Value = detector.IsActive });

            return ta2Sim;
        }

        /// <summary>
        /// The cycle is split into equal slots, one per signal group in turn; tx counts 1..cycle.
        /// A group is red outside its slot, red-amber in its first second, amber in its last three.
        /// </summary>
        internal static uint Colour(int index, int count, uint tx, uint cycle)
        {
            if (cycle == 0)
                return Red;

            var second = (int)((tx + cycle - 1) % cycle);
            var slot = (int)cycle / count;
            var owner = Math.Min(second / slot, count - 1);
            if (owner != index)
                return Red;

            var inSlot = second - owner * slot;
            var slotLength = owner == count - 1 ? (int)cycle - owner * slot : slot;
            if (inSlot < RedAmberTime)
                return RedAmber;
            if (inSlot >= slotLength - AmberTime)
                return Amber;
            return Green;
        }

        /// <summary>
        /// Gives null when the adapter closed the link.
        /// </summary>
        private static byte[] ReadUntilEndOfFile(Stream stream)
        {
            var received = new List<byte>();
            var buffer = new byte[10240];
            while (received.Count < EndOfFile.Length
                   || !received.Skip(received.Count - EndOfFile.Length).SequenceEqual(EndOfFile))
            {
                var count = stream.Read(buffer, 0, buffer.Length);
                if (count == 0)
                    return null;
                received.AddRange(buffer.Take(count));
            }

            return received.ToArray();
        }
    }
}
