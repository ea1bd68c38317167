/*
 * Builds the ordered default entries for the protocol view. Entries are appended in call order, so
 * the sequence of calls is the order of the output. The list holds fixed name-only entries, signal
 * group and detector instances, cyclic AP values found by their Kfg key and given instances by the
 * filter, target stages per partial intersection, PDM demand and usage, and public-transport
 * directions. An entry whose key is absent, or whose type has no configured numbers, is skipped
 * without leaving a gap.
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

    public class SimApDefaultConfigProtocolViewConverter : AbstractApDefaultConfigConverter
    {
        /// <summary>
        /// Unlike the graphical view, this converter needs a filter, because AddFilteredInstances
        /// calls instanceFilter.Filter on every match.
        /// </summary>
        public SimApDefaultConfigProtocolViewConverter(List<ApValueEvvotix> apValues, ConfiguredInstanceNumbersByType instances, ConfiguredInstancesFilter instanceFilter) : base(apValues, instances, instanceFilter){}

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

        protected override void Convert(List<ApValueEvvotix> apValues, ConfiguredInstancesFilter instanceFilter, ConfiguredInstanceNumbersByType instances, List<SimApValueConfig> simApValueConfigList)
        {
            // SIM_TIME
            AddConstant(simApValueConfigList, "SIM_TIME");

            // SIM_SEK
            AddConstant(simApValueConfigList, "SIM_SEK");

            // TX
            AddConstant(simApValueConfigList, "TX");

            // The EMPTY entries are name-only and are always added, even when the entries around
            // them were skipped.
            AddConstant(simApValueConfigList, "EMPTY");

            // Signalgroup color (SG_COLOR)
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.Signalgruppe), "SG_COLOR");

            // Detector state (DET_STATE)
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.Detektor), "DET_STATE");

            AddConstant(simApValueConfigList, "EMPTY");

            // Cyclic value "cycPha_state"
            AddFilteredInstances(apValues, instanceFilter, "PHA_ZUST", simApValueConfigList);

            // Cyclic value "cycRahPla_curr_start"
            AddFilteredInstances(apValues, instanceFilter, "PHA_RAHM", simApValueConfigList);

            // Cyclic value "cycCN_Traffic_current_phases"
            AddFilteredInstances(apValues, instanceFilter, "TK_PHASE", simApValueConfigList);

            // Cyclic value "cycPha_Tar"
            HandleTargetStagePerIntersection(apValues, instanceFilter, instances.ConfiguredInstances, simApValueConfigList);

            AddConstant(simApValueConfigList, "EMPTY");

            // Demand of signalgroups (PDM)
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.PdmAnforderungsElement), "AnfSG");

            // Usage of signalgroups (PDM)
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.PdmBemessungsElement), "BemSG");

            AddConstant(simApValueConfigList, "EMPTY");

            // Cyclic value "cycPrio_SG"
            AddConfiguredInstance(instances, simApValueConfigList, typeof(com.OevRichtung), "OVWartezSG");
        }

        /// <summary>
        /// For each configured partial-intersection number from 1 to 4, adds the AP value with Kfg
        /// "TK_PZIEL" plus that number. Any other number is ignored. For example, Teilknoten [1, 3]
        /// adds TK_PZIEL1 and then TK_PZIEL3, in list order. A repeated number adds the same entry
        /// twice.
        /// </summary>
        private void HandleTargetStagePerIntersection(List<ApValueEvvotix> apValues, ConfiguredInstancesFilter instanceFilter, Dictionary<Type, List<int>> instances, List<SimApValueConfig> simApValueConfigList)
        {
            // Returns without adding anything when the dictionary has no Teilknoten key.
            if (!instances.ContainsKey(typeof(com.Teilknoten)))
            {
                return;
            }

            foreach (int intersectionNumber in instances[typeof(com.Teilknoten)])
            {
                // AddFilteredInstances takes the first AP value whose Kfg matches and adds nothing
                // when none exists.
                switch (intersectionNumber)
                {
                    case 1:
                        AddFilteredInstances(apValues, instanceFilter, "TK_PZIEL1", simApValueConfigList);
                        break;
                    case 2:
                        AddFilteredInstances(apValues, instanceFilter, "TK_PZIEL2", simApValueConfigList);
                        break;
                    case 3:
                        AddFilteredInstances(apValues, instanceFilter, "TK_PZIEL3", simApValueConfigList);
                        break;
                    case 4:
                        AddFilteredInstances(apValues, instanceFilter, "TK_PZIEL4", simApValueConfigList);
                        break;
                }
            }
        }
    }
}
