/*
 * Tracks one optimization run as a CompletableFuture for its final result plus nine ReplaySubjects
 * for intermediate results, progress, errors, warnings, status, node-filtering events and
 * code-execution-done messages. Each subject keeps only a bounded number of recent items (10, 20
 * or 100), so a late subscriber still receives that recent history. The constructor attaches
 * ResultCompletionHandler to the future, so completing the future, whether normally or
 * exceptionally, sends onComplete to every subject and then runs the overridable
 * completeExternalEvents hook. The properties and the *Subject methods return the same instances.
 * createBoundSubject derives a smaller subject that receives only the items that pass a predicate.
 */
using System;

namespace com.draravan.jopt.framework.body.@event
{
	using com.draravan.jopt.framework.codedefinition;
	using com.draravan.jopt.framework.outcomewrapper;
	using com.draravan.jopt.framework.stream.info.autofilter;
	using global::io.reactivex.rxjava3.core;
	using global::io.reactivex.rxjava3.functions;
	using global::io.reactivex.rxjava3.subjects;
	using System;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;

	[SourceFile("OptimizationEvents.java")]
	public class OptimizationEvents : global::java.lang.Object
	{

		/// <summary>
		/// The single completion point of the run; completing it also ends all event streams
		/// through the handler registered in the constructor.
		/// </summary>
		[Signature("Ljava/util/concurrent/CompletableFuture<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		internal global::java.util.concurrent.CompletableFuture outcomeFuture;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject requestedResults;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject beforeFilterResults;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject afterFilterResults;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationProgress;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject progressEvents;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/codedefinition/IErrorEvent;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject errorEvents;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/codedefinition/IWarningEvent;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject warningEvents;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/codedefinition/IStatusEvent;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject statusEvents;

		/// <summary>
		/// Buffers up to 100 items, more than any other subject here. After 150 node-filtering
		/// events, a new subscriber sees only events 51 to 150.
		/// </summary>
		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/stream/info/autofilter/NodeFilteringEvent;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject nodeFilteringEvents;

		[Signature("Lio/reactivex/rxjava3/subjects/ReplaySubject<Ljava/lang/String;>;")]
		internal global::io.reactivex.rxjava3.subjects.ReplaySubject codeExecutionDoneMessages;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptimizationEvents()
		{
			// The future must exist before the handle call at the end of the constructor, and the
			// subjects must exist before any completion can reach completeEvents.
			outcomeFuture = new global::java.util.concurrent.CompletableFuture();
			// createWithSize keeps the newest N items for replay. With N = 10, after 12 results a
			// new subscriber first receives results 3 to 12 and then live items.
			requestedResults = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(10);
			beforeFilterResults = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(10);
			afterFilterResults = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(10);
			progressEvents = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(10);
			// Error, warning and status streams replay the newest 20 items instead of 10.
			errorEvents = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(20);
			warningEvents = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(20);
			statusEvents = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(20);
			nodeFilteringEvents = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(100);
			codeExecutionDoneMessages = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(10);
			// handle runs the handler on both normal and exceptional completion. Its returned
			// future is not kept, so this call is only used for its side effect of ending the
			// streams.
			outcomeFuture.handle(new ResultCompletionHandler(this));
		}

		[Signature("<T:Ljava/lang/Object;>(Lio/reactivex/rxjava3/subjects/ReplaySubject<TT;>;Ljava/util/function/Predicate<TT;>;)Lio/reactivex/rxjava3/subjects/ReplaySubject<TT;>;")]
		public static global::io.reactivex.rxjava3.subjects.ReplaySubject createBoundSubject(global::io.reactivex.rxjava3.subjects.ReplaySubject subject, global::java.util.function.Predicate boundingPredicate)
		{
			// Uses a default buffer of 10 for the derived subject.
			return createBoundSubject(subject, boundingPredicate, 10);
		}

		/// <summary>
		/// Returns the same future as resultFuture(). The other properties likewise mirror their
		/// *Subject methods.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::java.util.concurrent.CompletableFuture result
		{
			[HideFromJava]
			get
			{
				return outcomeFuture;
			}

			[HideFromJava]
			private set
			{
				outcomeFuture = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject requestedresult
		{
			[HideFromJava]
			get
			{
				return requestedResults;
			}

			[HideFromJava]
			private set
			{
				requestedResults = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject beforeNodeFilteringResult
		{
			[HideFromJava]
			get
			{
				return beforeFilterResults;
			}

			[HideFromJava]
			private set
			{
				beforeFilterResults = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject afterNodeFilteringResult
		{
			[HideFromJava]
			get
			{
				return afterFilterResults;
			}

			[HideFromJava]
			private set
			{
				afterFilterResults = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject progress
		{
			[HideFromJava]
			get
			{
				return progressEvents;
			}

			[HideFromJava]
			private set
			{
				progressEvents = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject error
		{
			[HideFromJava]
			get
			{
				return errorEvents;
			}

			[HideFromJava]
			private set
			{
				errorEvents = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject warning
		{
			[HideFromJava]
			get
			{
				return warningEvents;
			}

			[HideFromJava]
			private set
			{
				warningEvents = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject status
		{
			[HideFromJava]
			get
			{
				return statusEvents;
			}

			[HideFromJava]
			private set
			{
				statusEvents = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject nodeFiltering
		{
			[HideFromJava]
			get
			{
				return nodeFilteringEvents;
			}

			[HideFromJava]
			private set
			{
				nodeFilteringEvents = value;
			}
		}


		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public global::io.reactivex.rxjava3.subjects.ReplaySubject requestCodeExecutionDone
		{
			[HideFromJava]
			get
			{
				return codeExecutionDoneMessages;
			}

			[HideFromJava]
			private set
			{
				codeExecutionDoneMessages = value;
			}
		}

		/// <summary>
		/// Returns the String subject that is completed along with the others when the result
		/// future finishes.
		/// </summary>
		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Ljava/lang/String;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject requestCodeExecutionDoneSubject()
		{
			return codeExecutionDoneMessages;
		}

		[Signature("()Ljava/util/concurrent/CompletableFuture<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		public virtual global::java.util.concurrent.CompletableFuture resultFuture()
		{
			return outcomeFuture;
		}

		/// <summary>
		/// Sends onComplete to each of the nine subjects. RxJava subjects ignore onNext after they
		/// terminate, so anything emitted after this point is dropped. Subscribers still get the
		/// replay buffer followed by completion.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void completeEvents()
		{
			requestedResults.onComplete();
			progressEvents.onComplete();
			errorEvents.onComplete();
			warningEvents.onComplete();
			statusEvents.onComplete();
			nodeFilteringEvents.onComplete();
			beforeFilterResults.onComplete();
			afterFilterResults.onComplete();
			codeExecutionDoneMessages.onComplete();
		}

		/// <summary>
		/// Empty hook that handleCompletion calls after the internal subjects are completed.
		/// Subclasses can override it to end streams they own.
		/// </summary>
		public virtual void completeExternalEvents()
		{
		}

		/// <summary>
		/// Creates a new subject with a buffer of maxSize and feeds it the items of the source
		/// subject that pass boundingPredicate. It subscribes with only an onNext consumer, so
		/// completion of the source is not passed on, and the returned subject does not complete
		/// when the source does.
		/// </summary>
		[Signature("<T:Ljava/lang/Object;>(Lio/reactivex/rxjava3/subjects/ReplaySubject<TT;>;Ljava/util/function/Predicate<TT;>;I)Lio/reactivex/rxjava3/subjects/ReplaySubject<TT;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::io.reactivex.rxjava3.subjects.ReplaySubject createBoundSubject(global::io.reactivex.rxjava3.subjects.ReplaySubject subject, global::java.util.function.Predicate boundingPredicate, int maxSize)
		{
			global::io.reactivex.rxjava3.subjects.ReplaySubject bounded = global::io.reactivex.rxjava3.subjects.ReplaySubject.createWithSize(maxSize);
			// Subscribing replays the source's current buffer first, so matching items that were
			// already emitted reach the bounded subject at once.
			subject.subscribe(new BoundingFilterConsumer(boundingPredicate, bounded));
			return bounded;
		}

		/// <summary>
		/// Called by ResultCompletionHandler. On normal completion, outcome holds the result and
		/// failure is null. On exceptional completion, outcome is null. In both cases the subjects
		/// are completed normally, not with onError.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private com.draravan.jopt.framework.outcomewrapper.IOptimizationResult handleCompletion(com.draravan.jopt.framework.outcomewrapper.IOptimizationResult outcome, global::System.Exception failure)
		{
			// Internal streams are completed before the external hook runs, so an override sees
			// them already terminated.
			completeEvents();
			completeExternalEvents();
			// The outcome is returned unchanged as the value of the future that handle produced.
			return outcome;
		}

		/// <summary>
		/// Body of BoundingFilterConsumer. It forwards an item to target only when the predicate
		/// accepts it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"java.lang.Throwable"})]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void forwardIfMatching(global::java.util.function.Predicate predicate, global::io.reactivex.rxjava3.subjects.ReplaySubject target, object item)
		{
			if (predicate.test(item))
			{
				target.onNext(item);
			}
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject requestedResultSubject()
		{
			return requestedResults;
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject beforeNodeFilteringResultSubject()
		{
			return beforeFilterResults;
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject afterNodeFilteringResultSubject()
		{
			return afterFilterResults;
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationProgress;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject progressSubject()
		{
			return progressEvents;
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/codedefinition/IErrorEvent;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject errorSubject()
		{
			return errorEvents;
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/codedefinition/IWarningEvent;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject warningSubject()
		{
			return warningEvents;
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/codedefinition/IStatusEvent;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject statusSubject()
		{
			return statusEvents;
		}

		[Signature("()Lio/reactivex/rxjava3/subjects/ReplaySubject<Lcom/draravan/jopt/framework/stream/info/autofilter/NodeFilteringEvent;>;")]
		public virtual global::io.reactivex.rxjava3.subjects.ReplaySubject nodeFilteringSubject()
		{
			return nodeFilteringEvents;
		}

		/// <summary>
		/// Immutable pair of a pass flag and a message. Its constructor and getters are private, so
		/// code outside this class reads it only through toString.
		/// </summary>
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		[SourceFile("OptimizationEvents.java")]
		public sealed class CheckOutcome : global::java.lang.Object
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private bool passed;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string message;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private CheckOutcome(bool passed, string message)
			{
				this.passed = passed;
				this.message = message;
			}

			private string getMessage()
			{
				return message;
			}

			private bool isPassed()
			{
				return passed;
			}

			/// <summary>
			/// Example: passed true with message "ok" gives "Passed: true Message: ok". A null
			/// message is appended as "null".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string toString()
			{
				return new global::java.lang.StringBuilder("Passed: ").append(passed).append(" Message: ").append(message).toString();
			}
		}

		/// <summary>
		/// Adapter passed to CompletableFuture.handle. It binds the completion callback to its
		/// owning OptimizationEvents instance.
		/// </summary>
		[SpecialName]
		private sealed class ResultCompletionHandler : java.util.function.BiFunction
		{
			private readonly OptimizationEvents owner;

			internal ResultCompletionHandler(OptimizationEvents owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Casts the two untyped arguments and delegates to handleCompletion. A null outcome or
			/// a null failure passes the casts as null.
			/// </summary>
			public object apply(object outcome, object failure)
			{
				return owner.handleCompletion((com.draravan.jopt.framework.outcomewrapper.IOptimizationResult)outcome, (global::System.Exception)failure);
			}

			[SpecialName]
			public global::java.util.function.BiFunction andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.BiFunction.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Consumer subscribed to a source subject by createBoundSubject. It holds the predicate
		/// and the bounded target for the life of that subscription.
		/// </summary>
		[SpecialName]
		private sealed class BoundingFilterConsumer : global::io.reactivex.rxjava3.functions.Consumer
		{
			private readonly java.util.function.Predicate predicate;

			private readonly global::io.reactivex.rxjava3.subjects.ReplaySubject target;

			internal BoundingFilterConsumer(java.util.function.Predicate predicate, global::io.reactivex.rxjava3.subjects.ReplaySubject target)
			{
				this.predicate = predicate;
				this.target = target;
			}

			/// <summary>
			/// Called for each item the source emits, including replayed ones.
			/// </summary>
			public void accept(object item)
			{
				OptimizationEvents.forwardIfMatching(predicate, target, item);
			}
		}

		/// <summary>
		/// Wraps an RxJava Function and narrows its result to CheckOutcome.
		/// </summary>
		[SpecialName]
		private sealed class OutcomeMapper : global::io.reactivex.rxjava3.functions.Function
		{
			private readonly global::io.reactivex.rxjava3.functions.Function mapper;

			internal OutcomeMapper(global::io.reactivex.rxjava3.functions.Function mapper)
			{
				this.mapper = mapper;
			}

			public object apply(object value)
			{
				// If the wrapped mapper returns a value that is neither a CheckOutcome nor null,
				// this cast throws.
				return (global::com.draravan.jopt.framework.body.@event.OptimizationEvents.CheckOutcome)mapper.apply(value);
			}
		}
	}
}
