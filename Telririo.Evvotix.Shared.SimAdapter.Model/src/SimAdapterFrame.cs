/*
 * Carries only the inherited Nr number and adds no members of its own.
 */
namespace Telririo.Evvotix.Shared.SimAdapter.Model
{
    public class SimAdapterFrame : SimAdapterObject
    {
    }
}
