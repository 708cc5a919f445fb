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
		/// optAlgo is the algorithm, weightItem is a WeightItem
		/// and balanceItems is the list of BalanceItem values.
		/// </summary>
		java.util.function.Function CreateGeometricMeanFunction(IOptimizationAlgorithm optAlgo, com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem weightItem, java.util.List balanceItems);

		/// <summary>
		/// Takes the same arguments, in the same order, as the geometric mean factory.
		/// </summary>
		java.util.function.Function CreateDecayFunction(IOptimizationAlgorithm optAlgo, com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem weightItem, java.util.List balanceItems);
	}
}
