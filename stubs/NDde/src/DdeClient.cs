// Stand-in for NDde.Client.DdeClient (the NDde library's DDE client; DDE itself is Windows only), with the
// members that DdeConnection (005) calls. A conversation is a loopback TCP link to the DDE server of the TA
// stand-in (stubs/TaController): the service name picks the port, 20000 plus the number it ends with
// ("vsplus03" -> 127.0.0.1:20003). Each transaction is one frame written with BinaryWriter: Int32 type
// (0 connect with the topic as item, 1 poke, 2 request), string item, Int32 length and the data; the server
// answers with a string error ("" when done), Int32 length and the data (a request's answer). The format is
// not carried: the items of this link are Int32 buffers. A refused transaction throws; a broken link ends the
// conversation.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace NDde.Client
{
    public class DdeClient
    {
        private const int Connecting = 0;
        private const int Poking = 1;
        private const int Requesting = 2;

        private const int PortBase = 20000;

        // A Begin... transaction that gets no answer within this time fails.
        private const int DefaultTimeout = 10000;

        private readonly string _service;
        private readonly string _topic;
        private readonly object _lock = new object();
        private TcpClient _link;
        private BinaryReader _reader;
        private BinaryWriter _writer;

        public DdeClient(string service, string topic)
        {
            _service = service;
            _topic = topic;
        }

        public bool IsConnected => _link != null;

        public void Connect()
        {
            if (IsConnected)
                throw new InvalidOperationException("The client is already connected.");

            var link = new TcpClient();
            try
            {
                link.Connect(IPAddress.Loopback, PortBase + int.Parse(new string(_service.SkipWhile(c => !char.IsDigit(c)).ToArray())));
            }
            catch (Exception e)
            {
                link.Close();
                throw new InvalidOperationException($"No DDE server answers for service {_service} and topic {_topic}.", e);
            }

            _link = link;
            _reader = new BinaryReader(link.GetStream());
            _writer = new BinaryWriter(link.GetStream());
            try
            {
                Transact(Connecting, _topic, new byte[0], DefaultTimeout);
            }
            catch (Exception)
            {
                Drop();
                throw;
            }
        }

        public void Disconnect()
        {
            lock (_lock)
            {
                if (!IsConnected)
                    throw new InvalidOperationException("The client is not connected.");
                Drop();
            }
        }

        public IAsyncResult BeginPoke(string item, byte[] data, int format, AsyncCallback callback, object state)
        {
            return Begin(() => Transact(Poking, item, data, DefaultTimeout), state);
        }

        public void EndPoke(IAsyncResult asyncResult)
        {
            ((Task<byte[]>)asyncResult).GetAwaiter().GetResult();
        }

        public IAsyncResult BeginRequest(string item, int format, AsyncCallback callback, object state)
        {
            return Begin(() => Transact(Requesting, item, new byte[0], DefaultTimeout), state);
        }

        public byte[] EndRequest(IAsyncResult asyncResult)
        {
            return ((Task<byte[]>)asyncResult).GetAwaiter().GetResult();
        }

        public void Poke(string item, byte[] data, int format, int timeout)
        {
            Transact(Poking, item, data, timeout);
        }

        public byte[] Request(string item, int format, int timeout)
        {
            return Transact(Requesting, item, new byte[0], timeout);
        }

        private static IAsyncResult Begin(Func<byte[]> transaction, object state)
        {
            return Task.Factory.StartNew(_ => transaction(), state);
        }

        private byte[] Transact(int type, string item, byte[] data, int timeout)
        {
            lock (_lock)
            {
                if (!IsConnected)
                    throw new InvalidOperationException("The client is not connected.");

                string error;
                byte[] answer;
                try
                {
                    _link.ReceiveTimeout = timeout;
                    _writer.Write(type);
                    _writer.Write(item);
                    _writer.Write(data.Length);
                    _writer.Write(data);
                    _writer.Flush();
                    error = _reader.ReadString();
                    answer = _reader.ReadBytes(_reader.ReadInt32());
                }
                catch (IOException e)
                {
                    Drop();
                    throw new InvalidOperationException($"The DDE server {_service} gave no answer to {item}.", e);
                }

                if (error.Length > 0)
                    throw new InvalidOperationException(error);
                return answer;
            }
        }

        private void Drop()
        {
            _link.Close();
            _link = null;
        }
    }
}
