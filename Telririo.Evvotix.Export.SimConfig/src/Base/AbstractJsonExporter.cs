/*
 * Writes an object as indented JSON to a file, leaving out properties whose value is null.
 * Subclasses implement Write for a target directory and use TryWriteJson for each file. A null
 * object writes nothing and creates no file. Any failure is logged as a warning with the concrete
 * exporter's type name and then rethrown, so the caller still gets the exception.
 */
using System;
using System.IO;
using log4net;
using Newtonsoft.Json;
using Telririo.Evvotix.Export.SimConfig.Interfaces;

namespace Telririo.Evvotix.Export.SimConfig.Base
{
    internal abstract class AbstractJsonExporter : ISimExporter
    {
        private static readonly ILog LOGGER = LogManager.GetLogger("AbstractJsonExporter");
        public string ExportFileName { get; set; }

        protected AbstractJsonExporter(string fileName)
        {
            ExportFileName = fileName;
        }

        public abstract void Write(string directory);

        internal void TryWriteJson(object objectToWrite, string path)
        {
            try
            {
                if (objectToWrite != null)
                {
                    WriteJson(objectToWrite, path);
                }
            }
            catch (Exception ex)
            {
                var errorMessage =
                    $"Exception occured in Exporter {GetType().Name}. Details {ex.Message}";
                LOGGER.WarnFormat(errorMessage);
                throw;
            }
        }

        private void WriteJson(object objectToWrite, string path)
        {
            // File.CreateText creates the file or overwrites an existing one, and disposing the
            // writer flushes the JSON to disk.
            using (var sw = File.CreateText(path))
            {
                var jsonData = JsonConvert.SerializeObject(objectToWrite, Formatting.Indented,
                    new JsonSerializerSettings
                        {NullValueHandling = NullValueHandling.Ignore});
                sw.Write(jsonData);
            }
        }
    }
}
