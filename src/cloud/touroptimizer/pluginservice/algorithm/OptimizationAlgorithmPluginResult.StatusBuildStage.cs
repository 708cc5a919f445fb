using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
	public sealed partial class OptimizationAlgorithmPluginResult
	{
		/// <summary>
		/// First build stage: the status must be given before build becomes reachable.
		/// </summary>
		public interface StatusBuildStage
		{
			global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPluginResult.BuildFinal status(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status);
		}
	}
}
