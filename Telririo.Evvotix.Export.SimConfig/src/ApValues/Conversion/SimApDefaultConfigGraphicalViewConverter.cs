/*
 * Builds the default entries for the graphical view. Signal group colours and detector states come
 * first, then a name-only EMPTY entry, then two entries carrying the stage instances. Every
 * instance string comes from the configured instance numbers, so no filter is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.ApValues.Input;
using Telririo.Evvotix.Export.SimConfig.ApValues.Output;
using Telririo.Evvotix.Shared.Model;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Conversion
{
    using com = com.telririo.datamodel.ger;

    public class SimApDefaultConfigGraphicalViewConverter : AbstractApDefaultConfigConverter
    {
        /// <summary>
        /// Passes a null filter to the base class. The Convert below calls only
        /// AddConfiguredInstance and AddConstant, and neither of them reads the filter.
        /// </summary>
        public SimApDefaultConfigGraphicalViewConverter(List<ApValueEvvotix> apValues, ConfiguredInstanceNumbersByType instances) : base(apValues, instances, null){}

        internal override bool CheckPrecondition()
        {
            // Fails when the AP value list is empty.
            return ApValues.Any();
        }

        internal override List<SimApValueConfig> Convert()
        {
            List<SimApValueConfig> simApValueConfigList = new List<SimApValueConfig>();

            Convert(ApValues, InstanceFilter, Instances, simApValueConfigList);

            return simApValueConfigList;
        }

        /// <summary>
        /// AddConfiguredInstance skips any type that is missing or has no numbers. With no
        /// configured detectors, for example, the list holds four entries instead of five, and
        /// later entries shift up.
        /// </summary>
        protected override void Convert(List<ApValueEvvotix> apValues, ConfiguredInstancesFilter instanceFilter, ConfiguredInstanceNumbersByType instances, List<SimApValueConfig> simApValueConfigList)
        {
            // Signalgroup color (SG_COLOR)
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.Signalgruppe), "SG_COLOR");

            // Detector state (DET_STATE)
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.Detektor), "DET_STATE");

            // A name-only entry with no instances, added unconditionally.
            AddConstant(simApValueConfigList, "EMPTY");

            // current stage
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.Phase), "Phase");

            // Configured instances: Current and next stage from list '#Stage.#scheme'
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.Phase), "RahmenPha");
        }
    }
}
