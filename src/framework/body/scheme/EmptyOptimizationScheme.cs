/*
 * Supplies an optimization scheme whose create step hands the base class an empty list of
 * optimization algorithms, with no post steps or further setup.
 */
#pragma warning disable 108, 109

#region Imports

using System.Runtime.CompilerServices;
using ArrayList = java.util.ArrayList;

#endregion

namespace com.draravan.jopt.framework.body.scheme
{

	public sealed class EmptyOptimizationScheme : OptimizationSchemeBase
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmptyOptimizationScheme(IOptimization optimization) : base(optimization)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void create()
		{
			ArrayList algorithms = new ArrayList();
			base.setOptimizationAlgorithms(algorithms);
		}
	}

}
