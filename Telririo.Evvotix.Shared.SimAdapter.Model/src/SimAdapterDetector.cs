/*
 * Adds an integer Type to the Nr number inherited from SimAdapterObject.
 */
namespace Telririo.Evvotix.Shared.SimAdapter.Model
{
    public class SimAdapterDetector : SimAdapterObject
    {
        public int Type { get; set; }
    }
}
