using System.Collections.Generic;
using com.draravan.jopt.member.bucket.entity;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Weights
{
	/// <summary>
	/// Creates weighting functions for balancing.
	/// </summary>
	public interface IWeightFunctionFactory
	{
		/// <summary>
		/// Parameter names do not match their types: pph is the algorithm, optAlgo is a WeightItem
		/// and weightItem is a list.
		/// </summary>
		java.util.function.Function CreateGeometricMeanFunction(IOptimizationAlgorithm pph, com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem optAlgo, java.util.List weightItem);

		/// <summary>
		/// Takes the same arguments, in the same order, as the geometric mean factory.
		/// </summary>
		java.util.function.Function CreateDecayFunction(IOptimizationAlgorithm pph, com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem optAlgo, java.util.List weightItem);
	}
}
