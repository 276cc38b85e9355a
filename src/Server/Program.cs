using Database;
using Resources;
using System;
using System.IO;

namespace Master
{
    public class Program
    {
        /// <summary>
        /// ROOM_PATH overrides the default executable location.
        /// </summary>
        public static readonly string ROOM_PATH = Environment.GetEnvironmentVariable("ROOM_PATH") ?? Path.Combine(AppContext.BaseDirectory, "Room"); //Room executable

        /// <summary>
        /// Resources and the database must exist before ConnectionManager, whose constructor blocks
        /// in the console loop.
        /// </summary>
        public static void Main(string[] args)
        {
            ResourceContainer.Load(Path.Combine(AppContext.BaseDirectory, "resources.json"));
            new DatabaseContainer();
            new ConnectionManager();
        }
    }
}
