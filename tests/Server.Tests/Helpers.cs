using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Master.Packets;
using MongoDB.Bson;
using MongoDB.Driver;
using Telepathy;
using Utility;
using Xunit;

namespace Master.Tests
{
    // The MongoDB stand-in, one for the whole run.
    public class MongoFixture : IDisposable
    {
        public readonly string url;
        private readonly Process process;

        public MongoFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            process = Process.Start("dotnet", Path.Combine(AppContext.BaseDirectory, "MongoServer.dll") + " " + port);
            url = "mongodb://localhost:" + port;
            // Waits until the server accepts connections. Retry gives up after about 20 seconds.
            GameClient.Retry(() => new TcpClient("localhost", port).Dispose());
        }

        public IMongoCollection<BsonDocument> Collection(string name)
        {
            return new MongoClient(url).GetDatabase("master").GetCollection<BsonDocument>(name);
        }

        public void Dispose()
        {
            // Kills the whole process tree, not just the dotnet host.
            process.Kill(true);
        }
    }

    /// <summary>
    /// The name must match the [Collection("master")] on the test classes.
    /// </summary>
    [CollectionDefinition("master")]
    public class MasterCollection : ICollectionFixture<MongoFixture>
    {
    }

    // The master server as its Program starts it, with the room stand-in beside it.
    public class MasterProcess : IDisposable
    {
        public readonly Process process = new Process();
        private readonly List<string> output = new List<string>();

        public MasterProcess(MongoFixture mongo)
        {
            process.StartInfo = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Server.dll"));
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            // The master reads its database location from MONGO_URL.
            process.StartInfo.Environment["MONGO_URL"] = mongo.url;
            // e.Data is null when the stream ends, so WaitForLine skips null lines.
            process.OutputDataReceived += (s, e) => { lock (output) output.Add(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
        }

        /// <summary>
        /// Matches are counted from the start of all output. index 2 means the third matching line
        /// so far. It polls every 100 ms and throws after about 30 seconds.
        /// </summary>
        public Match WaitForLine(string pattern, int index = 0)
        {
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                List<Match> found = new List<Match>();
                lock (output)
                    foreach (string line in output)
                        if (line != null && Regex.Match(line, pattern) is Match match && match.Success)
                            found.Add(match);
                if (found.Count > index)
                    return found[index];
            }
            throw new TimeoutException(pattern);
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill(true);
            // Waits for the exit after the kill, so the next test's master can bind the same
            // ports.
            process.WaitForExit();
        }
    }

    // A game client on the master's port that answers heartbeats unless told not to.
    public class GameClient : IDisposable
    {
        public readonly HelloPacket hello;
        public volatile bool answerHeartbeats = true;
        public volatile bool disconnected;
        public int heartbeats;
        private readonly Client client = new Client();
        private readonly BlockingCollection<Packet> packets = new BlockingCollection<Packet>();

        public GameClient()
        {
            // 1820 is the master's game port. It retries while the master is still starting.
            Retry(() => client.Connect("localhost", 1820));
            new Thread(Pump) { IsBackground = true }.Start();
            // The master's first packet must be a HelloPacket, or the constructor fails.
            hello = Receive<HelloPacket>();
        }

        public static void Retry(Action action)
        {
            // The filter lets the 201st SocketException through to the caller.
            for (int i = 0; ; i++)
            {
                try
                {
                    action();
                    return;
                }
                catch (SocketException) when (i < 200)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void Pump()
        {
            // Runs until the Disconnected event arrives. Dispose brings this about through
            // client.Disconnect.
            while (!disconnected)
            {
                while (client.GetNextMessage(out Message msg))
                {
                    if (msg.eventType == EventType.Disconnected)
                        disconnected = true;
                    else if (msg.eventType == EventType.Data && Utilities.Proto.Deserialize<Packet>(msg.data) is Packet packet)
                    {
                        // Heartbeats never reach the queue, so Receive only sees other packets.
                        // Each heartbeat is counted and, unless disabled, echoed back.
                        if (!(packet is HeartbeatPacket))
                        {
                            packets.Add(packet);
                            continue;
                        }
                        Interlocked.Increment(ref heartbeats);
                        if (answerHeartbeats)
                            Send(packet);
                    }
                }
                // Sleeps when the queue is empty so the loop does not spin.
                Thread.Sleep(10);
            }
        }

        public void Send(Packet packet)
        {
            client.Send(Utilities.Proto.Serialize(packet));
        }

        public T Receive<T>() where T : Packet
        {
            // Fails after 10 seconds instead of blocking the test forever.
            Assert.True(packets.TryTake(out Packet packet, 10000), "No answer from the master");
            // IsAssignableFrom lets Receive<Packet> accept any packet type.
            return Assert.IsAssignableFrom<T>(packet);
        }

        public static byte[] Encrypt(string password)
        {
            using (RSA rsa = RSA.Create())
            {
                // The password is encrypted with the key in rsa.pem using PKCS#1 v1.5 padding. The
                // master must decrypt it with the matching private key.
                rsa.ImportFromPem(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "rsa.pem")));
                return rsa.Encrypt(Encoding.UTF8.GetBytes(password), RSAEncryptionPadding.Pkcs1);
            }
        }

        public Packet Register(string email, string username, string password = "secret")
        {
            Send(new RegisterPacket { email = email, username = username, password = Encrypt(password) });
            return Receive<Packet>();
        }

        public Packet Login(string email, string password = "secret")
        {
            Send(new LoginPacket { email = email, password = Encrypt(password) });
            return Receive<Packet>();
        }

        public void Dispose()
        {
            client.Disconnect();
        }
    }
}
