/*
 * Turns a JobAdvantageResult into a numbered plain-text report through Describe. Sections 1 and 2
 * always appear, giving the costs, a verdict and whichever violation summaries are present.
 * Sections 3 to 5 appear only when cost items are present: the route items are sorted, and the
 * names of the first and last items pick the groups that SortedRouteAdvantages looks up and sorts.
 */
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis.Entries;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Cost;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Results;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Reporting
{
	public sealed class JobResultReport : global::java.lang.Object, IAdvantageDescriber
	{
		public string Describe(JobAdvantageResult result)
		{
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			stringBuilder.append("\n1) =========== JOB - RESULT ==================");
			stringBuilder.append(new global::java.lang.StringBuilder("\nRestrictions : ").append((object)result.InvokedRestrictionIds()).toString());
			stringBuilder.append(new global::java.lang.StringBuilder("\nCost Base    : ").append(result.BaseCost()).toString());
			stringBuilder.append(new global::java.lang.StringBuilder("\nCost Compare : ").append(result.CompareCost()).toString());
			stringBuilder.append(new global::java.lang.StringBuilder("\nCost Diff    : ").append(result.CostDifference()).toString());
			stringBuilder.append("\nResult       : ");
			// A negative difference gives the base verdict, while zero or a positive value gives
			// the compare verdict; for example, -3.5 reads as base and 0 reads as compare.
			string verdict = result.CostDifference() < 0f ? "Base job has lower cost." : "Compare job has lower cost.";
			stringBuilder.append(verdict);
			stringBuilder.append("\n\n2) =========== JOB - Violation Summaries ==================");
			// Each absent Optional adds an empty string, so a missing summary leaves no header
			// behind.
			string baseSummary = result.BaseViolation().isPresent()
				? new global::java.lang.StringBuilder("\nBase Summary: \n").append((object)result.BaseViolation().@get()).toString()
				: "";
			stringBuilder.append(baseSummary);
			string compareSummary = result.CompareViolation().isPresent()
				? new global::java.lang.StringBuilder("\n\nCompare Summary: \n").append((object)result.CompareViolation().@get()).toString()
				: "";
			stringBuilder.append(compareSummary);
			string diffSummary = result.Violation().isPresent()
				? new global::java.lang.StringBuilder("\n\nDiff Summary: \n").append((object)result.Violation().@get()).toString()
				: "";
			stringBuilder.append(diffSummary);
			if (result.CostItems().isPresent())
			{
				stringBuilder.append("\n\n3) =========== ROUTES Result - Sorted by highest diff cost ==================\n");
				global::java.util.List list = (global::java.util.List)result.CostItems().@get();
				// Sorts the retrieved list in place, so index 0 and the last index are the two
				// ends of the CostDiffComparator ordering used below.
				global::java.util.Collections.sort(list, AdvantageResult.CostDiffComparator);
				stringBuilder.append((object)list);
				// Guards the index lookups below; with a single item, that same entry is printed
				// as both ends.
				if (!list.isEmpty())
				{
					stringBuilder.append("\n\n4) =========== ROUTES Result - Highest (postive, negative) diff cost result ==================\n");
					stringBuilder.append(list.@get(0));
					stringBuilder.append(list.@get(list.size() - 1));
					stringBuilder.append("\n\n5) =========== ROUTES - Highest (postive, negative) cost influence of top result ==================\n");
					// Each end item's Name is the key into ItemsByGroup; the first entry of the
					// highest group is printed, then the last entry of the lowest group.
					global::java.util.List highest = SortedRouteAdvantages(result, ((RoutesSingleAdvantageResult)list.@get(0)).Name());
					global::java.util.List lowest = SortedRouteAdvantages(result, ((RoutesSingleAdvantageResult)list.@get(list.size() - 1)).Name());
					stringBuilder.append(highest.@get(0));
					stringBuilder.append(lowest.@get(lowest.size() - 1));
				}
			}
			return stringBuilder.toString();
		}

		/// <summary>
		/// Fetches the group list keyed by searchRestriction, sorts it in place by
		/// RouteAdvantage.DiffComparer and returns that same list object.
		/// </summary>
		private static global::java.util.List SortedRouteAdvantages(JobAdvantageResult result, string searchRestriction)
		{
			global::java.util.Map map = (global::java.util.Map)result.ItemsByGroup().@get();
			global::java.util.List list = (global::java.util.List)map.@get(searchRestriction);
			global::java.util.Collections.sort(list, RouteAdvantage.DiffComparer);
			return list;
		}

		public JobResultReport()
		{
		}
	}
}
