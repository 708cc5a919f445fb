/*
 * Model post step whose only change from ModelPostStep is the weight-function factory: CreateModel
 * installs a HeuristicWeightFactory built from the weight backups. Contribution processing and
 * best-entity reassessment come unchanged from the base class. Its private constructors mirror the
 * base ones, and the cycle-less form defaults to a zero-millisecond execute cycle.
 */
using global::java.time;
using global::com.draravan.jopt.assessment.costassessor;
using global::com.draravan.jopt.framework.body;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using global::com.draravan.jopt.revision.algorithm.poststepmanagment.Weights;
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Reassessment
{
    public sealed class DirectPostStep : ModelPostStep
    {
        public static void TriggerDirectInit()
        {
        }

        private DirectPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, Duration executeCycle)
            : base(objective, ca, opti, executeCycle)
        {
        }

        private DirectPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti) : this(objective, ca, opti, Duration.ofMillis(0L))
        {
        }

        private DirectPostStep(Objective objective, IEntityCostAssessor ca, IOptimization opti, int progressStepCyclePercent)
            : base(objective, ca, opti, progressStepCyclePercent)
        {
        }

        public sealed override void CreateModel()
        {
            model = new HeuristicWeightFactory(GetWeightBackups());
        }

        /// <summary>
        /// Calling the base trigger makes ModelPostStep's static setup run first.
        /// </summary>
        static DirectPostStep()
        {
            ModelPostStep.TriggerModelInit();
        }
    }
}
