/*
 * Properties for a detector feature: a number and a name, with type preset to Detector by the
 * constructor but still settable.
 */
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class DetectorProperties : FeatureProperties
    {
        public const string TYPE = "Detector";
        public string type { get; set; }
        public int nr { get; set; }
        public string name { get; set; }

        public DetectorProperties()
        {
            type = TYPE;
        }
    }
}
