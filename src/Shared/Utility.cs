using System;
using System.IO;
using System.Threading;
using ProtoBuf;

namespace Utility
{
    public class Clock
    {
        public event Action Tick;
        private readonly int tickRate;

        //tickRate: ticks per second; isBackground: whether the clock's thread lets the process end; maxStackSize: that thread's stack size in bytes
        public Clock(int tickRate, bool isBackground, int maxStackSize)
        {
            this.tickRate = tickRate;
            Thread thread = new Thread(Run, maxStackSize);
            thread.IsBackground = isBackground;
            thread.Start();
        }

        private void Run()
        {
            while (true)
            {
                // Integer division: 30 ticks per second sleep 33 ms, and time spent in Tick adds
                // to each period. A rate over 1000 sleeps 0, and a rate of 0 throws on this
                // thread.
                Thread.Sleep(1000 / tickRate);
                // Handlers run on the clock's thread.
                Tick?.Invoke();
            }
        }
    }

    public static class Utilities
    {
        public static class Proto
        {
            public static byte[] Serialize<T>(T value)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    Serializer.Serialize(stream, value);
                    return stream.ToArray();
                }
            }

            public static T Deserialize<T>(byte[] data)
            {
                return Serializer.Deserialize<T>(new MemoryStream(data));
            }
        }
    }
}
