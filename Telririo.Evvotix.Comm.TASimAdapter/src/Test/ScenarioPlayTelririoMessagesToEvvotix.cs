using System;
using System.IO;
using Google.Protobuf;
using AlveZa;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE;

namespace Telririo.Evvotix.Comm.TASimAdapter.Test
{
	/// <summary>
	/// Replays Telririo messages, one JSON message per line of the scenario file, to Evvotix: each
	/// line is the answer of one step.
	/// </summary>
	public class ScenarioPlayTelririoMessagesToEvvotix : AbstractSimulatedController
	{
		private StreamReader _file;
		private MessageParser<TelririoMessage> _parser;

		public ScenarioPlayTelririoMessagesToEvvotix(int simId, SimSetupIntersection setup, Intersection intersection, EvvotixConnection evvotix, uint simulationStep, ulong initTime, IUserInteraction user)
			: base(simId, setup, intersection, evvotix, simulationStep, initTime, true, user)
		{}

		public override bool Init()
		{
			if (!_evvotix.Connect())
			{
				return false;
			}

			_file = new StreamReader(FullScenarioDataFilename);

			_parser = TelririoMessage.Parser;

			_isRunning = true;
			return true;
		}

		public override void NextStep()
		{
			// The replay also ends when the simulator has ended the run.
			string line = _evvotix.EndOfMessageReceived ? null : _file.ReadLine();
			if (line == null)
			{
				_isRunning = false;
				return;
			}

			// Each line must be a complete JSON message; a malformed line throws out of NextStep.
			var message = _parser.ParseJson(line);

			// Evvotix reads one answer a step and the Session reads its next message, so the replayed
			// intersections go out with the Session's answer of this step.
			foreach (var intersection in message.Data.Intersection)
				_evvotix.AppendTelririoIntersectionMessage(intersection);
		}

		public void Stop()
		{
			_file.Close();
			_evvotix.Close(false);
		}
	}
}
