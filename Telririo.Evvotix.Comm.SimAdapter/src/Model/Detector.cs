/*
 * Models one detector over a simulation step split into ten intervals of 100 time units each, each
 * holding whether the detector is occupied. Callers mark occupancy with SetPresent, or
 * PortDetMapper writes the intervals directly, and CalculateDetValuesFromFlankInput then derives
 * the step's figures: rising edges, time occupied, occupancy at the step's end and time since the
 * last occupied interval. LastDetValue and DeactivationTime carry over between calls, so edges and
 * gaps that cross a step boundary are counted.
 */
using Telririo.Evvotix.Shared.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class Detector
    {
        readonly SimAdapterDetector _configDet;
        /// <summary>
        /// Grows by 10 for each free interval and drops to 0 at an occupied one, continuing across
        /// steps; from the start value -100, one fully free step brings it to 0.
        /// </summary>
        public int DeactivationTime { get; set; } = -100;

        public Detector(SimAdapterDetector configDet)
        {
            _configDet = configDet;
            // CalculateIsActive reads index 9 as the last interval, so this array length has to
            // stay 10.
            Intervals = new DetIntervall[10];
            InitIntervals();
            InitIntervalsFromLastStep();
        }

        public int Nr
        {
            // Writes go to the configuration object itself.
            get => _configDet.Nr;
            set => _configDet.Nr = value;
        }

        private void InitIntervalsFromLastStep()
        {
            IntervalsFromLastStep = new DetIntervall[10];
            for (uint i = 0; i < Intervals.Length; i++)
            {
                var newInterval = new DetIntervall {Time = i * 100, Present = false};
                IntervalsFromLastStep[i] = newInterval;
            }
        }

        private void InitIntervals()
        {
            for (uint i = 0; i < Intervals.Length; i++)
            {
                var newInterval = new DetIntervall {Time = i * 100, Present = false};
                Intervals[i] = newInterval;
            }
        }

        private DetIntervall[] IntervalsFromLastStep { get; set; }
        bool LastDetValue { get; set; }
        public DetIntervall[] Intervals { get; set; }
        public int IsActive { get; set; }
        public int IsActiveInIntervall { get; set; }
        public int CountActivationFlanks { get; set; }

        public int LastDeactivation { get; set; }
        public int DurationActive { get; set; }
        public int TimeActive { get; set; }
        public int DurationActiveSmoothed { get; set; }

        public void ClearFlanks()
        {
            foreach (var i in Intervals)
                i.Present = false;
        }

        /// <summary>
        /// Spreads the last interval's state over the whole step, so a detector still occupied at
        /// the end of one step starts the next step occupied until SetPresent changes it.
        /// </summary>
        public void InitFlanks()
        {
            var lastPresent = Intervals[Intervals.Length - 1].Present;
            foreach (var i in Intervals)
                i.Present = lastPresent;
        }

        public void CalculateDetValuesFromFlankInput()
        {
            ResetDetValues();
            CalculateActionFlanks();
            CalculateDeactivationTime();

            CalculateIsActive();
            CalculateTimeActive();
        }

        private void CalculateTimeActive()
        {
            TimeActive = 0;

            // Each occupied interval adds 10, so the result lies between 0 and 100; four occupied
            // intervals give 40.
            for (int i = 0; i < Intervals.Length; i++)
            {
                if (Intervals[i].Present) TimeActive += 10;
            }
        }

        private void CalculateIsActive()
        {
            if (Intervals[9].Present) IsActive = 1;
            else IsActive = 0;
        }

        private void CalculateDeactivationTime()
        {
            // With intervals 0 to 6 occupied and 7 to 9 free the result is 30.
            for (int i = 0; i < Intervals.Length; i++)
            {
                if (!Intervals[i].Present)
                    DeactivationTime += 10;
                else
                    DeactivationTime = 0;
            }
        }

        private void CalculateActionFlanks()
        {
            foreach (var interval in Intervals)
            {
                // LastDetValue keeps the last interval of the previous call, so occupancy starting
                // at interval 0 after a free step counts as an edge, while occupancy carried on
                // from the previous step does not.
                if (LastDetValue == false)
                    if (interval.Present)
                        CountActivationFlanks += 1;
                LastDetValue = interval.Present;
            }
        }

        private void ResetDetValues()
        {
            CountActivationFlanks = 0;
            TimeActive = 0;
        }

        /// <summary>
        /// Sets the given interval and every later one: SetPresent(4, true) marks intervals 4 to 9
        /// occupied, so a later call with a higher index changes only the tail. An index of 10 or
        /// more changes nothing.
        /// </summary>
        public void SetPresent(int intervalIndex, bool isPresent)
        {
            for (var i = intervalIndex; i < Intervals.Length; i++)
            {
                Intervals[i].Present = isPresent;
            }
        }
    }

    public class DetIntervall
    {
        public uint Time { get; set; }
        public bool Present { get; set; }
    }
}
