/*
 * Builds step-size functions that scale the weight of one weight item from the deficit factors of
 * its balance items. Each result is clamped to a minimum weight and to an upper bound that depends
 * on the algorithm, then capped by an optional backup limit. CreateGeometricMeanFunction turns the
 * items' deficit factors into their geometric mean, raises it to the strength, and returns a
 * function that multiplies its input by that value. CreateDecayFunction returns a function that
 * multiplies its input by the first item's deficit factor. Both functions capture the items list
 * and weight item when created and call back into this instance for minWeight and the backup list.
 */
using System;
using com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Weights
{

	public sealed class BackupWeightBalancer : java.lang.Object, IWeightFunctionFactory
	{
		/// <summary>
		/// Upper bound on a step factor unless the algorithm is simulated annealing, which uses
		/// saWeightLimit instead.
		/// </summary>
		private double geWeightLimit;
		private double saWeightLimit;
		private double minWeight;
		private double strength;
		/// <summary>
		/// Backup weight assignments searched by property name; the first match caps the step
		/// factor.
		/// </summary>
		private java.util.List backups;

		/// <summary>
		/// Passes 0.01 as strength and 1500, 150 and 0.001 as the two limits and the minimum
		/// weight.
		/// </summary>
		private BackupWeightBalancer(java.util.List backups, double strength) : this(backups, 0.01, 1500.0, 150.0, 0.001)
		{
		}

		private BackupWeightBalancer(java.util.List backups, double strength, double geWeightLimit, double saWeightLimit, double minWeight)
		{
			this.backups = new java.util.ArrayList();
			// Strength is used as an exponent in CreateGeometricMeanFunction, so it must be above
			// zero.
			if (strength <= 0.0)
			{
				string msg = "Strength needs to be positive and greater zero.";
				throw new java.lang.IllegalStateException(msg);
			}
			this.backups = backups;
			this.geWeightLimit = 1500.0;
			this.saWeightLimit = 150.0;
			this.minWeight = 0.001;
			this.strength = strength;
		}

		private static double Multiply(double f, double g)
		{
			return f * g;
		}

		/// <summary>
		/// Example: level 2.0 and limit 0.98 give 1.96, inside [0.001, 1500]. With a matching
		/// backup of weight 0.5 and a first item whose desired contribution is 0.2, the backup
		/// limit is 0.5 * 0.2 * 100 = 10, so 1.96 is returned. A level of 2000 gives 1960, capped
		/// to 1500 and then to 10.
		/// </summary>
		private java.lang.Double ComputeStepFactor(double deficitFactorLimit, double maxOptimizationLevel, Balancing.WeightItem optPoint, java.util.List items, java.lang.Double currentOptimizationLevel)
		{
			double tmpFactor = currentOptimizationLevel.doubleValue() * deficitFactorLimit;
			double factor = tmpFactor;

			if (tmpFactor < this.minWeight)
			{
				factor = this.minWeight;
			}

			if (factor > maxOptimizationLevel)
			{
				factor = maxOptimizationLevel;
			}

			// The backup limit is applied last and returned unchanged, so it can fall below
			// minWeight.
			java.util.Optional backupOptPointValue;
			if ((backupOptPointValue = this.FindBackupLimit(optPoint, items)).isPresent())
			{
				java.lang.Double d = (java.lang.Double) backupOptPointValue.get();
				if (factor > d.doubleValue())
				{
					return d;
				}
			}
			return java.lang.Double.valueOf(factor);
		}

		private static bool IsMatchingBackup(Balancing.WeightItem optPoint, WeightAssignment backupPoint)
		{
			// Matches by exact name equality between the backup's property and the weight item.
			return (backupPoint.Property().Name()).Equals(optPoint.Name());
		}

		/// <summary>
		/// Limit = backup weight * first item's desired contribution (its Numerator) * 100. When a
		/// backup matches, the items list must be non-empty and start with a BalanceItem, or get(0)
		/// or the cast throws.
		/// </summary>
		private java.util.Optional FindBackupLimit(Balancing.WeightItem current, java.util.List factors)
		{
			if (!this.backups.isEmpty())
			{
				java.util.Optional backupPointFactor;
				// findFirst makes the earliest matching backup win when several share a name.
				if ((backupPointFactor = ((java.util.Collection) this.backups).stream().filter(new CurrentWeightPredicate(current)).findFirst()).isPresent())
				{
					double v = ((WeightAssignment) backupPointFactor.get()).Weight();
					return java.util.Optional.of(java.lang.Double.valueOf(v * ((BalanceItem) factors.get(0)).Numerator() * 100.0));
				}
			}
			return java.util.Optional.empty();
		}

		private static double Unbox(java.lang.Double f)
		{
			return f.doubleValue();
		}

		/// <summary>
		/// Same clamping and backup cap as ComputeStepFactor, but the base is the input value times
		/// the first item's deficit factor instead of a precomputed limit; for example, input 4.0
		/// and Ratio 0.5 give 2.0.
		/// </summary>
		private java.lang.Double ComputeAlternateStepFactor(java.util.List items, double maxOptimizationLevel, Balancing.WeightItem optPoint, java.lang.Double backupWeightItemValue)
		{
			double tmpFactor = backupWeightItemValue.doubleValue() * ((BalanceItem) items.get(0)).Ratio();
			double factor = tmpFactor;

			if (tmpFactor < this.minWeight)
			{
				factor = this.minWeight;
			}

			if (factor > maxOptimizationLevel)
			{
				factor = maxOptimizationLevel;
			}

			java.util.Optional backupOptPointValue;
			if ((backupOptPointValue = this.FindBackupLimit(optPoint, items)).isPresent())
			{
				java.lang.Double d = (java.lang.Double) backupOptPointValue.get();
				if (factor > d.doubleValue())
				{
					return d;
				}
			}
			return java.lang.Double.valueOf(factor);
		}

		public BackupWeightBalancer(java.util.List backups) : this(backups, 0.01)
		{
		}

		public java.util.function.Function CreateGeometricMeanFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, java.util.List balanceItems)
		{
			// Geometric mean of the deficit factors: the product of all Ratio values raised to
			// 1/n. For example, factors 0.25 and 1.0 give 0.25^(1/2) = 0.5. An empty list reduces
			// to a product of 1.0.
			double absoluteDeficiteFactorValueLimit = org.apache.commons.math3.util.FastMath.pow(((java.util.Collection) balanceItems).stream().map(new DeficitFactorMapper()).mapToDouble(new DoubleValueSelector()).reduce(new DoubleProductReducer()).orElse(1.0), 1.0 / balanceItems.size());

			// Raising to strength 0.01 pulls the mean toward 1: 0.5 becomes about 0.9931, so the
			// step function changes its input only slightly.
			double backupDeficiteFactorValueLimit = org.apache.commons.math3.util.FastMath.pow(absoluteDeficiteFactorValueLimit, this.strength);

			// 150 for a SimulatedAnnealingAlgorithm instance, 1500 for any other algorithm.
			double maxOpFactor = !((object) optAlgo is com.draravan.jopt.revision.algorithm.heuristic.Annealing.SimulatedAnnealingAlgorithm) ? this.geWeightLimit : this.saWeightLimit;
			return new StepSizeFunction(this, backupDeficiteFactorValueLimit, maxOpFactor, weightItem, balanceItems);
		}

		public java.util.function.Function CreateDecayFunction(IOptimizationAlgorithm optAlgo, Balancing.WeightItem weightItem, java.util.List balanceItems)
		{
			double maxOpFactor = !((object) optAlgo is com.draravan.jopt.revision.algorithm.heuristic.Annealing.SimulatedAnnealingAlgorithm) ? this.geWeightLimit : this.saWeightLimit;
			// Unlike the geometric-mean function, nothing is precomputed; the first item's deficit
			// factor is read each time the function is applied.
			return new AlternateStepFunction(this, balanceItems, maxOpFactor, weightItem);
		}

		/// <summary>
		/// Adapts IsMatchingBackup to a stream filter; the logical combinators forward to the
		/// interface's default helpers.
		/// </summary>
		private sealed class CurrentWeightPredicate : java.util.function.Predicate
		{
			private readonly Balancing.WeightItem current;

			internal CurrentWeightPredicate(Balancing.WeightItem current)
			{
				this.current = current;
			}

			public bool test(object item)
			{
				return BackupWeightBalancer.IsMatchingBackup(current, (WeightAssignment) item);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Maps each balance item to its boxed deficit factor so the stream can reduce them.
		/// </summary>
		private sealed class DeficitFactorMapper : java.util.function.Function
		{
			internal DeficitFactorMapper()
			{
			}

			public object apply(object item)
			{
				return java.lang.Double.valueOf(((BalanceItem) item).Ratio());
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class DoubleValueSelector : java.util.function.ToDoubleFunction
		{
			internal DoubleValueSelector()
			{
			}

			public double applyAsDouble(object value)
			{
				return BackupWeightBalancer.Unbox((java.lang.Double) value);
			}
		}

		/// <summary>
		/// Multiplies two values, which makes the reduce a product of all deficit factors.
		/// </summary>
		private sealed class DoubleProductReducer : java.util.function.DoubleBinaryOperator
		{
			internal DoubleProductReducer()
			{
			}

			public double applyAsDouble(double f, double g)
			{
				return BackupWeightBalancer.Multiply(f, g);
			}
		}

		/// <summary>
		/// Holds the values fixed at creation; apply casts its argument to Double and throws on any
		/// other type.
		/// </summary>
		private sealed class StepSizeFunction : java.util.function.Function
		{
			private readonly BackupWeightBalancer owner;
			private readonly double deficitFactorLimit;
			private readonly double maxOpFactor;
			private readonly Balancing.WeightItem optPoint;
			private readonly java.util.List items;

			internal StepSizeFunction(BackupWeightBalancer owner, double deficitFactorLimit, double maxOpFactor, Balancing.WeightItem optPoint, java.util.List items)
			{
				this.owner = owner;
				this.deficitFactorLimit = deficitFactorLimit;
				this.maxOpFactor = maxOpFactor;
				this.optPoint = optPoint;
				this.items = items;
			}

			public object apply(object currentOptimizationLevel)
			{
				return owner.ComputeStepFactor(deficitFactorLimit, maxOpFactor, optPoint, items, (java.lang.Double) currentOptimizationLevel);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// apply passes its argument on as the base value, which is multiplied by the first item's
		/// deficit factor.
		/// </summary>
		private sealed class AlternateStepFunction : java.util.function.Function
		{
			private readonly BackupWeightBalancer owner;
			private readonly java.util.List items;
			private readonly double maxOpFactor;
			private readonly Balancing.WeightItem optPoint;

			internal AlternateStepFunction(BackupWeightBalancer owner, java.util.List items, double maxOpFactor, Balancing.WeightItem optPoint)
			{
				this.owner = owner;
				this.items = items;
				this.maxOpFactor = maxOpFactor;
				this.optPoint = optPoint;
			}

			public object apply(object currentOptimizationLevel)
			{
				return owner.ComputeAlternateStepFactor(items, maxOpFactor, optPoint, (java.lang.Double) currentOptimizationLevel);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
	}

}
