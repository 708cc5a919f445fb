/*
 * Groups route element detail items into a cluster that carries an entry distance, an exit
 * distance and a total productive time in milliseconds. MergeWith joins two neighbouring clusters:
 * the first's in-distance, the second's out-distance and the sum of both productive times.
 * GetAverageImportance streams the items through the nested predicate and selector classes to add
 * up node importances. A cluster built from exactly one item records whether that node's joint
 * visit duration should be skipped.
 */
using java.lang;
using java.time;
using java.util;
using java.util.function;

namespace com.draravan.jopt.member.unit.filter.auto
{
	public sealed class RouteCluster : Object
	{
		private double inDistance;

		private double outDistance;

		private double utilization;

		/// <summary>
		/// MergeWith appends into this list and passes the same list object to the merged cluster,
		/// so the two clusters share it afterwards.
		/// </summary>
		internal List items;

		private long totalProductiveTime;

		private bool ignoreJointVisit;

		/// <summary>
		/// The list assigned here replaces the empty one created two lines above. ignoreJointVisit
		/// is derived only for a single-item list, so a merged cluster always keeps false.
		/// </summary>
		public RouteCluster(double inDistance, double outDistance, long totalProductiveTime, List items) {
			utilization = 0f;
			this.items = new ArrayList();
			ignoreJointVisit = false;
			this.inDistance = inDistance;
			this.outDistance = outDistance;
			this.totalProductiveTime = totalProductiveTime;
			this.items = items;
			if (items.size() == 1) {
				// Assumes the sole item's element is an INode; the cast throws otherwise.
				ignoreJointVisit = !((com.draravan.jopt.member.unit.node.INode)((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)items.@get(0)).getElement()).isUseJointVisitDuration();
			}
		}

		public bool ShouldIgnoreJointVisit() {
			return ignoreJointVisit;
		}

		/// <summary>
		/// Example: clusters of 1 and 2 items with times 1000 and 500 give a 3-item cluster with
		/// time 1500, the first's in-distance and the second's out-distance.
		/// </summary>
		public RouteCluster MergeWith(RouteCluster afterCluster) {
			items.addAll((Collection)afterCluster.items);
			return new RouteCluster(inDistance, afterCluster.outDistance, totalProductiveTime + afterCluster.totalProductiveTime, items);
		}

		public double GetOutDistance() {
			return outDistance;
		}

		public double GetAverageImportance() {
			// Only node elements add to the sum, but the divisor counts every item: 4 items with
			// two nodes of importance 3 and 5 give 8 / 4 = 2.0. An empty list returns 0 rather
			// than the NaN of 0.0 / 0.
			double sum = ((Collection)items).stream().filter(new NodeElementPredicate()).mapToDouble(new NodeImportanceSelector()).sum();
			int count = items.size();
			if (!items.isEmpty()) {
				return sum / count;
			}
			return 0f;
		}

		private static bool IsNodeItem(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item) {
			return (object)item.getElement() is com.draravan.jopt.member.unit.node.INode;
		}

		private static double GetNodeImportance(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item) {
			return ((com.draravan.jopt.member.unit.node.INode)item.getElement()).getImportance();
		}

		private double GetInDistance() {
			return inDistance;
		}

		private long GetTotalProductiveTime() {
			return totalProductiveTime;
		}

		public List GetItems() {
			return items;
		}

		private double GetUtilization() {
			return 0f;
		}

		public sealed override string toString() {
			Duration productiveTime = Duration.ofMillis(totalProductiveTime);
			return new StringBuilder("Num: ").append(items.size()).append(" / In: ").append(inDistance).append(" / Out: ").append(outDistance).append(" ProdTime: ").append((object)productiveTime)
				.append(" / Util.: ")
				.append(0.0)
				.toString();
		}

		/// <summary>
		/// Stream filter that keeps items whose element is an INode, so the selector's cast cannot
		/// fail.
		/// </summary>
		private sealed class NodeElementPredicate : Predicate
		{
			internal NodeElementPredicate()
			{
			}

			public bool test(object item)
			{
				return IsNodeItem((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)item);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Maps each filtered item to its node's importance for mapToDouble.
		/// </summary>
		private sealed class NodeImportanceSelector : ToDoubleFunction
		{
			internal NodeImportanceSelector()
			{
			}

			public double applyAsDouble(object item)
			{
				return GetNodeImportance((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)item);
			}
		}
	}
}
