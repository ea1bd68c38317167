/*
 * Builds a table of configured instance numbers for each type from a SimInputModel. Each of eight
 * datamodel types gets its own list, keyed by the type, which collects the Nr of every item in the
 * matching input collection. Numbers keep their input order and are not sorted or de-duplicated.
 * ConfiguredInstancesString only merges runs that are consecutive in list order, so an unsorted
 * input yields more fragments. Callers read the result through the public field once the
 * constructor has finished.
 */
using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.ApValues.Input;
using Telririo.Evvotix.Export.SimConfig.Shared;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Conversion
{
    public class ConfiguredInstanceNumbersByTypeConverter
    {
        /// <summary>
        /// Each converter creates a new table, so the Add calls in the constructor never meet an
        /// existing key and cannot throw for a duplicate.
        /// </summary>
        public ConfiguredInstanceNumbersByType ConfiguredInstanceNumbersByType = new ConfiguredInstanceNumbersByType();

        public ConfiguredInstanceNumbersByTypeConverter(SimInputModel input)
        {
            // The key is added before the null check on the input list. A missing collection
            // therefore still leaves an empty list under the type rather than no key, and
            // AddConfiguredInstance then skips it through its Any() check.
            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.Detektor), new List<int>());
            // Each of the eight blocks uses the same pattern: the null-conditional ForEach does
            // nothing when the input list is null.
            input.Detectors?.ForEach(det => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.Detektor)].Add(det.Nr));

            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.Signalgruppe), new List<int>());
            input.Signalgroups?.ForEach(sg => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.Signalgruppe)].Add(sg.Nr));

            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.Phase), new List<int>());
            input.Stages?.ForEach(stage => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.Phase)].Add(stage.Nr));

            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.OevRichtung), new List<int>());
            input.PublicTransport?.ForEach(direction => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.OevRichtung)].Add(direction.Nr));

            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.Teilknoten), new List<int>());
            input.PartialIntersections?.ForEach(partialIntersection => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.Teilknoten)].Add(partialIntersection.Nr));

            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.Rahmenplan), new List<int>());
            input.StageFrames?.ForEach(frame => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.Rahmenplan)].Add(frame.Nr));

            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.PdmAnforderungsElement), new List<int>());
            input.PdmSignalgroupDemandList?.ForEach(demand => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.PdmAnforderungsElement)].Add(demand.Nr));

            ConfiguredInstanceNumbersByType.ConfiguredInstances.Add(typeof(com.telririo.datamodel.ger.PdmBemessungsElement), new List<int>());
            input.PdmSignalgroupExtensionList?.ForEach(extension => ConfiguredInstanceNumbersByType.ConfiguredInstances[typeof(com.telririo.datamodel.ger.PdmBemessungsElement)].Add(extension.Nr));
        }
    }
}
