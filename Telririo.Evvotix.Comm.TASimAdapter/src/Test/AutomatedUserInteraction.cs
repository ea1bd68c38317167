/*
 * Always returns the answer given at construction, so replay scenarios never wait for a person.
 */
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;

namespace Telririo.Evvotix.Comm.TASimAdapter.Test
{
	public class AutomatedUserInteraction : IUserInteraction
	{
		private readonly bool _defaultAnswer;

		public AutomatedUserInteraction(bool defaultAnswer)
		{
			_defaultAnswer = defaultAnswer;
		}

		public bool AskUserToContinue()
		{
			return _defaultAnswer;
		}
	}
}
