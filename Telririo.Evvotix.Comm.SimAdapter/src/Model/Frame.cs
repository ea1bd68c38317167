/*
 * Holds the active, demand and extension flags of one numbered frame and converts them to and from
 * a decimal code: the ones digit carries the active flag, the tens digit the Iv flags and the
 * hundreds digit the Pt flags. Nr is read from and written to the configuration object.
 */
using Telririo.Evvotix.Shared.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class Frame
    {
        readonly SimAdapterFrame _configFrame;

        public Frame(SimAdapterFrame configFrame)
        {
            _configFrame = configFrame;
        }

        public int Nr
        {
            get => _configFrame.Nr;
            set => _configFrame.Nr = value;
        }

        public bool IsActive { get; set; }
        public bool IvDemandActive { get; set; }
        public bool IvExtensionActive { get; set; }
        public bool PtDemandActive { get; set; }
        public bool PtExtensionActive { get; set; }

        /// <summary>
        /// In each digit demand adds 1 and extension 2, so both give 3; active with Iv demand and
        /// Pt extension gives 1 + 10 + 200 = 211.
        /// </summary>
        public int ToInt()
        {
            var result = 0;
            if (IsActive) result = 1;
            if (IvDemandActive) result += 10;
            if (IvExtensionActive) result += 20;
            if (PtDemandActive) result += 100;
            if (PtExtensionActive) result += 200;
            return result;
        }

        /// <summary>
        /// Inverse of ToInt: digit 1 or 3 sets demand, 2 or more sets extension, and any nonzero
        /// ones digit sets active; 231 gives active, both Iv flags and Pt extension only.
        /// </summary>
        public void SetState(int value)
        {
            var x = value % 10;
            IsActive = x != 0;

            x = (value / 10) % 10;
            IvDemandActive = x == 1 || x == 3;
            IvExtensionActive = x >= 2;

            x = (value / 100) % 10;
            PtDemandActive = x == 1 || x == 3;
            PtExtensionActive = x >= 2;
        }
    }
}
