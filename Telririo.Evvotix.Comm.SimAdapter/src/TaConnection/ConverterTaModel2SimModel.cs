using Telririo.Evvotix.Comm.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection
{
    /// <summary>
    /// Applies the bytes the TA answered on one controller link to the intersection model.
    /// </summary>
    public abstract class ConverterTaModel2SimModel
    {
        protected readonly Intersection _intersection;

        protected ConverterTaModel2SimModel(Intersection intersection)
        {
            _intersection = intersection;
        }

        public abstract void Convert(byte[] inputData, bool verboseCommunication);
    }
}
