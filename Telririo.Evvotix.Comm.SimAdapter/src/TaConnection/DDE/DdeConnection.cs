/*
 * Launches the DDE-based controller process and talks to it as a DDE client on service vsplusNN
 * with topic VISSIM. Pokes send data to a named item: DateiLesen for config, Init, and Rechnen for
 * a step. Requests read an item, such as Wunschbild for the reply. The Safe variants wait up to
 * DdeTimeout, log any exception and report failure by return value instead of throwing.
 * InitConnection must run before any poke or request, since it creates the client they all use.
 */
using System;
using System.Diagnostics;
using System.IO;
using log4net;
using NDde.Client;
using static Telririo.Evvotix.Comm.SimAdapter.Controller.Constants;


namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE
{
    public class DdeConnection : AbstractTaConnection
    {
        private static readonly ILog LOGGER = LogManager.GetLogger("DDE");

        internal DdeClient _clientVissim;
        internal string DdeService { get; set; }

        public bool? IsConnected => _clientVissim?.IsConnected;
        
        public DdeConnection(int simId, string exeFilename, int intersectionNumber, string gvConfigFilename,
            string taConfigFilename) : base(simId, exeFilename, intersectionNumber, gvConfigFilename, taConfigFilename)
        {
            // The service name is vsplus plus the sim id padded to two digits; for example, sim id
            // 3 gives vsplus03.
            DdeService = $"vsplus{simId:D2}";
        }

        public override bool StartTaExe()
        {
            FileInfo file = new FileInfo(_exeFilename);
            if (file.Exists && file.Directory != null)
            {
                // Arguments are the sim id, the intersection number, the literal ImpTypStr and
                // both config paths in quotes, so paths with spaces stay one argument each. The
                // exe runs from its own folder.
                var startInfo = new ProcessStartInfo
                {
                    FileName = _exeFilename,
                    Arguments = $"{_simId} {_intersectionNumber} ImpTypStr \"{_gvConfigFilename}\" \"{_taConfigFilename}\"",
                    WorkingDirectory = file.Directory.FullName
                };
                // Returns true as soon as the process starts, without waiting for its DDE server.
                // DdeAdapter pauses a second before connecting.
                _process = Process.Start(startInfo);
                return true;
            }
            else
            {
                LOGGER.Error("SimController not found: " + _exeFilename);
                return false;
            }
        }

        /// <summary>
        /// If the client constructor or every connect attempt fails, the error is only logged. In
        /// the latter case _clientVissim stays set but unconnected.
        /// </summary>
        public override void InitConnection()
        {
            var service = DdeService;
            var topic = "VISSIM";
            try
            {
                _clientVissim = new DdeClient(service, topic);
                TryConnectDdeClient( _clientVissim);
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
            }
        }

        private void TryConnectDdeClient(DdeClient client)
        {
            // Retries Connect immediately, with no delay. count starts at 10 and the exception is
            // rethrown only once it drops below zero, so up to 11 attempts are made.
            const int tries = 10;
            var count = tries;
            do
            {
                try
                {
                    client.Connect();
                }
                catch (Exception)
                {
                    count--;
                    if (count < 0)
                        throw;
                    continue;
                }
                break;
            } while (true);

        }

        public void ReadConfigFiles(byte[] controllerInitData)
        {
            try
            {
                // Pokes the init data to item DateiLesen. Unlike InitTaProcess, the outcome is not
                // reported to the caller.
                IAsyncResult result2 = _clientVissim.BeginPoke("DateiLesen", controllerInitData, DdeFormat, null, null);
                result2.AsyncWaitHandle.WaitOne(DdeTimeout, false);
                _clientVissim.EndPoke(result2);
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
            }
        }

        public bool InitTaProcess(byte[] controllerInitData)
        {
            return SafePoke("Init", controllerInitData);
        }

        public bool Calculate(byte[] controllerData)
        {
            return SafePoke("Rechnen", controllerData);
        }

        /// <summary>
        /// Waits at most DdeTimeout, then EndPoke completes the call. An exception from any step is
        /// logged and turned into false.
        /// </summary>
        public bool SafePoke(string item, byte[] data)
        {
            try
            {
                IAsyncResult result = _clientVissim.BeginPoke(item, data, DdeFormat, null, null);
                result.AsyncWaitHandle.WaitOne(DdeTimeout, false);
                _clientVissim.EndPoke(result);
                return true;
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
                return false;
            }
        }

        public byte[] GetResult()
        {
            // Null means the request for item Wunschbild failed. DdeAdapter uses that to ask the
            // user and retry once.
            return SafeRequest("Wunschbild", out byte[] data) ? data : null;
        }

        public bool SafeRequest(string item, out byte[] data)
        {
            try
            {
                IAsyncResult result = _clientVissim.BeginRequest(item, DdeFormat, null, null);
                result.AsyncWaitHandle.WaitOne(DdeTimeout, false);
                data = _clientVissim.EndRequest(result);
                return true;
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
                data = null;
                return false;
            }
        }

        public void Disconnect()
        {
            try
            {
                // Errors on disconnect are only logged, so shutdown carries on.
                _clientVissim.Disconnect();
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
            }
        }

        public void Poke(string messageParam2, byte[] data)
        {
            // Unlike SafePoke and SafeRequest, Poke and Request let exceptions reach the caller.
            _clientVissim.Poke(messageParam2, data, DdeFormat, DdeTimeout);
        }

        public byte[] Request(string messageParam2)
        {
            return _clientVissim.Request(messageParam2, DdeFormat, DdeTimeout);
        }
    }
    
}
