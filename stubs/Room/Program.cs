// Stand-in for the game's room process, which is not rebuilt here: it takes the arguments the
// master starts it with, registers with the master's room port and stays until the master goes.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CommandLine;
using Shared.Rooms;
using Telepathy;
using Utility;

namespace Room
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            RoomArgs roomArgs = null;
            Parser.Default.ParseArguments<RoomArgs>(args).WithParsed(parsed => roomArgs = parsed);
            if (roomArgs == null)
                return 1;

            TcpListener players = new TcpListener(IPAddress.Loopback, 0); //The port players would join on
            players.Start();

            Client master = new Client();
            master.Connect(Environment.GetEnvironmentVariable("MASTER_HOST") ?? "localhost", 1821);
            RegisterRoomPacket register = new RegisterRoomPacket();
            register.mapId = roomArgs.mapId;
            register.roomType = roomArgs.roomType;
            register.port = ((IPEndPoint)players.LocalEndpoint).Port;
            master.Send(Utilities.Proto.Serialize<RoomPacket>(register));

            while (true)
            {
                while (master.GetNextMessage(out Message msg))
                {
                    if (msg.eventType == EventType.Disconnected)
                        return 0;
                    if (msg.eventType == EventType.Data && Utilities.Proto.Deserialize<RoomPacket>(msg.data) is HandshakePacket handshake)
                        Console.WriteLine(roomArgs.roomType + " room " + roomArgs.mapId + " registered as " + handshake.connectionId + " on port " + register.port);
                }
                Thread.Sleep(100);
            }
        }
    }
}
