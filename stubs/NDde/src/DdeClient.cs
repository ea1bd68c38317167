// Stand-in for NDde.Client.DdeClient (the NDde library's DDE client, Windows only), with the members
// that DdeConnection (005) calls. This form opens no link: Connect fails because no DDE server can be
// reached, and every exchange fails because the client is not connected.
using System;

namespace NDde.Client
{
    public class DdeClient
    {
        private readonly string _service;
        private readonly string _topic;

        public DdeClient(string service, string topic)
        {
            _service = service;
            _topic = topic;
        }

        public bool IsConnected { get; private set; }

        public void Connect()
        {
            throw new InvalidOperationException($"No DDE server answers for service {_service} and topic {_topic}.");
        }

        public void Disconnect()
        {
            if (!IsConnected)
                throw new InvalidOperationException("The client is not connected.");
            IsConnected = false;
        }

        public IAsyncResult BeginPoke(string item, byte[] data, int format, AsyncCallback callback, object state)
        {
            throw NotConnected();
        }

        public void EndPoke(IAsyncResult asyncResult)
        {
            throw NotConnected();
        }

        public IAsyncResult BeginRequest(string item, int format, AsyncCallback callback, object state)
        {
            throw NotConnected();
        }

        public byte[] EndRequest(IAsyncResult asyncResult)
        {
            throw NotConnected();
        }

        public void Poke(string item, byte[] data, int format, int timeout)
        {
            throw NotConnected();
        }

        public byte[] Request(string item, int format, int timeout)
        {
            throw NotConnected();
        }

        private Exception NotConnected()
        {
            return new InvalidOperationException("The client is not connected.");
        }
    }
}
