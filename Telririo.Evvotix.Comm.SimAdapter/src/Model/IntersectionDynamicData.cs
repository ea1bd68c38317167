/*
 * Runtime state of an intersection: signal program numbers, cycle times and Tx counters for server
 * and controller, RRS, mode flags and four partial intersection states that start On. Setting
 * TxController derives State, so State follows whether that counter is zero until State is
 * assigned directly.
 */
namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class IntersectionDynamicData
    {
        private uint _txController;

        public IntersectionDynamicData()
        {
            TkStates = new PartialIntersectionStates[]
            {
                PartialIntersectionStates.On,
                PartialIntersectionStates.On,
                PartialIntersectionStates.On,
                PartialIntersectionStates.On
            };
        }

        public uint SpNrServer { get; set; }
        public uint SpNrController { get; set; }
        public uint CycleTimeServer { get; set; }
        public uint CycleTimeController { get; set; }
        public uint TxServer { get; set; }

        public uint RRS { get; set; }
        public bool CentralMode { get; set; }
        public bool Handshake { get; set; }

        /// <summary>
        /// 0 means Off and any other value Running; SynchronizeTx copying a TxServer of 1 sets
        /// Running.
        /// </summary>
        public uint TxController
        {
            get => _txController;
            set
            {
                _txController = value;
                State = _txController == 0
                    ? IntersectionState.Off
                    : IntersectionState.Running;
            }
        }

        public IntersectionState State { get; set; }
        public bool IvState { get; set; } = true;
        public bool PtState { get; set; } = true;
        public PartialIntersectionStates[] TkStates;
    }
}
