/*
 * Normalises the objective's cost contributions around their mean and installs a backup-based
 * weight balancer as the model. AverageAndScaleCosts makes four passes over the contribution list.
 * It resets zero-cost buckets to 0.0, sums every contribution's Index, counts the contributions,
 * and then scales each nonzero bucket's steps by its Index divided by that mean. The nested
 * filter, mapper and consumer classes carry these per-item steps into the Java stream calls, and
 * they call back into the owning instance's private helpers. Contribution processing and
 * weight-function building come from ModelPostStep.
 */
using global::java.lang;
using global::java.time;
using global::java.util;
using global::java.util.function;
using global::java.util.stream;
using global::com.draravan.jopt.assessment.costassessor;
using global::com.draravan.jopt.framework.body;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Weights;
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Reassessment
{
    public sealed class AveragingPostStep : ModelPostStep
    {
        public static void TriggerAveragingInit()
        {
        }

        private AveragingPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, Duration executeCycle)
            : base(objective, ca, opti, executeCycle)
        {
        }

        /// <summary>
        /// Multiplies the bucket's steps by its share of the mean: with mean 2, Index 4 gives a
        /// factor of 4 / 2 = 2 and Index 1 gives 0.5. The caller only passes a mean above zero, so
        /// this division never divides by zero.
        /// </summary>
        private void ScaleCost(double mean, BucketWithDesiredContribution weightedProposition)
        {
            double value = weightedProposition.Index() / mean;
            weightedProposition.Source().ScaleSteps(GetPropertyHelper(), value);
        }

        /// <summary>
        /// Compares exactly against zero, so even a tiny nonzero Index counts as a cost and is
        /// scaled rather than reset.
        /// </summary>
        private static bool IsZeroCost(BucketWithDesiredContribution weightedProposition)
        {
            bool result = 0 == weightedProposition.Index();
            return result;
        }

        /// <summary>
        /// The bucket's source must be a WeightedScoreSet; any other source makes this cast throw
        /// InvalidCastException.
        /// </summary>
        private void ResetCost(BucketWithDesiredContribution weightedProposition)
        {
            ((WeightedScoreSet)weightedProposition.Source()).ResetValues(GetPropertyHelper(), 0.0);
        }

        private static bool HasCost(BucketWithDesiredContribution weightedProposition)
        {
            bool result = 0 != weightedProposition.Index();
            return result;
        }

        /// <summary>
        /// Calling the base trigger makes ModelPostStep's static constructor, and with it the
        /// assertion flag, run before this class is used.
        /// </summary>
        static AveragingPostStep()
        {
            ModelPostStep.TriggerModelInit();
        }

        /// <summary>
        /// Stream predicate that keeps only contributions whose Index is exactly zero.
        /// </summary>
        private sealed class ZeroCostFilter : Predicate
        {
            internal ZeroCostFilter()
            {
            }

            public bool test(object item)
            {
                return AveragingPostStep.IsZeroCost((BucketWithDesiredContribution)item);
            }

            /// <summary>
            /// Combination is delegated to a static helper on Predicate, and negate and or work the
            /// same way.
            /// </summary>
            public Predicate @and(Predicate other)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
            }

            public Predicate negate()
            {
                return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
            }
        }

        /// <summary>
        /// Per-item action that resets a zero-cost bucket through the owning instance, which
        /// supplies the property helper.
        /// </summary>
        private sealed class ResetCostConsumer : Consumer
        {
            private readonly AveragingPostStep owner;

            internal ResetCostConsumer(AveragingPostStep owner)
            {
                this.owner = owner;
            }

            public void accept(object item)
            {
                this.owner.ResetCost((BucketWithDesiredContribution)item);
            }

            public Consumer andThen(Consumer next)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, next);
            }
        }

        /// <summary>
        /// Maps each contribution to its Index so that the stream can be summed as doubles.
        /// </summary>
        private sealed class CostValueMapper : ToDoubleFunction
        {
            internal CostValueMapper()
            {
            }

            public double applyAsDouble(object item)
            {
                return ((BucketWithDesiredContribution)item).Index();
            }
        }

        /// <summary>
        /// Complement of ZeroCostFilter, used to pick out the buckets that get scaled.
        /// </summary>
        private sealed class NonZeroCostFilter : Predicate
        {
            internal NonZeroCostFilter()
            {
            }

            public bool test(object item)
            {
                return AveragingPostStep.HasCost((BucketWithDesiredContribution)item);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
            }

            public Predicate negate()
            {
                return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
            }
        }

        /// <summary>
        /// Carries the mean, computed once in AverageAndScaleCosts, into each per-bucket ScaleCost
        /// call.
        /// </summary>
        private sealed class ScaledCostConsumer : Consumer
        {
            private readonly AveragingPostStep owner;

            private readonly double value;

            internal ScaledCostConsumer(AveragingPostStep owner, double value)
            {
                this.owner = owner;
                this.value = value;
            }

            public void accept(object item)
            {
                this.owner.ScaleCost(this.value, (BucketWithDesiredContribution)item);
            }

            public Consumer andThen(Consumer next)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, next);
            }
        }

        /// <summary>
        /// Without a cycle argument, the execute cycle defaults to zero milliseconds.
        /// </summary>
        private AveragingPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti) : this(objective, ca, opti, Duration.ofMillis(0L))
        {
        }

        private AveragingPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, int progressStepCyclePercent)
            : base(objective, ca, opti, progressStepCyclePercent)
        {
        }

        /// <summary>
        /// Replaces the base clamped model with a BackupWeightBalancer built from the current
        /// weight backups.
        /// </summary>
        public sealed override void CreateModel()
        {
            model = new BackupWeightBalancer(GetWeightBackups());
        }

        public sealed override void AverageAndScaleCosts()
        {
            // Zero-cost buckets are reset before the total is taken. Each pass opens a new stream
            // because a Java stream cannot be reused after a terminal operation.
            Stream zeroSource = GetObjective().GetContributions().stream();
            Stream zeroCosts = zeroSource.filter((Predicate)new ZeroCostFilter());
            zeroCosts.forEach((Consumer)new ResetCostConsumer(this));
            Stream costSource = GetObjective().GetContributions().stream();
            DoubleStream costs = costSource.mapToDouble((ToDoubleFunction)new CostValueMapper());
            double total = costs.sum();

            // The count includes zero-cost contributions, so they pull the mean down. For example,
            // Indices 2, 0 and 4 give total 6, count 3 and mean 2, and the two nonzero buckets are
            // then scaled by factors 1 and 2.
            Stream countSource = GetObjective().GetContributions().stream();
            long count = countSource.count();
            long divisor = count;
            // An empty contribution list leaves everything untouched and avoids dividing by zero.
            if (divisor <= 0L)
            {
                return;
            }
            double average = (double)total / (double)divisor;
            double mean = average;
            // A mean of zero or below skips scaling, which keeps ScaleCost from dividing by zero
            // or by a negative mean. This happens, for example, when every contribution is zero.
            if (average <= 0.0)
            {
                return;
            }
            Stream scaleSource = GetObjective().GetContributions().stream();
            Stream nonZeroCosts = scaleSource.filter((Predicate)new NonZeroCostFilter());
            nonZeroCosts.forEach((Consumer)new ScaledCostConsumer(this, mean));
        }
    }
}
