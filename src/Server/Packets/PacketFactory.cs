/*
 * Handles decoded client packets: OnMessageReceived checks the tag and the concrete type, then
 * calls one handler for each kind of request. Handlers look up the connection's Player through
 * ConnectionManager.Instance and run most work only when it is logged in. They query
 * DatabaseContainer with callbacks that build and send the reply later. Failures are reported by
 * sending back the request's own packet type with a message in one string field, and requests that
 * fail a check with no such reply are dropped silently. Login and register first decrypt the
 * password with the database's RSA key; on success they mark the Player logged in and send a
 * LoginSuccessPacket.
 */
using System;
using System.Collections.Generic;
using Database;
using Database.Models;
using Master.Players;
using Master.Rooms;
using Resources;
using System.Linq;
using System.Text.RegularExpressions;

namespace Master.Packets
{
    public class PacketFactory
    {
        /// <summary>
        /// Replies only to logged-in players. The account is fetched first for its slot count, then
        /// the character list inside that callback, so both are ready when the packet is built.
        /// </summary>
        public void HandleGetCharsPacket(int connectionId)
        {
            //get chars
            if (ConnectionManager.Instance.GetPlayer(connectionId).LoggedIn())
            {
                DatabaseContainer.Instance.FindAccount(ConnectionManager.Instance.GetPlayer(connectionId).accountId, delegate (DbAccount dbAccount)
                {
                    DatabaseContainer.Instance.GetChars(ConnectionManager.Instance.GetPlayer(connectionId).accountId, delegate (List<DbCharacter> characters)
                    {
                        GetCharsPacket packet = new GetCharsPacket();
                        packet.characters = characters;
                        packet.charSlots = dbAccount.charSlots;

                        ConnectionManager.Instance.SendPacket(connectionId, packet);
                    });
                });
            }
        }

        /// <summary>
        /// A character is made only if the player is logged in, the class exists, and the skin is 0
        /// or an existing skin of that same class. Because &amp;&amp; binds tighter than ||, skin 0
        /// skips the skin lookups. For example, class 3 with skin 0 passes, while class 3 with a
        /// skin whose classType is 4 fails.
        /// </summary>
        public void HandleCreateCharPacket(CreateCharPacket packet, int connectionId)
        {
            //create char
            if (ConnectionManager.Instance.GetPlayer(connectionId).LoggedIn() &&
                ResourceContainer.Instance.classes.ContainsKey(packet.classType) && 
                (packet.skin == 0 || ResourceContainer.Instance.skins.Any(x => x.id == packet.skin) && ResourceContainer.Instance.skins[packet.skin].classType == packet.classType))
            {
                DatabaseContainer.Instance.FindAccount(ConnectionManager.Instance.GetPlayer(connectionId).accountId, delegate (DbAccount dbAccount)
                {
                    DatabaseContainer.Instance.GetChars(ConnectionManager.Instance.GetPlayer(connectionId).accountId, delegate (List<DbCharacter> characters)
                    {
                        // With 2 characters and 3 slots the character is created; with 3 of 3,
                        // nothing is created and nothing is sent.
                        if (characters.Count < dbAccount.charSlots)
                        {
                            DatabaseContainer.Instance.CreateChar(packet.classType, packet.skin, dbAccount.id);

                            // The reply carries no data; it only tells the client that creation
                            // went through.
                            CreateCharPacket newPacket = new CreateCharPacket();
                            ConnectionManager.Instance.SendPacket(connectionId, newPacket);
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Replies with the skin ids the database holds for the logged-in account.
        /// </summary>
        public void HandleGetSkinsPacket(GetSkinsPacket packet, int connectionId)
        {
            if (ConnectionManager.Instance.GetPlayer(connectionId).LoggedIn())
            {
                DatabaseContainer.Instance.GetSkins(ConnectionManager.Instance.GetPlayer(connectionId).accountId, delegate (DbSkins skins)
                {
                    GetSkinsPacket newPacket = new GetSkinsPacket();
                    newPacket.skins = skins.skins;

                    ConnectionManager.Instance.SendPacket(connectionId, newPacket);
                });
            }
        }

        /// <summary>
        /// Sets the flag that the next SendHeartbeat tick checks before deciding whether to
        /// disconnect.
        /// </summary>
        public void HandleHeartbeatPacket(int connectionId)
        {
            ConnectionManager.Instance.GetPlayer(connectionId).isAlive = true;
        }

        public void HandleLoginPacket(LoginPacket loginPacket, int connectionId)
        {
            // A missing email or password drops the request without a reply.
            if (string.IsNullOrEmpty(loginPacket.email) || loginPacket.password == null || loginPacket.password.Length == 0)
                return;

            // A second login on a connection that is already logged in is refused and also logs
            // that connection out.
            if (ConnectionManager.Instance.GetPlayer(connectionId).LoggedIn())
            {
                SendLoggedInPacket(connectionId);
                return;
            }

            // Decrypted before the database call, so the callback can compare the plain text
            // against the stored hash.
            string password = Encryption.Decrypt(loginPacket.password, DatabaseContainer.Instance.rsaKey);
            DatabaseContainer.Instance.Login(loginPacket.email.ToLower(), delegate (DbAccount account) //Non case sensitive
            {
                // An unknown email and a wrong password end in the same reply.
                if (account != null && BCrypt.Net.BCrypt.Verify(password, account.password, false, BCrypt.Net.HashType.SHA384))
                {
                    // The checks run in order, and the first that matches ends the login with its
                    // own message: banned, a stored session id, a recorded current room, then
                    // another connected Player already holding this account. Error codes 0, 1 and
                    // 2 tell the three in-use cases apart.
                    if (account.banned)
                    {
                        LoginPacket packet = new LoginPacket();
                        packet.email = "This account is banned.";
                        ConnectionManager.Instance.SendPacket(connectionId, packet);
                        return;
                    }
                    else if (account.sessionId != -1)
                    {
                        LoginPacket packet = new LoginPacket();
                        packet.email = "Account in use, error code: 0";
                        ConnectionManager.Instance.SendPacket(connectionId, packet);
                        return;
                    }
                    else if (account.currentRoom != 0)
                    {
                        LoginPacket packet = new LoginPacket();
                        packet.email = "Account in use, error code: 1";
                        ConnectionManager.Instance.SendPacket(connectionId, packet);
                        return;
                    }
                    else if (ConnectionManager.Instance.GetPlayers().Values.Where(x => x.accountId.Equals(account.id)).Any())
                    {
                        LoginPacket packet = new LoginPacket();
                        packet.email = "Account in use, error code: 2";
                        ConnectionManager.Instance.SendPacket(connectionId, packet);
                        return;
                    }

                    DatabaseContainer.Instance.PrepAcc(account.id, connectionId); //Before letting the client know we're in
                    // The Player is marked logged in only after every in-use check above has
                    // passed and PrepAcc has run.
                    ConnectionManager.Instance.GetPlayer(connectionId).Login(account.id);
                    SendLoginSuccessPacket(account, connectionId);
                }
                else
                {
                    LoginPacket packet = new LoginPacket();
                    packet.email = "Username/password is incorrect, please try again. If this issue persists, contact Kestrel on discord.";
                    ConnectionManager.Instance.SendPacket(connectionId, packet);
                    return;
                }
            });
        }

        public void HandleRegisterPacket(RegisterPacket packet, int connectionId)
        {
            // Any empty field drops the request without a reply.
            if (string.IsNullOrEmpty(packet.email) || string.IsNullOrEmpty(packet.username) || packet.password == null || packet.password.Length == 0)
                return;

            if (ConnectionManager.Instance.GetPlayer(connectionId).LoggedIn())
            {
                SendLoggedInPacket(connectionId);
                return;
            }

            // The username is checked before the password is decrypted or the database is called.
            if (!CheckUsername(packet.username))
            {
                RegisterPacket registerPacket = new RegisterPacket();
                registerPacket.username = "Invalid username.";
                ConnectionManager.Instance.SendPacket(connectionId, registerPacket);
                return;
            }

            string password = Encryption.Decrypt(packet.password, DatabaseContainer.Instance.rsaKey);
            // A null account in the callback is reported as a name or email already taken; a
            // non-null one logs the connection straight in.
            DatabaseContainer.Instance.Register(packet.email, packet.username, password, connectionId, delegate (DbAccount account)
            {
                if (account != null)
                {
                    ConnectionManager.Instance.GetPlayer(connectionId).Login(account.id);
                    SendLoginSuccessPacket(account, connectionId);
                }
                else
                {
                    RegisterPacket registerPacket = new RegisterPacket();
                    registerPacket.username = "Username or email already taken";
                    ConnectionManager.Instance.SendPacket(connectionId, registerPacket);
                }
            });
        }

        /// <summary>
        /// Always replies with LogoutPacket; Player.Logout does nothing if the player was not
        /// logged in.
        /// </summary>
        public void HandleLogoutPacket(int connectionId)
        {
            ConnectionManager.Instance.GetPlayer(connectionId).Logout();
            LogoutPacket logout = new LogoutPacket();
            ConnectionManager.Instance.SendPacket(connectionId, logout);
        }

        /// <summary>
        /// Accepts 1 to 12 ASCII letters or digits and nothing else: "Abc123" passes, "abc_1" fails
        /// on the underscore, and a 13-character name fails on length.
        /// </summary>
        public bool CheckUsername(string text)
        {
            Regex regex = new Regex("^[a-zA-Z0-9]{1,12}$");
            if (regex.IsMatch(text))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Also logs the player out, so after this reply the next login or register on the same
        /// connection takes the normal path.
        /// </summary>
        public void SendLoggedInPacket(int connectionId)
        {
            RegisterPacket registerPacket = new RegisterPacket();
            registerPacket.username = "You're already logged in, try restarting your client.";
            ConnectionManager.Instance.GetPlayer(connectionId).Logout();
            ConnectionManager.Instance.SendPacket(connectionId, registerPacket);
        }

        public void SendLoginSuccessPacket(DbAccount dbAccount, int connectionId)
        {
            LoginSuccessPacket SuccessPacket = new LoginSuccessPacket();
            SuccessPacket.username = dbAccount.username;
            SuccessPacket.currency = dbAccount.currency;
            // The session id is the connection id on the client listener.
            SuccessPacket.sessionId = connectionId;
            ConnectionManager.Instance.SendPacket(connectionId, SuccessPacket);
        }

        /// <summary>
        /// Order of choice: a non-zero mapId is looked up only among realms; otherwise a known
        /// roomId is used directly; otherwise roomId 0 means the home room. A non-zero unknown
        /// roomId, or a mapId with no realm, gets no reply.
        /// </summary>
        public void HandleRequestRoomPacket(RequestRoomPacket requestRoomPacket, int connectionId) //Likely going to be realms
        {
            if (requestRoomPacket.mapId != 0)
            {
                // realms maps a map id to the connection id of that realm's room, which then
                // indexes rooms.
                if (ConnectionManager.Instance.GetRoomFactory().realms.ContainsKey(requestRoomPacket.mapId))
                    ConnectionManager.Instance.SendPacket(connectionId, ConnectionManager.Instance.GetRoomFactory().rooms[ConnectionManager.Instance.GetRoomFactory().realms[requestRoomPacket.mapId]].GetInfoPacket());
            }
            else if (ConnectionManager.Instance.GetRoomFactory().rooms.ContainsKey(requestRoomPacket.roomId))
            {
                ConnectionManager.Instance.SendPacket(connectionId, ConnectionManager.Instance.GetRoomFactory().rooms[requestRoomPacket.roomId].GetInfoPacket());
            }
            else if(requestRoomPacket.roomId == 0) //Assume they want home
            {
                if (ConnectionManager.Instance.GetRoomFactory().rooms.ContainsKey(ConnectionManager.Instance.GetRoomFactory().home))
                    ConnectionManager.Instance.SendPacket(connectionId, ConnectionManager.Instance.GetRoomFactory().rooms[ConnectionManager.Instance.GetRoomFactory().home].GetInfoPacket());
                else
                    Console.WriteLine("We have: ");
            }
        }

        /// <summary>
        /// Packets whose runtime type does not match their tag are dropped. Logout, GetChars and
        /// Heartbeat need no fields, so they skip the type check. Tags with no case here, such as
        /// Chat, are ignored.
        /// </summary>
        public void OnMessageReceived(Packet message, int connectionId)
        {
            switch (message.tag)
            {
                case MessageTag.Login:
                    if (message is LoginPacket loginPacket)
                        HandleLoginPacket(loginPacket, connectionId);
                    break;
                case MessageTag.Register:
                    if (message is RegisterPacket registerPacket)
                        HandleRegisterPacket(registerPacket, connectionId);
                    break;
                case MessageTag.Logout:
                    HandleLogoutPacket(connectionId);
                    break;
                case MessageTag.GetChars:
                    {
                        HandleGetCharsPacket(connectionId);
                    }
                    break;
                case MessageTag.CreateChar:
                    if (message is CreateCharPacket createCharPacket)
                        HandleCreateCharPacket(createCharPacket, connectionId);
                    break;
                case MessageTag.RequestRoom:
                    if (message is RequestRoomPacket requestRoomPacket)
                        HandleRequestRoomPacket(requestRoomPacket, connectionId);
                    break;
                case MessageTag.GetSkins:
                    if (message is GetSkinsPacket getSkinsPacket)
                        HandleGetSkinsPacket(getSkinsPacket, connectionId);
                    break;
                case MessageTag.Heartbeat:
                    HandleHeartbeatPacket(connectionId);
                    break;
            }
        }
    }
}
