/*
 * Output object with a read-only name and an untyped, settable data payload.
 */
namespace Telririo.Evvotix.Export.SimConfig.Interfaces
{
    public interface ISimOutputObject
    {
        object Data { get; set; }

        string Name { get; }
    }
}
