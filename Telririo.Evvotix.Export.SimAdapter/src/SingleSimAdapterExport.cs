/*
 * Runs one export: builds the exporter from the given elements, then writes the JSON file into a
 * subfolder of the output directory and reports whether that folder holds any file.
 */
namespace Telririo.Evvotix.Export.SimAdapter
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using com.telririo.configfwk.datamodel;

	public class SingleSimAdapterExport
    {
        public string Directory { get; }
        protected readonly List<GerConfigElement> Elements;
        private readonly String _simAdapterFolder;
        private readonly String _simAdapterConfigObjectFile;

        public SingleSimAdapterExport(string sopDirectory, string simAdapterFolder, string simAdapterConfigObjectFile, List<GerConfigElement> elements)
        {
            this.Directory = sopDirectory;
            Elements = elements;
            _simAdapterFolder = simAdapterFolder;
            _simAdapterConfigObjectFile = simAdapterConfigObjectFile;
        }

        public bool Start()
        {
            SimAdapterExporter simAdapterExporter = new SimAdapterExportFactory(Elements).SimAdapterExporter;
            // Conversion has already run at this point, so an empty directory only skips writing
            // and returns false.
            if (!String.IsNullOrEmpty(Directory))
            {
                var directoryToCreate = new DirectoryInfo(Path.Combine(Directory, _simAdapterFolder));
                directoryToCreate.Create();
                simAdapterExporter.Write(directoryToCreate.FullName, _simAdapterConfigObjectFile);

                // Create does nothing if the folder exists, and any earlier file in it also makes
                // this true.
                return directoryToCreate.GetFiles().Any();
            }

            return false;
        }
	}
}
