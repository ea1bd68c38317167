/*
 * Converter contract that yields a target from TryConvert, covariant in TTarget.
 */
namespace Telririo.Evvotix.Export.SimConfig.Interfaces
{
    public interface ISimConverter<out TTarget>
    {
        TTarget TryConvert();
    }
}
