using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Google.Protobuf;
using log4net;
using AlveZa;

namespace Telririo.Evvotix.Comm.SimAdapter.Evvotix;

/// <summary>
/// Wraps one TCP link to the simulator; messages go both ways as a 4-byte big-endian length
/// followed by a protobuf body.
/// </summary>
public class EvvotixConnection
{
    private readonly IPAddress _localAddr;
    private readonly int _port;
    private TcpClient _client;
    
    private static readonly ILog LOGGER = LogManager.GetLogger("EvvotixConnection");
    
    private NetworkStream _stream;
    private AlveZa.TelririoMessage _completeMsg;
    private ANMessage _lastReceivedMessage;
    private bool _endOfMessageReceived;

    public bool EndOfMessageReceived => _endOfMessageReceived;

    public EvvotixConnection(IPAddress localAddr, int port)
    {
        _localAddr= localAddr;
        _port = port;
    }
    
    /// <summary>
    /// Trys to connect to Evvotix itself
    /// </summary>
    public bool Connect()
    {
        // Session and the replay scenarios both connect; the link that is open already is kept.
        if (_client?.Connected == true)
            return true;

        // The simulator is only dialled after a listener on the port shows up, so a simulator that
        // is not running yet costs no failed connect attempts.
        if (!WaitForServer(300))
        {
            return false;
        }

        _client = new TcpClient(_localAddr.ToString(), _port);
        _stream = _client.GetStream();
        LOGGER.Warn("Evvotix Connected ...");
        return true;
    }

    private bool WaitForServer(int timeout)
    {
        LOGGER.Warn($"Waiting ({timeout}s) for Evvotix.Next on {_localAddr}:{_port}...");
        var count = 0;
        while (!EvvotixServerAvailable())
        {
            // Polls about once a second, so the timeout counts roughly in seconds and is allowed
            // to run one poll past its value.
            if (count > timeout)
                return false;
            count++;
            System.Threading.Thread.Sleep(1000);
        }

        return true;
    }

    /// <summary>
    /// Checks if the server (Evvotix.Next) is reachable to open the connection for a connection.
    /// </summary>
    public bool EvvotixServerAvailable()
    {
        // use IPGlobalProperties to show all active TCP listeners
        var ipGlobalProperties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
        var tcpConnInfoArray = ipGlobalProperties.GetActiveTcpListeners();
        foreach (var tcpI in tcpConnInfoArray)
        {
            // Only the port number is compared, so a listener on that port at any local address
            // counts as available.
            if (tcpI.Port == _port)
            {
                return true;
            }        
        }

        return false;
    }

    /// <summary>
    /// Closes the connection to Evvotix.Next.
    /// </summary>
    public void Close(bool error)
    {
        // The stop message goes out before the stream closes; if sending fails, the failure is
        // logged and closing goes on.
        SendStopMessage(error);
        //Disconnect from the Simulator
        _stream?.Close();
        _client?.Close();
        LOGGER.Warn($"Evvotix Connection Closed ...");
    }
    
    /// <summary>
    /// Send TelririoMessage to Evvotix and receive the results of this simulation step. The results are read in a loop till the whole message has been received.
    /// </summary>
    /// <returns>whole message from evvotix</returns>
    public ANMessage HandleMessage(TelririoMessage msg, bool stop)
    {
        var data = msg.ToByteArray();
        
        WriteMsgDataToStream(data);

        // A stop message gets no answer, so nothing is read back.
        if (stop)
        {
            return null;
        }

        // read the answer message, waiting until it starts to arrive or the link closes
        _client.Client.Poll(-1, SelectMode.SelectRead);
        data = ReceiveMessage();
        if (data == null)
        {
            return null;
        }
        
        return ANMessage.Parser.ParseFrom(data);
    }

    public bool DataForNextSimulationStepAvailable()
    {
        _lastReceivedMessage = ReceiveAnMessage();
        if (_lastReceivedMessage == null)
        {
            return false;
        }

        LogNewMessage(_lastReceivedMessage);
        // Once an Ended message arrives, SendCompleteTelririoMessageToEvvotix stops sending.
        _endOfMessageReceived = _lastReceivedMessage.Ended != null;
        return true;
    }

    private void LogNewMessage(ANMessage lastReceivedMessage)
    {
        // The whole message, as the AN replay (PlayAnMessages) reads it back from the log.
        LOGGER.DebugFormat("AnMessage message {0}", lastReceivedMessage);
        if (lastReceivedMessage.Data != null)
        {
            // Data.Time is taken as milliseconds since 1970-01-01, so 1000 logs as 00:00:01 on
            // that day.
            var dateTime = new DateTime(1970, 1, 1).AddMilliseconds((long)lastReceivedMessage.Data.Time);
            LOGGER.InfoFormat("New AnMessage received: Time={0} ", dateTime);
        }
        else if (lastReceivedMessage.Ended != null)
        {
            LOGGER.Info("New AnMessage Stop received");
        }
        else if (lastReceivedMessage.Config != null)
        {
            LOGGER.Info("New AnMessage Config received");
        }
    }

    private AlveZa.ANMessage ReceiveAnMessage()
    {
        var data = ReceiveMessage();
        if (data == null)
        {
            return null;
        }
        return ANMessage.Parser.ParseFrom(data);
    }

    private static readonly System.Threading.Mutex _mutexGetAnMsg = new(false);

    public ANController GetAnMessageForIntersection(int intersectionNumber)
    {
        _mutexGetAnMsg.WaitOne();
        // Returns null when no message has arrived yet or no controller has that id.
        var ret = _lastReceivedMessage?.Data?.Controller.FirstOrDefault(item => item.Id == intersectionNumber);
        _mutexGetAnMsg.ReleaseMutex();
        return ret;
    }

    private void WriteMsgDataToStream(byte[] data)
    {
        // write message length to stream
        var msgLen = (uint) data.Length;
        var msgLenNetOrder = GetNetworkOrderOfLength(msgLen);
        _stream.Write(msgLenNetOrder, 0, msgLenNetOrder.Length);

        // write message to stream
        _stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// HostToNetworkOrder on a uint widens it to long, so the 8 big-endian bytes hold the value in
    /// their last four. For 300 the bytes are 00 00 00 00 00 00 01 2C, and 00 00 01 2C is sent.
    /// </summary>
    private byte[] GetNetworkOrderOfLength(uint length)
    {
        var netOrder = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(length)); //HostToNetworkOrder
        // Evvotix wants the network order with a length of 4 Bytes => delete 4 upper bytes
        var netOrder4Byte = new byte[4];

        // Copies bytes 4 to 7 into 0 to 3 in their existing order.
        for (var i = 7; i > 3; i--)
        {
            netOrder4Byte[i - 4] = netOrder[i];
        }

        return netOrder4Byte;
    }

    private byte[] ReceiveMessage()
    {
        var lengthOfDataMessage = ReceiveLengthAnswer();
        return ReceiveMessageData(lengthOfDataMessage);
    }

    private byte[] ReceiveMessageData(int lengthOfDataMessage)
    {
        // A zero length also stands for "nothing waiting" or a bad length header, so none of these
        // cases give a message.
        if (lengthOfDataMessage <= 0)
        {
            return null;
        }

        // the buffer grows with the data actually received instead of being sized by the announced length
        using var rec = new MemoryStream();
        var buffer = new byte[Math.Min(lengthOfDataMessage, 81920)];
        var remaining = lengthOfDataMessage;

        while (remaining > 0)
        {
            // Reads at most the bytes still owed, so the next frame's header is never consumed.
            var read = _stream.Read(buffer, 0, Math.Min(buffer.Length, remaining));
            if (read == 0)
            {
                // If the peer closes early, the loop stops and the shorter array is returned as it
                // is.
                break;
            }

            rec.Write(buffer, 0, read);
            remaining -= read;
        }

        return rec.ToArray();
    }

    private int ReceiveLengthAnswer()
    {
        // Check if something in Stream at all. If not return
        if (_stream == null || !_stream.DataAvailable)
        {
            return 0;
        }

        var rec = new byte[4]; // number of bytes for length

        // A header split over several reads is gathered until all 4 bytes are in or the peer closes.
        var got = 0;
        while (got < rec.Length)
        {
            var n = _stream.Read(rec, got, rec.Length - got);
            if (n == 0)
            {
                break;
            }
            got += n;
        }

        if (got == 4) // check if read length == 4 Byte
        {
            var length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(rec, 0));
            if (length >= 0)
            {
                return length;
            }
        }

        LOGGER.Error("unknown result for length of answer message");
        return 0;
    }
    
    
    /// <summary>
    /// Waits until the AnConfig message (first message) will be received.
    /// </summary>
    public ANConfig WaitForAnConfigMessage(int timeout)
    {
        var count = 0;
        byte[] data = null;
        while (data == null)
        {
            data = ReceiveMessage();
            // The timeout is counted in one-second sleeps, and the check runs only when nothing
            // has arrived yet.
            if (count > timeout)
                return null;
            count++;
            System.Threading.Thread.Sleep(1000);
        }

        return GetAnConfigMessage(data);
    }

    private ANConfig GetAnConfigMessage(byte[] data)
    {
        var anMsg = ANMessage.Parser.ParseFrom(data);
        if (anMsg != null)
        {
            // Any first message that is not a Config is printed and gives null.
            if (anMsg.MsgCase == ANMessage.MsgOneofCase.Config)
                return anMsg.Config;
            else
                Console.WriteLine(anMsg.ToString());
        }
        Console.WriteLine("Wrong init message type.");
        return null;
    }

    private void SendStopMessage(bool error)
    {
        try
        {
            var msg = new AlveZa.TelririoMessage
            {
                Ended = new AlveZa.TelririoEnd()
                {
                    Error = error
                }
            };

            SendMessage(msg);
        }
        catch (Exception e)
        {
            LOGGER.Warn("Can't send stop message: " + e);
        }
    }

    private static readonly System.Threading.Mutex _mutexAppendTelriRioMsg = new System.Threading.Mutex();
    
    /// <summary>
    /// This must run before every step; otherwise AppendTelririoIntersectionMessage adds to the
    /// previous step's message, or to null before the first step.
    /// </summary>
    public void PrepareTelririoMessage()
    {
        _completeMsg = new AlveZa.TelririoMessage
        {
            Data = new AlveZa.TelririoData()
        };
    }

    public void AppendTelririoIntersectionMessage(AlveZa.TelririoIntersection item)
    {
        // Several intersections may append at once, so the shared repeated field is guarded.
        _mutexAppendTelriRioMsg.WaitOne();
        _completeMsg.Data.Intersection.Add(item);
        _mutexAppendTelriRioMsg.ReleaseMutex();
    }
    
    public void SendCompleteTelririoMessageToEvvotix()
    {
        if (!EndOfMessageReceived)
        {
            LOGGER.DebugFormat("Telririo message {0}", _completeMsg);
            SendMessage(_completeMsg);
        }
    }

    private void SendMessage(TelririoMessage msg)
    {
        var data = msg.ToByteArray();
        WriteMsgDataToStream(data);
    }
}
