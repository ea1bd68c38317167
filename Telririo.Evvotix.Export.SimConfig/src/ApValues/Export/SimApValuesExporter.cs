/*
 * Runs the AP-value conversion once, when the exporter is constructed, and keeps the result. Each
 * call to Write serialises that same object as JSON to ApValues.json inside the given directory.
 */
using Telririo.Evvotix.Export.SimConfig.ApValues.Conversion;
using Telririo.Evvotix.Export.SimConfig.ApValues.Output;
using Telririo.Evvotix.Export.SimConfig.Base;
using System.IO;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Export
{
	class SimApValuesExporter : AbstractJsonExporter
	{
		private const string FILE_NAME = "ApValues.json";
		private readonly SimApValues _output;

		public SimApValuesExporter(SimApValuesConverter converter) : base(FILE_NAME) =>
			_output = converter.TryConvert();

		public override void Write(string directory)
		{
			var filePath = Path.Combine(directory, ExportFileName);

			TryWriteJson(_output, filePath);
		}
	}
}
