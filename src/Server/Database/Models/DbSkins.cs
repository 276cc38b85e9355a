using MongoDB.Bson;

namespace Database.Models
{
    public class DbSkins
    {
        public ObjectId id; //Account id
        /// <summary>
        /// Owned skin ids. Registration starts this as an empty array.
        /// </summary>
        public ushort[] skins;
    }
}
