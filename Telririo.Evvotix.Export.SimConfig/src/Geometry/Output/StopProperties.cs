/*
 * Properties for a stop feature: a number, a name and a stopType string, with type preset to Stop
 * by the constructor.
 */
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class StopProperties : FeatureProperties
    {
        public const string TYPE = "Stop";
        public string type { get; set; }
        public int nr { get; set; }
        public string name { get; set; }
        public string stopType { get; set; }

        public StopProperties()
        {
            type = TYPE;
        }
    }
}
