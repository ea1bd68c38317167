using System.Collections.Generic;
using System.IO;
using Telririo.Evvotix.Export.SimConfig.ExportConfiguration;
using Telririo.Evvotix.Export.SimConfig.Interfaces;

namespace Telririo.Evvotix.Export.SimConfig
{
    /// <summary>
    /// Writes every part of the simulation configuration, then the project file listing the parts
    /// that were written.
    /// </summary>
    public class EvvotixExporter
    {
        private readonly List<ISimExporter> _exporters;
        private readonly int? _intersectionNumber;
        private readonly Unit _unit;

        internal EvvotixExporter(List<ISimExporter> exporters, int? intersectionNumber, Unit unit)
        {
            _exporters = exporters;
            _intersectionNumber = intersectionNumber;
            _unit = unit;
        }

        public void Write(string directory)
        {
            var files = new List<FileInfo>();
            foreach (var exporter in _exporters)
            {
                exporter.Write(directory);
                // A part whose conversion gave nothing writes no file and is not listed.
                var file = new FileInfo(Path.Combine(directory, exporter.ExportFileName));
                if (file.Exists)
                {
                    files.Add(file);
                }
            }

            new EvvotixProjectCfgExporter(_intersectionNumber, _unit, files).Write(directory);
        }
    }
}
