/*
 * Tracks how much each optimization operator improves the current best entity and periodically
 * rewrites every operator's probability score from that record. ProcessEvent is the entry point
 * for each event. It first syncs with the algorithm and its operator selector, rebuilding the
 * statistics map by operator title when the selector object changes. It then records the best
 * entity's last beneficial operator. At each new progress step it runs UpdateScores and then
 * resets the statistics. UpdateScores combines an invocations-per-score ratio with average cost
 * gain, normalizes both into the configured range, blends the result with each operator's old
 * score and calls the selector's update.
 */
using IKVM.Runtime;
using global::com.draravan.jopt.assessment.costassessor;
using global::com.draravan.jopt.framework.body;
using global::com.draravan.jopt.member.bucket.entity;
using global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator;
using global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using global::com.draravan.jopt.revision.@operator;
using global::io.reactivex.rxjava3.core;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring
{
	public class OperatorPerformanceTracker : ReplayPostStepManager
	{
		private static global::org.apache.logging.log4j.Logger logger;

		/// <summary>
		/// Keyed by operator object and holding what was recorded since the last scoring pass; when
		/// the selector changes, this field is replaced by a rebuilt map rather than edited in
		/// place.
		/// </summary>
		private global::java.util.Map operatorPerformanceMap;

		/// <summary>
		/// The selector whose operators the map keys belong to; a different selector object
		/// returned by the algorithm triggers a rebuild by title.
		/// </summary>
		private IOperatorSelector currentOperatorSelector;

		/// <summary>
		/// Compared by reference; switching to another algorithm resets lastProgress, so scoring
		/// starts again from 0 percent.
		/// </summary>
		private IOptimizationAlgorithm currentAlgorithm;

		/// <summary>
		/// Lets the first call adopt the algorithm's selector without a rebuild, since there is no
		/// earlier selector to carry statistics from.
		/// </summary>
		private bool isFirstRun;

		/// <summary>
		/// Scoring runs only at progress values divisible by this; with 1, every whole-number
		/// progress percentage qualifies.
		/// </summary>
		private int progressStep;

		/// <summary>
		/// Progress at which scoring last ran; the next pass needs strictly greater progress, so
		/// each percentage is scored at most once per algorithm.
		/// </summary>
		private double lastProgress;

		/// <summary>
		/// Counts scoring passes; it is not reset when the algorithm or selector changes.
		/// </summary>
		private int updateCount;

		/// <summary>
		/// Operators are killed only on the pass where updateCount equals this value; with 5 that
		/// is the sixth pass, and the equality can hold just once because the count only rises.
		/// </summary>
		private int killAfterUpdates;

		/// <summary>
		/// Lower bound of the range Normalize maps scores into.
		/// </summary>
		private double minScore;

		/// <summary>
		/// Upper bound of the range Normalize maps scores into.
		/// </summary>
		private double maxScore;

		/// <summary>
		/// Share of the combined score taken from the normalized average gain; the remaining 1 -
		/// weight comes from the invocations-per-score ratio.
		/// </summary>
		private double weightForCost;

		/// <summary>
		/// Share of an operator's previous probability score kept when a new score is blended in.
		/// </summary>
		private double weightForOldScore;

		/// <summary>
		/// When false, operators without statistics are only lowered to 1 instead of being set to
		/// 0.
		/// </summary>
		private bool killOperators;

		private bool debugEnabled;

		/// <summary>
		/// Scores an entry by invocations divided by its operator's current probability score.
		/// </summary>
		private static global::java.util.function.ToDoubleFunction ratioScoreFunction;

		/// <summary>
		/// Scores an entry by its average performance.
		/// </summary>
		private static global::java.util.function.ToDoubleFunction averageScoreFunction;

		/// <summary>
		/// Empty hook a subclass's static constructor calls, so this class's statics are set up
		/// first.
		/// </summary>
		public static void ResetStatics()
		{
		}

		static OperatorPerformanceTracker()
		{
			logger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<OperatorPerformanceTracker>.Value);

			ratioScoreFunction = new RatioScoreExtractor();

			averageScoreFunction = new DeltaScoreExtractor();
		}

		/// <summary>
		/// Defaults are set first, then props overrides the bounds, both weights, the kill switch
		/// and debug logging; progressStep and killAfterUpdates always keep their defaults, and a
		/// null props keeps every default.
		/// </summary>
		public OperatorPerformanceTracker(IEntityCostAssessor ca, IOptimization opti, Observable replaySubject, OperatorProbabilityTunerPropertyItem props) : base(ca, opti, replaySubject)
		{
			this.isFirstRun = true;

			this.progressStep = 1;

			this.lastProgress = 0d;

			this.updateCount = 0;

			this.killAfterUpdates = 5;

			this.minScore = 1d;

			this.maxScore = 200d;

			this.weightForCost = 0.7d;

			this.weightForOldScore = 0.5d;

			this.killOperators = true;

			this.debugEnabled = false;

			this.operatorPerformanceMap = new global::java.util.HashMap();

			if (props != null)
			{
				this.minScore = props.Min();

				this.maxScore = props.Max();

				this.weightForCost = props.WeightedCost();

				this.weightForOldScore = props.WeightedPower();

				this.killOperators = props.Killed();

				this.debugEnabled = props.IsEnabled();
			}
		}

		/// <summary>
		/// The selector sync runs before recording, so a rebuilt map is in place before a benefit
		/// is added to it; scoring reads the statistics before StatsFinisher resets them.
		/// </summary>
		public sealed override void ProcessEvent(object eventItem, IOptimizationAlgorithm optAlgo)
		{
			this.UpdateAlgorithmState(optAlgo);

			// Only the current best entity is recorded per event; the one-element list just feeds
			// the stream call.
			global::java.util.ArrayList bestEntities = new global::java.util.ArrayList();

			bestEntities.add(optAlgo.getCurrentBestEntity());

			bestEntities.stream().forEach(new EntityBenefitRecorder(this));

			// Example: with lastProgress 10, progress 11 passes, while a repeat of 11 or a drop
			// back to 10 does not.
			if (optAlgo.getProgressInPercentage() > this.lastProgress && optAlgo.getProgressInPercentage() % this.progressStep == 0)
			{
				this.lastProgress = optAlgo.getProgressInPercentage();

				// True only when killing is enabled and this is the pass numbered
				// killAfterUpdates, counting from 0.
				bool doKillOperators = this.killOperators && this.killAfterUpdates == this.updateCount;

				global::java.util.List avgPerformanceSortedItems = UpdateScores(optAlgo, this.operatorPerformanceMap, this.minScore, this.maxScore, this.weightForCost, this.weightForOldScore, doKillOperators);

				// Incremented after UpdateScores, so the pass that sees updateCount 5 is the sixth
				// one.
				this.updateCount++;

				this.Debug("AveragePerformanceSortedItems: " + avgPerformanceSortedItems);

				this.Debug(new global::java.lang.StringBuilder().append(this.currentOperatorSelector.getCopiedOperatorList()).toString());

				// Reset is called on each entry only after scoring has read the averages and
				// invocation counts.
				this.operatorPerformanceMap.values().stream().forEach(new StatsFinisher());
			}
		}

		private void UpdateAlgorithmState(IOptimizationAlgorithm optAlgo)
		{
			// A new algorithm object restarts the progress gate but keeps the statistics and
			// updateCount.
			if (this.currentAlgorithm != optAlgo)
			{
				this.Debug("Updating/Initializing IOptimizationAlgorithm.");

				this.currentAlgorithm = optAlgo;

				this.lastProgress = 0d;
			}

			IOperatorSelector opSelector = optAlgo.getOperatorSelector();

			// On the first call the selector is adopted directly, so the comparison below is false
			// and no rebuild happens.
			if (this.isFirstRun)
			{
				this.currentOperatorSelector = opSelector;

				this.isFirstRun = false;
			}

			// Any later change of the selector object carries statistics and probability scores
			// over to the new selector's operators by title.
			if (opSelector != this.currentOperatorSelector)
			{
				this.Debug("UPDATING/Initializing IOperatorSelector.");

				this.operatorPerformanceMap = RebuildPerformanceMap(this.operatorPerformanceMap, opSelector, this.currentOperatorSelector);

				this.currentOperatorSelector = opSelector;

				// The new selector's update runs after its operators received the copied scores
				// and zero-score flags.
				opSelector.update();
			}
		}

		/// <summary>
		/// Runs one scoring pass over the recorded statistics. Positive-average operators are
		/// rescored, zero-average ones are scaled down, and operators without an entry are lowered
		/// or killed. It returns the ranked entries, or an empty list when nothing was ranked.
		/// </summary>
		private static global::java.util.List UpdateScores(IOptimizationAlgorithm optAlgo, global::java.util.Map operatorPerformanceMap, double minValue, double maxValue, double weightageForCost, double weightageForOldScore, bool doKillOperators)
		{
			// With no statistics at all nothing is changed, not even unscored operators, and the
			// selector's update is not called.
			if (operatorPerformanceMap.isEmpty())
			{
				return new global::java.util.ArrayList();
			}

			global::java.util.Collection allStats = operatorPerformanceMap.values();

			// Only entries with a positive average are ranked; the score lists below are built
			// from this list in order, so index i in each refers to the same operator. Entries
			// with an average of exactly 0 are then scaled toward 0 by weightageForOld, and
			// entries with a negative average fall into neither group and keep their score.
			global::java.util.List sortedStats = (global::java.util.List)allStats.stream().filter(new PositiveStatsFilter()).sorted(OperatorStatistics.AverageComparer).collect(global::java.util.stream.Collectors.toList());

			((global::java.util.List)allStats.stream().filter(new ZeroStatsFilter()).collect(global::java.util.stream.Collectors.toList())).stream().forEach(new StatsScaleConsumer(weightageForOldScore));

			IOperatorSelector opSelector = optAlgo.getOperatorSelector();

			// Runs before the empty check, so unscored operators are adjusted even when no
			// operator earned a positive average.
			AdjustUnscoredOperators(opSelector, operatorPerformanceMap, doKillOperators);

			// No positive entries: the scale-down and clamping above still changed scores, so the
			// selector's update runs before returning.
			if (sortedStats.isEmpty())
			{
				opSelector.update();

				return new global::java.util.ArrayList();
			}

			// Both lists are relative to their own smallest value, so only proportions between
			// operators matter, not absolute counts or costs.
			global::java.util.List ratioScores = RelativeScores(sortedStats, ratioScoreFunction);

			global::java.util.List averageScores = RelativeScores(sortedStats, averageScoreFunction);

			ratioScores = Normalize(ratioScores, minValue, maxValue);

			// Kept separately because ratioScores is overwritten below, and the mapper needs both
			// normalized lists at once.
			global::java.util.List normalizedAverageScores = Normalize(averageScores, minValue, maxValue);

			// Example with weightageForCost 0.7: ratio 200 and average 1 combine to 200*0.3 +
			// 1*0.7 + 1 = 61.7, truncated to 61.
			ratioScores = (global::java.util.List)global::java.util.stream.IntStream.range(0, ratioScores.size()).mapToObj(new WeightedScoreMapper(ratioScores, normalizedAverageScores, weightageForCost)).collect(global::java.util.stream.Collectors.toList());

			// Each operator's score is then blended with its old one, for example old 40 and new
			// 61 at weight 0.5 give 50.
			global::java.util.stream.IntStream.range(0, ratioScores.size()).forEach(new WeightedScoreUpdater(sortedStats, ratioScores, weightageForOldScore));

			opSelector.update();

			return sortedStats;
		}

		private void RecordBenefit(IEntity entity)
		{
			RecordOperatorBenefit(entity, this.operatorPerformanceMap);
		}

		/// <summary>
		/// Counts a benefit only when the controller names a last beneficial operator, reports a
		/// positive cost advantage and has a benefit counter of 0; otherwise the map is left
		/// unchanged.
		/// </summary>
		private static void RecordOperatorBenefit(IEntity en, global::java.util.Map operatorPerformanceMap)
		{
			IEntityInvokedOperatorController controller = en.getEntityInvokedOperatorController();

			double costAdvantage = controller.getLastBeneficialCostAdvantage();

			if (controller.getLastBeneficialInvokedOperator().isPresent() && costAdvantage > 0d && controller.getBenefitCounter() == 0)
			{
				IOperator op = (IOperator)controller.getLastBeneficialInvokedOperator().get();

				// The first benefit for an operator creates its entry; the operator object itself
				// is the key.
				OperatorStatistics stats = (OperatorStatistics)operatorPerformanceMap.computeIfAbsent(op, new ScoreRecordFactory(op));

				stats.SetInvocations(stats.GetInvocations() + 1);

				// Total performance accumulates raw cost advantage, and invocations count the
				// benefits recorded, which together give the averages used in scoring.
				stats.SetTotalPerformance(stats.GetTotalPerformance() + costAdvantage);
			}
		}

		/// <summary>
		/// Selector operators without a map entry are set to 0 in kill mode, or lowered to 1 if
		/// positive otherwise.
		/// </summary>
		private static void AdjustUnscoredOperators(IOperatorSelector curOpSelector, global::java.util.Map operatorPerformanceMap, bool doKillOperators)
		{
			// The scan runs only when the selector lists more operators than the map has entries.
			if (curOpSelector.getCopiedOperatorList().size() > operatorPerformanceMap.size())
			{
				curOpSelector.getCopiedOperatorList().stream().filter(new MissingStatsFilter(operatorPerformanceMap)).forEach(new ProbabilityClampConsumer(doKillOperators));
			}
		}

		/// <summary>
		/// Builds a map for the new selector's operators from the old entries, matching by title.
		/// It also carries zero scores of the old selector's operators over to new operators with
		/// the same title.
		/// </summary>
		private static global::java.util.Map RebuildPerformanceMap(global::java.util.Map operatorPerformanceMap, IOperatorSelector newOpSelector, IOperatorSelector oldOpSelector)
		{
			// An empty map returns a fresh empty map and also skips carrying zero scores over.
			if (operatorPerformanceMap.isEmpty())
			{
				return new global::java.util.HashMap();
			}

			// oldOperators and oldTitles share indexes, so a title's position leads back to its
			// old operator and map entry.
			global::java.util.ArrayList oldOperators = new global::java.util.ArrayList(operatorPerformanceMap.keySet());

			global::java.util.List oldTitles = (global::java.util.List)oldOperators.stream().map(new OperatorTitleMapper()).collect(global::java.util.stream.Collectors.toList());

			global::java.util.List newOperators = newOpSelector.getCopiedOperatorList();

			// New operators without a title match map to null and are filtered out before toMap,
			// which does not accept null values; keys are the new operator objects.
			global::java.util.Map rebuiltMap = (global::java.util.Map)newOperators.stream().map(new OperatorStatsMapper(oldTitles, oldOperators, operatorPerformanceMap)).filter(new NonNullStatsPredicate()).collect(global::java.util.stream.Collectors.toMap(new StatsOperatorKey(), new IdentityStatsMapper()));

			if (oldOpSelector != null)
			{
				// Operators disabled on the old selector are found by a score of exactly 0.
				global::java.util.List disabledOperators = (global::java.util.List)oldOpSelector.getCopiedOperatorList().stream().filter(new ProbabilityZeroPredicate()).collect(global::java.util.stream.Collectors.toList());

				global::java.util.List newTitles = (global::java.util.List)newOperators.stream().map(new OperatorTitleMapper()).collect(global::java.util.stream.Collectors.toList());

				// Runs after the transfer, so a zero score overrides any score that transfer
				// copied for the same title.
				disabledOperators.stream().forEach(new ZeroProbabilityByTitleConsumer(newTitles, newOperators));
			}

			return rebuiltMap;
		}

		/// <summary>
		/// Linear map used by Normalize: value * factor + offset.
		/// </summary>
		private static global::java.lang.Double ScaleValue(double factor, double offset, global::java.lang.Double value)
		{
			return global::java.lang.Double.valueOf(value.doubleValue() * factor + offset);
		}

		/// <summary>
		/// Blends the old score with 0, for example score 10 at weight 0.5 becomes 5; score 1 gives
		/// 0.5, which truncates to 0 and is raised to 1.
		/// </summary>
		private static void ScaleDownOperator(double weightageForOld, OperatorStatistics stats)
		{
			int score = BlendScore(stats.GetOperator(), 0, weightageForOld);

			stats.GetOperator().setProbabilityScore(score);
		}

		/// <summary>
		/// Expresses a score as a multiple of the smallest score; a minimum of 0 or less divides by
		/// 1 instead. Example: [2, 4, 8] becomes [1, 2, 4].
		/// </summary>
		private static global::java.lang.Double DivideByMinimum(double minimum, global::java.lang.Double value)
		{
			double divisor = 1d;

			if (minimum > 0d)
			{
				divisor = minimum;
			}

			return global::java.lang.Double.valueOf(value.doubleValue() / divisor);
		}

		/// <summary>
		/// Invocations per unit of probability score, or 0 when the score is not positive. Example:
		/// 6 invocations at score 3 gives 2.0, so frequent benefit from a low score ranks high.
		/// </summary>
		private static double InvocationsPerScore(OperatorStatistics stats)
		{
			double probabilityScore = stats.GetOperator().getProbabilityScore();

			double ratio = 0d;

			if (probabilityScore > 0d)
			{
				ratio = stats.GetInvocations() / probabilityScore;
			}

			return ratio;
		}

		private static bool HasZeroProbability(IOperator op)
		{
			if (op.getProbabilityScore() == 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Weighted mean of old and new score: old*weight + new*(1 - weight). Example: old 40, new
		/// 61, weight 0.5 gives 50.5, which becomes 50.
		/// </summary>
		private static int BlendScore(IOperator op, int newScore, double weightageForOld)
		{
			int score;

			// ByteCodeHelper.d2i truncates toward zero like a Java double-to-int cast; a result of
			// 0 is raised to 1.
			if ((score = ByteCodeHelper.d2i(op.getProbabilityScore() * weightageForOld + (double)newScore * (1d - weightageForOld))) == 0)
			{
				score = 1;
			}

			return score;
		}

		/// <summary>
		/// Creates the entry computeIfAbsent stores for an operator seen for the first time.
		/// </summary>
		private static OperatorStatistics CreateStatistics(IOperator op, IOperator key)
		{
			return new OperatorStatistics(op);
		}

		/// <summary>
		/// Value every entry gets from Normalize when all scores are equal, whatever the min and
		/// max bounds are.
		/// </summary>
		private static global::java.lang.Double One(global::java.lang.Double value)
		{
			return global::java.lang.Double.valueOf(1d);
		}

		/// <summary>
		/// Logging happens only when props enabled debugging; callers still build the message
		/// either way.
		/// </summary>
		private void Debug(string message)
		{
			if (this.debugEnabled)
			{
				logger.debug(message);
			}
		}

		/// <summary>
		/// Maps scores linearly so the highest becomes maxValue and the lowest becomes minValue.
		/// Example: [1, 2, 3] into 1..200 gives factor 199/2 = 99.5 and offset 200 - 3*99.5 =
		/// -98.5, so [1, 100.5, 200]. The list must be non-empty, because max and min call get on
		/// an Optional.
		/// </summary>
		private static global::java.util.List Normalize(global::java.util.List unboundScores, double minValue, double maxValue)
		{
			double highest = ((global::java.lang.Double)unboundScores.stream().max(global::java.util.Comparator.comparing(new DoubleBoxer())).get()).doubleValue();

			double lowest = ((global::java.lang.Double)unboundScores.stream().min(global::java.util.Comparator.comparing(new DoubleBoxer())).get()).doubleValue();

			if (highest > lowest)
			{
				double factor = (maxValue - minValue) / (highest - lowest);

				// The offset puts highest exactly at maxValue; lowest then lands at maxValue -
				// (highest - lowest)*factor = minValue.
				double offset = maxValue - highest * factor;

				return (global::java.util.List)unboundScores.stream().map(new NormalizingMapper(factor, offset)).collect(global::java.util.stream.Collectors.toList());
			}

			return (global::java.util.List)unboundScores.stream().map(new BoxingMapper()).collect(global::java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Weighted sum of the two normalized scores plus 1, truncated toward zero; both lists must
		/// hold an entry at index.
		/// </summary>
		private static global::java.lang.Integer CombineScores(global::java.util.List ratioScores, global::java.util.List averageScores, double weightageForCost, int index)
		{
			double ratioScore = ((global::java.lang.Double)ratioScores.get(index)).doubleValue();

			double averageScore = ((global::java.lang.Double)averageScores.get(index)).doubleValue();

			return global::java.lang.Integer.valueOf(ByteCodeHelper.d2i(ratioScore * (1d - weightageForCost) + averageScore * weightageForCost + 1d));
		}

		/// <summary>
		/// Only the first new operator with that title is zeroed, because indexOf returns the first
		/// match.
		/// </summary>
		private static void DisableByTitle(global::java.util.List titles, global::java.util.List operators, IOperator op)
		{
			int index;

			if ((index = titles.indexOf(op.getTitle())) >= 0)
			{
				((IOperator)operators.get(index)).setProbabilityScore(0);
			}
		}

		/// <summary>
		/// The first old operator with the same title supplies its probability score to the new
		/// operator, and its statistics object is repointed at the new operator, so the counts
		/// carry over. No match returns null.
		/// </summary>
		private static OperatorStatistics TransferStatistics(global::java.util.List oldTitles, global::java.util.List oldOperators, global::java.util.Map operatorPerformanceMap, IOperator newOperator)
		{
			int index;

			if ((index = oldTitles.indexOf(newOperator.getTitle())) >= 0)
			{
				IOperator oldOperator = (IOperator)oldOperators.get(index);

				newOperator.setProbabilityScore(oldOperator.getProbabilityScore());

				OperatorStatistics stats;

				(stats = (OperatorStatistics)operatorPerformanceMap.get(oldOperator)).SetOperator(newOperator);

				return stats;
			}

			return null;
		}

		/// <summary>
		/// Applies fn to each entry and divides by the smallest result; the output keeps the input
		/// order.
		/// </summary>
		private static global::java.util.List RelativeScores(global::java.util.List avgPerformanceSortedItems, global::java.util.function.ToDoubleFunction fn)
		{
			global::java.util.List scores = (global::java.util.List)avgPerformanceSortedItems.stream().map(new ScoreWrapper(fn)).collect(global::java.util.stream.Collectors.toList());

			// The input must be non-empty, since get is called on the Optional minimum.
			double minimum = ((global::java.lang.Double)scores.stream().min(global::java.util.Comparator.comparing(new DoubleBoxer())).get()).doubleValue();

			return (global::java.util.List)scores.stream().map(new ScoreShiftMapper(minimum)).collect(global::java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// A key mapped to null counts as missing too, because only the looked-up value is checked.
		/// </summary>
		private static bool HasNoStatistics(global::java.util.Map operatorPerformanceMap, IOperator op)
		{
			if ((OperatorStatistics)operatorPerformanceMap.get(op) == null)
			{
				return true;
			}

			return false;
		}

		private static global::java.lang.Double ApplyScore(global::java.util.function.ToDoubleFunction fn, OperatorStatistics stats)
		{
			return global::java.lang.Double.valueOf(fn.applyAsDouble(stats));
		}

		/// <summary>
		/// Kill mode zeroes the operator; otherwise a positive score drops to 1, and a score of 0
		/// or less is left unchanged.
		/// </summary>
		private static void ClampProbability(bool doKillOperators, IOperator op)
		{
			if (doKillOperators)
			{
				op.setProbabilityScore(0);
			}
			else if (op.getProbabilityScore() > 0)
			{
				op.setProbabilityScore(1);
			}
		}

		private static bool HasPositiveAverage(OperatorStatistics stats)
		{
			if (stats.GetAveragePerformance() > 0d)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Reads the operator and its new score at the same index, relying on both lists sharing
		/// the ranked order.
		/// </summary>
		private static void ApplyBlendedScore(global::java.util.List sortedStats, global::java.util.List scores, double weightageForOld, int index)
		{
			IOperator op;

			int score = BlendScore(op = ((OperatorStatistics)sortedStats.get(index)).GetOperator(), ((global::java.lang.Integer)scores.get(index)).intValue(), weightageForOld);

			op.setProbabilityScore(score);
		}

		private static bool HasZeroAverage(OperatorStatistics stats)
		{
			if (stats.GetAveragePerformance() == 0d)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Value mapper for toMap: the entry itself is stored under its operator.
		/// </summary>
		private static OperatorStatistics PassThrough(OperatorStatistics stats)
		{
			return stats;
		}

		/// <summary>
		/// Lets the stream of best entities call the instance method RecordBenefit on this tracker.
		/// </summary>
		private sealed class EntityBenefitRecorder : global::java.util.function.Consumer
		{
			private readonly OperatorPerformanceTracker tracker;

			internal EntityBenefitRecorder(OperatorPerformanceTracker tracker)
			{
				this.tracker = tracker;
			}

			public void accept(object value)
			{
				this.tracker.RecordBenefit((IEntity)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Resets each statistics entry at the end of a scoring pass.
		/// </summary>
		private sealed class StatsFinisher : global::java.util.function.Consumer
		{
			public void accept(object value)
			{
				((OperatorStatistics)value).Reset();
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps entries whose average performance is above 0, which are the only ones ranked and
		/// rescored.
		/// </summary>
		private sealed class PositiveStatsFilter : global::java.util.function.Predicate
		{
			public bool test(object value)
			{
				return HasPositiveAverage((OperatorStatistics)value);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Selects entries whose average is exactly 0, whose operators are then scaled down.
		/// </summary>
		private sealed class ZeroStatsFilter : global::java.util.function.Predicate
		{
			public bool test(object value)
			{
				return HasZeroAverage((OperatorStatistics)value);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Scales each selected entry's operator score down with the stored old-score weight.
		/// </summary>
		private sealed class StatsScaleConsumer : global::java.util.function.Consumer
		{
			private readonly double weightageForOld;

			internal StatsScaleConsumer(double weightageForOld)
			{
				this.weightageForOld = weightageForOld;
			}

			public void accept(object value)
			{
				ScaleDownOperator(this.weightageForOld, (OperatorStatistics)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Turns index i into the combined integer score of the i-th ratio and average entries.
		/// </summary>
		private sealed class WeightedScoreMapper : global::java.util.function.IntFunction
		{
			private readonly global::java.util.List ratioScores;

			private readonly global::java.util.List averageScores;

			private readonly double weightageForCost;

			internal WeightedScoreMapper(global::java.util.List ratioScores, global::java.util.List averageScores, double weightageForCost)
			{
				this.ratioScores = ratioScores;

				this.averageScores = averageScores;

				this.weightageForCost = weightageForCost;
			}

			public object apply(int index)
			{
				return CombineScores(this.ratioScores, this.averageScores, this.weightageForCost, index);
			}
		}

		/// <summary>
		/// Writes the blended score for index i into the operator of the i-th ranked entry.
		/// </summary>
		private sealed class WeightedScoreUpdater : global::java.util.function.IntConsumer
		{
			private readonly global::java.util.List sortedStats;

			private readonly global::java.util.List scores;

			private readonly double weightageForOld;

			internal WeightedScoreUpdater(global::java.util.List sortedStats, global::java.util.List scores, double weightageForOld)
			{
				this.sortedStats = sortedStats;

				this.scores = scores;

				this.weightageForOld = weightageForOld;
			}

			public void accept(int index)
			{
				ApplyBlendedScore(this.sortedStats, this.scores, this.weightageForOld, index);
			}

			public global::java.util.function.IntConsumer andThen(global::java.util.function.IntConsumer after)
			{
				return global::java.util.function.IntConsumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Extracts operator titles, used to match operators across selectors.
		/// </summary>
		private sealed class OperatorTitleMapper : global::java.util.function.Function
		{
			public object apply(object value)
			{
				return ((IOperator)value).getTitle();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Looks up each new operator's old statistics by title, yielding null when no old operator
		/// matches.
		/// </summary>
		private sealed class OperatorStatsMapper : global::java.util.function.Function
		{
			private readonly global::java.util.List oldTitles;

			private readonly global::java.util.List oldOperators;

			private readonly global::java.util.Map operatorPerformanceMap;

			internal OperatorStatsMapper(global::java.util.List oldTitles, global::java.util.List oldOperators, global::java.util.Map operatorPerformanceMap)
			{
				this.oldTitles = oldTitles;

				this.oldOperators = oldOperators;

				this.operatorPerformanceMap = operatorPerformanceMap;
			}

			public object apply(object value)
			{
				return TransferStatistics(this.oldTitles, this.oldOperators, this.operatorPerformanceMap, (IOperator)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Drops null results from the title lookup before they reach toMap.
		/// </summary>
		private sealed class NonNullStatsPredicate : global::java.util.function.Predicate
		{
			public bool test(object value)
			{
				return global::java.util.Objects.nonNull((OperatorStatistics)value);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// toMap key: the operator the entry now points to, which after the transfer is the new
		/// selector's operator.
		/// </summary>
		private sealed class StatsOperatorKey : global::java.util.function.Function
		{
			public object apply(object value)
			{
				return ((OperatorStatistics)value).GetOperator();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class IdentityStatsMapper : global::java.util.function.Function
		{
			public object apply(object value)
			{
				return PassThrough((OperatorStatistics)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Finds the old selector's operators with a score of exactly 0.
		/// </summary>
		private sealed class ProbabilityZeroPredicate : global::java.util.function.Predicate
		{
			public bool test(object value)
			{
				return HasZeroProbability((IOperator)value);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Zeroes the score of the first new operator sharing each disabled operator's title.
		/// </summary>
		private sealed class ZeroProbabilityByTitleConsumer : global::java.util.function.Consumer
		{
			private readonly global::java.util.List titles;

			private readonly global::java.util.List operators;

			internal ZeroProbabilityByTitleConsumer(global::java.util.List titles, global::java.util.List operators)
			{
				this.titles = titles;

				this.operators = operators;
			}

			public void accept(object value)
			{
				DisableByTitle(this.titles, this.operators, (IOperator)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// computeIfAbsent factory that creates an entry for the captured operator.
		/// </summary>
		private sealed class ScoreRecordFactory : global::java.util.function.Function
		{
			private readonly IOperator op;

			internal ScoreRecordFactory(IOperator op)
			{
				this.op = op;
			}

			public object apply(object value)
			{
				return CreateStatistics(this.op, (IOperator)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps selector operators that have no entry in the map.
		/// </summary>
		private sealed class MissingStatsFilter : global::java.util.function.Predicate
		{
			private readonly global::java.util.Map operatorPerformanceMap;

			internal MissingStatsFilter(global::java.util.Map operatorPerformanceMap)
			{
				this.operatorPerformanceMap = operatorPerformanceMap;
			}

			public bool test(object value)
			{
				return HasNoStatistics(this.operatorPerformanceMap, (IOperator)value);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Applies the kill-or-lower rule to each operator without statistics.
		/// </summary>
		private sealed class ProbabilityClampConsumer : global::java.util.function.Consumer
		{
			private readonly bool doKillOperators;

			internal ProbabilityClampConsumer(bool doKillOperators)
			{
				this.doKillOperators = doKillOperators;
			}

			public void accept(object value)
			{
				ClampProbability(this.doKillOperators, (IOperator)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Key extractor for Comparator.comparing; it returns an equal boxed Double, so min and max
		/// compare by numeric value.
		/// </summary>
		private sealed class DoubleBoxer : global::java.util.function.Function
		{
			public object apply(object value)
			{
				return global::java.lang.Double.valueOf(((global::java.lang.Double)value).doubleValue());
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Applies the factor and offset computed in Normalize to each score.
		/// </summary>
		private sealed class NormalizingMapper : global::java.util.function.Function
		{
			private readonly double factor;

			private readonly double offset;

			internal NormalizingMapper(double factor, double offset)
			{
				this.factor = factor;

				this.offset = offset;
			}

			public object apply(object value)
			{
				return ScaleValue(this.factor, this.offset, (global::java.lang.Double)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Replaces each score with 1.0 when all scores are equal and no range can be spread.
		/// </summary>
		private sealed class BoxingMapper : global::java.util.function.Function
		{
			public object apply(object value)
			{
				return One((global::java.lang.Double)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Boxes the result of a scoring function applied to each entry.
		/// </summary>
		private sealed class ScoreWrapper : global::java.util.function.Function
		{
			private readonly global::java.util.function.ToDoubleFunction fn;

			internal ScoreWrapper(global::java.util.function.ToDoubleFunction fn)
			{
				this.fn = fn;
			}

			public object apply(object value)
			{
				return ApplyScore(this.fn, (OperatorStatistics)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Divides each score by the minimum fixed when the mapper was created.
		/// </summary>
		private sealed class ScoreShiftMapper : global::java.util.function.Function
		{
			private readonly double minimum;

			internal ScoreShiftMapper(double minimum)
			{
				this.minimum = minimum;
			}

			public object apply(object value)
			{
				return DivideByMinimum(this.minimum, (global::java.lang.Double)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Supplies the invocations-per-score ratio for ranking.
		/// </summary>
		private sealed class RatioScoreExtractor : global::java.util.function.ToDoubleFunction
		{
			public double applyAsDouble(object value)
			{
				return InvocationsPerScore((OperatorStatistics)value);
			}
		}

		/// <summary>
		/// Supplies the entry's average performance for ranking.
		/// </summary>
		private sealed class DeltaScoreExtractor : global::java.util.function.ToDoubleFunction
		{
			public double applyAsDouble(object value)
			{
				return ((OperatorStatistics)value).GetAveragePerformance();
			}
		}
	}
}
