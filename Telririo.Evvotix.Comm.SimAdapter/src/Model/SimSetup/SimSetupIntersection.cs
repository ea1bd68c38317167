/*
 * Describes one simulated intersection as a JSON data contract: intersection number, executable
 * and config file names, scenario and protocol choice. LoadFromFolder finds and deserializes a
 * .simcfg file and sets BasePath, which is not serialized, to that file's folder. The GetFull*
 * helpers join BasePath with the stored relative names, and IsValid checks that the executable and
 * both config files exist. Serialize writes an instance back as indented UTF-8 JSON. Serialize and
 * DeSerialize catch any exception, print it to the console and return false or null.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using log4net;

namespace Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup
{
    [DataContract]
    public class SimSetupIntersection
    {
        private static readonly ILog LOGGER =
            LogManager.GetLogger("SimSetup");

        /// <summary>
        /// This is a mutable static field. FindSimConfigInFolder builds its search pattern from it,
        /// so changing it changes which files are found.
        /// </summary>
        public static string Extension = ".simcfg";

        [DataMember]
        public int IntersectionNumber { get; set; }

        [DataMember]
        public string ExeFilename { get; set; }

        [DataMember]
        public string GvConfigFilename { get; set; }

        [DataMember]
        public string TaConfigFilename { get; set; }

        [DataMember]
        public bool SupportGoogleProtobuf { get; set; }

        [DataMember]
        public string AdapterConfigFilename { get; set; }

        [DataMember]
        public SimScenario Scenario { get; set; }

        [DataMember]
        public string ScenarioDataFilename { get; set; }

        /// <summary>
        /// BasePath is not part of the JSON, so it is null after DeSerialize alone. LoadFromFolder
        /// sets it, and every GetFull* helper depends on it.
        /// </summary>
        [IgnoreDataMember]
        public string BasePath { get; set; }

        /// <summary>
        /// Any scenario other than Simulation counts as test mode.
        /// </summary>
        [IgnoreDataMember]
        public bool IsTestMode =>Scenario != SimScenario.Simulation;

        public string GetFullExeFileName()
        {
            // Path.Combine throws ArgumentNullException when BasePath or the name is null, and
            // returns the name unchanged when it is already an absolute path.
            return Path.Combine(BasePath, ExeFilename);
        }

        public string GetFullGvConfigFileName()
        {
            return Path.Combine(BasePath, GvConfigFilename);
        }

        public string GetFullTaConfigFileName()
        {
            return Path.Combine(BasePath, TaConfigFilename);
        }

        public string GetFullAdapterConfigFileName()
        {
            // Unlike the other helpers, this one guards against null parts and a missing file,
            // logging the problem and returning null instead of throwing.
            if (BasePath == null || AdapterConfigFilename == null)
            {
                LOGGER.ErrorFormat(
                    "Invalid SimAdapterConfig filename: BasePath={0} Filename={1}",
                    BasePath, AdapterConfigFilename);
                return null;
            }

            var file = Path.Combine(BasePath, AdapterConfigFilename);
            if (new FileInfo(file).Exists)
            {
                return file;
            }

            LOGGER.ErrorFormat("Adapter Config not found: {0}", file);
            return null;
        }

        public string GetFullScenarioDataFilename()
        {
            return Path.Combine(BasePath, ScenarioDataFilename);
        }

        public static bool Serialize(string filename, SimSetupIntersection instance)
        {
            try
            {
                // FileMode.Create overwrites any existing file.
                using (var stream = new FileStream(filename, FileMode.Create))
                {
                    // The writer owns the stream and indents with two spaces.
                    using (var writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8, true, true, "  "))
                    {
                        var serializer = new DataContractJsonSerializer(typeof(SimSetupIntersection),
                            new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true });

                        serializer.WriteObject(writer, instance);
                        writer.Flush();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }

        public static SimSetupIntersection LoadFromFolder(string path, string filename = null)
        {
            // With no filename, the first match that GetFiles returns is used, so a folder holding
            // several .simcfg files yields just one of them.
            if (String.IsNullOrEmpty(filename))
            {
                filename = FindSimConfigInFolder(path);
            }

            if (String.IsNullOrEmpty(filename))
            {
                LOGGER.ErrorFormat("Invalid path or filename: path={0} filename={1}",
                    path, filename);
                return null;
            }

            // A given filename is first tried as is, relative to the current directory, and only
            // then joined with path. BasePath comes from whichever file was found. For example,
            // path C:\sim and filename a.simcfg resolve to C:\sim\a.simcfg, with BasePath C:\sim,
            // when the current directory has no a.simcfg.
            var file = new FileInfo(filename);
            if (!file.Exists)
            {
                filename = Path.Combine(path, filename);
                file = new FileInfo(filename);
                if (!file.Exists)
                {
                    LOGGER.ErrorFormat("Invalid simconfig filename: {0}", filename);
                    return null;
                }
            }

            SimSetupIntersection ret = DeSerialize(filename);
            if (ret != null && file.Directory != null)
            {
                ret.BasePath = file.Directory.FullName;
            }

            return ret;
        }

        public bool IsValid()
        {
            // The checks stop at the first missing file, so each call logs only one problem. The
            // adapter config and scenario data files are not checked here.
            if (!File.Exists(GetFullExeFileName()))
            {
                LOGGER.ErrorFormat("Invalid Sim.Exe Filename: {0}", GetFullExeFileName());
                return false;
            }
            if (!File.Exists(GetFullGvConfigFileName()))
            {
                LOGGER.ErrorFormat("Invalid GvConfig Filename: {0}", GetFullGvConfigFileName());
                return false;
            }
            if (!File.Exists(GetFullTaConfigFileName()))
            {
                LOGGER.ErrorFormat("Invalid TaConfig Filename: {0}", GetFullTaConfigFileName());
                return false;
            }

            return true;
        }

        private static string FindSimConfigInFolder(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            var dirInfo = new DirectoryInfo(path);
            if (!dirInfo.Exists)
            {
                return null;
            }

            // Returns null when the folder has no match.
            return dirInfo.GetFiles("*" + Extension).FirstOrDefault()?.FullName;
        }

        public static SimSetupIntersection DeSerialize(string filename)
        {
            try
            {
                using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    var serializer = new DataContractJsonSerializer(typeof(SimSetupIntersection));
                    // A type mismatch gives null through "as". A missing file or malformed JSON is
                    // caught below and also gives null.
                    return serializer.ReadObject(stream) as SimSetupIntersection;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            return null;
        }
    }
}
