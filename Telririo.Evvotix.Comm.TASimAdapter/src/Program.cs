using System;
using Telririo.Evvotix.Comm.SimAdapter;
using Telririo.Evvotix.Comm.SimAdapter.Evvotix;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;

namespace Telririo.Evvotix.Comm.TASimAdapter
{
	class Program
	{
		static void Main (string[] args)
		{
			log4net.Config.XmlConfigurator.Configure();

			// A null result means the user asked for the help screen; the pause keeps the console open so
			// the message can be read.
			var ip = CommandLineParser.Parse (args);
			if ( ip is null ) // if ip null then user asked for help (?)
			{
				Session.WaitForEnd ();
				return;
			}

			Console.Title = "Evvotix / Telririo PDM";

			var session = new Session();
			session.Start (ip.GetIpAddress(), ip.GetIpPort(), ip.Verbose);
		}
	}
}
