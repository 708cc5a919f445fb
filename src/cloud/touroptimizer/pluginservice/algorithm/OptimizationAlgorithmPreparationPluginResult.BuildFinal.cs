/*
 * Final stage of the staged builder: once status has been given, the only step left is build(),
 * which returns the immutable result.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
	public sealed partial class OptimizationAlgorithmPreparationPluginResult
	{
		public interface BuildFinal
		{
			global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult build();
		}
	}
}
