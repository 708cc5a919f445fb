/*
 * Builds the ordered list of optimization algorithms for three schemes, and maps a configured
 * construction choice to a construction algorithm instance. Each scheme's create builds three
 * stages in this order: a simultaneous savings stage, an annealing stage, and a third improvement
 * stage. Post-step managers are attached to a stage before its init call. The finished list is
 * handed to setOptimizationAlgorithms, and postCreate is called last. Each scheme makes one
 * UnassignPostStep, registers it on the property provider as the invalid node bucket, and attaches
 * that same object to the later stages. The abstract config class holds a Java-style enum and a
 * convert method that turns the chosen constant into an uninitialized algorithm wrapped in an
 * Optional.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.greedy.Savings;
using com.draravan.jopt.revision.algorithm.heuristic.Annealing;
using com.draravan.jopt.revision.algorithm.heuristic.Evolution;
using com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using com.draravan.jopt.revision.algorithm.poststepmanagment.c;
using com.draravan.jopt.revision.algorithm.poststepmanagment.Reassessment;
using com.draravan.jopt.revision.algorithm.poststepmanagment;

namespace com.draravan.jopt.framework.body.scheme
{
	public sealed class ObjectiveDrivenScheme : OptimizationSchemeBase
	{
		/// <summary>
		/// The only consumer in create is ModelPostStep, so the objective shapes the two heuristic
		/// stages and not the savings stage.
		/// </summary>
		private readonly Objective objective;

		private ObjectiveDrivenScheme(IOptimization optimization, Objective objective) :
				base(optimization)
		{
			this.objective = objective;
		}

		public sealed override void create()
		{
			java.util.ArrayList algorithms = new java.util.ArrayList();
			// This one instance serves twice: it is the provider's invalid node bucket and a post
			// step on both heuristic stages, so all three share its state.
			UnassignPostStep unassignPostStep = new UnassignPostStep(this.getCostAssessor(), this.getOptimization());
			this.getOptimization().getPropertyProvider().setInvalidNodeBucket(unassignPostStep);
			// One ModelPostStep object is shared by annealing and evolution rather than built per
			// stage.
			ModelPostStep modelPostStep = new ModelPostStep(this.objective, this.getCostAssessor(), this.getOptimization(), 1);

			IOptimizationAlgorithm savings = new SimultaneousSavingsAlgorithm(this.getCostAssessor(), this.getOptimization());
			// The construction stage gets no post-step managers; only the two later stages are
			// filtered and post-processed.
			savings.init();

			IOptimizationAlgorithm annealing = new SimulatedAnnealingAlgorithm(this.getCostAssessor(), this.getOptimization());
			// Managers are added in the order auto filter, unassign step, model step, and
			// evolution repeats that order.
			annealing.addPostStepManager(this.getAutoFilter());
			annealing.addPostStepManager(unassignPostStep);
			annealing.addPostStepManager(modelPostStep);
			annealing.init();

			IOptimizationAlgorithm evolution = new GeneticEvolutionAlgorithm(this.getCostAssessor(), this.getOptimization());
			evolution.addPostStepManager(this.getAutoFilter());
			evolution.addPostStepManager(unassignPostStep);
			evolution.addPostStepManager(modelPostStep);
			evolution.init();

			// The list order here is the stage order: savings first, annealing second, evolution
			// third.
			algorithms.add(savings);
			algorithms.add(annealing);
			algorithms.add(evolution);
			this.setOptimizationAlgorithms(algorithms);
			this.postCreate();
		}
	}
}

namespace com.draravan.jopt.framework.body.scheme
{
	public sealed class TimedPostStepScheme : OptimizationSchemeBase
	{
		/// <summary>
		/// create reads both action fields when it runs, so a setter called after create has no
		/// effect on the managers already built.
		/// </summary>
		private java.util.function.BiConsumer solutionsAction;

		private java.util.function.Consumer optimizationsAction;

		private TimedPostStepScheme(IOptimization optimization) : base(optimization)
		{
		}

		public sealed override void create()
		{
			java.util.ArrayList algorithms = new java.util.ArrayList();
			UnassignPostStep unassignPostStep = new UnassignPostStep(this.getCostAssessor(), this.getOptimization());
			this.getOptimization().getPropertyProvider().setInvalidNodeBucket(unassignPostStep);

			IOptimizationAlgorithm savings = new SimultaneousSavingsAlgorithm(this.getCostAssessor(), this.getOptimization());
			savings.init();

			IOptimizationAlgorithm annealing = new SimulatedAnnealingAlgorithm(this.getCostAssessor(), this.getOptimization());
			annealing.addPostStepManager(this.getAutoFilter());
			annealing.addPostStepManager(unassignPostStep);
			// Each heuristic stage gets its own PostStepManager with a two-second duration, unlike
			// the shared unassign step.
			PostStepManager annealingPostStep = new PostStepManager(this.getCostAssessor(), this.getOptimization(), java.time.Duration.ofSeconds(2L));
			// The same two action objects go to both managers, so one callback sees results from
			// both stages. They are null if neither setter ran before create.
			annealingPostStep.ActOnSolutions(this.solutionsAction);
			annealingPostStep.ActOnOptimizations(this.optimizationsAction);
			// Only the annealing manager gets SetRunAfterPercents(20). The evolution manager keeps
			// whatever default PostStepManager has.
			annealingPostStep.SetRunAfterPercents(20);
			annealing.addPostStepManager(annealingPostStep);
			annealing.init();

			IOptimizationAlgorithm evolution = new GeneticEvolutionAlgorithm(this.getCostAssessor(), this.getOptimization());
			evolution.addPostStepManager(this.getAutoFilter());
			evolution.addPostStepManager(unassignPostStep);
			PostStepManager evolutionPostStep = new PostStepManager(this.getCostAssessor(), this.getOptimization(), java.time.Duration.ofSeconds(2L));
			evolutionPostStep.ActOnSolutions(this.solutionsAction);
			evolutionPostStep.ActOnOptimizations(this.optimizationsAction);
			evolution.addPostStepManager(evolutionPostStep);
			evolution.init();

			algorithms.add(savings);
			algorithms.add(annealing);
			algorithms.add(evolution);
			this.setOptimizationAlgorithms(algorithms);
			this.postCreate();
		}

		private void SetSolutionsAction(java.util.function.BiConsumer bc)
		{
			solutionsAction = bc;
		}

		private void SetOptimizationsAction(java.util.function.Consumer consumer)
		{
			this.optimizationsAction = consumer;
		}
	}
}

namespace com.draravan.jopt.framework.body.scheme
{
	/// <summary>
	/// The third stage's type is chosen at run time from a Class object, with
	/// GeneticEvolutionAlgorithm as the fallback when that class cannot be built.
	/// </summary>
	public sealed class ReflectiveAlgorithmScheme : OptimizationSchemeBase
	{
		private java.lang.Class desiredAlgorithmClass;

		private ReflectiveAlgorithmScheme(IOptimization optimization, java.lang.Class desiredGEClass) :
				base(optimization)
		{
			this.desiredAlgorithmClass = desiredGEClass;
		}

		public sealed override void create()
		{
			UnassignPostStep unassignPostStep = new UnassignPostStep(this.getCostAssessor(), this.getOptimization());
			this.getOptimization().getPropertyProvider().setInvalidNodeBucket(unassignPostStep);
			java.util.ArrayList algorithms = new java.util.ArrayList();

			IOptimizationAlgorithm savings = new SimultaneousSavingsAlgorithm(this.getCostAssessor(), this.getOptimization());
			savings.init();

			IOptimizationAlgorithm annealing = new SimulatedAnnealingAlgorithm(this.getCostAssessor(), this.getOptimization());
			// Here annealing gets only the unassign step and no auto filter, while the third stage
			// gets both.
			annealing.addPostStepManager(unassignPostStep);
			annealing.init();

			IOptimizationAlgorithm improvement = null;
			try
			{
				// getConstructor needs a public constructor taking exactly (IEntityCostAssessor,
				// IOptimization). For example, a class lacking it raises NoSuchMethodException,
				// which the catch swallows, leaving improvement null.
				improvement = (IOptimizationAlgorithm)this.desiredAlgorithmClass.getConstructor(new java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<IEntityCostAssessor>.Value,
					ikvm.@internal.ClassLiteral<IOptimization>.Value
				}).newInstance(new object[]
				{
					this.getCostAssessor(),
					this.getOptimization()
				});
			}
			catch (System.Exception ex) when (ex is java.lang.InstantiationException
				|| ex is java.lang.IllegalAccessException
				|| ex is java.lang.IllegalArgumentException
				|| ex is java.lang.reflect.InvocationTargetException
				|| ex is java.lang.NoSuchMethodException
				|| ex is java.lang.SecurityException)
			{
				// The default algorithm below is used instead.
			}

			// improvement is null only when a listed reflection exception was caught, because a
			// successful newInstance returns a new object.
			if (improvement == null)
			{
				improvement = new GeneticEvolutionAlgorithm(this.getCostAssessor(), this.getOptimization());
			}

			// Managers are attached after the fallback choice, so the reflective class and the
			// default receive the same post steps.
			improvement.addPostStepManager(this.getAutoFilter());
			improvement.addPostStepManager(unassignPostStep);
			improvement.init();

			algorithms.add(savings);
			algorithms.add(annealing);
			algorithms.add(improvement);
			this.setOptimizationAlgorithms(algorithms);
			this.postCreate();
		}
	}
}

namespace com.draravan.jopt.framework.body.scheme.helper
{
	public abstract class AbstractConstructionOptimizationAlgorithmConfig : java.lang.Object
	{
		/// <summary>
		/// Hand-built enum: seven constants with ordinals 0 to 6, each wrapped in a public
		/// uppercase property.
		/// </summary>
		public sealed class ConstructionOptimizationAlgorithm : java.lang.Enum
		{
			internal static ConstructionOptimizationAlgorithm SimultaneousSpaceSavingsAlgo;

			internal static ConstructionOptimizationAlgorithm PickySimultaneousSpaceSavingsAlgo;

			internal static ConstructionOptimizationAlgorithm SequentialSpaceSavingsAlgo;

			internal static ConstructionOptimizationAlgorithm ClusteredSequentialSpaceSavingsAlgo;

			internal static ConstructionOptimizationAlgorithm ClusteredSequentialSpaceSavingsWithReassignmentAlgo;

			internal static ConstructionOptimizationAlgorithm FullAssignmentBasedAlgo;

			internal static ConstructionOptimizationAlgorithm ClusteredMultiLayerSequentialSpaceSavingsAlgo;

			private static ConstructionOptimizationAlgorithm[] allValues;

			private ConstructionOptimizationAlgorithm(string name, int ordinal) : base(name, ordinal)
			{
			}

			/// <summary>
			/// The string passed to each constant is the name valueOf matches against, and
			/// allValues lists the constants in ordinal order.
			/// </summary>
			static ConstructionOptimizationAlgorithm()
			{
				SimultaneousSpaceSavingsAlgo = new ConstructionOptimizationAlgorithm("SIMULTANEOUS_SPACE_SAVINGS_ALGO", 0);
				PickySimultaneousSpaceSavingsAlgo = new ConstructionOptimizationAlgorithm("PICKY_SIMULTANEOUS_SPACE_SAVINGS_ALGO", 1);
				SequentialSpaceSavingsAlgo = new ConstructionOptimizationAlgorithm("SEQUENTIAL_SPACE_SAVINGS_ALGO", 2);
				ClusteredSequentialSpaceSavingsAlgo = new ConstructionOptimizationAlgorithm("CLUSTERED_SEQUENTIAL_SPACE_SAVINGS_ALGO", 3);
				ClusteredSequentialSpaceSavingsWithReassignmentAlgo = new ConstructionOptimizationAlgorithm("CLUSTERED_SEQUENTIAL_SPACE_SAVINGS_WITH_REASSIGNMENT_ALGO", 4);
				FullAssignmentBasedAlgo = new ConstructionOptimizationAlgorithm("FULL_ASSIGNMENT_BASED_ALGO", 5);
				ClusteredMultiLayerSequentialSpaceSavingsAlgo = new ConstructionOptimizationAlgorithm("CLUSTERED_MULTI_LAYER_SEQUENTIAL_SPACE_SAVINGS_ALGO", 6);
				allValues = new ConstructionOptimizationAlgorithm[]
				{
					SimultaneousSpaceSavingsAlgo,
					PickySimultaneousSpaceSavingsAlgo,
					SequentialSpaceSavingsAlgo,
					ClusteredSequentialSpaceSavingsAlgo,
					ClusteredSequentialSpaceSavingsWithReassignmentAlgo,
					FullAssignmentBasedAlgo,
					ClusteredMultiLayerSequentialSpaceSavingsAlgo
				};
			}

			public static ConstructionOptimizationAlgorithm[] values()
			{
				// Clone returns a new array holding the same constant objects, so callers can
				// reorder or overwrite their copy without changing allValues.
				return (ConstructionOptimizationAlgorithm[])allValues.Clone();
			}

			public static ConstructionOptimizationAlgorithm valueOf(string name)
			{
				// Matching is by exact name. For example, "SEQUENTIAL_SPACE_SAVINGS_ALGO" yields
				// SequentialSpaceSavingsAlgo, and an unknown name makes java.lang.Enum.valueOf
				// throw IllegalArgumentException.
				return (ConstructionOptimizationAlgorithm)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ConstructionOptimizationAlgorithm>.Value, name);
			}

			public static ConstructionOptimizationAlgorithm SIMULTANEOUS_SPACE_SAVINGS_ALGO
			{
				get
				{
					return SimultaneousSpaceSavingsAlgo;
				}
			}

			public static ConstructionOptimizationAlgorithm PICKY_SIMULTANEOUS_SPACE_SAVINGS_ALGO
			{
				get
				{
					return PickySimultaneousSpaceSavingsAlgo;
				}
			}

			public static ConstructionOptimizationAlgorithm SEQUENTIAL_SPACE_SAVINGS_ALGO
			{
				get
				{
					return SequentialSpaceSavingsAlgo;
				}
			}

			public static ConstructionOptimizationAlgorithm CLUSTERED_SEQUENTIAL_SPACE_SAVINGS_ALGO
			{
				get
				{
					return ClusteredSequentialSpaceSavingsAlgo;
				}
			}

			public static ConstructionOptimizationAlgorithm CLUSTERED_SEQUENTIAL_SPACE_SAVINGS_WITH_REASSIGNMENT_ALGO
			{
				get
				{
					return ClusteredSequentialSpaceSavingsWithReassignmentAlgo;
				}
			}

			public static ConstructionOptimizationAlgorithm FULL_ASSIGNMENT_BASED_ALGO
			{
				get
				{
					return FullAssignmentBasedAlgo;
				}
			}

			public static ConstructionOptimizationAlgorithm CLUSTERED_MULTI_LAYER_SEQUENTIAL_SPACE_SAVINGS_ALGO
			{
				get
				{
					return ClusteredMultiLayerSequentialSpaceSavingsAlgo;
				}
			}
		}

		public AbstractConstructionOptimizationAlgorithmConfig()
		{
		}

		/// <summary>
		/// Subclasses choose the construction algorithm here, and convert calls this once per
		/// branch test.
		/// </summary>
		public abstract ConstructionOptimizationAlgorithm algorithm();

		/// <summary>
		/// Unlike the schemes' create methods, the algorithm returned here has neither init called
		/// nor post steps added, so the caller must do both. If algorithm() returns null, the first
		/// equals call throws.
		/// </summary>
		public virtual java.util.Optional convert(IOptimizationScheme scheme)
		{
			AbstractOptimizationAlgorithm result = null;
			// The tests are independent ifs with no else. A subclass returning the same constant
			// each call matches exactly one branch, because enum equality is identity.
			if (algorithm().equals(ConstructionOptimizationAlgorithm.SimultaneousSpaceSavingsAlgo))
			{
				result = new SimultaneousSavingsAlgorithm(scheme.getCostAssessor(), scheme.getOptimization());
			}
			if (algorithm().equals(ConstructionOptimizationAlgorithm.PickySimultaneousSpaceSavingsAlgo))
			{
				result = new PickySpaceSavingsAlgorithm(scheme.getCostAssessor(), scheme.getOptimization());
			}
			if (algorithm().equals(ConstructionOptimizationAlgorithm.SequentialSpaceSavingsAlgo))
			{
				result = new SequentialSavingsAlgorithm(scheme.getCostAssessor(), scheme.getOptimization());
			}
			if (algorithm().equals(ConstructionOptimizationAlgorithm.ClusteredSequentialSpaceSavingsAlgo))
			{
				// The clustered sequential choice maps to MultiAttemptSavingsAlgorithm2, and the
				// clustered multi-layer choice below maps to MultiAttemptSavingsAlgorithm.
				result = new MultiAttemptSavingsAlgorithm2(scheme.getCostAssessor(), scheme.getOptimization());
			}
			if (algorithm().equals(ConstructionOptimizationAlgorithm.ClusteredMultiLayerSequentialSpaceSavingsAlgo))
			{
				result = new MultiAttemptSavingsAlgorithm(scheme.getCostAssessor(), scheme.getOptimization());
			}
			if (algorithm().equals(ConstructionOptimizationAlgorithm.ClusteredSequentialSpaceSavingsWithReassignmentAlgo))
			{
				result = new MultiClusteringHybridSavingsAlgo(scheme.getCostAssessor(), scheme.getOptimization());
			}
			if (algorithm().equals(ConstructionOptimizationAlgorithm.FullAssignmentBasedAlgo))
			{
				result = new AssignmentBasedForwardAlgorithm(scheme.getCostAssessor(), scheme.getOptimization());
			}
			// ofNullable gives an empty Optional when no branch set result, instead of a null
			// reference.
			return java.util.Optional.ofNullable(result);
		}
	}
}
