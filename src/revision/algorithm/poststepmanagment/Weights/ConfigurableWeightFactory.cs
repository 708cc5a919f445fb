/*
 * Produces clamped weight functions whose upper bound depends on the optimization algorithm: 150
 * for a SimulatedAnnealingAlgorithm and 1500 otherwise, with a floor of 0.001. The geometric-mean
 * function scales the weight by the mean of the items' ratios raised to strengthExponent. The
 * decay function scales it by the first item's ratio. The returned nested functions keep a
 * reference to this factory so the instance helpers can read minimumWeight. Every constructor is
 * private; the List and double constructors chain down to the four-argument one with strength
 * 0.001.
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
	public sealed class ConfigurableWeightFactory : Object, IWeightFunctionFactory
	{
		/// <summary>
		/// Upper bound for any algorithm other than simulated annealing, set to 1500 by the
		/// constructor.
		/// </summary>
		private readonly double geneticLimit;

		/// <summary>
		/// Upper bound when the algorithm is a SimulatedAnnealingAlgorithm, set to 150.
		/// </summary>
		private readonly double annealingLimit;

		/// <summary>
		/// Floor applied before the upper bound, set to 0.001.
		/// </summary>
		private readonly double minimumWeight;

		/// <summary>
		/// Exponent applied to the geometric mean, guaranteed positive by the constructor check.
		/// </summary>
		private readonly double strengthExponent;

		private ConfigurableWeightFactory(double backups)
			: this(0.001, 1500.0, 150.0, 0.001)
		{
		}

		/// <summary>
		/// Zero or negative strength throws IllegalStateException. Otherwise the limits and floor
		/// are set to 1500, 150 and 0.001, and strength becomes the exponent.
		/// </summary>
		private ConfigurableWeightFactory(double strength, double geWeightLimit, double saWeightLimit, double minWeight)
		{
			if (strength <= 0f)
			{
				string message = "Strength needs to be positive and greater zero.";
				throw new IllegalStateException(message);
			}
			geneticLimit = 1500.0;
			annealingLimit = 150.0;
			minimumWeight = 0.001;
			strengthExponent = strength;
		}

		private static double Multiply(double left, double right)
		{
			return left * right;
		}

		/// <summary>
		/// The floor is applied first and the limit second. Example: limit 150, factor 1.00139 and
		/// value 200 give about 200.28, which is cut to 150.
		/// </summary>
		private Double ScaleAndClamp(double factor, double limit, Double value)
		{
			double val = value.doubleValue() * factor;
			double num = val;
			if (val < minimumWeight)
			{
				num = minimumWeight;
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
		/// The factor is the first BalanceItem's Ratio, fetched at call time, so an empty list
		/// cannot supply one. Example: ratio 3 and value 0.0002 give 0.0006, which is raised to
		/// 0.001.
		/// </summary>
		private Double ScaleByFirstRatioAndClamp(List items, double limit, Double value)
		{
			double val = value.doubleValue() * ((BalanceItem)items.get(0)).Ratio();
			double num = val;
			if (val < minimumWeight)
			{
				num = minimumWeight;
			}
			if (num > limit)
			{
				num = limit;
			}
			return Double.valueOf(num);
		}

		/// <summary>
		/// Reaches the four-argument constructor through the double constructor, ending with
		/// strength 0.001.
		/// </summary>
		private ConfigurableWeightFactory(List backups) : this(0.001)
		{
		}

		public Function CreateGeometricMeanFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, List balanceItems)
		{
			// Geometric mean of the ratios: ratios 2 and 8 give product 16 and mean 4.
			double geometricMean = FastMath.pow(balanceItems.stream().map(new ValueSelector()).mapToDouble(new DoubleUnboxer()).reduce(new ProductReducer()).orElse(1.0), 1.0 / (double)balanceItems.size());
			// With strength 0.001, a mean of 4 becomes about 1.00139, so weights barely move. A
			// larger strength lets the mean pull them further.
			double factor = FastMath.pow(geometricMean, strengthExponent);
			// Annealing runs get the tighter cap of 150, and every other algorithm gets 1500.
			double limit = (!(optAlgo is SimulatedAnnealingAlgorithm)) ? geneticLimit : annealingLimit;
			return new ScaledWeightFunction(this, factor, limit);
		}

		public Function CreateDecayFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, List balanceItems)
		{
			// The limit is fixed when the function is created, not when it is applied.
			double limit = (!(optAlgo is SimulatedAnnealingAlgorithm)) ? geneticLimit : annealingLimit;
			return new ListWeightFunction(this, balanceItems, limit);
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
				return ConfigurableWeightFactory.ToPrimitive((Double)value);
			}
		}

		private sealed class ProductReducer : DoubleBinaryOperator
		{
			internal ProductReducer()
			{
			}

			public double applyAsDouble(double left, double right)
			{
				return ConfigurableWeightFactory.Multiply(left, right);
			}
		}

		private sealed class ScaledWeightFunction : Function
		{
			/// <summary>
			/// Held so apply can reach the instance clamp, which reads minimumWeight.
			/// </summary>
			private readonly ConfigurableWeightFactory factory;

			private readonly double factor;

			private readonly double limit;

			internal ScaledWeightFunction(ConfigurableWeightFactory factory, double factor, double limit)
			{
				this.factory = factory;
				this.factor = factor;
				this.limit = limit;
			}

			public object apply(object value)
			{
				return factory.ScaleAndClamp(factor, limit, (Double)value);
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
			/// <summary>
			/// Held for the instance helper that reads minimumWeight.
			/// </summary>
			private readonly ConfigurableWeightFactory factory;

			private readonly List items;

			private readonly double limit;

			internal ListWeightFunction(ConfigurableWeightFactory factory, List items, double limit)
			{
				this.factory = factory;
				this.items = items;
				this.limit = limit;
			}

			public object apply(object value)
			{
				return factory.ScaleByFirstRatioAndClamp(items, limit, (Double)value);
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
