/*
 * Properties for a calling point feature: the constructor presets type to Callingpoint, and
 * detectorNr is nullable, so it may be left unset.
 */
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class CallingpointProperties : FeatureProperties
    {
        public const string TYPE = "Callingpoint";
        public string type { get; set; }
        public int nr { get; set; }
        public string name { get; set; }
        public int? detectorNr { get; set; }

        public CallingpointProperties()
        {
            type = TYPE;
        }
    }
}
