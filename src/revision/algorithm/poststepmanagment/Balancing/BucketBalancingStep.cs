/*
 * Rebalances the weights of cost buckets after optimization events, as an abstract post-step whose
 * subclasses supply the balancing itself. On construction, buckets whose index is zero have their
 * score sets reset to zero. Each ProcessEvent call normalizes the objective's contributions for
 * the current best entity and runs PrepareBalance once, on the first event that passes its guard.
 * It then logs each contribution at debug level and calls ApplyBalance. Next it reassesses every
 * working entity with all its routes marked unassessed, and finally calls FinalizeStep. Static
 * helpers let subclasses keep contributions with positive spread and group weight items to the
 * balance items of the contributions that list them.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.revision.algorithm.poststepmanagment.Weights;
using com.google.common.collect;
using io.reactivex.rxjava3.core;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.commons.math3.util;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	/// <summary>
	/// Subclasses implement the three balancing phases; the sealed ProcessEvent fixes the order in
	/// which they run.
	/// </summary>
	public abstract class BucketBalancingStep : ReplayPostStepManager, IPostStepCompleter, IPostStepManager
	{
		private IWeightFunctionFactory model;

		private Objective objective;

		private PropertyProviderHelper propertyHelper;

		private static Logger logger;

		/// <summary>
		/// Stays true until the first ProcessEvent that passes its guard, so PrepareBalance runs
		/// once per instance.
		/// </summary>
		private bool isFirstRun;

		public abstract void FinalizeStep(IOptimizationAlgorithm optAlgo);

		public abstract void PrepareBalance(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions);

		public abstract void ApplyBalance(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions);

		/// <summary>
		/// Writes one debug line per contribution: the label name, Average as cost, Spread as
		/// fraction, Lower as the target, a relative error, and the label's weights formatted by
		/// ContributionReportFormatter.
		/// </summary>
		private static void LogContribution(PropertyProviderHelper y, Logger z, CurrentCostContribution ab)
		{
			ImmutableList ac = (ImmutableList)((WeightedScoreSet)ab.Label()).ToStream(y).map((Function)new ContributionReportFormatter()).collect(ImmutableList.toImmutableList());
			// With a positive Lower the error is 1 - Spread/Lower, e.g. spread 0.2 and lower 0.25
			// give 1 - 0.8 = 0.2; with Lower zero or below, Spread itself is reported.
			double ad = ((!(ab.Lower() > 0f)) ? ab.Spread() : (1f - ab.Spread() / ab.Lower()));
			z.debug(String.format("%-15s cost: %9.4g fraction: %9.4g (should be %9.4g relError: %9.4g) %s", new object[6]
			{
				ab.Label().Name(),
				Double.valueOf(ab.Average()),
				Double.valueOf(ab.Spread()),
				Double.valueOf(ab.Lower()),
				Double.valueOf(ad),
				ac
			}));
		}

		/// <summary>
		/// Marks every route and then the entity unassessed before calling the assessor, so the
		/// entity is assessed again under the weights just applied.
		/// </summary>
		private void ReassessEntity(IEntity y)
		{
			((Iterable)y.getRoutes()).forEach((Consumer)new ResetRouteUnassessedConsumer());
			y.setIsUnassessed(true);
			getAssessor().assess(y, false);
		}

		private static void MarkRouteUnassessed(ILogicEntityRoute y)
		{
			y.setIsUnassessed(true);
		}

		/// <summary>
		/// The weight item goes first because GroupRoutesByBucket groups on the pair's first
		/// element.
		/// </summary>
		private static Pair ToPair(BalanceItem y, WeightItem z)
		{
			return Pair.create(z, y);
		}

		/// <summary>
		/// Exact float comparison, so only an index of exactly zero matches.
		/// </summary>
		private static bool HasZeroIndex(BucketWithDesiredContribution y)
		{
			if (y.Index() == 0f)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Strictly greater than zero; contributions with zero or negative spread are dropped.
		/// </summary>
		private static bool HasPositiveSpread(CurrentCostContribution y)
		{
			if (y.Spread() > 0f)
			{
				return true;
			}
			return false;
		}

		private static string FormatWeight(WeightAssignment y)
		{
			return String.format("%s: %.4g", new object[2] { y.Property().Name(), Double.valueOf(y.Weight()) });
		}

		/// <summary>
		/// Sets every value in the bucket's source score set to 0.0 through the property helper.
		/// </summary>
		private void ResetBucket(BucketWithDesiredContribution y)
		{
			((WeightedScoreSet)y.Source()).ResetValues(propertyHelper, 0.0);
		}

		/// <summary>
		/// Builds one BalanceItem from the contribution (Upper as absolute desired, Lower as
		/// desired, Spread as current) and pairs that same instance with each step of the label.
		/// </summary>
		private static Stream ToRouteStream(CurrentCostContribution y)
		{
			BalanceItem item = BalanceItem.CreateBuilder().AcceptAbsoluteDesiredContribution(y.Upper()).AcceptDesiredContribution(y.Lower()).AcceptCurrentContribution(y.Spread())
				.Build();
			return y.Label().Steps().stream().map((Function)new ContributionPairMapper(item));
		}

		public static void InitializeStatics()
		{
		}

		static BucketBalancingStep()
		{
			logger = LogManager.getLogger(ikvm.@internal.ClassLiteral<BucketBalancingStep>.Value);
		}

		/// <summary>
		/// propertyHelper is assigned before the reset stream below because ResetBucket reads it.
		/// </summary>
		protected internal BucketBalancingStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, IWeightFunctionFactory model, Observable replaySubject)
			: base(ca, opti, replaySubject)
		{
			isFirstRun = true;
			this.objective = objective;
			propertyHelper = opti.getPropertyProvider().getPropertyProviderHelper();
			this.model = model;
			// Buckets with a zero index have their values reset here, once, before any event is
			// processed.
			objective.GetContributions().stream().filter((Predicate)new ZeroSlackFilter()).forEach((Consumer)new SlackBucketConsumer(this));
		}

		public PropertyProviderHelper GetPropertyHelper()
		{
			return propertyHelper;
		}

		public sealed override void ProcessEvent(object lastEventItemOpt, IOptimizationAlgorithm optAlgo)
		{
			// Returns with no effect when there is no optimization, no best entity, or a best
			// entity without routes; isFirstRun is left unchanged in that case.
			if (getOptimization() == null || optAlgo.getCurrentBestEntity() == null || optAlgo.getCurrentBestEntity().getRoutes().isEmpty())
			{
				return;
			}
			// One normalized snapshot is collected and passed to every phase, so preparation,
			// logging and balancing all see the same contributions.
			ImmutableList immutableList = (ImmutableList)((CostContributions)objective).NormalizeContributions(optAlgo).collect(ImmutableList.toImmutableList());
			if (isFirstRun)
			{
				PrepareBalance(optAlgo, immutableList);
				isFirstRun = false;
			}
			LogContributions(immutableList, propertyHelper, logger);
			ApplyBalance(optAlgo, immutableList);
			// Runs after ApplyBalance and before FinalizeStep, so entity costs reflect the new
			// balance by the time FinalizeStep is called.
			ReassessWorkingEntities(optAlgo);
			FinalizeStep(optAlgo);
		}

		public IWeightFunctionFactory GetModel()
		{
			return model;
		}

		public void Finish()
		{
		}

		private void ReassessWorkingEntities(IOptimizationAlgorithm optAlgo)
		{
			((Iterable)optAlgo.getEntityWorkingList()).forEach((Consumer)new AssessWorkingEntityConsumer(this));
		}

		/// <summary>
		/// Returns a new immutable list holding only contributions with positive spread, in their
		/// original order.
		/// </summary>
		public static ImmutableList FilterPositive(ImmutableList currentCostContributions)
		{
			Stream stream = currentCostContributions.stream();
			Predicate obj = new PositiveCostFilter();
			return (ImmutableList)stream.filter(obj).collect(ImmutableList.toImmutableList());
		}

		/// <summary>
		/// With fewer than two buckets there is nothing to balance against, so an empty Optional is
		/// returned. Otherwise the result maps each weight item to the balance items of all
		/// contributions whose label contains it; e.g. A with steps w1, w2 and B with w2 give w1 to
		/// [A] and w2 to [A, B].
		/// </summary>
		public static Optional GroupRoutesByBucket(ImmutableList balancableBuckets)
		{
			if (balancableBuckets.size() < 2)
			{
				return java.util.Optional.empty();
			}
			return java.util.Optional.of(balancableBuckets.stream().flatMap((Function)new RouteStreamMapper()).collect(Collectors.groupingBy((Function)new PairKeySelector(), Collectors.mapping((Function)new PairValueSelector(), Collectors.toList()))));
		}

		private static void LogContributions(ImmutableList currentCostContributions, PropertyProviderHelper pph, Logger debuglogger)
		{
			Stream stream = currentCostContributions.stream();
			Consumer obj = new PropertyDebugLogConsumer(pph, debuglogger);
			stream.forEach(obj);
		}

		/// <summary>
		/// Stream predicate wrapping HasZeroIndex; the and, negate and or methods delegate to the
		/// interface's default combinators.
		/// </summary>
		private sealed class ZeroSlackFilter : Predicate
		{
			internal ZeroSlackFilter()
			{
			}

			public bool test(object y)
			{
				return HasZeroIndex((BucketWithDesiredContribution)y);
			}

			public Predicate @and(Predicate y)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, y);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate y)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, y);
			}
		}

		/// <summary>
		/// Holds the owning step so the stream can reach the instance method ResetBucket.
		/// </summary>
		private sealed class SlackBucketConsumer : Consumer
		{
			private readonly BucketBalancingStep owner;

			internal SlackBucketConsumer(BucketBalancingStep y)
			{
				owner = y;
			}

			public void accept(object y)
			{
				owner.ResetBucket((BucketWithDesiredContribution)y);
			}

			public Consumer andThen(Consumer y)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Holds the owning step so each working entity can be passed to its instance method
		/// ReassessEntity.
		/// </summary>
		private sealed class AssessWorkingEntityConsumer : Consumer
		{
			private readonly BucketBalancingStep owner;

			internal AssessWorkingEntityConsumer(BucketBalancingStep y)
			{
				owner = y;
			}

			public void accept(object y)
			{
				owner.ReassessEntity((IEntity)y);
			}

			public Consumer andThen(Consumer y)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Stream predicate wrapping HasPositiveSpread for FilterPositive.
		/// </summary>
		private sealed class PositiveCostFilter : Predicate
		{
			internal PositiveCostFilter()
			{
			}

			public bool test(object y)
			{
				return HasPositiveSpread((CurrentCostContribution)y);
			}

			public Predicate @and(Predicate y)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, y);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate y)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, y);
			}
		}

		/// <summary>
		/// Used with flatMap, so each contribution expands into one pair per label step.
		/// </summary>
		private sealed class RouteStreamMapper : Function
		{
			internal RouteStreamMapper()
			{
			}

			public object apply(object y)
			{
				return ToRouteStream((CurrentCostContribution)y);
			}

			public Function compose(Function y)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, y);
			}

			public Function andThen(Function y)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Grouping key for groupingBy: the pair's weight item.
		/// </summary>
		private sealed class PairKeySelector : Function
		{
			internal PairKeySelector()
			{
			}

			public object apply(object y)
			{
				return (WeightItem)((Pair)y).getFirst();
			}

			public Function compose(Function y)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, y);
			}

			public Function andThen(Function y)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Downstream mapping for groupingBy: keeps only the pair's balance item in each group's
		/// list.
		/// </summary>
		private sealed class PairValueSelector : Function
		{
			internal PairValueSelector()
			{
			}

			public object apply(object y)
			{
				return (BalanceItem)((Pair)y).getSecond();
			}

			public Function compose(Function y)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, y);
			}

			public Function andThen(Function y)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Carries the helper and logger because LogContribution is static and takes both as
		/// arguments.
		/// </summary>
		private sealed class PropertyDebugLogConsumer : Consumer
		{
			private readonly PropertyProviderHelper helper;

			private readonly Logger log;

			internal PropertyDebugLogConsumer(PropertyProviderHelper y, Logger z)
			{
				helper = y;
				log = z;
			}

			public void accept(object y)
			{
				LogContribution(helper, log, (CurrentCostContribution)y);
			}

			public Consumer andThen(Consumer y)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Flags a single route unassessed before its entity is assessed again.
		/// </summary>
		private sealed class ResetRouteUnassessedConsumer : Consumer
		{
			internal ResetRouteUnassessedConsumer()
			{
			}

			public void accept(object y)
			{
				MarkRouteUnassessed((ILogicEntityRoute)y);
			}

			public Consumer andThen(Consumer y)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Captures one contribution's balance item so every weight item of that contribution is
		/// paired with the same instance.
		/// </summary>
		private sealed class ContributionPairMapper : Function
		{
			private readonly BalanceItem item;

			internal ContributionPairMapper(BalanceItem y)
			{
				item = y;
			}

			public object apply(object y)
			{
				return ToPair(item, (WeightItem)y);
			}

			public Function compose(Function y)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, y);
			}

			public Function andThen(Function y)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}

		/// <summary>
		/// Turns a weight assignment into "name: weight" with four significant digits for the debug
		/// line.
		/// </summary>
		private sealed class ContributionReportFormatter : Function
		{
			internal ContributionReportFormatter()
			{
			}

			public object apply(object y)
			{
				return FormatWeight((WeightAssignment)y);
			}

			public Function compose(Function y)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, y);
			}

			public Function andThen(Function y)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, y);
			}
		}
	}
}
