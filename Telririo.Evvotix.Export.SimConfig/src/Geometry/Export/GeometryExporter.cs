/*
 * Converts geometry to a GeoJSON feature collection as soon as the exporter is built, and writes
 * it to Geometry.geojson in a directory given by the caller.
 */
using System.IO;
using GeoJSON.Net.Feature;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.Geometry.Conversion;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Export
{
    internal class GeometryExporter : AbstractJsonExporter
    {
        private const string FILE_NAME = "Geometry.geojson";
        private readonly FeatureCollection _output;
        public GeometryExporter(GeometryConverter converter) : base(FILE_NAME)
        {
            ExportFileName = FILE_NAME;
            // Conversion runs once here, and Write only uses the stored result, so later changes
            // to the converter's inputs are not reflected.
            _output = converter.TryConvert();
        }

        public override void Write(string directory)
        {
            var outputPath = Path.Combine(directory, ExportFileName);
            TryWriteJson(_output, outputPath);
        }
    }
}
