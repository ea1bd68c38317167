/*
 * Holds the server address and port as text with defaults, plus a verbosity flag, and converts
 * them to IPAddress and int on request.
 */
using System.Net;

namespace Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup
{
    public class IpSetup
    {
        private IPAddress _ipAdress;
        public string IpAdress { get; set; }
        public string IpPort { get; set; }
        public bool Verbose { get; set; }

        public IpSetup()
        {
            IpAdress = "127.0.0.1";
            IpPort = "13000";
            Verbose = true;
        }

        public void SetIpAdress(IPAddress adr)
        {
            _ipAdress = adr;
        }

        /// <summary>
        /// Caches the first successful parse, so later changes to IpAdress are not reflected. If
        /// the text does not parse, it returns null and tries again on the next call.
        /// </summary>
        public IPAddress GetIpAddress()
        {
            if (_ipAdress != null)
            {
                return _ipAdress;
            }

            if (IPAddress.TryParse(IpAdress, out IPAddress ip))
                SetIpAdress(ip);

            return ip;
        }

        public int GetIpPort()
        {
            if (int.TryParse(IpPort, out int port))
            {
                return port;
            }

            return 0;
        }
    }
}
