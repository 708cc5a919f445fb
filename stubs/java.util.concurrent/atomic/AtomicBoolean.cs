// Stand-in for java.util.concurrent.atomic.AtomicBoolean (Java class library): a boolean updated
// atomically through System.Threading.Interlocked.
using System;
using System.Threading;

namespace java.util.concurrent.atomic
{
    [Serializable]
    public class AtomicBoolean : java.lang.Object
    {
        private int value;

        public AtomicBoolean()
        {
        }

        public AtomicBoolean(bool initialValue)
        {
            value = initialValue ? 1 : 0;
        }

        /// <summary>
        /// Unlike Java's class, this has no compareAndSet or getAndSet.
        /// </summary>
        public bool get() { return Volatile.Read(ref value) != 0; }
        public void set(bool newValue) { Volatile.Write(ref value, newValue ? 1 : 0); }

        public override string toString() { return get() ? "true" : "false"; }
    }
}
