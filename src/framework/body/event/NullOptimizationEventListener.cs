/*
 * Listener whose callbacks all have empty bodies, so it can be passed wherever an
 * IOptimizationEventListener is required and every event is dropped. It holds no state, so one
 * instance can serve any number of runs.
 */
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.framework.stream.info.autofilter;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.framework.body.@event
{
    public sealed class NullOptimizationEventListener : Object, IOptimizationEventListener
    {
        public NullOptimizationEventListener()
        {
        }

        /// <summary>
        /// The dispatcher calls both the code/message overload and the event-object overload for
        /// one event. A listener that reacted in both would handle that event twice.
        /// </summary>
        public void onError(int code, string message)
        {
        }

        public void onError(IErrorEvent errorEvent)
        {
        }

        public void onStatus(int code, string message)
        {
        }

        public void onStatus(IStatusEvent statusEvent)
        {
        }

        public void onWarning(int code, string message)
        {
        }

        public void onWarning(IWarningEvent warningEvent)
        {
        }

        public void onProgress(string winnerProgressString)
        {
        }

        public void onProgress(IOptimizationProgress rapoptProgress)
        {
        }

        public void onAsynchronousOptimizationResult(IOptimizationResult rapoptResult)
        {
        }

        /// <summary>
        /// Records the Java generic signature of the list parameter, which is a list of
        /// INodeFilterReason, for Java callers.
        /// </summary>
        [Signature("(ILjava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;)V")]
        public void onNodeFiltering(int code, string message, List filterReasons)
        {
        }

        public void onNodeFiltering(NodeFilteringEvent nodeFilteringEvent)
        {
        }

        public void onRequestCodeExecutionDone(string executionId)
        {
        }

        public void requestedAsynchronousOptimizationResult(IOptimizationResult requestedresult)
        {
        }

        public void onBeforeNodeFilteringOptimizationResult(IOptimizationResult requestedresult)
        {
        }

        public void onAfterNodeFilteringOptimizationResult(IOptimizationResult requestedresult)
        {
        }
    }
}
