using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.Base;

namespace Telririo.Evvotix.Export.SimConfig.ExportConfiguration
{
	/// <summary>
	/// Selects the parts of the simulation configuration that are exported.
	/// </summary>
	public interface IExportConfiguration
	{
		List<SimConverterKey> Keys { get; }
	}
}
