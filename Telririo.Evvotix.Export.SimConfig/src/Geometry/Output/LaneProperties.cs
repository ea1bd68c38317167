/*
 * Properties for a lane feature, with type preset to Lane. Width and length are nullable, and
 * reservedLane is an optional vehicle type.
 */
using System;
using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    [Serializable]
    public class LaneProperties : FeatureProperties
    {
        public const string TYPE = "Lane";
        public string type { get; set; }
        public int nr { get; set; }
        public string name { get; set; }
        public float? width { get; set; }
        public float? length { get; set; }
        public int section { get; set; }
        public VehicleType? reservedLane { get; set; }
        public Reference right { get; set; }
        public Reference left { get; set; }
        /// <summary>
        /// Both connection lists start empty rather than null; object initializers, as in the
        /// default lanes, replace them with their own lists.
        /// </summary>
        public List<string> connectsFrom { get; set; } = new List<string>();
        public List<string> connectsTo { get; set; } = new List<string>();

        public LaneProperties()
        {
            type = TYPE;
        }
    }
}
