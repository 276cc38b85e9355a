using System.Threading;
using Master.Packets;
using Shared.Rooms;
using Telepathy;
using Utility;
using Xunit;

namespace Master.Tests
{
    [Collection("master")]
    public class ServerTests
    {
        private readonly MongoFixture mongo;

        public ServerTests(MongoFixture mongo)
        {
            this.mongo = mongo;
        }

        [Fact]
        public void ClientIsGreetedWithTheVersion()
        {
            using (MasterProcess master = new MasterProcess(mongo))
            {
                master.process.StandardInput.Close(); //The master goes on serving without its command input
                using (GameClient client = new GameClient())
                    Assert.Equal("0.6.1", client.hello.version);
                // The check comes after a full client exchange, so closing input did not stop the
                // master.
                Assert.False(master.process.HasExited);
            }
        }

        [Fact]
        public void RoomRequestsAnswerThePortsOfTheRoomsTheFactoryStarted()
        {
            using (MasterProcess master = new MasterProcess(mongo))
            {
                // The master prints these lines as rooms register. Group 1 is the port and group 2
                // is the room ID.
                int home = int.Parse(master.WaitForLine(@"Adding home (\d+)").Groups[1].Value);
                var realm = master.WaitForLine(@"Adding realm (\d+), ID: (\d+)");
                using (GameClient client = new GameClient())
                {
                    client.Send(new RequestRoomPacket());
                    Assert.Equal(home, client.Receive<RoomInfoPacket>().port);
                    // A request for map 2 is answered with the realm's port.
                    client.Send(new RequestRoomPacket { mapId = 2 });
                    Assert.Equal(int.Parse(realm.Groups[1].Value), client.Receive<RoomInfoPacket>().port);
                    // A room ID finds the same realm.
                    client.Send(new RequestRoomPacket { roomId = int.Parse(realm.Groups[2].Value) });
                    Assert.Equal(int.Parse(realm.Groups[1].Value), client.Receive<RoomInfoPacket>().port);
                }
            }
        }

        [Fact]
        public void RoomThatDisconnectsIsRemovedAndStartedAgain()
        {
            using (MasterProcess master = new MasterProcess(mongo))
            using (GameClient client = new GameClient())
            {
                master.WaitForLine("Adding home");
                Client room = new Client();
                // 1821 is where rooms register with the master.
                room.Connect("localhost", 1821);
                // The master then answers home requests with port 4242.
                room.Send(Utilities.Proto.Serialize<RoomPacket>(new RegisterRoomPacket { mapId = 1, roomType = RoomType.Home, port = 4242 }));
                master.WaitForLine("Adding home 4242");
                client.Send(new RequestRoomPacket());
                Assert.Equal(4242, client.Receive<RoomInfoPacket>().port);

                room.Disconnect();
                // Index 2 is the third home line: the first home, the one on 4242, then the one
                // started again.
                int restarted = int.Parse(master.WaitForLine(@"Adding home (\d+)", 2).Groups[1].Value);
                client.Send(new RequestRoomPacket());
                Assert.Equal(restarted, client.Receive<RoomInfoPacket>().port);
            }
        }

        [Fact]
        public void ClientThatDoesNotAnswerHeartbeatsIsDisconnected()
        {
            using (new MasterProcess(mongo))
            using (GameClient answering = new GameClient())
            using (GameClient silent = new GameClient())
            {
                silent.answerHeartbeats = false;
                // Waits up to 10 seconds for the silent client to be dropped.
                for (int i = 0; i < 100 && !silent.disconnected; i++)
                    Thread.Sleep(100);
                Assert.True(silent.disconnected);
                // The extra wait shows the answering client outlives the silent one's timeout.
                Thread.Sleep(1500);
                Assert.False(answering.disconnected);
                // More than one heartbeat means the answering client stayed through several
                // rounds.
                Assert.True(answering.heartbeats > 1);
            }
        }

        [Fact]
        public void SaveLogsEveryoneOutAndExits()
        {
            string name = Accounts.NewName();
            using (MasterProcess master = new MasterProcess(mongo))
            using (GameClient client = new GameClient())
            {
                Assert.IsType<LoginSuccessPacket>(client.Register(name + "@mail", name));
                master.process.StandardInput.WriteLine("/save");
                // /save must end the master with exit code 0 within 10 seconds.
                Assert.True(master.process.WaitForExit(10000));
                Assert.Equal(0, master.process.ExitCode);
            }

            // A new master lets the account log in, so it was stored and not left marked as in
            // use.
            using (new MasterProcess(mongo))
            using (GameClient client = new GameClient())
                Assert.IsType<LoginSuccessPacket>(client.Login(name + "@mail"));
        }
    }
}
