using CommandLine;
using ProtoBuf;

namespace Shared.Rooms
{
    /// <summary>
    /// Travels both as a protobuf enum and as a command-line option.
    /// </summary>
    public enum RoomType
    {
        Home = 0x00,
        Realm = 0x01,
    }

    public enum RoomPacketTag
    {
        Register = 0x00,
        Handshake = 0x01,
    }

    /// <summary>
    /// The room processes decode these too, so both sides must use the same numbers.
    /// </summary>
    [ProtoInclude(1000, typeof(RegisterRoomPacket))]
    [ProtoInclude(1001, typeof(HandshakePacket))]
    [ProtoContract]
    public class RoomPacket
    {
        [ProtoMember(1)]
        public RoomPacketTag tag;
    }

    [ProtoContract]
    public class RegisterRoomPacket : RoomPacket
    {
        [ProtoMember(1)]
        public ushort mapId;

        [ProtoMember(2)]
        public RoomType roomType;

        [ProtoMember(3)]
        public int port;

        public RegisterRoomPacket()
        {
            tag = RoomPacketTag.Register;
        }
    }

    [ProtoContract]
    public class HandshakePacket : RoomPacket
    {
        /// <summary>
        /// The connection id the master assigned to the room.
        /// </summary>
        [ProtoMember(1)]
        public int connectionId;

        public HandshakePacket()
        {
            tag = RoomPacketTag.Handshake;
        }
    }

    public class RoomArgs //Arguments the master starts a room process with
    {
        /// <summary>
        /// Getter-only, set in the constructor; FormatCommandLine reads these to build the
        /// arguments.
        /// </summary>
        [Option("mapId")]
        public ushort mapId { get; }

        [Option("roomType")] //Left out of the command line when Home
        public RoomType roomType { get; }

        public RoomArgs(ushort mapId, RoomType roomType)
        {
            this.mapId = mapId;
            this.roomType = roomType;
        }
    }
}
