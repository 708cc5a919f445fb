// Stand-in for io.reactivex.rxjava3.disposables.Disposable (RxJava 3): a subscription that can
// be cancelled; here it wraps the System.Reactive subscription it stands for.
using System;
using System.Threading;

namespace io.reactivex.rxjava3.disposables
{
    public interface Disposable
    {
        void dispose();
    }

    // A Disposable over a System.Reactive subscription that may be attached after creation.
    internal sealed class RxDisposable : Disposable
    {
        private IDisposable inner;
        private int disposed;

        internal void Attach(IDisposable subscription)
        {
            if (Volatile.Read(ref disposed) != 0)
            {
                subscription?.Dispose();
                return;
            }
            Interlocked.Exchange(ref inner, subscription);
            if (Volatile.Read(ref disposed) != 0)
            {
                Interlocked.Exchange(ref inner, null)?.Dispose();
            }
        }

        public void dispose()
        {
            if (Interlocked.Exchange(ref disposed, 1) == 0)
            {
                Interlocked.Exchange(ref inner, null)?.Dispose();
            }
        }

        public bool isDisposed()
        {
            return Volatile.Read(ref disposed) != 0;
        }
    }
}
