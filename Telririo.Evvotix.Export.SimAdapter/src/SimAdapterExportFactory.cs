/*
 * Builds a ready exporter in the constructor by reading the intersection elements into an
 * InputModel, converting its lists and wrapping the result in an OutputModel; nothing is written
 * to disk until Write is called on the exporter.
 */
namespace Telririo.Evvotix.Export.SimAdapter
{
	using com.telririo.configfwk.datamodel;
	using System.Collections.Generic;
	using Input;
	using Output;

	public class SimAdapterExportFactory 
	{
		public SimAdapterExporter SimAdapterExporter { get; }

		public SimAdapterExportFactory(List<GerConfigElement> intersectionElements) : base()
		{
			InputModel input = new InputModel(intersectionElements);
			SimAdapterConverter converter = new SimAdapterConverter(input.Signalgroups, input.Detectors, input.Signalprograms, input.SwitchOnPrograms);
			OutputModel output = new OutputModel
			{
				SimAdapterObjects = converter.SimAdapterObjects
			};
			SimAdapterExporter = new SimAdapterExporter(output);
		}
	}
}
