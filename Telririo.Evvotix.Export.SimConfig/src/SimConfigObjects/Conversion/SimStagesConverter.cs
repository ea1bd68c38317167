/*
 * Appends one NamedSimObject per stage to the list handed into the constructor, keeping the input
 * order. It adds to that list rather than creating its own.
 */
namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    using System.Collections.Generic;
    using System.Linq;

    using com.telririo.datamodel.ger;

    using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

    /// <summary>
    /// Copies each stage's id, number and name into a simulation record.
    /// </summary>
    public class SimStagesConverter : AbstractSimObjectsConverter
    {
        private readonly List<NamedSimObject> _simObjects;
        private readonly List<Phase> _stages;

        public SimStagesConverter(List<Phase> stages, List<NamedSimObject> simStages)
        {
            _simObjects = simStages;
            _stages = stages;
        }

        internal override bool CheckPrecondition()
        {
            // A null or empty stage list fails here; Convert enumerates _stages without a null
            // check, so it relies on this test having passed.
            return _stages != null && _stages.Any();
        }

        public override void Convert()
        {
            // No filtering of duplicates: each Phase gives its own record, even when numbers
            // repeat.
            foreach (var stage in _stages)
            {
                _simObjects.Add(new NamedSimObject
                {
                    Id = stage.ConfigID,
                    Nr = stage.Nr,
                    Name = stage.Name
                });
            }
        }
    }
}
