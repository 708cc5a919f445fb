/*
 * Uses each report's job cost for convergence and stops the optimization in onDone once converged.
 * Two nested helpers work on post-step managers through a runtime Class. The predicate tests
 * whether an object is an instance of that class, and the caster converts an object to it.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.unit.filter.auto;
using com.draravan.jopt.revision.algorithm.poststepmanagment;
using java.lang;
using java.util.function;

namespace com.draravan.jopt.util.costconverger
{

	/// <seealso cref= AbstractCostConverger </seealso>
	public sealed class StoppingCostConverger : AbstractCostConverger
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private StoppingCostConverger(IOptimization opti) : base(opti)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override double getConvergenceCost(IOptimizationProgress progress)
		{
			return progress.getJobCost();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override void onDone(IOptimization opti)
		{
			opti.stopOptimization();
		}

		/// <summary>
		/// Casts in three steps: to IPostStepManager, then through psmType.cast, then to
		/// IAutoFilterPostStepManager. Any step that does not fit throws; a passing
		/// PostStepManagerPredicate on the same psmType makes the middle step succeed.
		/// </summary>
		private class PostStepManagerCaster : Function
		{
			private readonly Class psmType;

			public PostStepManagerCaster(Class psmType)
			{
				this.psmType = psmType;
			}

			public virtual object apply(object psm)
			{
				return (IAutoFilterPostStepManager)psmType.cast((IPostStepManager)psm);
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

		private class PostStepManagerPredicate : Predicate
		{
			private readonly Class psmType;

			public PostStepManagerPredicate(Class psmType)
			{
				this.psmType = psmType;
			}

			public virtual bool test(object psm)
			{
				// The cast to IPostStepManager comes before the test, so an object of another kind
				// throws instead of yielding false, while null simply yields false.
				return psmType.isInstance((IPostStepManager)psm);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}
