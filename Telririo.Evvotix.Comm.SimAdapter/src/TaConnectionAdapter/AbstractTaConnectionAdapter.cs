/*
 * Common base for the per-transport adapters that drive one controller. InitConnection starts and
 * connects it, SendDataToTheControllerAndGetTheAnswer runs one step, and StopConnection ends it.
 * Each subclass sets both converters in its constructor. The user interaction lets an adapter ask
 * whether to continue after a failure.
 */
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter
{
    public abstract class AbstractTaConnectionAdapter
    {
        /// <summary>
        /// Left null here; the shown subclasses assign both in their constructors, before any
        /// abstract method can run.
        /// </summary>
        protected ConverterSimModel2TaModel _converterSimModel2TaModel;
        protected ConverterTaModel2SimModel _converterTaModel2SimModel;
        protected readonly IUserInteraction _user;

        public abstract bool InitConnection();

        public abstract bool SendDataToTheControllerAndGetTheAnswer();

        public abstract void StopConnection();

        protected AbstractTaConnectionAdapter(IUserInteraction user)
        {
            _user = user;
        }
    }
}
