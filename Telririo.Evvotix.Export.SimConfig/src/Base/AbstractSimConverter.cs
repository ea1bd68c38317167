/*
 * TryConvert gives converters a fixed sequence: it calls CheckPrecondition and runs Convert only
 * if that returns true. When the precondition fails, it logs a warning and returns
 * default(TTarget), which is null for reference types. An exception from either step is logged
 * with the concrete type name and rethrown.
 */
using log4net;
using Telririo.Evvotix.Export.SimConfig.Interfaces;

namespace Telririo.Evvotix.Export.SimConfig.Base
{
    public abstract class AbstractSimConverter<TTarget> : ISimConverter<TTarget>
    {
        private ILog _log;

        internal abstract bool CheckPrecondition();
        internal abstract TTarget Convert();

        /// <summary>
        /// The logger is created on first use and named after the runtime subclass, not this base
        /// class.
        /// </summary>
        protected ILog Logger => _log ?? (_log = LogManager.GetLogger(GetType()));

        public TTarget TryConvert()
        {
            var converted = default(TTarget);
            try
            {
                if (CheckPrecondition())
                {
                    converted = Convert();
                }
                else
                {
                    var errorMessage =
                        $"Conversion in Converter {GetType().Name} will not be done. The precondition was not fullfilled.";
                    Logger.WarnFormat(errorMessage);
                }
            }
            catch (System.Exception ex)
            {
                var errorMessage =
                    $"Exception occured in Converter {GetType().Name}. Details {ex.Message}";
                Logger.WarnFormat(errorMessage);
                throw;
            }

            return converted;
        }
    }
}
