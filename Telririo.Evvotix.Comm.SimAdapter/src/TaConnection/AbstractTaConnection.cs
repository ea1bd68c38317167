using System.Diagnostics;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection
{
    /// <summary>
    /// Base of the controller links: one TA process per intersection, started from its exe.
    /// </summary>
    public abstract class AbstractTaConnection
    {
        protected readonly int _simId;
        protected readonly string _exeFilename;
        protected readonly int _intersectionNumber;
        protected readonly string _gvConfigFilename;
        protected readonly string _taConfigFilename;
        protected Process _process;

        protected AbstractTaConnection(int simId, string exeFilename, int intersectionNumber, string gvConfigFilename,
            string taConfigFilename)
        {
            _simId = simId;
            _exeFilename = exeFilename;
            _intersectionNumber = intersectionNumber;
            _gvConfigFilename = gvConfigFilename;
            _taConfigFilename = taConfigFilename;
        }

        public abstract bool StartTaExe();

        public abstract void InitConnection();

        /// <summary>
        /// Ends the TA process: it gets a second to end by itself after its link was closed.
        /// </summary>
        public void Close()
        {
            if (_process == null)
                return;

            if (!_process.WaitForExit(1000))
                _process.Kill();
            _process.Close();
            _process = null;
        }
    }
}
