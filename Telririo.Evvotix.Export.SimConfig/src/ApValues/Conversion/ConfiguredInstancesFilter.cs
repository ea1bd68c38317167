/*
 * Turns an AP value's parameter id and index bounds into an instance string. There are three
 * cases: a single index when the bounds are equal, the configured instances of the mapped type
 * when ApValueToTypeMapper knows the id, and otherwise a plain "min-max" range.
 */
using System;
using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.ApValues.Input;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Conversion
{
    public class ConfiguredInstancesFilter
    {
        private readonly Dictionary<Type, List<int>> _configuredInstances;

        public ConfiguredInstancesFilter(Dictionary<Type, List<int>> configuredInstances)
        {
            _configuredInstances = configuredInstances;
        }

        public string Filter(int parameterId, int minIndex, int maxIndex)
        {
            // This check comes before any id lookup: with min 3 and max 3 the result is "3", even
            // for a mapped id.
            if (minIndex == maxIndex)
            {
                return minIndex.ToString();
            }

            return FilterToConfiguredInstances(_configuredInstances, parameterId, minIndex, maxIndex);
        }

        private string FilterToConfiguredInstances(Dictionary<Type, List<int>> configuredInstances, int parameterId, int minIndex, int maxIndex)
        {
            // A new mapper is built on each call, and again in AddConfiguredInstances.
            if (new ApValueToTypeMapper().ApValueToTypesDictionary.ContainsKey(parameterId))
            {
                return AddConfiguredInstances(configuredInstances, parameterId);
            }

            return AddInstanceRangeMinMax(minIndex, maxIndex);
        }

        private string AddInstanceRangeMinMax(int minIndex, int maxIndex)
        {
            // For example, bounds 1 and 64 give "1-64".
            return $"{minIndex}-{maxIndex}";
        }

        private string AddConfiguredInstances(Dictionary<Type, List<int>> configuredInstances, int parameterId)
        {
            Type type = new ApValueToTypeMapper().ApValueToTypesDictionary[parameterId];

            if (configuredInstances.ContainsKey(type))
            {
                return new ConfiguredInstancesString(configuredInstances[type]).InstanceString;
            }

            // A mapped type that has no entry in the table yields an empty instance string, not a
            // range.
            return string.Empty;
        }
    }
}
