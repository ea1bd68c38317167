/*
 * Declares a class with no members, so it holds no state and does nothing.
 */
namespace Telririo.Evvotix.Comm.TASimAdapter.Test
{
	public class Dde2TelririoMessageLogConverter
	{
	}
}
