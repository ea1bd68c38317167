using System;
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.ApValues.Input;
using Telririo.Evvotix.Export.SimConfig.ApValues.Output;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.Interfaces;
using Telririo.Evvotix.Shared.Model;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Conversion
{
    /// <summary>
    /// Base for the default view configurations. Subclasses append entries to the output list in a
    /// fixed order, and that order is the row order of the view.
    /// </summary>
    public abstract class AbstractApDefaultConfigConverter : AbstractSimConverter<List<SimApValueConfig>>
    {
        protected readonly ConfiguredInstanceNumbersByType Instances;
        public ConfiguredInstancesFilter InstanceFilter { get; set; }
        protected readonly List<ApValueEvvotix> ApValues;

        /// <summary>
        /// Fills simApValueConfigList in place. Implementations add entries in the order they
        /// should appear.
        /// </summary>
        protected abstract void Convert(List<ApValueEvvotix> apValues, ConfiguredInstancesFilter instanceFilter, ConfiguredInstanceNumbersByType instances, List<SimApValueConfig> simApValueConfigList);


        protected AbstractApDefaultConfigConverter(List<ApValueEvvotix> apValues,
            ConfiguredInstanceNumbersByType instances,
            ConfiguredInstancesFilter instanceFilter)
        {
            Instances = instances;
            InstanceFilter = instanceFilter;
            ApValues = apValues;
        }

        /// <summary>
        /// Add a constant value with a placeholder name to the output configuration
        /// </summary>
        protected void AddConstant(List<SimApValueConfig> simApValueConfigList, string name)
        {
            // Carries a name only, with no instances. The views use it for fixed rows and for
            // "EMPTY" separators.
            simApValueConfigList.Add(new SimApValueConfig {Name = name});
        }

        /// <summary>
        /// Add additional instance-info from a cyclic apvalue.
        /// Uses the configured instances from the layout-planning.
        /// </summary>
        /// <param name="defaultConfig">Output list where the new object is added</param>
        protected void AddFilteredInstances(List<ApValueEvvotix> apValues, ConfiguredInstancesFilter instanceFilter, string kfgKey, List<SimApValueConfig> defaultConfig)
        {
            // Only the first parameter with this Kfg key is used. If none matches, nothing is
            // added and no placeholder row appears.
            ApValueEvvotix matchingApValue = apValues.FirstOrDefault(apValue => apValue.Kfg == kfgKey);

            if (matchingApValue == null) return;
            
            // The parameter's OitdNr decides whether its index range is replaced by the configured
            // instance numbers (see ConfiguredInstancesFilter).
            SimApValueConfig filteredInstance = CreateFilteredInstance(instanceFilter, matchingApValue.OitdNr, matchingApValue.Name, matchingApValue.MinIndex, matchingApValue.MaxIndex);

            defaultConfig.Add(filteredInstance);
        }

        /// <summary>
        /// Add additional instance-info from a configured device-, stage- or detector object.
        /// The instance-info can be a range inkl. start and end or multiple individual instances.
        /// </summary>
        /// <param name="simApValueConfigList">Output list where the new object is added</param>
        protected void AddConfiguredInstance(ConfiguredInstanceNumbersByType instances, List<SimApValueConfig> simApValueConfigList, Type type, string name)
        {
            // A type that is missing or has no instances adds no entry at all, so the view has no
            // row for it.
            if (!instances.ConfiguredInstances.ContainsKey(type)) return;
            if (!instances.ConfiguredInstances[type].Any()) return;

            SimApValueConfig instanceObject = CreateConfiguredInstance(instances, type, name);
            simApValueConfigList.Add(instanceObject);
        }


        private SimApValueConfig CreateFilteredInstance(ConfiguredInstancesFilter instanceFilter, int parameterId, string name, int minIndex, int maxIndex)
        {
            return new SimApValueConfig
            {
                Name      = name,
                Instances = instanceFilter.Filter(parameterId, minIndex, maxIndex),
            };
        }

        private SimApValueConfig CreateConfiguredInstance(ConfiguredInstanceNumbersByType instances, Type type, string name)
        {
            return new SimApValueConfig
            {
                Name      = name,
                Instances = new ConfiguredInstancesString(instances.ConfiguredInstances[type]).InstanceString,
            };
        }
    }
}
