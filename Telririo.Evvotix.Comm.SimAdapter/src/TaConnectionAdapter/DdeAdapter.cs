/*
 * Drives a DDE controller for one intersection by pairing DdeConnection with the DDE converters.
 * Setup launches the exe, connects, then pokes the init message twice, first for the config read
 * and then for init. Each step encodes the model, pokes it as Rechnen, requests the reply and
 * decodes it into the model. A failed poke or an empty reply leads to asking the user whether to
 * continue, and each yes allows one more try.
 */
using System.Threading;
using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using Telririo.Evvotix.Comm.SimAdapter.Model;
using Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup;
using Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter
{
    public class DdeAdapter : AbstractTaConnectionAdapter
    {
        protected readonly DdeConnection Dde;
        private readonly bool _verbose;

        public DdeAdapter(int simId, SimSetupIntersection setup, Intersection intersection,
            bool verbose, IUserInteraction user) : base(user)
        {
            _converterTaModel2SimModel = new ConverterDde2Model(intersection);
            _converterSimModel2TaModel = new ConverterModel2Dde(intersection);
            Dde = new DdeConnection(simId, setup.GetFullExeFileName(), intersection.IntersectionNumber,
                setup.GvConfigFilename, setup.TaConfigFilename);
            _verbose = verbose;
        }


        public override bool InitConnection()
        {
            if (!Dde.StartTaExe())
            {
                return false;
            }

            // Gives the freshly launched exe one second before the DDE connect attempts, which
            // themselves retry with no delay.
            Thread.Sleep(1000);

            Dde.InitConnection();
            // GetInitData is called once per message, since each call resets the shared buffer.
            // The config poke's result is not checked; only the Init poke decides success.
            Dde.ReadConfigFiles(_converterSimModel2TaModel.GetInitData(_verbose));
            if (!Dde.InitTaProcess(_converterSimModel2TaModel.GetInitData(_verbose)))
            {
                return false;
            }

            return true;
        }

        public override void StopConnection()
        {
            // IsConnected is null only when no DDE client was created. A client that exists but
            // failed to connect still gets disconnected and closed.
            if (!Dde.IsConnected.HasValue)
            {
                return;
            }

            Dde.Disconnect();
            Dde.Close();

        }

        public override bool SendDataToTheControllerAndGetTheAnswer()
        {
            // Encoded once, so a retry after the user agrees resends exactly the same bytes.
            var controllerData = _converterSimModel2TaModel.Convert(_verbose);

            if (SendAndGetDde(controllerData))
            {
                return true;
            }

            // Worst case: Calculate fails and the user agrees; on the second attempt the request
            // returns null, so the user is asked again and one last GetResult is made. Any refusal
            // returns false.
            if (_user.AskUserToContinue() && SendAndGetDde(controllerData))
            {
                return true;
            }

            return false;
        }

        private bool SendAndGetDde(byte[] controllerData)
        {
            byte[] controllerAnswer;

            if (Dde.Calculate(controllerData) && GetAnswerFromController(out controllerAnswer))
            {
                _converterTaModel2SimModel.Convert(controllerAnswer, _verbose);
                return true;
            }

            return false;

        }

        private bool GetAnswerFromController(out byte[] controllerAnswer)
        {
            controllerAnswer = Dde.GetResult();
            if (controllerAnswer != null)
            {
                return true;
            }

            if (!_user.AskUserToContinue())
            {
                return false;
            }

            controllerAnswer = Dde.GetResult();
            return controllerAnswer != null;

        }

        
    }
}
