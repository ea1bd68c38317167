/*
 * Holds a default reference line's id, its reference line properties and the ordered positions
 * drawn as a line string.
 */
using System.Collections.Generic;
using GeoJSON.Net.Geometry;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    public class DefaultReferenceLine
    {
        public string Id { get; set; }
        public ReferenceLineProperties ReferenceLineProperties { get; set; }
        public List<IPosition> Positions { get; set; }
    }

}
