/*
 * Runs several simulated annealing workers side by side and periodically merges their progress.
 * The constructor builds up to two workers, capped by the configured CPU core count, plus one
 * route recombination operator. Lifecycle calls such as prepareRun, settleRun, reset and
 * forceResortEntityWorkingList are forwarded to every worker, while most getters ask only the
 * first worker. On exchange calls of performSingleStep, the workers each run a batch of steps in
 * parallel. Their current bests are then recombined into a cost-ranked list, and each worker
 * restarts from its own entry at the head of that list.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator;
using com.draravan.jopt.revision.@operator.c.a;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.revision.algorithm.heuristic.Annealing
{
	public sealed class ParallelSimulatedAnnealingAlgorithm : AbstractOptimizationAlgorithm
	{
		private static string algorithmTitle;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int numCpuCores;

		/// <summary>
		/// Number of workers actually built: two, or fewer when fewer CPU cores are configured.
		/// </summary>
		private int numWorkers;

		/// <summary>
		/// Holds SimulatedAnnealingAlgorithm instances; WorkerCastFunction and
		/// AlgorithmCastFunction cast entries back to that type, so the list must not hold other
		/// algorithm kinds.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;")]
		private List workers;

		/// <summary>
		/// Counts calls to performSingleStep, including calls that did no exchange.
		/// </summary>
		private int stepCounter;

		/// <summary>
		/// Both the spacing of exchange calls and the number of steps each worker runs per
		/// exchange.
		/// </summary>
		private int stepsPerExchange;

		/// <summary>
		/// How many times the master entity is paired with each other worker's best during one
		/// exchange.
		/// </summary>
		private int recombinationRounds;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		private List recombinationOperators;

		/// <summary>
		/// Chooses which recombination operator to apply in Recombine.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SplittableRandom random;

		[HideFromJava]
		static ParallelSimulatedAnnealingAlgorithm()
		{
			algorithmTitle = "ParSimulatedAnnealing";
			AbstractOptimizationAlgorithm.DoNothing();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void NoOp()
		{
		}

		/// <summary>
		/// When numOverrideIterationsOpt holds a value, every worker is built with that iteration
		/// count; otherwise each worker uses its default constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
		public ParallelSimulatedAnnealingAlgorithm(IEntityCostAssessor ca, IOptimization opti, Optional numOverrideIterationsOpt) : base(ca, opti)
		{
			stepCounter = 0;
			recombinationRounds = 10;
			random = new SplittableRandom();
			PropertyProviderHelper propertyProviderHelper = ca.getPropertyProvider().getPropertyProviderHelper();
			numCpuCores = propertyProviderHelper.getjOptNumCPUCores();
			this.numWorkers = 2;
			// With a single configured core only one worker is built, so RecombineWorkingList
			// returns that worker's best unchanged.
			if (this.numWorkers > numCpuCores)
			{
				this.numWorkers = numCpuCores;
			}
			workers = new java.util.ArrayList(this.numWorkers);
			for (int i = 0; i < this.numWorkers; i++)
			{
				SimulatedAnnealingAlgorithm worker;
				if (numOverrideIterationsOpt.isPresent())
				{
					// Static state of SimulatedAnnealingAlgorithm is reset before each worker is
					// built on the override path only.
					SimulatedAnnealingAlgorithm.ResetStaticState();
					worker = new SimulatedAnnealingAlgorithm(ca, opti, ((java.lang.Integer)numOverrideIterationsOpt.get()).intValue());
				}
				else
				{
					worker = new SimulatedAnnealingAlgorithm(ca, opti);
				}
				this.workers.add(worker);
			}
			// Integer division: 1000 iterations gives 10 steps per exchange, and any total below
			// 200 gives 1.
			stepsPerExchange = global::System.Math.Max(1, propertyProviderHelper.getJoptNumIterations() / 100);
			recombinationOperators = new java.util.ArrayList(2);
			RouteRecombinationOperator recombinationOperator = new RouteRecombinationOperator(ca);
			((IOperator)recombinationOperator).setProbabilityScore(2);
			this.recombinationOperators.add(recombinationOperator);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ParallelSimulatedAnnealingAlgorithm(IEntityCostAssessor ca, IOptimization opti) : this(ca, opti, Optional.empty())
		{
		}

		/// <summary>
		/// Applies a randomly chosen recombination operator to the pair (master, partner) and keeps
		/// the first entity of its result; the child is not yet cost-assessed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private IEntity Recombine(IEntity masterEntity, IEntity padawan)
		{
			int operatorIndex = 0;
			if (!recombinationOperators.isEmpty())
			{
				// The constructor adds one operator, so this draws from a range of size one and
				// yields index 0.
				operatorIndex = random.nextInt(recombinationOperators.size());
			}
			java.util.ArrayList pair = new java.util.ArrayList();
			pair.add(masterEntity);
			pair.add(padawan);
			return (IEntity)((IOperator)recombinationOperators.get(operatorIndex)).request(pair).get(0);
		}

		/// <summary>
		/// Runs one batch for a single worker; called concurrently for different workers from
		/// performSingleStep.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void PerformSteps(IOptimizationAlgorithm algorithm)
		{
			for (int step = 0; step < stepsPerExchange; step++)
			{
				algorithm.performSingleStep();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic | Modifiers.Static)]
		private static void PrepareAlgorithm(List originalEntities, IOptimizationAlgorithm algorithm)
		{
			algorithm.prepareRun(originalEntities);
		}

		/// <summary>
		/// Takes and removes the head of the ranked list, so the next worker handed the same list
		/// receives the following entry. The chosen entity becomes both current and candidate, and
		/// the current cost is set from its joined cost.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic | Modifiers.Static)]
		private static void CommitFirstEntity(List sortedEntities, SimulatedAnnealingAlgorithm algorithm)
		{
			IEntity entity = (IEntity)sortedEntities.get(0);
			sortedEntities.remove(0);
			algorithm.SetCurrentEntity(entity);
			algorithm.SetCandidateEntity(entity);
			algorithm.SetCurrentCost(algorithm.GetCandidateEntity().getJoinedCost());
		}

		/// <summary>
		/// Maps each worker to its current best entity and orders the results by
		/// EntityComparators.CostOrder, so the cheapest best comes first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/stream/Stream<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		private Stream BestEntityStream()
		{
			return ((java.util.Collection)workers).stream().map(new CurrentBestEntityFunction()).sorted(EntityComparators.CostOrder);
		}

		[Modifiers(Modifiers.Private | Modifiers.Synthetic | Modifiers.Static)]
		private static SimulatedAnnealingAlgorithm AsSimulatedAnnealing(IOptimizationAlgorithm algorithm)
		{
			return (SimulatedAnnealingAlgorithm)algorithm;
		}

		/// <summary>
		/// Holds one entry per worker, not each worker's full working list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public override List getEntityWorkingList()
		{
			return (List)BestEntityStream().collect(Collectors.toList());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ParallelSimulatedAnnealingAlgorithm(IEntityCostAssessor ca) : this(ca, (IOptimization)null)
		{
		}

		public override string getTitle()
		{
			return "ParSimulatedAnnealing";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)V")]
		public override void prepareRun(List originalEntities)
		{
			((java.util.Collection)workers).forEach(new PrepareRunConsumer(originalEntities));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void settleRun()
		{
			((java.util.Collection)workers).forEach(new SettleRunConsumer());
		}

		/// <summary>
		/// A call with stepCounter at 0 never exchanges; with stepsPerExchange 10, exchanges happen
		/// on calls 10, 20, 30 and so on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void performSingleStep()
		{
			// Exchange rounds happen only on calls where stepCounter is a positive multiple of
			// stepsPerExchange; every other call only advances the counter. Each round drives
			// every worker through stepsPerExchange steps of its own, so one exchange is
			// stepsPerExchange worker steps per worker.
			if (stepCounter % stepsPerExchange == 0 && stepCounter > 0)
			{
				((BaseStream)((java.util.Collection)workers).stream()).parallel();
				((java.util.Collection)workers).stream().parallel().forEach(new PerformStepConsumer(this));
				// The parallel forEach is a terminal operation and returns only after every worker
				// has finished its batch, so the bests read here are settled. The sequential
				// stream that follows walks workers in list order: the first worker gets the
				// cheapest entry, the second the next one.
				List sortedEntities = RecombineWorkingList();
				((java.util.Collection)workers).stream().map(new WorkerCastFunction()).forEach(new CommitBestConsumer(sortedEntities));
			}
			stepCounter++;
		}

		/// <summary>
		/// Hands each worker, in list order, the next head entry of sortedEns, as the exchange step
		/// in performSingleStep does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)V")]
		private void CommitEntities(List sortedEns)
		{
			((java.util.Collection)workers).stream().map(new AlgorithmCastFunction()).forEach(new CommitEntityConsumer(sortedEns));
		}

		/// <summary>
		/// Builds the ranking that each worker is restarted from after an exchange.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		private List RecombineWorkingList()
		{
			List list = getEntityWorkingList();
			int size = list.size();
			// With one worker there is no partner to recombine with, so its single best is
			// returned as the whole ranking.
			if (size == 1)
			{
				return list;
			}
			// The list is cost-sorted, so index 0 is the cheapest worker best; it stays the master
			// for all rounds.
			IEntity master = (IEntity)list.get(0);
			for (int round = 0; round < recombinationRounds; round++)
			{
				// Every entry after the master is used as a recombination partner: with three
				// workers indices 1 and 2 are paired with the master, and with two workers index 1.
				for (int index = 1; index < size; index++)
				{
					// Partners are read from the original indices 1 to size - 1 only; children
					// appended to the list are never reused as partners within this exchange.
					IEntity child = Recombine(master, (IEntity)list.get(index));
					// Children must be assessed before the final sort, because the ranking uses
					// their costs.
					getAssessor().assess(child, false);
					list.add(child);
				}
			}
			// The ranking holds the workers' bests plus recombinationRounds * (size - 1) children;
			// with three workers and 10 rounds that is 3 + 20 = 23 entries, cheapest first.
			return (List)((java.util.Collection)list).stream().sorted(EntityComparators.CostOrder).collect(Collectors.toList());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void reset()
		{
			((java.util.Collection)workers).forEach(new ResetConsumer());
		}

		/// <summary>
		/// Iteration totals, repetitions, debug data, flavour and operator selector are all taken
		/// from the first worker, on the assumption that workers share one configuration.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int getNumTotalIterations()
		{
			return ((IOptimizationAlgorithm)workers.get(0)).getNumTotalIterations();
		}

		/// <summary>
		/// Same cost-ordered worker bests as getEntityWorkingList, with entries that are equal to
		/// one another kept once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public override List getDistinctEntityWorkingList()
		{
			return (List)BestEntityStream().distinct().collect(Collectors.toList());
		}

		/// <summary>
		/// The cheapest of the workers' current bests.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEntity getCurrentBestEntity()
		{
			return (IEntity)getEntityWorkingList().get(0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int getNumRepetions()
		{
			return ((IOptimizationAlgorithm)workers.get(0)).getNumRepetions();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getDebugData()
		{
			return ((IOptimizationAlgorithm)workers.get(0)).getDebugData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			return ((IOptimizationAlgorithm)workers.get(0)).getAlgorithmFlavour();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void forceResortEntityWorkingList()
		{
			((java.util.Collection)workers).stream().forEach(new ForceResortConsumer());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IOperatorSelector getOperatorSelector()
		{
			return ((IOptimizationAlgorithm)workers.get(0)).getOperatorSelector();
		}

		/// <summary>
		/// Calls prepareRun on each worker with the same original entity list.
		/// </summary>
		[SpecialName]
		private sealed class PrepareRunConsumer : Consumer
		{
			private readonly List entities;

			internal PrepareRunConsumer(List entities)
			{
				this.entities = entities;
			}

			public void accept(object j)
			{
				PrepareAlgorithm(entities, (IOptimizationAlgorithm)j);
			}

			[SpecialName]
			public Consumer andThen(Consumer j)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		[SpecialName]
		private sealed class SettleRunConsumer : Consumer
		{
			internal SettleRunConsumer()
			{
			}

			public void accept(object j)
			{
				((IOptimizationAlgorithm)j).settleRun();
			}

			[SpecialName]
			public Consumer andThen(Consumer j)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		/// <summary>
		/// Holds the outer instance so each worker can run owner.PerformSteps, which reads its
		/// stepsPerExchange.
		/// </summary>
		[SpecialName]
		private sealed class PerformStepConsumer : Consumer
		{
			private readonly ParallelSimulatedAnnealingAlgorithm owner;

			internal PerformStepConsumer(ParallelSimulatedAnnealingAlgorithm owner)
			{
				this.owner = owner;
			}

			public void accept(object j)
			{
				owner.PerformSteps((IOptimizationAlgorithm)j);
			}

			[SpecialName]
			public Consumer andThen(Consumer j)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		/// <summary>
		/// Casts a worker to SimulatedAnnealingAlgorithm so CommitBestConsumer can set its current
		/// and candidate entity.
		/// </summary>
		[SpecialName]
		private sealed class WorkerCastFunction : Function
		{
			internal WorkerCastFunction()
			{
			}

			public object apply(object j)
			{
				return AsSimulatedAnnealing((IOptimizationAlgorithm)j);
			}

			[SpecialName]
			public Function compose(Function j)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, j);
			}

			[SpecialName]
			public Function andThen(Function j)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		/// <summary>
		/// Shares one ranked list across all workers; each call consumes that list's head through
		/// CommitFirstEntity.
		/// </summary>
		[SpecialName]
		private sealed class CommitBestConsumer : Consumer
		{
			private readonly List entities;

			internal CommitBestConsumer(List entities)
			{
				this.entities = entities;
			}

			public void accept(object j)
			{
				CommitFirstEntity(entities, (SimulatedAnnealingAlgorithm)j);
			}

			[SpecialName]
			public Consumer andThen(Consumer j)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		[SpecialName]
		private sealed class AlgorithmCastFunction : Function
		{
			internal AlgorithmCastFunction()
			{
			}

			public object apply(object j)
			{
				return AsSimulatedAnnealing((IOptimizationAlgorithm)j);
			}

			[SpecialName]
			public Function compose(Function j)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, j);
			}

			[SpecialName]
			public Function andThen(Function j)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		[SpecialName]
		private sealed class CommitEntityConsumer : Consumer
		{
			private readonly List entities;

			internal CommitEntityConsumer(List entities)
			{
				this.entities = entities;
			}

			public void accept(object j)
			{
				CommitFirstEntity(entities, (SimulatedAnnealingAlgorithm)j);
			}

			[SpecialName]
			public Consumer andThen(Consumer j)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		[SpecialName]
		private sealed class ResetConsumer : Consumer
		{
			internal ResetConsumer()
			{
			}

			public void accept(object j)
			{
				((IOptimizationAlgorithm)j).reset();
			}

			[SpecialName]
			public Consumer andThen(Consumer j)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		/// <summary>
		/// Extracts a worker's current best entity for BestEntityStream.
		/// </summary>
		[SpecialName]
		private sealed class CurrentBestEntityFunction : Function
		{
			internal CurrentBestEntityFunction()
			{
			}

			public object apply(object j)
			{
				return ((IOptimizationAlgorithm)j).getCurrentBestEntity();
			}

			[SpecialName]
			public Function compose(Function j)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, j);
			}

			[SpecialName]
			public Function andThen(Function j)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}

		/// <summary>
		/// Makes each worker re-sort its own entity working list.
		/// </summary>
		[SpecialName]
		private sealed class ForceResortConsumer : Consumer
		{
			internal ForceResortConsumer()
			{
			}

			public void accept(object j)
			{
				((IOptimizationAlgorithm)j).forceResortEntityWorkingList();
			}

			[SpecialName]
			public Consumer andThen(Consumer j)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, j);
			}
		}
	}
}
