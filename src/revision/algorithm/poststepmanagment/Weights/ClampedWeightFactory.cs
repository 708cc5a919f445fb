using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;
using java.lang;
using java.util;
using java.util.function;
using org.apache.commons.math3.util;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Weights
{
	public sealed class ClampedWeightFactory : Object, IWeightFunctionFactory
	{
		/// <summary>
		/// Upper cap for any clamped result.
		/// </summary>
		private const double MaxWeight = 1500.0;

		/// <summary>
		/// Floor for any clamped result, applied before the cap.
		/// </summary>
		private const double MinWeight = 0.1;

		private const double CapThreshold = 100.0;

		private List weightAssignments;

		private static double Multiply(double left, double right)
		{
			return left * right;
		}

		/// <summary>
		/// Multiplies value by factor, then raises anything below 0.1 to 0.1 and lowers anything
		/// above 1500 to 1500. A NaN product fails both comparisons and comes back as NaN. Example:
		/// factor 1.0139 and value 2000 give about 2027.8, which is capped to 1500.
		/// </summary>
		private static Double ScaleAndClamp(double factor, Double value)
		{
			double val = value.doubleValue() * factor;
			double num = val;
			if (val < MinWeight)
			{
				num = MinWeight;
			}
			// A value above 1500 is also above 100, so the cap only acts past 1500, and values
			// between 100 and 1500 pass unchanged.
			if (num > CapThreshold && num > MaxWeight)
			{
				num = MaxWeight;
			}
			return Double.valueOf(num);
		}

		private static double ToPrimitive(Double value)
		{
			return value.doubleValue();
		}

		/// <summary>
		/// Same clamp as ScaleAndClamp, but the factor is the Ratio of the list's first
		/// BalanceItem, read on every call, so the list needs at least one item. Example: ratio 0.5
		/// and value 0.1 give 0.05, which is raised to 0.1.
		/// </summary>
		private static Double ScaleByFirstRatioAndClamp(List items, Double value)
		{
			double val = value.doubleValue() * ((BalanceItem)items.get(0)).Ratio();
			double num = val;
			if (val < MinWeight)
			{
				num = MinWeight;
			}
			if (num > CapThreshold && num > MaxWeight)
			{
				num = MaxWeight;
			}
			return Double.valueOf(num);
		}

		public ClampedWeightFactory(List backups)
		{
		}

		public Function CreateGeometricMeanFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, List balanceItems)
		{
			// The product of every item's Ratio, raised to 1/size, is their geometric mean, and
			// orElse(1.0) supplies the product for an empty stream. Example: ratios 2 and 8 give
			// product 16 and mean 4.
			double geometricMean = FastMath.pow(balanceItems.stream().map(new ValueSelector()).mapToDouble(new DoubleUnboxer()).reduce(new ProductReducer()).orElse(1.0), 1.0 / (double)balanceItems.size());
			// The 0.01 exponent keeps the factor close to 1: a mean of 4 gives about 1.0139, so a
			// weight of 100 becomes about 101.4.
			double factor = FastMath.pow(geometricMean, 0.01);
			return new ScaledWeightFunction(factor);
		}

		public Function CreateDecayFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, List balanceItems)
		{
			// The list is held by reference, so changes to it or to its first item after this call
			// affect later results.
			return new ListWeightFunction(balanceItems);
		}

		private sealed class ValueSelector : Function
		{
			internal ValueSelector()
			{
			}

			public object apply(object item)
			{
				// The ratio is boxed here and unboxed again by DoubleUnboxer so the object stream
				// can become a DoubleStream.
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
				return ClampedWeightFactory.ToPrimitive((Double)value);
			}
		}

		private sealed class ProductReducer : DoubleBinaryOperator
		{
			internal ProductReducer()
			{
			}

			public double applyAsDouble(double left, double right)
			{
				return ClampedWeightFactory.Multiply(left, right);
			}
		}

		private sealed class ScaledWeightFunction : Function
		{
			private readonly double factor;

			internal ScaledWeightFunction(double factor)
			{
				this.factor = factor;
			}

			public object apply(object value)
			{
				return ClampedWeightFactory.ScaleAndClamp(factor, (Double)value);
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

		private sealed class ListWeightFunction : Function
		{
			private readonly List items;

			internal ListWeightFunction(List items)
			{
				this.items = items;
			}

			public object apply(object value)
			{
				return ClampedWeightFactory.ScaleByFirstRatioAndClamp(items, (Double)value);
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
