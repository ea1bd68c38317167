/*
 * Wraps one port configuration entry, forwarding Nr to it, and holds the port's State, which
 * PortDetMapper.Update copies onto a mapped detector's intervals.
 */
using Telririo.Evvotix.Shared.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class Port
    {
        readonly SimAdapterPort _configPort;

        public Port(SimAdapterPort configPort)
        {
            _configPort = configPort;
        }

        public int Nr
        {
            get => _configPort.Nr;
            set => _configPort.Nr = value;
        }

        public PortState State { get; set; }
    }
}
