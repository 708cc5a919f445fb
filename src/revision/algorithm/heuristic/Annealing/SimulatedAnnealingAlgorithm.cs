/*
 * Runs simulated annealing over a single working entity and tracks the cheapest one seen. The
 * constructor loads tuning values from the assessor's property provider, picks the operator list
 * (the given one or a default set), and hands it to a score-based operator selector. prepareRun
 * must be called first: it assesses the first supplied entity and seeds the current, best and
 * candidate entities and their costs. After that, each performSingleStep cools the temperature,
 * asks the selector-driven operator application for a neighbour, and accepts or rejects it by the
 * Metropolis rule. Best and current entity are reported through the working-list overrides.
 */
using System;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator;
using com.draravan.jopt.revision.@operator.a;
using com.draravan.jopt.revision.@operator.a.c;
using com.draravan.jopt.revision.@operator.a.d;
using com.draravan.jopt.revision.@operator.a.f;
using com.draravan.jopt.revision.@operator.c.b;
using com.draravan.jopt.revision.@operator.e;
using com.google.common.collect;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.heuristic.Annealing
{
	/// <summary>
	/// Heuristic optimizer whose whole state is one current entity, one best entity and the last
	/// candidate, each with a cached joined cost.
	/// </summary>
	public class SimulatedAnnealingAlgorithm : AbstractOptimizationAlgorithm
	{
		private static string title;

		private static Logger logger;

		private ImmutableList operators;

		private int numIterations;

		private double coolingRate;

		private double initialTemperature;

		private int numRepetitions;

		private int currentIterationCount;

		private IEntity currentEntity;

		private double currentCost;

		private IEntity bestEntity;

		private double bestCost;

		private IEntity candidateEntity;

		/// <summary>
		/// Recomputed from scratch at the start of every step, so setting it directly only lasts
		/// until the next step.
		/// </summary>
		private double currentTemperature;

		private double onProgressPercentage;

		private java.util.Map operatorUsageCounts;

		private java.util.Map operatorImprovements;

		private readonly java.util.SplittableRandom random;

		private readonly IOperatorSelector operatorSelector;

		private int twoOptThreshold;

		private double weightRelationships;

		/// <summary>
		/// Passed with operatorReselect to the operator application in performSingleStep; read from
		/// properties in LoadProperties.
		/// </summary>
		private int numOperatorReselects;

		private bool operatorReselect;

		static SimulatedAnnealingAlgorithm()
		{
			title = "SimulatedAnnealing";
			AbstractOptimizationAlgorithm.DoNothing();
			logger = LogManager.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(SimulatedAnnealingAlgorithm).TypeHandle));
		}

		public static void ResetStaticState()
		{
		}

		private SimulatedAnnealingAlgorithm(IEntityCostAssessor ca)
			: this(ca, (IOptimization)null)
		{
		}

		public SimulatedAnnealingAlgorithm(IEntityCostAssessor ca, IOptimization opti)
			: this(ca, opti, java.util.Optional.empty())
		{
		}

		/// <summary>
		/// Runs the full constructor first, then loads the properties again with the override, so
		/// numIterations and the cooling rate derived from it use the given count.
		/// </summary>
		public SimulatedAnnealingAlgorithm(IEntityCostAssessor ca, IOptimization opti, int overrideNumIterationsOpt)
			: this(ca, opti, java.util.Optional.empty())
		{
			LoadProperties(java.util.Optional.of(java.lang.Integer.valueOf(overrideNumIterationsOpt)));
		}

		public SimulatedAnnealingAlgorithm(IEntityCostAssessor ca, IOptimization opti, java.util.Optional operatorsOptional)
			: base(ca, opti)
		{
			// Defaults; LoadProperties below replaces all of them except currentIterationCount,
			// bestCost and currentTemperature.
			numIterations = 150000;
			coolingRate = 0.9999997;
			initialTemperature = 100.0;
			numRepetitions = 1;
			currentIterationCount = 0;
			bestCost = double.MaxValue;
			currentTemperature = 100.0;
			onProgressPercentage = 1f;
			operatorUsageCounts = new java.util.HashMap();
			operatorImprovements = new java.util.HashMap();
			random = new java.util.SplittableRandom();
			numOperatorReselects = 3;
			operatorReselect = true;
			LoadProperties(java.util.Optional.empty());
			bool useGivenOperators = false;
			if (operatorsOptional.isPresent())
			{
				operators = (ImmutableList)operatorsOptional.get();
				// The caller's operators are kept only when allMatchAssessor accepts them for this
				// assessor; otherwise the defaults below replace them.
				useGivenOperators = AbstractOptimizationAlgorithm.allMatchAssessor(operators, ca);
			}
			if (!useGivenOperators)
			{
				operators = CreateDefaultOperators(getAssessor(), twoOptThreshold);
			}
			operatorSelector = new OperatorScoreSelector();
			operatorSelector.init(operators);
		}

		protected internal IEntity GetCandidateEntity()
		{
			return candidateEntity;
		}

		protected internal void SetCurrentCost(double workFitness)
		{
			currentCost = workFitness;
		}

		protected internal void SetCurrentEntity(IEntity workEntity)
		{
			currentEntity = workEntity;
		}

		protected internal void SetCandidateEntity(IEntity newEntity)
		{
			candidateEntity = newEntity;
		}

		private static ImmutableList CreateDefaultOperators(IEntityCostAssessor ca, int operator2OptThreshold)
		{
			SingleMoveOperator singleMove;
			((IOperator)(singleMove = new SingleMoveOperator(ca))).setProbabilityScore(10);
			ImportanceExchangeOperator importanceExchange = new ImportanceExchangeOperator(ca);
			((IOperator)importanceExchange).setProbabilityScore(10);
			RouteSizeOperator routeSize;
			((IOperator)(routeSize = new RouteSizeOperator(ca))).setProbabilityScore(10);
			SegmentSwapOperator segmentSwap;
			((IOperator)(segmentSwap = new SegmentSwapOperator(ca))).setProbabilityScore(10);
			ReversalOperator reversal;
			((IOperator)(reversal = new ReversalOperator(ca, operator2OptThreshold))).setProbabilityScore(5);
			// Twenty operators in all: twelve fixed arguments plus eight in the trailing array.
			// Only five get an explicit probability score (four at 10, reversal at 5); the rest
			// keep the score they are constructed with.
			return ImmutableList.of(
				new SwapMoveOperator(ca),
				singleMove,
				new ClusterTransferOperator(ca),
				importanceExchange,
				routeSize,
				segmentSwap,
				new PurgeOperator(ca),
				reversal,
				new SpreadOperator(ca),
				new ShiftOperator(ca),
				new BulkMoveOperator(ca),
				new DrainOperator(ca),
				new object[]
				{
					new PillarShiftOperator(ca),
					new IdleInductionOperator(ca, java.time.Duration.ofMinutes(30L), java.time.Duration.ofMinutes(1L)),
					new LoadShiftOperator(ca),
					new TwoOptOperator(ca),
					new RouteSwapOperator(ca),
					new RouteOffsetOperator(ca),
					new RandomRouteOperator(ca),
					new ExchangeOperator(ca)
				});
		}

		private static IEntity FirstEntity(java.util.List entities)
		{
			return (IEntity)entities.get(0);
		}

		private void LoadProperties(java.util.Optional overrideNumIterationsOpt)
		{
			if (overrideNumIterationsOpt.isPresent())
			{
				numIterations = ((java.lang.Integer)overrideNumIterationsOpt.get()).intValue();
			}
			else
			{
				numIterations = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptNumIterations();
			}
			// A user-supplied starting entity selects a separate starting-temperature property.
			// The null check matters because the private constructor passes a null optimization.
			if (getOptimization() != null && getOptimization().hasEntitySetByUser())
			{
				initialTemperature = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptT0LoadedSnapshotWithSolution();
			}
			else
			{
				initialTemperature = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptT0();
			}
			coolingRate = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptRate();
			numRepetitions = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptNumRep();
			// The cooling rate is tied to the iteration count so that the temperature halves every
			// numIterations/2 steps. For example, 150000 iterations give 0.5^(2/150000), so at
			// step 75000 the factor is exactly 0.5.
			coolingRate = Math.Pow(0.5, 2.0 / (double)numIterations);
			onProgressPercentage = getAssessor().getPropertyProvider().getPropertyProviderHelper()
				.getSaOnProgressOutputPercentage();
			twoOptThreshold = getAssessor().getPropertyProvider().getPropertyProviderHelper().getOperator2OptThreshold();
			weightRelationships = getAssessor().getPropertyProvider().getPropertyProviderHelper().getjOptWeightRelationships();
			numOperatorReselects = getAssessor().getPropertyProvider().getPropertyProviderHelper()
				.getJoptNumSAOperatorReselects();
			operatorReselect = getAssessor().getPropertyProvider().getPropertyProviderHelper().isSAOperatorReselect();
		}

		public override java.util.List getDistinctEntityWorkingList()
		{
			// Compares references. The list holds one entry when best and current are the same
			// object, otherwise best first, then current.
			if (currentEntity == bestEntity)
			{
				java.util.ArrayList singleList = new java.util.ArrayList(1);
				singleList.add(currentEntity);
				return singleList;
			}
			java.util.ArrayList pairList = new java.util.ArrayList(2);
			pairList.add(bestEntity);
			pairList.add(currentEntity);
			return pairList;
		}

		public override void prepareRun(java.util.List originalEntities)
		{
			getOptimization().hasEntitySetByUser();
			// Requires a non-empty list; only the first entity is used.
			currentEntity = (IEntity)originalEntities.get(0);
			bestEntity = currentEntity;
			// Marking the entity unassessed before assess makes its joined cost valid before it is
			// read below.
			currentEntity.setIsUnassessed(true);
			getAssessor().assess(currentEntity, false);
			candidateEntity = currentEntity.copy();
			currentCost = currentEntity.getJoinedCost();
			bestCost = currentCost;
		}

		private void SetBestEntity(IEntity bestEntity)
		{
			this.bestEntity = bestEntity;
		}

		private IEntity GetBestEntity()
		{
			return bestEntity;
		}

		private double GetCurrentCost()
		{
			return currentCost;
		}

		private void SetCurrentIterationCount(int currentIterationCount)
		{
			this.currentIterationCount = currentIterationCount;
		}

		private int GetCurrentIterationCount()
		{
			return currentIterationCount;
		}

		private IEntity GetCurrentEntity()
		{
			return currentEntity;
		}

		public override string getDebugData()
		{
			return new java.lang.StringBuilder("T ").append(currentTemperature).toString();
		}

		private double GetCurrentTemperature()
		{
			return currentTemperature;
		}

		private void SetCurrentTemperature(double currentTemperature)
		{
			this.currentTemperature = currentTemperature;
		}

		public override void performSingleStep()
		{
			// Temperature is T0 · rate^iteration / (repetition + 1). With T0 = 100 at the halfway
			// iteration, this gives 50 on repetition 0 and 25 on repetition 1.
			currentTemperature = Math.Pow(coolingRate, currentIterationCount) * initialTemperature / (getCurrentRepetionCount() + 1.0);
			java.util.List list = java.util.Collections.singletonList(currentEntity);
			java.util.function.Supplier supplier = new EntitySupplier(list);
			// The current entity goes in as a singleton list with a supplier over that list. The
			// first returned entity becomes the candidate.
			IEntity entity = (IEntity)ReversalRecord
				.ApplyOperator(list, supplier, operatorSelector, getAssessor(), operatorReselect, numOperatorReselects).get(0);
			candidateEntity = entity;
			double candidateCost = candidateEntity.getJoinedCost();
			// Equal-cost candidates are accepted too, allowing sideways moves. The best entity
			// changes only on a strict improvement.
			if (candidateCost <= currentCost)
			{
				currentEntity = candidateEntity;
				currentCost = candidateCost;
				// bestCost starts at the starting plan's cost, so the best plan is never dearer than
				// the start.
				if (candidateCost < bestCost)
				{
					bestCost = candidateCost;
					bestEntity = currentEntity;
				}
			}
			else
			{
				// Metropolis rule: a candidate worse by 10 at temperature 50 gives exp(-0.2) ≈
				// 0.82, so it is accepted when the uniform draw in [0,1) is at most 0.82. As the
				// temperature falls, such uphill moves become rarer.
				double acceptance = Math.Exp(-(candidateCost - currentCost) / currentTemperature);
				double threshold = random.nextDouble();
				if (acceptance >= threshold)
				{
					currentCost = candidateCost;
					currentEntity = candidateEntity;
				}
			}
			// Counted after acceptance, so the next step cools one notch further.
			currentIterationCount++;
		}

		private IOperator SelectOperator()
		{
			return operatorSelector.select();
		}

		/// <summary>
		/// Wraps the entity in a one-element list for request and returns the first result.
		/// </summary>
		private static IEntity ApplyOperator(IEntity curEntity, IOperator @operator)
		{
			java.util.ArrayList list = new java.util.ArrayList(1);
			list.add(curEntity);
			return (IEntity)@operator.request(list).get(0);
		}

		/// <summary>
		/// Keeps a per-operator use count and improvement sum. Two calls with 3 and 5 leave count 2
		/// and total 8.
		/// </summary>
		private void RecordOperatorImprovement(IOperator curOperator, double improvement)
		{
			int count = ((java.lang.Integer)operatorUsageCounts.getOrDefault(curOperator, java.lang.Integer.valueOf(0))).intValue();
			operatorUsageCounts.put(curOperator, java.lang.Integer.valueOf(count + 1));
			double total = ((java.lang.Double)operatorImprovements.getOrDefault(curOperator, java.lang.Double.valueOf(0.0))).doubleValue();
			operatorImprovements.put(curOperator, java.lang.Double.valueOf(total + improvement));
		}

		public override string getTitle()
		{
			return title;
		}

		public override int getNumTotalIterations()
		{
			return numIterations;
		}

		public override double getOnProgressAfterPercentage()
		{
			return onProgressPercentage;
		}

		public override java.util.List getEntityWorkingList()
		{
			return getDistinctEntityWorkingList();
		}

		public override IEntity getCurrentBestEntity()
		{
			return bestEntity;
		}

		public override int getNumRepetions()
		{
			return numRepetitions;
		}

		/// <summary>
		/// Writes back the relationship weight captured by LoadProperties into the shared property
		/// helper.
		/// </summary>
		public override void settleRun()
		{
			getAssessor().getPropertyProvider().getPropertyProviderHelper().setjOptWeightRelationships(weightRelationships);
		}

		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.HeuristicFlavour;
		}

		public override void reset()
		{
			// Restarts the cooling schedule only; the current and best entities and their costs
			// are kept.
			currentIterationCount = 0;
		}

		/// <summary>
		/// Refreshes the cached costs from the entities' joined costs without reassessing them.
		/// </summary>
		public override void forceResortEntityWorkingList()
		{
			IEntity best = bestEntity;
			IEntity current = currentEntity;
			bestCost = best.getJoinedCost();
			currentCost = current.getJoinedCost();
		}

		public override IOperatorSelector getOperatorSelector()
		{
			return operatorSelector;
		}

		/// <summary>
		/// Returns the first list element on every get call.
		/// </summary>
		private sealed class EntitySupplier : java.util.function.Supplier
		{
			private readonly java.util.List entities;

			internal EntitySupplier(java.util.List entities)
			{
				this.entities = entities;
			}

			public object get()
			{
				return FirstEntity(entities);
			}
		}
	}
}
