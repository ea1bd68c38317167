/*
 * Command-line entry that chooses between a folder-wide export and a single-configuration export,
 * and turns each outcome into an exit code. With exactly one argument that is an existing
 * directory, MultiExport handles everything. Otherwise, every argument not starting with "mode="
 * is treated as an input file, Parser reads the arguments, and the requested steps run in order:
 * SimAdapter export first, then SimConfig export, each reporting its result on the console.
 */
using System;
using System.IO;
using System.Linq;
using Telririo.Evvotix.Export.Preparation.Preparation;
using Telririo.Evvotix.Export.SimAdapter;
using Telririo.Evvotix.Export.SimConfig;
using Telririo.Evvotix.Tools.Export.Wizard.Model;
using Telririo.Evvotix.Tools.Export.Wizard.Properties;

namespace Telririo.Evvotix.Tools.Export.Wizard
{
    /// <summary>
    /// Starts the export: "&lt;file.sop6&gt; [x.wtt ...] mode=SimAdapterExport mode=EvvotixExport" exports one
    /// configuration into the folder "Evvotix" beside it; a folder exports every .sop6 below it.
    /// Exit code 0 when every export step wrote its files.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Output folder name handed to both export steps.
        /// </summary>
        private const string SIM_FOLDER = "Evvotix";
        private const string SIM_ADAPTER_FILE = "simulation_adapter_objects.json";

        public static int Main(string[] args)
        {
            IFileWrapper fileWrapper = new FileWrapper();
            if (args.Length == 1 && Directory.Exists(args[0]))
            {
                var multiExport = new MultiExport(args[0]);
                multiExport.StartMultiEvvotixExport();
                return Report(nameof(MultiExport), multiExport.Success);
            }

            var files = args.Where(arg => !arg.StartsWith("mode=")).ToList();
            var parser = new Parser(args);
            // Needs at least one file and at least one mode. Because && binds tighter than ||,
            // this reads as files.Count == 0 || !(SimAdapterExport || EvvotixExport).
            if (files.Count == 0 || !parser.SimAdapterExport && !parser.EvvotixExport)
            {
                Console.WriteLine("Usage: Telririo.Evvotix.Tools.Export.Wizard.exe <file.sop6> [file.wtt ...] mode=SimAdapterExport mode=EvvotixExport | <folder>");
                return 1;
            }
            var missing = files.FirstOrDefault(file => !fileWrapper.Exists(file));
            if (missing != null)
            {
                Console.WriteLine(Resources.NoSuchFileExisting0, missing);
                return 1;
            }

            if (!parser.Elements.Any())
            {
                Console.WriteLine(Resources.NoDataWasReadFromSopFile);
                return 1;
            }

            // Both steps run even if the first fails. Report maps each bool to 0 or 1, and success
            // only records whether either step failed.
            bool success = true;
            if (parser.SimAdapterExport)
            {
                Console.WriteLine(Resources.StartExportStep0, nameof(SingleSimAdapterExport));
                success &= Report(nameof(SingleSimAdapterExport), new SingleSimAdapterExport(parser.Directory, SIM_FOLDER, SIM_ADAPTER_FILE, parser.Elements).Start()) == 0;
            }
            if (parser.EvvotixExport)
            {
                Console.WriteLine(Resources.StartExportStep0, nameof(SingleSimConfigExport));
                success &= Report(nameof(SingleSimConfigExport), new SingleSimConfigExport(parser.Directory, SIM_FOLDER, parser.Elements, parser.ApValues).Start()) == 0;
            }

            return success ? 0 : 1;
        }

        private static int Report(string step, bool success)
        {
            Console.WriteLine(Resources.ValidationMessageForExportStep0Was1, step, success ? "OK" : Resources.NoOutputFolderCreated);
            return success ? 0 : 1;
        }
    }
}
