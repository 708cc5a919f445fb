// Stand-in for java.lang.Runtime (Java class library): the single runtime object with the processor
// count and memory figures of the .NET process.
using System;

namespace java.lang
{
    public sealed class Runtime : Object
    {
        private static readonly Runtime Instance = new Runtime();

        private Runtime()
        {
        }

        public static Runtime getRuntime()
        {
            return Instance;
        }

        public int availableProcessors()
        {
            return Environment.ProcessorCount;
        }

        public long totalMemory()
        {
            return GC.GetGCMemoryInfo().TotalCommittedBytes;
        }

        public long freeMemory()
        {
            return global::System.Math.Max(0, totalMemory() - GC.GetTotalMemory(false));
        }

        public long maxMemory()
        {
            return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes;
        }

        public void gc()
        {
            GC.Collect();
        }
    }
}
