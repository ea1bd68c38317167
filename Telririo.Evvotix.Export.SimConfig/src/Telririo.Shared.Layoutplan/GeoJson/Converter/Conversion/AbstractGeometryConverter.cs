using System.Collections.Generic;
using GeoJSON.Net.Feature;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    /// <summary>
    /// Produces the GeoJSON features of one kind of objects.
    /// </summary>
    public abstract class AbstractGeometryConverter
    {
        public abstract List<Feature> Convert();
    }
}
