using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
	public sealed partial class OptimizationAlgorithmPluginResult
	{
		/// <summary>
		/// Final build stage, reached after the status has been supplied; entities may still be
		/// added before build().
		/// </summary>
		public interface BuildFinal
		{
			global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPluginResult.BuildFinal addEns(global::com.draravan.jopt.member.bucket.entity.IEntity element);

			global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPluginResult.BuildFinal addEns(params global::com.draravan.jopt.member.bucket.entity.IEntity[] elements);

			global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPluginResult.BuildFinal addAllEns(global::java.lang.Iterable elements);

			global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPluginResult build();
		}
	}
}
