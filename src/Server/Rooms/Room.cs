/*
 * Holds what the master knows about one registered room process, keyed by its connection id on the
 * room listener: map id, room type, and the port clients join, which is the only detail
 * GetInfoPacket passes on.
 */
using Master.Packets;

namespace Master.Rooms
{
    public class Room
    {
        public readonly int connectionId;
        public readonly ushort mapId;
        public readonly Shared.Rooms.RoomType roomType;
        public readonly int port;

        public Room(int newConnectionId, ushort newMapId, Shared.Rooms.RoomType newRoomType, int newPort)
        {
            connectionId = newConnectionId;
            mapId = newMapId;
            roomType = newRoomType;
            port = newPort;
        }

        public RoomInfoPacket GetInfoPacket()
        {
            RoomInfoPacket roomInfo = new RoomInfoPacket();
            roomInfo.port = port;
            return roomInfo;
        }
    }
}
