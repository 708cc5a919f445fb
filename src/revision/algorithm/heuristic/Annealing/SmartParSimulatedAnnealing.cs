/*
 * Runs a small set of SmartSimulatedAnnealing optimizers side by side and periodically crosses
 * their results. Each performSingleStep first advances every inner optimizer by stepsPerRun of its
 * own steps. It then gathers each one's current best entity, recombines the first of them with the
 * rest, and assesses the progeny. Finally it sorts the whole pool by cost and reseeds the inner
 * optimizers, in list order, from the front of that pool. The inner optimizers, the step count and
 * the operator list are fixed in the constructor, and most reporting methods forward to the first
 * inner optimizer.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator;
using com.draravan.jopt.revision.@operator.c.a;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.revision.algorithm.heuristic.Annealing
{
    /// <summary>
    /// Lifecycle calls (prepareRun, reset, settleRun, forceResortEntityWorkingList) are forwarded
    /// to every inner optimizer in list order.
    /// </summary>
    public sealed class SmartParSimulatedAnnealing : AbstractOptimizationAlgorithm
    {
        private static string algorithmTitle;

        /// <summary>
        /// CPU core count read from the property provider; it caps numAlgorithms.
        /// </summary>
        private readonly int numCores;

        /// <summary>
        /// Inner SmartSimulatedAnnealing instances, created once in the constructor; their list
        /// order decides which one receives which recombined entity.
        /// </summary>
        private List algorithms;

        private int currentIndex;

        /// <summary>
        /// Inner steps each optimizer runs per outer performSingleStep.
        /// </summary>
        private int stepsPerRun;

        /// <summary>
        /// Number of passes RecombineWorkingList makes; each pass adds one progeny for every
        /// individual after the first.
        /// </summary>
        private int numRecombinationRounds;

        private int iterationDivisor;

        /// <summary>
        /// Recombination operators; Recombine picks one by uniform random index.
        /// </summary>
        private List operators;

        private readonly SplittableRandom random;

        /// <summary>
        /// Number of inner optimizers: two, or fewer when numCores is smaller.
        /// </summary>
        private int numAlgorithms;

        public override string getTitle()
        {
            return "SmartParSimulatedAnnealingAlgo";
        }

        /// <summary>
        /// Delegates without an iteration override, so each inner optimizer is built by its
        /// two-argument constructor.
        /// </summary>
        private SmartParSimulatedAnnealing(IEntityCostAssessor ca, IOptimization opti)
            : this(ca, opti, Optional.empty())
        {
        }

        private SmartParSimulatedAnnealing(IEntityCostAssessor ca, IOptimization opti, Optional numOverrideIterationsOpt)
            : base(ca, opti)
        {
            this.currentIndex = 0;
            this.numRecombinationRounds = 10;
            this.iterationDivisor = 1000;
            this.random = new SplittableRandom();
            PropertyProviderHelper propertyHelper = ca.getPropertyProvider().getPropertyProviderHelper();
            this.numCores = propertyHelper.getjOptNumCPUCores();
            this.numAlgorithms = 2;
            // A one-core setting yields one inner optimizer; methods that read algorithms.get(0)
            // need numCores of at least one.
            if (numAlgorithms > numCores)
            {
                numAlgorithms = numCores;
            }
            this.algorithms = new ArrayList(numAlgorithms);
            for (int i = 0; i < numAlgorithms; ++i)
            {
                SmartSimulatedAnnealing ssaAlgo;
                // When present, the override is unboxed from an Integer and given to every inner
                // optimizer alike.
                if (numOverrideIterationsOpt.isPresent())
                {
                    ssaAlgo = new SmartSimulatedAnnealing(ca, opti, ((java.lang.Integer)numOverrideIterationsOpt.get()).intValue());
                }
                else
                {
                    ssaAlgo = new SmartSimulatedAnnealing(ca, opti);
                }
                algorithms.add(ssaAlgo);
            }
            int joptNumIterations = propertyHelper.getJoptNumIterations();
            // With the divisor at 1000, the configured iterations are split into outer rounds:
            // 250000 iterations give 250 inner steps per performSingleStep, while fewer than 1000
            // give 0, so the inner optimizers would not advance.
            this.stepsPerRun = ((iterationDivisor == -1) ? (-joptNumIterations) : (joptNumIterations / iterationDivisor));
            this.operators = new ArrayList(2);
            IOperator req = new RouteRecombinationOperator(ca);
            // Recombine ignores this score and chooses by uniform index; with this single operator
            // the index is always 0.
            req.setProbabilityScore(2);
            this.operators.add(req);
        }

        /// <summary>
        /// Passes master and padawan, in that order, as the operator's two parameters and returns
        /// the first entity of the operator's result.
        /// </summary>
        private IEntity Recombine(IEntity masterEntity, IEntity padawan)
        {
            int operatorIndex = 0;
            if (!operators.isEmpty())
            {
                operatorIndex = random.nextInt(operators.size());
            }
            List scParams = new ArrayList();
            scParams.add(masterEntity);
            scParams.add(padawan);
            return (IEntity)((IOperator)operators.get(operatorIndex)).request(scParams).get(0);
        }

        private SmartParSimulatedAnnealing(IEntityCostAssessor ca)
            : this(ca, (IOptimization)null)
        {
        }

        /// <summary>
        /// Called once per inner optimizer through StepConsumer; runs that optimizer's own single
        /// step stepsPerRun times.
        /// </summary>
        private void PerformSteps(IOptimizationAlgorithm ssaAlgo)
        {
            for (int i = 0; i < stepsPerRun; ++i)
            {
                ssaAlgo.performSingleStep();
            }
        }

        private static void PrepareAlgorithm(List originalEntities, IOptimizationAlgorithm ssaAlgo)
        {
            ssaAlgo.prepareRun(originalEntities);
        }

        /// <summary>
        /// Removes the head of the list, so successive calls over the same sorted list hand each
        /// optimizer the next entry: with two optimizers the first gets the cheapest, the second
        /// the next. The entity becomes both current and candidate, with its joined cost as current
        /// cost, so annealing resumes from it. The list always holds at least one entry per
        /// optimizer, because it starts from one best per optimizer.
        /// </summary>
        private static void PrepareWithFirstEntity(List originalEntities, SmartSimulatedAnnealing ssaAlgo)
        {
            IEntity entity = (IEntity)originalEntities.get(0);
            originalEntities.remove(0);
            ssaAlgo.SetCurrentEntity(entity);
            ssaAlgo.SetCandidateEntity(entity);
            ssaAlgo.SetCurrentCost(ssaAlgo.GetCandidateEntity().getJoinedCost());
        }

        /// <summary>
        /// Every inner optimizer is prepared with the same originalEntities list object.
        /// </summary>
        public override void prepareRun(List originalEntities)
        {
            this.algorithms.forEach(new PrepareConsumer(originalEntities));
        }

        public override void settleRun()
        {
            this.algorithms.forEach(new SettleConsumer());
        }

        /// <summary>
        /// Yields one current best entity per inner optimizer, ordered by
        /// EntityComparators.CostOrder; each call builds a fresh stream from the optimizers'
        /// present state.
        /// </summary>
        private Stream BestEntities()
        {
            return algorithms.stream().map(new BestEntityFunction()).sorted(EntityComparators.CostOrder);
        }

        /// <summary>
        /// Builds the pool used for reseeding. With two optimizers and 10 rounds, the 2 bests plus
        /// 10 progeny give 12 entities, returned sorted by cost. The list from getEntityWorkingList
        /// is freshly collected, so appending progeny leaves the inner optimizers untouched.
        /// </summary>
        private List RecombineWorkingList()
        {
            List individuals = getEntityWorkingList();
            int numOfIndividuals = individuals.size();
            int loopEnd;
            int i;
            // A single optimizer has nothing to pair with, so its best is returned as is.
            if (numOfIndividuals == 1)
            {
                return individuals;
            }
            // The first entry in cost order is the fixed first parent of every pairing.
            IEntity candidate = (IEntity)individuals.get(0);
            // Each round pairs the candidate with the individuals at indices 1 through size-1. For
            // 5 individuals and 10 rounds, that adds 4 × 10 = 40 progeny.
            for (i = 0; i < numRecombinationRounds; ++i)
            {
                // The bound uses the size captured before the loop, so progeny appended to the
                // list are never paired themselves. With exactly two individuals, each round
                // produces one progeny.
                for (loopEnd = 1; loopEnd < numOfIndividuals; ++loopEnd)
                {
                    IEntity progeny = this.Recombine(candidate, (IEntity)individuals.get(loopEnd));
                    // Each progeny is assessed before it joins the list, so the final sort
                    // compares its current cost.
                    getAssessor().assess(progeny, false);
                    individuals.add(progeny);
                }
            }
            // Sorting puts the cheapest entities first, which the head removal in
            // PrepareWithFirstEntity depends on.
            return (List)individuals.stream().sorted(EntityComparators.CostOrder)
                .collect(Collectors.toList());
        }

        /// <summary>
        /// Every optimizer runs stepsPerRun of its own steps; then the optimizers' bests are
        /// recombined, and each optimizer continues from one of the cheapest results, the first
        /// optimizer from the cheapest.
        /// </summary>
        public override void performSingleStep()
        {
            this.algorithms.forEach(new StepConsumer(this));
            // Copying into a new ArrayList gives PrepareWithFirstEntity a list it can remove from.
            List recombined = new ArrayList((java.util.Collection)RecombineWorkingList());
            // Each inner optimizer is cast to SmartSimulatedAnnealing and, in list order, takes
            // and removes the current head of recombined; entries beyond the number of optimizers
            // are dropped.
            algorithms.stream().map(new CastToIteratedFunction(ikvm.@internal.ClassLiteral<SmartSimulatedAnnealing>.Value)).forEach(new AssessAndInsertConsumer(recombined));
        }

        public override void reset()
        {
            this.algorithms.forEach(new ResetConsumer());
        }

        /// <summary>
        /// Iteration and repetition counts, debug data, flavour and operator selector all come from
        /// the first inner optimizer alone.
        /// </summary>
        public override int getNumTotalIterations()
        {
            return ((IOptimizationAlgorithm)algorithms.get(0)).getNumTotalIterations();
        }

        public sealed override List getEntityWorkingList()
        {
            return (List)BestEntities().collect(Collectors.toList());
        }

        /// <summary>
        /// distinct() merges entities that are equal by equals, so optimizers holding the same best
        /// contribute it once.
        /// </summary>
        public override List getDistinctEntityWorkingList()
        {
            return (List)BestEntities().distinct().collect(Collectors.toList());
        }

        /// <summary>
        /// Head of the cost-ordered bests, that is the best entity across all inner optimizers.
        /// </summary>
        public override IEntity getCurrentBestEntity()
        {
            return (IEntity)getEntityWorkingList().get(0);
        }

        public override int getNumRepetions()
        {
            return ((IOptimizationAlgorithm)algorithms.get(0)).getNumRepetions();
        }

        public override string getDebugData()
        {
            return ((IOptimizationAlgorithm)algorithms.get(0)).getDebugData();
        }

        public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
        {
            return ((IOptimizationAlgorithm)algorithms.get(0)).getAlgorithmFlavour();
        }

        public override void forceResortEntityWorkingList()
        {
            // Each inner optimizer resorts its own working list; nothing is cached here.
            algorithms.stream().forEach(new ForceResortConsumer());
        }

        public override IOperatorSelector getOperatorSelector()
        {
            return ((IOptimizationAlgorithm)algorithms.get(0)).getOperatorSelector();
        }

        static SmartParSimulatedAnnealing()
        {
            algorithmTitle = "SmartParSimulatedAnnealingAlgo";
        }

        /// <summary>
        /// These nested classes implement the java.util.function interfaces so the inner-optimizer
        /// list can be walked with forEach and map; their andThen and compose use the interfaces'
        /// default behaviour.
        /// </summary>
        private sealed class PrepareConsumer : Consumer
        {
            private readonly List originalEntities;

            internal PrepareConsumer(List originalEntities)
            {
                this.originalEntities = originalEntities;
            }

            public void accept(object ssaAlgo)
            {
                PrepareAlgorithm(originalEntities, (IOptimizationAlgorithm)ssaAlgo);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class SettleConsumer : Consumer
        {
            internal SettleConsumer()
            {
            }

            public void accept(object ssaAlgo)
            {
                ((IOptimizationAlgorithm)ssaAlgo).settleRun();
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class StepConsumer : Consumer
        {
            /// <summary>
            /// Kept because PerformSteps reads the outer instance's stepsPerRun.
            /// </summary>
            private readonly SmartParSimulatedAnnealing owner;

            internal StepConsumer(SmartParSimulatedAnnealing owner)
            {
                this.owner = owner;
            }

            public void accept(object ssaAlgo)
            {
                owner.PerformSteps((IOptimizationAlgorithm)ssaAlgo);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class CastToIteratedFunction : Function
        {
            private readonly java.lang.Class targetClass;

            internal CastToIteratedFunction(java.lang.Class targetClass)
            {
                this.targetClass = targetClass;
            }

            /// <summary>
            /// Class.cast throws ClassCastException for any inner optimizer that is not a
            /// SmartSimulatedAnnealing.
            /// </summary>
            public object apply(object ssaAlgo)
            {
                return (SmartSimulatedAnnealing)targetClass.cast((IOptimizationAlgorithm)ssaAlgo);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Bound to the recombined list; each accept consumes that list's current head.
        /// </summary>
        private sealed class AssessAndInsertConsumer : Consumer
        {
            private readonly List originalEntities;

            internal AssessAndInsertConsumer(List originalEntities)
            {
                this.originalEntities = originalEntities;
            }

            public void accept(object ssaAlgo)
            {
                PrepareWithFirstEntity(originalEntities, (SmartSimulatedAnnealing)ssaAlgo);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class CastToIteratedFunctionAlt : Function
        {
            private readonly java.lang.Class targetClass;

            internal CastToIteratedFunctionAlt(java.lang.Class targetClass)
            {
                this.targetClass = targetClass;
            }

            public object apply(object ssaAlgo)
            {
                return (SmartSimulatedAnnealing)targetClass.cast((IOptimizationAlgorithm)ssaAlgo);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class AssessAndInsertCopyConsumer : Consumer
        {
            private readonly List originalEntities;

            internal AssessAndInsertCopyConsumer(List originalEntities)
            {
                this.originalEntities = originalEntities;
            }

            public void accept(object ssaAlgo)
            {
                PrepareWithFirstEntity(originalEntities, (SmartSimulatedAnnealing)ssaAlgo);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class ResetConsumer : Consumer
        {
            internal ResetConsumer()
            {
            }

            public void accept(object ssaAlgo)
            {
                ((IOptimizationAlgorithm)ssaAlgo).reset();
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Maps an inner optimizer to its current best entity for BestEntities.
        /// </summary>
        private sealed class BestEntityFunction : Function
        {
            internal BestEntityFunction()
            {
            }

            public object apply(object ssaAlgo)
            {
                return ((IOptimizationAlgorithm)ssaAlgo).getCurrentBestEntity();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class ForceResortConsumer : Consumer
        {
            internal ForceResortConsumer()
            {
            }

            public void accept(object ssaAlgo)
            {
                ((IOptimizationAlgorithm)ssaAlgo).forceResortEntityWorkingList();
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
