/*
 * Improves the element order within one route by reversing runs of clusters, keeping a reversal
 * only if the entity's joined cost doesn't rise. invoke maps each entity to ApplyTwoOpt, which
 * picks a random route, makes a one-route partial copy, runs CanExceedThreshold on it and returns
 * the copy. CanExceedThreshold assesses and clusters the route, chooses a window of clusters, and
 * for each pair of bounds in it re-assesses, re-clusters and calls ReverseClusterRange, which
 * undoes a reversal that raised the cost. CanMeetThreshold runs the same search on a copy and
 * swaps an improved route back into the given entity.
 */
namespace com.draravan.jopt.revision.@operator.a.c 
{
	public class TwoOptOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator, com.draravan.jopt.revision.@operator.a.IRouteEntityChecker
	{
		private sealed class TwoOptEntityMapper : java.util.function.Function
		{
			private readonly com.draravan.jopt.revision.@operator.a.c.TwoOptOperator owner;
			
			internal TwoOptEntityMapper(com.draravan.jopt.revision.@operator.a.c.TwoOptOperator owner)
			{
				this.owner = owner;
			}
			
			public object apply(object candidate)
			{
				return owner.ApplyTwoOpt(((com.draravan.jopt.member.bucket.entity.IEntity) candidate));
			}
			
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}
			
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// The cluster count above which the search is usually narrowed to a window. The public
		/// constructor sets it to 10; the private one takes any value.
		/// </summary>
		private int ballisticThreshold;
		private const int RandomScale = 1000;
		private const int MinNoneOptimizableElementCount = 15;
		private int maxProbabilityScore;
		
		public TwoOptOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			this.maxProbabilityScore = 10000;
			ballisticThreshold = 10;
		}
		
		private com.draravan.jopt.member.bucket.entity.IEntity ApplyTwoOpt(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int routeCount;
			if ((routeCount = curEntity.getRouteCount()) > 0)
			{
				routeCount = nextInt(routeCount).intValue();
			}
			else
			{
				return curEntity;
			}
			java.util.List originalRoute;
			(originalRoute = new java.util.ArrayList(1)).add(curEntity.getRoute(routeCount));
			curEntity = curEntity.partialCopy(originalRoute);
			// The boolean result is ignored; any kept reversals are already in the copy that is
			// returned.
			CanExceedThreshold(curEntity, routeCount, ballisticThreshold);
			return curEntity;
		}
		
		/// <summary>
		/// Returns true only if the final joined cost is strictly below the first assessed cost.
		/// Reversals at equal cost are kept in curEntity even when the result is false.
		/// </summary>
		public bool CanExceedThreshold(com.draravan.jopt.member.bucket.entity.IEntity curEntity, int routeIndex, int threshold)
		{
			if (curEntity.getRouteCount() == 0)
			{
				return false;
			}
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
			if ((route = curEntity.getRoute(routeIndex)).isFinalized())
			{
				return false;
			}
			if (route.getRouteNoneOptimizableElements().size() < TwoOptOperator.MinNoneOptimizableElementCount)
			{
				return false;
			}
			// The route is assessed with element details requested so it can be clustered; this
			// cost is the baseline for the first reversal and for the final comparison.
			curEntity.setIsUnassessed(true);
			route.setIsUnassessed(true);
			route.setRequestElementDetails(true);
			getAssessor().assess(curEntity, false);
			double originalEntityCost;
			double previousEntityCost = originalEntityCost = curEntity.getJoinedCost();
			java.util.Optional r1FilteredElementClusters;
			if (! (r1FilteredElementClusters = com.draravan.jopt.member.unit.filter.auto.ClusterFilter.FindRouteClusters(route, getAssessor().getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter(), true)).isPresent())
			{
				return false;
			}
			java.util.List r1Elements;
			if ((r1Elements = ((java.util.List) r1FilteredElementClusters.get())).isEmpty())
			{
				return false;
			}
			int n;
			if ((n = r1Elements.size()) <= 1)
			{
				return false;
			}
			int iiClusterStart = 0;
			int kkClusterEnd = n;
			int recursive = 1;
			// Above the threshold, the whole range is searched only with chance 10 in n*1000 (for
			// n = 20, 10 in 20000); otherwise a random window is used.
			if (n > threshold && n > 0)
			{
				recursive = nextInt(n * RandomScale).intValue() < 10?1:0;
			}
			if (n > threshold && recursive == 0)
			{
				// The window start lies in [0, n] and its length in [0, n - start], with n reused
				// for the length; a length of 0 ends the search with false. A window longer than
				// the threshold keeps only its last threshold clusters: n = 30, threshold 10,
				// start 5, length 18 gives end 23 and start 13.
				iiClusterStart = nextInt(n + 1).intValue();
				if ((n = nextInt(n - iiClusterStart + 1).intValue()) == 0)
				{
					return false;
				}
				if ((kkClusterEnd = iiClusterStart + n) - threshold > iiClusterStart)
				{
					iiClusterStart = kkClusterEnd - threshold;
				}
			}
			// Each pair ii < kk ≤ end is tried in turn. The route is re-assessed and re-clustered
			// first because a kept reversal changes the element order; if clustering gives
			// nothing, the previous clusters are reused.
			for (int ii = iiClusterStart; ii < kkClusterEnd; ii++)
			{
				int kk = ii + 1;
				for (; kk <= kkClusterEnd; kk++)
				{
					curEntity.setIsUnassessed(true);
					route.setIsUnassessed(true);
					route.setRequestElementDetails(true);
					getAssessor().assess(curEntity, false);
					if ((r1FilteredElementClusters = com.draravan.jopt.member.unit.filter.auto.ClusterFilter.FindRouteClusters(route, getAssessor().getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter(), true)).isPresent())
					{
						r1Elements = ((java.util.List) r1FilteredElementClusters.get());
					}
					previousEntityCost = ReverseClusterRange(curEntity, route, r1Elements, previousEntityCost, ii, kk);
				}
			}
			return originalEntityCost > previousEntityCost;
		}
		
		private TwoOptOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, int ballisticThreshold) : base(ca)
		{
			this.maxProbabilityScore = 10000;
			this.ballisticThreshold = ballisticThreshold;
		}
		
		private double ReverseClusterRange(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, java.util.List clusters, double baseLineEntityCost, int iiCluster, int kkCluster)
		{
			// Bounds past the end are clamped to the last cluster, and the bounds must be at least
			// two clusters apart: with 5 clusters, ii 2 and kk 5 become 2 and 4.
			if (iiCluster >= clusters.size())
			{
				iiCluster = clusters.size() - 1;
			}
			if (kkCluster >= clusters.size())
			{
				kkCluster = clusters.size() - 1;
			}
			if (kkCluster - iiCluster < 2)
			{
				return baseLineEntityCost;
			}
			com.draravan.jopt.member.unit.filter.auto.RouteCluster candidateCIOptimizableCluster = (com.draravan.jopt.member.unit.filter.auto.RouteCluster) clusters.get(iiCluster);
			com.draravan.jopt.member.unit.filter.auto.RouteCluster candidateCKPreviousOptimizableCluster = (com.draravan.jopt.member.unit.filter.auto.RouteCluster) clusters.get(kkCluster - 1);
			com.draravan.jopt.member.unit.IOptimizationElement startingSuccessor = ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) candidateCIOptimizableCluster.GetItems().get(0)).getElement();
			com.draravan.jopt.member.unit.IOptimizationElement endFrom = ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) candidateCKPreviousOptimizableCluster.GetItems().get(candidateCKPreviousOptimizableCluster.GetItems().size() - 1)).getElement();
			// The bounds become element positions: the first element of cluster ii and the last
			// element of cluster kk - 1. subList's end is exclusive, so that last element stays in
			// place; positions 4 and 9 reverse positions 4 to 8.
			iiCluster = route.getRouteOptimizableElements().indexOf(startingSuccessor);
			int kkCandidate = route.getRouteOptimizableElements().indexOf(endFrom);
			java.util.Collections.reverse(route.getRouteOptimizableElements().subList(iiCluster, kkCandidate));
			route.setIsUnassessed(true);
			curEntity.setIsUnassessed(true);
			getAssessor().assess(curEntity, false);
			double currentEntityCost;
			double currentKKEntityCost = currentEntityCost = curEntity.getJoinedCost();
			// Reversing the same sublist again restores the order, so a higher cost is undone and
			// the baseline returned; an equal or lower cost becomes the new baseline. After an
			// undo, the entity is left flagged but not reassessed.
			if (currentEntityCost > baseLineEntityCost)
			{
				java.util.Collections.reverse(route.getRouteOptimizableElements().subList(iiCluster, kkCandidate));
				curEntity.setIsUnassessed(true);
				route.setIsUnassessed(true);
				return baseLineEntityCost;
			}
			return currentKKEntityCost;
		}
		
		public override java.util.List invoke(java.util.List orginalEntities)
		{
			if (((object) orginalEntities) == null || orginalEntities.isEmpty())
			{
				string msg = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(msg);
			}
			return ((java.util.List) ((java.util.Collection) orginalEntities).stream().map(new com.draravan.jopt.revision.@operator.a.c.TwoOptOperator.TwoOptEntityMapper(this)).collect(java.util.stream.Collectors.toList()));
		}
		
		public override int getMaxAssignableProbabilityScore()
		{
			return this.maxProbabilityScore;
		}
		
		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxProbabilityScore = propabilityScore;
		}
		
		public override int getNumRequiredEntites()
		{
			return 1;
		}
		
		/// <summary>
		/// Searches a one-route partial copy, so the given entity changes only when the cost
		/// dropped; then the copy's route replaces the entity's route. The threshold parameter is
		/// reused as the 0/1 result.
		/// </summary>
		public bool CanMeetThreshold(com.draravan.jopt.member.bucket.entity.IEntity curEntity, int routeIndex, int threshold)
		{
			java.util.List originalRoute;
			(originalRoute = new java.util.ArrayList(1)).add(curEntity.getRoute(routeIndex));
			com.draravan.jopt.member.bucket.entity.IEntity copiedEntity = curEntity.partialCopy(originalRoute);
			bool isMutationCandidate = CanExceedThreshold(copiedEntity, routeIndex, threshold);
			threshold = isMutationCandidate?1:0;
			if (isMutationCandidate)
			{
				curEntity.exchangeExistingRouteWithExistingRoute(curEntity.getRoute(routeIndex), copiedEntity.getRoute(routeIndex));
			}
			return threshold != 0;
		}
	}
}
