/*
 * Properties for a signal group feature: a number and a name, with type preset to Signalgroup by
 * the constructor, though callers may overwrite it.
 */
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class SignalgroupProperties : FeatureProperties
    {
        public const string TYPE = "Signalgroup";
        public string type { get; set; }
        public int nr { get; set; }
        public string name { get; set; }

        public SignalgroupProperties()
        {
            type = TYPE;
        }
    }
}
