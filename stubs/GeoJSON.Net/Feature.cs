// Stand-in for the GeoJSON.Net library (not served by any registry here): the feature and feature
// collection the simulator export (008) writes, as GeoJSON (RFC 7946) by Newtonsoft.Json.
using System.Collections.Generic;
using System.Reflection;
using GeoJSON.Net.Geometry;
using Newtonsoft.Json;

namespace GeoJSON.Net.Feature
{
    public class Feature
    {
        /// <summary>
        /// The public properties of <paramref name="properties"/> become the feature's properties.
        /// </summary>
        public Feature(IGeometryObject geometry, object properties, string id)
        {
            Geometry = geometry;
            Id = id;
            Properties = new Dictionary<string, object>();
            foreach (var property in properties?.GetType().GetProperties() ?? new PropertyInfo[0])
            {
                Properties.Add(property.Name, property.GetValue(properties));
            }
        }

        [JsonProperty("type", Order = 0)]
        public string Type => "Feature";

        [JsonProperty("id", Order = 1)]
        public string Id { get; }

        [JsonProperty("geometry", Order = 2)]
        public IGeometryObject Geometry { get; }

        [JsonProperty("properties", Order = 3)]
        public IDictionary<string, object> Properties { get; }
    }

    public class FeatureCollection
    {
        [JsonProperty("type", Order = 0)]
        public string Type => "FeatureCollection";

        [JsonProperty("features", Order = 1)]
        public List<Feature> Features { get; } = new List<Feature>();
    }
}
