/*
 * Holds only the number of a Pt detector; Intersection looks these up by reporting-point number.
 */
namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class PtDetector
    {
        public uint Nr { get; set; }
    }
}
