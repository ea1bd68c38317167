/*
 * The converted SimObjects are kept in _output; Write only joins the directory with the fixed file
 * name and hands both to the base class's JSON writer.
 */
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;
using System.IO;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Export
{
    /// <summary>
    /// Converts once at construction and writes the simulation objects to one JSON file.
    /// </summary>
    class SimObjectsExporter : AbstractJsonExporter
    {
        private const string FILE_NAME = "SimObjects.json";
        private readonly SimObjects _output;

        public SimObjectsExporter(SimConfigObjectsConverter converter) : base(FILE_NAME)
        {
            // Conversion happens here, so calling Write more than once writes the same result
            // again.
            _output = converter.TryConvert();
        }

        public override void Write(string directory)
        {
            var filePath = Path.Combine(directory, ExportFileName);
            // Whether a file appears decides if EvvotixExporter lists this part in the project
            // file.
            TryWriteJson(_output, filePath);
        }
    }
}
