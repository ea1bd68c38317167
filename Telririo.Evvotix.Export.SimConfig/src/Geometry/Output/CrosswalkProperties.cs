/*
 * Properties for a crosswalk feature, with type preset to Crosswalk, an optional width and a
 * signalization list in which each entry names one signal group as a string.
 */
using System.Collections.Generic;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class CrosswalkProperties : FeatureProperties
    {
        public const string TYPE = "Crosswalk";
        public string type { get; set; }
        public int nr { get; set; }
        public string name { get; set; }
        public int? width { get; set; }
        public CrosswalkType crosswalkType { get; set; }
        /// <summary>
        /// Starts empty rather than null, so callers can add entries directly.
        /// </summary>
        public List<CrosswalkSignalization> signalization { get; set; } = new List<CrosswalkSignalization>();

        public CrosswalkProperties()
        {
            type = TYPE;
        }
    }

    public class CrosswalkSignalization
    {
        public string signalgroup { get; set; }
    }
}
