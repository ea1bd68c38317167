/*
 * Copies each input AP value into a SimApValue, keeping input order, and then fills in its
 * instances through the shared filter. There is one special case: a stage-frame value named
 * "Rahmen" is filtered under the signal-group id OITD_SG instead of its own id. Only the instance
 * lookup uses that id, and the copied Id stays unchanged.
 */
using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.ApValues.Input;
using Telririo.Evvotix.Export.SimConfig.ApValues.Output;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.Interfaces;
using Telririo.Evvotix.Shared.Model;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Conversion
{
    public class SimApValueListConverter : AbstractSimConverter<List<SimApValue>>
    {
        /// <summary>
        /// A public constant that is not read within these files.
        /// </summary>
        public const string NAME = "AP_VALUES";

        private readonly List<ApValueEvvotix> _apValues;
        private readonly ConfiguredInstancesFilter _instanceFilter;

        public SimApValueListConverter(SimApValuesInputModel simApValuesInputModel, ConfiguredInstancesFilter instanceFilter)
        {
            _instanceFilter = instanceFilter;
            _apValues = simApValuesInputModel.ApValues;
        }

        internal override bool CheckPrecondition()
        {
            // Only null is rejected. An empty list passes and produces an empty result.
            return _apValues != null;
        }

        internal override List<SimApValue> Convert()
        {
            var simApValues = new List<SimApValue>();
            Convert(_apValues, simApValues, _instanceFilter);
            return simApValues;
        }

        private void Convert(List<ApValueEvvotix> apValues, List<SimApValue> simApValues, ConfiguredInstancesFilter instanceFilter)
        {
            foreach (ApValueEvvotix evvotixApvalue in apValues)
            {
                SimApValue simApValue = new SimApValue
                {
                    Id = evvotixApvalue.OitdNr,
                    Description = evvotixApvalue.Description,
                    Name = evvotixApvalue.Name,
                    Longname = evvotixApvalue.LongName,
                    LongnameEn = evvotixApvalue.LongNameEn,
                    MinValue = evvotixApvalue.MinValue,
                    MaxValue = evvotixApvalue.MaxValue,
                    MinIndex = evvotixApvalue.MinIndex,
                    MaxIndex = evvotixApvalue.MaxIndex,
                    ByteCount = evvotixApvalue.ByteCount,
                    Category = evvotixApvalue.Category,
                    GraphicalView = evvotixApvalue.GraphicalView
                };
                // For example, Id OITD_STAGE_FRAME with Name "Rahmen" is looked up as OITD_SG,
                // while any other name keeps OITD_STAGE_FRAME.
                int parameterId = NeedToChangeForSDMFrame(simApValue.Id, evvotixApvalue.Name) ? ApValueConstantsEvvotix.OITD_SG : simApValue.Id;
                // When MinIndex equals MaxIndex, the single index is returned no matter which
                // parameter id is used.
                simApValue.Instances = instanceFilter.Filter(parameterId, simApValue.MinIndex, simApValue.MaxIndex);
                simApValues.Add(simApValue);
            }
        }

        private bool NeedToChangeForSDMFrame(int parameterID, string apvalueName)
        {
            // CompareOrdinal is an exact, case-sensitive match, so "rahmen" does not qualify.
            if (parameterID == ApValueConstantsEvvotix.OITD_STAGE_FRAME && string.CompareOrdinal(apvalueName, "Rahmen") == 0)
            {
                return true;
            }
            return false;
        }
    }
}
