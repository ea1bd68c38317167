/*
 * Holds a program's integer settings. Only CycleTime is nullable, so it alone can be left unset,
 * while the others default to zero.
 */
namespace Telririo.Evvotix.Shared.SimAdapter.Model
{
    public class SimAdapterSignalprogram : SimAdapterObject
    {
        public int? CycleTime { get; set; }
        public int SwitchOnPoint { get; set; }
        public int SwitchOffPoint { get; set; }
        public int SwitchOverPoint { get; set; }
        public int Offset { get; set; }
        public int SwitchOnProgramDuration { get; set; }
    }
}
