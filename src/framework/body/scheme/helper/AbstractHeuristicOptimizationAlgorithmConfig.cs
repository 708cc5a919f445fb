/*
 * Turns a heuristic-algorithm choice into a ready algorithm for an optimization scheme. Subclasses
 * supply the choice through algorithm() and an optional iteration count through
 * simulatedAnnealingOverrideNumIterationsValue(). convert reads both and builds the matching
 * annealing, parallel annealing or genetic algorithm from the scheme's cost assessor and
 * optimization, then attaches post steps to it. The nested enum-style class holds the three
 * choices as static instances created in its static constructor, and convert compares against them
 * with equals. hasAutoFilter is the hook that decides whether the scheme's auto filter is attached
 * as well.
 */
namespace com.draravan.jopt.framework.body.scheme.helper
{
	[global::IKVM.Attributes.SourceFile(null)]
	public abstract class AbstractHeuristicOptimizationAlgorithmConfig : global::java.lang.Object
	{
		/// <summary>
		/// Java-style enum of the three heuristic choices. Each instance carries a name and an
		/// ordinal (0, 1, 2) passed to java.lang.Enum, and the static fields, properties,
		/// ENUM_VALUES and __Enum all list them in that same order.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, (global::IKVM.Attributes.Modifiers)0x4019)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/draravan/jopt/framework/body/scheme/helper/AbstractHeuristicOptimizationAlgorithmConfig$OptimizationAlgorithmConfig;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)0x4031)]
	public sealed class OptimizationAlgorithmConfig : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig simulatedAnnealingInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig parallelSimulatedAnnealingInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig geneticEvolutionInstance;

		/// <summary>
		/// Holds the three instances in ordinal order. values() hands out copies of this array
		/// rather than the array itself, so callers cannot reorder or replace the shared entries.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static readonly com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[] ENUM_VALUES;

		/// <summary>
		/// Has no body, but calling it still runs the static constructor first if it has not run
		/// yet. C# runs an explicit static constructor before any static member is used, so after
		/// the call the three instances and ENUM_VALUES are set.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void RunStaticInit()
		{
		}

		/// <summary>
		/// Creates the instances in ordinal order before filling ENUM_VALUES. The array must be
		/// built last: built earlier, it would hold null for any instance not yet assigned.
		/// </summary>
		static OptimizationAlgorithmConfig()
		{
			// The string is the constant's name as used by valueOf and by Enum's name() and
			// toString(). The integer is its ordinal.
			global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.simulatedAnnealingInstance = new com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig("SIMULATED_ANNEALING_ALGO", 0);
			global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.parallelSimulatedAnnealingInstance = new com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig("PARALLEL_SIMULATED_ANNEALING_ALGO", 1);
			global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.geneticEvolutionInstance = new com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig("GENETIC_EVOLUTION_ALGO", 2);
			// Array position equals ordinal: index 0 is annealing, 1 is parallel annealing and 2
			// is genetic evolution.
			global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.ENUM_VALUES = new com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[3]
			{
				global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.simulatedAnnealingInstance,
				global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.parallelSimulatedAnnealingInstance,
				global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.geneticEvolutionInstance
			};
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.Synthetic, global::IKVM.Attributes.Modifiers.Synthetic })]
		private OptimizationAlgorithmConfig(string arg0, int arg1)
			: base(arg0, arg1)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns a new array of length 3 that holds the shared instances in ordinal order. Only
		/// the array is new; the elements are the same objects stored in the static fields.
		/// </summary>
		public static global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[] values()
		{
			global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[] enumValues = global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.ENUM_VALUES;
			global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[] array = enumValues;
			int num = 0;
			int num2 = array.Length;
			
			var accumulator = new global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[num2];
			global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[] copyOf = (global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[])accumulator;
			// Copies num2 entries starting at index num. With num = 0 and num2 = 3, indices 0 to 2
			// go into the new array.
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(array, num, accumulator, 0, num2);
			return copyOf;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig valueOf(string name)
		{
			// Looks the constant up by its exact name through java.lang.Enum.valueOf.
			// "GENETIC_EVOLUTION_ALGO" yields geneticEvolutionInstance, while an unknown or
			// differently cased name throws IllegalArgumentException and a null name throws
			// NullPointerException.
			return (global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig>.Value, name);
		}

		/// <summary>
		/// Public read access to the instance created in the static constructor. Reading it runs
		/// that constructor first if it has not run yet.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig SIMULATED_ANNEALING_ALGO
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return simulatedAnnealingInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig PARALLEL_SIMULATED_ANNEALING_ALGO
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return parallelSimulatedAnnealingInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig GENETIC_EVOLUTION_ALGO
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return geneticEvolutionInstance;
			}
		}

		/// <summary>
		/// Plain .NET enum whose values equal the ordinals given to the three instances, so both
		/// must stay in step when a choice is added.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			SIMULATED_ANNEALING_ALGO = 0,
			PARALLEL_SIMULATED_ANNEALING_ALGO = 1,
			GENETIC_EVOLUTION_ALGO = 2
		}
	}

		/// <summary>
		/// The choice that convert dispatches on. convert calls it once per check and calls equals
		/// on the result, so a null result makes the first check throw.
		/// </summary>
		public abstract com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig algorithm();

		/// <summary>
		/// Optional Integer. When present, it replaces the default iteration count for simulated
		/// annealing; for parallel annealing the Optional is passed on as is.
		/// </summary>
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public abstract global::java.util.Optional simulatedAnnealingOverrideNumIterationsValue();

		/// <summary>
		/// Builds the algorithm named by algorithm(), or returns an empty Optional when the choice
		/// matches none of the three constants. Every branch builds from the same
		/// scheme.getCostAssessor() and scheme.getOptimization(). Post steps are added only when an
		/// algorithm was built: the auto filter first, if enabled, then the unassign step.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/framework/body/scheme/IOptimizationScheme;)Ljava/util/Optional<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;")]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Optional convert(com.draravan.jopt.framework.body.scheme.IOptimizationScheme scheme)
		{
			// Stays null unless one of the branches below matches; the null checks and ofNullable
			// at the end depend on that.
			global::com.draravan.jopt.revision.algorithm.AbstractOptimizationAlgorithm abstractOptimizationAlgorithm = null;
			if (algorithm().equals((object)global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.SIMULATED_ANNEALING_ALGO))
			{
				global::java.util.Optional optional = this.simulatedAnnealingOverrideNumIterationsValue();
				// When present, the boxed Integer is unboxed and passed on, so Optional.of(5000)
				// gives the three-argument constructor 5000. When empty, the two-argument
				// constructor is used instead.
				if (optional.isPresent())
				{
					// Both annealing branches reset the annealing class's static state right
					// before constructing the new instance.
					com.draravan.jopt.revision.algorithm.heuristic.Annealing.SimulatedAnnealingAlgorithm.ResetStaticState();
					abstractOptimizationAlgorithm = new com.draravan.jopt.revision.algorithm.heuristic.Annealing.SimulatedAnnealingAlgorithm(scheme.getCostAssessor(), scheme.getOptimization(), ((global::java.lang.Integer)optional.get()).intValue());
				}
				else
				{
					com.draravan.jopt.revision.algorithm.heuristic.Annealing.SimulatedAnnealingAlgorithm.ResetStaticState();
					abstractOptimizationAlgorithm = new com.draravan.jopt.revision.algorithm.heuristic.Annealing.SimulatedAnnealingAlgorithm(scheme.getCostAssessor(), scheme.getOptimization());
				}
			}
			if (algorithm().equals((object)global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.PARALLEL_SIMULATED_ANNEALING_ALGO))
			{
				global::java.util.Optional optional2 = this.simulatedAnnealingOverrideNumIterationsValue();
				com.draravan.jopt.revision.algorithm.heuristic.Annealing.ParallelSimulatedAnnealingAlgorithm.NoOp();
				// Unlike the plain annealing branch, the Optional is not unwrapped here; the
				// constructor receives it whether present or empty.
				abstractOptimizationAlgorithm = new com.draravan.jopt.revision.algorithm.heuristic.Annealing.ParallelSimulatedAnnealingAlgorithm(scheme.getCostAssessor(), scheme.getOptimization(), optional2);
			}
			if (algorithm().equals((object)global::com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.GENETIC_EVOLUTION_ALGO))
			{
				// Genetic evolution ignores the iteration override; only its statics are reset
				// before construction.
				com.draravan.jopt.revision.algorithm.heuristic.Evolution.GeneticEvolutionAlgorithm.ResetStatics();
				abstractOptimizationAlgorithm = new com.draravan.jopt.revision.algorithm.heuristic.Evolution.GeneticEvolutionAlgorithm(scheme.getCostAssessor(), scheme.getOptimization());
			}
			// Runs before the block below, so the auto filter is registered ahead of the unassign
			// step.
			if (abstractOptimizationAlgorithm != null && hasAutoFilter())
			{
				((com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm)abstractOptimizationAlgorithm).addPostStepManager(scheme.getAutoFilter());
			}
			if (abstractOptimizationAlgorithm != null)
			{
				// One UnassignPostStep instance is both stored on the optimization's property
				// provider as its invalid node bucket and registered as a post step, so both
				// places hold the same object.
				com.draravan.jopt.member.unit.unassign.UnassignPostStep invalidNodeBucket = new com.draravan.jopt.member.unit.unassign.UnassignPostStep(scheme.getCostAssessor(), scheme.getOptimization());
				scheme.getOptimization().getPropertyProvider().setInvalidNodeBucket(invalidNodeBucket);
				((com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm)abstractOptimizationAlgorithm).addPostStepManager(invalidNodeBucket);
			}
			// Empty when no branch matched; otherwise the built algorithm with its post steps
			// already attached.
			return global::java.util.Optional.ofNullable((object)abstractOptimizationAlgorithm);
		}

		/// <summary>
		/// Off by default. A subclass returning true makes convert add scheme.getAutoFilter() as a
		/// post step.
		/// </summary>
		public virtual bool hasAutoFilter()
		{
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AbstractHeuristicOptimizationAlgorithmConfig()
			: base()
		{
		}
	}
}
