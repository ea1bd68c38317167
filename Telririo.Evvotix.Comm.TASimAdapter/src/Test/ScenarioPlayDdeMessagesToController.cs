/*
 * Replays a recorded DDE log against a controller process and checks the controller's answers
 * against the log. Init starts the process, opens the DDE connection and loads configuration
 * before opening the log. Each NextStep handles one logged message. Pokes send logged bytes, and
 * requests read data back, convert it to ints and report any difference from the logged data on
 * the console. Errors are printed rather than thrown, so the replay keeps going until the log or
 * the Evvotix run ends.
 */
using System;
using System.Threading;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Comm.SimAdapter.DDE.Test;
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE;

namespace Telririo.Evvotix.Comm.TASimAdapter.Test
{
	public class ScenarioPlayDdeMessagesToController : AbstractSimulatedController
	{
		private DdeLogReader _messages;

		public ScenarioPlayDdeMessagesToController(int simId, SimSetupIntersection setup, Intersection intersection, EvvotixConnection evvotix, uint simulationStep, ulong initTime, IUserInteraction user)
			: base(simId, setup, intersection, evvotix, simulationStep, initTime, true, user)
		{
		}

		public override bool Init()
		{
			Dde.StartTaExe();

			// Waits one second after starting the process, before the DDE connection is opened.
			Thread.Sleep(1000);

			Dde.InitConnection();

			Dde.ReadConfigFiles(new DdeProtocolBuffer().Data);

			// If the process cannot be initialised, Init fails before the log is opened or the run
			// flag is set.
			if (!Dde.InitTaProcess(new DdeProtocolBuffer().Data))
				return false;

			_messages = new DdeLogReader(FullScenarioDataFilename);
			
			_isRunning = true;
			return true;
		}

		public override void NextStep()
		{
			// The replay also ends when the simulator has ended the run.
			if (_evvotix.EndOfMessageReceived || _messages.EndOfMessage())
			{
				_isRunning = false;
				return;
			}

			try
			{
				var msg = _messages.GetNextMessage();
				// A null message ends this step without any action; the run stays active.
				if (msg == null)
					return;

				// Message types other than these three are ignored.
				switch (msg.MsgType)
				{
					case MsgType.Connect:
						Dde.InitConnection();
						break;


					case MsgType.Poke:
						Dde.Poke(msg.Param2, msg.GetBytes());
						break;

					case MsgType.Request:
						// A failed request or comparison is printed, and the step then ends. The
						// outer catch does the same for connect and poke, so no error ends the
						// replay.
						try
						{
							var request = Dde.Request(msg.Param2);
							var resultFromController = Convert2IntArray(request);
							CompareResultWithExpected(resultFromController, msg.Data);
						}
						catch (Exception e)
						{
							Console.WriteLine(e);
						}

						break;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		public void Stop()
		{
			Dde.Disconnect();
			Dde.Close();
		}

		/// <summary>
		/// Reads little-endian int32 values in groups of three until a value of 999 or the end;
		/// e.g. 24 bytes give 6 ints. An empty buffer gives none, and a group cut short by the end
		/// of the buffer is kept as far as it goes, so the comparison shows it.
		/// </summary>
		internal int[] Convert2IntArray(byte[] resultFromController)
		{
			// Trailing bytes beyond a multiple of four are dropped; for example, 10 bytes give 2
			// ints.
			var result = new int[resultFromController.Length / 4];
			int pos = 0;
			while (pos < result.Length)
			{
				int start = pos * 4;
				result[pos++] = BitConverter.ToInt32(resultFromController, start);
				if (result[pos - 1] == (int)DDEIds.End)
					break;
				if (pos < result.Length)
					result[pos++] = BitConverter.ToInt32(resultFromController, start + 4);
				if (pos < result.Length)
					result[pos++] = BitConverter.ToInt32(resultFromController, start + 8);

			}

			return result;
		}

		/// <summary>
		/// Prints one line for each mismatching position, so three differing values print three
		/// lines. A length difference is reported, but the loop still runs over the controller
		/// result's length.
		/// </summary>
		internal void CompareResultWithExpected(int[] resultFromController, int[] messageData)
		{
			if (resultFromController.Length != messageData.Length)
			{
				Console.WriteLine(@"Result not expected: Different Length");
			}

			for (int i = 0; i < resultFromController.Length; i++)
			{
				if (messageData[i] != resultFromController[i])
				{
					Console.WriteLine(@"Result not expected: Different Data");
				}
			}
		}
	}
}
