/*
 * Applies one framed Ta2Sim message from the traffic actuation side to the intersection model.
 * Convert ignores input shorter than the end-of-file marker, cuts the marker length off the end
 * and parses the rest. It then writes the controller's Tx, the signal group colours, the device
 * values and port states (verbose mode only) and the signal program number into the intersection.
 * The message's error flag is latched into the TaErrorStatus passed in at construction.
 */
using log4net;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using TrafficActuation.Protobuf;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.TaProtobufConnection
{
    public class ConverterTaProtobuf2Model : ConverterTaModel2SimModel
    {
        private static readonly ILog LOGGER = LogManager.GetLogger("ConverterTaProtobuf2Model");
        /// <summary>
        /// This object is supplied by the caller; this class only ever sets its flag to true and
        /// never clears it.
        /// </summary>
        private readonly TaErrorStatus _taErrorStatus;

        public ConverterTaProtobuf2Model(Intersection intersection, TaErrorStatus taErrStatus) : base(intersection)
        {
            _taErrorStatus = taErrStatus;
        }

        public override void Convert(byte[] inputData, bool verboseCommunication)
        {
            if (inputData == null || inputData.Length < Constants.EndOfFile.Length)
            {
                LOGGER.Warn("Received message is shorter than the end-of-file marker and is ignored.");
                return;
            }

            // An input exactly as long as the marker leaves zero bytes, which parse as a message
            // with all default values.
            var ta2SimMsg = CreateTa2SimMsgFromByteStream(inputData);

            _intersection.Runtime.TxController = ta2SimMsg.Tx;
            foreach (TrafficActuation.Protobuf.Signalgroup signalgroup in ta2SimMsg.Signalgroups)
            {
                // The numeric colour is cast straight to VissimSignalColor with no range check. An
                // unknown id is logged and skipped so the remaining groups are still applied.
                var id = (int)signalgroup.Id;
                var color = (VissimSignalColor)signalgroup.Color;
                try
                {
                    _intersection.Signalgroups[id].SetColorWithoutTransition(color);
                }
                catch (System.Collections.Generic.KeyNotFoundException)
                {
                    LOGGER.Warn("Received unknown signal group id " + id + ", ignored.");
                }
            }

            // Device values are read only in verbose mode, matching the sending side, which marks
            // them inactive otherwise.
            if (verboseCommunication)
            {
                foreach (var deviceValue in ta2SimMsg.DeviceValues)
                {
                    var type = deviceValue.Type;
                    var number = deviceValue.Number;
                    var val = deviceValue.Value;
                    _intersection.ApValues.SetApValue((int)type, (int)number, (int)val);
                    // Port states come as device values under the port codes, as on the DDE link;
                    // PortDetMapper carries them into the mapped detectors.
                    if (type == Constants.AP_PORT_KERN || type == Constants.AP_PORT_KERX)
                        _intersection.Ports[(int)number].State = (PortState)val;
                }
            }

            _intersection.Runtime.SpNrController = ta2SimMsg.SignalProgram;

            UpdateTaErrorStatus(ta2SimMsg.Error);
        }

        private Ta2Sim CreateTa2SimMsgFromByteStream(byte[] bytes)
        {
            // Trailing bytes are dropped by count without checking their content: for a marker of
            // m bytes and an input of n bytes, the first n − m bytes go to the parser.
            int length = bytes.Length - Constants.EndOfFile.Length;

            byte[] adjustedBytes = new byte[length];
            System.Array.Copy(bytes, adjustedBytes, length);

            return Ta2Sim.Parser.ParseFrom(adjustedBytes);
        }

        private void UpdateTaErrorStatus(bool bErrorOccured)
        {
            // This latches the flag: once set, a later message without an error does not reset it,
            // and a message without an error never sets it.
            if(_taErrorStatus.bTaErrorOccured == true)
                return;
            if (!bErrorOccured)
                return;

            _taErrorStatus.bTaErrorOccured = true;
        }
    }
}
