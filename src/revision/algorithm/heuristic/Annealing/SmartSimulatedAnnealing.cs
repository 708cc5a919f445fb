/*
 * Runs a simulated annealing search over one entity, driven by a score-weighted operator selector.
 * The constructor loads settings from the assessor's property provider and then builds the
 * operator list and its selector. prepareRun assesses the first entity and runs rounds of
 * random-move sampling, which seed the current and best entities. The mean absolute cost change
 * from that sampling sets a start temperature and a geometric cooling rate that reaches
 * finalTemperature after numIterations steps. Each performSingleStep then proposes one move,
 * always keeps improvements, and accepts worse moves with probability exp(-delta/T). The shared
 * fields (entities, costs, iterationCount, temperature) carry state between these calls.
 */
using ikvm.@internal;

namespace com.draravan.jopt.revision.algorithm.heuristic.Annealing
{
	public class SmartSimulatedAnnealing : AbstractOptimizationAlgorithm
	{
		private static string algorithmTitle;

		private static org.apache.logging.log4j.Logger logger;

		private bool debugMode;

		private com.google.common.collect.ImmutableList operators;

		private int numIterations;

		private double coolingRate;

		private double startTemperature;

		private int numRepetitions;

		/// <summary>
		/// Exponent of the cooling schedule: performSingleStep derives the temperature from it and
		/// then increments it, and reset sets it back to 0.
		/// </summary>
		private int iterationCount;

		/// <summary>
		/// Entity the search walks from. It can be worse than bestEntity, and it may be the same
		/// reference as bestEntity.
		/// </summary>
		private com.draravan.jopt.member.bucket.entity.IEntity currentEntity;

		private double currentCost;

		private com.draravan.jopt.member.bucket.entity.IEntity bestEntity;

		/// <summary>
		/// Lowest joined cost seen so far. It starts at double.MaxValue, so the first sampled
		/// entity always counts as an improvement.
		/// </summary>
		private double bestCost;

		private com.draravan.jopt.member.bucket.entity.IEntity candidateEntity;

		private double temperature;

		private double onProgressPercentage;

		private java.util.Map operatorUseCounts;

		private java.util.Map operatorScores;

		private com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector operatorSelector;

		private int twoOptThreshold;

		private double weightRelationships;

		private int numOperatorReselects;

		private bool operatorReselect;

		private double finalTemperature;

		private double initialAcceptance;

		private bool adaptiveOperatorScores;

		private int scoreUpdateInterval;

		private bool restartEnabled;

		private int restartThreshold;

		private int nonImprovingMoves;

		private int improvingMoves;

		private double maxStartTemperature;

		private bool progressLogging;

		private int historySize;

		/// <summary>
		/// Holds the last historySize absolute cost deltas of proposed moves, with a running sum
		/// kept by the buffer.
		/// </summary>
		private RingBuffer deltaHistory;

		/// <summary>
		/// Holds the last historySize entities that set a new best cost. Its running sum is over
		/// their joined costs.
		/// </summary>
		private RingBuffer improvementHistory;

		private double averageDelta;

		private int worseningCount;

		private int improvementCount;

		private java.util.List recombinationOperators;

		/// <summary>
		/// Collects every entity visited during sampling, including repeats when a move is
		/// rejected. It is cleared only after a sampling round improves on bestCost.
		/// </summary>
		private java.util.List sampledEntities;

		/// <summary>
		/// Upper bound that SetStartTemperature applies to any start temperature.
		/// </summary>
		private const double MaxTemperature = 10000.0;

		static SmartSimulatedAnnealing()
		{
			algorithmTitle = "SmartSimulatedAnnealingAlgo";
			AbstractOptimizationAlgorithm.DoNothing();
			logger = org.apache.logging.log4j.LogManager.getLogger(ClassLiteral<SmartSimulatedAnnealing>.Value);
		}

		public static void EmptyStaticInit()
		{
		}

		public SmartSimulatedAnnealing(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti) : this(ca, opti, java.util.Optional.empty())
		{
		}

		/// <summary>
		/// The chained constructor has already loaded the properties. This second load only
		/// replaces numIterations with the override, so the operators keep the twoOptThreshold read
		/// the first time.
		/// </summary>
		public SmartSimulatedAnnealing(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti, int overrideNumIterationsOpt) : this(ca, opti, java.util.Optional.empty())
		{
			LoadProperties(java.util.Optional.of((object) java.lang.Integer.valueOf(overrideNumIterationsOpt)));
		}

		protected internal com.draravan.jopt.member.bucket.entity.IEntity GetCandidateEntity()
		{
			return candidateEntity;
		}

		protected internal void SetCurrentCost(double workFitness)
		{
			currentCost = workFitness;
		}

		protected internal void SetCurrentEntity(com.draravan.jopt.member.bucket.entity.IEntity workEntity)
		{
			currentEntity = workEntity;
		}

		protected internal void SetCandidateEntity(com.draravan.jopt.member.bucket.entity.IEntity newEntity)
		{
			candidateEntity = newEntity;
		}

		/// <summary>
		/// Sets the default values first, so LoadProperties can overwrite them. LoadProperties must
		/// run before the operators are built, because CreateDefaultOperators reads
		/// twoOptThreshold. Supplied operators are used only when allMatchAssessor accepts them for
		/// this assessor; otherwise the defaults are built.
		/// </summary>
		private SmartSimulatedAnnealing(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti, java.util.Optional operatorsOptional) : base(ca, opti)
		{
			debugMode = false;
			numIterations = 150000;
			coolingRate = 0.9;
			startTemperature = 100.0;
			numRepetitions = 1;
			iterationCount = 0;
			bestCost = double.MaxValue;
			temperature = 100.0;
			onProgressPercentage = 1.0;
			operatorUseCounts = new java.util.HashMap();
			operatorScores = new java.util.HashMap();
			numOperatorReselects = 3;
			operatorReselect = true;
			finalTemperature = 0.01;
			initialAcceptance = 0.8;
			adaptiveOperatorScores = false;
			scoreUpdateInterval = 1000;
			restartEnabled = true;
			restartThreshold = 5000;
			nonImprovingMoves = 0;
			improvingMoves = 0;
			maxStartTemperature = 250.0;
			progressLogging = false;
			historySize = 100;
			deltaHistory = new RingBuffer(this, historySize, new BoxedDoubleIdentity());
			improvementHistory = new RingBuffer(this, historySize, new JoinedCostMapper());
			// Both counters start at 1 rather than 0.
			worseningCount = 1;
			improvementCount = 1;
			sampledEntities = new java.util.ArrayList();
			LoadProperties(java.util.Optional.empty());
			if (operatorsOptional.isPresent())
			{
				operators = (com.google.common.collect.ImmutableList) operatorsOptional.get();
				if (!AbstractOptimizationAlgorithm.allMatchAssessor(operators, ca))
				{
					operators = CreateDefaultOperators(getAssessor(), twoOptThreshold);
				}
			}
			else
			{
				operators = CreateDefaultOperators(getAssessor(), twoOptThreshold);
			}
			// The selector is initialised with the final operator list, whichever branch produced
			// it.
			operatorSelector = new com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.OperatorScoreSelector();
			operatorSelector.init(operators);
		}

		private static void SetScore(int score, com.draravan.jopt.revision.@operator.IOperator op)
		{
			op.setProbabilityScore(score);
		}

		/// <summary>
		/// Builds the fixed operator set. Operators added through AddOperator get probability
		/// scores of 100, 50, 50, 10 and 10. Every standard operator gets score 1. The returned
		/// immutable list places the weighted operators first, then the standard ones, then the
		/// additional ones.
		/// </summary>
		private static com.google.common.collect.ImmutableList CreateDefaultOperators(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, int operator2OptThreshold)
		{
			java.util.ArrayList additionalOperators = new java.util.ArrayList();
			((java.lang.Iterable) additionalOperators).forEach(new OperatorScoreSetter(1));
			java.util.ArrayList standardOperators = new java.util.ArrayList();
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.c.ClusterTransferOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.d.PurgeOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.c.b.HardNodeReinsertOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.c.b.BulkMoveOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.ShiftOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.d.SpreadOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.f.DrainOperator(ca));
			// This operator takes two durations, 30 minutes and 1 minute, as constructor
			// arguments.
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.d.IdleInductionOperator(ca, java.time.Duration.ofMinutes(30L), java.time.Duration.ofMinutes(1L)));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.f.PillarShiftOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.d.LoadShiftOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.c.TwoOptOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.d.RouteSwapOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.a.d.RouteOffsetOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.c.b.RandomRouteOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.c.b.ImportanceExchangeOperator(ca));
			standardOperators.add(new com.draravan.jopt.revision.@operator.c.b.SingleMoveOperator(ca));
			((java.lang.Iterable) standardOperators).forEach(new OperatorScoreAssigner(1));
			java.util.ArrayList weightedOperators = new java.util.ArrayList();
			AddOperator(weightedOperators, new com.draravan.jopt.revision.@operator.c.b.ExchangeOperator(ca), 100);
			AddOperator(weightedOperators, new com.draravan.jopt.revision.@operator.c.b.SegmentSwapOperator(ca), 50);
			// ReversalOperator is the only operator here that receives the 2-opt threshold loaded
			// from the properties.
			AddOperator(weightedOperators, new com.draravan.jopt.revision.@operator.a.ReversalOperator(ca, operator2OptThreshold), 50);
			AddOperator(weightedOperators, new com.draravan.jopt.revision.@operator.c.b.SwapMoveOperator(ca), 10);
			AddOperator(weightedOperators, new com.draravan.jopt.revision.@operator.c.b.RouteSizeOperator(ca), 10);
			java.util.ArrayList allOperators = new java.util.ArrayList();
			allOperators.addAll(weightedOperators);
			allOperators.addAll(standardOperators);
			allOperators.addAll(additionalOperators);
			return com.google.common.collect.ImmutableList.copyOf((java.util.Collection) allOperators);
		}

		/// <summary>
		/// Performs a greedy random walk and returns the mean absolute cost change over all
		/// proposed moves, whether kept or not. Every visited entity is also appended to
		/// sampledEntities. Each move uses reselection with 3 reselects, regardless of the instance
		/// settings.
		/// </summary>
		private double SampleRandomMoves(com.draravan.jopt.member.bucket.entity.IEntity startEn, com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector ops, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor @as, int numRandomMoves, bool asChainedMove)
		{
			sampledEntities.add(startEn);
			java.util.ArrayList deltas = new java.util.ArrayList();
			// Ensures the start entity has a valid joined cost before any deltas are computed.
			if (startEn.isUnassessed())
			{
				@as.assess(startEn, false);
			}
			for (int move = 0; move < numRandomMoves; move++)
			{
				java.util.List startList = java.util.Collections.singletonList(startEn);
				java.util.function.Supplier supplier = new StartEntitySupplier(startList);
				com.draravan.jopt.member.bucket.entity.IEntity movedEntity = (com.draravan.jopt.member.bucket.entity.IEntity) com.draravan.jopt.revision.@operator.e.ReversalRecord.ApplyOperator(startList, supplier, ops, @as, true, 3).get(0);
				// Example: if the start costs 120 and the moved entity costs 115, delta is -5.
				// Then 5 is recorded and the walk continues from the moved entity. A delta of +5
				// also records 5, but the walk stays put.
				double delta = movedEntity.getJoinedCost() - startEn.getJoinedCost();
				deltas.add(java.lang.Double.valueOf(java.lang.Math.abs(delta)));
				if (delta < 0.0)
				{
					startEn = movedEntity;
				}
				// The current walk position is recorded even when the move was rejected, so the
				// same entity can appear many times.
				sampledEntities.add(startEn);
			}
			// For zero moves, DescriptiveStatistics returns NaN as the mean. The callers in this
			// class always pass at least 2000 moves.
			return new org.apache.commons.math3.stat.descriptive.DescriptiveStatistics(((java.util.Collection) deltas).stream().mapToDouble(new DoubleValueExtractor()).toArray()).getMean();
		}

		private static java.lang.Double Identity(java.lang.Double value)
		{
			return value;
		}

		private static com.draravan.jopt.member.bucket.entity.IEntity StartEntityOf(java.util.List entities)
		{
			return (com.draravan.jopt.member.bucket.entity.IEntity) entities.get(0);
		}

		private static void AddOperator(java.util.List ops, com.draravan.jopt.revision.@operator.IOperator op, int probability)
		{
			op.setProbabilityScore(probability);
			ops.add(op);
		}

		/// <summary>
		/// Without an override, the iteration count comes from the property provider. The other six
		/// settings are always read from the provider.
		/// </summary>
		private void LoadProperties(java.util.Optional overrideNumIterationsOpt)
		{
			if (overrideNumIterationsOpt.isPresent())
			{
				numIterations = ((java.lang.Integer) overrideNumIterationsOpt.get()).intValue();
			}
			else
			{
				numIterations = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptNumIterations();
			}
			numRepetitions = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptNumRep();
			onProgressPercentage = getAssessor().getPropertyProvider().getPropertyProviderHelper().getSaOnProgressOutputPercentage();
			twoOptThreshold = getAssessor().getPropertyProvider().getPropertyProviderHelper().getOperator2OptThreshold();
			weightRelationships = getAssessor().getPropertyProvider().getPropertyProviderHelper().getjOptWeightRelationships();
			numOperatorReselects = getAssessor().getPropertyProvider().getPropertyProviderHelper().getJoptNumSAOperatorReselects();
			operatorReselect = getAssessor().getPropertyProvider().getPropertyProviderHelper().isSAOperatorReselect();
		}

		private static void AssignScore(int score, com.draravan.jopt.revision.@operator.IOperator op)
		{
			op.setProbabilityScore(score);
		}

		private static double ToDouble(java.lang.Double value)
		{
			return value.doubleValue();
		}

		private static com.draravan.jopt.member.bucket.entity.IEntity CurrentEntityOf(java.util.List entities)
		{
			return (com.draravan.jopt.member.bucket.entity.IEntity) entities.get(0);
		}

		/// <summary>
		/// Clamps the start temperature to MaxTemperature. For example, 12000 becomes 10000, while
		/// 80 stays 80.
		/// </summary>
		private void SetStartTemperature(double startingTemperature)
		{
			if (startingTemperature > MaxTemperature)
			{
				startingTemperature = MaxTemperature;
			}
			startTemperature = startingTemperature;
		}

		/// <summary>
		/// Compares references, not values. It returns a single entity when current and best are
		/// the same object; otherwise it returns best followed by current.
		/// </summary>
		public override java.util.List getDistinctEntityWorkingList()
		{
			java.util.ArrayList workingList;
			if ((object) currentEntity == (object) bestEntity)
			{
				workingList = new java.util.ArrayList(1);
				workingList.add(currentEntity);
				return workingList;
			}
			workingList = new java.util.ArrayList(2);
			workingList.add(bestEntity);
			workingList.add(currentEntity);
			return workingList;
		}

		private SmartSimulatedAnnealing(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : this(ca, (com.draravan.jopt.framework.body.IOptimization) null)
		{
		}

		/// <summary>
		/// Must run before performSingleStep, because it sets currentEntity, currentCost and the
		/// cooling rate that step uses.
		/// </summary>
		public override void prepareRun(java.util.List originalEntities)
		{
			currentEntity = (com.draravan.jopt.member.bucket.entity.IEntity) originalEntities.get(0);
			bestEntity = currentEntity;
			// Marks the entity as unassessed, so the assessor recomputes its cost rather than
			// trusting an earlier value.
			currentEntity.setIsUnassessed(true);
			getAssessor().assess(currentEntity, false);
			candidateEntity = currentEntity.copy();
			currentCost = currentEntity.getJoinedCost();
			java.util.ArrayList averages = new java.util.ArrayList();
			for (int round = 0; round < 10; round++)
			{
				int moves;
				// The move count is 11 - round, capped at 5. Rounds 0 to 6 therefore sample 5000
				// moves, and rounds 7, 8 and 9 sample 4000, 3000 and 2000.
				if ((moves = 10 - round + 1) > 5)
				{
					moves = 5;
				}
				// Each round starts from a copy of currentEntity. After an improving round,
				// currentEntity is the best sampled entity, so the next round continues from
				// there.
				double average = SampleRandomMoves(currentEntity.copy(), operatorSelector, getAssessor(), moves * 1000, true);
				java.util.Collections.sort(sampledEntities, com.draravan.jopt.member.bucket.entity.EntityComparators.CostOrder);
				// After sorting with CostOrder, the first element is the candidate best. Its cost
				// is compared with bestCost.
				bool improved = ((com.draravan.jopt.member.bucket.entity.IEntity) sampledEntities.get(0)).getJoinedCost() < bestCost;
				if (!sampledEntities.isEmpty() && improved)
				{
					com.draravan.jopt.member.bucket.entity.IEntity sampledBest = (com.draravan.jopt.member.bucket.entity.IEntity) sampledEntities.get(0);
					bestCost = sampledBest.getJoinedCost();
					bestEntity = sampledBest;
					currentEntity = sampledBest;
					currentCost = bestCost;
					sampledEntities.clear();
				}
				// Sampling stops at the first round that finds nothing better than bestCost. Round
				// 0 compares against double.MaxValue, so it normally improves.
				if (!improved)
				{
					break;
				}
				// The round-0 average is left out of the temperature estimate, so only rounds 1
				// onward contribute.
				if (round > 0)
				{
					averages.add(java.lang.Double.valueOf(average));
				}
			}
			// Falls back to 100 when no later round contributed, for example when round 1 already
			// failed to improve.
			double averageMove = ((java.util.Collection) averages).stream().mapToDouble(new PrepareAverageExtractor()).average().orElse(100.0);
			// Chooses T so that a move worsening the cost by the average delta is accepted with
			// probability initialAcceptance. With 0.8, ln(0.8) is about -0.223, so an average of
			// 10 gives T of about 44.8.
			double estimatedTemperature = -averageMove / java.lang.Math.log(initialAcceptance);
			double temperatureLimit = estimatedTemperature;
			if (estimatedTemperature > maxStartTemperature)
			{
				temperatureLimit = maxStartTemperature;
			}
			// When the user supplied the entity, the search starts cooler. For example, a limit of
			// 250 becomes a start temperature of 50.
			if (getOptimization().hasEntitySetByUser())
			{
				SetStartTemperature(temperatureLimit / 5.0);
			}
			else
			{
				SetStartTemperature(temperatureLimit);
			}
			// Uses rate = (final/start)^(1/N), so rate^N * start equals finalTemperature after N
			// steps. For start 100, final 0.01 and N 150000, the rate is exp(ln(1e-4)/150000),
			// about 0.9999386.
			coolingRate = org.apache.commons.math3.util.FastMath.exp(1.0 / numIterations * java.lang.Math.log(finalTemperature / startTemperature));
			// Holds a single route recombination operator with probability score 2, built from the
			// inherited costAssessor.
			recombinationOperators = new java.util.ArrayList(2);
			com.draravan.jopt.revision.@operator.c.a.RouteRecombinationOperator recombination = new com.draravan.jopt.revision.@operator.c.a.RouteRecombinationOperator(costAssessor);
			((com.draravan.jopt.revision.@operator.IOperator) recombination).setProbabilityScore(2);
			recombinationOperators.add(recombination);
		}

		/// <summary>
		/// Repeats the prepareRun sampling rounds, which also update the best and current entities.
		/// It returns the mean of the per-round averages from round 1 onward, or an empty
		/// OptionalDouble when none were collected.
		/// </summary>
		private java.util.OptionalDouble SampleAverageDeltas()
		{
			java.util.ArrayList averages = new java.util.ArrayList();
			for (int round = 0; round < 10; round++)
			{
				int moves;
				if ((moves = 10 - round + 1) > 5)
				{
					moves = 5;
				}
				double average = SampleRandomMoves(currentEntity.copy(), operatorSelector, getAssessor(), moves * 1000, true);
				java.util.Collections.sort(sampledEntities, com.draravan.jopt.member.bucket.entity.EntityComparators.CostOrder);
				bool improved = ((com.draravan.jopt.member.bucket.entity.IEntity) sampledEntities.get(0)).getJoinedCost() < bestCost;
				if (!sampledEntities.isEmpty() && improved)
				{
					com.draravan.jopt.member.bucket.entity.IEntity sampledBest = (com.draravan.jopt.member.bucket.entity.IEntity) sampledEntities.get(0);
					bestCost = sampledBest.getJoinedCost();
					bestEntity = sampledBest;
					currentEntity = sampledBest;
					currentCost = bestCost;
					sampledEntities.clear();
				}
				if (!improved)
				{
					break;
				}
				if (round > 0)
				{
					averages.add(java.lang.Double.valueOf(average));
				}
			}
			return ((java.util.Collection) averages).stream().mapToDouble(new SampleAverageExtractor()).average();
		}

		private void SetBestEntity(com.draravan.jopt.member.bucket.entity.IEntity bestEntity)
		{
			this.bestEntity = bestEntity;
		}

		private com.draravan.jopt.member.bucket.entity.IEntity GetBestEntity()
		{
			return bestEntity;
		}

		private double GetCurrentCost()
		{
			return currentCost;
		}

		private void SetIterationCount(int currentIterationCount)
		{
			iterationCount = currentIterationCount;
		}

		private int GetIterationCount()
		{
			return iterationCount;
		}

		private com.draravan.jopt.member.bucket.entity.IEntity GetCurrentEntity()
		{
			return currentEntity;
		}

		public override string getDebugData()
		{
			// Reports the current temperature, for example "T 44.8".
			return new java.lang.StringBuilder("T ").append(temperature).toString();
		}

		private double GetTemperature()
		{
			return temperature;
		}

		private void SetTemperature(double currentTemperature)
		{
			temperature = currentTemperature;
		}

		private double GetStartTemperature()
		{
			return startTemperature;
		}

		/// <summary>
		/// Picks a random recombination operator and passes both entities to it, masterEntity
		/// first. It returns the first entity of the operator's result.
		/// </summary>
		private com.draravan.jopt.member.bucket.entity.IEntity Recombine(com.draravan.jopt.member.bucket.entity.IEntity masterEntity, com.draravan.jopt.member.bucket.entity.IEntity padawan)
		{
			int operatorIndex = 0;
			if (!recombinationOperators.isEmpty())
			{
				operatorIndex = java.util.concurrent.ThreadLocalRandom.current().nextInt(recombinationOperators.size());
			}
			java.util.ArrayList parents = new java.util.ArrayList();
			parents.add(masterEntity);
			parents.add(padawan);
			return (com.draravan.jopt.member.bucket.entity.IEntity) ((com.draravan.jopt.revision.@operator.IOperator) recombinationOperators.get(operatorIndex)).request(parents).get(0);
		}

		/// <summary>
		/// Performs one annealing step: an optional restart, the temperature update, one proposed
		/// move, and then the accept/reject decision.
		/// </summary>
		public override void performSingleStep()
		{
			// Restart condition: the current cost must be more than 10% above the best, and
			// non-improving moves must outnumber improving ones by more than restartThreshold. For
			// example, best 100 and current 111 passes the cost test, because 110 < 111.
			if (restartEnabled && bestCost * 1.1 < currentCost && nonImprovingMoves - improvingMoves > restartThreshold)
			{
				currentEntity = bestEntity;
				currentCost = bestCost;
				nonImprovingMoves = 0;
				improvingMoves = 0;
			}
			// The temperature is computed from iterationCount each time, not multiplied step by
			// step. This is why reset() alone returns the schedule to startTemperature.
			temperature = org.apache.commons.math3.util.FastMath.pow(coolingRate, iterationCount) * startTemperature;
			java.util.List currentList = java.util.Collections.singletonList(currentEntity);
			java.util.function.Supplier supplier = new CurrentEntitySupplier(currentList);
			com.draravan.jopt.member.bucket.entity.IEntity newEntity = (com.draravan.jopt.member.bucket.entity.IEntity) com.draravan.jopt.revision.@operator.e.ReversalRecord.ApplyOperator(currentList, supplier, operatorSelector, getAssessor(), operatorReselect, numOperatorReselects).get(0);
			candidateEntity = newEntity;
			double newCost = candidateEntity.getJoinedCost();
			double delta = newCost - currentCost;
			deltaHistory.Add(java.lang.Double.valueOf(java.lang.Math.abs(delta)));
			// Only strictly lower costs count as improvements. An equal-cost move goes to the else
			// branch, where exp(0) = 1 is at least any nextDouble value in [0, 1), so it is always
			// accepted.
			if (delta < 0.0)
			{
				improvingMoves++;
				improvementCount++;
				currentEntity = candidateEntity;
				currentCost = newCost;
				if (newCost < bestCost)
				{
					bestCost = newCost;
					bestEntity = currentEntity;
					// Only new best entities enter improvementHistory. Improvements that do not
					// beat the best cost update only the current entity.
					improvementHistory.Add(newEntity);
				}
			}
			else
			{
				nonImprovingMoves++;
				worseningCount++;
				// Example: delta 5 at T 50 gives exp(-0.1), about 0.905. The same delta at T 0.5
				// gives about 4.5e-5. Accepting a worse move never changes bestEntity or bestCost.
				double acceptance = org.apache.commons.math3.util.FastMath.exp(-delta / temperature);
				double random = java.util.concurrent.ThreadLocalRandom.current().nextDouble();
				if (acceptance >= random)
				{
					currentCost = newCost;
					currentEntity = candidateEntity;
				}
			}
			iterationCount = iterationCount + 1;
		}

		public override string getTitle()
		{
			return "SmartSimulatedAnnealingAlgo";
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

		public override com.draravan.jopt.member.bucket.entity.IEntity getCurrentBestEntity()
		{
			return bestEntity;
		}

		public override int getNumRepetions()
		{
			return numRepetitions;
		}

		/// <summary>
		/// Writes back the relationship weight read by LoadProperties, restoring it in the property
		/// provider after a run.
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
			iterationCount = 0;
		}

		/// <summary>
		/// Refreshes the cached costs from the entities themselves, so later comparisons use their
		/// current joined costs.
		/// </summary>
		public override void forceResortEntityWorkingList()
		{
			com.draravan.jopt.member.bucket.entity.IEntity best = bestEntity;
			com.draravan.jopt.member.bucket.entity.IEntity current = currentEntity;
			bestCost = best.getJoinedCost();
			currentCost = current.getJoinedCost();
		}

		public override com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector getOperatorSelector()
		{
			return operatorSelector;
		}

		/// <summary>
		/// Fixed-capacity circular buffer that keeps a running sum of mapped values. When full, a
		/// new item overwrites the oldest, and that item's mapped value is removed from the sum
		/// first.
		/// </summary>
		internal sealed class RingBuffer : java.lang.Object
		{
			private object[] items;

			private int capacity;

			/// <summary>
			/// Slot that the next Add writes to. Once the buffer is full, this slot also holds the
			/// oldest item.
			/// </summary>
			private int head;

			private int count;

			private double sum;

			private java.util.function.Function mapper;

			private static int Compare(java.util.Comparator comparator, object first, object second)
			{
				return comparator.compare(first, second);
			}

			public RingBuffer(SmartSimulatedAnnealing owner, int capacity, java.util.function.Function mapper)
			{
				head = 0;
				count = 0;
				sum = 0.0;
				this.capacity = capacity;
				this.mapper = mapper;
				items = new object[capacity];
			}

			public void Add(object value)
			{
				// Example with capacity 3: after adding a, b and c, head is 0 and count is 3.
				// Adding d subtracts a's mapped value, overwrites slot 0, and moves head to 1.
				if (count == capacity && items[head] != null)
				{
					sum = sum - ((java.lang.Double) mapper.apply(items[head])).doubleValue();
				}
				items[head] = value;
				sum = sum + ((java.lang.Double) mapper.apply(value)).doubleValue();
				head = (head + 1) % capacity;
				if (count < capacity)
				{
					count++;
				}
			}

			public object GetAt(int index)
			{
				if (index < 0 || index >= count)
				{
					throw new java.lang.IndexOutOfBoundsException();
				}
				// The oldest item sits at head - count, wrapped modulo capacity. With head 1,
				// count 3 and capacity 3, index 0 maps to slot 1.
				return items[(head - count + index + capacity) % capacity];
			}

			private int GetCount()
			{
				return count;
			}

			public double GetAverage()
			{
				// Returns 0 for an empty buffer instead of dividing by zero.
				if (count > 0)
				{
					return sum / count;
				}
				return 0.0;
			}

			/// <summary>
			/// Sorts the stored items in logical oldest-to-newest order and writes them back
			/// starting at the oldest slot. The same items remain, so sum, head and count stay
			/// valid.
			/// </summary>
			public void SortItems(java.util.Comparator comparator)
			{
				object[] sorted = new object[count];
				for (int index = 0; index < count; index++)
				{
					sorted[index] = GetAt(index);
				}
				java.util.Arrays.sort(sorted, new ComparatorAdapter(comparator));
				for (int index = 0; index < count; index++)
				{
					items[(head - count + index + capacity) % capacity] = sorted[index];
				}
			}

			/// <summary>
			/// Also resets the running sum, so a refilled buffer averages only the new values.
			/// </summary>
			private void Clear()
			{
				items = new object[capacity];
				head = 0;
				count = 0;
				sum = 0.0;
			}

			internal static int CountOf(RingBuffer buffer)
			{
				return buffer.count;
			}

			/// <summary>
			/// Adapts a comparator for Arrays.sort in SortItems by delegating compare to the
			/// wrapped comparator.
			/// </summary>
			internal sealed class ComparatorAdapter : java.util.Comparator
			{
				private readonly java.util.Comparator comparator;

				internal ComparatorAdapter(java.util.Comparator comparator)
				{
					this.comparator = comparator;
				}

				public int compare(object first, object second)
				{
					return RingBuffer.Compare(comparator, first, second);
				}

				public java.util.Comparator thenComparing(java.util.Comparator other)
				{
					return java.util.Comparator.__n992a14a2cb15bee3f22bad92((java.util.Comparator) this, other);
				}

				public bool equals(object other)
				{
					return java.lang.Object.instancehelper_equals((object) this, other);
				}

				public java.util.Comparator reversed()
				{
					return java.util.Comparator.__n0fc25931f46fc65a052dbe47((java.util.Comparator) this);
				}

				public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
				{
					return java.util.Comparator.__n992a14a2cb15bee3f22bad92((java.util.Comparator) this, keyExtractor, keyComparator);
				}

				public java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
				{
					return java.util.Comparator.__n992a14a2cb15bee3f22bad92((java.util.Comparator) this, keyExtractor);
				}

				public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
				{
					return java.util.Comparator.__nb04b953c84fde04b7646fdaf((java.util.Comparator) this, keyExtractor);
				}

				public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
				{
					return java.util.Comparator.__na9863834c1fecd6e3862a9ac((java.util.Comparator) this, keyExtractor);
				}

				public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
				{
					return java.util.Comparator.__nf585929e0bbd59de4c59f838((java.util.Comparator) this, keyExtractor);
				}
			}
		}

		/// <summary>
		/// Mapper for deltaHistory: the stored values are already boxed doubles, so each
		/// contributes itself to the sum.
		/// </summary>
		private sealed class BoxedDoubleIdentity : java.util.function.Function
		{
			internal BoxedDoubleIdentity()
			{
			}

			public object apply(object value)
			{
				return SmartSimulatedAnnealing.Identity((java.lang.Double) value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, after);
			}
		}

		/// <summary>
		/// Mapper for improvementHistory: each stored entity contributes its joined cost to the
		/// running sum.
		/// </summary>
		private sealed class JoinedCostMapper : java.util.function.Function
		{
			internal JoinedCostMapper()
			{
			}

			public object apply(object entity)
			{
				return java.lang.Double.valueOf(((com.draravan.jopt.member.bucket.entity.IEntity) entity).getJoinedCost());
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, after);
			}
		}

		/// <summary>
		/// Assigns one fixed probability score to each operator it is applied to.
		/// </summary>
		private sealed class OperatorScoreSetter : java.util.function.Consumer
		{
			private readonly int score;

			internal OperatorScoreSetter(int score)
			{
				this.score = score;
			}

			public void accept(object op)
			{
				SmartSimulatedAnnealing.SetScore(score, (com.draravan.jopt.revision.@operator.IOperator) op);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
			}
		}

		private sealed class OperatorScoreAssigner : java.util.function.Consumer
		{
			private readonly int score;

			internal OperatorScoreAssigner(int score)
			{
				this.score = score;
			}

			public void accept(object op)
			{
				SmartSimulatedAnnealing.AssignScore(score, (com.draravan.jopt.revision.@operator.IOperator) op);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((java.util.function.Consumer) this, after);
			}
		}

		private sealed class PrepareAverageExtractor : java.util.function.ToDoubleFunction
		{
			internal PrepareAverageExtractor()
			{
			}

			public double applyAsDouble(object value)
			{
				return SmartSimulatedAnnealing.ToDouble((java.lang.Double) value);
			}
		}

		private sealed class SampleAverageExtractor : java.util.function.ToDoubleFunction
		{
			internal SampleAverageExtractor()
			{
			}

			public double applyAsDouble(object value)
			{
				return SmartSimulatedAnnealing.ToDouble((java.lang.Double) value);
			}
		}

		/// <summary>
		/// Supplies the first entity of the given list. SampleRandomMoves passes a singleton list
		/// holding the walk's start entity.
		/// </summary>
		private sealed class StartEntitySupplier : java.util.function.Supplier
		{
			private readonly java.util.List entities;

			internal StartEntitySupplier(java.util.List entities)
			{
				this.entities = entities;
			}

			public object get()
			{
				return SmartSimulatedAnnealing.StartEntityOf(entities);
			}
		}

		private sealed class DoubleValueExtractor : java.util.function.ToDoubleFunction
		{
			internal DoubleValueExtractor()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((java.lang.Double) value).doubleValue();
			}
		}

		/// <summary>
		/// Supplies the first entity of the given list. performSingleStep passes a singleton list
		/// holding currentEntity.
		/// </summary>
		private sealed class CurrentEntitySupplier : java.util.function.Supplier
		{
			private readonly java.util.List entities;

			internal CurrentEntitySupplier(java.util.List entities)
			{
				this.entities = entities;
			}

			public object get()
			{
				return SmartSimulatedAnnealing.CurrentEntityOf(entities);
			}
		}
	}
}
