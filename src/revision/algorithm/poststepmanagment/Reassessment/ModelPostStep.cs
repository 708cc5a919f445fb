/*
 * Base post step that adjusts weights from an optimization run's cost contributions through a
 * pluggable weight-function factory held in model. CreateModel must run before either processing
 * method, since both call into model; the base installs a ClampedWeightFactory and subclasses swap
 * in their own. Each processing method keeps the positive contributions and groups them by weight
 * item. For each item it applies either a decay function or a geometric-mean function, which the
 * model builds from that item's assignment list. ReassessBestEntity feeds the current best entity
 * through a route rebalancer and adds the results to the algorithm's working list.
 */
using global::java.lang;
using global::java.time;
using global::java.util;
using global::java.util.function;
using global::com.google.common.collect;
using global::com.draravan.jopt.assessment.costassessor;
using global::com.draravan.jopt.framework.body;
using global::com.draravan.jopt.member.bucket.entity;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Weights;
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Reassessment
{
    public class ModelPostStep : PostStepBase
    {
        /// <summary>
        /// Starts null until CreateModel assigns it; subclasses read it through GetModel.
        /// </summary>
        protected internal IWeightFunctionFactory model;

        /// <summary>
        /// Set once from the class's desiredAssertionStatus; the empty-list checks below only throw
        /// when assertions are enabled.
        /// </summary>
        private static bool assertionsDisabled;

        public static void TriggerModelInit()
        {
        }

        public ModelPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, int progressStepCyclePercent)
            : base(objective, ca, opti, progressStepCyclePercent)
        {
        }

        public ModelPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, Duration executeCycle)
            : base(objective, ca, opti, executeCycle)
        {
        }

        private void ApplyDecayWeights(IOptimizationAlgorithm optAlgo, WeightItem item, List selPropTs)
        {
            // Grouping should never yield a weight item with no assignments. When assertions are
            // disabled, an empty list passes straight through to the model.
            if (!assertionsDisabled && selPropTs.isEmpty())
            {
                throw new AssertionError();
            }
            item.ApplyFunction(GetPropertyHelper(), model.CreateDecayFunction(optAlgo, item, selPropTs));
        }

        private void ApplyMeanWeights(IOptimizationAlgorithm optAlgo, WeightItem item, List selPropTs)
        {
            if (!assertionsDisabled && selPropTs.isEmpty())
            {
                throw new AssertionError();
            }
            item.ApplyFunction(GetPropertyHelper(), model.CreateGeometricMeanFunction(optAlgo, item, selPropTs));
        }

        static ModelPostStep()
        {
            PostStepBase.NoOp();
            assertionsDisabled = !global::ikvm.@internal.ClassLiteral<ModelPostStep>.Value.desiredAssertionStatus();
        }

        private ModelPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti) : this(objective, ca, opti, Duration.ofMillis(0L))
        {
        }

        public override void CreateModel()
        {
            model = new ClampedWeightFactory(GetWeightBackups());
        }

        public sealed override IWeightFunctionFactory GetModel()
        {
            return model;
        }

        public sealed override void ProcessContributions(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions)
        {
            // Only positive contributions take part in the grouping. An empty Optional means that
            // no weight is changed.
            Optional optional = PostStepBase.GroupByWeightItem(PostStepBase.FilterPositive(currentCostContributions));
            if (optional.isPresent())
            {
                ((Map)optional.get()).forEach((BiConsumer)new ModelPrimaryConsumer(this, optAlgo));
            }
        }

        public sealed override void ProcessContributionsAlt(IOptimizationAlgorithm optAlgo, ImmutableList currentCostContributions)
        {
            // Same grouping as ProcessContributions, but each item gets the model's geometric-mean
            // function instead of the decay function.
            Optional optional = PostStepBase.GroupByWeightItem(PostStepBase.FilterPositive(currentCostContributions));
            if (optional.isPresent())
            {
                ((Map)optional.get()).forEach((BiConsumer)new ModelSecondaryConsumer(this, optAlgo));
            }
        }

        public sealed override void ReassessBestEntity(IOptimizationAlgorithm optAlgo)
        {
            // The best entity is wrapped in a one-element list for the rebalancer. Its output is
            // appended, so the working list grows rather than being replaced.
            IEntity value = optAlgo.getCurrentBestEntity();
            List rebalanced = new global::com.draravan.jopt.revision.@operator.a.a.RouteRebalancer(getAssessor()).invoke(Collections.singletonList(value));
            optAlgo.getEntityWorkingList().addAll((Collection)rebalanced);
            // Appending does not keep the list ordered, so a resort is forced to rank the new
            // entries.
            optAlgo.forceResortEntityWorkingList();
        }

        /// <summary>
        /// Adapter that lets the grouped map's forEach call ApplyDecayWeights with each weight item
        /// and its assignment list.
        /// </summary>
        private sealed class ModelPrimaryConsumer : BiConsumer
        {
            private readonly ModelPostStep owner;
            private readonly IOptimizationAlgorithm algorithm;

            internal ModelPrimaryConsumer(ModelPostStep owner, IOptimizationAlgorithm algorithm)
            {
                this.owner = owner;
                this.algorithm = algorithm;
            }

            public void accept(object item, object assignments)
            {
                this.owner.ApplyDecayWeights(this.algorithm, (WeightItem)item, (List)assignments);
            }

            public BiConsumer andThen(BiConsumer next)
            {
                return BiConsumer.__n371e0bbe69d3da72c8a9571a((BiConsumer)this, next);
            }
        }

        /// <summary>
        /// Same adapter, but it calls ApplyMeanWeights instead.
        /// </summary>
        private sealed class ModelSecondaryConsumer : BiConsumer
        {
            private readonly ModelPostStep owner;

            private readonly IOptimizationAlgorithm algorithm;

            internal ModelSecondaryConsumer(ModelPostStep owner, IOptimizationAlgorithm algorithm)
            {
                this.owner = owner;
                this.algorithm = algorithm;
            }

            public void accept(object item, object assignments)
            {
                this.owner.ApplyMeanWeights(this.algorithm, (WeightItem)item, (List)assignments);
            }

            public BiConsumer andThen(BiConsumer next)
            {
                return BiConsumer.__n371e0bbe69d3da72c8a9571a((BiConsumer)this, next);
            }
        }
    }
}
