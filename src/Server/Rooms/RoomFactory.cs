/*
 * Keeps the registry of room server processes and makes sure a home room and at least one realm
 * exist. A clock tick launches a new room process when either is missing. A process is recorded
 * only when it later sends a Register packet on the room listener, and it is removed when that
 * connection drops.
 */
using Shared.Rooms;
using System;
using System.Collections.Generic;
using Utility;
using System.Diagnostics;
using CommandLine;

namespace Master.Rooms
{
    public class RoomFactory
    {
        public Dictionary<ushort, int> realms { get; private set; } //MapId, room connId
        public Dictionary<int, Room> rooms { get; private set; }
        /// <summary>
        /// Connection id of the most recently registered home room; Tick checks it against rooms to
        /// see whether home is still up.
        /// </summary>
        public int home { get; private set; }
        private Clock realmClock;
        /// <summary>
        /// Counts ticks since the last launch attempt, so a missing room is not relaunched on every
        /// tick.
        /// </summary>
        private int homeTick;
        private int roomTick;

        public RoomFactory()
        {
            realms = new Dictionary<ushort, int>();
            rooms = new Dictionary<int, Room>();
            realmClock = new Clock(1, false, 100000);
            realmClock.Tick += Tick;

            homeTick = 10; //Will spawn as soon as we boot up
            roomTick = 10;
        }

        /// <summary>
        /// Launches a room executable and returns without waiting; nothing is recorded until the
        /// new process registers.
        /// </summary>
        public void StartRoom(ushort mapId, RoomType roomType)
        {
            var roomInfo = new ProcessStartInfo();
            roomInfo.FileName = Program.ROOM_PATH;
            roomInfo.Arguments = CommandLine.Parser.Default.FormatCommandLine(new RoomArgs(mapId, roomType));
            Process.Start(roomInfo); //Starts the process
        }

        public void AddRoom(RegisterRoomPacket packet, int connectionId)
        {
            Room room = new Room(connectionId, packet.mapId, packet.roomType, packet.port);
            // Dictionary.Add throws if this connection id is already registered.
            rooms.Add(connectionId, room);

            if(packet.roomType == RoomType.Home)
            {
                Console.WriteLine("Adding home " + room.port + ", ID: " + connectionId);
                // A later home registration replaces this id; room types other than home and realm
                // are stored only in rooms.
                home = connectionId;
            }
            else if(packet.roomType == RoomType.Realm)
            {
                Console.WriteLine("Adding realm " + room.port + ", ID: " + connectionId);
                // One realm per map: a later realm for the same map overwrites the entry.
                realms[room.mapId] = connectionId;
            }
            else
            {
                Console.WriteLine("Adding world " + room.port + ", ID: " + connectionId);
            }
        }

        public void Tick()
        {
            // The counter starts at 10, and the first tick sees 10, which is not greater than 10,
            // so the first launch happens on the second tick. After a launch the counter restarts
            // at 1, so retries come every 11 ticks while home is still missing.
            if (!rooms.ContainsKey(home))
            {
                if(homeTick > 10)
                {
                    StartRoom(1, RoomType.Home);
                    homeTick = 0;
                }

                homeTick++;
            }

            // Fires only when no realm at all is registered, and then launches a realm for map 2.
            if (realms.Count == 0)
            {
                if(roomTick > 10)
                {
                    StartRoom(2, RoomType.Realm);
                    roomTick = 0;
                }

                roomTick++;
            }
        }

        public void HandlePackets(RoomPacket packet, int sender)
        {
            switch (packet.tag)
            {
                case RoomPacketTag.Register:
                    // Register packets that did not decode as RegisterRoomPacket are ignored, with
                    // no handshake.
                    if (!(packet is RegisterRoomPacket roomPacket))
                        break;
                    AddRoom(roomPacket, sender);
                    //Add to roomfactory to prepare to send understood packet
                    HandshakePacket handShake = new HandshakePacket();
                    // The handshake tells the room its own connection id on the master.
                    handShake.connectionId = sender;
                    ConnectionManager.Instance.SendToRoom(sender, handShake);
                    break;
                default:
                    break;
            }
        }

        public void RemoveRoom(int connectionId)
        {
            if (rooms.ContainsKey(connectionId))
            {
                Room room = rooms[connectionId];

                // The realm entry is removed only if it still points to this connection, so a
                // newer realm for the same map stays. home is left as it is, and Tick then finds
                // it missing from rooms.
                if (realms.TryGetValue(room.mapId, out int realm) && realm == connectionId)
                    realms.Remove(room.mapId);

                rooms.Remove(connectionId);
            }
        }
    }
}
