using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;

namespace Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup
{
    public static class CommandLineParser
    {
        /// <summary>
        /// The array index selects the switch case below, so reordering entries changes which
        /// branch handles each prefix.
        /// </summary>
        private static readonly string[] KnownArgs = new string[] { "IP=", "PORT=", "?", "REDUCEDCOM" };

        public static IpSetup Parse(string[] args)
        {
            string argIpAdress = null;
            string argIpPort = null;
            var ipSetup = new IpSetup();
            foreach (var arg in args)
            {
                for (int i = 0; i < KnownArgs.Length; i++)
                {
                    var knownArg = KnownArgs[i];
                    if (arg.ToUpper().StartsWith(knownArg))
                    {
                        var argValue = arg.Substring(knownArg.Length);
                        switch (i)
                        {
                            case 0:
                                argIpAdress = argValue;
                                break;
                            case 1:
                                argIpPort = argValue;
                                break;
                            case 2:
                                // Help only: the caller waits for <Enter> and does not start.
                                WriteHelpScreen();
                                // Returning here skips all remaining arguments and the marker-file
                                // check.
                                return null;
                            case 3:
                                // Any text after REDUCEDCOM is ignored.
                                ipSetup.Verbose = false;
                                break;
                        }
                    }
                }
            }

            if (argIpAdress != null && IPAddress.TryParse(argIpAdress, out IPAddress ip))
            {
                ipSetup.SetIpAdress(ip);
                ipSetup.IpAdress = argIpAdress;
            }

            if (argIpPort != null)
            {
                // The port text is stored unchecked; IpSetup.GetIpPort turns text that does not
                // parse into 0.
                ipSetup.IpPort = argIpPort;
            }

            //if verbose = true, do io-logging,
            //otherwise (if Evvotix.Live is there), disable io.
            //This has a lot of impact on performance!!!
            var file = Path.Combine(
                Path.GetDirectoryName(new Uri(Assembly
                    .GetAssembly(typeof(CommandLineParser)).CodeBase).LocalPath),
                "Evvotix.Live");
            if (System.IO.File.Exists(file))
            {
                ipSetup.Verbose = false;
            }

            return ipSetup;
        }

        public static void WriteHelpScreen()
        {
            Console.Write(GetHelpText());
        }

        public static string GetHelpText()
        {
            StringBuilder help = new StringBuilder();
            help.AppendLine("TASimAdapter.exe IP=aaa.bbb.ccc.ddd PORT=xxxxx REDUCEDCOM");
            help.AppendLine("Usage:");
            help.AppendLine("IP: Ip adress of Evvotix.Next server (default= 127.0.0.1)");
            help.AppendLine("PORT: Port number of Evvotix.Next server (default= 13000)");
            help.AppendLine("REDUCEDCOM: Only send the signal colors to Evvotix ");
            help.AppendLine("");
            return help.ToString();
        }
    }
}
