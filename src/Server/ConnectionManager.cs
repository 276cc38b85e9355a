/*
 * Runs the master server with one Telepathy listener for game clients and another for room server
 * processes, and a clock whose ticks drain both message queues. Client data is deserialized into
 * Packet subtypes and passed to PacketFactory, and room data into RoomPacket subtypes for
 * RoomFactory. A second clock drives the heartbeat that drops silent clients. Players are kept in
 * a dictionary keyed by client connection id, added on connect and removed on disconnect. Other
 * classes reach this object through the static Instance, and the constructor ends by blocking in
 * the console command loop.
 */
using Master.Packets;
using Master.Players;
using Master.Rooms;
using Shared.Rooms;
using System;
using System.Collections.Generic;
using System.Linq;
using Telepathy;
using Utility;

namespace Master
{
    public class ConnectionManager
    {
        /// <summary>
        /// Set first in the constructor because handlers fired by the clocks call back through it,
        /// and the constructor does not return while the command loop runs.
        /// </summary>
        public static ConnectionManager Instance;
        private readonly Server server;
        /// <summary>
        /// Second listener, on roomPort, for room processes; its connection ids are the keys of
        /// RoomFactory.rooms, not of players.
        /// </summary>
        private readonly Server rooms;
        private readonly int serverPort = 1820;
        private readonly int roomPort = 1821;
        private readonly PacketFactory packetFactory;
        private readonly RoomFactory roomFactory;
        /// <summary>
        /// Keyed by the client listener's connection id; an entry exists from the Connected event
        /// until the Disconnected event.
        /// </summary>
        private readonly Dictionary<int, Player> players;
        private readonly Clock clock; //Packet handling
        private readonly Clock heartbeatClock; //Player heartbeats

        public ConnectionManager()
        {
            Instance = this;

            players = new Dictionary<int, Player>();

            server = new Server();
            rooms = new Server();

            server.Start(serverPort);
            rooms.Start(roomPort);
            // Spins, printing on each pass, until both listeners report Active.
            while (!server.Active || !rooms.Active)
            {
                Console.WriteLine("Starting server...");
            }

            packetFactory = new PacketFactory();
            roomFactory = new RoomFactory();

            clock = new Clock(10, false, 100000);
            clock.Tick += ReceiveRoomPackets;
            clock.Tick += ReceivePackets;

            heartbeatClock = new Clock(1, false, 100000);
            heartbeatClock.Tick += SendHeartbeat;

            // Blocks here reading console commands, so the constructor returns only once standard
            // input ends or the client listener stops.
            Run();
        }

        /// <summary>
        /// Each tick checks the flag that the client's reply to the previous heartbeat should have
        /// set. Tick 1 sends a heartbeat and clears isAlive. If a HeartbeatPacket arrives before
        /// tick 2, HandleHeartbeatPacket sets it again and tick 2 sends the next heartbeat;
        /// otherwise tick 2 disconnects the client. New players start with isAlive true, so their
        /// first tick never drops them.
        /// </summary>
        private void SendHeartbeat()
        {
            // Iterates a copy of the values, so the loop does not enumerate the live dictionary.
            foreach (var player in players.Values.ToArray())
            {
                if (!player.isAlive)
                {
                    // The Player entry itself is removed only by ReceivePackets when it handles
                    // the Disconnected event.
                    server.Disconnect(player.connectionId);
                    continue;
                }

                SendPacket(player.connectionId, new HeartbeatPacket());
                player.isAlive = false;
            }
        }

        private void Run()
        {
            while (server.Active)
            {
                string cmd = Console.ReadLine();
                if (cmd == null) //Standard input has ended, the clocks keep serving
                    break;
                // Only lines starting with '/' are treated as commands; everything else, including
                // empty lines, is ignored.
                if (cmd.Length > 0 && cmd[0] == '/')
                    ParseCommand(cmd);
            }
        }

        /// <summary>
        /// Only the first space-separated token picks the command, so "/save now" also saves;
        /// unknown commands do nothing.
        /// </summary>
        private void ParseCommand(string input)
        {
            string[] tokens = input.Split(' '); //Tokens

            switch (tokens[0])
            {
                case "/save":
                    // Logging out each player releases its account in the database before the
                    // process exits with code 0.
                    foreach (var player in GetPlayers().Values)
                        player.Logout();
                    Environment.Exit(0);
                    break;
            }
        }

        private void ReceivePackets()
        {
            Message msg;
            while (server.GetNextMessage(out msg))
            {
                switch (msg.eventType)
                {
                    case EventType.Connected:
                        SendHelloPacket(msg.connectionId);
                        // Every connection gets a Player at once, logged out until a login or
                        // register succeeds; GetPlayer relies on this entry for as long as the
                        // connection lasts.
                        players.Add(msg.connectionId, new Player(msg.connectionId));
                        Console.WriteLine(msg.connectionId + " Connected");
                        break;
                    case EventType.Data:
                        // The wire data is decoded as the base Packet; the ProtoInclude attributes
                        // make it come back as the concrete subtype that OnMessageReceived
                        // pattern-matches.
                        packetFactory.OnMessageReceived(Utilities.Proto.Deserialize<Packet>(msg.data), msg.connectionId);
                        break;
                    case EventType.Disconnected:
                        // A logged-in player is logged out first, so its account is released in
                        // the database before the entry is removed.
                        if (players[msg.connectionId].LoggedIn())
                        {
                            players[msg.connectionId].Logout();
                        }

                        players.Remove(msg.connectionId);
                        Console.WriteLine(msg.connectionId + " Disconnected");
                        break;
                }
            }
        }

        public void ReceiveRoomPackets() //List of Packets we receie from rooms
        {
            Message msg;
            while (rooms.GetNextMessage(out msg))
            {
                switch (msg.eventType)
                {
                    // Room connections need no setup here; a room is recorded only once it sends a
                    // Register packet.
                    case EventType.Connected:
                        break;
                    case EventType.Data:
                        roomFactory.HandlePackets(Utilities.Proto.Deserialize<RoomPacket>(msg.data), msg.connectionId);
                        break;
                    case EventType.Disconnected:
                        Console.WriteLine("Room with id " + msg.connectionId + " has disconnected.");
                        roomFactory.RemoveRoom(msg.connectionId); //Removes the room from the master
                        break;
                }
            }
        }

        private void SendHelloPacket(int connectionId)
        {
            HelloPacket hello = new HelloPacket();
            // Sent to every client right after it connects.
            hello.version = "0.6.1";
            server.Send(connectionId, Utilities.Proto.Serialize(hello));
        }

        public Player GetPlayer(int connectionId)
        {
            // Throws KeyNotFoundException for an id that has no Player, for example once its
            // Disconnected event has been handled.
            return players[connectionId];
        }

        public RoomFactory GetRoomFactory()
        {
            return roomFactory;
        }

        public void SendPacket(int connectionId, Packet packet) //Sends an individual player a packet
        {
            server.Send(connectionId, Utilities.Proto.Serialize(packet));
        }

        /// <summary>
        /// Returns the live dictionary, not a copy.
        /// </summary>
        public Dictionary<int, Player> GetPlayers()
        {
            return players;
        }

        /// <summary>
        /// target is a room's connection id on the room listener, as stored in RoomFactory.rooms,
        /// not a player id.
        /// </summary>
        public void SendToRoom(int target, RoomPacket packet)
        {
            rooms.Send(target, Utilities.Proto.Serialize(packet));
        }
    }
}
