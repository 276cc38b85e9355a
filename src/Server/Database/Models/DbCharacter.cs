using MongoDB.Bson;
using ProtoBuf;

namespace Database.Models
{
    [ProtoContract]
    public class DbCharacter
    {
        /// <summary>
        /// Only classType and skin go over the wire; both ids stay in the database.
        /// </summary>
        public ObjectId id;
        public ObjectId accountId;

        [ProtoMember(1)]
        public ushort classType;

        [ProtoMember(2)]
        public ushort skin;
    }
}
