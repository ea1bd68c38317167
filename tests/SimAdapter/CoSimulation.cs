/*
 * Runs Simulator.exe and TASimAdapter.exe, which are expected beside the test assembly, as
 * separate processes on a port chosen at run time. It waits for both to exit and returns their
 * standard output and exit codes. In the finally block it kills any process still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Telririo.Tests.SimAdapter
{
    /// <summary>
    /// Runs the simulator stand-in on the config folder and TASimAdapter against it, both as processes, to their end.
    /// </summary>
    internal static class CoSimulation
    {
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        public static (string Simulator, string Adapter, int SimulatorExitCode, int AdapterExitCode) Run(string configFolder, int steps)
        {
            // Port 0 lets the operating system pick a free port. The listener is stopped again so
            // the simulator can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // UseShellExecute must be false for standard output to be redirected.
            Process Start(string exe, string arguments) => Process.Start(new ProcessStartInfo(Path.Combine(Bin, exe), arguments)
            {
                UseShellExecute = false, RedirectStandardOutput = true
            });
            var simulator = Start("Simulator.exe", $"{port} {steps} \"{configFolder}\"");
            var adapter = Start("TASimAdapter.exe", $"IP=127.0.0.1 PORT={port}");
            try
            {
                // The adapter's output is read asynchronously while the simulator's is read
                // synchronously, so neither process stalls on a full pipe.
                var adapterOutput = adapter.StandardOutput.ReadToEndAsync();
                var output = simulator.StandardOutput.ReadToEnd();
                // Each process gets up to 30 s to exit.
                Assert.True(simulator.WaitForExit(30000) && adapter.WaitForExit(30000));
                return (output, adapterOutput.Result, simulator.ExitCode, adapter.ExitCode);
            }
            finally
            {
                foreach (var process in new[] { simulator, adapter }.Where(p => !p.HasExited))
                    process.Kill();
            }
        }
    }
}
