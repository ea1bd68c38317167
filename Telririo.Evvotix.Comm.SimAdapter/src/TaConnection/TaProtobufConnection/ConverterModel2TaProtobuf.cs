/*
 * Builds one Sim2Ta protobuf message from the intersection's current state and frames it for the
 * traffic actuation side. Convert copies each detector, each public-transport telegram, the first
 * MAXPI program-interface states and several runtime values into the message. It then passes the
 * message to CreateValidByteStreamForTa, which serialises it and appends the ASCII end-of-file
 * marker so the receiver can tell where the message ends. The intersection handed to the base
 * constructor is the only state used, and this code only reads it.
 */
using log4net;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using System;
using System.Linq;
using Google.Protobuf;
using TrafficActuation.Protobuf;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.TaProtobufConnection
{
    public class ConverterModel2TaProtobuf : ConverterSimModel2TaModel
    {
        private static readonly ILog LOGGER = LogManager.GetLogger("ConverterModel2TaProtobuf");
        public ConverterModel2TaProtobuf(Intersection intersection) : base(intersection)
        {
        }

        /// <summary>
        /// The verbose flag affects only DeviceValuesInactive: verbose true sends 0 and false sends
        /// 1, so the receiver can tell whether device values are in use.
        /// </summary>
        public override byte[] Convert(bool verbose)
        {
            Sim2Ta sim2TaMsg = new Sim2Ta();

            foreach (var detector in _intersection.Detectors.Values)
            {
                // Each model field is cast to uint, and the detector's Nr becomes its Id; the
                // dictionary key itself is not sent.
                var detectorForTa = new TrafficActuation.Protobuf.Detector
                {
                    IsActive = (uint)detector.IsActive,
                    IsActiveInInterval = (uint)detector.IsActiveInIntervall,
                    CountActivationFlanks = (uint)detector.CountActivationFlanks,
                    DeactivationTime = (uint)detector.DeactivationTime,
                    LastDeactivation = (uint)detector.LastDeactivation,
                    DurationActive = (uint)detector.DurationActive,
                    TimeActive = (uint)detector.TimeActive,
                    DurationActiveSmoothed = (uint)detector.DurationActiveSmoothed,
                    Id = (uint)detector.Nr
                };
                sim2TaMsg.Detectors.Add(detectorForTa);
            }

            foreach (var ptTelegram in _intersection.PtTelegrams)
            {
                // Bearing is sent as Course and TimeTableSituation as TimetableDeviation; the
                // other fields keep matching names.
                var ptTelegramForTa = new PtTelegram
                {
                    PtDetectorNumber = ptTelegram.PtDetNr,
                    Line = ptTelegram.Line,
                    Course = ptTelegram.Bearing,
                    Route = ptTelegram.Route,
                    Priority = ptTelegram.Priority,
                    Length = ptTelegram.Length,
                    Direction = ptTelegram.Direction,
                    TimetableDeviation = (uint)ptTelegram.TimeTableSituation
                };
                sim2TaMsg.PtTelegrams.Add(ptTelegramForTa);
            }

            // Exactly MAXPI states are sent whatever the number in use, so TkStates must hold at
            // least MAXPI entries or the indexing throws.
            for (int i = 0; i < Constants.MAXPI; ++i)
            {
                sim2TaMsg.PiStates.Add((uint)_intersection.Runtime.TkStates[i]);
            }

            sim2TaMsg.CycleTime = _intersection.Runtime.CycleTimeServer;
            sim2TaMsg.Tx = _intersection.Runtime.TxServer;
            sim2TaMsg.ProgramNumber = _intersection.Runtime.SpNrServer;
            // Convert.ToUInt32 turns these runtime values into plain numbers; for a bool that is 1
            // for true and 0 for false.
            sim2TaMsg.Handshake = System.Convert.ToUInt32(_intersection.Runtime.Handshake);
            sim2TaMsg.DeviceValuesInactive = System.Convert.ToUInt32(!verbose);
            sim2TaMsg.PtState = System.Convert.ToUInt32(_intersection.Runtime.PtState);
            sim2TaMsg.ItState = System.Convert.ToUInt32(_intersection.Runtime.IvState);

            return CreateValidByteStreamForTa(sim2TaMsg);
        }

        private byte[] CreateValidByteStreamForTa(Sim2Ta sim2TaMsg)
        {
            // Protobuf bytes carry no end marker of their own, so the marker is appended after
            // them; ConverterTaProtobuf2Model strips the same number of trailing bytes before
            // parsing.
            byte[] byteStreamMsg = sim2TaMsg.ToByteArray();
            byte[] endOfFileArray = System.Text.Encoding.ASCII.GetBytes(Constants.EndOfFile);

            return byteStreamMsg.Concat(endOfFileArray).ToArray();
        }
    }
}
