// Stand-in for io.reactivex.rxjava3.subjects.Subject and ReplaySubject (RxJava 3): a subject
// that replays the items it received (all, or the last N with createWithSize) and its terminal
// event to every subscriber. Hands on to System.Reactive's ReplaySubject<object>; the
// has*/get* queries are kept here. As in RxJava, null items are refused, and signals after the
// terminal one are ignored.
using System;
using System.Collections.Generic;
using io.reactivex.rxjava3.core;
using io.reactivex.rxjava3.disposables;

namespace io.reactivex.rxjava3.subjects
{
    public abstract class Subject : Observable, Observer
    {
        public abstract void onSubscribe(Disposable d);

        public abstract void onNext(object t);

        public abstract void onError(Exception e);

        public abstract void onComplete();

        public abstract bool hasComplete();
    }

    public sealed class ReplaySubject : Subject
    {
        private readonly System.Reactive.Subjects.ReplaySubject<object> subject;
        private readonly object gate = new object();
        private readonly int maxSize;
        private readonly LinkedList<object> values = new LinkedList<object>();
        private bool completed;
        private Exception error;

        private ReplaySubject(int maxSize)
        {
            this.maxSize = maxSize;
            subject = maxSize == int.MaxValue
                ? new System.Reactive.Subjects.ReplaySubject<object>()
                : new System.Reactive.Subjects.ReplaySubject<object>(maxSize);
        }

        // createWithSize(maxSize): replays only the last maxSize items.
        public static ReplaySubject createWithSize(int maxSize)
        {
            if (maxSize <= 0)
            {
                throw new java.lang.IllegalArgumentException("maxSize > 0 required but it was " + maxSize);
            }
            return new ReplaySubject(maxSize);
        }

        internal override IObservable<object> Source => subject;

        public override void onSubscribe(Disposable d)
        {
            lock (gate)
            {
                if (completed || error != null)
                {
                    d.dispose();
                }
            }
        }

        public override void onNext(object t)
        {
            if (t == null)
            {
                throw new java.lang.NullPointerException("onNext called with a null value.");
            }
            lock (gate)
            {
                if (completed || error != null)
                {
                    return;
                }
                values.AddLast(t);
                if (values.Count > maxSize)
                {
                    values.RemoveFirst();
                }
                subject.OnNext(t);
            }
        }

        public override void onError(Exception e)
        {
            if (e == null)
            {
                // A null error is turned into a NullPointerException and signalled to subscribers;
                // RxJava 3 throws that exception from onError instead and signals nothing.
                e = new java.lang.NullPointerException("onError called with a null Throwable.");
            }
            lock (gate)
            {
                if (completed || error != null)
                {
                    Observable.ReportUnhandled(e);
                    return;
                }
                error = e;
                subject.OnError(e);
            }
        }

        public override void onComplete()
        {
            lock (gate)
            {
                if (completed || error != null)
                {
                    return;
                }
                completed = true;
                subject.OnCompleted();
            }
        }

        public override bool hasComplete()
        {
            lock (gate)
            {
                return completed;
            }
        }

        // getValue(): the latest item kept for replay, or null.
        public object getValue()
        {
            lock (gate)
            {
                return values.Count == 0 ? null : values.Last.Value;
            }
        }
    }
}
