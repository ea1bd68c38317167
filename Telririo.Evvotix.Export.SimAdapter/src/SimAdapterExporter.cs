/*
 * Writes the output model as indented JSON to a file in a given directory, omitting properties
 * whose value is null.
 */
namespace Telririo.Evvotix.Export.SimAdapter
{
	using Newtonsoft.Json;
	using Shared.SimAdapter.Model;
	using Telririo.Evvotix.Export.SimAdapter.Output;
	using System.IO;

	public class SimAdapterExporter
	{
		private const string JSON_EXTENSION = ".json";

		public OutputModel Output { get; set; }

		public SimAdapterExporter(OutputModel output)
		{
			Output = output;
		}

		public void Write(string directory, string fileName)
		{
			string path = Path.Combine(directory, fileName);
			WriteJson(Output.SimAdapterObjects, path);
		}

		private void WriteJson(object objectToWrite, string path)
		{
			string extendedPath = path;
			// The check is case-sensitive, so a name ending in .JSON still gets .json appended; an
			// existing file at the path is overwritten.
			if (!extendedPath.EndsWith(JSON_EXTENSION))
				extendedPath += JSON_EXTENSION;
			using (StreamWriter file = File.CreateText(extendedPath))
			{
				string json = JsonConvert.SerializeObject(objectToWrite, Formatting.Indented, new JsonSerializerSettings()
				{
					NullValueHandling = NullValueHandling.Ignore
				});
				file.Write(json);
			}
		}
	}
}
