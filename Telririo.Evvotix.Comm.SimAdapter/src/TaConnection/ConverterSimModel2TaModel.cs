using Telririo.Evvotix.Comm.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection
{
    /// <summary>
    /// Turns the intersection model into the bytes one controller link sends to the TA.
    /// </summary>
    public abstract class ConverterSimModel2TaModel
    {
        protected readonly Intersection _intersection;

        protected ConverterSimModel2TaModel(Intersection intersection)
        {
            _intersection = intersection;
        }

        /// <summary>
        /// A link without an init message of its own starts with the data of a step.
        /// </summary>
        public virtual byte[] GetInitData(bool verbose)
        {
            return Convert(verbose);
        }

        public abstract byte[] Convert(bool verbose);
    }
}
