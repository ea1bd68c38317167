/*
 * Runs one simulated traffic controller step by step on top of the base class. Init fills the
 * intersection runtime with the server program number, cycle time and starting cycle second, then
 * opens the TA connection. Each NextStep takes the pending message for this intersection from the
 * Evvotix connection and converts it into the Intersection model. It then exchanges data with the
 * controller unless a synchronization standby applies, and appends the converted model back to
 * Evvotix. The end-of-file flag or a failed exchange clears IsRunning.
 */
using System;
using System.Globalization;
using System.Linq;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.Protocol;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE;
using AlveZa;

namespace Telririo.Evvotix.Comm.SimAdapter.Controller
{
    public class SimulatedController : AbstractSimulatedController
    {
        private static readonly log4net.ILog LOGGER = log4net.LogManager.GetLogger("SimulatedController");

        /// <summary>
        /// Set by DataForNextSimulationStepAvailable and used later in the same NextStep. It is
        /// null when the last fetch found no message.
        /// </summary>
        private ANController _lastMessage;

        public SimulatedController(int simId, SimSetupIntersection setup, Intersection intersection, EvvotixConnection evvotix, 
            uint simulationStep, ulong initTime, bool verbose, Interfaces.IUserInteraction user) 
            : base(simId, setup, intersection, evvotix, simulationStep, initTime, verbose, user)
        {
        }

        /// <summary>
        /// Returns false, with IsRunning still false, when the TA connection cannot be opened. The
        /// runtime is filled first, so the program number logged next is already set.
        /// </summary>
        public override bool Init()
        {
            LOGGER.Warn("Starting controller...");
            LOGGER.Warn("Start time: " + _initTime.ToString(CultureInfo.InvariantCulture) + " Simulation step: "
                                       + _simulationStep + " Signal program: " + Intersection.SignalprogramNumber + " Verbose: " + _verbose);
            LOGGER.Warn("Init TA process with number " + Intersection.IntersectionNumber);
            InitializeIntersectionRuntime();
            LOGGER.Warn("Init with signalprogram number " + Intersection.Runtime.SpNrServer);

            if (!InitTaConnection())
            {
                return false;
            }

            LOGGER.Warn("Running... ");
            _isRunning = true;

            return true;
        }

        private void InitializeIntersectionRuntime()
        {
            // Program number 0 is raised to 1, and the lookup below uses this adjusted number.
            Intersection.Runtime.SpNrServer = Math.Max(1u, Intersection.SignalprogramNumber);

            var sp = Intersection.Signalprograms.Values.FirstOrDefault(
                        program => program.Nr == Intersection.Runtime.SpNrServer);

            // If no signal program has that number, the cycle falls back to 90 and the starting
            // second to 0.
            var cycleTime = sp?.CycleTime ?? 90;
            Intersection.Runtime.CycleTimeServer = (uint)cycleTime;

            // This must follow the cycle assignment, because CalcOptimumSwitchOnTime reads
            // CycleTimeServer.
            Intersection.Runtime.TxServer = CalcOptimumSwitchOnTime(sp);
        }

        /// <summary>
        /// Starting cycle second so the switch-on program finishes just before the switch-on point.
        /// Example: cycle 90, point 10, duration 5 gives (90 + 10 - 5 - 1) mod 90 = 4. The result
        /// is always within the cycle.
        /// </summary>
        private uint CalcOptimumSwitchOnTime(Signalprogram sp)
        {
            if (sp == null)
            {
                return 0;
            }

            long cycle = Intersection.Runtime.CycleTimeServer;
            // Guards the modulo below: a matching program whose CycleTime is 0 yields 0.
            if (cycle == 0)
            {
                return 0;
            }

            long tx = (cycle + sp.SwitchOnPoint - sp.SwitchOnProgramDuration - 1) % cycle;
            // The C# remainder keeps the sign of the dividend, so a switch-on duration larger than
            // cycle plus point gives a negative tx, and adding the cycle brings it back into
            // range. For example, cycle 90, point 0 and duration 100 give -11, then 79.
            return (uint)((tx + cycle) % cycle);
        }

        public override void NextStep()
        {
            // With no message or at end of file, nothing is converted, sent or appended in this
            // step.
            if (!DataForNextSimulationStepAvailable())
            {
                return;
            }

            // The conversion runs before the synchronization check below, which reads the
            // intersection runtime (central mode, TxController and SpNrController).
            _converterAnMessage2Model.Convert(_lastMessage);
            PrepareDataForController();

            LOGGER.InfoFormat(
                "AnNodeID={0} TxSer={1} TxCon={2} RefTx={3} SPController={4} SPServer={5} RRS={6}, sync= {7} ",
                _lastMessage.Id,
                _intersection.Runtime.TxServer,
                _intersection.Runtime.TxController,
                Sync.referenceTx,
                _intersection.Runtime.SpNrController,
                _intersection.Runtime.SpNrServer,
                _intersection.Runtime.RRS,
                Sync.isSync
            );

            // During a standby the exchange is skipped and IsRunning keeps its value. Otherwise a
            // failed exchange sets it to false.
            if (!StandByToWaitForSynchronization())
            {
                SendDataToTheControllerAndGetTheAnswer();
            }

            // This runs whether or not the exchange happened, so Evvotix gets an answer for every
            // step that had a message.
            ProvideTheNewSignalizationForEvvotix();
        }

        private bool DataForNextSimulationStepAvailable()
        {
            //first we check if "END OF FILE" message was received
            if (_evvotix.EndOfMessageReceived)
            {
                // End of file ends the run: IsRunning turns false and the step does nothing
                // further.
                _isRunning = false;
                return false;
            }

            _lastMessage = _evvotix.GetAnMessageForIntersection(Intersection.IntersectionNumber);

            if (_lastMessage == null)
            {
                // A missing message leaves IsRunning unchanged, so a later NextStep can try again.
                return false;
            }

            LOGGER.DebugFormat("AnNodeID={0} Detectors: {1} ", _lastMessage.Id, _lastMessage.Detectors);
            LOGGER.DebugFormat("AnNodeID={0} PubTransp: {1}", _lastMessage.Id, _lastMessage.PublicTransport);
            LOGGER.InfoFormat(" AnNodeID={0} State:     {1}", _lastMessage.Id, _lastMessage.State);
            return true;
        }

        private void ProvideTheNewSignalizationForEvvotix()
        {
            TelririoIntersection messageToEvvotix = _convModel2TelririoMessage.Convert(_verbose);
            LOGGER.InfoFormat(" TelririoMessage Answer NodeID={0} Tx={1} SP={2}", messageToEvvotix.Id,
                messageToEvvotix.SecondInTheCycle, messageToEvvotix.Program);
            LOGGER.DebugFormat("SiNodeID={0} SG={1}", messageToEvvotix.Id, messageToEvvotix.SignalGroups);
            LOGGER.DebugFormat("SiNodeID={0} Ph={1}", messageToEvvotix.Id, messageToEvvotix.Stages);
            LOGGER.DebugFormat("SiNodeID={0} Fr={1}", messageToEvvotix.Id, messageToEvvotix.Frames);
            LOGGER.DebugFormat("SiNodeID={0} IO={1}", messageToEvvotix.Id, messageToEvvotix.Ports);
            LOGGER.DebugFormat("SiNodeID={0} AP={1}", messageToEvvotix.Id, messageToEvvotix.Variables);


            _evvotix.AppendTelririoIntersectionMessage(messageToEvvotix);
        }
    }
}
