/*
 * Drives a protobuf-over-TCP controller for one intersection and shows a one-time popup when the
 * controller reports an error. A shared TaErrorStatus links the decoding converter with this
 * adapter: the converter receives the same instance, and the adapter checks bTaErrorOccured after
 * each step. Unlike the DDE adapter, a failed step is neither retried nor confirmed with the user.
 * Any exception simply makes the step return false.
 */
using System;
using System.Threading;
using log4net;
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.TaProtobufConnection;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter
{
    /// <summary>
    /// A reference type, so one instance handed to both the converter and the adapter carries flags
    /// between them.
    /// </summary>
    public class TaErrorStatus
    {
        public bool bTaErrorOccured;
        public bool bAlreadyShowed;
    }

    public class TaProtobufConnectionAdapter : AbstractTaConnectionAdapter
    {
        private static readonly ILog LOGGER = LogManager.GetLogger("TaProtobufConnectionAdapter");

        // ErrorStatusTA
        private readonly TaErrorStatus _taError;

        // ProtobufConnection
        protected readonly TaProtobufConnection protobufConnection;
        private readonly SimSetupIntersection _setup;
        private readonly bool _verbose;

        // ErrorStatusTA
        public TaProtobufConnectionAdapter(int simId, SimSetupIntersection setup, Intersection intersection,
                                           bool verbose, IUserInteraction user) : base(user)
        {
            _taError = new TaErrorStatus() { bTaErrorOccured = false, bAlreadyShowed = false };

            _setup = setup;
            _verbose = verbose;
            _converterTaModel2SimModel = new ConverterTaProtobuf2Model(intersection, _taError);
            _converterSimModel2TaModel = new ConverterModel2TaProtobuf(intersection);
            protobufConnection = new TaProtobufConnection(simId, setup.GetFullExeFileName(), intersection.IntersectionNumber,
                setup.GvConfigFilename, setup.TaConfigFilename);
        }

        public override bool InitConnection()
        {
            if (!protobufConnection.StartTaExe())
            {
                return false;
            }

            // A failed connect is only logged inside InitConnection, so this returns true whenever
            // the exe started or DEBUGTA skipped launching it.
            protobufConnection.InitConnection();

            return true;
        }

        public override void StopConnection()
        {
            protobufConnection.StopConnection();
        }

        // ErrorStatusTA
        public override bool SendDataToTheControllerAndGetTheAnswer()
        {
            try
            {
                var controllerData = _converterSimModel2TaModel.Convert(_verbose);
                var controllerAnswer = protobufConnection.SendAndGetProtobuf(controllerData);
                // A null reply from a failed read is passed on to the converter; anything thrown
                // there is caught below and turns into false.
                _converterTaModel2SimModel.Convert(controllerAnswer, _verbose);

                if (_taError.bTaErrorOccured)
                {
                    ShowTaErrorPopupMsg();
                }

                return true;
            }
            catch (Exception e)
            {
                LOGGER.Error(e);
                return false;
            }
        }

        // ErrorStatusTA
        private void ShowTaErrorPopupMsg()
        {
            // bAlreadyShowed limits the popup to one per adapter, even though the error flag is
            // checked after every step. The popup runs on its own thread, so the step returns
            // without waiting for it.
            if (_taError.bAlreadyShowed)
                return;

            Thread thread = new Thread(new ErrorPopupMsg(_setup.BasePath).PopUp);
            thread.Start();
            _taError.bAlreadyShowed = true;
        }
    }
}
