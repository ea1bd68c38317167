/*
 * Copies each source signal group into a SimSignalgroup with its id, number, name and main
 * direction, and appends the results in source order to the output list supplied at construction.
 */
namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    using System.Collections.Generic;
    using System.Linq;

    using com.telririo.datamodel.ger;

    using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

    public class SimSignalgroupsConverter : AbstractSimObjectsConverter
    {
        private readonly List<SimSignalgroup> _simObjects;
        private readonly List<Signalgruppe> _signalgroups;

        public SimSignalgroupsConverter(List<Signalgruppe> signalgroups, List<SimSignalgroup> simObjects)
        {
            _simObjects = simObjects;
            _signalgroups = signalgroups;
        }

        /// <summary>
        /// Convert iterates _signalgroups without its own null check; this test reports whether
        /// that list is non-null and non-empty.
        /// </summary>
        internal override bool CheckPrecondition()
        {
            return _signalgroups != null && _signalgroups.Any();
        }

        public override void Convert()
        {
            Convert(_signalgroups, _simObjects);
        }

        private void Convert(List<Signalgruppe> signalgroups, List<SimSignalgroup> simObjects)
        {
            foreach (var signalgroup in signalgroups)
            {
                // No filtering or lookup happens here: every signal group yields exactly one
                // output entry, and Hauptrichtung is copied as is.
                var target = new SimSignalgroup
                {
                    Id = signalgroup.ConfigID,
                    Nr = signalgroup.Nr,
                    Name = signalgroup.Name,
                    MainDirection = signalgroup.Hauptrichtung
                };

                simObjects.Add(target);
            }
        }
    }
}
