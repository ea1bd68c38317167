using System.Collections.Generic;
using System.Drawing;

namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Ordered plan points; their order defines the drawn line.
    /// </summary>
    public class Polygon
    {
        /// <summary>
        /// x- und y-Wert werden umgerechnet in den Wert, der von der BLC geliefert wird.
        /// </summary>
        public List<PointF> PolygonPunkte { get; set; }
    }
}
