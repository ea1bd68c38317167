/*
 * Combines the three AP value outputs. It builds one ConfiguredInstancesFilter over the configured
 * instances and shares it between the list converter and the protocol-view converter, and it fills
 * SimApValues by calling each child's Convert directly.
 */
using System;
using Telririo.Evvotix.Export.SimConfig.ApValues.Input;
using Telririo.Evvotix.Export.SimConfig.ApValues.Output;
using Telririo.Evvotix.Export.SimConfig.Base;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Conversion
{
    internal class SimApValuesConverter : AbstractSimConverter<SimApValues>
    {
        private readonly SimApDefaultConfigProtocolViewConverter _simApDefaultConfigProtocolViewConverter;
        private readonly SimApDefaultConfigGraphicalViewConverter _simApDefaultConfigGraphicalViewConverter;
        private readonly SimApValueListConverter _simApValueConverter;

        public SimApValuesConverter(SimApValuesInputModel simApValuesInputModel, ConfiguredInstanceNumbersByType configuredInstances)
        {
            var instances = configuredInstances;
            // The filter keeps the same dictionary that the protocol view also reads through
            // instances.
            var instanceFilter = new ConfiguredInstancesFilter(instances.ConfiguredInstances);

            _simApValueConverter = new SimApValueListConverter(simApValuesInputModel, instanceFilter);
            // The graphical view gets no filter, because it uses only the configured instance
            // numbers.
            _simApDefaultConfigGraphicalViewConverter = new SimApDefaultConfigGraphicalViewConverter(simApValuesInputModel.ApValues, instances);
            _simApDefaultConfigProtocolViewConverter = new SimApDefaultConfigProtocolViewConverter(simApValuesInputModel.ApValues, instances, instanceFilter);
        }

        internal override bool CheckPrecondition()
        {
            // Always true. The child converters' CheckPrecondition methods are not consulted on
            // this path, because Convert calls their Convert methods directly.
            return true;
        }

        internal override SimApValues Convert()
        {
            return new SimApValues
            {
                ApValues = _simApValueConverter.Convert(),
                DefaultConfigGraphicalView = _simApDefaultConfigGraphicalViewConverter.Convert(),
                DefaultConfigProtocolView = _simApDefaultConfigProtocolViewConverter.Convert()
            };
        }
    }
}
