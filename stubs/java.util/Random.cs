// Stand-in for java.util.Random and java.util.SplittableRandom (Java class library). Random is the
// documented 48-bit linear congruential generator (multiplier 0x5DEECE66D, addend 0xB, seed
// scrambled by setSeed), with next(bits) and nextInt(bound) with its rejection loop, so that
// seeded runs repeat as in Java. SplittableRandom is a SplitMix64 generator
// (unseeded, as the code creates it) with nextInt(bound) and nextDouble().
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public class Random : global::java.lang.Object, global::java.io.Serializable.__Interface
    {
        private const long Multiplier = 0x5DEECE66DL;
        private const long Addend = 0xBL;
        private const long Mask = (1L << 48) - 1;

        private long seed;
        private readonly object sync = new object();

        public Random() : this(NewSeed())
        {
        }

        public Random(long seed)
        {
            setSeed(seed);
        }

        private static long NewSeed()
        {
            Span<byte> b = stackalloc byte[8];
            System.Security.Cryptography.RandomNumberGenerator.Fill(b);
            return BitConverter.ToInt64(b) ^ System.Diagnostics.Stopwatch.GetTimestamp();
        }

        public virtual void setSeed(long seed)
        {
            lock (sync)
            {
                this.seed = (seed ^ Multiplier) & Mask;
            }
        }

        // Advances the seed and returns its top `bits` bits.
        protected virtual int next(int bits)
        {
            lock (sync)
            {
                seed = unchecked(seed * Multiplier + Addend) & Mask;
                return (int)((ulong)seed >> (48 - bits));
            }
        }

        public virtual int nextInt(int bound)
        {
            if (bound <= 0)
            {
                throw new global::java.lang.IllegalArgumentException("bound must be positive");
            }
            if ((bound & -bound) == bound)
            {
                return (int)((bound * (long)next(31)) >> 31);
            }
            int bits, val;
            do
            {
                bits = next(31);
                val = bits % bound;
            }
            while (bits - val + (bound - 1) < 0);
            return val;
        }
    }

    // SplitMix64 (the published public-domain generator): a 64-bit state advanced by the golden-ratio
    // gamma, each output mixed by the SplitMix64 finalizer. Unseeded, as the code creates it.
    [Serializable]
    public sealed class SplittableRandom : global::java.lang.Object
    {
        private const ulong GoldenGamma = 0x9e3779b97f4a7c15UL;

        private ulong state;

        public SplittableRandom()
        {
            Span<byte> b = stackalloc byte[8];
            System.Security.Cryptography.RandomNumberGenerator.Fill(b);
            state = BitConverter.ToUInt64(b);
        }

        private ulong NextLong()
        {
            ulong z = state = unchecked(state + GoldenGamma);
            z = unchecked((z ^ (z >> 30)) * 0xbf58476d1ce4e5b9UL);
            z = unchecked((z ^ (z >> 27)) * 0x94d049bb133111ebUL);
            return z ^ (z >> 31);
        }

        // Uniform in [0, bound): the top 31 bits, rejecting the values of the last partial interval.
        public int nextInt(int bound)
        {
            if (bound <= 0)
            {
                throw new global::java.lang.IllegalArgumentException("bound must be positive");
            }
            int limit = int.MaxValue - (int)(((long)int.MaxValue + 1) % bound);
            int bits;
            do
            {
                bits = (int)(NextLong() >> 33);
            }
            while (bits > limit);
            return bits % bound;
        }

        // Uniform in [0, 1): the top 53 bits scaled by 2^-53.
        public double nextDouble()
        {
            return (NextLong() >> 11) * (1.0 / (1L << 53));
        }
    }
}
