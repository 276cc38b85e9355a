// Stand-in for a MongoDB server, which can't be had here: it speaks the part of MongoDB's wire
// protocol (OP_QUERY handshake, OP_MSG commands) that MongoDB.Driver sends for the master's
// DatabaseContainer (hello, find, insert, update with $set; filters by equality, $and and $or)
// and keeps every collection in memory until it exits.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace MongoServer
{
    public static class Program
    {
        private const int OpReply = 1, OpQuery = 2004, OpMsg = 2013;
        private static readonly Dictionary<string, List<BsonDocument>> collections = new Dictionary<string, List<BsonDocument>>();
        private static int lastRequestId;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 27017;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("MongoDB stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    while (true)
                    {
                        byte[] length = new byte[4];
                        stream.ReadExactly(length, 0, 4);
                        byte[] message = new byte[BitConverter.ToInt32(length, 0)];
                        length.CopyTo(message, 0);
                        stream.ReadExactly(message, 4, message.Length - 4);
                        byte[] reply = Answer(message);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException) //Also the end of the stream
                {
                }
            }
        }

        private static byte[] Answer(byte[] message)
        {
            int requestId = BitConverter.ToInt32(message, 4);
            int opCode = BitConverter.ToInt32(message, 12);
            MemoryStream body = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(body);
            if (opCode == OpQuery)
            {
                int position = 20;
                while (message[position] != 0)
                    position++;
                BsonDocument reply = Run(ReadDocument(message, position + 9));
                writer.Write(0); //Response flags
                writer.Write(0L); //Cursor id
                writer.Write(0); //Starting from
                writer.Write(1); //Number returned
                writer.Write(reply.ToBson());
            }
            else if (opCode == OpMsg)
            {
                BsonDocument command = null;
                int end = (BitConverter.ToInt32(message, 16) & 1) != 0 ? message.Length - 4 : message.Length; //Checksum last
                for (int position = 20; position < end;)
                {
                    int size = BitConverter.ToInt32(message, position + 1);
                    if (message[position] == 0)
                    {
                        command = ReadDocument(message, position + 1);
                    }
                    else //Document sequence: a name, then documents that belong to the command under it
                    {
                        int start = Array.IndexOf(message, (byte)0, position + 5);
                        string name = System.Text.Encoding.UTF8.GetString(message, position + 5, start - position - 5);
                        BsonArray documents = new BsonArray();
                        for (int document = start + 1; document < position + 1 + size; document += BitConverter.ToInt32(message, document))
                            documents.Add(ReadDocument(message, document));
                        command = command ?? new BsonDocument();
                        command[name] = documents;
                    }
                    position += 1 + size;
                }
                writer.Write(0); //Flag bits
                writer.Write((byte)0);
                writer.Write(Run(command).ToBson());
            }
            else
            {
                throw new IOException("Unsupported op code " + opCode);
            }

            byte[] payload = body.ToArray();
            MemoryStream framed = new MemoryStream();
            BinaryWriter header = new BinaryWriter(framed);
            header.Write(16 + payload.Length);
            header.Write(Interlocked.Increment(ref lastRequestId));
            header.Write(requestId);
            header.Write(opCode == OpQuery ? OpReply : opCode);
            header.Write(payload);
            return framed.ToArray();
        }

        private static BsonDocument ReadDocument(byte[] message, int position)
        {
            return BsonSerializer.Deserialize<BsonDocument>(new MemoryStream(message, position, BitConverter.ToInt32(message, position)));
        }

        private static BsonDocument Run(BsonDocument command)
        {
            string name = command.GetElement(0).Name;
            string database = command.GetValue("$db", "admin").AsString;
            lock (collections)
            {
                switch (name.ToLower())
                {
                    case "hello":
                    case "ismaster":
                        return new BsonDocument
                        {
                            { "helloOk", true }, { "ismaster", true }, { "isWritablePrimary", true },
                            { "maxBsonObjectSize", 16 * 1024 * 1024 }, { "maxMessageSizeBytes", 48000000 },
                            { "maxWriteBatchSize", 100000 }, { "localTime", DateTime.UtcNow },
                            { "minWireVersion", 0 }, { "maxWireVersion", 21 }, { "readOnly", false }, { "ok", 1.0 }
                        };
                    case "ping":
                    case "endsessions":
                        return new BsonDocument("ok", 1.0);
                    case "find":
                        {
                            string ns = database + "." + command[0].AsString;
                            // Filters compare whole top-level values and ignore other $ operators,
                            // unlike MongoDB, which supports dotted paths, query operators and
                            // matching array elements.
                            IEnumerable<BsonDocument> found = Collection(ns).Where(x => Matches(x, command.GetValue("filter", new BsonDocument()).AsBsonDocument));
                            int limit = Math.Abs(command.GetValue("limit", 0).ToInt32());
                            if (limit > 0)
                                found = found.Take(limit);
                            // Every match goes in the first batch with cursor id 0, and sort, skip
                            // and projection are ignored, unlike MongoDB, which honours them and
                            // pages with getMore.
                            BsonDocument cursor = new BsonDocument { { "firstBatch", new BsonArray(found) }, { "id", 0L }, { "ns", ns } };
                            return new BsonDocument { { "cursor", cursor }, { "ok", 1.0 } };
                        }
                    case "insert":
                        {
                            List<BsonDocument> collection = Collection(database + "." + command[0].AsString);
                            foreach (BsonDocument document in command["documents"].AsBsonArray.Select(x => x.AsBsonDocument))
                            {
                                if (!document.Contains("_id"))
                                    document.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                                // A duplicate _id is added as another document here, while MongoDB
                                // rejects it with a duplicate key error.
                                collection.Add(document);
                            }
                            return new BsonDocument { { "n", command["documents"].AsBsonArray.Count }, { "ok", 1.0 } };
                        }
                    case "update":
                        {
                            List<BsonDocument> collection = Collection(database + "." + command[0].AsString);
                            int matched = 0;
                            foreach (BsonDocument update in command["updates"].AsBsonArray.Select(x => x.AsBsonDocument))
                            {
                                IEnumerable<BsonDocument> targets = collection.Where(x => Matches(x, update["q"].AsBsonDocument));
                                foreach (BsonDocument target in update.GetValue("multi", false).ToBoolean() ? targets.ToList() : targets.Take(1).ToList())
                                {
                                    // Only $set is applied and upsert is ignored. nModified counts
                                    // matches even when no value changes, unlike MongoDB, which
                                    // counts only changed documents.
                                    foreach (BsonElement set in update["u"]["$set"].AsBsonDocument)
                                        target[set.Name] = set.Value;
                                    matched++;
                                }
                            }
                            return new BsonDocument { { "n", matched }, { "nModified", matched }, { "ok", 1.0 } };
                        }
                    default:
                        return new BsonDocument { { "ok", 0.0 }, { "errmsg", "no such command: '" + name + "'" }, { "code", 59 }, { "codeName", "CommandNotFound" } };
                }
            }
        }

        private static List<BsonDocument> Collection(string ns)
        {
            if (!collections.ContainsKey(ns))
                collections[ns] = new List<BsonDocument>();
            return collections[ns];
        }

        private static bool Matches(BsonDocument document, BsonDocument filter)
        {
            foreach (BsonElement condition in filter)
            {
                if (condition.Name == "$or" && !condition.Value.AsBsonArray.Any(x => Matches(document, x.AsBsonDocument)))
                    return false;
                if (condition.Name == "$and" && !condition.Value.AsBsonArray.All(x => Matches(document, x.AsBsonDocument)))
                    return false;
                if (!condition.Name.StartsWith("$") && !document.GetValue(condition.Name, BsonNull.Value).Equals(condition.Value))
                    return false;
            }
            return true;
        }
    }
}
