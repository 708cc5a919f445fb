using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.violation
{
	/// <summary>
	/// Holds counts of broken rules and cost parts for one solution. Instances are built with the
	/// setters or by Combine, and toString gives a readable digest.
	/// </summary>
	public sealed class ViolationSummary : Object, IViolationMetrics
	{
		private int numViolations;

		private int numViolationsRouteTime;

		private int numViolationsRouteDistance;

		private int numViolationsNodeType;

		private int numViolationsNodeTimewindow;

		private int numViolationsNodeTimewindowEarly;

		private int numViolationsNodeTimewindowLate;

		private int numViolationsMissedServiceHours;

		private int numViolationsRouteCapacity;

		private int numViolationsRelationships;

		private int numViolationsDailyBreak;

		private int numViolationsColorNodeCapacity;

		private int numViolationsAfterEndAnchor;

		private int totalLateTime;

		private int totalEarlyTime;

		private double costEarly;

		private double costLate;

		private double costCapacity;

		private double costCapacityOverload;

		private double costRelationship;

		private double costDistance;

		private double costMaxRouteDistance;

		private double costMaxRouteTime;

		private double costNodeType;

		private double costPreferredResource;

		private double costRouteTime;

		private double resourceFixCost;

		private double costTimeCompactness;

		private double costGeoUnclustered;

		private double costIMove;

		private double stayOutFixCost;

		private double nodeFixCost;

		private double miscCost;

		private double costResourceOutOfWork;

		private double costStayOvertime;

		private double costInjectedRestriction;

		private double costUnPreferredResource;

		private double costBannedResource;

		private double costMandatoryResource;

		private double costColorCapacityUsage;

		private double costAfterEndAnchor;

		private double costMissedServiceHour;

		private double costRouteDistancePattern;

		/// <summary>
		/// Folds each element into a running total, starting from an all-zero summary. An empty
		/// list returns that all-zero summary. Every element must implement IViolationMetrics, or
		/// the cast throws.
		/// </summary>
		public static IViolationMetrics SumSummaries(List summaries)
		{
			IViolationMetrics sum = new ViolationSummary();
			Iterator iterator = summaries.iterator();
			while (iterator.hasNext())
			{
				// Each pass builds a new summary, so none of the inputs is changed.
				sum = Combine(sum, (IViolationMetrics)iterator.next(), true);
			}
			return sum;
		}

		/// <summary>
		/// Every count and cost starts at zero. Combine relies on this: any field it does not
		/// assign stays zero in its result.
		/// </summary>
		public ViolationSummary()
		{
			numViolations = 0;
			numViolationsRouteTime = 0;
			numViolationsRouteDistance = 0;
			numViolationsNodeType = 0;
			numViolationsNodeTimewindow = 0;
			numViolationsNodeTimewindowEarly = 0;
			numViolationsNodeTimewindowLate = 0;
			numViolationsMissedServiceHours = 0;
			numViolationsRouteCapacity = 0;
			numViolationsRelationships = 0;
			numViolationsDailyBreak = 0;
			numViolationsColorNodeCapacity = 0;
			numViolationsAfterEndAnchor = 0;
			totalLateTime = 0;
			totalEarlyTime = 0;
			costEarly = 0.0;
			costLate = 0.0;
			costCapacity = 0.0;
			costCapacityOverload = 0.0;
			costRelationship = 0.0;
			costDistance = 0.0;
			costMaxRouteDistance = 0.0;
			costMaxRouteTime = 0.0;
			costNodeType = 0.0;
			costPreferredResource = 0.0;
			costRouteTime = 0.0;
			resourceFixCost = 0.0;
			costTimeCompactness = 0.0;
			costGeoUnclustered = 0.0;
			costIMove = 0.0;
			stayOutFixCost = 0.0;
			nodeFixCost = 0.0;
			miscCost = 0.0;
			costResourceOutOfWork = 0.0;
			costStayOvertime = 0.0;
			costInjectedRestriction = 0.0;
			costUnPreferredResource = 0.0;
			costBannedResource = 0.0;
			costMandatoryResource = 0.0;
			costColorCapacityUsage = 0.0;
			costAfterEndAnchor = 0.0;
			costMissedServiceHour = 0.0;
			costRouteDistancePattern = 0.0;
		}

		public void SetCostRelationship(double costRelationship)
		{
			this.costRelationship = costRelationship;
		}

		public void SetNumViolations(int numViolations)
		{
			this.numViolations = numViolations;
		}

		public void SetNumViolationsRelationships(int numViolationsRelationships)
		{
			this.numViolationsRelationships = numViolationsRelationships;
		}

		public void SetCostMandatoryResource(double costMandatoryResource)
		{
			this.costMandatoryResource = costMandatoryResource;
		}

		public void SetCostEarly(double costEarly)
		{
			this.costEarly = costEarly;
		}

		public void SetNumViolationsRouteTime(int numViolationsRouteTime)
		{
			this.numViolationsRouteTime = numViolationsRouteTime;
		}

		public void SetCostLate(double costLate)
		{
			this.costLate = costLate;
		}

		public void SetNumViolationsRouteDistance(int numViolationsRouteDistance)
		{
			this.numViolationsRouteDistance = numViolationsRouteDistance;
		}

		public void SetCostCapacity(double costCapacity)
		{
			this.costCapacity = costCapacity;
		}

		public void SetNumViolationsNodeType(int numViolationsNodeType)
		{
			this.numViolationsNodeType = numViolationsNodeType;
		}

		public void SetCostCapacityOverload(double costCapacityOverload)
		{
			this.costCapacityOverload = costCapacityOverload;
		}

		public void SetNumViolationsNodeTimewindow(int numViolationsNodeTimewindow)
		{
			this.numViolationsNodeTimewindow = numViolationsNodeTimewindow;
		}

		public void SetNumViolationsRouteCapacity(int numViolationsRouteCapacity)
		{
			this.numViolationsRouteCapacity = numViolationsRouteCapacity;
		}

		public void SetCostRouteDistancePattern(double costRouteDistancePattern)
		{
			this.costRouteDistancePattern = costRouteDistancePattern;
		}

		public void SetCostDistance(double costDistance)
		{
			this.costDistance = costDistance;
		}

		public void SetNumViolationsNodeTimewindowEarly(int numViolationsNodeTimewindowEarly)
		{
			this.numViolationsNodeTimewindowEarly = numViolationsNodeTimewindowEarly;
		}

		public void SetCostMaxRouteDistance(double costMaxRouteDistance)
		{
			this.costMaxRouteDistance = costMaxRouteDistance;
		}

		public void SetNumViolationsNodeTimewindowLate(int numViolationsNodeTimewindowLate)
		{
			this.numViolationsNodeTimewindowLate = numViolationsNodeTimewindowLate;
		}

		public void SetCostMaxRouteTime(double costMaxRouteTime)
		{
			this.costMaxRouteTime = costMaxRouteTime;
		}

		public void SetCostNodeType(double costNodeType)
		{
			this.costNodeType = costNodeType;
		}

		public void SetNumViolationsDailyBreak(int numViolationsDailyBreak)
		{
			this.numViolationsDailyBreak = numViolationsDailyBreak;
		}

		public void SetCostPreferredResource(double costPreferredResource)
		{
			this.costPreferredResource = costPreferredResource;
		}

		public void SetTotalLateTime(int totalLateTime)
		{
			this.totalLateTime = totalLateTime;
		}

		public void SetCostRouteTime(double costRouteTime)
		{
			this.costRouteTime = costRouteTime;
		}

		public void SetTotalEarlyTime(int totalEarlyTime)
		{
			this.totalEarlyTime = totalEarlyTime;
		}

		public void SetResourceFixCost(double resourceFixCost)
		{
			this.resourceFixCost = resourceFixCost;
		}

		public void SetNumViolationsColorNodeCapacity(int numViolationsColorNodeCapacity)
		{
			this.numViolationsColorNodeCapacity = numViolationsColorNodeCapacity;
		}

		public void SetCostColorCapacityUsage(double costColorCapacityUsage)
		{
			this.costColorCapacityUsage = costColorCapacityUsage;
		}

		public void SetNumViolationsAfterEndAnchor(int numViolationsAfterEndAnchor)
		{
			this.numViolationsAfterEndAnchor = numViolationsAfterEndAnchor;
		}

		public void SetCostAfterEndAnchor(double costAfterEndAnchor)
		{
			this.costAfterEndAnchor = costAfterEndAnchor;
		}

		public void SetNumViolationsMissedServiceHours(int numViolationsMissedServiceHours)
		{
			this.numViolationsMissedServiceHours = numViolationsMissedServiceHours;
		}

		public void SetCostMissedServiceHour(double costMissedServiceHour)
		{
			this.costMissedServiceHour = costMissedServiceHour;
		}

		public void SetCostTimeCompactness(double costTimeCompactness)
		{
			this.costTimeCompactness = costTimeCompactness;
		}

		public void SetCostGeoUnclustered(double costGeoUnclustered)
		{
			this.costGeoUnclustered = costGeoUnclustered;
		}

		public void SetStayOutFixCost(double stayOutFixCost)
		{
			this.stayOutFixCost = stayOutFixCost;
		}

		public void SetNodeFixCost(double nodeFixCost)
		{
			this.nodeFixCost = nodeFixCost;
		}

		public void SetMiscCost(double miscCost)
		{
			this.miscCost = miscCost;
		}

		public void SetCostResourceOutOfWork(double costResourceOutOfWork)
		{
			this.costResourceOutOfWork = costResourceOutOfWork;
		}

		public void SetCostStayOvertime(double costStayOvertime)
		{
			this.costStayOvertime = costStayOvertime;
		}

		public void SetCostInjectedRestriction(double costInjectedRestriction)
		{
			this.costInjectedRestriction = costInjectedRestriction;
		}

		public void SetCostUnPreferredResource(double costUnPreferredResource)
		{
			this.costUnPreferredResource = costUnPreferredResource;
		}

		public void SetCostBannedResource(double costBannedResource)
		{
			this.costBannedResource = costBannedResource;
		}

		/// <summary>
		/// Adds all 28 cost parts. The terms run in the same order as the cost lines in Describe,
		/// so the printed total matches the parts listed after it. Changing the order can shift the
		/// double result by rounding.
		/// </summary>
		private static double GetTotalCost(IViolationMetrics summary)
		{
			return summary.DoubleMetric6() + summary.DoubleMetric27() + summary.DoubleMetric11() + summary.DoubleMetric4()
				+ summary.DoubleMetric28() + summary.DoubleMetric5() + summary.DoubleMetric3() + summary.DoubleMetric2()
				+ summary.DoubleMetric7() + summary.DoubleMetric8() + summary.DoubleMetric9() + summary.DoubleMetric10()
				+ summary.DoubleMetric12() + summary.DoubleMetric13() + summary.DoubleMetric14() + summary.DoubleMetric16()
				+ summary.DoubleMetric15() + summary.DoubleMetric17() + summary.DoubleMetric18() + summary.DoubleMetric19()
				+ summary.DoubleMetric20() + summary.DoubleMetric21() + summary.DoubleMetric22() + summary.DoubleMetric23()
				+ summary.DoubleMetric24() + summary.DoubleMetric25() + summary.DoubleMetric26() + summary.DoubleMetric1();
		}

		/// <summary>
		/// The int value is widened to double before comparing with minValue. With minValue 0.0,
		/// only positive counts are printed, so zero and negative counts are left out.
		/// </summary>
		private static void AppendIfAbove(StringBuilder builder, string label, int value, double minValue)
		{
			if (value > minValue)
			{
				builder.append(label).append(value);
			}
		}

		/// <summary>
		/// Unlike counts, costs are printed when they are negative as well as positive. A cost of
		/// exactly zero is skipped.
		/// </summary>
		private static void AppendIfNonZero(StringBuilder builder, string label, double value)
		{
			if (value != 0.0)
			{
				builder.append(label).append(value);
			}
		}

		/// <summary>
		/// The first line lists counts and the second lists costs. The newline is always appended,
		/// even when no count is printed. Each label after the first begins with a comma, so when
		/// NumViolations is skipped the line starts with a comma.
		/// </summary>
		private static string Describe(IViolationMetrics summary, double minValue)
		{
			StringBuilder builder = new StringBuilder();
			AppendIfAbove(builder, "NumViolations: ", summary.IntMetric1(), minValue);
			AppendIfAbove(builder, ",TWV: ", summary.IntMetric5(), minValue);
			AppendIfAbove(builder, ",EARLY: ", summary.IntMetric6(), minValue);
			// The early time is converted by dividing by 3600 before printing, so 5400 prints as
			// 1.5. The test uses the raw value.
			if (summary.IntMetric15() > minValue)
			{
				builder.append(",EARLYTIME: ").append(summary.IntMetric15() / 3600d);
			}
			AppendIfAbove(builder, ",LATE: ", summary.IntMetric7(), minValue);
			// The late time gets the same division by 3600 as the early time. For example, 7200
			// prints as 2.0.
			if (summary.IntMetric14() > minValue)
			{
				builder.append(",LATETIME: ").append(summary.IntMetric14() / 3600d);
			}
			AppendIfAbove(builder, ",TYV: ", summary.IntMetric8(), minValue);
			AppendIfAbove(builder, ",CAV: ", summary.IntMetric4(), minValue);
			AppendIfAbove(builder, ",MDV: ", summary.IntMetric3(), minValue);
			AppendIfAbove(builder, ",MTV: ", summary.IntMetric2(), minValue);
			AppendIfAbove(builder, ",REL: ", summary.IntMetric9(), minValue);
			AppendIfAbove(builder, ",CCC: ", summary.IntMetric11(), minValue);
			AppendIfAbove(builder, ",CAA: ", summary.IntMetric12(), minValue);
			AppendIfAbove(builder, ",CMS: ", summary.IntMetric13(), minValue);
			// The total is printed before the parts and is skipped only when the sum is exactly
			// zero. Parts that cancel out therefore hide the total while the parts are still
			// listed.
			builder.append("\n");
			AppendIfNonZero(builder, "Cost TotalSum: ", GetTotalCost(summary));
			AppendIfNonZero(builder, ",Cost Distance: ", summary.DoubleMetric6());
			AppendIfNonZero(builder, ",Cost Pattern Distance: ", summary.DoubleMetric27());
			AppendIfNonZero(builder, ",Cost RouteTime: ", summary.DoubleMetric11());
			AppendIfNonZero(builder, ",Cost Capacity: ", summary.DoubleMetric4());
			AppendIfNonZero(builder, ",Cost Capacity Overload: ", summary.DoubleMetric28());
			AppendIfNonZero(builder, ",Cost Rel.: ", summary.DoubleMetric5());
			AppendIfNonZero(builder, ",Cost Late: ", summary.DoubleMetric3());
			AppendIfNonZero(builder, ",Cost Early: ", summary.DoubleMetric2());
			AppendIfNonZero(builder, ",Cost MaxRouteDistance: ", summary.DoubleMetric7());
			AppendIfNonZero(builder, ",Cost MaxRouteTime: ", summary.DoubleMetric8());
			AppendIfNonZero(builder, ",Cost NodeType: ", summary.DoubleMetric9());
			AppendIfNonZero(builder, ",Cost PreferredRes: ", summary.DoubleMetric10());
			AppendIfNonZero(builder, ",Cost UnPreferredRes: ", summary.DoubleMetric12());
			AppendIfNonZero(builder, ",Cost MandatoryRes: ", summary.DoubleMetric13());
			AppendIfNonZero(builder, ",Cost BannedRes: ", summary.DoubleMetric14());
			AppendIfNonZero(builder, ",Cost ResourceFixCost: ", summary.DoubleMetric16());
			AppendIfNonZero(builder, ",Cost CompactInTime: ", summary.DoubleMetric15());
			AppendIfNonZero(builder, ",Cost CompactInSpace: ", summary.DoubleMetric17());
			AppendIfNonZero(builder, ",Cost IMove: ", summary.DoubleMetric18());
			AppendIfNonZero(builder, ",Cost StayOut: ", summary.DoubleMetric19());
			AppendIfNonZero(builder, ",Cost NodeFixCost: ", summary.DoubleMetric20());
			AppendIfNonZero(builder, ",Cost ResourceOutOfWork: ", summary.DoubleMetric21());
			AppendIfNonZero(builder, ",Cost StayOvertime: ", summary.DoubleMetric22());
			AppendIfNonZero(builder, ",Cost InjectedRestriction: ", summary.DoubleMetric23());
			AppendIfNonZero(builder, ",Cost MiscCost: ", summary.DoubleMetric24());
			AppendIfNonZero(builder, ",Cost ColorCapacityUsage: ", summary.DoubleMetric25());
			AppendIfNonZero(builder, ",Cost AfterEndAnchor: ", summary.DoubleMetric26());
			AppendIfNonZero(builder, ",Cost MissedServiceHours: ", summary.DoubleMetric1());
			return builder.toString();
		}

		public int IntMetric2()
		{
			return numViolationsRouteTime;
		}

		public int IntMetric3()
		{
			return numViolationsRouteDistance;
		}

		public int IntMetric8()
		{
			return numViolationsNodeType;
		}

		public int IntMetric5()
		{
			return numViolationsNodeTimewindow;
		}

		public int IntMetric4()
		{
			return numViolationsRouteCapacity;
		}

		public int IntMetric1()
		{
			return numViolations;
		}

		public int IntMetric6()
		{
			return numViolationsNodeTimewindowEarly;
		}

		public int IntMetric7()
		{
			return numViolationsNodeTimewindowLate;
		}

		public int IntMetric9()
		{
			return numViolationsRelationships;
		}

		public int IntMetric10()
		{
			return numViolationsDailyBreak;
		}

		public int IntMetric14()
		{
			return totalLateTime;
		}

		public int IntMetric15()
		{
			return totalEarlyTime;
		}

		public double DoubleMetric2()
		{
			return costEarly;
		}

		public double DoubleMetric3()
		{
			return costLate;
		}

		public double DoubleMetric4()
		{
			return costCapacity;
		}

		public double DoubleMetric28()
		{
			return costCapacityOverload;
		}

		public double DoubleMetric5()
		{
			return costRelationship;
		}

		public double DoubleMetric27()
		{
			return costRouteDistancePattern;
		}

		public double DoubleMetric6()
		{
			return costDistance;
		}

		public double DoubleMetric7()
		{
			return costMaxRouteDistance;
		}

		public double DoubleMetric8()
		{
			return costMaxRouteTime;
		}

		public double DoubleMetric9()
		{
			return costNodeType;
		}

		public double DoubleMetric10()
		{
			return costPreferredResource;
		}

		public double DoubleMetric11()
		{
			return costRouteTime;
		}

		public double DoubleMetric16()
		{
			return resourceFixCost;
		}

		public int IntMetric11()
		{
			return numViolationsColorNodeCapacity;
		}

		public double DoubleMetric25()
		{
			return costColorCapacityUsage;
		}

		public int IntMetric12()
		{
			return numViolationsAfterEndAnchor;
		}

		public double DoubleMetric26()
		{
			return costAfterEndAnchor;
		}

		public int IntMetric13()
		{
			return numViolationsMissedServiceHours;
		}

		public double DoubleMetric1()
		{
			return costMissedServiceHour;
		}

		/// <summary>
		/// Passes 0.0 so that only positive counts appear in the digest.
		/// </summary>
		public override string toString()
		{
			return Describe(this, 0.0);
		}

		public double DoubleMetric15()
		{
			return costTimeCompactness;
		}

		public double DoubleMetric17()
		{
			return costGeoUnclustered;
		}

		public double DoubleMetric18()
		{
			return costIMove;
		}

		public double DoubleMetric19()
		{
			return stayOutFixCost;
		}

		public double DoubleMetric20()
		{
			return nodeFixCost;
		}

		public double DoubleMetric24()
		{
			return miscCost;
		}

		public double DoubleMetric21()
		{
			return costResourceOutOfWork;
		}

		public double DoubleMetric22()
		{
			return costStayOvertime;
		}

		public double DoubleMetric23()
		{
			return costInjectedRestriction;
		}

		public double DoubleMetric12()
		{
			return costUnPreferredResource;
		}

		public double DoubleMetric14()
		{
			return costBannedResource;
		}

		public double DoubleMetric13()
		{
			return costMandatoryResource;
		}

		public static IViolationMetrics Add(IViolationMetrics first, IViolationMetrics second)
		{
			return Combine(first, second, false);
		}

		/// <summary>
		/// With doAddUp true, each field is first + second. With doAddUp false, sign is -1 and the
		/// result is first - second. For example, costs of 10 and 4 give 14 or 6. Neither input is
		/// modified, and a new summary is always returned.
		/// </summary>
		private static IViolationMetrics Combine(IViolationMetrics first, IViolationMetrics second, bool doAddUp)
		{
			int sign = 1;
			if (!doAddUp)
			{
				sign = -1;
			}
			ViolationSummary result = new ViolationSummary();
			// Only these counts are carried over. The daily break, colour node capacity and
			// after-end-anchor counts are not assigned here, so they stay zero in the result.
			result.numViolations = first.IntMetric1() + sign * second.IntMetric1();
			result.numViolationsNodeTimewindow = first.IntMetric5() + sign * second.IntMetric5();
			result.numViolationsNodeTimewindowEarly = first.IntMetric6() + sign * second.IntMetric6();
			result.totalEarlyTime = first.IntMetric15() + sign * second.IntMetric15();
			result.numViolationsNodeTimewindowLate = first.IntMetric7() + sign * second.IntMetric7();
			result.totalLateTime = first.IntMetric14() + sign * second.IntMetric14();
			result.numViolationsNodeType = first.IntMetric8() + sign * second.IntMetric8();
			result.numViolationsRouteCapacity = first.IntMetric4() + sign * second.IntMetric4();
			result.numViolationsRouteDistance = first.IntMetric3() + sign * second.IntMetric3();
			result.numViolationsRouteTime = first.IntMetric2() + sign * second.IntMetric2();
			result.numViolationsRelationships = first.IntMetric9() + sign * second.IntMetric9();
			result.numViolationsMissedServiceHours = first.IntMetric13() + sign * second.IntMetric13();
			// All 28 cost parts are carried over, one line each. A new cost field needs a line
			// here, a term in GetTotalCost and a line in Describe.
			result.costDistance = first.DoubleMetric6() + sign * second.DoubleMetric6();
			result.costRouteDistancePattern = first.DoubleMetric27() + sign * second.DoubleMetric27();
			result.costRouteTime = first.DoubleMetric11() + sign * second.DoubleMetric11();
			result.costCapacity = first.DoubleMetric4() + sign * second.DoubleMetric4();
			result.costCapacityOverload = first.DoubleMetric28() + sign * second.DoubleMetric28();
			result.costRelationship = first.DoubleMetric5() + sign * second.DoubleMetric5();
			result.costLate = first.DoubleMetric3() + sign * second.DoubleMetric3();
			result.costEarly = first.DoubleMetric2() + sign * second.DoubleMetric2();
			result.costMaxRouteDistance = first.DoubleMetric7() + sign * second.DoubleMetric7();
			result.costMaxRouteTime = first.DoubleMetric8() + sign * second.DoubleMetric8();
			result.costNodeType = first.DoubleMetric9() + sign * second.DoubleMetric9();
			result.costPreferredResource = first.DoubleMetric10() + sign * second.DoubleMetric10();
			result.costUnPreferredResource = first.DoubleMetric12() + sign * second.DoubleMetric12();
			result.costMandatoryResource = first.DoubleMetric13() + sign * second.DoubleMetric13();
			result.costBannedResource = first.DoubleMetric14() + sign * second.DoubleMetric14();
			result.resourceFixCost = first.DoubleMetric16() + sign * second.DoubleMetric16();
			result.costTimeCompactness = first.DoubleMetric15() + sign * second.DoubleMetric15();
			result.costGeoUnclustered = first.DoubleMetric17() + sign * second.DoubleMetric17();
			result.costIMove = first.DoubleMetric18() + sign * second.DoubleMetric18();
			result.stayOutFixCost = first.DoubleMetric19() + sign * second.DoubleMetric19();
			result.nodeFixCost = first.DoubleMetric20() + sign * second.DoubleMetric20();
			result.costResourceOutOfWork = first.DoubleMetric21() + sign * second.DoubleMetric21();
			result.costStayOvertime = first.DoubleMetric22() + sign * second.DoubleMetric22();
			result.costInjectedRestriction = first.DoubleMetric23() + sign * second.DoubleMetric23();
			result.miscCost = first.DoubleMetric24() + sign * second.DoubleMetric24();
			result.costColorCapacityUsage = first.DoubleMetric25() + sign * second.DoubleMetric25();
			result.costAfterEndAnchor = first.DoubleMetric26() + sign * second.DoubleMetric26();
			result.costMissedServiceHour = first.DoubleMetric1() + sign * second.DoubleMetric1();
			return result;
		}
	}
}
