/*
 * Describes how an objective's cost should be split among cost buckets and compares that plan with
 * how an optimization run's cost is actually split. Subclasses supply the
 * BucketWithDesiredContribution entries through GetContributions, and every other method rebuilds
 * its streams from that list on each call. NormalizeContributions zips two separate passes over
 * that list by position, so it relies on the list keeping the same order between calls.
 * ValidateCostBuckets checks the list's shape, NormalizeContributions pairs desired with actual
 * shares, and GetDistinctItems and ToPropertyStream expose the weight items the buckets touch. The
 * private nested classes adapt the static helpers to the java.util.function interfaces that the
 * streams need.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.google.common.collect;
using ikvm.runtime;
using IKVM.Attributes;
using java.lang;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	[SourceFile("ImmutableCostDescription.java")]
	public abstract partial class CostContributions : Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CostContributions()
		{
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/algorithm/poststepmanagment/Balancing/BucketWithDesiredContribution;>;")]
		public abstract ImmutableList GetContributions();

		[Signature("(Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;)Ljava/util/stream/Stream<Lcom/draravan/jopt/revision/algorithm/poststepmanagment/Balancing/CurrentCostContribution;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		internal Stream NormalizeContributions(IOptimizationAlgorithm optAlgo)
		{
			// Collecting the impacts once means each bucket's metric runs once against optAlgo.
			// The list is then streamed twice below, in the same order as GetContributions.
			ImmutableList impacts = (ImmutableList)this.GetImpacts(optAlgo).collect(ImmutableList.toImmutableList());
			double sumOfImpacts = impacts.stream().mapToDouble(new CostContributions.DoubleUnboxer()).sum();
			// With a total impact of zero no actual share can be computed, because it would divide
			// by zero, so nothing is reported. An empty contribution list also lands here.
			if (sumOfImpacts == 0f)
			{
				return Stream.empty();
			}
			// Sums the Index() values of only those buckets whose impact is nonzero, via
			// SelectWeight. For example, Index values 3 and 1 with impacts 6 and 0 give
			// sumOfWeights 3, not 4.
			double sumOfWeights = Streams.zip(this.GetContributions().stream(), impacts.stream(), new CostContributions.WeightedValueSelector()).mapToDouble(new CostContributions.WeightUnboxer()).sum();
			// Pairs each contribution with its impact by position. Both totals are fixed before
			// this zip; see CreateContribution for how each share is built.
			return Streams.zip(this.GetContributions().stream(), impacts.stream(), new CostContributions.ContributionNormalizer(sumOfWeights, sumOfImpacts));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;)Ljava/util/stream/Stream<Ljava/lang/Double;>;")]
		[MethodParameters(new Modifiers[] { 0 })]
		private Stream GetImpacts(IOptimizationAlgorithm optAlgo)
		{
			// The stream is lazy, and each element applies its bucket's Metric to optAlgo.
			// NormalizeContributions collects it right away, so the metrics are evaluated once
			// there.
			return this.GetContributions().stream().map(new CostContributions.AlgorithmCostMapper(optAlgo));
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/algorithm/poststepmanagment/Balancing/WeightItem;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual ImmutableList GetDistinctItems()
		{
			// Flattens the steps of all buckets and deduplicates them with equals, keeping
			// first-seen order. An item shared by two buckets appears once.
			return (ImmutableList)this.GetContributions().stream().flatMap(new CostContributions.ContributionItemsFlattener()).distinct().collect(ImmutableList.toImmutableList());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ValidateCostBuckets()
		{
			// Buckets are compared with equals, so two entries pointing at the same CostBucket
			// count once.
			long distinctBucketCount = this.GetContributions().stream().map(new CostContributions.CostBucketMapper()).distinct().count();
			// Guava's checkState throws IllegalStateException when any bucket appears in more than
			// one entry.
			com.google.common.@base.Preconditions.checkState(distinctBucketCount == this.GetContributions().size(), "'desiredCostContributions' should have distinct costBuckets");
			ImmutableList coveredItems = (ImmutableList)this.GetContributions().stream().flatMap(new CostContributions.BucketItemsMapper()).distinct().collect(ImmutableList.toImmutableList());
			// Catalog weight items that no listed bucket's steps include.
			ImmutableList missingCostBuckets = (ImmutableList)ObjectiveCatalog.WeightItems.stream().filter(new CostContributions.UncoveredItemFilter(coveredItems)).collect(ImmutableList.toImmutableList());
			// Missing items are tolerated when at least two distinct buckets are listed; with zero
			// or one bucket they make validation fail. An empty contribution list gives count 0
			// and leaves every catalog item missing, so it fails unless the catalog is empty.
			if (!missingCostBuckets.isEmpty() && distinctBucketCount < 2L)
			{
				// Names of the uncovered items, used only in the error message.
				ImmutableList notCoveredWeightsThatCanBeAdded = (ImmutableList)missingCostBuckets.stream().map(new CostContributions.ItemCostMapper()).collect(ImmutableList.toImmutableList());
				// Candidates are catalog buckets covering at least one missing item, ordered so
				// the ones covering the most missing items come first. skip(1) leaves the
				// top-ranked candidate out before the names are taken.
				ImmutableList recommendedOptions = (ImmutableList)BucketCatalog.Buckets.stream().filter(new CostContributions.CoveredBucketFilter(missingCostBuckets)).sorted(java.util.Comparator.comparingLong(new CostContributions.BucketCoverageComparer(missingCostBuckets))).skip(1L).map(new CostContributions.BucketNameMapper()).collect(ImmutableList.toImmutableList());
				// missingCostBuckets is non-empty inside this branch, so this check always throws
				// IllegalStateException carrying the built message.
				com.google.common.@base.Preconditions.checkState(missingCostBuckets.isEmpty(), new StringBuilder("An objective needs to cover at least two different cost weights.\nNot covered weights that can be added: ").append((object)notCoveredWeightsThatCanBeAdded).append("\nConsider adding one of the following buckets: ").append((object)recommendedOptions).append(" or [all].").toString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;)Ljava/util/stream/Stream<Lcom/draravan/jopt/revision/algorithm/poststepmanagment/Balancing/WeightAssignment;>;")]
		[MethodParameters(new Modifiers[] { 0 })]
		public Stream ToPropertyStream(PropertyProviderHelper ph)
		{
			// Each distinct item becomes a WeightAssignment holding its current value read from
			// ph; see ResolveItem.
			return this.GetDistinctItems().stream().map(new CostContributions.PropertyProviderMapper(ph));
		}

		/// <summary>
		/// True when the bucket's steps include at least one of the missing weight items.
		/// </summary>
		private static bool IsCoveringBucket(ImmutableList missingCostBuckets, CostBucket bucket)
		{
			return bucket.Steps().stream().anyMatch(new CostContributions.ListMembershipFilter(missingCostBuckets));
		}

		/// <summary>
		/// The number of missing weight items the bucket covers, negated, so buckets covering
		/// more sort first.
		/// </summary>
		private static long CoverageOf(ImmutableList missingCostBuckets, CostBucket bucket)
		{
			// For example, a bucket covering 3 missing items yields -3 and precedes one covering 1
			// (-1) under the ascending comparingLong.
			return -bucket.Steps().stream().filter(new CostContributions.ContainsItemFilter(missingCostBuckets)).count();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static CurrentCostContribution CreateContribution(double sumOfWeights, double sumOfImpacts, BucketWithDesiredContribution wi, java.lang.Double impact)
		{
			// The desired share is Index() over sumOfWeights, forced to 0 for zero impact to match
			// SelectWeight. The actual share is impact over sumOfImpacts. For example, Index 3 and
			// 1 with impacts 6 and 2 give sums 4 and 8, so the desired shares are 0.75 and 0.25
			// and the actual shares are also 0.75 and 0.25.
			return CurrentCostContribution.Create(wi.Source(), (impact.doubleValue() != 0f) ? (wi.Index() / (double)sumOfWeights) : 0f, wi.Index(), impact.doubleValue(), impact.doubleValue() / (double)sumOfImpacts);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static WeightAssignment ResolveItem(PropertyProviderHelper ph, WeightItem wi)
		{
			// Every WeightItem reaching here must also be a PropertyDefinition, or the cast fails.
			return ((PropertyDefinition)wi).ResolveProperty(ph);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static java.lang.Double GetImpact(IOptimizationAlgorithm optAlgo, BucketWithDesiredContribution wi)
		{
			CostBucket costBucket = wi.Source();
			// Applies the bucket's Metric function to the algorithm. Its result must be a
			// java.lang.Double for the cast to succeed.
			return java.lang.Double.valueOf(((java.lang.Double)costBucket.Metric().apply(optAlgo)).doubleValue());
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Stream GetBucketSteps(BucketWithDesiredContribution wi)
		{
			// Supplies one bucket's steps to GetDistinctItems' flatMap.
			return wi.Source().Steps().stream();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsUncovered(ImmutableList coveredItems, WeightItem d)
		{
			// Membership uses the list's equals-based contains.
			return !coveredItems.contains(d);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double UnboxImpact(java.lang.Double impact)
		{
			return impact.doubleValue();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Stream GetBucketItems(BucketWithDesiredContribution wi)
		{
			return wi.Source().Steps().stream();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static java.lang.Double SelectWeight(BucketWithDesiredContribution wi, java.lang.Double impact)
		{
			java.lang.Double result;
			// A zero-impact bucket adds no weight, so the desired shares of the remaining buckets
			// still add up to 1 whenever sumOfWeights is nonzero.
			if (impact.doubleValue() != 0f)
			{
				result = java.lang.Double.valueOf(wi.Index());
			}
			else
			{
				result = java.lang.Double.valueOf(0.0);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static double UnboxWeight(java.lang.Double impact)
		{
			return impact.doubleValue();
		}

		/// <summary>
		/// Flat-map function that turns a contribution into its bucket's steps for
		/// GetDistinctItems.
		/// </summary>
		private sealed class ContributionItemsFlattener : Function
		{
			internal ContributionItemsFlattener()
			{
			}

			public object apply(object d)
			{
				return CostContributions.GetBucketSteps((BucketWithDesiredContribution)d);
			}

			/// <summary>
			/// compose and andThen in these adapters delegate to the interface's default
			/// implementations.
			/// </summary>
			public Function compose(Function d)
			{
				return Function.__DefaultMethods.compose(this, d);
			}

			public Function andThen(Function d)
			{
				return Function.__DefaultMethods.andThen(this, d);
			}
		}

		/// <summary>
		/// Unboxes each impact so NormalizeContributions can sum them.
		/// </summary>
		private sealed class DoubleUnboxer : ToDoubleFunction
		{
			internal DoubleUnboxer()
			{
			}

			public double applyAsDouble(object d)
			{
				return CostContributions.UnboxImpact((java.lang.Double)d);
			}
		}

		/// <summary>
		/// Zip combiner that yields a bucket's weight, or zero when its impact is zero.
		/// </summary>
		private sealed class WeightedValueSelector : BiFunction
		{
			internal WeightedValueSelector()
			{
			}

			public object apply(object d, object impact)
			{
				return CostContributions.SelectWeight((BucketWithDesiredContribution)d, (java.lang.Double)impact);
			}

			public BiFunction andThen(Function d)
			{
				return BiFunction.__DefaultMethods.andThen(this, d);
			}
		}

		private sealed class WeightUnboxer : ToDoubleFunction
		{
			internal WeightUnboxer()
			{
			}

			public double applyAsDouble(object d)
			{
				return CostContributions.UnboxWeight((java.lang.Double)d);
			}
		}

		/// <summary>
		/// Zip combiner that carries both totals, computed before the zip starts, into every
		/// CreateContribution call.
		/// </summary>
		private sealed class ContributionNormalizer : BiFunction
		{
			private readonly double sumOfWeights;

			private readonly double sumOfImpacts;

			internal ContributionNormalizer(double sumOfWeights, double sumOfImpacts)
			{
				this.sumOfWeights = sumOfWeights;
				this.sumOfImpacts = sumOfImpacts;
			}

			public object apply(object d, object impact)
			{
				return CostContributions.CreateContribution(sumOfWeights, sumOfImpacts, (BucketWithDesiredContribution)d, (java.lang.Double)impact);
			}

			public BiFunction andThen(Function d)
			{
				return BiFunction.__DefaultMethods.andThen(this, d);
			}
		}

		/// <summary>
		/// Captures the algorithm so that every bucket's metric is evaluated against the same
		/// instance.
		/// </summary>
		private sealed class AlgorithmCostMapper : Function
		{
			private readonly IOptimizationAlgorithm optAlgo;

			internal AlgorithmCostMapper(IOptimizationAlgorithm optAlgo)
			{
				this.optAlgo = optAlgo;
			}

			public object apply(object d)
			{
				return CostContributions.GetImpact(optAlgo, (BucketWithDesiredContribution)d);
			}

			public Function compose(Function d)
			{
				return Function.__DefaultMethods.compose(this, d);
			}

			public Function andThen(Function d)
			{
				return Function.__DefaultMethods.andThen(this, d);
			}
		}

		/// <summary>
		/// Captures the helper that ToPropertyStream reads every item's value from.
		/// </summary>
		private sealed class PropertyProviderMapper : Function
		{
			private readonly PropertyProviderHelper ph;

			internal PropertyProviderMapper(PropertyProviderHelper ph)
			{
				this.ph = ph;
			}

			public object apply(object d)
			{
				return CostContributions.ResolveItem(ph, (WeightItem)d);
			}

			public Function compose(Function d)
			{
				return Function.__DefaultMethods.compose(this, d);
			}

			public Function andThen(Function d)
			{
				return Function.__DefaultMethods.andThen(this, d);
			}
		}

		/// <summary>
		/// Maps an entry to its bucket for the duplicate-bucket count in ValidateCostBuckets.
		/// </summary>
		private sealed class CostBucketMapper : Function
		{
			internal CostBucketMapper()
			{
			}

			public object apply(object d)
			{
				return ((BucketWithDesiredContribution)d).Source();
			}

			public Function compose(Function d)
			{
				return Function.__DefaultMethods.compose(this, d);
			}

			public Function andThen(Function d)
			{
				return Function.__DefaultMethods.andThen(this, d);
			}
		}

		/// <summary>
		/// Flat-map function giving the items that ValidateCostBuckets treats as covered.
		/// </summary>
		private sealed class BucketItemsMapper : Function
		{
			internal BucketItemsMapper()
			{
			}

			public object apply(object d)
			{
				return CostContributions.GetBucketItems((BucketWithDesiredContribution)d);
			}

			public Function compose(Function d)
			{
				return Function.__DefaultMethods.compose(this, d);
			}

			public Function andThen(Function d)
			{
				return Function.__DefaultMethods.andThen(this, d);
			}
		}

		/// <summary>
		/// Keeps catalog items that are absent from coveredItems.
		/// </summary>
		private sealed class UncoveredItemFilter : Predicate
		{
			private readonly ImmutableList coveredItems;

			internal UncoveredItemFilter(ImmutableList coveredItems)
			{
				this.coveredItems = coveredItems;
			}

			public bool test(object d)
			{
				return CostContributions.IsUncovered(coveredItems, (WeightItem)d);
			}

			public Predicate @and(Predicate d)
			{
				return Predicate.__DefaultMethods.@and(this, d);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate d)
			{
				return Predicate.__DefaultMethods.@or(this, d);
			}
		}

		/// <summary>
		/// Maps a missing item to its name for the error message.
		/// </summary>
		private sealed class ItemCostMapper : Function
		{
			internal ItemCostMapper()
			{
			}

			public object apply(object d)
			{
				return ((WeightItem)d).Name();
			}

			public Function compose(Function d)
			{
				return Function.__DefaultMethods.compose(this, d);
			}

			public Function andThen(Function d)
			{
				return Function.__DefaultMethods.andThen(this, d);
			}
		}

		/// <summary>
		/// Keeps catalog buckets that include at least one missing item.
		/// </summary>
		private sealed class CoveredBucketFilter : Predicate
		{
			private readonly ImmutableList missingCostBuckets;

			internal CoveredBucketFilter(ImmutableList missingCostBuckets)
			{
				this.missingCostBuckets = missingCostBuckets;
			}

			public bool test(object d)
			{
				return CostContributions.IsCoveringBucket(missingCostBuckets, (CostBucket)d);
			}

			public Predicate @and(Predicate d)
			{
				return Predicate.__DefaultMethods.@and(this, d);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate d)
			{
				return Predicate.__DefaultMethods.@or(this, d);
			}
		}

		/// <summary>
		/// Sort key for the recommendation list; see CoverageOf.
		/// </summary>
		private sealed class BucketCoverageComparer : ToLongFunction
		{
			private readonly ImmutableList missingCostBuckets;

			internal BucketCoverageComparer(ImmutableList missingCostBuckets)
			{
				this.missingCostBuckets = missingCostBuckets;
			}

			public long applyAsLong(object d)
			{
				return CostContributions.CoverageOf(missingCostBuckets, (CostBucket)d);
			}
		}

		/// <summary>
		/// Maps a recommended bucket to the name shown in the error message.
		/// </summary>
		private sealed class BucketNameMapper : Function
		{
			internal BucketNameMapper()
			{
			}

			public object apply(object d)
			{
				return ((CostBucket)d).Name();
			}

			public Function compose(Function d)
			{
				return Function.__DefaultMethods.compose(this, d);
			}

			public Function andThen(Function d)
			{
				return Function.__DefaultMethods.andThen(this, d);
			}
		}

		private sealed class ListMembershipFilter : Predicate
		{
			private readonly ImmutableList items;

			internal ListMembershipFilter(ImmutableList items)
			{
				this.items = items;
			}

			public bool test(object d)
			{
				return items.contains((WeightItem)d);
			}

			public Predicate @and(Predicate d)
			{
				return Predicate.__DefaultMethods.@and(this, d);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate d)
			{
				return Predicate.__DefaultMethods.@or(this, d);
			}
		}

		/// <summary>
		/// Counts a bucket's steps that are missing items, for CoverageOf.
		/// </summary>
		private sealed class ContainsItemFilter : Predicate
		{
			private readonly ImmutableList items;

			internal ContainsItemFilter(ImmutableList items)
			{
				this.items = items;
			}

			public bool test(object d)
			{
				return items.contains((WeightItem)d);
			}

			public Predicate @and(Predicate d)
			{
				return Predicate.__DefaultMethods.@and(this, d);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate d)
			{
				return Predicate.__DefaultMethods.@or(this, d);
			}
		}
	}
}
