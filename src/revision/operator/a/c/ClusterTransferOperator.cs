/*
 * Moves a whole cluster of optimizable elements from one route to another, for each entity passed
 * to invoke. TransferCluster picks a random non-empty source route and a different random target
 * route, both unfinalized and with non-zero cluster capacity. It then makes a partial copy holding
 * both, assesses it with element details and clusters each copied route. One source cluster and
 * one insertion point in the target are drawn at random, and the cluster moves only if every
 * element passes the hours-overlap check and the watchdog audit. The copy is returned whether or
 * not anything moved, except when clustering yields nothing, where the original entity comes back.
 */
namespace com.draravan.jopt.revision.@operator.a.c 
{
	public class ClusterTransferOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		private sealed class ClusterEntityMapper : java.util.function.Function
		{
			private readonly com.draravan.jopt.revision.@operator.a.c.ClusterTransferOperator owner;
			
			internal ClusterEntityMapper(com.draravan.jopt.revision.@operator.a.c.ClusterTransferOperator owner)
			{
				this.owner = owner;
			}
			
			public object apply(object candidate)
			{
				return owner.TransferCluster(((com.draravan.jopt.member.bucket.entity.IEntity) candidate));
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
		/// Maps a cluster's detail item to the optimization element it wraps, turning a cluster
		/// into the list of elements to move.
		/// </summary>
		private sealed class ElementExtractor : java.util.function.Function
		{
			
			internal ElementExtractor()
			{
			}
			
			public object apply(object candidate)
			{
				return ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) candidate).getElement();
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
		
		private int maxProbabilityScore;
		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;
		
		/// <summary>
		/// The probability score starts at 10000, and one watchdog is created here and used for
		/// every transfer this operator makes.
		/// </summary>
		public ClusterTransferOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			maxProbabilityScore = 10000;
			this.conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
		}
		
		private com.draravan.jopt.member.bucket.entity.IEntity TransferCluster(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int routeCount;
			if ((routeCount = curEntity.getRouteCount()) == 0)
			{
				return curEntity;
			}
			int n1RouteIndex;
			if ((n1RouteIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomNonEmptyRouteIndex(curEntity, 10)) < 0)
			{
				return curEntity;
			}
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n1Route;
			if ((n1Route = curEntity.getRoute(n1RouteIndex)).getRouteClusterController().GetCapacity() == 0)
			{
				return curEntity;
			}
			// The target index is drawn over all routes, empty ones included; drawing the source
			// route again ends the call with nothing changed.
			int n2RouteIndex = nextInt(routeCount).intValue();
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n2Route = curEntity.getRoute(n2RouteIndex);
			if (((object) n1Route) == ((object) n2Route))
			{
				return curEntity;
			}
			if (n2Route.getRouteClusterController().GetCapacity() == 0)
			{
				return curEntity;
			}
			if (n1Route.isFinalized() || n2Route.isFinalized())
			{
				return curEntity;
			}
			java.util.List originalRoutes;
			(originalRoutes = new java.util.ArrayList(2)).add(n1Route);
			originalRoutes.add(n2Route);
			// From here on only routes read from copiedEntity are edited; the early returns below
			// still hand back curEntity and drop the copy.
			com.draravan.jopt.member.bucket.entity.IEntity copiedEntity = curEntity.partialCopy(originalRoutes);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n1PartialCopyRoute = copiedEntity.getRoute(n1RouteIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n2PartialCopyRoute = copiedEntity.getRoute(n2RouteIndex);
			// This flags the copy; the copy's routes are flagged on the following lines.
			copiedEntity.setIsUnassessed(true);
			n1PartialCopyRoute.setIsUnassessed(true);
			n1PartialCopyRoute.setRequestElementDetails(true);
			n2PartialCopyRoute.setIsUnassessed(true);
			n2PartialCopyRoute.setRequestElementDetails(true);
			// Element details are requested on both copied routes and the copy is assessed before
			// clustering, since the clusters below are read as element detail items.
			getAssessor().assess(copiedEntity, false);
			// Both routes are clustered with the joint-visit radius from the properties; if either
			// yields no clusters, the original entity is returned.
			java.util.Optional r1FilteredElementClusters = com.draravan.jopt.member.unit.filter.auto.ClusterFilter.FindRouteClusters(n1PartialCopyRoute, getAssessor().getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter(), true);
			java.util.Optional r2FilteredElementClusters = com.draravan.jopt.member.unit.filter.auto.ClusterFilter.FindRouteClusters(n2PartialCopyRoute, getAssessor().getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter(), true);
			if (! r1FilteredElementClusters.isPresent())
			{
				return curEntity;
			}
			if (! r2FilteredElementClusters.isPresent())
			{
				return curEntity;
			}
			java.util.List r1Elements = ((java.util.List) r1FilteredElementClusters.get());
			java.util.List r2Elements = ((java.util.List) r2FilteredElementClusters.get());
			if (r1Elements.isEmpty() || r2Elements.isEmpty())
			{
				return curEntity;
			}
			int n = r1Elements.size();
			int m = r2Elements.size();
			if (n == 0 && m == 0)
			{
				return curEntity;
			}
			// The source cluster index lies in [0, n); the target index lies in [0, m], one wider
			// so it can point past the last cluster.
			int n1ElementIndex = 0;
			int n2ElementIndex = 0;
			if (n > 0)
			{
				n1ElementIndex = nextInt(n).intValue();
			}
			if (m > 0)
			{
				n2ElementIndex = nextInt(m + 1).intValue();
			}
			java.util.List elementsToMove = ((java.util.List) ((java.util.Collection) ((com.draravan.jopt.member.unit.filter.auto.RouteCluster) r1Elements.get(n1ElementIndex)).GetItems()).stream().map(new com.draravan.jopt.revision.@operator.a.c.ClusterTransferOperator.ElementExtractor()).collect(java.util.stream.Collectors.toList()));
			// The insert index stays 0, the route start, when the target index is 0. Otherwise the
			// elements go right after the last element of cluster n2ElementIndex, or of the last
			// cluster when the index equals m. E.g. m = 3: 0 gives the start, 1 and 2 follow
			// clusters 1 and 2, and 3 also follows cluster 2. List.indexOf gives -1 for a missing
			// element, which also yields 0.
			int actualN2ElementInsertIndex = 0;
			com.draravan.jopt.member.unit.IOptimizationElement n2OptimizableElement;
			if (n2ElementIndex > 0 && n2ElementIndex < r2Elements.size())
			{
				com.draravan.jopt.member.unit.filter.auto.RouteCluster optimizableCluster = (com.draravan.jopt.member.unit.filter.auto.RouteCluster) r2Elements.get(n2ElementIndex);
				n2OptimizableElement = ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) optimizableCluster.GetItems().get(optimizableCluster.GetItems().size() - 1)).getElement();
				actualN2ElementInsertIndex = n2PartialCopyRoute.getRouteOptimizableElements().indexOf(n2OptimizableElement) + 1;
			}
			else if (n2ElementIndex >= r2Elements.size())
			{
				com.draravan.jopt.member.unit.filter.auto.RouteCluster optimizableCluster = (com.draravan.jopt.member.unit.filter.auto.RouteCluster) r2Elements.get(r2Elements.size() - 1);
				n2OptimizableElement = ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) optimizableCluster.GetItems().get(optimizableCluster.GetItems().size() - 1)).getElement();
				actualN2ElementInsertIndex = n2PartialCopyRoute.getRouteOptimizableElements().indexOf(n2OptimizableElement) + 1;
			}
			if (((object) n1PartialCopyRoute) != ((object) n2PartialCopyRoute))
			{
				// Every element must pass. The first failure stops the loop with the flag false,
				// and an empty cluster never sets it, so in both cases nothing moves.
				bool condition67MovePropagatesToNRoutes2 = false;
				java.util.Iterator iterator = elementsToMove.iterator();
				while (iterator.hasNext())
				{
					com.draravan.jopt.member.unit.IOptimizationElement n2Element = (com.draravan.jopt.member.unit.IOptimizationElement) iterator.next();
					com.draravan.jopt.member.unit.hours.TimeWindow n2elementTw = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(n2Element.getDutyHours());
					// This window comes from the receiving route n2; the overlap property is read
					// again for each element.
					com.draravan.jopt.member.unit.hours.TimeWindow n1RouteAgencyTimeWindow = n2PartialCopyRoute.getRouteDutyHours().getTimeWindow();
					if (getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap() && ! com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(n2elementTw, n1RouteAgencyTimeWindow))
					{
						condition67MovePropagatesToNRoutes2 = false;
					}
					else
					{
						condition67MovePropagatesToNRoutes2 = conditionWatchdog.auditRoute2Route(getAssessor(), n1PartialCopyRoute, n2PartialCopyRoute, n2Element);
					}
					if (! condition67MovePropagatesToNRoutes2)
					{
						break;
					}
				}
				if (condition67MovePropagatesToNRoutes2)
				{
					// All elements leave the source before being inserted at the index computed
					// from the target's list; then the entity and both routes are flagged for
					// reassessment.
					n1PartialCopyRoute.removeAllFromOptimizableElements(elementsToMove);
					n2PartialCopyRoute.addAllToOptimizableElements(actualN2ElementInsertIndex, elementsToMove);
					n1PartialCopyRoute.setIsUnassessed(true);
					n2PartialCopyRoute.setIsUnassessed(true);
					copiedEntity.setIsUnassessed(true);
				}
			}
			return copiedEntity;
		}
		
		/// <summary>
		/// Throws IllegalArgumentException on a null or empty list; each entity goes through
		/// TransferCluster and the results come back in input order.
		/// </summary>
		public override java.util.List invoke(java.util.List orginalEntities)
		{
			if (((object) orginalEntities) == null || orginalEntities.isEmpty())
			{
				string msg = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(msg);
			}
			return ((java.util.List) ((java.util.Collection) orginalEntities).stream().map(new com.draravan.jopt.revision.@operator.a.c.ClusterTransferOperator.ClusterEntityMapper(this)).collect(java.util.stream.Collectors.toList()));
		}
		
		public override int getMaxAssignableProbabilityScore()
		{
			return maxProbabilityScore;
		}
		
		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxProbabilityScore = propabilityScore;
		}
		
		public override int getNumRequiredEntites()
		{
			return 1;
		}
	}
}
