/*
 * Provides an optimization algorithm whose run hooks (prepare, step, settle, reset, resort) do
 * nothing and whose accessors return fixed values: null for the working lists, best entity and
 * operator selector, empty debug text, one repetition and 10000 iterations. The title is set once
 * in the static constructor, which also calls the base class's DoNothing.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.member.bucket.entity;
using java.util;

namespace com.draravan.jopt.revision.algorithm
{
	public sealed class NullOptimizationAlgorithm : AbstractOptimizationAlgorithm
	{
		/// <summary>
		/// Assigned only in the static constructor and read by getTitle.
		/// </summary>
		private static string title;

		static NullOptimizationAlgorithm()
		{
			NullOptimizationAlgorithm.title = "MY_CUSTOM_TITLE";
			AbstractOptimizationAlgorithm.DoNothing();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EmptyHook()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private NullOptimizationAlgorithm(IEntityCostAssessor ca, IOptimization opti) : base(ca, opti)
		{
		}

		public override string getTitle()
		{
			return NullOptimizationAlgorithm.title;
		}

		public override void prepareRun(List originalEntities)
		{
		}

		public override void settleRun()
		{
		}

		public override void performSingleStep()
		{
		}

		/// <summary>
		/// Fixed count; performSingleStep does no work per iteration.
		/// </summary>
		public override int getNumTotalIterations()
		{
			return 10000;
		}

		public override void reset()
		{
		}

		/// <summary>
		/// Returns null rather than an empty list, so callers must check before iterating.
		/// </summary>
		public override List getDistinctEntityWorkingList()
		{
			return null;
		}

		public override List getEntityWorkingList()
		{
			return null;
		}

		public override IEntity getCurrentBestEntity()
		{
			return null;
		}

		public override int getNumRepetions()
		{
			return 1;
		}

		public override string getDebugData()
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			// Fixed flavour, independent of the assessor and optimization given to the
			// constructor.
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour;
		}

		public override void forceResortEntityWorkingList()
		{
		}

		public override IOperatorSelector getOperatorSelector()
		{
			return null;
		}
	}
}
