/*
 * Checks that every .sop6 file under a root directory, searched recursively, can be read and
 * turned into an Evvotix exporter with no AP values. Each file adds one result, and a read or
 * factory exception counts as false. Success is true only when all results are true, which
 * includes the case where no file is found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.telririo.configfwk.datamodel;
using Telririo.Evvotix.Export.SimConfig;
using Telririo.Evvotix.Shared.Model;
using Telririo.Shared.SopReader;

namespace Telririo.Evvotix.Export.Preparation.Preparation
{
    public class MultiConversion
    {
        private readonly string _rootDirectory;
        private const string SOP6_EXTENSION = "*.sop6";
        public bool Success { get; set; }

        public MultiConversion(string rootDirectory)
        {
            _rootDirectory = rootDirectory;
        }
        public void StartMulti()
        {
            DirectoryInfo d = new DirectoryInfo(_rootDirectory);
            List<bool> results = new List<bool>();
            foreach (FileInfo fileInfo in d.GetFiles(SOP6_EXTENSION, SearchOption.AllDirectories))
            {
                try
                {
                    var sopReader = new SopReader(fileInfo.FullName);
                    var elements = sopReader.ScalaElements;
                    try
                    {
                        var result = new EvvotixExportFactory(elements, new List<ApValueEvvotix>());
                        // A factory that builds without error but leaves Exporter null also counts
                        // as a failure.
                        results.Add(result.Exporter != null);
                    }
                    catch (Exception)
                    {
                        results.Add(false);
                    }
                }
                catch (Exception)
                {
                    results.Add(false);
                }
            }

            Success = results.All(s => s);
        }
    }
}
