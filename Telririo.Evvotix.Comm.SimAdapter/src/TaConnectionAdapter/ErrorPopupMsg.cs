using System;
using System.Windows.Forms;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnectionAdapter
{
    /// <summary>
    /// Tells the user that the TA of the intersection configured in basePath reported an error.
    /// PopUp blocks until the user closes the message, so it runs on a thread of its own.
    /// </summary>
    public class ErrorPopupMsg
    {
        private readonly string _basePath;

        public ErrorPopupMsg(string basePath)
        {
            _basePath = basePath;
        }

        public void PopUp()
        {
            MessageBox.Show(@"The controller reported an error." + Environment.NewLine + @"Die VA Simulation meldet einen Fehler." + Environment.NewLine + _basePath,
                @"Evvotix Simulation", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
