// The TA stand-in on the DDE link (a .simcfg with "SupportGoogleProtobuf": false), started as
//   TaController.exe <simId> <intersectionNr> ImpTypStr <gv> <ta>
// It serves the DDE service "vsplus<simId>" with topic VISSIM through the NDde stand-in (stubs/NDde: loopback
// TCP on port 20000 + simId, one frame a transaction). The items are buffers of Int32 triples (id, index,
// value) ending with 999 (DDEIds): pokes DateiLesen, Init and Rechnen; a request of Wunschbild answers from the
// last Rechnen buffer: the second in the cycle and the program it was given, and for each signal group the
// colour it wants (green in its slot of the cycle, as the fixed time of the TCP link, else red), without
// transition for a group that shows no colour yet (off), with transition otherwise. Each exchange is printed
// as a line of the DDE log that the PlayDdeMessages scenario replays ("Poke Rechnen 3505 1 0 ... 999",
// "Request Wunschbild 1002 1 5 ... 999"). It ends when its last conversation closes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Telririo.Evvotix.Comm.SimAdapter.DDE.Test;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE;

namespace TaController
{
    internal static class DdeServer
    {
        private const int PortBase = 20000;

        private const int TimeoutMs = 60000;

        private static readonly object Lock = new object();

        private static int[] _lastRechnen;

        public static int Run(string[] args)
        {
            var port = PortBase + int.Parse(args[0]);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"TA stand-in for intersection {args[1]}: DDE service vsplus{int.Parse(args[0]):D2}, listening on 127.0.0.1:{port}");

            var conversations = new List<Task>();
            var accept = listener.AcceptTcpClientAsync();
            while (true)
            {
                var done = Task.WaitAny(new Task[] { accept }.Concat(conversations).ToArray(), conversations.Count == 0 ? TimeoutMs : -1);
                if (done < 0)
                {
                    Console.WriteLine("TA stand-in: no adapter connected, ending.");
                    return 1;
                }

                if (done > 0)
                {
                    conversations.RemoveAt(done - 1);
                    if (conversations.Count > 0)
                        continue;
                    listener.Stop();
                    return 0;
                }

                var client = accept.Result;
                conversations.Add(Task.Run(() => Serve(client)));
                accept = listener.AcceptTcpClientAsync();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                var reader = new BinaryReader(client.GetStream());
                var writer = new BinaryWriter(client.GetStream());
                try
                {
                    while (true)
                    {
                        var type = (MsgType)reader.ReadInt32();
                        var item = reader.ReadString();
                        var data = reader.ReadBytes(reader.ReadInt32());

                        var error = "";
                        var answer = new int[0];
                        lock (Lock)
                        {
                            if (type == MsgType.Connect && item == "VISSIM")
                                Console.WriteLine($"{type} {item}");
                            else if (type == MsgType.Poke && new[] { "DateiLesen", "Init", "Rechnen" }.Contains(item))
                            {
                                var buffer = Enumerable.Range(0, data.Length / 4).Select(i => BitConverter.ToInt32(data, i * 4)).ToArray();
                                if (item == "Rechnen")
                                    _lastRechnen = buffer;
                                Console.WriteLine($"{type} {item} {string.Join(" ", buffer)}");
                            }
                            else if (type == MsgType.Request && item == "Wunschbild" && _lastRechnen != null)
                            {
                                answer = Wunschbild(_lastRechnen);
                                Console.WriteLine($"{type} {item} {string.Join(" ", answer)}");
                            }
                            else
                                error = $"TA stand-in: {type} {item} not processed.";
                        }

                        writer.Write(error);
                        writer.Write(answer.Length * 4);
                        foreach (var value in answer)
                            writer.Write(value);
                        writer.Flush();
                    }
                }
                catch (IOException)
                {
                    // the adapter closed the conversation
                }
            }
        }

        private static int[] Wunschbild(int[] rechnen)
        {
            var triples = new List<int[]>();
            for (var i = 0; i + 2 < rechnen.Length && rechnen[i] != (int)DDEIds.End; i += 3)
                triples.Add(new[] { rechnen[i], rechnen[i + 1], rechnen[i + 2] });

            var cycle = triples.FirstOrDefault(t => t[0] == (int)DDEIds.Simulationstep) ?? new int[3];
            var tx = triples.FirstOrDefault(t => t[0] == (int)DDEIds.NewSimulationStep) ?? new int[3];
            var program = triples.FirstOrDefault(t => t[0] == (int)DDEIds.Controlprogram) ?? new int[3];
            var signalgroups = triples.Where(t => t[0] == (int)DDEIds.SignalgroupColor).ToList();

            var answer = new List<int> { (int)DDEIds.NewSimulationStep, tx[1], tx[2], (int)DDEIds.Controlprogram, program[1], program[2] };
            for (var i = 0; i < signalgroups.Count; i++)
            {
                var colour = (VissimSignalColor)Program.Colour(i, signalgroups.Count, (uint)tx[2], (uint)cycle[2]);
                var wanted = colour == VissimSignalColor.BILD_GRUEN || colour == VissimSignalColor.BILD_ROTGELB ? VissimSignalColor.BILD_GRUEN : VissimSignalColor.BILD_ROT;
                var id = signalgroups[i][2] == (int)VissimSignalColor.BILD_AUS ? DDEIds.SignalgroupSetColorWithoutTransition : DDEIds.SignalgroupSetColorWithTransition;
                answer.AddRange(new[] { (int)id, signalgroups[i][1], (int)wanted });
            }

            answer.Add((int)DDEIds.End);
            return answer.ToArray();
        }
    }
}
