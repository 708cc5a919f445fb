/*
 * Creates weight functions from a list of balance items using only static helpers and constants.
 * The incoming weight is multiplied by either the geometric mean of the items' ratios raised to
 * 0.01, or by the first item's ratio. The result is clamped to at least 0.001 and at most a limit
 * chosen per algorithm: 150 for a SimulatedAnnealingAlgorithm and 1500 for all others. That limit
 * is captured in the returned CappedScaledFunction or CappedListFunction when it is created. The
 * nested unboxer and reducer feed the stream that computes the mean.
 */
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.heuristic.Annealing;
using com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using java.lang;
using java.util;
using java.util.function;
using org.apache.commons.math3.util;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Weights
{
	public sealed class HeuristicWeightFactory : Object, IWeightFunctionFactory
	{
		private const double GeneticWeightLimit = 1500.0;

		private const double AnnealingWeightLimit = 150.0;

		/// <summary>
		/// Floor applied before the per-algorithm limit.
		/// </summary>
		private const double MinWeight = 0.001;

		private List weightAssignments;

		private static double Multiply(double left, double right)
		{
			return left * right;
		}

		/// <summary>
		/// Example: limit 1500, factor 1.0069 and value 1600 give about 1611, which is cut to 1500.
		/// Value 0.0005 with the same factor is raised to 0.001.
		/// </summary>
		private static Double ScaleAndClamp(double factor, double limit, Double value)
		{
			double val = value.doubleValue() * factor;
			double num = val;
			if (val < MinWeight)
			{
				num = MinWeight;
			}
			if (num > limit)
			{
				num = limit;
			}
			return Double.valueOf(num);
		}

		private static double ToPrimitive(Double value)
		{
			return value.doubleValue();
		}

		/// <summary>
		/// The factor is the first item's Ratio at call time, so the list needs at least one item.
		/// Example: annealing limit 150, ratio 2 and value 100 give 200, which is cut to 150.
		/// </summary>
		private static Double ScaleByFirstRatioAndClamp(List items, double limit, Double value)
		{
			double val = value.doubleValue() * ((BalanceItem)items.get(0)).Ratio();
			double num = val;
			if (val < MinWeight)
			{
				num = MinWeight;
			}
			if (num > limit)
			{
				num = limit;
			}
			return Double.valueOf(num);
		}

		public HeuristicWeightFactory(List backups)
		{
		}

		public Function CreateGeometricMeanFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, List balanceItems)
		{
			// Product of all ratios raised to 1/size: ratios 1, 2 and 4 give product 8 and mean 2.
			double geometricMean = FastMath.pow(balanceItems.stream().map(new ValueSelector()).mapToDouble(new DoubleUnboxer()).reduce(new ProductReducer()).orElse(1.0), 1.0 / (double)balanceItems.size());
			// The 0.01 exponent keeps the factor near 1, so a mean of 2 gives about 1.0069.
			double factor = FastMath.pow(geometricMean, 0.01);
			// Chosen once here, so the cap follows the algorithm passed at creation, not at
			// application.
			double limit = (!(optAlgo is SimulatedAnnealingAlgorithm)) ? GeneticWeightLimit : AnnealingWeightLimit;
			return new CappedScaledFunction(factor, limit);
		}

		public Function CreateDecayFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, List balanceItems)
		{
			double limit = (!(optAlgo is SimulatedAnnealingAlgorithm)) ? GeneticWeightLimit : AnnealingWeightLimit;
			// The list is kept by reference, and its first ratio is looked up on each apply.
			return new CappedListFunction(balanceItems, limit);
		}

		private sealed class ValueSelector : Function
		{
			internal ValueSelector()
			{
			}

			public object apply(object item)
			{
				return Double.valueOf(((BalanceItem)item).Ratio());
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, after);
			}
		}

		private sealed class DoubleUnboxer : ToDoubleFunction
		{
			internal DoubleUnboxer()
			{
			}

			public double applyAsDouble(object value)
			{
				return HeuristicWeightFactory.ToPrimitive((Double)value);
			}
		}

		private sealed class ProductReducer : DoubleBinaryOperator
		{
			internal ProductReducer()
			{
			}

			public double applyAsDouble(double left, double right)
			{
				return HeuristicWeightFactory.Multiply(left, right);
			}
		}

		/// <summary>
		/// Applies the static clamp with a factor and limit fixed at construction.
		/// </summary>
		private sealed class CappedScaledFunction : Function
		{
			private readonly double factor;

			private readonly double limit;

			internal CappedScaledFunction(double factor, double limit)
			{
				this.factor = factor;
				this.limit = limit;
			}

			public object apply(object value)
			{
				return HeuristicWeightFactory.ScaleAndClamp(factor, limit, (Double)value);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, after);
			}
		}

		/// <summary>
		/// Applies the first-ratio clamp to the shared list with a limit fixed at construction.
		/// </summary>
		private sealed class CappedListFunction : Function
		{
			private readonly List items;

			private readonly double limit;

			internal CappedListFunction(List items, double limit)
			{
				this.items = items;
				this.limit = limit;
			}

			public object apply(object value)
			{
				return HeuristicWeightFactory.ScaleByFirstRatioAndClamp(items, limit, (Double)value);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, after);
			}
		}
	}
}
