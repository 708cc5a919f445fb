// Stand-in for java.util.concurrent.ThreadLocalRandom (Java class library): a per-thread random
// generator (no shared state, so no contention between optimization threads). Each thread's
// generator is a SplitMix64 sequence seeded once from a randomly seeded global sequence.
using System;
using System.Threading;

namespace java.util.concurrent
{
    public sealed class ThreadLocalRandom : java.lang.Object
    {
        private const ulong GAMMA = 0x9e3779b97f4a7c15UL;

        private static long seeder = DateTime.UtcNow.Ticks ^ System.Diagnostics.Stopwatch.GetTimestamp() ^ (long)Guid.NewGuid().GetHashCode() << 32;

        [ThreadStatic]
        private static ThreadLocalRandom instance;

        private ulong seed;

        private ThreadLocalRandom(ulong seed)
        {
            this.seed = seed;
        }

        // The generator of the current thread.
        public static ThreadLocalRandom current()
        {
            return instance ??= new ThreadLocalRandom(Mix64((ulong)Interlocked.Add(ref seeder, unchecked((long)GAMMA))));
        }

        private static ulong Mix64(ulong z)
        {
            z = (z ^ (z >> 30)) * 0xbf58476d1ce4e5b9UL;
            z = (z ^ (z >> 27)) * 0x94d049bb133111ebUL;
            return z ^ (z >> 31);
        }

        private ulong NextSeed()
        {
            return seed += GAMMA;
        }

        // Uniform in [0, bound); IllegalArgumentException unless bound > 0.
        public int nextInt(int bound)
        {
            if (bound <= 0) throw new java.lang.IllegalArgumentException("bound must be positive");
            uint b = (uint)bound;
            uint limit = uint.MaxValue - (uint.MaxValue % b + 1) % b;
            uint r;
            do
            {
                r = (uint)(Mix64(NextSeed()) >> 32);
            }
            while (r > limit);
            return (int)(r % b);
        }

        // Uniform in [0, 1) with 53 random bits.
        public double nextDouble()
        {
            return (Mix64(NextSeed()) >> 11) * (1.0 / (1L << 53));
        }
    }
}
