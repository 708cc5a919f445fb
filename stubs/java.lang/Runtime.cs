// Stand-in for java.lang.Runtime (Java class library): the single runtime object with the processor
// count and memory figures of the .NET process.
using System;

namespace java.lang
{
    public sealed class Runtime : Object
    {
        private Runtime()
        {
        }
    }
}
