// Stand-in for the Telepathy TCP message library, which NuGet does not serve: real sockets on
// loopback, each message framed by its length as a 4-byte big-endian prefix.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Telepathy
{
    public enum EventType
    {
        Connected,
        Data,
        Disconnected
    }

    public struct Message
    {
        public int connectionId;
        public EventType eventType;
        public byte[] data;

        public Message(int connectionId, EventType eventType, byte[] data)
        {
            this.connectionId = connectionId;
            this.eventType = eventType;
            this.data = data;
        }
    }

    public abstract class Common
    {
        protected readonly ConcurrentQueue<Message> messages = new ConcurrentQueue<Message>();

        public bool GetNextMessage(out Message message)
        {
            return messages.TryDequeue(out message);
        }

        protected static bool Send(TcpClient client, byte[] data)
        {
            byte[] frame = new byte[4 + data.Length];
            frame[0] = (byte)(data.Length >> 24);
            frame[1] = (byte)(data.Length >> 16);
            frame[2] = (byte)(data.Length >> 8);
            frame[3] = (byte)data.Length;
            data.CopyTo(frame, 4);
            try
            {
                lock (client)
                    client.GetStream().Write(frame, 0, frame.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Reads messages until the connection ends, then queues its Disconnected event.
        protected void StartReceiving(int connectionId, TcpClient client, Action onClosed)
        {
            messages.Enqueue(new Message(connectionId, EventType.Connected, null));
            Thread thread = new Thread(() =>
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    byte[] header = new byte[4];
                    while (true)
                    {
                        stream.ReadExactly(header, 0, 4);
                        // No size limit is checked, unlike Telepathy, which drops a connection
                        // whose header exceeds its MaxMessageSize.
                        byte[] data = new byte[(header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3]];
                        stream.ReadExactly(data, 0, data.Length);
                        messages.Enqueue(new Message(connectionId, EventType.Data, data));
                    }
                }
                catch (Exception) //Closed by either side
                {
                }
                onClosed();
                client.Close();
                messages.Enqueue(new Message(connectionId, EventType.Disconnected, null));
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }

    public class Server : Common
    {
        private readonly ConcurrentDictionary<int, TcpClient> clients = new ConcurrentDictionary<int, TcpClient>();
        private TcpListener listener;
        private int lastConnectionId; //Ids start at 1, 0 means none

        public bool Active { get; private set; }

        public void Start(int port)
        {
            // Only loopback is bound, while Telepathy binds all interfaces.
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Active = true;
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    int connectionId = Interlocked.Increment(ref lastConnectionId);
                    clients[connectionId] = client;
                    StartReceiving(connectionId, client, () => clients.TryRemove(connectionId, out _));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public bool Send(int connectionId, byte[] data)
        {
            return clients.TryGetValue(connectionId, out TcpClient client) && Send(client, data);
        }

        public bool Disconnect(int connectionId)
        {
            if (!clients.TryGetValue(connectionId, out TcpClient client))
                return false;
            client.Client.Shutdown(SocketShutdown.Both);
            return true;
        }
    }

    public class Client : Common
    {
        private TcpClient client;

        public bool Connected { get; private set; }

        public void Connect(string host, int port)
        {
            // Connecting blocks and throws on failure, unlike Telepathy, which connects on a
            // thread and queues Disconnected on failure.
            client = new TcpClient(host, port);
            client.NoDelay = true;
            Connected = true;
            StartReceiving(0, client, () => Connected = false);
        }

        public bool Send(byte[] data)
        {
            return Send(client, data);
        }

        public void Disconnect()
        {
            if (Connected)
                client.Client.Shutdown(SocketShutdown.Both);
        }
    }
}
