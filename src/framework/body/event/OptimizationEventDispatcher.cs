/*
 * Connects an IOptimizationEventListener to the nine ReplaySubject streams and the result future
 * of an OptimizationEvents object. Subscribe pairs each subject with a small consumer that casts
 * the item and calls the matching listener method. Error, status, warning, progress and
 * node-filtering items go through Dispatch helpers, which call both listener overloads in a fixed
 * order. A shared counting action completes the returned future after every stream has completed.
 * ConvertLegacyKey looks a legacy key up in fixed tables and builds a license through the
 * LicenseManager passed to the constructor, falling back to an invalid license when nothing
 * matches.
 */
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.licensing;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.framework.stream.info.autofilter;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.framework.body.@event
{
    public class OptimizationEventDispatcher : Object, ILegacyKeyConverter
    {
        private LicenseManager licenseManager;

        /// <summary>
        /// Calls the event-object overload first and the code/message overload second. If the first
        /// call throws, the second is skipped.
        /// </summary>
        [Throws(new string[] { "java.lang.Throwable" })]
        private static void DispatchError(IOptimizationEventListener d, IErrorEvent e)
        {
            d.onError(e);
            // The integer code is taken from the event's code object, and the message is the
            // event's own toString.
            d.onError(e.getCode().getCode(), Object.instancehelper_toString(e));
        }

        [Throws(new string[] { "java.lang.Throwable" })]
        private static void DispatchStatus(IOptimizationEventListener d, IStatusEvent e)
        {
            d.onStatus(e);
            d.onStatus(e.getCode().getCode(), Object.instancehelper_toString(e));
        }

        [Throws(new string[] { "java.lang.Throwable" })]
        private static void DispatchWarning(IOptimizationEventListener d, IWarningEvent e)
        {
            d.onWarning(e);
            d.onWarning(e.getCode().getCode(), Object.instancehelper_toString(e));
        }

        [Throws(new string[] { "java.lang.Throwable" })]
        private static void DispatchProgress(IOptimizationEventListener d, IOptimizationProgress e)
        {
            // Unlike the other helpers, this one calls the string overload first and the object
            // overload second.
            d.onProgress(e.getProgressString());
            d.onProgress(e);
        }

        [Throws(new string[] { "java.lang.Throwable" })]
        private static void DispatchNodeFiltering(IOptimizationEventListener d, NodeFilteringEvent e)
        {
            d.onNodeFiltering(e);
            // Passes the code's message text, not the event's toString, together with the filter
            // reasons list.
            d.onNodeFiltering(e.getCode().getCode(), e.getCode().getCodeMessage(), e.getFilterReasons());
        }

        /// <summary>
        /// Binds the listener to every stream of the run, each through its consumer below, with
        /// onError for stream failures. The returned future (value null) completes once every
        /// stream has completed, which OptimizationEvents does when the outcome future finishes.
        /// </summary>
        public static java.util.concurrent.CompletableFuture Subscribe(IOptimizationEventListener listener, OptimizationEvents events, global::io.reactivex.rxjava3.functions.Consumer onError)
        {
            java.util.concurrent.CompletableFuture jobDone = new java.util.concurrent.CompletableFuture();
            // Position i here must match consumers[i]. A mismatch would make a consumer cast items
            // of the wrong type. Because these are ReplaySubjects, items they have buffered are
            // replayed to the new subscriber, so events emitted before Subscribe still reach the
            // listener.
            global::io.reactivex.rxjava3.subjects.ReplaySubject[] subjects = new global::io.reactivex.rxjava3.subjects.ReplaySubject[]
            {
                events.requestedResultSubject(), events.beforeNodeFilteringResultSubject(), events.afterNodeFilteringResultSubject(),
                events.progressSubject(), events.errorSubject(), events.warningSubject(), events.statusSubject(),
                events.nodeFilteringSubject(), events.requestCodeExecutionDoneSubject()
            };
            global::io.reactivex.rxjava3.functions.Consumer[] consumers = new global::io.reactivex.rxjava3.functions.Consumer[]
            {
                new ResultRequestedConsumer(listener), new BeforeNodeFilteringResultConsumer(listener), new AfterNodeFilteringResultConsumer(listener),
                new ProgressConsumer(listener), new ErrorConsumer(listener), new WarningConsumer(listener), new StatusConsumer(listener),
                new NodeFilteringConsumer(listener), new RequestCodeExecutionDoneConsumer(listener)
            };
            // Starts the count at the number of streams, which is nine.
            StreamsDoneAction done = new StreamsDoneAction(jobDone, subjects.Length);
            for (int i = 0; i < subjects.Length; i++)
            {
                // All streams share the same onError and completion action. A stream that ends
                // with an error calls onError instead of the action, so the count never reaches
                // zero and jobDone does not complete.
                subjects[i].subscribe(consumers[i], onError, done);
            }
            // The final result reaches the listener once the outcome future completes.
            events.resultFuture().thenAccept(new AsynchronousResultConsumer(listener));
            return jobDone;
        }

        /// <summary>
        /// Counts completed streams and completes the job-done future with the last one.
        /// </summary>
        private sealed class StreamsDoneAction : global::io.reactivex.rxjava3.functions.Action
        {
            private readonly java.util.concurrent.CompletableFuture jobDone;

            /// <summary>
            /// Number of streams still open. It is changed only through Interlocked, so completions
            /// arriving on different threads are all counted.
            /// </summary>
            private int open;

            internal StreamsDoneAction(java.util.concurrent.CompletableFuture jobDone, int streams)
            {
                this.jobDone = jobDone;
                this.open = streams;
            }

            public void run()
            {
                // Example: with nine streams, the first eight completions bring the count from 9
                // down to 1 and do nothing. The ninth brings it to 0 and completes the future.
                if (global::System.Threading.Interlocked.Decrement(ref open) == 0)
                {
                    // Completes with a null value. Calls after the future is already complete have
                    // no effect.
                    jobDone.complete(null);
                }
            }
        }

        /// <summary>
        /// Kept private so a dispatcher cannot be built without a LicenseManager, which
        /// ConvertLegacyKey relies on.
        /// </summary>
        private OptimizationEventDispatcher()
        {
        }

        /// <summary>
        /// The manager is kept for ConvertLegacyKey, which asks it to create every license it
        /// returns.
        /// </summary>
        public OptimizationEventDispatcher(LicenseManager licenseManager)
        {
            this.licenseManager = licenseManager;
        }

        /// <summary>
        /// Rebuilds the lookup tables on every call. Every table entry maps to the same license key
        /// string.
        /// </summary>
        public virtual IRapotLicense ConvertLegacyKey(string legacyKey)
        {
            HashMap permanentKeys = new HashMap();
            string key = "TMP-DRARAVAN";

            HashMap keysUntil2018 = new HashMap();
            ((Map)keysUntil2018).put("LEGACY-KEY-PLACEHOLDER-01", key);
            ((Map)keysUntil2018).put("LEGACY-KEY-PLACEHOLDER-02", key);
            ((Map)keysUntil2018).put("LEGACY-KEY-PLACEHOLDER-03", key);
            ((Map)keysUntil2018).put("LEGACY-KEY-PLACEHOLDER-04", key);
            ((Map)keysUntil2018).put("LEGACY-KEY-PLACEHOLDER-05", key);

            HashMap keysUntil2019 = new HashMap();
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-06", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-07", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-08", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-09", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-10", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-11", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-12", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-13", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-14", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-15", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-16", key);
            ((Map)keysUntil2019).put("LEGACY-KEY-PLACEHOLDER-17", key);

            // Each lookup yields "" when the key is absent, including when the key is null. The
            // parameter legacyKey is overwritten with its own lookup result.
            string permanentKey = (string)((Map)permanentKeys).getOrDefault(legacyKey, "");
            key = (string)((Map)keysUntil2018).getOrDefault(legacyKey, "");
            legacyKey = (string)((Map)keysUntil2019).getOrDefault(legacyKey, "");

            IRapotLicense license = null;
            string version = "0.0.0";
            Date date;
            // The checks run in order, and a later match replaces a license built by an earlier
            // one. Each branch passes its own fixed timestamp, in milliseconds since the epoch, to
            // CreateLicense.
            if (!String.instancehelper_isEmpty(permanentKey))
            {
                date = new Date();
                date.setTime(50000000000000L);
                license = licenseManager.CreateLicense(permanentKey, date, version, true);
            }
            if (!String.instancehelper_isEmpty(key))
            {
                date = new Date();
                date.setTime(1514674800000L);
                license = licenseManager.CreateLicense(permanentKey, date, version, true);
            }
            if (!String.instancehelper_isEmpty(legacyKey))
            {
                date = new Date();
                date.setTime(1546210800000L);
                license = licenseManager.CreateLicense(permanentKey, date, version, true);
            }
            // Reached when no table matched.
            if (license == null)
            {
                date = new Date();
                date.setTime(0L);
                // The cast below assumes that CreateLicense returns a RapoptLicense. Any other
                // type would throw a cast exception. setKey then replaces the key that was passed
                // to CreateLicense.
                license = licenseManager.CreateLicense("INVALID", date, version, false);
                ((RapoptLicense)license).setKey("00000000000000000000000");
            }
            return license;
        }

        /// <summary>
        /// Each of these consumers keeps the listener, casts the stream item to the type its stream
        /// carries, and forwards it to one listener method or Dispatch helper.
        /// </summary>
        private sealed class ResultRequestedConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal ResultRequestedConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                listener.requestedAsynchronousOptimizationResult((IOptimizationResult)value);
            }
        }

        private sealed class BeforeNodeFilteringResultConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal BeforeNodeFilteringResultConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                listener.onBeforeNodeFilteringOptimizationResult((IOptimizationResult)value);
            }
        }

        private sealed class AfterNodeFilteringResultConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal AfterNodeFilteringResultConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                listener.onAfterNodeFilteringOptimizationResult((IOptimizationResult)value);
            }
        }

        private sealed class ProgressConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal ProgressConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                DispatchProgress(listener, (IOptimizationProgress)value);
            }
        }

        private sealed class ErrorConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal ErrorConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                DispatchError(listener, (IErrorEvent)value);
            }
        }

        private sealed class WarningConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal WarningConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                DispatchWarning(listener, (IWarningEvent)value);
            }
        }

        private sealed class StatusConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal StatusConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                DispatchStatus(listener, (IStatusEvent)value);
            }
        }

        private sealed class NodeFilteringConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal NodeFilteringConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                DispatchNodeFiltering(listener, (NodeFilteringEvent)value);
            }
        }

        private sealed class RequestCodeExecutionDoneConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal RequestCodeExecutionDoneConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                listener.onRequestCodeExecutionDone((string)value);
            }
        }

        /// <summary>
        /// Uses java.util.function.Consumer because CompletableFuture.thenAccept needs that type,
        /// not the RxJava one. andThen delegates to the interface default.
        /// </summary>
        private sealed class AsynchronousResultConsumer : java.util.function.Consumer
        {
            private readonly IOptimizationEventListener listener;

            internal AsynchronousResultConsumer(IOptimizationEventListener listener)
            {
                this.listener = listener;
            }

            public void accept(object value)
            {
                // thenAccept runs this only when the future completes normally. If the future
                // completes exceptionally, the listener is not called.
                listener.onAsynchronousOptimizationResult((IOptimizationResult)value);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
