/*
 * Runs operators on entities and feeds their results back into an optimization run.
 * OperatorProgressHandler reacts to progress events by running a scored operator on the
 * algorithm's current best entity. When the operator yields output, it assesses the first result
 * and appends it to the algorithm's working list. WrappedOperatorAlgorithm presents one operator
 * as an algorithm over a single entity: prepareRun must receive exactly one entity, and each
 * performSingleStep replaces it with the operator's first output after assessing it.
 * ProbabilisticOperator and ScoredOperator share one request path: snapshot each input's joined
 * cost, call the subclass's invoke, then stamp each non-null output with the operator instance
 * that produced it.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.ProgressHandling
{
    /// <summary>
    /// Post-step manager that, on each progress event it receives, tries to add one
    /// operator-derived entity to the running algorithm's working list.
    /// </summary>
    public sealed class OperatorProgressHandler : global::com.draravan.jopt.revision.algorithm.poststepmanagment.ReplayPostStepManager
    {
        /// <summary>
        /// Operator applied on every handled event; set once by the constructor and only read
        /// afterwards.
        /// </summary>
        private com.draravan.jopt.revision.@operator.IScoredOperator scoredOperator;

        /// <summary>
        /// Subscribes to the optimization's progress subject as is, so every progress event reaches
        /// ProcessEvent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private OperatorProgressHandler(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti, com.draravan.jopt.revision.@operator.IScoredOperator op)
            : base(ca, opti, opti.getOptimizationEvents().progressSubject())
        {
            this.scoredOperator = op;
        }

        /// <summary>
        /// Wraps the progress subject with createBoundSubject and the given predicate before
        /// handing it to the base class, so events pass through that bound subject rather than the
        /// raw progress subject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private OperatorProgressHandler(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti, com.draravan.jopt.revision.@operator.IScoredOperator op, global::java.util.function.Predicate boundingPredicate)
            : base(ca, opti, com.draravan.jopt.framework.body.@event.OptimizationEvents.createBoundSubject(opti.getOptimizationEvents().progressSubject(), boundingPredicate))
        {
            this.scoredOperator = op;
        }

        /// <summary>
        /// Runs the same steps as ProcessEvent for the given algorithm, without the event object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyOperator(global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm eventItem)
        {
            global::com.draravan.jopt.member.bucket.entity.IEntity entity = eventItem.getCurrentBestEntity();
            global::java.util.List result;

            // The best entity is wrapped in a one-element list because request takes a list; an
            // empty result means the operator produced nothing and the working list is left
            // untouched.
            if (!(result = this.scoredOperator.request(global::java.util.Collections.singletonList((object)entity))).isEmpty())
            {
                // Only the first element of the result is used; any further entities the operator
                // returns are dropped here.
                entity = (com.draravan.jopt.member.bucket.entity.IEntity)result.get(0);
                // The entity is flagged unassessed before assess runs; all three places in this
                // file that take operator output keep this order.
                entity.setIsUnassessed(true);
                this.getAssessor().assess(entity, false);
                // Appends to whatever list the algorithm returns, so that list must accept add; an
                // immutable list such as Collections.singletonList throws
                // UnsupportedOperationException here.
                eventItem.getEntityWorkingList().add((object)entity);
                eventItem.forceResortEntityWorkingList();
            }
        }

        /// <summary>
        /// Handles one progress event; the obj argument is ignored and all work is driven by the
        /// algorithm passed as ioa.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override void ProcessEvent(object obj, global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm ioa)
        {
            // The current best entity is the operator's only input, so each event derives at most
            // one new entity from the best one.
            global::com.draravan.jopt.member.bucket.entity.IEntity entity = ioa.getCurrentBestEntity();
            global::java.util.List result;

            // Example: if request returns [e1, e2], e1 is assessed and added and e2 is ignored; if
            // it returns [], the method returns with no side effects.
            if (!(result = this.scoredOperator.request(global::java.util.Collections.singletonList((object)entity))).isEmpty())
            {
                // The first element is dereferenced immediately, so a non-empty result must not
                // start with null.
                entity = (com.draravan.jopt.member.bucket.entity.IEntity)result.get(0);
                entity.setIsUnassessed(true);
                this.getAssessor().assess(entity, false);
                // After adding, the algorithm is told to re-sort its working list so the new
                // entity takes its place in the order.
                ioa.getEntityWorkingList().add((object)entity);
                ioa.forceResortEntityWorkingList();
            }
        }
    }
}


namespace com.draravan.jopt.revision.algorithm.WrappedOperator
{
    /// <summary>
    /// Algorithm that holds exactly one entity and advances it by passing it through a single
    /// wrapped operator once per step.
    /// </summary>
    public sealed class WrappedOperatorAlgorithm : global::com.draravan.jopt.revision.algorithm.AbstractOptimizationAlgorithm
    {
        /// <summary>
        /// Prefix for getTitle, assigned in the static constructor.
        /// </summary>
        private static string algorithmTitle;
        /// <summary>
        /// Operator run by performSingleStep; getTitle also handles the case where it is null.
        /// </summary>
        private com.draravan.jopt.revision.@operator.IOperator wrappedOperator;
        /// <summary>
        /// The single entity of the run: set by prepareRun, replaced by performSingleStep when the
        /// operator returns output, and exposed by the getters below.
        /// </summary>
        private com.draravan.jopt.member.bucket.entity.IEntity currentEntity;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void InitializeStatics()
        {
        }

        /// <summary>
        /// Private, so instances are only built from inside this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private WrappedOperatorAlgorithm(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti, com.draravan.jopt.revision.@operator.IOperator op)
            : base(ca, opti)
        {
            this.wrappedOperator = op;
        }

        /// <summary>
        /// Example: wrapping an operator whose class simple name is SwapOperator gives
        /// "WrappedOperatorAlgo::SwapOperator".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed string getTitle()
        {
            // Without an operator there is no class name to append, so the bare prefix is
            // returned.
            if (this.wrappedOperator == null)
            {
                return global::com.draravan.jopt.revision.algorithm.WrappedOperator.WrappedOperatorAlgorithm.algorithmTitle;
            }

            return new global::java.lang.StringBuilder().append(global::com.draravan.jopt.revision.algorithm.WrappedOperator.WrappedOperatorAlgorithm.algorithmTitle).append("::").append(global::java.lang.Object.instancehelper_getClass((object)this.wrappedOperator).getSimpleName()).toString();
        }

        /// <summary>
        /// Takes the run's starting entity; the list must hold exactly one element.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed void prepareRun(global::java.util.List originalEntities)
        {
            // Both an empty list and one with two or more entities throw IllegalStateException,
            // since the check is for a size other than one.
            if (originalEntities.size() != 1)
            {
                string message = "WrappedOperatorAlgoAlgo cannot be exectuted with more than one solution.";
                throw new global::java.lang.IllegalStateException(message);
            }

            // The cast throws if the single element is not an IEntity; a null element is stored as
            // is.
            this.currentEntity = (com.draravan.jopt.member.bucket.entity.IEntity)originalEntities.get(0);
        }

        /// <summary>
        /// Nothing to finish: the result stays in currentEntity for getCurrentBestEntity to report.
        /// </summary>
        public override sealed void settleRun()
        {
        }

        /// <summary>
        /// One step feeds currentEntity to the operator and, if output comes back, makes its first
        /// element the new current entity.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed void performSingleStep()
        {
            global::java.util.List result;
            // If the operator returns an empty list, currentEntity is kept and the step has no
            // effect.
            if (!(result = this.wrappedOperator.request(global::java.util.Collections.singletonList((object)this.currentEntity))).isEmpty())
            {
                // Extra entities beyond the first are discarded, keeping the run at one entity.
                global::com.draravan.jopt.member.bucket.entity.IEntity entity = (com.draravan.jopt.member.bucket.entity.IEntity)result.get(0);
                entity.setIsUnassessed(true);
                this.getAssessor().assess(entity, false);
                // The new entity replaces the old one only after it has been assessed, so
                // currentEntity is never left unassessed by a step.
                this.currentEntity = entity;
            }
        }

        /// <summary>
        /// Reports a single iteration, matching the one-entity, one-operator design.
        /// </summary>
        public override sealed int getNumTotalIterations()
        {
            return 1;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed global::java.util.List getDistinctEntityWorkingList()
        {
            // Returns a new immutable one-element list on each call; it keeps the entity current
            // at call time and does not follow later steps.
            return global::java.util.Collections.singletonList((object)this.currentEntity);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed global::java.util.List getEntityWorkingList()
        {
            // Same immutable singleton as the distinct list; callers that add to it, as
            // OperatorProgressHandler does, get UnsupportedOperationException.
            return global::java.util.Collections.singletonList((object)this.currentEntity);
        }

        /// <summary>
        /// With only one entity, the current one is by definition the best.
        /// </summary>
        public override sealed com.draravan.jopt.member.bucket.entity.IEntity getCurrentBestEntity()
        {
            return this.currentEntity;
        }

        /// <summary>
        /// Fixed at one repetition, like getNumTotalIterations.
        /// </summary>
        public override sealed int getNumRepetions()
        {
            return 1;
        }

        public override sealed string getDebugData()
        {
            return "";
        }

        /// <summary>
        /// Classified as heuristic.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
        {
            return global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm.OptimizationAlgorithmFlavour.HeuristicFlavour;
        }

        /// <summary>
        /// Leaves currentEntity as is; only prepareRun and performSingleStep change it.
        /// </summary>
        public override sealed void reset()
        {
        }

        /// <summary>
        /// A one-element list needs no sorting, so this is empty.
        /// </summary>
        public override sealed void forceResortEntityWorkingList()
        {
        }

        /// <summary>
        /// No operator selection takes place because the wrapped operator is fixed; callers must
        /// cope with a null selector.
        /// </summary>
        public override sealed com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector getOperatorSelector()
        {
            return (com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector)null;
        }

        static WrappedOperatorAlgorithm()
        {
            // The title is assigned here, before any instance can call getTitle.
            global::com.draravan.jopt.revision.algorithm.WrappedOperator.WrappedOperatorAlgorithm.algorithmTitle = "WrappedOperatorAlgo";
            global::com.draravan.jopt.revision.algorithm.AbstractOptimizationAlgorithm.DoNothing();
        }
    }
}


namespace com.draravan.jopt.revision.@operator
{
    /// <summary>
    /// Base for operators whose request wraps the subclass's invoke with cost and provenance
    /// bookkeeping on each entity, and which carry a probability score capped by a subclass-defined
    /// maximum.
    /// </summary>
    public abstract class ProbabilisticOperator : java.lang.Object, IScoredOperator, IOperator
    {
        /// <summary>
        /// Starts at 1 in the constructor; setProbabilityScore caps it at
        /// getMaxAssignableProbabilityScore but never raises it from below.
        /// </summary>
        private int probabilityScore;
        /// <summary>
        /// Cost assessor given at construction and exposed through getAssessor.
        /// </summary>
        private com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor;

        /// <summary>
        /// The subclass's transformation; request calls stream() on its result, so it must not
        /// return null.
        /// </summary>
        public abstract global::java.util.List invoke(global::java.util.List p0);

        public abstract int getMaxAssignableProbabilityScore();

        public abstract void setMaxAssignableProbabilityScore(int p0);

        public abstract int getNumRequiredEntites();

        /// <summary>
        /// Copies the entity's current joined cost into its invoked-operator controller as the last
        /// joined cost.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateLastJoinedCost(com.draravan.jopt.member.bucket.entity.IEntity e)
        {
            e.getEntityInvokedOperatorController().setLastJoinedCost(e.getJoinedCost());
        }

        /// <summary>
        /// Records this operator instance as the one last applied to the entity; instance method,
        /// so OperatorRecorder needs the owner reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RecordInvokedOperator(com.draravan.jopt.member.bucket.entity.IEntity e)
        {
            e.getEntityInvokedOperatorController().setLastInvokedOperator(this);
        }

        public virtual int getProbabilityScore()
        {
            return this.probabilityScore;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getTitle()
        {
            return ((global::java.lang.Object)this).getClass().getSimpleName();
        }

        /// <summary>
        /// The initial score of 1 is not checked against getMaxAssignableProbabilityScore.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal ProbabilisticOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
        {
            this.probabilityScore = 1;
            this.assessor = ca;
        }

        public virtual com.draravan.jopt.assessment.costassessor.IEntityCostAssessor getAssessor()
        {
            return this.assessor;
        }

        /// <summary>
        /// Callers should use request rather than invoke so the bookkeeping happens on both sides
        /// of the operator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.util.List request(global::java.util.List orginalEntities)
        {
            // Before invoke runs, each non-null input gets its current joined cost saved, so the
            // saved value is the cost from before the operator ran. Then invoke runs, and every
            // non-null output is stamped with this operator. Null elements are skipped in both
            // passes.
            orginalEntities.stream().filter((global::java.util.function.Predicate)(object)new NonNullPredicate()).forEach((global::java.util.function.Consumer)(object)new JoinedCostUpdater());
            ((global::java.util.Collection)(orginalEntities = this.invoke(orginalEntities))).stream().filter((global::java.util.function.Predicate)(object)new NonNullPredicate()).forEach((global::java.util.function.Consumer)(object)new OperatorRecorder(this));
            // Returns invoke's list itself, not a copy; nulls it contains are passed on to the
            // caller.
            return orginalEntities;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.lang.Integer nextInt(int exclusiveBound)
        {
            // ThreadLocalRandom gives a value from 0 to exclusiveBound minus 1, e.g. 0, 1 or 2 for
            // a bound of 3, and throws IllegalArgumentException for a bound of zero or less.
            return global::java.lang.Integer.valueOf(global::java.util.concurrent.ThreadLocalRandom.current().nextInt((int)exclusiveBound));
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string toString()
        {
            // Example: a subclass named SwapOperator with score 4 prints "SwapOperator
            // probability: 4".
            return new global::java.lang.StringBuilder().append((object)this.getTitle()).append(" probability: ").append(this.getProbabilityScore()).toString();
        }

        /// <summary>
        /// Caps the score at the subclass's maximum; values at or below it, including zero or
        /// negative ones, are stored unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setProbabilityScore(int propabilityScore)
        {
            // Example: with a maximum of 10, passing 15 stores 10 and passing 7 stores 7.
            if (propabilityScore > this.getMaxAssignableProbabilityScore())
            {
                this.probabilityScore = this.getMaxAssignableProbabilityScore();
                return;
            }

            this.probabilityScore = propabilityScore;
        }

        /// <summary>
        /// Stream filter used by request to skip null entities.
        /// </summary>
        private sealed class NonNullPredicate : global::java.util.function.Predicate
        {
            public bool test(object e)
            {
                // The cast runs first, so a non-null element that is not an IEntity throws
                // InvalidCastException instead of being filtered out.
                return global::java.util.Objects.nonNull((object)(com.draravan.jopt.member.bucket.entity.IEntity)e);
            }

            /// <summary>
            /// The and, negate and or members hand off to the Predicate helpers with this instance
            /// as the first argument.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)(object)this, e);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)(object)this);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)(object)this, e);
            }
        }

        /// <summary>
        /// Stream consumer that applies UpdateLastJoinedCost to each non-null input; it needs no
        /// state because that method is static.
        /// </summary>
        private sealed class JoinedCostUpdater : global::java.util.function.Consumer
        {
            public void accept(object e)
            {
                com.draravan.jopt.revision.@operator.ProbabilisticOperator.UpdateLastJoinedCost((com.draravan.jopt.member.bucket.entity.IEntity)e);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer e)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)(object)this, e);
            }
        }

        /// <summary>
        /// Stream consumer that stamps each non-null output with the operator that ran, so the
        /// owning instance is captured at construction.
        /// </summary>
        private sealed class OperatorRecorder : global::java.util.function.Consumer
        {
            /// <summary>
            /// The operator instance recorded as last invoked on every entity this consumer
            /// receives.
            /// </summary>
            private readonly global::com.draravan.jopt.revision.@operator.ProbabilisticOperator owner;

            internal OperatorRecorder(global::com.draravan.jopt.revision.@operator.ProbabilisticOperator e)
            {
                this.owner = e;
            }

            public void accept(object e)
            {
                this.owner.RecordInvokedOperator((com.draravan.jopt.member.bucket.entity.IEntity)e);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer e)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)(object)this, e);
            }
        }
    }
}


namespace com.draravan.jopt.revision.@operator
{
    /// <summary>
    /// Base for scored operators with the same request bookkeeping and score capping as
    /// ProbabilisticOperator: joined-cost snapshot before invoke, operator stamp after it.
    /// </summary>
    public abstract class ScoredOperator : java.lang.Object, IScoredOperator, IOperator
    {
        /// <summary>
        /// Initialised to 1 and capped by setProbabilityScore at the subclass maximum, with no
        /// lower bound enforced.
        /// </summary>
        private int probabilityScore;
        private com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor;

        public abstract int getMaxAssignableProbabilityScore();

        public abstract global::java.util.List invoke(global::java.util.List p0);

        public abstract void setMaxAssignableProbabilityScore(int p0);

        public abstract int getNumRequiredEntites();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateLastJoinedCost(com.draravan.jopt.member.bucket.entity.IEntity e)
        {
            e.getEntityInvokedOperatorController().setLastJoinedCost(e.getJoinedCost());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RecordInvokedOperator(com.draravan.jopt.member.bucket.entity.IEntity e)
        {
            e.getEntityInvokedOperatorController().setLastInvokedOperator(this);
        }

        public virtual int getProbabilityScore()
        {
            return this.probabilityScore;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getTitle()
        {
            return ((global::java.lang.Object)this).getClass().getSimpleName();
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal ScoredOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
        {
            this.probabilityScore = 1;
            this.assessor = ca;
        }

        public virtual com.draravan.jopt.assessment.costassessor.IEntityCostAssessor getAssessor()
        {
            return this.assessor;
        }

        /// <summary>
        /// Wraps invoke so inputs carry their pre-operator joined cost and outputs carry this
        /// operator as the last one invoked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.util.List request(global::java.util.List orginalEntities)
        {
            // Null entries are skipped before and after invoke, and invoke's result must be a
            // non-null list because stream() is called on it.
            orginalEntities.stream().filter((global::java.util.function.Predicate)(object)new NonNullFilter()).forEach((global::java.util.function.Consumer)(object)new JoinedCostApplier());
            ((global::java.util.Collection)(orginalEntities = this.invoke(orginalEntities))).stream().filter((global::java.util.function.Predicate)(object)new NonNullFilter()).forEach((global::java.util.function.Consumer)(object)new ScoredOperatorRecorder(this));
            return orginalEntities;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.lang.Integer nextInt(int exclusiveBound)
        {
            return global::java.lang.Integer.valueOf(global::java.util.concurrent.ThreadLocalRandom.current().nextInt((int)exclusiveBound));
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return new global::java.lang.StringBuilder().append((object)this.getTitle()).append(" probability: ").append(this.getProbabilityScore()).toString();
        }

        /// <summary>
        /// Example: with a maximum of 5, setting 9 stores 5 and setting -2 stores -2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setProbabilityScore(int propabilityScore)
        {
            if (propabilityScore > this.getMaxAssignableProbabilityScore())
            {
                this.probabilityScore = this.getMaxAssignableProbabilityScore();
                return;
            }

            this.probabilityScore = propabilityScore;
        }

        /// <summary>
        /// Null filter for request; a non-IEntity element fails the cast in test instead of
        /// returning false.
        /// </summary>
        private sealed class NonNullFilter : global::java.util.function.Predicate
        {
            public bool test(object e)
            {
                return global::java.util.Objects.nonNull((object)(com.draravan.jopt.member.bucket.entity.IEntity)e);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)(object)this, e);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)(object)this);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)(object)this, e);
            }
        }

        /// <summary>
        /// Stores each input's current joined cost before invoke can change the entity.
        /// </summary>
        private sealed class JoinedCostApplier : global::java.util.function.Consumer
        {
            public void accept(object e)
            {
                com.draravan.jopt.revision.@operator.ScoredOperator.UpdateLastJoinedCost((com.draravan.jopt.member.bucket.entity.IEntity)e);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer e)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)(object)this, e);
            }
        }

        /// <summary>
        /// Holds the owning operator so each output is stamped with the exact instance that
        /// produced it.
        /// </summary>
        private sealed class ScoredOperatorRecorder : global::java.util.function.Consumer
        {
            private readonly global::com.draravan.jopt.revision.@operator.ScoredOperator owner;

            internal ScoredOperatorRecorder(global::com.draravan.jopt.revision.@operator.ScoredOperator e)
            {
                this.owner = e;
            }

            public void accept(object e)
            {
                this.owner.RecordInvokedOperator((com.draravan.jopt.member.bucket.entity.IEntity)e);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer e)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)(object)this, e);
            }
        }
    }
}
