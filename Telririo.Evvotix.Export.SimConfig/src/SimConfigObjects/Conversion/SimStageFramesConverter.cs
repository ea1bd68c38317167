/*
 * Maps each stage frame onto a plain NamedSimObject carrying only its id, number and name. One
 * entry per frame is appended, in source order, to the output list passed to the constructor, and
 * no other frame data is carried over.
 */
namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    using System.Collections.Generic;
    using System.Linq;

    using com.telririo.datamodel.ger;

    using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

    public class SimStageFramesConverter : AbstractSimObjectsConverter
    {
        private readonly List<NamedSimObject> _simObjects;
        private readonly List<Rahmenplan> _stageFrames;

        public SimStageFramesConverter(List<Rahmenplan> stageFrames, List<NamedSimObject> simStageFrames)
        {
            _simObjects = simStageFrames;
            _stageFrames = stageFrames;
        }

        internal override bool CheckPrecondition()
        {
            // Convert iterates _stageFrames without its own null check; this test reports whether
            // that list is non-null and non-empty.
            return _stageFrames != null && _stageFrames.Any();
        }

        public override void Convert()
        {
            Convert(_stageFrames, _simObjects);
        }

        private void Convert(List<Rahmenplan> stageFrames, List<NamedSimObject> simStageFrames)
        {
            foreach (var stageFrame in stageFrames)
            {
                var target = new NamedSimObject
                {
                    Id = stageFrame.ConfigID,
                    Nr = stageFrame.Nr,
                    Name = stageFrame.Name
                };
                
                simStageFrames.Add(target);

            }
        }
    }
}
