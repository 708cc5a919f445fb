/*
 * Uses each report's job cost as the value whose repetition the inherited logic counts, and keeps
 * the base behavior of onConverged and onDone.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.outcomewrapper;

namespace com.draravan.jopt.util.costconverger
{

	/// <seealso cref= AbstractCostConverger </seealso>
	public sealed class JobCostConverger : AbstractCostConverger
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private JobCostConverger(IOptimization opti) : base(opti)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override double getConvergenceCost(IOptimizationProgress progress)
		{
			return progress.getJobCost();
		}
	}

}
