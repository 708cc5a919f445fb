/*
 * Adjusts operator probability scores during an optimization run, based on how much each operator
 * improved the current best entity. Every step credits the operator behind the best entity's last
 * beneficial change with that change's cost advantage, in a per-operator statistics map. When
 * progress reaches a new whole percentage, operators with positive average performance get two
 * min-relative measures. Each measure is normalized to [minValue, maxValue], the two are blended
 * into a rank, and the rank is mixed with the old score. Zero performers decay, and untracked
 * operators drop to 1 or 0. When the selector is replaced, statistics move to same-titled
 * operators; the nested classes adapt static helpers to Java stream interfaces.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.entity.controller.invokedoperator;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.algorithm.poststepmanagment;
using com.draravan.jopt.revision.@operator;
using IKVM.Runtime;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring
{
	/// <summary>
	/// ExecuteStep is the only entry point, and every field below persists across its calls on the
	/// same instance.
	/// </summary>
	public class OperatorScoringStep : TimedPostStepManager
	{
		private static Logger logger;

		/// <summary>
		/// Keys are operator objects of the current selector, and values are their statistics.
		/// Lookups are by operator object, except in TransferPerformanceMap, which rebuilds the map
		/// by matching titles.
		/// </summary>
		private Map operatorPerformanceMap;

		/// <summary>
		/// Compared by reference in UpdateSelector, so a new selector object triggers a statistics
		/// transfer even if it holds the same operators.
		/// </summary>
		private IOperatorSelector currentOperatorSelector;

		/// <summary>
		/// A different algorithm instance resets lastProgress to 0 so that scoring restarts from
		/// zero percent.
		/// </summary>
		private IOptimizationAlgorithm currentAlgorithm;

		private bool isFirstRun;

		/// <summary>
		/// Scoring fires only when the progress percentage is a multiple of this value; with 1 that
		/// means each whole percent.
		/// </summary>
		private int progressStep;

		/// <summary>
		/// Percentage that last triggered scoring; progress must exceed it, so the same percentage
		/// never scores twice.
		/// </summary>
		private double lastProgress;

		/// <summary>
		/// Counts scoring passes. It is only incremented and never reset, even when the algorithm
		/// changes.
		/// </summary>
		private int scoringRounds;

		/// <summary>
		/// The round index at which untracked operators are killed. The properties constructor does
		/// not change it.
		/// </summary>
		private int killAfterRounds;

		/// <summary>
		/// Lower and upper bounds that Normalize maps the smallest and largest measure onto.
		/// </summary>
		private double minValue;

		private double maxValue;

		/// <summary>
		/// Share of the average-performance measure in the blended rank; the invocation-ratio
		/// measure gets the rest (0.7 gives 70/30).
		/// </summary>
		private double weightageForCost;

		/// <summary>
		/// Share of an operator's previous probability score kept when a new rank is mixed in or a
		/// score decays.
		/// </summary>
		private double weightageForOldScore;

		private bool killOperators;

		/// <summary>
		/// Gates Debug output, independent of the logger's own level.
		/// </summary>
		private bool isDebugEnabled;

		/// <summary>
		/// Shared stateless function objects created in the static constructor and passed to
		/// ExtractScores.
		/// </summary>
		private static ToDoubleFunction invocationRatioFunction;

		private static ToDoubleFunction averagePerformanceFunction;

		public static void InitializeStatics()
		{
		}

		/// <summary>
		/// The chained constructor sets every default first, then six settings are overwritten from
		/// props; killAfterRounds and progressStep keep their defaults.
		/// </summary>
		public OperatorScoringStep(IEntityCostAssessor ca, IOptimization opti, Duration period, OperatorProbabilityTunerPropertyItem props)
			: 
			this(ca, opti, period)
		{
			minValue = (double)props.Min();
			maxValue = (double)props.Max();
			weightageForCost = (double)props.WeightedCost();
			weightageForOldScore = (double)props.WeightedPower();
			killOperators = props.Killed();
			isDebugEnabled = props.IsEnabled();
		}

		private OperatorScoringStep(IEntityCostAssessor ca, IOptimization opti, Duration period)
			: 
			base(ca, opti, period)
		{
			isFirstRun = true;
			progressStep = 1;
			lastProgress = 0.0;
			scoringRounds = 0;
			killAfterRounds = 5;
			minValue = 1.0;
			maxValue = 200.0;
			weightageForCost = 0.7;
			weightageForOldScore = 0.5;
			killOperators = true;
			isDebugEnabled = false;
			operatorPerformanceMap = new HashMap();
		}

		/// <summary>
		/// Linear map used by Normalize; factor and offset are chosen so the extremes land on the
		/// bounds.
		/// </summary>
		private static java.lang.Double Scale(double factor, double offset, java.lang.Double value)
		{
			return java.lang.Double.valueOf(value.doubleValue() * factor + offset);
		}

		/// <summary>
		/// Weighting against a new score of 0 leaves old times weight, truncated, with a floor of
		/// 1. Old 40 at weight 0.5 becomes 20, and old 1 becomes 0, then 1.
		/// </summary>
		private static void DecayScore(double weightageForOld, OperatorStatistics stats)
		{
			int newScore = WeightedScore(stats.GetOperator(), 0, weightageForOld);
			stats.GetOperator().setProbabilityScore(newScore);
		}

		/// <summary>
		/// Makes a value relative to the list minimum: with minimum 2, the values 2, 4 and 8 become
		/// 1, 2 and 4. A minimum of 0 or below leaves values unchanged by dividing by 1.
		/// </summary>
		private static java.lang.Double DivideByMinimum(double minimum, java.lang.Double value)
		{
			double num = 1.0;
			if (minimum > 0.0)
			{
				num = minimum;
			}
			return java.lang.Double.valueOf(value.doubleValue() / num);
		}

		/// <summary>
		/// Credits an operator only if an operator is present, the advantage is positive and the
		/// benefit counter is 0. Each credit adds one invocation and the advantage to that
		/// operator's running totals.
		/// </summary>
		private void RecordEntity(IEntity entity)
		{
			IEntityInvokedOperatorController controller = entity.getEntityInvokedOperatorController();
			double advantage = (double)controller.getLastBeneficialCostAdvantage();
			if (controller.getLastBeneficialInvokedOperator().isPresent() && advantage > 0.0 && controller.getBenefitCounter() == 0)
			{
				IOperator op = (IOperator)controller.getLastBeneficialInvokedOperator().get();
				// The first credit for an operator creates its statistics entry, so only operators
				// that were credited at least once are tracked.
				OperatorStatistics stats = (OperatorStatistics)operatorPerformanceMap.computeIfAbsent(op, (Function)(object)new NewOperatorPerformanceMapper(op));
				stats.SetInvocations(stats.GetInvocations() + 1);
				stats.SetTotalPerformance(stats.GetTotalPerformance() + advantage);
			}
		}

		/// <summary>
		/// Operators without statistics get score 0 in a kill round; otherwise any positive score
		/// is set to 1.
		/// </summary>
		private static void HandleUntrackedOperators(IOperatorSelector curOpSelector, Map operatorPerformanceMap, bool doKillOperators)
		{
			int num = (doKillOperators ? 1 : 0);
			// The filter runs only when the selector lists more operators than the map holds
			// entries.
			if (curOpSelector.getCopiedOperatorList().size() > operatorPerformanceMap.size())
			{
				((Collection)curOpSelector.getCopiedOperatorList()).stream().filter((Predicate)(object)new MissingPerformanceFilter(operatorPerformanceMap)).forEach((Consumer)(object)new KillOperatorConsumer(num != 0));
			}
		}

		/// <summary>
		/// Invocations per point of probability score: 6 invocations at score 3 give 2.0. A score
		/// of 0 or below gives 0.0 instead of dividing.
		/// </summary>
		private static double InvocationRatio(OperatorStatistics stats)
		{
			double num = stats.GetOperator().getProbabilityScore();
			double num2 = 0.0;
			if (num > 0.0)
			{
				num2 = stats.GetInvocations() / (double)num;
			}
			return num2;
		}

		private static bool HasZeroScore(IOperator op)
		{
			if (op.getProbabilityScore() == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mixes old and new scores by weight and truncates toward zero: old 10, new 61, weight 0.5
		/// gives 5 + 30.5 = 35. A result of 0 is lifted to 1, so this path never zeroes a score.
		/// </summary>
		private static int WeightedScore(IOperator op, int newScore, double weightageForOld)
		{
			int num;
			if ((num = ByteCodeHelper.d2i(op.getProbabilityScore() * weightageForOld + (double)newScore * (1.0 - weightageForOld))) == 0)
			{
				num = 1;
			}
			return num;
		}

		/// <summary>
		/// computeIfAbsent passes the same operator as key, so only op is used.
		/// </summary>
		private static OperatorStatistics CreateStatistics(IOperator op, IOperator key)
		{
			return new OperatorStatistics(op);
		}

		/// <summary>
		/// Used when all values are equal, so every entry becomes 1.0 rather than minValue.
		/// </summary>
		private static java.lang.Double UnitScore(java.lang.Double value)
		{
			return java.lang.Double.valueOf(1.0);
		}

		private void Debug(string message)
		{
			if (isDebugEnabled)
			{
				logger.debug((object)message);
			}
		}

		/// <summary>
		/// Needs a non-empty list, or the Optional get throws. With values 1 to 4 and bounds 1 to
		/// 200, the factor is 199/3, about 66.33, and the offset about -65.33. Then 1 maps to 1, 2
		/// to 67.33 and 4 to 200.
		/// </summary>
		private static List Normalize(List unboundScores, double minValue, double maxValue)
		{
			double num = (double)((java.lang.Double)((Collection)unboundScores).stream().max(Comparator.comparing((Function)(object)new DoubleBoxingMapper())).get()).doubleValue();
			double num2 = (double)((java.lang.Double)((Collection)unboundScores).stream().min(Comparator.comparing((Function)(object)new DoubleBoxingMapper())).get()).doubleValue();
			if (num > num2)
			{
				double num3 = (double)((maxValue - minValue) / (num - num2));
				double num4 = (double)(maxValue - num * num3);
				return (List)(object)((Collection)unboundScores).stream().map((Function)(object)new NormalizingMapper(num3, num4)).collect(Collectors.toList());
			}
			return (List)(object)((Collection)unboundScores).stream().map((Function)(object)new UnitScoreMapper()).collect(Collectors.toList());
		}

		/// <summary>
		/// Blends the two normalized measures at index i and adds 1 before truncating. Performance
		/// 200, cost 1 and weight 0.7 give 60 + 0.7 + 1 = 61.7, so 61.
		/// </summary>
		private static java.lang.Integer WeightedRank(List avgPerformanceSortedItems, List avgCostSortedItems, double weightageForCost, int i)
		{
			double num = (double)((java.lang.Double)avgPerformanceSortedItems.get(i)).doubleValue();
			double num2 = (double)((java.lang.Double)avgCostSortedItems.get(i)).doubleValue();
			return java.lang.Integer.valueOf(ByteCodeHelper.d2i(num * (1.0 - weightageForCost) + num2 * weightageForCost + 1.0));
		}

		/// <summary>
		/// An old operator with score 0 passes its zero score to the first new operator with the
		/// same title, so it stays zero after a selector swap.
		/// </summary>
		private static void TransferKilledScore(List newTitles, List newOperators, IOperator oldOperator)
		{
			int num;
			if ((num = newTitles.indexOf((object)oldOperator.getTitle())) >= 0)
			{
				((IOperator)newOperators.get(num)).setProbabilityScore(0);
			}
		}

		/// <summary>
		/// Matches by the first equal title among old keys. It copies the old probability score,
		/// re-points the old statistics at the new operator, and returns null when no title
		/// matches.
		/// </summary>
		private static OperatorStatistics MapToNewOperator(List oldTitles, List oldOperators, Map performanceMap, IOperator newOperator)
		{
			int num;
			if ((num = oldTitles.indexOf((object)newOperator.getTitle())) >= 0)
			{
				IOperator op = (IOperator)oldOperators.get(num);
				newOperator.setProbabilityScore(op.getProbabilityScore());
				OperatorStatistics stats;
				(stats = (OperatorStatistics)performanceMap.get(op)).SetOperator(newOperator);
				return stats;
			}
			return null;
		}

		/// <summary>
		/// Keeps input order, so index i in the result belongs to the same statistics as index i in
		/// the input. This alignment is what WeightedRank and UpdateScore rely on.
		/// </summary>
		private static List ExtractScores(List avgPerformanceSortedItems, ToDoubleFunction fn)
		{
			double num = (double)((java.lang.Double)((Collection)(avgPerformanceSortedItems = (List)(object)((Collection)avgPerformanceSortedItems).stream().map((Function)(object)new ScoreExtractionMapper(fn)).collect(Collectors.toList()))).stream().min(Comparator.comparing((Function)(object)new DoubleBoxingMapper())).get()).doubleValue();
			return (List)(object)((Collection)avgPerformanceSortedItems).stream().map((Function)(object)new InverseScoreMapper(num)).collect(Collectors.toList());
		}

		/// <summary>
		/// Rebuilds the map around the new selector's operators. Statistics whose title is absent
		/// from the new list are dropped, and new operators without a match stay untracked.
		/// </summary>
		private static Map TransferPerformanceMap(Map operatorPerformanceMap, IOperatorSelector newOpSelector, IOperatorSelector oldOpSelector)
		{
			if (operatorPerformanceMap.isEmpty())
			{
				return new HashMap();
			}
			ArrayList keysToConsider = new ArrayList((Collection)operatorPerformanceMap.keySet());
			List opTitles = (List)(object)((Collection)keysToConsider).stream().map((Function)(object)new TitleListMapper()).collect(Collectors.toList());
			List newOperators = newOpSelector.getCopiedOperatorList();
			// Null results from unmatched operators are filtered out before collecting into the
			// map.
			operatorPerformanceMap = (Map)(object)((Collection)newOperators).stream().map((Function)(object)new OperatorPerformanceMapper(opTitles, keysToConsider, operatorPerformanceMap)).filter((Predicate)(object)new PresentPerformanceFilter()).collect(Collectors.toMap((Function)(object)new OperatorKeyMapper(), (Function)(object)new PerformanceValueMapper()));
			if (oldOpSelector != null)
			{
				// Old operators with score 0 count as killed, whether or not they had statistics.
				List killedOldOps = (List)(object)((Collection)oldOpSelector.getCopiedOperatorList()).stream().filter((Predicate)(object)new UnscoredOperatorFilter()).collect(Collectors.toList());
				List newTitles = (List)(object)((Collection)newOperators).stream().map((Function)(object)new TitleListMapper()).collect(Collectors.toList());
				((Collection)killedOldOps).stream().forEach((Consumer)(object)new ScoreTransferConsumer(newTitles, newOperators));
			}
			return operatorPerformanceMap;
		}

		private static bool IsUntracked(Map performanceMap, IOperator op)
		{
			if ((object)(OperatorStatistics)performanceMap.get(op) == null)
			{
				return true;
			}
			return false;
		}

		private static java.lang.Double ApplyScore(ToDoubleFunction fn, OperatorStatistics stats)
		{
			return java.lang.Double.valueOf(fn.applyAsDouble(stats));
		}

		/// <summary>
		/// Zero scores stay zero outside a kill round, so operators that were already killed stay
		/// killed.
		/// </summary>
		private static void AdjustUntrackedScore(bool doKillOperators, IOperator op)
		{
			int num = (doKillOperators ? 1 : 0);
			if (num != 0)
			{
				op.setProbabilityScore(0);
				return;
			}
			if (op.getProbabilityScore() > 0)
			{
				op.setProbabilityScore(1);
			}
		}

		private static bool HasPositivePerformance(OperatorStatistics stats)
		{
			if (stats.GetAveragePerformance() > 0.0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Index i must address the same operator in both lists, as the ordering in ExtractScores
		/// ensures.
		/// </summary>
		private static void UpdateScore(List operatorPerformanceDetailsList, List operatorScores, double weightageForOldScore, int i)
		{
			IOperator oper;
			int newScore = WeightedScore(oper = ((OperatorStatistics)operatorPerformanceDetailsList.get(i)).GetOperator(), ((java.lang.Integer)operatorScores.get(i)).intValue(), weightageForOldScore);
			oper.setProbabilityScore(newScore);
		}

		private static bool HasZeroPerformance(OperatorStatistics stats)
		{
			if (stats.GetAveragePerformance() == 0.0)
			{
				return true;
			}
			return false;
		}

		private static OperatorStatistics Identity(OperatorStatistics stats)
		{
			return stats;
		}

		/// <summary>
		/// The base type's static initializer runs before the logger and the function objects are
		/// created.
		/// </summary>
		static OperatorScoringStep()
		{
			TimedPostStepManager.RunStaticInitializer();
			logger = LogManager.getLogger((java.lang.Class)ikvm.@internal.ClassLiteral<OperatorScoringStep>.Value);
			invocationRatioFunction = (ToDoubleFunction)(object)new AverageScoreFunction();
			averagePerformanceFunction = (ToDoubleFunction)(object)new PerformanceDeltaFunction();
		}

		/// <summary>
		/// Records the current best entity each call, but scores only on a new whole percentage.
		/// After scoring, Reset is called on every statistics entry while the map keeps its keys,
		/// so each round works from the records made since the previous round.
		/// </summary>
		protected internal sealed override void ExecuteStep(IOptimizationAlgorithm optAlgo)
		{
			UpdateSelector(optAlgo);
			ArrayList entities;
			((List)(entities = new ArrayList())).add((object)optAlgo.getCurrentBestEntity());
			((Collection)entities).stream().forEach((Consumer)(object)new EntityInvocationRecorder(this));
			// With progressStep 1, progress 12.0 after 11.0 triggers scoring, while 12.5 fails the
			// modulo test.
			if (optAlgo.getProgressInPercentage() > lastProgress && optAlgo.getProgressInPercentage() % progressStep == 0f)
			{
				lastProgress = (double)optAlgo.getProgressInPercentage();
				bool doKillOperators = false;
				// scoringRounds only increases, so this matches just once, in the sixth scoring
				// pass.
				if (killOperators && killAfterRounds == scoringRounds)
				{
					doKillOperators = true;
				}
				List sortedItems = ScoreOperators(optAlgo, operatorPerformanceMap, minValue, maxValue, weightageForCost, weightageForOldScore, doKillOperators);
				scoringRounds++;
				this.Debug("AveragePerformanceSortedItems: " + java.lang.String.valueOf(sortedItems));
				this.Debug(currentOperatorSelector.getCopiedOperatorList().ToString());
				((Collection)operatorPerformanceMap.values()).stream().forEach((Consumer)(object)new PerformanceResetConsumer());
			}
		}

		/// <summary>
		/// Returns the ranked statistics in AverageComparer order, or an empty list when nothing is
		/// tracked or nothing contributed. The empty-map case returns before the selector's update
		/// is called.
		/// </summary>
		private static List ScoreOperators(IOptimizationAlgorithm optAlgo, Map operatorPerformanceMap, double minValue, double maxValue, double weightageForCost, double weightageForOldScore, bool doKillOperators)
		{
			int num = (doKillOperators ? 1 : 0);
			if (operatorPerformanceMap.isEmpty())
			{
				return new ArrayList();
			}
			Collection allPSD = operatorPerformanceMap.values();
			// Statistics with a negative average fall into neither this list nor the zero list, so
			// their scores are left unchanged.
			List avgPerformanceSortedItems = (List)(object)allPSD.stream().filter((Predicate)(object)new ContributingPerformanceFilter()).sorted(OperatorStatistics.AverageComparer).collect(Collectors.toList());
			// Operators with statistics but zero average performance decay toward 1.
			List psDetailsWithCostBenefit = (List)(object)allPSD.stream().filter((Predicate)(object)new UnscoredPerformanceFilter()).collect(Collectors.toList());
			((Collection)psDetailsWithCostBenefit).stream().forEach((Consumer)(object)new OldScoreWeightConsumer(weightageForOldScore));
			IOperatorSelector opSelector = optAlgo.getOperatorSelector();
			// Runs before the empty check, so untracked operators are adjusted even when no
			// operator contributed.
			HandleUntrackedOperators(opSelector, operatorPerformanceMap, num != 0);
			if (avgPerformanceSortedItems.isEmpty())
			{
				opSelector.update();
				return new ArrayList();
			}
			// The invocation-ratio measure and the average-performance measure, each divided by
			// its smallest value.
			List avgPerformanceSortedItems2 = ExtractScores(avgPerformanceSortedItems, invocationRatioFunction);
			List avgCostSortedItems = ExtractScores(avgPerformanceSortedItems, averagePerformanceFunction);
			avgPerformanceSortedItems2 = Normalize(avgPerformanceSortedItems2, minValue, maxValue);
			List avgCostSortedItems2 = Normalize(avgCostSortedItems, minValue, maxValue);
			// Replaces the ratio list with integer ranks of at least 1, in the same order as
			// avgPerformanceSortedItems.
			avgPerformanceSortedItems2 = (List)(object)IntStream.range(0, avgPerformanceSortedItems2.size()).mapToObj((IntFunction)(object)new WeightedRankMapper(avgPerformanceSortedItems2, avgCostSortedItems2, weightageForCost)).collect(Collectors.toList());
			IntStream.range(0, avgPerformanceSortedItems2.size()).forEach((IntConsumer)(object)new RankUpdateConsumer(avgPerformanceSortedItems, avgPerformanceSortedItems2, weightageForOldScore));
			opSelector.update();
			return avgPerformanceSortedItems;
		}

		/// <summary>
		/// Must run before recording, so that credits land in a map keyed by the selector's current
		/// operators.
		/// </summary>
		private void UpdateSelector(IOptimizationAlgorithm optAlgo)
		{
			if ((object)currentAlgorithm != optAlgo)
			{
				this.Debug("Updating/Initializing IOptimizationAlgorithm.");
				currentAlgorithm = optAlgo;
				lastProgress = 0.0;
			}
			IOperatorSelector selector = optAlgo.getOperatorSelector();
			// On the first run the selector is adopted without a transfer, because the map holds
			// nothing yet.
			if (isFirstRun)
			{
				currentOperatorSelector = selector;
				isFirstRun = false;
			}
			// A changed selector gets the transferred map, and its update is called after the
			// copied scores are set.
			if ((object)selector != currentOperatorSelector)
			{
				this.Debug("UPDATING/Initializing IOperatorSelector.");
				operatorPerformanceMap = TransferPerformanceMap(operatorPerformanceMap, selector, currentOperatorSelector);
				currentOperatorSelector = selector;
				selector.update();
			}
		}

		/// <summary>
		/// Holds the owning instance because RecordEntity writes to its map.
		/// </summary>
		private sealed class EntityInvocationRecorder : Consumer
		{
			private readonly OperatorScoringStep owner;

			internal EntityInvocationRecorder(OperatorScoringStep owner)
			{
				this.owner = owner;
			}

			public void accept(object r)
			{
				owner.RecordEntity((IEntity)r);
			}

			public Consumer andThen(Consumer r)
			{
				return Consumer.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Calls Reset on each statistics entry after a scoring pass.
		/// </summary>
		private sealed class PerformanceResetConsumer : Consumer
		{
			internal PerformanceResetConsumer()
			{
			}

			public void accept(object r)
			{
				((OperatorStatistics)r).Reset();
			}

			public Consumer andThen(Consumer r)
			{
				return Consumer.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Admits only statistics with a strictly positive average into ranking.
		/// </summary>
		private sealed class ContributingPerformanceFilter : Predicate
		{
			internal ContributingPerformanceFilter()
			{
			}

			public bool test(object r)
			{
				return HasPositivePerformance((OperatorStatistics)r);
			}

			public Predicate @and(Predicate r)
			{
				return Predicate.__DefaultMethods.@and(this, r);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate r)
			{
				return Predicate.__DefaultMethods.@or(this, r);
			}
		}

		/// <summary>
		/// Admits statistics with an average of exactly 0.0 into the decay path.
		/// </summary>
		private sealed class UnscoredPerformanceFilter : Predicate
		{
			internal UnscoredPerformanceFilter()
			{
			}

			public bool test(object r)
			{
				return HasZeroPerformance((OperatorStatistics)r);
			}

			public Predicate @and(Predicate r)
			{
				return Predicate.__DefaultMethods.@and(this, r);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate r)
			{
				return Predicate.__DefaultMethods.@or(this, r);
			}
		}

		/// <summary>
		/// Applies DecayScore with the configured weight.
		/// </summary>
		private sealed class OldScoreWeightConsumer : Consumer
		{
			private readonly double weightageForOld;

			internal OldScoreWeightConsumer(double weightageForOld)
			{
				this.weightageForOld = weightageForOld;
			}

			public void accept(object r)
			{
				DecayScore(weightageForOld, (OperatorStatistics)r);
			}

			public Consumer andThen(Consumer r)
			{
				return Consumer.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Maps an index to the blended integer rank for that position.
		/// </summary>
		private sealed class WeightedRankMapper : IntFunction
		{
			private readonly List performanceScores;

			private readonly List costScores;

			private readonly double weightageForCost;

			internal WeightedRankMapper(List performanceScores, List costScores, double weightageForCost)
			{
				this.performanceScores = performanceScores;
				this.costScores = costScores;
				this.weightageForCost = weightageForCost;
			}

			public object apply(int r)
			{
				return WeightedRank(performanceScores, costScores, weightageForCost, r);
			}
		}

		/// <summary>
		/// Writes the mixed score for index r back onto that operator.
		/// </summary>
		private sealed class RankUpdateConsumer : IntConsumer
		{
			private readonly List details;

			private readonly List scores;

			private readonly double weightageForOld;

			internal RankUpdateConsumer(List details, List scores, double weightageForOld)
			{
				this.details = details;
				this.scores = scores;
				this.weightageForOld = weightageForOld;
			}

			public void accept(int r)
			{
				UpdateScore(details, scores, weightageForOld, r);
			}

			public IntConsumer andThen(IntConsumer r)
			{
				return IntConsumer.__DefaultMethods.andThen(this, r);
			}
		}

		private sealed class TitleListMapper : Function
		{
			internal TitleListMapper()
			{
			}

			public object apply(object r)
			{
				return ((IOperator)r).getTitle();
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Maps each new operator to its carried-over statistics, or to null.
		/// </summary>
		private sealed class OperatorPerformanceMapper : Function
		{
			private readonly List oldTitles;

			private readonly List oldOperators;

			private readonly Map performanceMap;

			internal OperatorPerformanceMapper(List oldTitles, List oldOperators, Map performanceMap)
			{
				this.oldTitles = oldTitles;
				this.oldOperators = oldOperators;
				this.performanceMap = performanceMap;
			}

			public object apply(object r)
			{
				return MapToNewOperator(oldTitles, oldOperators, performanceMap, (IOperator)r);
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		private sealed class PresentPerformanceFilter : Predicate
		{
			internal PresentPerformanceFilter()
			{
			}

			public bool test(object r)
			{
				return Objects.nonNull((object)(OperatorStatistics)r);
			}

			public Predicate @and(Predicate r)
			{
				return Predicate.__DefaultMethods.@and(this, r);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate r)
			{
				return Predicate.__DefaultMethods.@or(this, r);
			}
		}

		/// <summary>
		/// Uses the statistics' re-pointed operator as the key, which is the new operator after
		/// MapToNewOperator.
		/// </summary>
		private sealed class OperatorKeyMapper : Function
		{
			internal OperatorKeyMapper()
			{
			}

			public object apply(object r)
			{
				return ((OperatorStatistics)r).GetOperator();
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		private sealed class PerformanceValueMapper : Function
		{
			internal PerformanceValueMapper()
			{
			}

			public object apply(object r)
			{
				return Identity((OperatorStatistics)r);
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Selects operators whose probability score is exactly 0.
		/// </summary>
		private sealed class UnscoredOperatorFilter : Predicate
		{
			internal UnscoredOperatorFilter()
			{
			}

			public bool test(object r)
			{
				return HasZeroScore((IOperator)r);
			}

			public Predicate @and(Predicate r)
			{
				return Predicate.__DefaultMethods.@and(this, r);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate r)
			{
				return Predicate.__DefaultMethods.@or(this, r);
			}
		}

		private sealed class ScoreTransferConsumer : Consumer
		{
			private readonly List newTitles;

			private readonly List newOperators;

			internal ScoreTransferConsumer(List newTitles, List newOperators)
			{
				this.newTitles = newTitles;
				this.newOperators = newOperators;
			}

			public void accept(object r)
			{
				TransferKilledScore(newTitles, newOperators, (IOperator)r);
			}

			public Consumer andThen(Consumer r)
			{
				return Consumer.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Selects selector operators that have no statistics entry.
		/// </summary>
		private sealed class MissingPerformanceFilter : Predicate
		{
			private readonly Map performanceMap;

			internal MissingPerformanceFilter(Map performanceMap)
			{
				this.performanceMap = performanceMap;
			}

			public bool test(object r)
			{
				return IsUntracked(performanceMap, (IOperator)r);
			}

			public Predicate @and(Predicate r)
			{
				return Predicate.__DefaultMethods.@and(this, r);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate r)
			{
				return Predicate.__DefaultMethods.@or(this, r);
			}
		}

		private sealed class KillOperatorConsumer : Consumer
		{
			private readonly bool doKillOperators;

			internal KillOperatorConsumer(bool doKillOperators)
			{
				this.doKillOperators = doKillOperators;
			}

			public void accept(object r)
			{
				AdjustUntrackedScore(doKillOperators, (IOperator)r);
			}

			public Consumer andThen(Consumer r)
			{
				return Consumer.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Returns a boxed copy of the value so that Comparator.comparing orders boxed doubles by
		/// numeric value.
		/// </summary>
		private sealed class DoubleBoxingMapper : Function
		{
			internal DoubleBoxingMapper()
			{
			}

			public object apply(object r)
			{
				return java.lang.Double.valueOf(((java.lang.Double)r).doubleValue());
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Holds the factor and offset computed in Normalize.
		/// </summary>
		private sealed class NormalizingMapper : Function
		{
			private readonly double factor;

			private readonly double offset;

			internal NormalizingMapper(double factor, double offset)
			{
				this.factor = factor;
				this.offset = offset;
			}

			public object apply(object r)
			{
				return Scale(factor, offset, (java.lang.Double)r);
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		private sealed class UnitScoreMapper : Function
		{
			internal UnitScoreMapper()
			{
			}

			public object apply(object r)
			{
				return UnitScore((java.lang.Double)r);
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		private sealed class ScoreExtractionMapper : Function
		{
			private readonly ToDoubleFunction fn;

			internal ScoreExtractionMapper(ToDoubleFunction fn)
			{
				this.fn = fn;
			}

			public object apply(object r)
			{
				return ApplyScore(fn, (OperatorStatistics)r);
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Holds the list minimum found in ExtractScores.
		/// </summary>
		private sealed class InverseScoreMapper : Function
		{
			private readonly double minimum;

			internal InverseScoreMapper(double minimum)
			{
				this.minimum = minimum;
			}

			public object apply(object r)
			{
				return DivideByMinimum(minimum, (java.lang.Double)r);
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		private sealed class NewOperatorPerformanceMapper : Function
		{
			private readonly IOperator op;

			internal NewOperatorPerformanceMapper(IOperator op)
			{
				this.op = op;
			}

			public object apply(object r)
			{
				return CreateStatistics(op, (IOperator)r);
			}

			public Function compose(Function r)
			{
				return Function.__DefaultMethods.compose(this, r);
			}

			public Function andThen(Function r)
			{
				return Function.__DefaultMethods.andThen(this, r);
			}
		}

		/// <summary>
		/// Computes InvocationRatio, not an average.
		/// </summary>
		private sealed class AverageScoreFunction : ToDoubleFunction
		{
			internal AverageScoreFunction()
			{
			}

			public double applyAsDouble(object r)
			{
				return InvocationRatio((OperatorStatistics)r);
			}
		}

		/// <summary>
		/// Reads the operator's average performance from its statistics.
		/// </summary>
		private sealed class PerformanceDeltaFunction : ToDoubleFunction
		{
			internal PerformanceDeltaFunction()
			{
			}

			public double applyAsDouble(object r)
			{
				return ((OperatorStatistics)r).GetAveragePerformance();
			}
		}
	}
}
