using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.telririo.configfwk.datamodel;
using Telririo.Evvotix.Shared.Model;

namespace Telririo.Evvotix.Export.SimConfig
{
    /// <summary>
    /// Exports the simulation configuration of one intersection into a subfolder of the given
    /// directory.
    /// </summary>
    public class SingleSimConfigExport
    {
        public string Directory { get; }
        protected readonly List<GerConfigElement> Elements;
        private readonly List<ApValueEvvotix> _apValues;
        private readonly string _simFolder;

        public SingleSimConfigExport(string sopDirectory, string simFolder, List<GerConfigElement> elements, List<ApValueEvvotix> apValues)
        {
            Directory = sopDirectory;
            Elements = elements;
            _apValues = apValues;
            _simFolder = simFolder;
        }

        /// <summary>
        /// Like SingleSimAdapterExport: the exporters are built first, a null or empty directory
        /// writes nothing and gives false, otherwise true when the folder holds any file.
        /// </summary>
        public bool Start()
        {
            EvvotixExporter exporter = new EvvotixExportFactory(Elements, _apValues).Exporter;
            if (!String.IsNullOrEmpty(Directory))
            {
                var directoryToCreate = new DirectoryInfo(Path.Combine(Directory, _simFolder));
                directoryToCreate.Create();
                exporter.Write(directoryToCreate.FullName);

                return directoryToCreate.GetFiles().Any();
            }

            return false;
        }
    }
}
