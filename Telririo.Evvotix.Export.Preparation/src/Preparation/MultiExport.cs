/*
 * Runs the simulation adapter export and the simulation config export for every .sop6 file found
 * recursively under a root directory. The output for each file goes into a subdirectory next to
 * the file, named after the ConfigID of its first KnotenVersion. Success is true only if every
 * recorded result is true, which includes the case of no files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimAdapter;
using Telririo.Evvotix.Export.SimConfig;
using Telririo.Evvotix.Shared.Model;
using Telririo.Shared.SopReader;

namespace Telririo.Evvotix.Export.Preparation.Preparation
{
    public class MultiExport
    {
        private readonly string _rootDirectory;
        private const string SOP6_EXTENSION = "*.sop6";
        public bool Success { get; set; }

        public MultiExport(string rootDirectory)
        {
            _rootDirectory = rootDirectory;
        }

        public void StartMultiEvvotixExport()
        {
            StartMulti();
        }

        private void StartMulti()
        {
            DirectoryInfo d = new DirectoryInfo(_rootDirectory);
            List<bool> results = new List<bool>();
            foreach (FileInfo fileInfo in d.GetFiles(SOP6_EXTENSION, SearchOption.AllDirectories))
            {
                try
                {
                    var sopReader = new SopReader(fileInfo.FullName);
                    var elements = sopReader.ScalaElements;
                    // Matches the exact type, so subclasses of KnotenVersion are ignored; a
                    // missing one makes the path construction below throw.
                    var configId = (elements?.FirstOrDefault(elem => elem.GetType() == typeof(KnotenVersion)) as KnotenVersion)?.ConfigID;
                    var directory = fileInfo.Directory?.FullName ?? throw new InvalidOperationException();
                    var path = Path.Combine(directory, configId ?? throw new InvalidOperationException());
                    var exportResult = new SingleSimAdapterExport(path, "Evvotix", "simulation_adapter_objects.json", elements)
                        .Start();
                    results.Add(exportResult);
                    var configResult = new SingleSimConfigExport(path, "Evvotix", elements, new List<ApValueEvvotix>()).Start();
                    results.Add(configResult);
                }
                catch (Exception)
                {
                    // Adds one false per failing file; if the config export throws, the adapter
                    // result already added stays in the list.
                    results.Add(false);
                }
            }

            Success = results.All(s => s);
        }
    }
}
