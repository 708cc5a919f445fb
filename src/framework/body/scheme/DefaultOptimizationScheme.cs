/*
 * Builds the ordered algorithm list for an optimization: exactly one construction algorithm first,
 * followed by heuristic algorithms. Each of the two parts comes either from an optional user
 * configuration or from built-in defaults. User configurations are turned into algorithms by
 * calling convert(this), and an empty conversion result raises IllegalStateException. The
 * algorithms receive whatever getCostAssessor and getAutoFilter hold when create runs, and both
 * are null until initAssessor or the setters in the base class have run. create ends by storing
 * the list and calling postCreate.
 */
using com.draravan.jopt.framework.body.scheme.helper;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.greedy.MultiExecution;
using com.draravan.jopt.revision.algorithm.greedy.SmartConstruction;
using com.draravan.jopt.revision.algorithm.heuristic.Evolution;
using com.draravan.jopt.revision.algorithm.heuristic.Annealing;

using IKVM.Attributes;

using java.util;
using java.util.function;
using java.util.stream;

using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.framework.body.scheme;

[SourceFile(null)]
public class DefaultOptimizationScheme : OptimizationSchemeBase
{
    /// <summary>
    /// When this is empty, create falls back to a SmartConstructionAlgorithm.
    /// </summary>
    [Signature("Ljava/util/Optional<Lcom/draravan/jopt/framework/body/scheme/helper/ConstructionOptimizationAlgorithmConfig;>;")]
    private Optional constructionAlgoConfigOpt;

    /// <summary>
    /// When this is present, its list fully replaces the default heuristics and is not merged with
    /// them. An empty list therefore yields only the construction algorithm.
    /// </summary>
    [Signature("Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig;>;>;")]
    private Optional algoConfigsOpt;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new Modifiers[]
    {
        0
    })]
    public DefaultOptimizationScheme(IOptimization optimization)
        : base(optimization)
    {
        constructionAlgoConfigOpt = Optional.empty();
        algoConfigsOpt = Optional.empty();
    }

    /// <summary>
    /// Both Optionals must be Optional objects, not null, because create calls isPresent on them
    /// directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Lcom/draravan/jopt/framework/body/scheme/helper/ConstructionOptimizationAlgorithmConfig;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig;>;>;)V")]
    [MethodParameters(new Modifiers[]
    {
        0,
        0,
        0
    })]
    public DefaultOptimizationScheme(IOptimization optimization, Optional constructionAlgoConfigOpt, Optional algoConfigsOpt)
        : base(optimization)
    {
        this.constructionAlgoConfigOpt = Optional.empty();
        this.algoConfigsOpt = Optional.empty();
        this.constructionAlgoConfigOpt = constructionAlgoConfigOpt;
        this.algoConfigsOpt = algoConfigsOpt;
    }

    [Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig;>;>;")]
    private Optional getAlgoConfig()
    {
        return algoConfigsOpt;
    }

    [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/framework/body/scheme/helper/ConstructionOptimizationAlgorithmConfig;>;")]
    private Optional getConstructionAlgoConfig()
    {
        return constructionAlgoConfigOpt;
    }

    /// <summary>
    /// The list holds two entries: SmartSimulatedAnnealing, then GeneticEvolutionAlgorithm. Each is
    /// initialised before it is added. A single UnassignPostStep is shared by both and is also
    /// registered with the property provider as its invalid node bucket.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("()Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;")]
    public virtual List getDefaultHeuristicAlgos()
    {
        ArrayList arrayList = new ArrayList();
        UnassignPostStep unassignPostStep = new UnassignPostStep(getCostAssessor(), getOptimization());
        getOptimization().getPropertyProvider().setInvalidNodeBucket(unassignPostStep);
        SmartSimulatedAnnealing smartSimulatedAnnealing;
        ((IOptimizationAlgorithm)(smartSimulatedAnnealing = new SmartSimulatedAnnealing(getCostAssessor(), getOptimization()))).addPostStepManager(unassignPostStep);
        ((IOptimizationAlgorithm)smartSimulatedAnnealing).init();
        ((IOptimizationAlgorithm)new MultiExecutionSingle2OptAlgorithm(getCostAssessor(), getOptimization())).init();
        // Genetic evolution receives two post steps: first the base class's auto filter, then the
        // shared unassign step.
        GeneticEvolutionAlgorithm geneticEvolutionAlgorithm;
        ((IOptimizationAlgorithm)(geneticEvolutionAlgorithm = new GeneticEvolutionAlgorithm(getCostAssessor(), getOptimization()))).addPostStepManager(getAutoFilter());
        ((IOptimizationAlgorithm)geneticEvolutionAlgorithm).addPostStepManager(unassignPostStep);
        ((IOptimizationAlgorithm)geneticEvolutionAlgorithm).init();
        ((List)arrayList).add(smartSimulatedAnnealing);
        ((List)arrayList).add(geneticEvolutionAlgorithm);
        return arrayList;
    }

    /// <summary>
    /// Returns the Optional produced by the config's convert method. create treats an empty result
    /// as an invalid definition.
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private Optional ConvertHeuristicConfig(HeuristicOptimizationAlgorithmConfig optiAlgo)
    {
        return optiAlgo.convert(this);
    }

    /// <summary>
    /// The inverse of isPresent. It is used as the test in AbsentOptionalPredicate.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
    private static bool IsAbsent(Optional optiAlgo)
    {
        if (optiAlgo.isPresent())
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Unwraps the algorithm, calls init on it and returns that same instance. create only calls
    /// this after rejecting empty Optionals, so the get call has a value.
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static IOptimizationAlgorithm InitAlgorithm(Optional optiAlgo)
    {
        IOptimizationAlgorithm iOptimizationAlgorithm;
        (iOptimizationAlgorithm = (IOptimizationAlgorithm)optiAlgo.get()).init();
        return iOptimizationAlgorithm;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void create()
    {
        ArrayList algos = new ArrayList();
        if (getConstructionAlgoConfig().isPresent())
        {
            Optional optiAlgo;
            // The construction config must convert to an algorithm; otherwise the whole create
            // fails.
            if ((optiAlgo = ((ConstructionOptimizationAlgorithmConfig)getConstructionAlgoConfig().get()).convert(this)).isPresent())
            {
                IOptimizationAlgorithm optiAlgo2;
                (optiAlgo2 = (IOptimizationAlgorithm)optiAlgo.get()).init();
                ((List)algos).add(optiAlgo2);
            }
            else
            {
                string message = "The user-provided construction algortihm defintion is not valid.";
                throw new java.lang.IllegalStateException(message);
            }
        }
        else
        {
            // Default path: a SmartConstructionAlgorithm built from the current cost assessor and
            // optimization.
            SmartConstructionAlgorithm smartConstructionAlgorithm;
            ((IOptimizationAlgorithm)(smartConstructionAlgorithm = new SmartConstructionAlgorithm(getCostAssessor(), getOptimization()))).init();
            ((List)algos).add(smartConstructionAlgorithm);
        }
        if (getAlgoConfig().isPresent())
        {
            List list;
            // Every config is converted before any of them is checked. For example, with three
            // configs where the second converts to empty, all three are converted and the
            // exception is thrown before any algorithm is initialised.
            if (((Collection)(list = (List)((Collection)getAlgoConfig().get()).stream().map(new HeuristicConfigToAlgorithm(this)).collect(Collectors.toList()))).stream().anyMatch(new AbsentOptionalPredicate()))
            {
                string message2 = "The user-provided algortihm defintion is not valid.";
                throw new java.lang.IllegalStateException(message2);
            }
            // Initialisation happens only after validation, in config order, and the results are
            // appended after the construction algorithm.
            list = (List)((Collection)list).stream().map(new OptionalToAlgorithmInit()).collect(Collectors.toList());
            ((List)algos).addAll((Collection)list);
        }
        else
        {
            ((List)algos).addAll((Collection)getDefaultHeuristicAlgos());
        }
        // The list is stored before postCreate runs, so a postCreate override can read it through
        // getOptimizationAlgorithms.
        setOptimizationAlgorithms(algos);
        postCreate();
    }

    /// <summary>
    /// Keeps a reference to the scheme because the conversion it performs is an instance method.
    /// </summary>
    [SpecialName]
    private sealed class HeuristicConfigToAlgorithm : Function
    {
        private readonly DefaultOptimizationScheme scheme;

        internal HeuristicConfigToAlgorithm(DefaultOptimizationScheme scheme)
        {
            this.scheme = scheme;
        }

        public object apply(object config)
        {
            return scheme.ConvertHeuristicConfig((HeuristicOptimizationAlgorithmConfig)config);
        }

        /// <summary>
        /// compose and andThen delegate to java.util.function.Function's default implementations.
        /// The same applies to the predicate combinators below.
        /// </summary>
        [SpecialName]
        public Function compose(Function before)
        {
            return Function.__DefaultMethods.compose(this, before);
        }

        [SpecialName]
        public Function andThen(Function after)
        {
            return Function.__DefaultMethods.andThen(this, after);
        }
    }

    /// <summary>
    /// A stream test that returns true for an empty Optional, used to detect invalid heuristic
    /// definitions.
    /// </summary>
    [SpecialName]
    private sealed class AbsentOptionalPredicate : Predicate
    {
        internal AbsentOptionalPredicate()
        {
        }

        public bool test(object optiAlgo)
        {
            return DefaultOptimizationScheme.IsAbsent((Optional)optiAlgo);
        }

        [SpecialName]
        public Predicate and(Predicate other)
        {
            return Predicate.__DefaultMethods.and(this, other);
        }

        [SpecialName]
        public Predicate negate()
        {
            return Predicate.__DefaultMethods.negate(this);
        }

        [SpecialName]
        public Predicate or(Predicate other)
        {
            return Predicate.__DefaultMethods.or(this, other);
        }
    }

    /// <summary>
    /// A stream mapping that turns each present Optional into an initialised algorithm.
    /// </summary>
    [SpecialName]
    private sealed class OptionalToAlgorithmInit : Function
    {
        internal OptionalToAlgorithmInit()
        {
        }

        public object apply(object optiAlgo)
        {
            return DefaultOptimizationScheme.InitAlgorithm((Optional)optiAlgo);
        }

        [SpecialName]
        public Function compose(Function before)
        {
            return Function.__DefaultMethods.compose(this, before);
        }

        [SpecialName]
        public Function andThen(Function after)
        {
            return Function.__DefaultMethods.andThen(this, after);
        }
    }
}
