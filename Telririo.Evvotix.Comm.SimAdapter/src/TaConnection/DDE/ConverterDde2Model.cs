/*
 * Turns a controller reply into changes on the shared intersection model. The raw bytes are first
 * cut into 32-bit integers grouped as triples of item id, index and value, ended by the End id.
 * One of two walkers then applies each triple, chosen by whether verbose communication is on. The
 * silent walker handles only the simulation step, control program numbers and signal group
 * colours. The verbose walker also updates detectors, public transport telegrams, stages, frames
 * and ports, and stores ids without a case through ApValues. When no NewSimulationStep triple
 * arrives, the intersection is told to synchronize its Tx instead.
 */
using log4net;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using System;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE
{
    public class ConverterDde2Model : ConverterTaModel2SimModel
    {
        public ConverterDde2Model(Model.Intersection intersection)
            : base(intersection)
        {
        }

        private static readonly ILog LOGGER = LogManager.GetLogger("DDE");

        /// <summary>
        /// Decodes four bytes per integer with BitConverter, so any bytes past the last whole
        /// multiple of four are ignored. It walks triple by triple so it can stop at the End id,
        /// which leaves the later slots at zero. Example: a 28-byte reply gives 7 ints; triples
        /// fill slots 0 to 5, and slot 6 holds a lone id with no room for index and value, so the
        /// check below overwrites it with End.
        /// </summary>
        internal int[] Convert2IntArray(byte[] resultFromController)
        {
            var retVal = new int[(resultFromController.Length / 4)];

            var i = 0;
            while (i < retVal.Length)
            {
                var offset = (i * 4);
                // Only the id slot is compared with End, so an index or value that happens to
                // equal End does not cut the array short.
                if ((retVal[i++] = BitConverter.ToInt32(resultFromController, offset)) == (int)DDEIds.End)
                    break;
                // A reply that does not end on a whole triple has its last partial triple
                // replaced by End.
                if (i + 2 > retVal.Length)
                {
                    retVal[i - 1] = (int)DDEIds.End;
                    break;
                }
                retVal[i++] = BitConverter.ToInt32(resultFromController, offset + 4);
                retVal[i++] = BitConverter.ToInt32(resultFromController, offset + 8);
            }

            return retVal;
        }

        public override void Convert(byte[] inputData, bool verboseCommunication)
        {
            // A null reply leaves the model untouched and also skips the Tx synchronization below.
            if (inputData == null)
                return;


            // An empty or sub-four-byte reply yields an empty array: no triple is applied, recalc
            // stays false and SynchronizeTx still runs.
            var data = Convert2IntArray(inputData);

            var recalc = verboseCommunication ? IterateDdeBufferVerboseMode(data) : IterateDdeBufferSilentMode(data);

            // SynchronizeTx runs only when the reply carried no NewSimulationStep triple; with
            // one, TxController already holds the controller's value.
            if (!recalc)
                _intersection.SynchronizeTx();
        }

        /// <summary>
        /// Returns true once any NewSimulationStep triple is seen. Ids without a case here are
        /// skipped, so a silent reply only moves the step counter, control program numbers and
        /// signal colours.
        /// </summary>
        private bool IterateDdeBufferSilentMode(int[] messageData)
        {
            var index = 0;
            var recalc = false;
            while (index < messageData.Length)
            {
                var item = messageData[index++];
                if (item == (int)DDEIds.End)
                    break;

                // Index and value are read right after the id with no bounds check. This relies on
                // Convert2IntArray, which puts either a full triple or an End in every id slot it
                // fills.
                var itemIndex = messageData[index++];
                var itemValue = messageData[index++];

                switch (item)
                {
                    case (int)DDEIds.End:
                        index = messageData.Length;
                        break;

                    case (int)DDEIds.NewSimulationStep:
                        _intersection.Runtime.TxController =  (uint)itemValue;
                        recalc = true;
                        break;

                    // Both advanced-patch SP ids set the controller's control program number. They
                    // are also recorded in ApValues under their own id and index.
                    case (int)DDEIds.AdvancedPatchDfSPNr:
                    case (int)DDEIds.AdvancedPatchSPNr:
                        _intersection.Runtime.SpNrController = (uint)itemValue;
                        _intersection.ApValues.SetApValue(item, itemIndex, itemValue);
                        break;

                    case (int)DDEIds.Controlprogram:
                        _intersection.Runtime.SpNrController = (uint)itemValue;
                        break;

                    case (int)DDEIds.SignalgroupColor:
                    case (int)DDEIds.SignalgroupSetColorWithTransition:
                        // SignalgroupColor and SignalgroupSetColorWithTransition share this path,
                        // and only the id below sets the colour directly. itemIndex must name an
                        // existing signal group.
                        _intersection.Signalgroups[itemIndex].SetColorTransitionAndTargetColor((VissimSignalColor)itemValue);
                        break;

                    case (int)DDEIds.SignalgroupSetColorWithoutTransition:
                        _intersection.Signalgroups[itemIndex].SetColorWithoutTransition((VissimSignalColor)itemValue);
                        break;
                }
            }

            return recalc;
        }

        /// <summary>
        /// Performs the same walk as the silent variant, plus detector, telegram, stage, frame and
        /// port ids. Anything without a case goes to ApValues, so unknown ids are kept rather than
        /// dropped.
        /// </summary>
        private bool IterateDdeBufferVerboseMode(int[] messageData)
        {
            var index = 0;
            var recalc = false;
            // Holds the telegram most recently created by C2PtTelegram in this reply, and the
            // C2LineNo to C2TimeTableSituation triples that follow fill its fields. A telegram's
            // id triple must therefore come before its field triples, which is the order
            // WritePtTelegram also writes.
            var saveTelegram = default(Model.SimPtTelegram);

            while (index < messageData.Length)
            {
                var item = messageData[index++];
                if (item == (int)DDEIds.End)
                    break;

                var itemIndex = messageData[index++];
                var itemValue = messageData[index++];

                switch (item)
                {
                    case (int)DDEIds.End:
                        index = messageData.Length;
                        break;

                    case (int)DDEIds.NewSimulationStep:
                        _intersection.Runtime.TxController = (uint)itemValue;
                        recalc = true;
                        break;

                    case (int)DDEIds.AdvancedPatchDfSPNr:
                    case (int)DDEIds.AdvancedPatchSPNr:
                        _intersection.Runtime.SpNrController = (uint)itemValue;
                        _intersection.ApValues.SetApValue(item, itemIndex, itemValue);
                        break;

                    case (int)DDEIds.Controlprogram:
                        _intersection.Runtime.SpNrController = (uint)itemValue;
                        break;

                    case (int)DDEIds.SignalgroupColor:
                    case (int)DDEIds.SignalgroupSetColorWithTransition:
                        _intersection.Signalgroups[itemIndex].SetColorTransitionAndTargetColor((VissimSignalColor)itemValue);
                        break;

                    case (int)DDEIds.SignalgroupSetColorWithoutTransition:
                        _intersection.Signalgroups[itemIndex].SetColorWithoutTransition((VissimSignalColor)itemValue);
                        break;

                    // Most of these ids are ones ConverterModel2Dde writes itself. All of them are
                    // dropped here instead of reaching the default case and ApValues.
                    case (int)DDEIds.Simulationstep:
                    case (int)DDEIds.MinGreen:
                    case (int)DDEIds.MinRed:
                    case (int)DDEIds.TransTimeRedGreen:
                    case (int)DDEIds.TransTimeGreenRed:
                    case (int)DDEIds.Duration:
                    case (int)DDEIds.C2Occupancy:
                    case (int)DDEIds.C2VCanceled:
                        break;

                    // Each detector id overwrites one field of the detector keyed by itemIndex.
                    // All of these fields except DurationActive are sent back by
                    // ConverterModel2Dde on the next Convert.
                    case (int)DDEIds.C2AuCurrentState:
                        _intersection.Detectors[itemIndex].IsActive = itemValue;
                        break;

                    case (int)DDEIds.C2Da3AuStateInIntervall:
                        _intersection.Detectors[itemIndex].IsActiveInIntervall = itemValue;
                        break;

                    case (int)DDEIds.C2Da3SmoothedAuFlankDurLogical:
                        _intersection.Detectors[itemIndex].CountActivationFlanks = itemValue;
                        break;

                    case (int)DDEIds.C2TimeLastUpActivation:
                        _intersection.Detectors[itemIndex].DeactivationTime = itemValue;
                        break;

                    case (int)DDEIds.C2TimeValidActivation:
                        _intersection.Detectors[itemIndex].LastDeactivation =itemValue;
                        break;

                    case (int)DDEIds.C2ActivationDurationLogical:
                        _intersection.Detectors[itemIndex].DurationActive =itemValue;
                        break;

                    case (int)DDEIds.C2TimeAcLog:
                        _intersection.Detectors[itemIndex].TimeActive = itemValue;
                        break;

                    case (int)DDEIds.C2TimeActivatedLogicalSmoothed:
                        _intersection.Detectors[itemIndex].DurationActiveSmoothed = itemValue;
                        break;

                    // The triple's value, not its index, is handed to AddPtTelegram. The returned
                    // telegram receives the field triples that follow.
                    case (int)DDEIds.C2PtTelegram:
                        saveTelegram = _intersection.AddPtTelegram((uint)itemValue);
                        break;

                    case (int)DDEIds.C2LineNo:
                        saveTelegram.Line = (uint)itemValue;
                        break;

                    case (int)DDEIds.C2Bearing:
                        saveTelegram.Bearing = (uint)itemValue;
                        break;

                    case (int)DDEIds.C2Route:
                        saveTelegram.Route = (uint)itemValue;
                        break;

                    case (int)DDEIds.C2Priority:
                        saveTelegram.Priority = (uint)itemValue;
                        break;

                    case (int)DDEIds.C2Length:
                        saveTelegram.Length = (uint)itemValue;
                        break;

                    case (int)DDEIds.C2Direction:
                        saveTelegram.Direction = (uint)itemValue;
                        break;

                    case (int)DDEIds.C2TimeTableSituation:
                        saveTelegram.TimeTableSituation = itemValue;
                        break;

                    // Stage state ids from several variants all set the same stage. Each is also
                    // stored in ApValues under its own id, which keeps the variants distinct
                    // there.
                    case (int)DDEIds.C2LowState:
                    case (int)DDEIds.AdvancedPatchDfLowState:
                    case (int)DDEIds.C12LowState:
                    case (int)DDEIds.AdvancedPatchLowState:
                    case (int)DDEIds.C52LowState:
                        _intersection.Stages[itemIndex].State = (StageState)itemValue;
                        _intersection.ApValues.SetApValue(item, itemIndex, itemValue);
                        break;

                    case (int)DDEIds.C2HighState:
                    case (int)DDEIds.AdvancedPatchDfHighState:
                    case (int)DDEIds.C12HighState:
                    case (int)DDEIds.AdvancedPatchHighState:
                    case (int)DDEIds.C52HighState:
                        // Frame high states go to SetState as the raw integer, while stages and
                        // ports below get an enum cast.
                        _intersection.Frames[itemIndex].SetState(itemValue);
                        _intersection.ApValues.SetApValue(item, itemIndex, itemValue);
                        break;

                    case (int)DDEIds.AdvancedPatchDfPortState:
                    case (int)DDEIds.AdvancedPatchPortState:
                        _intersection.Ports[itemIndex].State = (PortState)itemValue;
                        _intersection.ApValues.SetApValue(item, itemIndex, itemValue);
                        break;

                    default:
                        _intersection.ApValues.SetApValue(item, itemIndex, itemValue);
                        break;
                }
            }

            return recalc;
        }
    }
}
