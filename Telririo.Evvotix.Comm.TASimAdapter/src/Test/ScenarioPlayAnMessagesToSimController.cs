/*
 * Replays AN messages recorded in a log file to the simulated controller, one message per
 * simulation step, and sends the controller's signalization back to Evvotix. Init opens the
 * Evvotix connection and the log. Each NextStep parses the next logged message, passes it through
 * the base class's conversion and controller exchange, and appends the result to the Telririo
 * message Evvotix receives. The run ends at the end of the log, at an Ended message, or once
 * Evvotix has ended.
 */
using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using AlveZa;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;

namespace Telririo.Evvotix.Comm.TASimAdapter.Test
{
	public class ScenarioPlayAnMessagesToSimController : AbstractSimulatedController
	{
		private StreamReader _file;

		private MessageParser<ANMessage> _anParser;
		private MessageParser<TelririoMessage> _telririoParser;

		public ScenarioPlayAnMessagesToSimController(int simId, SimSetupIntersection setup, Intersection intersection, EvvotixConnection evvotix, uint simulationStep, ulong initTime, IUserInteraction user)
			: base(simId, setup, intersection, evvotix, simulationStep, initTime, true, user)
		{
		}

		/// <summary>
		/// The log file and parsers must exist before NextStep reads from them; a failed connect
		/// returns false before the run flag is set.
		/// </summary>
		public override bool Init()
		{
			if (!_evvotix.Connect())
				return false;

			_file = new StreamReader(FullScenarioDataFilename);

			_anParser = ANMessage.Parser;
			_telririoParser = TelririoMessage.Parser;

			InitTaConnection();


			_isRunning = true;
			return true;
		}

		public override void NextStep()
		{
			// The replay also ends when the simulator has ended the run.
			var anMessage = _evvotix.EndOfMessageReceived ? null : GetNextAnMessage();
			if (anMessage == null || anMessage.MsgCase == ANMessage.MsgOneofCase.Ended)
			{
				_isRunning = false;
				return;
			}

			SendThisMessaageToTheSimControllerAndGetTheSignalization(anMessage);
		}

		/// <summary>
		/// Runs the base class pipeline: the recorded controller data is converted into the model,
		/// prepared and exchanged with the controller. The model is then converted into a Telririo
		/// intersection message, honouring the verbose setting, and queued for Evvotix.
		/// </summary>
		private void SendThisMessaageToTheSimControllerAndGetTheSignalization(ANMessage lastMessage)
		{
			// Only the first controller entry of the recorded message is replayed; any others are
			// ignored.
			var controller = lastMessage.Data.Controller.FirstOrDefault();
			_converterAnMessage2Model.Convert(controller);
			PrepareDataForController();
			SendDataToTheControllerAndGetTheAnswer();
			_evvotix.AppendTelririoIntersectionMessage(_convModel2TelririoMessage.Convert(_verbose));
		}

		/// <summary>
		/// Skips lines until the token appears after at least one leading character, so a token at
		/// column zero does not match. The trimmed text after the token is parsed as protobuf JSON.
		/// At end of file the run is stopped and null is returned.
		/// </summary>
		private ANMessage GetNextAnMessage()
		{
			string line;
			int indexMsg;
			const string searchToken = @"- AnMessage message";
			do
			{
				line = _file.ReadLine();
				if (line == null)
				{
					_isRunning = false;
					return null;
				}

				indexMsg = line.IndexOf(searchToken, StringComparison.InvariantCulture);
			}
			while (indexMsg <= 0);

			string json = line.Substring(indexMsg + searchToken.Length).Trim();

			return _anParser.ParseJson(json);
		}

		/// <summary>
		/// Works like GetNextAnMessage, but looks for the Telririo token and parses a
		/// TelririoMessage.
		/// </summary>
		private TelririoMessage GetNextTelririoMessage()
		{
			string line;
			int indexMsg;
			const string searchToken = @"- Telririo message";
			do
			{
				line = _file.ReadLine();
				if (line == null)
				{
					_isRunning = false;
					return null;
				}

				indexMsg = line.IndexOf(searchToken, StringComparison.InvariantCulture);
			}
			while (indexMsg <= 0);

			string json = line.Substring(indexMsg + searchToken.Length).Trim();

			return _telririoParser.ParseJson(json);
		}

		/// <summary>
		/// Closes the log file and the Evvotix connection; Init must have run first.
		/// </summary>
		public void Stop()
		{
			_file.Close();
			_evvotix.Close(false);
		}
	}
}
