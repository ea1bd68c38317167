/*
 * Reads a simulation adapter model from a JSON file with Newtonsoft.Json and logs each load at
 * debug level. A missing file yields null, which Intersection.ReadConfig treats as no
 * configuration, while malformed JSON raises the serializer's exception to the caller.
 */
using System.IO;
using log4net;
using Newtonsoft.Json;
using Telririo.Evvotix.Shared.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class SimAdapterImporter
    {
        static readonly ILog LOGGER = LogManager.GetLogger("SimAdapterImporter");

        public SimAdapterModel Read(string fileName)
        {
            return ReadJson(fileName);
        }

        private SimAdapterModel ReadJson(string fileName)
        {
            if (!File.Exists(fileName))
            {
                LOGGER.Debug("File not found: " + fileName);
                return null;
            }

            using (var file = File.OpenText(fileName))
            {
                var model = JsonConvert.DeserializeObject<SimAdapterModel>(file.ReadToEnd());
                LOGGER.Debug("Simadapter file loaded: " + fileName);
                return model;
            }
        }
    }
}
