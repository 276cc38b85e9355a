/*
 * Defines the protobuf-net wire format for client messages: a base Packet that carries a
 * MessageTag, plus one subclass for each kind of message. Each subclass constructor sets its own
 * tag, and the ProtoInclude numbers let data serialized from any subclass be deserialized as the
 * base type and come back as that same subclass. Several request types also serve as replies, with
 * error text carried in one of their string fields.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Master.Packets
{
    /// <summary>
    /// Sent on the wire through Packet.tag; each value must stay in step with its ProtoInclude
    /// number below.
    /// </summary>
    public enum MessageTag
    {
        Login = 0x00,
        Register = 0x01,
        Logout = 0x02,
        GetChars = 0x03,
        CreateChar = 0x04,
        RequestRoom = 0x05,
        LoginSuccess = 0x06,
        Currency = 0x07,
        Hello = 0x08,
        RoomInfo = 0x09,
        GetSkins = 0x0A,
        Chat = 0x0B,
        Heartbeat = 0x0C,
    }
    /// <summary>
    /// Each subtype number is 1000 plus its MessageTag value, so Heartbeat 0x0C gives 1012.
    /// Changing a number breaks decoding of data from peers that use the old one, and a new subtype
    /// needs a number not yet used.
    /// </summary>
    [ProtoInclude(1000, typeof(LoginPacket))]
    [ProtoInclude(1001, typeof(RegisterPacket))]
    [ProtoInclude(1002, typeof(LogoutPacket))]
    [ProtoInclude(1003, typeof(GetCharsPacket))]
    [ProtoInclude(1004, typeof(CreateCharPacket))]
    [ProtoInclude(1005, typeof(RequestRoomPacket))]
    [ProtoInclude(1006, typeof(LoginSuccessPacket))]
    [ProtoInclude(1007, typeof(CurrencyPacket))]
    [ProtoInclude(1008, typeof(HelloPacket))]
    [ProtoInclude(1009, typeof(RoomInfoPacket))]
    [ProtoInclude(1010, typeof(GetSkinsPacket))]
    [ProtoInclude(1011, typeof(ChatPacket))]
    [ProtoInclude(1012, typeof(HeartbeatPacket))]
    [ProtoContract]
    public class Packet
    {
        /// <summary>
        /// Subclass fields live in their own nested protobuf message, so their numbering can start
        /// again at 1 without clashing with this field.
        /// </summary>
        [ProtoMember(1)]
        public MessageTag tag;
    }

    /// <summary>
    /// Also used as the login failure reply, with the error text in email and no password.
    /// </summary>
    [ProtoContract]
    public class LoginPacket : Packet
    {
        [ProtoMember(1)]
        public string email;

        /// <summary>
        /// Encrypted bytes; the server decrypts them with its RSA key before checking the hash.
        /// </summary>
        [ProtoMember(2)]
        public byte[] password;

        public LoginPacket()
        {
            tag = MessageTag.Login;
        }
    }

    /// <summary>
    /// Also used as the reply for a failed registration or a repeated login, with the message in
    /// username.
    /// </summary>
    [ProtoContract]
    public class RegisterPacket : Packet
    {
        [ProtoMember(1)]
        public string email;

        [ProtoMember(2)]
        public string username;

        [ProtoMember(3)]
        public byte[] password;

        public RegisterPacket()
        {
            tag = MessageTag.Register;
        }
    }

    /// <summary>
    /// Has no fields; the same empty packet is the client's request and the confirmation the server
    /// sends back.
    /// </summary>
    [ProtoContract]
    public class LogoutPacket : Packet //Don't see reason for this one to have a condition
    {
        public LogoutPacket()
        {
            tag = MessageTag.Logout;
        }
    }

    [ProtoContract]
    public class GetCharsPacket : Packet
    {
        /// <summary>
        /// Filled from the database for the logged-in account; charSlots is the account's slot
        /// limit, which character creation checks against.
        /// </summary>
        [ProtoMember(1)]
        public List<Database.Models.DbCharacter> characters;

        [ProtoMember(2)]
        public int charSlots;

        public GetCharsPacket()
        {
            tag = MessageTag.GetChars;
        }
    }

    /// <summary>
    /// classType must be a key of the loaded class resources, and skin must be 0 or a skin of that
    /// class; the server replies with an empty CreateCharPacket once the character is made.
    /// </summary>
    [ProtoContract]
    public class CreateCharPacket : Packet
    {
        [ProtoMember(1)]
        public ushort classType;

        [ProtoMember(2)]
        public ushort skin;

        public CreateCharPacket()
        {
            tag = MessageTag.CreateChar;
        }
    }

    /// <summary>
    /// A non-zero mapId selects a realm by map; otherwise roomId picks a room by its connection id,
    /// with 0 meaning the home room.
    /// </summary>
    [ProtoContract]
    public class RequestRoomPacket : Packet
    {
        [ProtoMember(1)]
        public int roomId;

        [ProtoMember(2)]
        public ushort mapId;

        public RequestRoomPacket()
        {
            tag = MessageTag.RequestRoom;
        }
    }

    [ProtoContract]
    public class LoginSuccessPacket : Packet
    {
        /// <summary>
        /// The client's connection id on the master's client listener.
        /// </summary>
        [ProtoMember(1)]
        public int sessionId;

        [ProtoMember(2)]
        public string username;

        [ProtoMember(3)]
        public int[] currency;

        public LoginSuccessPacket()
        {
            tag = MessageTag.LoginSuccess;
        }
    }

    [ProtoContract]
    public class CurrencyPacket : Packet
    {
        [ProtoMember(1)]
        public int[] currency;

        public CurrencyPacket()
        {
            tag = MessageTag.Currency;
        }
    }

    [ProtoContract]
    public class HelloPacket : Packet
    {
        [ProtoMember(1)]
        public string version;

        public HelloPacket()
        {
            tag = MessageTag.Hello;
        }
    }

    [ProtoContract]
    public class RoomInfoPacket : Packet
    {
        /// <summary>
        /// The only room detail clients receive: the port of the room process.
        /// </summary>
        [ProtoMember(1)]
        public int port;

        public RoomInfoPacket()
        {
            tag = MessageTag.RoomInfo;
        }
    }

    [ProtoContract]
    public class GetSkinsPacket : Packet
    {
        [ProtoMember(1)]
        public ushort[] skins;

        public GetSkinsPacket()
        {
            tag = MessageTag.GetSkins;
        }
    }

    [ProtoContract]
    public class ChatPacket : Packet
    {
        [ProtoMember(1)]
        public string sender = null;

        [ProtoMember(2)]
        public string message = null;

        public ChatPacket()
        {
            tag = MessageTag.Chat;
        }
    }

    /// <summary>
    /// Empty in both directions: the server sends it on each heartbeat tick, and a reply from the
    /// client marks the player alive.
    /// </summary>
    [ProtoContract]
    public class HeartbeatPacket : Packet
    {
        public HeartbeatPacket()
        {
            tag = MessageTag.Heartbeat;
        }
    }
}
