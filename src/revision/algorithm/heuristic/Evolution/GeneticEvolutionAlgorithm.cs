/*
 * Runs a genetic-style search over a list of entities by handing each step to a GenerationBreeder.
 * The breeder is built in the constructor with two operator lists, one for the first generation
 * and one for later ones. The caller supplies the starting population through prepareRun, and each
 * performSingleStep replaces the working list with the generation the breeder selects from it. The
 * first step after construction or reset also evolves the initial generation and updates operators
 * from the first entity. The iteration count comes from an override or the assessor's property
 * provider; the progress percentage and the 2-opt threshold always come from the provider.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator;
using com.draravan.jopt.revision.@operator.a;
using com.draravan.jopt.revision.@operator.a.c;
using com.draravan.jopt.revision.@operator.a.d;
using com.draravan.jopt.revision.@operator.a.f;
using com.draravan.jopt.revision.@operator.c.a;
using com.draravan.jopt.revision.@operator.c.b;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.revision.algorithm.heuristic.Evolution
{
	public sealed class GeneticEvolutionAlgorithm : AbstractOptimizationAlgorithm
	{
		private static void ApplyFirstRunScore(int score, IOperator target)
		{
			target.setProbabilityScore(score);
		}

		/// <summary>
		/// Builds the default first-generation set of nineteen operators: twelve passed singly and
		/// seven in the trailing array. Only ShuffleReinsertOperator gets an explicit score here,
		/// and the rest keep whatever score their constructors give them. ReversalOperator takes
		/// the 2-opt threshold, so the threshold must already be loaded when this runs.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;I)Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		private static ImmutableList CreateFirstRunOperators(IEntityCostAssessor ca, int operator2OptThreshold)
		{
			IOperator shuffleReinsertOperator = new ShuffleReinsertOperator(ca);
			shuffleReinsertOperator.setProbabilityScore(10);
			return ImmutableList.of(
				shuffleReinsertOperator,
				new SwapMoveOperator(ca),
				new SingleMoveOperator(ca),
				new ClusterTransferOperator(ca),
				new ImportanceExchangeOperator(ca),
				new RouteSizeOperator(ca),
				new SegmentSwapOperator(ca),
				new PurgeOperator(ca),
				new ReversalOperator(ca, operator2OptThreshold),
				new BulkMoveOperator(ca),
				new DrainOperator(ca),
				new IdleInductionOperator(ca),
				new IOperator[]
				{
					new PillarShiftOperator(ca),
					new LoadShiftOperator(ca),
					new TwoOptOperator(ca),
					new RouteSwapOperator(ca),
					new RouteOffsetOperator(ca),
					new RandomRouteOperator(ca),
					new ExchangeOperator(ca)
				});
		}

		private static void ApplyMiscRunScore(int score, IOperator target)
		{
			target.setProbabilityScore(score);
		}

		/// <summary>
		/// Builds the default set for later generations as three groups with fixed scores:
		/// SingleMoveOperator at 10 leads, twenty middle operators at 5 each follow, and
		/// ReversalOperator at 1 comes last. The scores sum to 10 + 20 × 5 + 1 = 111. A selector
		/// that draws in proportion to score, such as OperatorScoreSelector, would pick
		/// SingleMoveOperator about 9% of the time, each middle operator about 4.5% and
		/// ReversalOperator under 1%.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;I)Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		private static ImmutableList CreateMiscRunOperators(IEntityCostAssessor ca, int operator2OptThreshold)
		{
			ArrayList trailingOperators = new ArrayList();
			// The FirstRunScorer applied here only sets the score, the same call the other two
			// scorers make, so this operator ends with score 1.
			trailingOperators.add(new ReversalOperator(ca, operator2OptThreshold));
			((Iterable)trailingOperators).forEach(new FirstRunScorer(1));

			ArrayList middleOperators = new ArrayList();
			middleOperators.add(new SwapMoveOperator(ca));
			middleOperators.add(new ImportanceExchangeOperator(ca));
			middleOperators.add(new RouteRecombinationOperator(ca));
			middleOperators.add(new ClusterTransferOperator(ca));
			middleOperators.add(new RouteSizeOperator(ca));
			middleOperators.add(new SegmentSwapOperator(ca));
			middleOperators.add(new PurgeOperator(ca));
			middleOperators.add(new HardNodeReinsertOperator(ca));
			middleOperators.add(new BulkMoveOperator(ca));
			middleOperators.add(new ShiftOperator(ca));
			middleOperators.add(new SpreadOperator(ca));
			middleOperators.add(new DrainOperator(ca));
			middleOperators.add(new IdleInductionOperator(ca));
			middleOperators.add(new PillarShiftOperator(ca));
			middleOperators.add(new LoadShiftOperator(ca));
			middleOperators.add(new TwoOptOperator(ca));
			middleOperators.add(new RouteSwapOperator(ca));
			middleOperators.add(new RouteOffsetOperator(ca));
			middleOperators.add(new RandomRouteOperator(ca));
			middleOperators.add(new ExchangeOperator(ca));
			((Iterable)middleOperators).forEach(new MiscRunScorer(5));

			ArrayList leadingOperators = new ArrayList();
			leadingOperators.add(new SingleMoveOperator(ca));
			((Iterable)leadingOperators).forEach(new LeadingRunScorer(10));

			ArrayList allOperators = new ArrayList();
			allOperators.addAll((Collection)leadingOperators);
			allOperators.addAll((Collection)middleOperators);
			allOperators.addAll((Collection)trailingOperators);
			return ImmutableList.copyOf((Collection)allOperators);
		}

		private static void ApplyLeadingRunScore(int score, IOperator target)
		{
			target.setProbabilityScore(score);
		}

		/// <summary>
		/// Consumer that sets its captured score on every item passed to accept, and each item must
		/// be an IOperator or the cast fails. LeadingRunScorer and FirstRunScorer below work the
		/// same way.
		/// </summary>
		private sealed class MiscRunScorer : Consumer
		{
			private readonly int score;

			internal MiscRunScorer(int score) : base()
			{
				this.score = score;
			}

			public void accept(object obj)
			{
				GeneticEvolutionAlgorithm.ApplyMiscRunScore(score, (IOperator)obj);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, (Consumer)consumer);
			}
		}

		private sealed class LeadingRunScorer : Consumer
		{
			private readonly int score;

			internal LeadingRunScorer(int score) : base()
			{
				this.score = score;
			}

			public void accept(object obj)
			{
				GeneticEvolutionAlgorithm.ApplyLeadingRunScore(score, (IOperator)obj);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, (Consumer)consumer);
			}
		}

		private sealed class FirstRunScorer : Consumer
		{
			private readonly int score;

			internal FirstRunScorer(int score) : base()
			{
				this.score = score;
			}

			public void accept(object obj)
			{
				GeneticEvolutionAlgorithm.ApplyFirstRunScore(score, (IOperator)obj);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, (Consumer)consumer);
			}
		}

		static GeneticEvolutionAlgorithm()
		{
			algorithmTitle = "GeneticEvolution";
		}

		private static string algorithmTitle;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		private List entities;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private GenerationBreeder breeder;

		private int numTotalIterations;

		private double onProgressAfterPercentage;

		private int operator2OptThreshold;

		private bool firstStep;

		public static void ResetStatics()
		{
		}

		public GeneticEvolutionAlgorithm(IEntityCostAssessor ca, IOptimization opti)
			: this(ca, opti, Optional.empty(), Optional.empty(), Optional.empty())
		{
		}

		/// <summary>
		/// Loads the iteration settings first, then chooses each operator list. A supplied list is
		/// used only if it is present and allMatchAssessor accepts it with this assessor; otherwise
		/// the default list is built. The breeder is created last from the two chosen lists.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/operator/IOperator;>;>;Ljava/util/Optional<Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/operator/IOperator;>;>;Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
		public GeneticEvolutionAlgorithm(IEntityCostAssessor ca, IOptimization opti, Optional firstRunOperatorsOptional, Optional miscRunOperatorsOptional, Optional overrideNumIterationsOpt)
			: base(ca, opti)
		{
			onProgressAfterPercentage = 1.0;
			firstStep = true;
			// This must run before the list builders, because they pass operator2OptThreshold to
			// ReversalOperator and the field is still zero until this call sets it.
			ApplyIterationSettings(overrideNumIterationsOpt);
			ImmutableList firstRunOperators;
			if (!firstRunOperatorsOptional.isPresent() || !AbstractOptimizationAlgorithm.allMatchAssessor(firstRunOperators = (ImmutableList)firstRunOperatorsOptional.get(), ca))
			{
				firstRunOperators = CreateFirstRunOperators(getAssessor(), operator2OptThreshold);
			}
			ImmutableList miscRunOperators;
			if (!miscRunOperatorsOptional.isPresent() || !AbstractOptimizationAlgorithm.allMatchAssessor(miscRunOperators = (ImmutableList)miscRunOperatorsOptional.get(), ca))
			{
				miscRunOperators = CreateMiscRunOperators(getAssessor(), operator2OptThreshold);
			}
			breeder = new GenerationBreeder(ca, firstRunOperators, miscRunOperators);
		}

		private GeneticEvolutionAlgorithm(IEntityCostAssessor ca)
			: this(ca, (IOptimization)null)
		{
		}

		private GeneticEvolutionAlgorithm(IEntityCostAssessor ca, IOptimization opti, int overrideNumIterations)
			: this(ca, opti, Optional.empty(), Optional.empty(), Optional.of(Integer.valueOf(overrideNumIterations)))
		{
		}

		/// <summary>
		/// An explicit iteration count overrides the provider's generation count. The progress
		/// percentage and the 2-opt threshold are always read from the provider, replacing the 1.0
		/// set just before.
		/// </summary>
		[Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
		private void ApplyIterationSettings(Optional overrideNumIterationsOpt)
		{
			if (overrideNumIterationsOpt.isPresent())
			{
				numTotalIterations = ((Integer)overrideNumIterationsOpt.get()).intValue();
			}
			else
			{
				numTotalIterations = getAssessor().getPropertyProvider().getPropertyProviderHelper().getjOptGenerationCount();
			}
			onProgressAfterPercentage = (double)getAssessor().getPropertyProvider().getPropertyProviderHelper()
				.getGeOnProgressOutputPercentage();
			operator2OptThreshold = getAssessor().getPropertyProvider().getPropertyProviderHelper().getOperator2OptThreshold();
		}

		/// <summary>
		/// Keeps the given list by reference as the working population; only null is rejected.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)V")]
		public sealed override void prepareRun(List originalEntities)
		{
			if (originalEntities == null)
			{
				string message = "Entities can't be empty or null!";
				Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalArgumentException(message);
			}
			entities = originalEntities;
		}

		/// <summary>
		/// On the first call after construction or reset, the breeder evolves the initial
		/// generation and operators are updated from the list's first entity, which needs a
		/// non-empty list. That same call, and every later one, then replaces the working list with
		/// the breeder's next selected generation.
		/// </summary>
		public sealed override void performSingleStep()
		{
			if (firstStep)
			{
				breeder.EvolveFirstGeneration(entities);
				firstStep = false;
				updateOperators((IEntity)entities.get(0));
			}
			entities = breeder.SelectNextGeneration(entities);
		}

		public sealed override string getTitle()
		{
			return algorithmTitle;
		}

		public sealed override int getNumTotalIterations()
		{
			return numTotalIterations;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public sealed override List getDistinctEntityWorkingList()
		{
			// Returns a new list with duplicates removed by equals, keeping each entity at its
			// first position; the working list itself is left unchanged.
			return (List)((Collection)entities).stream().distinct().collect(Collectors.toList());
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public sealed override List getEntityWorkingList()
		{
			return entities;
		}

		public sealed override void forceResortEntityWorkingList()
		{
			if (entities == null || entities.isEmpty())
			{
				return;
			}
			// Sorts the working list in place, so any holder of the same list reference sees the
			// new order.
			Collections.sort(entities, EntityComparators.CostOrder);
		}

		public sealed override IEntity getCurrentBestEntity()
		{
			// Returns whatever entity is at index 0, so it is the best one only as far as the list
			// is in cost order. An empty list makes get throw.
			return (IEntity)entities.get(0);
		}

		public sealed override int getNumRepetions()
		{
			return 1;
		}

		public sealed override string getDebugData()
		{
			return "";
		}

		public sealed override void settleRun()
		{
		}

		public sealed override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.HeuristicFlavour;
		}

		public sealed override IOperatorSelector getOperatorSelector()
		{
			return breeder.GetActiveSelector();
		}

		public sealed override void reset()
		{
			// Clears only the first-step flag, while the working list and breeder stay. The next
			// performSingleStep therefore evolves a first generation again from the current list.
			firstStep = true;
		}

		public sealed override double getOnProgressAfterPercentage()
		{
			return onProgressAfterPercentage;
		}
	}
}
