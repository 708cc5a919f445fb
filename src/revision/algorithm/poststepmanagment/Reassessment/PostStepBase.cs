using global::java.time;
using global::java.util;
using global::java.util.function;
using global::java.util.stream;
using global::com.google.common.collect;
using global::com.draravan.jopt.assessment.costassessor;
using global::com.draravan.jopt.framework.body;
using global::com.draravan.jopt.framework.inputplausibility.properties;
using global::com.draravan.jopt.member.bucket.entity;
using global::com.draravan.jopt.member.bucket.route;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Weights;
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Reassessment
{
    /// <summary>
    /// Timed counterpart of BucketBalancingStep: runs every period or every given percent of the
    /// cycles, normalizes the objective's cost contributions, lets the subclass rebalance the
    /// weights, re-assesses the working entities and lets the subclass reassess the best entity.
    /// </summary>
    public abstract class PostStepBase : TimedPostStepManager, IPostStepManager
    {
        private readonly Objective objective;

        private readonly PropertyProviderHelper propertyHelper;

        /// <summary>
        /// The weights as they were when the step was built.
        /// </summary>
        private readonly List backups;

        private bool isFirstRun;

        public static void NoOp()
        {
        }

        protected PostStepBase(Objective objective, IEntityCostAssessor ca, IOptimization opti, int progressStepCyclePercent)
            : base(ca, opti, Duration.ofMillis(0L))
        {
            SetRunAfterPercents(progressStepCyclePercent);
            this.objective = objective;
            propertyHelper = opti.getPropertyProvider().getPropertyProviderHelper();
            backups = (List)objective.ToPropertyStream(propertyHelper).collect(Collectors.toList());
            isFirstRun = true;
            CreateModel();
            AverageAndScaleCosts();
        }

        protected PostStepBase(Objective objective, IEntityCostAssessor ca, IOptimization opti, Duration executeCycle)
            : base(ca, opti, executeCycle)
        {
            this.objective = objective;
            propertyHelper = opti.getPropertyProvider().getPropertyProviderHelper();
            backups = (List)objective.ToPropertyStream(propertyHelper).collect(Collectors.toList());
            isFirstRun = true;
            CreateModel();
            AverageAndScaleCosts();
        }

        /// <summary>
        /// Sets the weight model; called once while the step is built.
        /// </summary>
        public abstract void CreateModel();

        public abstract IWeightFunctionFactory GetModel();

        /// <summary>
        /// Called once, on the first executed step, with the normalized contributions.
        /// </summary>
        public abstract void ProcessContributions(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions);

        /// <summary>
        /// Called on every executed step, before the working entities are re-assessed.
        /// </summary>
        public abstract void ProcessContributionsAlt(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions);

        /// <summary>
        /// Called last on every executed step, after re-assessment.
        /// </summary>
        public abstract void ReassessBestEntity(IOptimizationAlgorithm optAlgo);

        /// <summary>
        /// Called once while the step is built: contributions whose index is zero get their
        /// weights reset to zero.
        /// </summary>
        public virtual void AverageAndScaleCosts()
        {
            objective.GetContributions().stream().filter((Predicate)new ZeroIndexFilter()).forEach((Consumer)new ResetConsumer(this));
        }

        /// <summary>
        /// Keeps the contributions with a positive share.
        /// </summary>
        public static ImmutableList FilterPositive(ImmutableList currentCostContributions)
        {
            return BucketBalancingStep.FilterPositive(currentCostContributions);
        }

        /// <summary>
        /// Groups the balance items by weight item; empty with fewer than two buckets.
        /// </summary>
        public static Optional GroupByWeightItem(ImmutableList balancableBuckets)
        {
            return BucketBalancingStep.GroupRoutesByBucket(balancableBuckets);
        }

        public CostContributions GetObjective()
        {
            return objective;
        }

        /// <summary>
        /// The weights as they were when the step was built.
        /// </summary>
        public List GetWeightBackups()
        {
            return backups;
        }

        public PropertyProviderHelper GetPropertyHelper()
        {
            return propertyHelper;
        }

        protected internal override void ExecuteStep(IOptimizationAlgorithm optAlgo)
        {
            // Nothing is balanced without an optimization, a current best entity, or a route on it.
            if (getOptimization() == null || optAlgo.getCurrentBestEntity() == null || optAlgo.getCurrentBestEntity().getRoutes().isEmpty())
            {
                return;
            }
            ImmutableList contributions = (ImmutableList)objective.NormalizeContributions(optAlgo).collect(ImmutableList.toImmutableList());
            if (isFirstRun)
            {
                ProcessContributions(optAlgo, contributions);
                isFirstRun = false;
            }
            ProcessContributionsAlt(optAlgo, contributions);
            ((global::java.lang.Iterable)optAlgo.getEntityWorkingList()).forEach((Consumer)new ReassessConsumer(this));
            ReassessBestEntity(optAlgo);
        }

        private void Reassess(IEntity entity)
        {
            ((global::java.lang.Iterable)entity.getRoutes()).forEach((Consumer)new RouteUnassessedConsumer());
            entity.setIsUnassessed(true);
            getAssessor().assess(entity, false);
        }

        private sealed class ZeroIndexFilter : Predicate
        {
            public bool test(object item)
            {
                return ((BucketWithDesiredContribution)item).Index() == 0f;
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        private sealed class ResetConsumer : Consumer
        {
            private readonly PostStepBase owner;

            internal ResetConsumer(PostStepBase owner)
            {
                this.owner = owner;
            }

            public void accept(object item)
            {
                ((WeightedScoreSet)((BucketWithDesiredContribution)item).Source()).ResetValues(owner.propertyHelper, 0.0);
            }

            public Consumer andThen(Consumer next)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
            }
        }

        private sealed class ReassessConsumer : Consumer
        {
            private readonly PostStepBase owner;

            internal ReassessConsumer(PostStepBase owner)
            {
                this.owner = owner;
            }

            public void accept(object item)
            {
                owner.Reassess((IEntity)item);
            }

            public Consumer andThen(Consumer next)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
            }
        }

        private sealed class RouteUnassessedConsumer : Consumer
        {
            public void accept(object item)
            {
                ((ILogicEntityRoute)item).setIsUnassessed(true);
            }

            public Consumer andThen(Consumer next)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
            }
        }
    }
}
