using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using log4net;
using Telririo.Evvotix.Comm.SimAdapter.Controller;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.TaProtobufConnection
{
    public class TaProtobufConnection : AbstractTaConnection
    {
        /// <summary>
        /// Taken in the constructor, so it is fixed before StartTaExe passes it with -p and
        /// TryConnect connects to it.
        /// </summary>
        private readonly int _portNr;
        private TcpClient _client;
        private static readonly ILog LOGGER = LogManager.GetLogger("TaProtobufConnection");

        public TaProtobufConnection(int simId, string exeFilename, int intersectionNumber, string gvConfigFilename, string taConfigFilename)
            : base(simId, exeFilename, intersectionNumber, gvConfigFilename, taConfigFilename)
        {
            _portNr = TcpPortProvider.FetchNextFreePort();
            _client = new TcpClient();
        }

        /// <summary>
        /// Hands out ports from 13001 to 32766 that had no active TCP listener when the queue was
        /// first built. Ports are never re-enqueued, so each connection instance uses one up for
        /// the life of the process.
        /// </summary>
        public static class TcpPortProvider
        {
            private static readonly int PortStartIndex = 13001;
            private static readonly int PortEndIndex = 32767;
            private static ConcurrentQueue<int> _currentFreePortQueue;

            public static int FetchNextFreePort()
            {
                // When the queue is empty, TryDequeue leaves currentPort at 0, and 0 is returned.
                FetchCurrentFreePortQueue().TryDequeue(out int currentPort);
                return currentPort;
            }

            private static ConcurrentQueue<int> FetchCurrentFreePortQueue()
            {
                if (_currentFreePortQueue != null)
                {
                    return _currentFreePortQueue;
                }

                InitCurrentFreePortQueue();
                return _currentFreePortQueue;
            }

            private static void InitCurrentFreePortQueue()
            {
                _currentFreePortQueue = new ConcurrentQueue<int>();

                // The listener snapshot is taken once, on first use. A port that becomes busy
                // later is still handed out.
                var inUsedTcpPorts = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners()
                    .Select(p => p.Port).ToList();

                for (var i = PortStartIndex; i < PortEndIndex; i++)
                {
                    if (!inUsedTcpPorts.Contains(i))
                    {
                        _currentFreePortQueue.Enqueue(i);
                    }
                }
            }
        }

        public override bool StartTaExe()
        {
            // In DEBUGTA builds no process is launched and _process stays unset, so TryConnect
            // keeps retrying until a manually started controller listens.
            if (DebuggingTaExeManually())
            {
                LOGGER.Info($"Intersection {_intersectionNumber} is using port: {_portNr}, waiting for TA to start manually...");
                return true;
            }

            var file = new FileInfo(_exeFilename);
            if (!file.Exists || file.Directory == null)
            {
                LOGGER.Error("SimController not found: " + _exeFilename);
                return false;
            }

            // This exe takes named options; -p gives it the port that TryConnect will use.
            var startInfo = new ProcessStartInfo
            {
                FileName = _exeFilename,
                Arguments = $"-i {_simId} -n {_intersectionNumber} --vsg \"{_gvConfigFilename}\" --vag \"{_taConfigFilename}\" -p {_portNr} -l debug",
                WorkingDirectory = file.Directory.FullName
            };

            try
            {
                _process = Process.Start(startInfo);
                return true;
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
                return false;
            }
        }

        public override void InitConnection()
        {
            if (!TryConnect())
            {
                // Close only releases the Process handle; the controller process itself keeps
                // running.
                _process?.Close();
                LOGGER.Error("Connecting to port Nr. failed: " + _portNr);
            }
        }

        public void StopConnection()
        {
            // GetStream throws when the client never connected (a replay that starts no TA), so only
            // a connected client has a stream to close.
            if (_client.Connected)
                _client.GetStream().Close();
            _client.Close();
            Close();
        }

        /// <summary>
        /// Blocks until the full reply with its end marker has been read. A send error is only
        /// logged, so the read that follows decides the result, which is null on failure.
        /// </summary>
        public byte[] SendAndGetProtobuf(byte[] controllerData)
        {
            SendByteStream(controllerData);
            return ReceiveByteStream();
        }


        private void SendByteStream(byte[] byteStream)
        {
            try
            {
                _client.GetStream().Write(byteStream, 0, byteStream.Length);
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
            }
        }

        private byte[] ReceiveByteStream()
        {
            try
            {
                // Reads up to 10240 bytes per call and keeps appending, since a reply may arrive
                // split over several reads.
                var buffer = new byte[10240];
                var listBytes = new List<byte>();

                do
                {
                    // If the peer closes, Read returns 0 and null is returned as for an error.
                    var cntBytes = _client.GetStream().Read(buffer, 0, buffer.Length);
                    if (cntBytes == 0)
                    {
                        LOGGER.Error("Connection closed before end marker on port Nr.: " + _portNr);
                        return null;
                    }
                    listBytes.AddRange(buffer.Take(cntBytes));
                } while (!ReachEOF(listBytes));

                // The returned bytes still end with the EndOfFile marker; nothing here strips it.
                return listBytes.ToArray();
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Compares only the last EndOfFile.Length bytes with the marker's ASCII encoding. A marker
        /// split across two reads is therefore found once both parts are in the list.
        /// </summary>
        private bool ReachEOF(List<byte> listBytes)
        {
            var byteCountEof = Constants.EndOfFile.Length;

            if (listBytes.Count < byteCountEof)
            {
                return false;
            }

            var eofBytes = listBytes.GetRange(listBytes.Count - byteCountEof, byteCountEof).ToArray();
            return eofBytes.SequenceEqual(Encoding.ASCII.GetBytes(Constants.EndOfFile));
        }

        private bool DebuggingTaExeManually()
        {
            // Attaching to a TA process must be done with the according TA solution. 
            // Since TA instances are started with a multi-instance sim, they may only be attached manually. 

            bool debugInProgress = false;
            // AreWeDebugging is marked Conditional, so its call, and the assignment to true, exist
            // only in builds that define DEBUGTA. Otherwise this returns false.
            AreWeDebugging(ref debugInProgress);
            return debugInProgress;
        }

        [Conditional("DEBUGTA")]
        private void AreWeDebugging(ref bool bInDebug)
        {
            bInDebug = true;
        }


        private bool TryConnect()
        {
            bool success;
            // Measures the total time across all attempts, for the limit checked in the catch.
            var watch = Stopwatch.StartNew();

            // Retries until ConnectAsync completes or the 10 s wait ends; a timeout ends the loop
            // with false, while a refused connection is retried after 100 ms until 10 s have
            // passed or the controller has exited, except in manual debugging.
            do //when the TA-Process starts, it takes some time
            {
                try
                {
                    // A faulted connect surfaces from Wait as an AggregateException, which is what
                    // sends control to the catch.
                    success = _client.ConnectAsync("127.0.0.1", _portNr).Wait(10000);
                }
                catch (Exception)
                {
                    // Outside manual debugging, give up once the controller has exited or 10 s
                    // have passed; every retry waits 100 ms.
                    if (!DebuggingTaExeManually() &&
                        (watch.ElapsedMilliseconds >= 10000 || (_process != null && _process.HasExited)))
                    {
                        return false;
                    }

                    Thread.Sleep(100);

                    continue;
                }

                break;
            } while (true);

            return success;
        }
    }
}
