using MongoDB.Bson;

namespace Database.Models
{
    public class DbAccount
    {
        public ObjectId id;
        public string email;
        public string username;
        public string password; //BCrypt hash
        public bool banned;
        public int sessionId = -1; //-1 when not in use
        /// <summary>
        /// Login refuses the account while this is non-zero.
        /// </summary>
        public int currentRoom;
        public int charSlots;
        public int[] currency;
    }
}
