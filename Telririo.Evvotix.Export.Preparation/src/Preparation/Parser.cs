/*
 * Turns command-line arguments into export settings. Every argument is checked as a mode switch,
 * and an argument naming an existing file is also read as input. The first non-.wtt file supplies
 * the configuration elements and sets Directory, and every .wtt file adds its AP values.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Shared.Model;
using Telririo.Shared.SopReader;

namespace Telririo.Evvotix.Export.Preparation.Preparation
{
    public class Parser
    {
        public string Directory { get; set; }
        public bool EvvotixExport { get; set; }
        public bool SimAdapterExport { get; set; }
        private string WTT_EXTENSION = ".wtt";

        public List<ApValueEvvotix> ApValues { get; set; } = new List<ApValueEvvotix>();
        public List<GerConfigElement> Elements { get; set; } = new List<GerConfigElement>();

        public Parser(string[] args)
        {
            Parse(args);
        }

        private void Parse(string[] args)
        {
            foreach (var s in args)
            {
                var fileInfo = new FileInfo(s);
                if (fileInfo.Exists)
                {
                    ParseTestdatapath(fileInfo);
                    ParseWttFiles(fileInfo);
                }

                ParseMode(s);
            }
        }

        private void ParseTestdatapath(FileInfo fileInfo)
        {
            // Once a file has produced elements, later non-.wtt files are ignored.
            if (Elements.Any())
            {
                return;
            }

            // The extension comparison is case-sensitive, so a .WTT file is loaded here as a
            // configuration file.
            if (fileInfo.Exists && !fileInfo.Extension.EndsWith(WTT_EXTENSION))
            {
                Elements = new SopReader(fileInfo.FullName).ScalaElements;
                Directory = fileInfo.Directory.FullName;
            }
        }

        private void ParseWttFiles(FileInfo fileInfo)
        {
            if (fileInfo.Exists && fileInfo.Extension.EndsWith(WTT_EXTENSION))
            {
                ReadWtt(fileInfo.FullName, ApValues);
            }
        }

        private void ReadWtt(string wttFile, List<ApValueEvvotix> apvalues)
        {
            var wttReader = new WttReader(wttFile);
            // Values from all .wtt files accumulate in argument order.
            apvalues.AddRange(wttReader.ApValues);
        }

        /// <summary>
        /// When a mode argument contains both names only EvvotixExport is set.
        /// </summary>
        private void ParseMode(string arg)
        {
            // Modes accumulate across arguments, so two separate mode= arguments can set both
            // flags.
            if (arg.StartsWith("mode="))
            {
                if (arg.Contains("EvvotixExport"))
                {
                    EvvotixExport = true;
                }
                else if (arg.Contains("SimAdapterExport"))
                {
                    SimAdapterExport = true;
                }
            }
        }
    }
}
