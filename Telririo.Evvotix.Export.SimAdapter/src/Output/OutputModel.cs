/*
 * Holds the converted simulation-adapter model that the exporter serializes to JSON.
 */
namespace Telririo.Evvotix.Export.SimAdapter.Output
{
	using Shared.SimAdapter.Model;

	public class OutputModel
	{
		public SimAdapterModel SimAdapterObjects { get; set; }
	}
}
