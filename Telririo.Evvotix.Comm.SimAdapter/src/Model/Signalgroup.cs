/*
 * Models a signal group's colour as a target colour plus a stack of intermediate colours, one
 * entry per pending step. A colour request sets the target at once and, when the configured
 * transition time is positive, pushes that many BILD_ROTGELB entries for a green target or
 * BILD_GELB entries for any other; readers see the transition first through PeekColor and consume
 * it through PopColor. Timing values come from the configuration object and read as 0 when unset.
 * The file also defines SimPtTelegram, a plain value type for Pt telegram data.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Telririo.Evvotix.Shared.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class Signalgroup
    {
        readonly SimAdapterSignalgroup _configSg;
        /// <summary>
        /// Holds the target colour; during a transition it already holds the end colour while the
        /// stack holds the intermediate ones.
        /// </summary>
        VissimSignalColor _signalColor;
        readonly System.Collections.Generic.Stack<VissimSignalColor> _transitionColorStack = new Stack<VissimSignalColor>();

        public Signalgroup(SimAdapterSignalgroup configSg)
        {
            _configSg = configSg;
        }

        public Signalgroup(SimAdapterSignalgroup configSg, VissimSignalColor color)
        {
            _configSg = configSg;
            _signalColor = color;
        }

        public int Nr
        {
            get => _configSg.Nr;
            set => _configSg.Nr = value;
        }

        /// <summary>
        /// This and the other timings read an unset configuration value as 0; setters write through
        /// to the configuration object.
        /// </summary>
        public int MinGreen
        {
            get => _configSg.MinGreenTime ?? 0;
            set => _configSg.MinGreenTime = value;
        }

        public int MinRed
        {
            get => _configSg.MinRedTime ?? 0;
            set => _configSg.MinRedTime = value;
        }

        public int TransTimeGreenRed
        {
            get => _configSg.GreenRedTime ?? 0;
            set => _configSg.GreenRedTime = value;
        }

        public int TransTimeRedGreen
        {
            get => _configSg.RedGreenTime ?? 0;
            set => _configSg.RedGreenTime = value;
        }

        public int Duration { get; private set; }

        public VissimSignalColor PeekColor
        {
            get
            {
                return PeekCurrentColor();
            }
        }

        private VissimSignalColor PeekCurrentColor()
        {
            if (_transitionColorStack.Count > 0) return _transitionColorStack.Peek();
            return _signalColor;
        }

        /// <summary>
        /// Each read removes one pending transition entry, so reading advances the transition by
        /// one step; once the stack is empty it returns the target colour without change.
        /// </summary>
        public VissimSignalColor PopColor
        {
            get
            {
                return PopCurrentColor();
            }
        }

        public VissimSignalColor PopCurrentColor()
        {
            if (_transitionColorStack.Count > 0)
                return _transitionColorStack.Pop();
            return _signalColor;
        }

        public void SetColorWithoutTransition(VissimSignalColor newColor)
        {
            _signalColor = newColor;
            Duration = 0;
        }

        /// <summary>
        /// Ignored when the target already is the requested colour, including during a transition
        /// towards it, or when more than one transition entry is pending; with exactly one left, a
        /// new request replaces it.
        /// </summary>
        public void SetColorTransitionAndTargetColor(VissimSignalColor value)
        {
            if (value == _signalColor) return;
            if (_transitionColorStack.Count > 1) return;
            if (value == VissimSignalColor.BILD_GRUEN)
            {
                StartTransitionToGreen(value);
            }
            else
            {
                StartTransitionToRed(value);
            }
        }

        private void StartTransitionToRed(VissimSignalColor value)
        {
            if (TransTimeGreenRed > 0)
                StartTransition(TransTimeGreenRed, VissimSignalColor.BILD_GELB, value);
            else
                SetColorWithoutTransition(value);
        }

        /// <summary>
        /// With TransTimeGreenRed 3 and a request for a non-green colour, three BILD_GELB entries
        /// are pushed: three pops return BILD_GELB and the fourth the new colour. Duration is reset
        /// to 0 here.
        /// </summary>
        private void StartTransition(int transitionTime, VissimSignalColor transitionColor,
            VissimSignalColor targetColor)
        {
            SetColorWithoutTransition(targetColor);
            _transitionColorStack.Clear();
            for (int i = 0; i < transitionTime; i++)
            {
                _transitionColorStack.Push(transitionColor);
            }
        }


        private void StartTransitionToGreen(VissimSignalColor value)
        {
            if (TransTimeRedGreen > 0)
                StartTransition(TransTimeRedGreen, VissimSignalColor.BILD_ROTGELB, value);
            else
                SetColorWithoutTransition(value);
        }

        /// <summary>
        /// Duration grows by one per step and is set back to 0 in any step that begins with exactly
        /// one transition entry left.
        /// </summary>
        public void SetupNextSimualtionStep()
        {
            IncreaseDuration();
            ProcessTransition();
        }

        private void ProcessTransition()
        {
            if (_transitionColorStack.Count == 1)
                Duration = 0;
        }

        private void IncreaseDuration()
        {
            Duration += 1;
        }
    }

    public struct SimPtTelegram
    {
        public uint PtDetNr { get; set; }
        public uint Line { get; set; }
        public uint Bearing { get; set; }
        public uint Route { get; set; }
        public uint Priority { get; set; }
        public uint Length { get; set; }
        public uint Direction { get; set; }
        public int TimeTableSituation { get; set; }
    }
}
