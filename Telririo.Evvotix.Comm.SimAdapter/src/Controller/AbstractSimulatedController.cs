using System;
using System.Linq;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.Protocol;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE;
using Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter;

namespace Telririo.Evvotix.Comm.SimAdapter.Controller
{
    /// <summary>
    /// Shared setup and central-mode synchronization logic for simulated controllers. The transport
    /// is picked from the setup: protobuf or DDE.
    /// </summary>
    public abstract class AbstractSimulatedController
    {
        protected readonly EvvotixConnection _evvotix;
        protected readonly uint _simulationStep;
        protected readonly bool _verbose;
        protected readonly DateTime _initTime;
        private readonly Interfaces.IUserInteraction _user;
        protected bool _isRunning;
        protected readonly Intersection _intersection;
        protected readonly ConverterModel2TelririoMessage _convModel2TelririoMessage;
        protected readonly ConverterAnMessage2Model _converterAnMessage2Model;
        protected readonly AbstractTaConnectionAdapter _taConnectionAdapter;

        public abstract bool Init();

        public abstract void NextStep();

        public string FullScenarioDataFilename { get; set; }

        public int SimId { get; set; }

        public bool IsRunning => _isRunning;

        public Intersection Intersection => _intersection;

        public DdeConnection Dde { get; }

        protected Synchronized Sync { get; set; }

        protected AbstractSimulatedController(int simId, SimSetupIntersection setup, Intersection intersection, EvvotixConnection evvotix,
            uint simulationStep, ulong initTime, bool verbose, Interfaces.IUserInteraction userInteraction)
        {
            SimId = simId;

            // The path is only set when the setup names a scenario file; otherwise it stays null.
            if (setup.ScenarioDataFilename != null)
            {
                FullScenarioDataFilename = setup.GetFullScenarioDataFilename();
            }

            _evvotix = evvotix;
            _simulationStep = simulationStep;
            _verbose = verbose;
            _initTime = GetDateTimeFromUTCLong(initTime);
            _user = userInteraction;

            _intersection = intersection;
            _convModel2TelririoMessage = new ConverterModel2TelririoMessage(Intersection);
            _converterAnMessage2Model = new ConverterAnMessage2Model(Intersection);
            _taConnectionAdapter = CreateTaConnectionAdapter(simId, setup, intersection, verbose, userInteraction);

            Sync = new Synchronized()
            {
                isSync = false,
                referenceTx = 0,
            };

            // Uses the setup folder; BasePath must already be set, as LoadFromFolder does.
            PortDetMapper.Instance.CreatePortDetMappingTableFromFolder(setup.BasePath);

            Dde = new DdeConnection(simId, setup.GetFullExeFileName(), Intersection.IntersectionNumber,
                                setup.GvConfigFilename, setup.TaConfigFilename);
        }

        /// <summary>
        /// initTime is in milliseconds since the Unix epoch, in UTC; it is converted to local time
        /// for logging.
        /// </summary>
        private DateTime GetDateTimeFromUTCLong(ulong initTime)
        {
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return dt.AddMilliseconds(initTime).ToLocalTime();
        }

        public void StopConnection()
        {
            _isRunning = false;
            _taConnectionAdapter.StopConnection();
        }

        protected void PrepareDataForController()
        {
            Intersection.SetupForNextStep();
        }

        protected bool InitTaConnection()
        {
            return _taConnectionAdapter.InitConnection();
        }

        protected void SendDataToTheControllerAndGetTheAnswer()
        {
            // A failed exchange stops the controller.
            _isRunning = _taConnectionAdapter.SendDataToTheControllerAndGetTheAnswer();
        }

        /// <summary>
        /// In central mode the target cycle second is derived from the reference second and the
        /// program offset. Example: RRS 100, offset 20, cycle 90 gives (100 + 20) % 90 = 30.
        /// </summary>
        public void UpdateReferenceTxForSynchronization()
        {
            if (!_intersection.Runtime.CentralMode)
            {
                //if intersection has no RRS input then TX
                //switching is not performed.
                return;
            }

            uint rrs = _intersection.Runtime.RRS;

            Signalprogram sp = _intersection.Signalprograms.Values.FirstOrDefault(
                        program => program.Nr == _intersection.Runtime.SpNrController);

            // With no matching program the previous reference value is kept.
            if (sp != null)
            {
                Sync.referenceTx = (int)((rrs + sp.Offset) % sp.CycleTime);
            }

            //If reference TX is different from the corrent TX, we will look for the next signalprogram
            //point of switching.
            if (Sync.referenceTx != _intersection.Runtime.TxController)
            {
                // A mismatch restarts synchronization; isSync is never set back to true here.
                Sync.isSync = false;
            }
        }

        /// <summary>
        /// Returns true when this step's controller exchange must be skipped. It sets isSync once
        /// the controller's second equals the reference.
        /// </summary>
        protected bool StandByToWaitForSynchronization()
        {
            if (!_intersection.Runtime.CentralMode)
            {
                //BLOCK for normal mode: this kind of intersection has no RRS input then
                //the switching is not performed.
                return false;
            }
            //CONDITION 1: The synchronism was performed.
            if (Sync.isSync)
            {
                return false;
            }
            //CONDITION 2: Check if current TX is different from reference TX.
            if (_intersection.Runtime.TxController != Sync.referenceTx)
            {
                //Stand by, don't send any data. This avoids jumbles between transition of signalprograms.
                return StandByUntilReachingSwitchOverPoint();
            }

            //Synchronism performed: for FixTime signal plan POT == 0 and TX == 0 then synchronism is performed
            //for RegTime signalplan POT and TX > 0 then synchronism will be performed some seconds 
            //to the cycle. For RegTime signal plan with central mode, on the next step, the SimAdapter
            //will run normaly, only warnings from VAP will occurr from time to time.
            Sync.isSync = true;

            return false;
        }

        /// <summary>
        /// Returns true only at the program's switch-over point; elsewhere the exchange continues.
        /// With no matching program this always returns false.
        /// </summary>
        private bool StandByUntilReachingSwitchOverPoint()
        {
            var sp = _intersection.Signalprograms.Values.FirstOrDefault(
                        program => program.Nr == _intersection.Runtime.SpNrController);
            var tx = _intersection.Runtime.TxController;
            return tx == sp?.SwitchOverPoint;
        }

        protected class Synchronized
        {
            public bool isSync;
            public int referenceTx;
        }

        private AbstractTaConnectionAdapter CreateTaConnectionAdapter(int simId, SimSetupIntersection setup,
             Intersection intersection, bool verbose, Interfaces.IUserInteraction user)
        {
            // The setup flag alone decides the transport; both adapters receive the same
            // arguments.
            if (setup.SupportGoogleProtobuf)
            {
                return new TaProtobufConnectionAdapter(simId, setup, intersection, verbose, user);
            }
            else
            {
                return new DdeAdapter(simId, setup, intersection, verbose, user);
            }
        }
    }
}
