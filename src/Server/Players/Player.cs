/*
 * Tracks one client connection's session: the account it is logged into, with ObjectId.Empty
 * meaning none, and the heartbeat flag that ConnectionManager clears and the client's replies set.
 */
using Database;
using MongoDB.Bson;
using Master.Rooms;

namespace Master.Players
{
    public class Player
    {
        public ObjectId accountId { get; private set; }
        public readonly int connectionId;
        public bool isAlive;
        public Room room { get; private set; }

        public Player(int newConnectionId)
        {
            connectionId = newConnectionId;
            accountId = ObjectId.Empty;
            isAlive = true;
        }

        /// <summary>
        /// Releases the account in the database and clears the id; does nothing when not logged in.
        /// </summary>
        public void Logout()
        {
            if (LoggedIn())
            {
                if (room != null)
                {

                }

                DatabaseContainer.Instance.LogoutAccount(accountId);
                accountId = ObjectId.Empty;
            }
        }

        /// <summary>
        /// Only sets the id; callers do any database preparation first.
        /// </summary>
        public void Login(ObjectId newAccountId)
        {
            accountId = newAccountId;
        }

        public bool LoggedIn()
        {
            return accountId != ObjectId.Empty;
        }
    }
}
