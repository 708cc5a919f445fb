/*
 * Holds a tally of violation counts, two integer time totals and cost values, and combines such
 * tallies field by field. Combine reads two IViolationMetrics through their getters and writes
 * first plus or minus second into a new ViolationSummary. SumSummaries folds a list through
 * Combine from an all-zero start, and Add calls Combine with the minus sign. The setters and
 * getters reach single fields directly. toString renders the tally through Describe: counts above
 * zero go on one line, and the nonzero costs, headed by the grand total from GetTotalCost, go on a
 * second.
 */
using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.violation
{
	/// <summary>
	/// Mutable value object holding 15 integer fields and 28 double fields. All start at zero and
	/// change only through the setters or when Combine fills a fresh instance. No method here
	/// checks ranges, so negative entries can appear, for example after the subtraction in Add.
	/// </summary>
	public sealed class ViolationSummary : Object, IViolationMetrics
	{
		/// <summary>
		/// Overall count, set and combined independently of the per-category counts below, so
		/// nothing in this class makes it equal their sum.
		/// </summary>
		private int numViolations;

		private int numViolationsRouteTime;

		private int numViolationsRouteDistance;

		private int numViolationsNodeType;

		/// <summary>
		/// Time-window count kept apart from the early and late counts that follow; each of the
		/// three is set and combined on its own.
		/// </summary>
		private int numViolationsNodeTimewindow;

		private int numViolationsNodeTimewindowEarly;

		private int numViolationsNodeTimewindowLate;

		private int numViolationsMissedServiceHours;

		private int numViolationsRouteCapacity;

		private int numViolationsRelationships;

		private int numViolationsDailyBreak;

		private int numViolationsColorNodeCapacity;

		private int numViolationsAfterEndAnchor;

		/// <summary>
		/// Integer time totals; Describe prints them divided by 3600, so a stored 7200 shows as
		/// 2.0.
		/// </summary>
		private int totalLateTime;

		private int totalEarlyTime;

		/// <summary>
		/// Each of the 28 double cost fields from here on is summed by GetTotalCost, printed by
		/// Describe and combined term by term in Combine. A new cost field has to be added to all
		/// three, and to the constructor, to stay consistent.
		/// </summary>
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
		/// Folds the list left to right with Combine in add mode, starting from a new all-zero
		/// summary, so an empty list yields all zeros. Each step builds a fresh ViolationSummary
		/// and leaves the listed summaries untouched. An element of another type fails the cast
		/// with InvalidCastException, and a null element fails when Combine calls its getters.
		/// </summary>
		public static IViolationMetrics SumSummaries(List summaries)
		{
			IViolationMetrics sum = new ViolationSummary();
			// Uses the java.util Iterator protocol; a null list throws here before any summing.
			Iterator iterator = summaries.iterator();
			while (iterator.hasNext())
			{
				// Example: two summaries with costLate 3.0 and 4.5 give 0.0 + 3.0 = 3.0, then 3.0
				// + 4.5 = 7.5.
				sum = Combine(sum, (IViolationMetrics)iterator.next(), true);
			}
			return sum;
		}

		/// <summary>
		/// Sets every field to zero, the same values C# field defaults give. This zero summary is
		/// the neutral seed SumSummaries relies on, since combining it with x in add mode
		/// reproduces x's values.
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

		/// <summary>
		/// The setters store the value as given, with no range check. They do not adjust
		/// numViolations, and they leave the cost total alone, because GetTotalCost recomputes it
		/// on every call.
		/// </summary>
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

		/// <summary>
		/// Stored in the same integer unit that Describe divides by 3600 for display.
		/// </summary>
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
		/// Recomputed on every call from the 28 cost getters rather than cached, so it reflects the
		/// current fields. Every cost enters with a plus sign, the preferred-resource cost
		/// included. Example: costDistance 100.0, costLate 20.0 and all others 0.0 give 120.0.
		/// </summary>
		private static double GetTotalCost(IViolationMetrics summary)
		{
			return summary.GetCostDistance() + summary.GetCostRouteDistancePattern() + summary.GetCostRouteTime() + summary.GetCostCapacity()
				+ summary.GetCostCapacityOverload() + summary.GetCostRelationship() + summary.GetCostLate() + summary.GetCostEarly()
				+ summary.GetCostMaxRouteDistance() + summary.GetCostMaxRouteTime() + summary.GetCostNodeType() + summary.GetCostPreferredResource()
				+ summary.GetCostUnPreferredResource() + summary.GetCostMandatoryResource() + summary.GetCostBannedResource() + summary.GetResourceFixCost()
				+ summary.GetCostTimeCompactness() + summary.GetCostGeoUnclustered() + summary.GetCostIMove() + summary.GetStayOutFixCost()
				+ summary.GetNodeFixCost() + summary.GetCostResourceOutOfWork() + summary.GetCostStayOvertime() + summary.GetCostInjectedRestriction()
				+ summary.GetMiscCost() + summary.GetCostColorCapacityUsage() + summary.GetCostAfterEndAnchor() + summary.GetCostMissedServiceHour();
		}

		/// <summary>
		/// Writes the label and the integer only when the value is strictly above minValue; the int
		/// is widened to double for the compare. With minValue 0.0, a count of 1 prints, while 0
		/// and negative counts, which subtraction can produce, are dropped.
		/// </summary>
		private static void AppendIfAbove(StringBuilder builder, string label, int value, double minValue)
		{
			if (value > minValue)
			{
				builder.append(label).append(value);
			}
		}

		/// <summary>
		/// Unlike AppendIfAbove, this tests only for exact zero, so negative costs are printed. A
		/// tiny residue such as 1e-12 left by floating-point subtraction is printed too.
		/// </summary>
		private static void AppendIfNonZero(StringBuilder builder, string label, double value)
		{
			if (value != 0.0)
			{
				builder.append(label).append(value);
			}
		}

		/// <summary>
		/// Builds two lines: first the counts and time totals that pass the minValue test, then a
		/// newline, then the cost total and every nonzero cost. Every label after the first starts
		/// with a comma, so when NumViolations is filtered out the text begins with a comma. For
		/// example, NumViolations 0 and TWV 2 give ",TWV: 2".
		/// </summary>
		private static string Describe(IViolationMetrics summary, double minValue)
		{
			StringBuilder builder = new StringBuilder();
			AppendIfAbove(builder, "NumViolations: ", summary.GetNumViolations(), minValue);
			AppendIfAbove(builder, ",TWV: ", summary.GetNumViolationsNodeTimewindow(), minValue);
			AppendIfAbove(builder, ",EARLY: ", summary.GetNumViolationsNodeTimewindowEarly(), minValue);
			// The time totals go through the same minValue test but are divided by 3600d, so they
			// print as doubles; a totalEarlyTime of 5400 prints as 1.5.
			if (summary.GetTotalEarlyTime() > minValue)
			{
				builder.append(",EARLYTIME: ").append(summary.GetTotalEarlyTime() / 3600d);
			}
			AppendIfAbove(builder, ",LATE: ", summary.GetNumViolationsNodeTimewindowLate(), minValue);
			if (summary.GetTotalLateTime() > minValue)
			{
				builder.append(",LATETIME: ").append(summary.GetTotalLateTime() / 3600d);
			}
			AppendIfAbove(builder, ",TYV: ", summary.GetNumViolationsNodeType(), minValue);
			AppendIfAbove(builder, ",CAV: ", summary.GetNumViolationsRouteCapacity(), minValue);
			AppendIfAbove(builder, ",MDV: ", summary.GetNumViolationsRouteDistance(), minValue);
			AppendIfAbove(builder, ",MTV: ", summary.GetNumViolationsRouteTime(), minValue);
			AppendIfAbove(builder, ",REL: ", summary.GetNumViolationsRelationships(), minValue);
			AppendIfAbove(builder, ",CCC: ", summary.GetNumViolationsColorNodeCapacity(), minValue);
			AppendIfAbove(builder, ",CAA: ", summary.GetNumViolationsAfterEndAnchor(), minValue);
			AppendIfAbove(builder, ",CMS: ", summary.GetNumViolationsMissedServiceHours(), minValue);
			// The line break is appended unconditionally, so an all-zero summary renders as a
			// single line break and nothing else.
			builder.append("\n");
			// The grand total comes first on the cost line and, like each part, is left out when
			// it is exactly 0.0. Costs that cancel, such as 5.0 and -5.0, hide the total while
			// both parts still print.
			AppendIfNonZero(builder, "Cost TotalSum: ", GetTotalCost(summary));
			AppendIfNonZero(builder, ",Cost Distance: ", summary.GetCostDistance());
			AppendIfNonZero(builder, ",Cost Pattern Distance: ", summary.GetCostRouteDistancePattern());
			AppendIfNonZero(builder, ",Cost RouteTime: ", summary.GetCostRouteTime());
			AppendIfNonZero(builder, ",Cost Capacity: ", summary.GetCostCapacity());
			AppendIfNonZero(builder, ",Cost Capacity Overload: ", summary.GetCostCapacityOverload());
			AppendIfNonZero(builder, ",Cost Rel.: ", summary.GetCostRelationship());
			AppendIfNonZero(builder, ",Cost Late: ", summary.GetCostLate());
			AppendIfNonZero(builder, ",Cost Early: ", summary.GetCostEarly());
			AppendIfNonZero(builder, ",Cost MaxRouteDistance: ", summary.GetCostMaxRouteDistance());
			AppendIfNonZero(builder, ",Cost MaxRouteTime: ", summary.GetCostMaxRouteTime());
			AppendIfNonZero(builder, ",Cost NodeType: ", summary.GetCostNodeType());
			AppendIfNonZero(builder, ",Cost PreferredRes: ", summary.GetCostPreferredResource());
			AppendIfNonZero(builder, ",Cost UnPreferredRes: ", summary.GetCostUnPreferredResource());
			AppendIfNonZero(builder, ",Cost MandatoryRes: ", summary.GetCostMandatoryResource());
			AppendIfNonZero(builder, ",Cost BannedRes: ", summary.GetCostBannedResource());
			AppendIfNonZero(builder, ",Cost ResourceFixCost: ", summary.GetResourceFixCost());
			AppendIfNonZero(builder, ",Cost CompactInTime: ", summary.GetCostTimeCompactness());
			AppendIfNonZero(builder, ",Cost CompactInSpace: ", summary.GetCostGeoUnclustered());
			AppendIfNonZero(builder, ",Cost IMove: ", summary.GetCostIMove());
			AppendIfNonZero(builder, ",Cost StayOut: ", summary.GetStayOutFixCost());
			AppendIfNonZero(builder, ",Cost NodeFixCost: ", summary.GetNodeFixCost());
			AppendIfNonZero(builder, ",Cost ResourceOutOfWork: ", summary.GetCostResourceOutOfWork());
			AppendIfNonZero(builder, ",Cost StayOvertime: ", summary.GetCostStayOvertime());
			AppendIfNonZero(builder, ",Cost InjectedRestriction: ", summary.GetCostInjectedRestriction());
			AppendIfNonZero(builder, ",Cost MiscCost: ", summary.GetMiscCost());
			AppendIfNonZero(builder, ",Cost ColorCapacityUsage: ", summary.GetCostColorCapacityUsage());
			AppendIfNonZero(builder, ",Cost AfterEndAnchor: ", summary.GetCostAfterEndAnchor());
			AppendIfNonZero(builder, ",Cost MissedServiceHours: ", summary.GetCostMissedServiceHour());
			return builder.toString();
		}

		/// <summary>
		/// The getters return the stored fields directly; the only derived value, the cost total,
		/// is computed in GetTotalCost.
		/// </summary>
		public int GetNumViolationsRouteTime()
		{
			return numViolationsRouteTime;
		}

		public int GetNumViolationsRouteDistance()
		{
			return numViolationsRouteDistance;
		}

		public int GetNumViolationsNodeType()
		{
			return numViolationsNodeType;
		}

		public int GetNumViolationsNodeTimewindow()
		{
			return numViolationsNodeTimewindow;
		}

		public int GetNumViolationsRouteCapacity()
		{
			return numViolationsRouteCapacity;
		}

		public int GetNumViolations()
		{
			return numViolations;
		}

		public int GetNumViolationsNodeTimewindowEarly()
		{
			return numViolationsNodeTimewindowEarly;
		}

		public int GetNumViolationsNodeTimewindowLate()
		{
			return numViolationsNodeTimewindowLate;
		}

		public int GetNumViolationsRelationships()
		{
			return numViolationsRelationships;
		}

		public int GetNumViolationsDailyBreak()
		{
			return numViolationsDailyBreak;
		}

		public int GetTotalLateTime()
		{
			return totalLateTime;
		}

		public int GetTotalEarlyTime()
		{
			return totalEarlyTime;
		}

		public double GetCostEarly()
		{
			return costEarly;
		}

		public double GetCostLate()
		{
			return costLate;
		}

		public double GetCostCapacity()
		{
			return costCapacity;
		}

		public double GetCostCapacityOverload()
		{
			return costCapacityOverload;
		}

		public double GetCostRelationship()
		{
			return costRelationship;
		}

		public double GetCostRouteDistancePattern()
		{
			return costRouteDistancePattern;
		}

		public double GetCostDistance()
		{
			return costDistance;
		}

		public double GetCostMaxRouteDistance()
		{
			return costMaxRouteDistance;
		}

		public double GetCostMaxRouteTime()
		{
			return costMaxRouteTime;
		}

		public double GetCostNodeType()
		{
			return costNodeType;
		}

		public double GetCostPreferredResource()
		{
			return costPreferredResource;
		}

		public double GetCostRouteTime()
		{
			return costRouteTime;
		}

		public double GetResourceFixCost()
		{
			return resourceFixCost;
		}

		public int GetNumViolationsColorNodeCapacity()
		{
			return numViolationsColorNodeCapacity;
		}

		public double GetCostColorCapacityUsage()
		{
			return costColorCapacityUsage;
		}

		public int GetNumViolationsAfterEndAnchor()
		{
			return numViolationsAfterEndAnchor;
		}

		public double GetCostAfterEndAnchor()
		{
			return costAfterEndAnchor;
		}

		public int GetNumViolationsMissedServiceHours()
		{
			return numViolationsMissedServiceHours;
		}

		public double GetCostMissedServiceHour()
		{
			return costMissedServiceHour;
		}

		/// <summary>
		/// Overrides the java.lang.Object method and calls Describe with threshold 0.0, so only
		/// positive counts and time totals appear.
		/// </summary>
		public override string toString()
		{
			return Describe(this, 0.0);
		}

		public double GetCostTimeCompactness()
		{
			return costTimeCompactness;
		}

		public double GetCostGeoUnclustered()
		{
			return costGeoUnclustered;
		}

		public double GetCostIMove()
		{
			return costIMove;
		}

		public double GetStayOutFixCost()
		{
			return stayOutFixCost;
		}

		public double GetNodeFixCost()
		{
			return nodeFixCost;
		}

		public double GetMiscCost()
		{
			return miscCost;
		}

		public double GetCostResourceOutOfWork()
		{
			return costResourceOutOfWork;
		}

		public double GetCostStayOvertime()
		{
			return costStayOvertime;
		}

		public double GetCostInjectedRestriction()
		{
			return costInjectedRestriction;
		}

		public double GetCostUnPreferredResource()
		{
			return costUnPreferredResource;
		}

		public double GetCostBannedResource()
		{
			return costBannedResource;
		}

		public double GetCostMandatoryResource()
		{
			return costMandatoryResource;
		}

		/// <summary>
		/// Passes false as doAddUp, which makes Combine use sign -1, so the result is first minus
		/// second field by field. For example, costLate 10.0 and 4.0 give 6.0, and numViolations 3
		/// and 5 give -2.
		/// </summary>
		public static IViolationMetrics Add(IViolationMetrics first, IViolationMetrics second)
		{
			return Combine(first, second, false);
		}

		/// <summary>
		/// Reads both inputs only through IViolationMetrics getters, so any implementation can be
		/// passed in. It writes into a new ViolationSummary and leaves both inputs unchanged, and
		/// the result is always this concrete class. doAddUp true adds second to first; false
		/// subtracts it.
		/// </summary>
		private static IViolationMetrics Combine(IViolationMetrics first, IViolationMetrics second, bool doAddUp)
		{
			// sign multiplies each of second's values. For example, numViolations 7 and 2 give 9
			// when adding and 5 when subtracting.
			int sign = 1;
			if (!doAddUp)
			{
				sign = -1;
			}
			// All 43 fields are assigned below. A field added to the class but not to this list
			// would keep the constructor's zero in every combined result.
			ViolationSummary result = new ViolationSummary();
			// Every count is carried over.
			result.numViolations = first.GetNumViolations() + sign * second.GetNumViolations();
			result.numViolationsNodeTimewindow = first.GetNumViolationsNodeTimewindow() + sign * second.GetNumViolationsNodeTimewindow();
			result.numViolationsNodeTimewindowEarly = first.GetNumViolationsNodeTimewindowEarly() + sign * second.GetNumViolationsNodeTimewindowEarly();
			// The time totals go through the same integer step as the counts, so subtraction can
			// leave them negative, and toString then hides them.
			result.totalEarlyTime = first.GetTotalEarlyTime() + sign * second.GetTotalEarlyTime();
			result.numViolationsNodeTimewindowLate = first.GetNumViolationsNodeTimewindowLate() + sign * second.GetNumViolationsNodeTimewindowLate();
			result.totalLateTime = first.GetTotalLateTime() + sign * second.GetTotalLateTime();
			result.numViolationsNodeType = first.GetNumViolationsNodeType() + sign * second.GetNumViolationsNodeType();
			result.numViolationsRouteCapacity = first.GetNumViolationsRouteCapacity() + sign * second.GetNumViolationsRouteCapacity();
			result.numViolationsRouteDistance = first.GetNumViolationsRouteDistance() + sign * second.GetNumViolationsRouteDistance();
			result.numViolationsRouteTime = first.GetNumViolationsRouteTime() + sign * second.GetNumViolationsRouteTime();
			result.numViolationsRelationships = first.GetNumViolationsRelationships() + sign * second.GetNumViolationsRelationships();
			result.numViolationsMissedServiceHours = first.GetNumViolationsMissedServiceHours() + sign * second.GetNumViolationsMissedServiceHours();
			result.numViolationsDailyBreak = first.GetNumViolationsDailyBreak() + sign * second.GetNumViolationsDailyBreak();
			result.numViolationsColorNodeCapacity = first.GetNumViolationsColorNodeCapacity() + sign * second.GetNumViolationsColorNodeCapacity();
			result.numViolationsAfterEndAnchor = first.GetNumViolationsAfterEndAnchor() + sign * second.GetNumViolationsAfterEndAnchor();
			// The costs use the same sign on doubles. For example, costDistance 12.5 and 2.5 give
			// 15.0 when adding and 10.0 when subtracting.
			result.costDistance = first.GetCostDistance() + sign * second.GetCostDistance();
			result.costRouteDistancePattern = first.GetCostRouteDistancePattern() + sign * second.GetCostRouteDistancePattern();
			result.costRouteTime = first.GetCostRouteTime() + sign * second.GetCostRouteTime();
			result.costCapacity = first.GetCostCapacity() + sign * second.GetCostCapacity();
			result.costCapacityOverload = first.GetCostCapacityOverload() + sign * second.GetCostCapacityOverload();
			result.costRelationship = first.GetCostRelationship() + sign * second.GetCostRelationship();
			result.costLate = first.GetCostLate() + sign * second.GetCostLate();
			result.costEarly = first.GetCostEarly() + sign * second.GetCostEarly();
			result.costMaxRouteDistance = first.GetCostMaxRouteDistance() + sign * second.GetCostMaxRouteDistance();
			result.costMaxRouteTime = first.GetCostMaxRouteTime() + sign * second.GetCostMaxRouteTime();
			result.costNodeType = first.GetCostNodeType() + sign * second.GetCostNodeType();
			result.costPreferredResource = first.GetCostPreferredResource() + sign * second.GetCostPreferredResource();
			result.costUnPreferredResource = first.GetCostUnPreferredResource() + sign * second.GetCostUnPreferredResource();
			result.costMandatoryResource = first.GetCostMandatoryResource() + sign * second.GetCostMandatoryResource();
			result.costBannedResource = first.GetCostBannedResource() + sign * second.GetCostBannedResource();
			result.resourceFixCost = first.GetResourceFixCost() + sign * second.GetResourceFixCost();
			result.costTimeCompactness = first.GetCostTimeCompactness() + sign * second.GetCostTimeCompactness();
			result.costGeoUnclustered = first.GetCostGeoUnclustered() + sign * second.GetCostGeoUnclustered();
			result.costIMove = first.GetCostIMove() + sign * second.GetCostIMove();
			result.stayOutFixCost = first.GetStayOutFixCost() + sign * second.GetStayOutFixCost();
			result.nodeFixCost = first.GetNodeFixCost() + sign * second.GetNodeFixCost();
			result.costResourceOutOfWork = first.GetCostResourceOutOfWork() + sign * second.GetCostResourceOutOfWork();
			result.costStayOvertime = first.GetCostStayOvertime() + sign * second.GetCostStayOvertime();
			result.costInjectedRestriction = first.GetCostInjectedRestriction() + sign * second.GetCostInjectedRestriction();
			result.miscCost = first.GetMiscCost() + sign * second.GetMiscCost();
			result.costColorCapacityUsage = first.GetCostColorCapacityUsage() + sign * second.GetCostColorCapacityUsage();
			result.costAfterEndAnchor = first.GetCostAfterEndAnchor() + sign * second.GetCostAfterEndAnchor();
			result.costMissedServiceHour = first.GetCostMissedServiceHour() + sign * second.GetCostMissedServiceHour();
			// A fresh object is returned even when second is all zero, so a caller may change it
			// through the setters without affecting first.
			return result;
		}
	}
}
