using Telririo.Evvotix.Comm.SimAdapter.Interfaces;
using System.Windows.Forms;

namespace Telririo.Evvotix.Comm.TASimAdapter
{
}
