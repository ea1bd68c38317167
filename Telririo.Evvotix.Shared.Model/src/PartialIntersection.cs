/*
 * Partial intersection adding a centre point to the BaseObject fields.
 */
using System.Drawing;

namespace Telririo.Evvotix.Shared.Model
{
    public class PartialIntersection : BaseObject
    {
        public PointF Mittelpunkt { get; set; }
    }
}
