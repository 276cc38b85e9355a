using Database.Models;
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.IO;

namespace Database
{
    /// <summary>
    /// Wraps the MongoDB database "master". Each method runs its query synchronously and then calls
    /// the callback on the calling thread.
    /// </summary>
    public class DatabaseContainer
    {
        public static DatabaseContainer Instance;
        public readonly string rsaKey; //Private key that clients encrypt passwords for
        private readonly IMongoCollection<DbAccount> accounts;
        private readonly IMongoCollection<DbCharacter> characters;
        private readonly IMongoCollection<DbSkins> skins;

        public DatabaseContainer()
        {
            Instance = this;
            // Read once at startup; a missing file throws here and the server never starts.
            rsaKey = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "rsa.pem"));

            // MONGO_URL overrides the local default.
            IMongoDatabase database = new MongoClient(Environment.GetEnvironmentVariable("MONGO_URL") ?? "mongodb://localhost:27017").GetDatabase("master");
            accounts = database.GetCollection<DbAccount>("accounts");
            characters = database.GetCollection<DbCharacter>("characters");
            skins = database.GetCollection<DbSkins>("skins");
        }

        public void Login(string email, Action<DbAccount> callback)
        {
            // Matches the email exactly, so callers lowercase it first. Passes null when no
            // account matches.
            callback(accounts.Find(x => x.email == email).FirstOrDefault());
        }

        public void Register(string email, string username, string password, int connectionId, Action<DbAccount> callback)
        {
            // Stored in lowercase so Login, which also lowercases, finds it. The username is
            // compared as given.
            email = email.ToLower();
            // A clash on either email or username gives the callback null.
            if (accounts.Find(x => x.email == email || x.username == username).FirstOrDefault() != null)
            {
                callback(null);
                return;
            }

            DbAccount account = new DbAccount();
            account.email = email;
            account.username = username;
            account.password = BCrypt.Net.BCrypt.HashPassword(password);
            // The account is marked in use by this connection from the start.
            account.sessionId = connectionId; //Logged in straight away
            account.charSlots = 2;
            account.currency = new int[] { 0 };
            accounts.InsertOne(account);

            DbSkins accountSkins = new DbSkins();
            // account.id is filled in by InsertOne above, so the skins document must be built
            // after that call.
            accountSkins.id = account.id;
            accountSkins.skins = new ushort[0];
            skins.InsertOne(accountSkins);

            callback(account);
        }

        public void PrepAcc(ObjectId accountId, int connectionId)
        {
            // Records which connection holds the account; Login refuses any account whose
            // sessionId isn't -1.
            accounts.UpdateOne(x => x.id == accountId, Builders<DbAccount>.Update.Set(x => x.sessionId, connectionId));
        }

        public void LogoutAccount(ObjectId accountId)
        {
            // -1 is the "not in use" value that Login checks.
            accounts.UpdateOne(x => x.id == accountId, Builders<DbAccount>.Update.Set(x => x.sessionId, -1));
        }

        public void FindAccount(ObjectId accountId, Action<DbAccount> callback)
        {
            callback(accounts.Find(x => x.id == accountId).FirstOrDefault());
        }

        public void GetChars(ObjectId accountId, Action<List<DbCharacter>> callback)
        {
            // Passes an empty list when the account has no characters.
            callback(characters.Find(x => x.accountId == accountId).ToList());
        }

        public void CreateChar(ushort classType, ushort skin, ObjectId accountId)
        {
            DbCharacter character = new DbCharacter();
            character.accountId = accountId;
            character.classType = classType;
            character.skin = skin;
            characters.InsertOne(character);
        }

        public void GetSkins(ObjectId accountId, Action<DbSkins> callback)
        {
            // Passes null when no skins document exists for the account.
            callback(skins.Find(x => x.id == accountId).FirstOrDefault());
        }
    }
}
