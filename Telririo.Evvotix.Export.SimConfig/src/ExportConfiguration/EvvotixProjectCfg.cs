/*
 * Defines the project configuration that is written as JSON. It is one IntersectionConfig with an
 * optional number, a Unit, a controller-files folder and a Files list that starts empty.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.ExportConfiguration
{
	public class EvvotixProjectCfg
	{
		public IntersectionConfig IntersectionConfig { get; set; }
	}

	public class IntersectionConfig
	{
		public int? Nr { get; set; }
		public Unit Unit { get; set; }
		public string ControllerFilesFolder { get; set; }
		public List<EvvotixFile> Files { get; set; } = new List<EvvotixFile>();
	}

	public class EvvotixFile
	{
		public string Name { get; set; }
		public string Path { get; set; }
	}
}
