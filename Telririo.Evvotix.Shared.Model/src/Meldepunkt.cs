/*
 * Calling point with a nullable DetNr, null when not assigned.
 */
namespace Telririo.Evvotix.Shared.Model
{
    public class Meldepunkt : BaseObject
    {
        public int? DetNr { get; set; }
    }
}
