/*
 * Builds the byte messages the DDE controller receives, each a run of id/index/value triples
 * written into one reusable DdeProtocolBuffer. Both messages start with the same eight header
 * triples, indexed by intersection number. Next come one TkStates triple per MAXPI slot, six
 * triples per signal group and seven per detector. GetInitData sends fixed start values (Green
 * colours, zeroed detectors, cycle time as step), while Convert sends current model values and
 * appends each public transport telegram. The shared buffer is reset at the start of each call, so
 * calls must not overlap.
 */
using Telririo.Evvotix.Comm.SimAdapter.Model;
using System;
using static Telririo.Evvotix.Comm.SimAdapter.Controller.Constants;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE
{
    public class ConverterModel2Dde : ConverterSimModel2TaModel
    {
        /// <summary>
        /// There is one buffer per converter. Data copies it into a new byte array, so a returned
        /// message stays valid after the next Reset.
        /// </summary>
        private readonly DdeProtocolBuffer _buffer;

        public ConverterModel2Dde(Intersection intersection)
            : base(intersection)
        {
            _buffer = new DdeProtocolBuffer();
        }

        public override byte[] GetInitData(bool verbose)
        {
            _buffer.Reset();
            // Booleans become 1 or 0 through Convert.ToInt32.
            _buffer.WriteTrippel((int)DDEIds.LogicHandshake, _intersection.IntersectionNumber, System.Convert.ToInt32(_intersection.Runtime.Handshake));
            _buffer.WriteTrippel((int)DDEIds.Simulationstep, _intersection.IntersectionNumber, (int)_intersection.Runtime.CycleTimeServer);
            // At init, NewSimulationStep carries the cycle time; Convert sends TxServer in this
            // slot instead.
            _buffer.WriteTrippel((int)DDEIds.NewSimulationStep, _intersection.IntersectionNumber, (int)_intersection.Runtime.CycleTimeServer);
            _buffer.WriteTrippel((int)DDEIds.Controlprogram, _intersection.IntersectionNumber, (int)_intersection.Runtime.SpNrServer);
            _buffer.WriteTrippel((int)DDEIds.IvSwitch, _intersection.IntersectionNumber, System.Convert.ToInt32(_intersection.Runtime.IvState));
            _buffer.WriteTrippel((int)DDEIds.PtSwitch, _intersection.IntersectionNumber, System.Convert.ToInt32(_intersection.Runtime.PtState));
            // AutomaticMode is always sent as 0, and SilentModeOn is 1 exactly when verbose is
            // false.
            _buffer.WriteTrippel((int)DDEIds.AutomaticMode, _intersection.IntersectionNumber, System.Convert.ToInt32(false));
            _buffer.WriteTrippel((int)DDEIds.SilentModeOn, _intersection.IntersectionNumber, System.Convert.ToInt32(!verbose));
            // TkStates are the only triples indexed by slot number, 0 to MAXPI - 1, rather than by
            // an object number.
            for (var i = 0; i < MAXPI; i++)
                _buffer.WriteTrippel((int)DDEIds.TkStates, i, System.Convert.ToInt32(_intersection.Runtime.TkStates[i]));

            foreach (var sg in _intersection.Signalgroups.Values)
            {
                // At init every signal group starts as Green and Duration is filled with the
                // undefined colour value instead of a real duration.
                _buffer.WriteTrippel((int)DDEIds.SignalgroupColor, sg.Nr, (int)VissimSignalColor.BILD_GRUEN);
                _buffer.WriteTrippel((int)DDEIds.MinGreen, sg.Nr, sg.MinGreen);
                _buffer.WriteTrippel((int)DDEIds.MinRed, sg.Nr, sg.MinRed);
                _buffer.WriteTrippel((int)DDEIds.TransTimeRedGreen, sg.Nr, sg.TransTimeRedGreen);
                _buffer.WriteTrippel((int)DDEIds.TransTimeGreenRed, sg.Nr, sg.TransTimeGreenRed);
                _buffer.WriteTrippel((int)DDEIds.Duration, sg.Nr, (int)VissimSignalColor.BILD_UNDEFINIERT);
            }

            foreach (var detector in _intersection.Detectors.Values)
            {
                // Detector triples go out as zeros at init. Convert later sends the values the
                // verbose reply wrote into each detector.
                _buffer.WriteTrippel((int)DDEIds.AuCurrentStateDetFromApp, detector.Nr, 0);
                _buffer.WriteTrippel((int)DDEIds.AuStateInIntervallDetFromApp, detector.Nr, 0);
                _buffer.WriteTrippel((int)DDEIds.CountActivationFlanks, detector.Nr, 0);
                _buffer.WriteTrippel((int)DDEIds.DeactivationTime, detector.Nr, 0);
                _buffer.WriteTrippel((int)DDEIds.LastDeactivation, detector.Nr, 0);
                _buffer.WriteTrippel((int)DDEIds.TimeActive, detector.Nr, 0);
                _buffer.WriteTrippel((int)DDEIds.SmoothedDurationActive, detector.Nr, 0);
            }

            return _buffer.Data;
        }


        /// <summary>
        /// Example size: with 10 signal groups, 20 detectors and 2 telegrams, this writes 8 + MAXPI
        /// + 60 + 140 + 16 triples plus one End int, and the total must fit in the buffer's 8000
        /// ints.
        /// </summary>
        public override byte[] Convert(bool verbose)
        {
            _buffer.Reset();

            _buffer.WriteTrippel((int)DDEIds.LogicHandshake, _intersection.IntersectionNumber, System.Convert.ToInt32(_intersection.Runtime.Handshake));
            _buffer.WriteTrippel((int)DDEIds.Simulationstep, _intersection.IntersectionNumber, (int)_intersection.Runtime.CycleTimeServer);
            _buffer.WriteTrippel((int)DDEIds.NewSimulationStep, _intersection.IntersectionNumber, (int)_intersection.Runtime.TxServer);
            _buffer.WriteTrippel((int)DDEIds.Controlprogram, _intersection.IntersectionNumber, (int)_intersection.Runtime.SpNrServer);
            _buffer.WriteTrippel((int)DDEIds.IvSwitch, _intersection.IntersectionNumber, System.Convert.ToInt32(_intersection.Runtime.IvState));
            _buffer.WriteTrippel((int)DDEIds.PtSwitch, _intersection.IntersectionNumber, System.Convert.ToInt32(_intersection.Runtime.PtState));
            _buffer.WriteTrippel((int)DDEIds.AutomaticMode, _intersection.IntersectionNumber, System.Convert.ToInt32(false));
            _buffer.WriteTrippel((int)DDEIds.SilentModeOn, _intersection.IntersectionNumber, System.Convert.ToInt32(!verbose));
            for (var i = 0; i < MAXPI; i++)
                _buffer.WriteTrippel((int)DDEIds.TkStates, i, System.Convert.ToInt32(_intersection.Runtime.TkStates[i]));

            foreach (var sg in _intersection.Signalgroups.Values)
            {
                // The colour comes from PopColor rather than the fixed Green used at init.
                _buffer.WriteTrippel((int)DDEIds.SignalgroupColor, sg.Nr, (int)sg.PopColor);
                _buffer.WriteTrippel((int)DDEIds.MinGreen, sg.Nr, sg.MinGreen);
                _buffer.WriteTrippel((int)DDEIds.MinRed, sg.Nr, sg.MinRed);
                _buffer.WriteTrippel((int)DDEIds.TransTimeRedGreen, sg.Nr, sg.TransTimeRedGreen);
                _buffer.WriteTrippel((int)DDEIds.TransTimeGreenRed, sg.Nr, sg.TransTimeGreenRed);
                _buffer.WriteTrippel((int)DDEIds.Duration, sg.Nr, sg.Duration);
            }

            foreach (var detector in _intersection.Detectors.Values)
            {
                _buffer.WriteTrippel((int)DDEIds.AuCurrentStateDetFromApp, detector.Nr, detector.IsActive);
                _buffer.WriteTrippel((int)DDEIds.AuStateInIntervallDetFromApp, detector.Nr, detector.IsActiveInIntervall);
                _buffer.WriteTrippel((int)DDEIds.CountActivationFlanks, detector.Nr, detector.CountActivationFlanks);
                _buffer.WriteTrippel((int)DDEIds.DeactivationTime, detector.Nr, detector.DeactivationTime);
                _buffer.WriteTrippel((int)DDEIds.LastDeactivation, detector.Nr, detector.LastDeactivation);
                _buffer.WriteTrippel((int)DDEIds.TimeActive, detector.Nr, detector.TimeActive);
                _buffer.WriteTrippel((int)DDEIds.SmoothedDurationActive, detector.Nr, detector.DurationActiveSmoothed);
            }

            // Telegrams go last, at eight triples each through WritePtTelegram; the init message
            // carries none.
            foreach (var tel in _intersection.PtTelegrams)
            {
                _buffer.WritePtTelegram(tel);
            }

            return _buffer.Data;
        }
    }
}
