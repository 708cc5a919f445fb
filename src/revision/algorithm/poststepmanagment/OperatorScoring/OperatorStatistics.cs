/*
 * Keeps, for one operator, a count of invocations and a running performance total, and ranks such
 * records with two comparators. The average is the total divided by the invocations, or 0.0 before
 * any invocation. Callers can overwrite either counter, and Reset zeroes both while keeping the
 * operator. Both comparators are built once in the static constructor, shared by all instances,
 * and sort in descending order.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring
{
	using global::java.lang;

	using global::java.util;

	using global::java.util.function;

	public sealed class OperatorStatistics : Object
	{
		/// <summary>
		/// Puts the largest total performance first.
		/// </summary>
		private static Comparator TotalPerformanceComparer;

		/// <summary>
		/// Puts the highest average performance first. It is also exposed through
		/// DescendingByAverage.
		/// </summary>
		internal static Comparator AverageComparer;

		private int invocations;

		private double totalPerformance;

		private com.draravan.jopt.revision.@operator.IOperator baseOperator;

		/// <summary>
		/// The comparators hold no state, so one instance of each serves every sort.
		/// </summary>
		static OperatorStatistics()
		{
			Comparator comparator;
			comparator = new ByTotalPerformanceComparer();
			OperatorStatistics.TotalPerformanceComparer = comparator;
			Comparator comparator2;
			comparator2 = new ByAverageComparer();
			OperatorStatistics.AverageComparer = comparator2;
		}

		public static void InitializeTypes()
		{
		}

		public OperatorStatistics(com.draravan.jopt.revision.@operator.IOperator baseOp)
		{
			invocations = 0;
			totalPerformance = 0.0;
			baseOperator = baseOp;
		}

		public com.draravan.jopt.revision.@operator.IOperator GetOperator()
		{
			return baseOperator;
		}

		public void SetTotalPerformance(double totalPerformance)
		{
			this.totalPerformance = totalPerformance;
		}

		public void SetInvocations(int invocations)
		{
			this.invocations = invocations;
		}

		public void SetOperator(com.draravan.jopt.revision.@operator.IOperator op)
		{
			baseOperator = op;
		}

		public int GetInvocations()
		{
			return invocations;
		}

		public double GetTotalPerformance()
		{
			return totalPerformance;
		}

		/// <summary>
		/// Divides only when there are invocations. For example, a total of 6.0 over 3 invocations
		/// gives 2.0, while 0 invocations gives 0.0 instead of NaN or infinity.
		/// </summary>
		public double GetAveragePerformance()
		{
			double average;
			average = 0.0;
			int count;
			count = invocations;
			double total;
			total = totalPerformance;
			if (count > 0) average = total / count;

			return average;
		}

		/// <summary>
		/// Clears the numbers but keeps baseOperator, so the same record can be reused for the next
		/// period.
		/// </summary>
		public void Reset()
		{
			invocations = 0;
			totalPerformance = 0.0;
		}

		private static int CompareByTotalPerformance(
			OperatorStatistics i,
			OperatorStatistics j)
		{
			// The arguments are swapped to get descending order. With i.total 5.0 and j.total 3.0
			// this is compare(3.0, 5.0) = -1, so i sorts first. Double.compare also places NaN
			// above every number and -0.0 below 0.0.
			return Double.compare(j.totalPerformance, i.totalPerformance);
		}

		private static int CompareByAverage(
			OperatorStatistics i,
			OperatorStatistics j)
		{
			// Uses the same swapped order on averages. An operator with no invocations counts as
			// 0.0, so it ties with any operator whose average is exactly 0.0.
			return Double.compare(j.GetAveragePerformance(), i.GetAveragePerformance());
		}

		public override sealed string toString()
		{
			// Reads the operator's title, so baseOperator must be set before this is called. The
			// "beneficial invokes" label prints the invocations count.
			return
				new StringBuilder("Operator: ").append(baseOperator.getTitle()).append(" , beneficial invokes: ").append(
					invocations).append(" , totalPerformance: ").append(totalPerformance).toString();
		}

		public static Comparator DescendingByAverage
		{
			get { return AverageComparer; }
		}

		/// <summary>
		/// Wraps CompareByTotalPerformance as a Comparator. The casts need both arguments to be
		/// OperatorStatistics. The explicitly implemented members pass this comparator on to the
		/// interface's shared combinator helpers.
		/// </summary>
		private sealed class ByTotalPerformanceComparer : Comparator
		{
			internal ByTotalPerformanceComparer()
			{
			}

			public int compare(object obj, object obj2)
			{
				return OperatorStatistics.CompareByTotalPerformance((OperatorStatistics) obj,
					(OperatorStatistics) obj2);
			}

			Comparator Comparator.thenComparing(Comparator comparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, comparator);
			}

			public bool equals(object obj)
			{
				return Object.instancehelper_equals(this, obj);
			}

			Comparator Comparator.reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			Comparator Comparator.thenComparing(Function function, Comparator comparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, function, comparator);
			}

			Comparator Comparator.thenComparing(Function function)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, function);
			}

			Comparator Comparator.thenComparingInt(ToIntFunction toIntFunction)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, toIntFunction);
			}

			Comparator Comparator.thenComparingLong(ToLongFunction toLongFunction)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, toLongFunction);
			}

			Comparator Comparator.thenComparingDouble(ToDoubleFunction toDoubleFunction)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, toDoubleFunction);
			}
		}

		/// <summary>
		/// Wraps CompareByAverage in the same way as ByTotalPerformanceComparer and forwards the
		/// same combinators.
		/// </summary>
		private sealed class ByAverageComparer : Comparator
		{
			internal ByAverageComparer()
			{
			}

			public int compare(object obj, object obj2)
			{
				return OperatorStatistics.CompareByAverage((OperatorStatistics) obj,
					(OperatorStatistics) obj2);
			}

			Comparator Comparator.thenComparing(Comparator comparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, comparator);
			}

			public bool equals(object obj)
			{
				return Object.instancehelper_equals(this, obj);
			}

			Comparator Comparator.reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			Comparator Comparator.thenComparing(Function function, Comparator comparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, function, comparator);
			}

			Comparator Comparator.thenComparing(Function function)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, function);
			}

			Comparator Comparator.thenComparingInt(ToIntFunction toIntFunction)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, toIntFunction);
			}

			Comparator Comparator.thenComparingLong(ToLongFunction toLongFunction)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, toLongFunction);
			}

			Comparator Comparator.thenComparingDouble(ToDoubleFunction toDoubleFunction)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, toDoubleFunction);
			}
		}
	}
}
