// Stand-in for the GeoJSON.Net library (not served by any registry here): the positions and
// geometries the simulator export (008) builds, written as GeoJSON (RFC 7946) by Newtonsoft.Json.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;

namespace GeoJSON.Net.Geometry
{
    /// <summary>
    /// A position of a geometry, in degrees or in the unit of the coordinate system.
    /// </summary>
    public interface IPosition
    {
        double Latitude { get; }
        double Longitude { get; }
    }

    public class Position : IPosition
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    /// <summary>
    /// Point and LineString; serialized with their GeoJSON "type" member.
    /// </summary>
    public interface IGeometryObject
    {
        string Type { get; }
    }

    public class Point : IGeometryObject
    {
        public Point(IPosition coordinates)
        {
            Coordinates = coordinates;
        }

        [JsonProperty("type", Order = 0)]
        public string Type => "Point";

        [JsonProperty("coordinates", Order = 1)]
        [JsonConverter(typeof(PositionConverter))]
        public IPosition Coordinates { get; }
    }

    public class LineString : IGeometryObject
    {
        public LineString(IEnumerable<IPosition> coordinates)
        {
            Coordinates = new ReadOnlyCollection<IPosition>(coordinates.ToList());
        }

        [JsonProperty("type", Order = 0)]
        public string Type => "LineString";

        [JsonProperty("coordinates", Order = 1, ItemConverterType = typeof(PositionConverter))]
        public ReadOnlyCollection<IPosition> Coordinates { get; }
    }

    /// <summary>
    /// Writes a position as the GeoJSON array [longitude, latitude].
    /// </summary>
    public class PositionConverter : JsonConverter
    {
        public override bool CanConvert(System.Type objectType)
        {
            return typeof(IPosition).IsAssignableFrom(objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var position = (IPosition)value;
            writer.WriteStartArray();
            writer.WriteValue(position.Longitude);
            writer.WriteValue(position.Latitude);
            writer.WriteEndArray();
        }

        public override bool CanRead => false;

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new System.NotSupportedException();
        }
    }
}
