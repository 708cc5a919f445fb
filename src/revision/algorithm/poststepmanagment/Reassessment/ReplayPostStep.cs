/*
 * Bucket-balancing post step that applies weight functions from a model handed in at construction,
 * together with an RxJava Observable passed on to the base. PrepareBalance and ApplyBalance both
 * keep positive contributions and group them by bucket. For each weight item, PrepareBalance
 * applies the model's decay function and ApplyBalance its geometric-mean function. FinalizeStep
 * rebalances the current best entity and merges the result back into the algorithm's working list.
 * LogContributions prints one line per contribution to standard output, showing its cost, actual
 * and target fraction, a relative error and its formatted weight assignments.
 */
using global::java.lang;
using global::java.util;
using global::java.util.function;
using global::com.google.common.collect;
using global::com.draravan.jopt.assessment.costassessor;
using global::com.draravan.jopt.framework.body;
using global::com.draravan.jopt.framework.inputplausibility.properties;
using global::com.draravan.jopt.member.bucket.entity;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Weights;
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Reassessment
{
    public class ReplayPostStep : BucketBalancingStep
    {
        /// <summary>
        /// Read from the class's desiredAssertionStatus; it decides whether the empty-assignment
        /// checks throw.
        /// </summary>
        private static bool assertionsDisabled;

        public static void TriggerReplayInit()
        {
        }

        /// <summary>
        /// Prints a fixed-width line: the label name padded to 15 characters, then Average as cost,
        /// Spread as the fraction, Lower as the target fraction, the relative error, and the
        /// label's assignments, each shown as name: weight.
        /// </summary>
        private static void PrintContribution(PropertyProviderHelper pph, CurrentCostContribution contribution)
        {
            ImmutableList assignments;
            // The label must be a WeightedScoreSet, since it is cast to one to stream its
            // assignments.
            assignments = (ImmutableList)((WeightedScoreSet)contribution.Label()).ToStream(pph).map((Function)new ContributionLabelFunction()).collect(ImmutableList.toImmutableList());
            double relError;
            // Relative error against the target: Lower 0.5 and Spread 0.4 give 1 - 0.4 / 0.5 =
            // 0.2. A target of zero or below would divide by zero or flip the sign, so the raw
            // Spread is shown instead.
            relError = (double)((!(contribution.Lower() > 0.0f)) ? contribution.Spread() : (1.0f - contribution.Spread() / contribution.Lower()));
            global::java.lang.System.@out.println(global::java.lang.String.format("%-15s cost: %9.4g fraction: %9.4g (should be %9.4g relError: %9.4g) %s", new object[6]
            {
                contribution.Label().Name(),
                Double.valueOf(contribution.Average()),
                Double.valueOf(contribution.Spread()),
                Double.valueOf(contribution.Lower()),
                Double.valueOf(relError),
                assignments
            }));
        }

        /// <summary>
        /// Same assertion guard as the mean variant, and the factory is fetched through GetModel on
        /// each call.
        /// </summary>
        private void ApplyDecayWeights(IOptimizationAlgorithm algorithm, WeightItem item, List assignments)
        {
            if (!assertionsDisabled && assignments.isEmpty())
            {
                throw new AssertionError();
            }
            WeightItem target;
            PropertyProviderHelper propertyProviderHelper;
            IWeightFunctionFactory factory;
            target = item;
            propertyProviderHelper = GetPropertyHelper();
            factory = GetModel();
            GetPropertyHelper();
            target.ApplyFunction(propertyProviderHelper, factory.CreateDecayFunction(algorithm, item, assignments));
        }

        /// <summary>
        /// %.4g keeps four significant digits, so a weight of 0.123456 prints as 0.1235.
        /// </summary>
        private static string FormatAssignment(WeightAssignment assignment)
        {
            return global::java.lang.String.format("%s: %.4g", new object[2]
            {
                assignment.Property().Name(),
                Double.valueOf(assignment.Weight())
            });
        }

        private void ApplyMeanWeights(IOptimizationAlgorithm algorithm, WeightItem item, List assignments)
        {
            if (!assertionsDisabled && assignments.isEmpty())
            {
                throw new AssertionError();
            }
            WeightItem target;
            PropertyProviderHelper propertyProviderHelper;
            IWeightFunctionFactory factory;
            target = item;
            propertyProviderHelper = GetPropertyHelper();
            factory = GetModel();
            GetPropertyHelper();
            target.ApplyFunction(propertyProviderHelper, factory.CreateGeometricMeanFunction(algorithm, item, assignments));
        }

        /// <summary>
        /// Calling the base initializer runs BucketBalancingStep's static setup first; the
        /// assertion flag is then read for this class.
        /// </summary>
        static ReplayPostStep()
        {
            BucketBalancingStep.InitializeStatics();
            assertionsDisabled = !global::ikvm.@internal.ClassLiteral<ReplayPostStep>.Value.desiredAssertionStatus();
        }

        /// <summary>
        /// The model and the replay Observable are only passed on to the base constructor.
        /// </summary>
        private ReplayPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, IWeightFunctionFactory model, global::io.reactivex.rxjava3.core.Observable replaySubject)
            : base(objective, ca, opti, model, replaySubject)
        {
        }

        public sealed override void PrepareBalance(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions)
        {
            // Only positive contributions are grouped by bucket; an empty Optional leaves all
            // weights unchanged.
            Optional optional = BucketBalancingStep.GroupRoutesByBucket(BucketBalancingStep.FilterPositive(currentCostContributions));
            if (optional.isPresent())
            {
                ((Map)optional.get()).forEach((BiConsumer)new ReplayPrimaryConsumer(this, optAlgo));
            }
        }

        public sealed override void ApplyBalance(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions)
        {
            Optional optional = BucketBalancingStep.GroupRoutesByBucket(BucketBalancingStep.FilterPositive(currentCostContributions));
            // Same grouping as PrepareBalance, but each weight item gets the geometric-mean
            // function instead of the decay function.
            if (optional.isPresent())
            {
                ((Map)optional.get()).forEach((BiConsumer)new ReplaySecondaryConsumer(this, optAlgo));
            }
        }

        public sealed override void FinalizeStep(IOptimizationAlgorithm optAlgo)
        {
            // Works like ModelPostStep.ReassessBestEntity: the rebalanced results are appended,
            // and the working list is resorted so that they take their ranked place.
            IEntity value = optAlgo.getCurrentBestEntity();
            List rebalanced = new global::com.draravan.jopt.revision.@operator.a.a.RouteRebalancer(getAssessor()).invoke(Collections.singletonList(value));
            optAlgo.getEntityWorkingList().addAll((Collection)rebalanced);
            optAlgo.forceResortEntityWorkingList();
        }

        /// <summary>
        /// Output goes straight to standard output, one line per contribution in list order.
        /// </summary>
        private static void LogContributions(ImmutableList currentCostContributions, PropertyProviderHelper pph)
        {
            currentCostContributions.forEach((Consumer)new ContributionPropertyConsumer(pph));
        }

        /// <summary>
        /// Adapter that turns the grouped map's forEach into ApplyDecayWeights calls;
        /// ReplaySecondaryConsumer does the same for ApplyMeanWeights.
        /// </summary>
        private sealed class ReplayPrimaryConsumer : BiConsumer
        {
            private readonly ReplayPostStep owner;
            private readonly IOptimizationAlgorithm algorithm;

            internal ReplayPrimaryConsumer(ReplayPostStep owner, IOptimizationAlgorithm algorithm)
            {
                this.owner = owner;
                this.algorithm = algorithm;
            }

            public void accept(object item, object assignments)
            {
                owner.ApplyDecayWeights(algorithm, (WeightItem)item, (List)assignments);
            }

            public BiConsumer andThen(BiConsumer next)
            {
                return BiConsumer.__n371e0bbe69d3da72c8a9571a((BiConsumer)this, next);
            }
        }

        private sealed class ReplaySecondaryConsumer : BiConsumer
        {
            private readonly ReplayPostStep owner;
            private readonly IOptimizationAlgorithm algorithm;

            internal ReplaySecondaryConsumer(ReplayPostStep owner, IOptimizationAlgorithm algorithm)
            {
                this.owner = owner;
                this.algorithm = algorithm;
            }

            public void accept(object item, object assignments)
            {
                owner.ApplyMeanWeights(algorithm, (WeightItem)item, (List)assignments);
            }

            public BiConsumer andThen(BiConsumer next)
            {
                return BiConsumer.__n371e0bbe69d3da72c8a9571a((BiConsumer)this, next);
            }
        }

        /// <summary>
        /// Binds the property helper so that PrintContribution can list each label's assignments.
        /// </summary>
        private sealed class ContributionPropertyConsumer : Consumer
        {
            private readonly PropertyProviderHelper pph;

            internal ContributionPropertyConsumer(PropertyProviderHelper pph)
            {
                this.pph = pph;
            }

            public void accept(object contribution)
            {
                ReplayPostStep.PrintContribution(this.pph, (CurrentCostContribution)contribution);
            }

            public Consumer andThen(Consumer next)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, next);
            }
        }

        /// <summary>
        /// Stream mapper that turns each weight assignment into its name: weight text for the
        /// printed line.
        /// </summary>
        private sealed class ContributionLabelFunction : Function
        {
            internal ContributionLabelFunction()
            {
            }

            public object apply(object assignment)
            {
                return ReplayPostStep.FormatAssignment((WeightAssignment)assignment);
            }

            public Function compose(Function before)
            {
                return Function.__n67dba47f1395bfb0dcac5b18((Function)this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__n371e0bbe69d3da72c8a9571a((Function)this, after);
            }
        }
    }
}
