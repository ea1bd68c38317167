/*
 * Properties for a leg feature: a number and a name, with type set to Leg by the constructor and
 * still overwritable.
 */
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class LegProperties : FeatureProperties
    {
        public const string TYPE = "Leg";
        public string type { get; set; }
        public int nr { get; set; }
        public string name { get; set; }

        public LegProperties()
        {
            type = TYPE;
        }
    }
}
