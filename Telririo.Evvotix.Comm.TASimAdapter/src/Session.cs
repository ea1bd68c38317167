using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using AlveZa;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.TASimAdapter.Test;

namespace Telririo.Evvotix.Comm.TASimAdapter
{
	public class Session
	{
		// Show and hide application console window

		private const int SW_HIDE = 0;
		private const int SW_SHOW = 5;
		private readonly IntPtr _handle;

		[DllImport("kernel32.dll", EntryPoint = "GetConsoleWindow")]
		static extern IntPtr GetConsoleWindow();
		[DllImport("user32.dll", EntryPoint = "ShowWindow")]
		static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		public List<AbstractSimulatedController> Controllers { get; } = new List<AbstractSimulatedController>();

		public Session()
		{
			_handle = GetConsoleWindow();
		}

		public void Show()
		{
			// Show window
			ShowWindow(_handle, SW_SHOW);
		}

		public void Hide()
		{
			// Hide window
			ShowWindow(_handle, SW_HIDE);
		}

		private void Run(EvvotixConnection evvotixServer)
		{
			AsyncControllersInit().Wait();

			// Das Port-Detektor Mapping muss nach dem Laden der Konfigurationsdateien und vor dem ersten Datenaustausch.
			// geladen werden.
			PortDetMapper.Instance.MapPortDetFromRawTable();

			// Loops until every controller reports not running; with no controllers created, the
			// loop body never runs.
			while (AtLeastOneIntersectionIsRunning(Controllers))
			{
				// Busy-waits without sleeping until the next step's input has arrived.
				if (!evvotixServer.DataForNextSimulationStepAvailable())
					continue;

				evvotixServer.PrepareTelririoMessage();

				//
				// Simulate synchronously all controller by default!
				//
				// The synchronization implemented here follows the need to update traffic detection,
				// phase call and time program CIP-Bool id 20 with the SimAdapter reference tx
				// in order to synchronize Evvotix traffic signalization simulation (CP) with the SimAdapter clock
				// for virtual test campaigns using the deterministic integrated simulation mode of Evvotix, SimAdapter and Controller.

				AsyncUpdateReferenceTx().Wait();

				//
				// SimAdapter and Controller run in deterministic integrated simulation mode.
				// One controller after another is processed using the input for the current simulation step from Evvotix.
				// After the operation, SimAdapter prepares the CP output for transfer to Evvotix.
				// Evvotix waits for the assignment of the CP signal output until the end of the current simulation step.
				// Evvotix continues and processes the data of the CP signalizations for the current simulation step
				// before continuing with the next simulation step.
				//
                AsyncControllersNextStep().Wait();

                // Mapping is updated after all controllers finished the step and before the
                // message is sent, so the sent data reflects this step.
                PortDetMapper.Instance.Update();

                evvotixServer.SendCompleteTelririoMessageToEvvotix();
			}

			AsyncControllersStopConnection().Wait();
		}

		public bool Start(IPAddress iPAddress, int port, bool verbose)
		{
			var evvotixServer = new EvvotixConnection(iPAddress, port);

			if (!evvotixServer.Connect())
				return false;

			// Waits up to 300 for the initial configuration; null means no answer in time.
			ANConfig initMsg = evvotixServer.WaitForAnConfigMessage(300);
			if ( initMsg is null ) // Evvotix did not respond within timeout
				return false;

			// Any exception from setup or the step loop closes the connection with the error flag;
			// Start still returns true in that case.
			try
			{
				CreateController(initMsg, evvotixServer, verbose);
				Run(evvotixServer);

				evvotixServer.Close(false);
			}
			catch (Exception)
			{
				evvotixServer.Close(true);
			}

			return true;
		}

        private void CreateController(ANConfig initMsg, EvvotixConnection evvotixServer, bool verbose)
		{
			// Sim ids are assigned from 1 in order of successful configuration loading; an
			// intersection skipped for missing configuration does not consume an id.
			int simId = 1;

			foreach (var cfgController in initMsg.Controller)
			{
				int intersectionNumber = cfgController.Id;
				string configFolder = cfgController.ConfigurationFolder;

				var config = SimSetupIntersection.LoadFromFolder(configFolder);

				if (config == null || !config.IsValid())
				{
					Console.WriteLine($@"No configuration found for intersection {intersectionNumber} in folder {configFolder}");
					continue;
					
				}

				uint? startInSignalProgram = null;
				if (cfgController.State != null)
					startInSignalProgram = cfgController.State.SignalProgram;

				// Verbose output is suppressed for controllers that request reduced communication,
				// even when verbose is enabled globally.
				bool controllerVerbose = verbose && !cfgController.ReducedCommunication;

				var controller = ControllerFactory(simId++, config, evvotixServer, initMsg.SimulationStep, initMsg.Time, startInSignalProgram, controllerVerbose);
				if (controller == null)
					continue;

				Controllers.Add(controller);
			}
		}

		/// <summary>
		/// Returns false for an empty list.
		/// </summary>
		private bool AtLeastOneIntersectionIsRunning(List<AbstractSimulatedController> controllers)
		{
			bool atLeastOneIntersectionIsRunning = false;

			foreach (var controller in controllers)
				atLeastOneIntersectionIsRunning = atLeastOneIntersectionIsRunning || controller.IsRunning;

			return atLeastOneIntersectionIsRunning;
		}

		/// <summary>
		/// Returns null when no adapter configuration exists or the scenario is unknown; callers
		/// skip such intersections. Replay scenarios always answer continue without user
		/// interaction.
		/// </summary>
		private AbstractSimulatedController ControllerFactory(int simId, SimSetupIntersection simSetupIntersection, EvvotixConnection evvotixServer, uint simulationStep, ulong initTime, uint? startInSignalProgram, bool verbose)
		{
			var intersection = new Intersection(simSetupIntersection.IntersectionNumber);
			
			string adapterConfigInfo = simSetupIntersection.GetFullAdapterConfigFileName();
			if (adapterConfigInfo == null)
			{
				Console.WriteLine($@"No adapter configuration for controller {simSetupIntersection.IntersectionNumber} found.");
				return null;
			}

			intersection.ReadConfig(adapterConfigInfo, startInSignalProgram, new SimAdapterImporter());

			if (simSetupIntersection.Scenario == SimScenario.Simulation)
				return new SimulatedController(simId, simSetupIntersection, intersection, evvotixServer, simulationStep, initTime, verbose, new UserInteraction());

			if (simSetupIntersection.Scenario == SimScenario.PlayTelririoMessages)
				return new ScenarioPlayTelririoMessagesToEvvotix(simId, simSetupIntersection, intersection, evvotixServer, simulationStep, initTime, new AutomatedUserInteraction(true));

			if (simSetupIntersection.Scenario == SimScenario.PlayDdeMessages)
				return new ScenarioPlayDdeMessagesToController(simId, simSetupIntersection, intersection, evvotixServer, simulationStep, initTime, new AutomatedUserInteraction(true));

			if (simSetupIntersection.Scenario == SimScenario.PlayAnMessages)
				return new ScenarioPlayAnMessagesToSimController(simId, simSetupIntersection, intersection, evvotixServer, simulationStep, initTime, new AutomatedUserInteraction(true));

			// Throws out of CreateController, which aborts Start through its catch block.
			if (simSetupIntersection.Scenario == SimScenario.AnswerWithAnMessages)
				throw new NotImplementedException("Scanario AnswerWithAnMessages not implemented");

			return null;
		}

		/// <summary>
		/// Each controller initializes on its own task; the bool result of Init is discarded, so a
		/// failed Init still leaves that controller in the list.
		/// </summary>
		private async Task AsyncControllersInit()
		{
			// Parallelisierung
			var taskQueue = new ConcurrentQueue<Task>();
			foreach (AbstractSimulatedController controller in Controllers)
			{
				// A lambda over the foreach variable captures a fresh instance per iteration in C#
				// 5 and later, so each task gets its own controller.
				var t = new Task(() => controller.Init());
				t.Start();

				taskQueue.Enqueue(t);
			}

			// WhenAll waits for every task; a fault in any one rethrows through Wait() as an
			// AggregateException.
			await Task.WhenAll(taskQueue);
		}

		// For VO emulator: Ensure message order message_x -> message_x+1 -> ...
		// Update CIP BOOL 3; restart timeout of controller only for synchronous scenario
		private async Task AsyncUpdateReferenceTx()
		{
			// Parallelisierung
			var taskQueue = new ConcurrentQueue<Task>();
			foreach (AbstractSimulatedController controller in Controllers)
			{
				var t = new Task(() => controller.UpdateReferenceTxForSynchronization());
				t.Start();

				taskQueue.Enqueue(t);
			}

			await Task.WhenAll(taskQueue);
		}

		private async Task AsyncControllersNextStep()
		{
			// Parallelisierung
			var taskQueue = new ConcurrentQueue<Task>();
			foreach (AbstractSimulatedController controller in Controllers)
			{
				var t = new Task(() => controller.NextStep());
				t.Start();

				taskQueue.Enqueue(t);
			}

			await Task.WhenAll(taskQueue);
		}

		private async Task AsyncControllersStopConnection()
		{
			// Parallelisierung
			var taskQueue = new ConcurrentQueue<Task>();
			foreach (AbstractSimulatedController controller in Controllers)
			{
				var t = new Task(() => controller.StopConnection());
				t.Start();

				taskQueue.Enqueue(t);
			}

			await Task.WhenAll(taskQueue);
		}

		public static void WaitForEnd()
		{
			Console.WriteLine("Press <Enter> to continue.");
			Console.ReadLine();
		}
	}

	public class UserInteraction : IUserInteraction
	{
		/// <summary>
		/// Returns true only when the user chooses Retry.
		/// </summary>
		public bool AskUserToContinue()
		{
			var ret = System.Windows.Forms.MessageBox.Show(@"Cannot send data to controller. Please handle controller message box." + Environment.NewLine + @"Fehler bei der Datenübertragung zur VA Simulation. Bitte beachten Sie den Simulations Dialog.", @"Evvotix Simulation", System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Warning);

    
			return ret == System.Windows.Forms.DialogResult.Retry;
		}
	}
}
