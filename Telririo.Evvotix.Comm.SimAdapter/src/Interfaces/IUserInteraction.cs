/*
 * Declares a single yes-or-no question put to the user about continuing.
 */
namespace Telririo.Evvotix.Comm.SimAdapter.Interfaces
{
    public interface IUserInteraction
    {
        bool AskUserToContinue();
    }
}
