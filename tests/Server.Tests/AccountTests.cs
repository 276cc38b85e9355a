using System;
using System.Linq;
using Master.Packets;
using MongoDB.Bson;
using MongoDB.Driver;
using Xunit;

namespace Master.Tests
{
    /// <summary>
    /// The collection shares one MongoFixture with ServerTests, and xUnit runs its tests one after
    /// another. So only one master holds ports 1820 and 1821 at a time.
    /// </summary>
    [Collection("master")]
    public class Accounts
    {
        private readonly MongoFixture mongo;

        public Accounts(MongoFixture mongo)
        {
            this.mongo = mongo;
        }

        public static string NewName()
        {
            // Gives "u" plus 10 hex digits. The name is new for every test, so runs against the
            // same database do not collide.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void RegisterLogoutAndLoginAgain()
        {
            string name = NewName();
            using (new MasterProcess(mongo))
            using (GameClient client = new GameClient())
            {
                LoginSuccessPacket registered = Assert.IsType<LoginSuccessPacket>(client.Register(name + "@Mail", name));
                Assert.Equal(name, registered.username);
                // A new account starts with a single currency of 0.
                Assert.Equal(new[] { 0 }, registered.currency);

                // Logging out is confirmed before the same connection logs in again.
                client.Send(new LogoutPacket());
                client.Receive<LogoutPacket>();
                // The upper-case email still logs in, so emails are compared without regard to
                // case.
                LoginSuccessPacket login = Assert.IsType<LoginSuccessPacket>(client.Login(name + "@MAIL"));
                Assert.Equal(name, login.username);
            }
        }

        [Fact]
        public void RegisterRefusesInvalidAndTakenNames()
        {
            string name = NewName();
            using (new MasterProcess(mongo))
            using (GameClient client = new GameClient())
            {
                // A refused registration comes back as a RegisterPacket whose username carries the
                // error text.
                Assert.Equal("Invalid username.", Assert.IsType<RegisterPacket>(client.Register(name + "@mail", "no spaces")).username);
                Assert.IsType<LoginSuccessPacket>(client.Register(name + "@mail", name));
                client.Send(new LogoutPacket());
                client.Receive<LogoutPacket>();
                Assert.Equal("Username or email already taken", Assert.IsType<RegisterPacket>(client.Register(NewName() + "@mail", name)).username);
                // A taken email is found whatever its case.
                Assert.Equal("Username or email already taken", Assert.IsType<RegisterPacket>(client.Register(name + "@MAIL", NewName())).username);
            }
        }

        [Fact]
        public void LoginRefusesWrongPasswordBannedAndInUseAccounts()
        {
            string name = NewName(), banned = NewName();
            using (new MasterProcess(mongo))
            using (GameClient first = new GameClient())
            using (GameClient second = new GameClient())
            {
                Assert.IsType<LoginSuccessPacket>(first.Register(name + "@mail", name));
                // A refused login comes back as a LoginPacket whose email carries the error text.
                Assert.StartsWith("Username/password is incorrect", Assert.IsType<LoginPacket>(second.Login(name + "@mail", "wrong")).email);
                // The first client is still logged in, so the correct password is refused as well.
                Assert.Equal("Account in use, error code: 0", Assert.IsType<LoginPacket>(second.Login(name + "@mail")).email);

                Assert.IsType<LoginSuccessPacket>(second.Register(banned + "@mail", banned));
                second.Send(new LogoutPacket());
                second.Receive<LogoutPacket>();
                // The ban is written straight into the database after logout. It is then read at
                // the next login.
                mongo.Collection("accounts").UpdateOne(new BsonDocument("username", banned), new BsonDocument("$set", new BsonDocument("banned", true)));
                Assert.Equal("This account is banned.", Assert.IsType<LoginPacket>(second.Login(banned + "@mail")).email);
            }
        }

        [Fact]
        public void CharactersAreCreatedWithinClassesSkinsAndSlots()
        {
            string name = NewName();
            using (new MasterProcess(mongo))
            using (GameClient client = new GameClient())
            {
                client.Register(name + "@mail", name);
                client.Send(new CreateCharPacket { classType = 1, skin = 2 });
                client.Receive<CreateCharPacket>();
                // Class 9 and skin 2 for class 0 get no answer. Any answer would be taken by the
                // Receive<GetCharsPacket> below and fail it.
                client.Send(new CreateCharPacket { classType = 9 });
                client.Send(new CreateCharPacket { classType = 0, skin = 2 });
                client.Send(new GetCharsPacket());
                GetCharsPacket chars = client.Receive<GetCharsPacket>();
                // A new account has two slots, and only the valid character was stored.
                Assert.Equal(2, chars.charSlots);
                Assert.Equal((1, 2), (chars.characters.Single().classType, chars.characters.Single().skin));

                // This fills the second slot, so the next character is refused and the count stays
                // at 2.
                client.Send(new CreateCharPacket { classType = 0 });
                client.Receive<CreateCharPacket>();
                client.Send(new CreateCharPacket { classType = 2, skin = 3 });
                client.Send(new GetCharsPacket());
                Assert.Equal(2, client.Receive<GetCharsPacket>().characters.Count);
            }
        }

        [Fact]
        public void SkinsListTheAccountsSkins()
        {
            string name = NewName();
            using (new MasterProcess(mongo))
            using (GameClient client = new GameClient())
            {
                client.Register(name + "@mail", name);
                // The skins document shares its _id with the account.
                BsonValue id = mongo.Collection("accounts").Find(new BsonDocument("username", name)).First()["_id"];
                mongo.Collection("skins").UpdateOne(new BsonDocument("_id", id), new BsonDocument("$set", new BsonDocument("skins", new BsonArray { 1, 3 })));
                client.Send(new GetSkinsPacket());
                Assert.Equal(new ushort[] { 1, 3 }, client.Receive<GetSkinsPacket>().skins);
            }
        }

        [Fact]
        public void DisconnectingFreesTheAccount()
        {
            string name = NewName();
            using (new MasterProcess(mongo))
            {
                // The client disconnects without logging out.
                using (GameClient client = new GameClient())
                    client.Register(name + "@mail", name);
                // The login succeeds only if the disconnect freed the account.
                using (GameClient client = new GameClient())
                    Assert.IsType<LoginSuccessPacket>(client.Login(name + "@mail"));
            }
        }
    }
}
