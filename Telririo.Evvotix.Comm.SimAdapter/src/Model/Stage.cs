/*
 * Wraps one stage configuration entry, forwarding Nr to it, and keeps the stage's current State;
 * Intersection creates stages 1 to MAXSTAGES when the file lists none.
 */
using Telririo.Evvotix.Shared.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class Stage
    {
        readonly SimAdapterStage _configStage;

        public Stage(SimAdapterStage configStage)
        {
            _configStage = configStage;
        }

        public int Nr
        {
            get => _configStage.Nr;
            set => _configStage.Nr = value;
        }

        public StageState State { get; set; }
    }
}
