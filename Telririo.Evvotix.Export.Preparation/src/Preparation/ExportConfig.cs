/*
 * Holds the export settings: which of the two export modes to run, the working directory, and the
 * loaded configuration elements and AP values. Both lists start empty.
 */
using System.Collections.Generic;
using com.telririo.configfwk.datamodel;
using Telririo.Evvotix.Shared.Model;

namespace Telririo.Evvotix.Export.Preparation.Preparation
{
    public class ExportConfig
    {
        public bool SimAdapterExport { get; set; }
        public bool EvvotixExport { get; set; }
        public string Directory { get; set; }
        public List<GerConfigElement> Elements { get; set; } = new List<GerConfigElement>();
        public List<ApValueEvvotix> ApValues { get; set; } = new List<ApValueEvvotix>();
    }
}
