/*
 * Base class that gives the detector, frame, port, signal group, signal program and stage classes
 * their shared integer Nr.
 */
namespace Telririo.Evvotix.Shared.SimAdapter.Model
{
    public class SimAdapterObject
    {
        public int Nr { get; set; }
    }
}
