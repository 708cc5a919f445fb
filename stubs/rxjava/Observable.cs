// Stand-in for io.reactivex.rxjava3.core.Observable (RxJava 3): the members the library calls
// (subscribe with consumers/action/observer, concat, defer, fromFuture, zip). It hands the work on to System.Reactive: every Observable is backed by an
// IObservable<object>. Consumer-based subscribers behave like RxJava's LambdaObserver: an
// exception thrown by onNext cancels the subscription and goes to the onError consumer; without
// one it is reported as RxJava reports an OnErrorNotImplementedException (stack trace on
// standard error) and does not reach the emitting code.
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using io.reactivex.rxjava3.disposables;
using io.reactivex.rxjava3.functions;
using Action = io.reactivex.rxjava3.functions.Action;
using Rx = System.Reactive.Linq.Observable;

namespace io.reactivex.rxjava3.core
{
    public abstract class Observable : java.lang.Object, ObservableSource
    {
        // The System.Reactive sequence this observable stands for.
        internal abstract IObservable<object> Source { get; }

        public void subscribe(Observer observer)
        {
            if (observer == null)
            {
                throw new java.lang.NullPointerException("observer is null");
            }
            RxDisposable d = new RxDisposable();
            observer.onSubscribe(d);
            d.Attach(Source.Subscribe(new ObserverAdapter(observer, d)));
        }

        // subscribe(): consume the items and ignore them; errors are reported as unhandled.
        public Disposable subscribe()
        {
            return subscribe(null, null, null);
        }

        public Disposable subscribe(Consumer onNext)
        {
            return subscribe(onNext, null, null);
        }

        public Disposable subscribe(Consumer onNext, Consumer onError, Action onComplete)
        {
            LambdaObserver observer = new LambdaObserver(onNext, onError, onComplete);
            observer.Attach(Source.Subscribe(observer));
            return observer;
        }

        // concat(sources): the items of each source in turn, subscribing to the next one only
        // when the previous one has completed.
        public static Observable concat(java.lang.Iterable sources)
        {
            if (sources == null)
            {
                throw new java.lang.NullPointerException("sources is null");
            }
            return new RxBacked(Rx.Concat(Sources(sources)));
        }

        // defer(supplier): calls the supplier for every subscriber and subscribes to its source.
        public static Observable defer(Supplier supplier)
        {
            if (supplier == null)
            {
                throw new java.lang.NullPointerException("supplier is null");
            }
            return new RxBacked(Rx.Defer(() => ToRx((ObservableSource)supplier.get())));
        }

        // fromFuture(future): on subscription, waits for the future (blocking the subscribing
        // thread, as RxJava does) and emits its value, or the failure's cause.
        public static Observable fromFuture(java.util.concurrent.Future future)
        {
            if (future == null)
            {
                throw new java.lang.NullPointerException("future is null");
            }
            return new RxBacked(Rx.Create<object>(o =>
            {
                object value;
                try
                {
                    value = future.get();
                }
                catch (java.util.concurrent.ExecutionException e)
                {
                    o.OnError(e.getCause() ?? e);
                    return System.Reactive.Disposables.Disposable.Empty;
                }
                catch (Exception e)
                {
                    o.OnError(e);
                    return System.Reactive.Disposables.Disposable.Empty;
                }
                if (value == null)
                {
                    o.OnError(new java.lang.NullPointerException("The future returned a null value."));
                }
                else
                {
                    o.OnNext(value);
                    o.OnCompleted();
                }
                return System.Reactive.Disposables.Disposable.Empty;
            }));
        }

        // zip(a, b, zipper): pairs the n-th item of a with the n-th item of b.
        public static Observable zip(ObservableSource source1, ObservableSource source2, BiFunction zipper)
        {
            if (zipper == null)
            {
                throw new java.lang.NullPointerException("zipper is null");
            }
            // A null from the zipper fails here with the mapper-function message; RxJava's zip
            // names the zipper in its message.
            return new RxBacked(Rx.Zip(ToRx(source1), ToRx(source2), (a, b) => NonNull(zipper.apply(a, b))));
        }

        public static Observable empty()
        {
            return new RxBacked(Rx.Empty<object>());
        }

        internal static IObservable<object> ToRx(ObservableSource source)
        {
            if (source == null)
            {
                throw new java.lang.NullPointerException("source is null");
            }
            if (source is Observable o)
            {
                return o.Source;
            }
            return Rx.Create<object>(obs =>
            {
                ForeignObserver fo = new ForeignObserver(obs);
                source.subscribe(fo);
                return System.Reactive.Disposables.Disposable.Create(fo.Cancel);
            });
        }

        private static IEnumerable<IObservable<object>> Sources(java.lang.Iterable sources)
        {
            foreach (object o in Items(sources))
            {
                yield return ToRx((ObservableSource)o);
            }
        }

        private static IEnumerable<object> Items(java.lang.Iterable iterable)
        {
            java.util.Iterator it = iterable.iterator();
            while (it.hasNext())
            {
                yield return it.next();
            }
        }

        internal static object NonNull(object value)
        {
            if (value == null)
            {
                throw new java.lang.NullPointerException("The mapper function returned a null value.");
            }
            return value;
        }

        // RxJava's report for an error nobody handles: the stack trace on standard error.
        internal static void ReportUnhandled(Exception e)
        {
            Console.Error.WriteLine("io.reactivex.rxjava3.exceptions.OnErrorNotImplementedException: The exception was not handled due to missing onError handler in the subscribe() method call. Further reading: https://github.com/ReactiveX/RxJava/wiki/Error-Handling | " + java.lang.Object.instancehelper_toString(e));
            Console.Error.WriteLine(org.apache.logging.log4j.ConsoleLogger.StackTraceText(e));
        }

        private sealed class RxBacked : Observable
        {
            private readonly IObservable<object> source;

            internal RxBacked(IObservable<object> source)
            {
                this.source = source;
            }

            internal override IObservable<object> Source => source;
        }

        // Feeds a System.Reactive subscription into an RxJava Observer.
        private sealed class ObserverAdapter : IObserver<object>
        {
            private readonly Observer observer;
            private readonly RxDisposable d;

            internal ObserverAdapter(Observer observer, RxDisposable d)
            {
                this.observer = observer;
                this.d = d;
            }

            public void OnNext(object value)
            {
                if (!d.isDisposed())
                {
                    observer.onNext(value);
                }
            }

            public void OnError(Exception error)
            {
                if (!d.isDisposed())
                {
                    observer.onError(error);
                }
            }

            public void OnCompleted()
            {
                if (!d.isDisposed())
                {
                    observer.onComplete();
                }
            }
        }

        // Feeds a foreign ObservableSource's Observer calls into a System.Reactive observer.
        private sealed class ForeignObserver : Observer
        {
            private readonly IObserver<object> target;
            private Disposable upstream;
            private volatile bool cancelled;

            internal ForeignObserver(IObserver<object> target)
            {
                this.target = target;
            }

            internal void Cancel()
            {
                cancelled = true;
                upstream?.dispose();
            }

            public void onSubscribe(Disposable d)
            {
                upstream = d;
                if (cancelled)
                {
                    d.dispose();
                }
            }

            public void onNext(object t)
            {
                if (!cancelled)
                {
                    target.OnNext(t);
                }
            }

            public void onError(Exception e)
            {
                if (!cancelled)
                {
                    target.OnError(e);
                }
            }

            public void onComplete()
            {
                if (!cancelled)
                {
                    target.OnCompleted();
                }
            }
        }

        // RxJava's LambdaObserver: consumers for the three signals, cancelled on the first
        // failure of onNext (which then goes to onError).
        private sealed class LambdaObserver : IObserver<object>, Disposable
        {
            private readonly Consumer next;
            private readonly Consumer error;
            private readonly Action complete;
            private readonly RxDisposable upstream = new RxDisposable();
            private int done;

            internal LambdaObserver(Consumer next, Consumer error, Action complete)
            {
                this.next = next;
                this.error = error;
                this.complete = complete;
            }

            internal void Attach(IDisposable subscription)
            {
                upstream.Attach(subscription);
            }

            public void OnNext(object value)
            {
                if (System.Threading.Volatile.Read(ref done) != 0)
                {
                    return;
                }
                try
                {
                    next?.accept(value);
                }
                catch (Exception e)
                {
                    upstream.dispose();
                    OnError(e);
                }
            }

            public void OnError(Exception e)
            {
                // A second error, or one arriving after dispose, is dropped silently here;
                // RxJava's LambdaObserver hands it to RxJavaPlugins.onError.
                if (System.Threading.Interlocked.Exchange(ref done, 1) != 0)
                {
                    return;
                }
                upstream.dispose();
                if (error == null)
                {
                    ReportUnhandled(e);
                    return;
                }
                try
                {
                    error.accept(e);
                }
                catch (Exception inner)
                {
                    // Only the consumer's own failure is reported here; RxJava reports a
                    // CompositeException holding both the original error and this one.
                    ReportUnhandled(inner);
                }
            }

            public void OnCompleted()
            {
                if (System.Threading.Interlocked.Exchange(ref done, 1) != 0)
                {
                    return;
                }
                upstream.dispose();
                try
                {
                    complete?.run();
                }
                catch (Exception e)
                {
                    ReportUnhandled(e);
                }
            }

            public void dispose()
            {
                System.Threading.Interlocked.Exchange(ref done, 1);
                upstream.dispose();
            }
        }
    }
}
