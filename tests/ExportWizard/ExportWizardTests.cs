/*
 * Tests for the export wizard's command line, which run its Main in the same process and capture
 * everything it prints to Console.Out. Each test writes a sop6 into its own temporary folder, then
 * checks the exit code, the printed text and whether an Evvotix folder appears beside the input.
 * The "console" collection keeps these tests from running in parallel with other tests in that
 * collection while Console.Out is redirected.
 */
using System;
using System.IO;
using Telririo.Tests.Export;
using Xunit;
using Wizard = Telririo.Evvotix.Tools.Export.Wizard.Program;

namespace Telririo.Tests.ExportWizard
{
    [Collection("console")]
    public class ExportWizardTests : IDisposable
    {
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wizard." + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Returns Main's exit code with all console output. The original writer is restored in
        /// finally, even when Main throws.
        /// </summary>
        private static (int, string) Start(params string[] args)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                return (Wizard.Main(args), output.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void Start_OnASop6_WritesBothExports()
        {
            var sop = Path.Combine(_dir, "Kreuzung.sop6");
            Sop6.Write(sop, Sop6.Intersection(3));

            // Both modes are given, and both exports land in the same Evvotix folder beside the
            // input file.
            var (exitCode, output) = Start(sop, "mode=SimAdapterExport", "mode=EvvotixExport");

            Assert.Equal(0, exitCode);
            Assert.Contains("export step SingleSimConfigExport was: OK", output);
            Assert.True(File.Exists(Path.Combine(_dir, "Evvotix", "simulation_adapter_objects.json")));
            Assert.True(File.Exists(Path.Combine(_dir, "Evvotix", "IntersectionConfig.sac")));
        }

        [Fact]
        public void Start_WithAMissingFile_SaysSoAndFails()
        {
            var missing = Path.Combine(_dir, "missing.sop6");

            var (exitCode, output) = Start(missing, "mode=SimAdapterExport");

            Assert.Equal(1, exitCode);
            Assert.Contains("No such file existing: " + missing, output);
            // A missing input file must stop the wizard before any output folder is created.
            Assert.False(Directory.Exists(Path.Combine(_dir, "Evvotix")));
        }

        [Fact]
        public void Start_WithoutMode_PrintsUsageAndFails()
        {
            var sop = Path.Combine(_dir, "Kreuzung.sop6");
            Sop6.Write(sop, Sop6.Intersection(3));

            var (exitCode, output) = Start(sop);

            Assert.Equal(1, exitCode);
            // With no mode argument, the usage text is the first thing printed.
            Assert.StartsWith("Usage: ", output);
            Assert.False(Directory.Exists(Path.Combine(_dir, "Evvotix")));
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }
    }
}
