/*
 * Reference line with a polygon shape, a spline flag, and start and target references held as
 * BaseRef ids.
 */
namespace Telririo.Evvotix.Shared.Model
{
    public class Bezugslinie : BaseObject
    {
        /// <summary>
        /// true ≡ Spline
        /// </summary>       
        public bool Spline { get; set; }
        public Polygon Polygon { get; set; }
        public BaseRef StartFsRef { get; set; }
        public BaseRef ZielFsRef { get; set; }
    }
}
