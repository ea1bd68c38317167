/*
 * Builds an EvvotixProjectCfg from the intersection number, unit, controller-files folder and file
 * list at construction time. Write serialises it to IntersectionConfig.sac in the directory it is
 * given.
 */
using Telririo.Evvotix.Export.SimConfig.Base;
using System.Collections.Generic;
using System.IO;

namespace Telririo.Evvotix.Export.SimConfig.ExportConfiguration
{
	class EvvotixProjectCfgExporter : AbstractJsonExporter
	{
		private const string FILE_NAME = "IntersectionConfig.sac";
		private readonly EvvotixProjectCfg _output;

		public EvvotixProjectCfgExporter(int? nr, Unit unit, List<FileInfo> files, string controllerFilesFolder = null) : base(FILE_NAME)
		{
			// subDir is empty, so Path.Combine returns just the file name. A FileInfo for
			// data/plan.xml gives both Name and Path as plan.xml. A null files list leaves Files
			// empty.
			var subDir = string.Empty;
			_output = new EvvotixProjectCfg { IntersectionConfig = new IntersectionConfig { Nr = nr, Unit = unit, ControllerFilesFolder = controllerFilesFolder } };
			files?.ForEach(file =>
			{
				_output.IntersectionConfig.Files.Add(new EvvotixFile { Name = file.Name, Path = Path.Combine(subDir, file.Name) });
			});
		}

		public override void Write(string directory)
		{
			var filePath = Path.Combine(directory, ExportFileName);

			TryWriteJson(_output, filePath);
		}
	}
}
