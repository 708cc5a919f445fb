/*
 * Picks route elements to filter out when a route breaks a limit: lateness, earliness, working
 * hours, distance, arrival after the end anchor, or capacity overload. The working-hours, distance
 * and after-end-anchor finders first pass IsFilterApplicable. They then mark the route and entity
 * unassessed, request element details and run the assessor before reading the per-element details,
 * which they filter and return as elements in arrival order. ComputeRemovalChunks works on
 * one-route partial copies of the entity and removes one chunk at a time while it is still late.
 * The nested classes are stream predicates, functions and a comparator that forward to the static
 * methods.
 */
using com.draravan.jopt.member.unit;

namespace com.draravan.jopt.member.unit.filter.auto
{
public sealed partial class AutoFilterHelper : java.lang.Object
{
    /// <summary>
    /// Orders lists by ascending size through CompareBySize. It is built once by the static
    /// constructor and shared by all callers, and SizeComparer2 itself holds no fields.
    /// </summary>
    private static java.util.Comparator sizeComparator;

	static AutoFilterHelper()
	{
		// Runs once before the type is first used, so sizeComparator is set before any static
		// method can read it.
		sizeComparator = (java.util.Comparator)new SizeComparer2();
	}

	/// <summary>
	/// Private, so the type cannot be instantiated; everything it offers is static.
	/// </summary>
	private AutoFilterHelper()
	{
	}

	/// <summary>
	/// Has an empty body; a call has no effect beyond triggering the static constructor on first
	/// use.
	/// </summary>
	public static void NoOp(){
	}

	/// <summary>
	/// Concatenates the inner lists in order into a new list without touching the outer or inner
	/// lists; e.g. [[a],[b,c],[]] gives [a,b,c].
	/// </summary>
	public static java.util.List FlattenChunks(java.util.List removeChunks){
		return Flatten(removeChunks);
	}

	/// <summary>
	/// Returns the elements to remove from route so that no late elements remain, trying the chunks
	/// in route arrival order. Each pass makes a one-route partial copy of the latest accepted
	/// entity and assesses it. It removes the chunk only if every element in it is currently late.
	/// An accepted copy becomes the base for the next pass, so removals build on each other. The
	/// loop stops as soon as nothing is late; if the chunks run out first, the still-late elements
	/// are added to the result as well.
	/// </summary>
	public static java.util.List ComputeRemovalChunks(java.util.List removeChunks, java.util.List alreadyFixedRemoveElements, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector){
		// One operator for the whole call, applied to every copy whose chunk was accepted.
		com.draravan.jopt.revision.@operator.a.ReversalOperator reversalOperator = new com.draravan.jopt.revision.@operator.a.ReversalOperator(assessor);
		// Position of route among the entity's routes; each copy's matching route is fetched with
		// getRoute at this index.
		int routeIndex = en.getRoutes().indexOf(route);
		// Set only when a pass leaves no late elements; it decides whether remainingElements is
		// appended at the end.
		bool isDone = false;
		java.util.ArrayList removedElements = new java.util.ArrayList();
		// The accepted state so far: it starts at the inputs and moves to each copy whose chunk
		// was removed, while rejected copies are dropped.
		com.draravan.jopt.member.bucket.entity.IEntity currentEntity = en;
		com.draravan.jopt.member.bucket.route.ILogicEntityRoute currentRoute = route;
		// Rebuilds the chunks from the route itself: each route element found in any given chunk
		// becomes its own one-element list, in arrival order. The input grouping is lost and
		// elements not on the route are dropped; e.g. removeChunks [[c,x],[a]] on a route a,b,c
		// gives [[a],[c]].
		removeChunks = (java.util.List)((java.util.Collection)route.getRouteElementsDetailController().getAsSortedListByArrival()).stream().filter((java.util.function.Predicate)new ListContainsPredicate(removeChunks)).map((java.util.function.Function)new WrapElementFunction()).collect(java.util.stream.Collectors.toList());
		// Holds the late elements measured after the last accepted removal; they are appended to
		// the result when the loop ends with lateness left.
		java.util.List remainingElements = new java.util.ArrayList();
		if (!alreadyFixedRemoveElements.isEmpty())
		{
			// The pre-fixed elements are tried as one chunk ahead of the per-element chunks, so
			// they are removed together or not at all.
			removeChunks.add(0, alreadyFixedRemoveElements);
		}
		// An empty chunk goes first. containsAll with an empty list is true, so the first pass
		// removes nothing and only measures lateness. If nothing is late, the method returns an
		// empty list at once and never tries alreadyFixedRemoveElements.
		removeChunks.add(0, new java.util.ArrayList());
		java.util.Iterator iterator = ((java.util.Collection)removeChunks).iterator();
		while (iterator.hasNext())
		{
			java.util.List chunk = (java.util.List)iterator.next();
			java.util.ArrayList routes;
			((java.util.List)(routes = new java.util.ArrayList(1))).add(currentRoute);
			// Copies only the current route into a new entity, so a rejected chunk leaves
			// currentEntity and currentRoute as they were.
			com.draravan.jopt.member.bucket.entity.IEntity entityCopy = currentEntity.partialCopy(routes);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute routeCopy;
			(routeCopy = entityCopy.getRoute(routeIndex)).setIsUnassessed(true);
			routeCopy.setRequestElementDetails(true);
			entityCopy.setIsUnassessed(true);
			assessor.assess(entityCopy, false);
			// The chunk is removed only if all of its elements are late on this copy. Otherwise
			// the copy is discarded and the next chunk is tried on the same base.
			if (FindLateElements(entityCopy, routeCopy, pp, assessor).containsAll(chunk))
			{
				// Removes the chunk, then resets the flags and reassesses, so the lateness check
				// that follows sees the shortened route.
				routeCopy.removeAllFromOptimizableElements(chunk);
				routeCopy.setIsUnassessed(true);
				routeCopy.setRequestElementDetails(true);
				entityCopy.setIsUnassessed(true);
				((java.util.List)removedElements).addAll(chunk);
				assessor.assess(entityCopy, false);
				// Reuses chunk to hold the late elements after removal. This changes only the
				// local variable, not the list being iterated.
				chunk = FindLateElements(entityCopy, routeCopy, pp, assessor);
				// Applies the reversal operator to the accepted copy at routeIndex before the copy
				// becomes the new base.
				reversalOperator.CanExceedThreshold(entityCopy, routeIndex, 30);
				// The copy becomes the base for later passes, so each later chunk is tested on a
				// route that already lacks the earlier removals.
				currentEntity = entityCopy;
				currentRoute = routeCopy;
				remainingElements = chunk;
				// Nothing late remains, so the elements removed so far are the whole answer.
				if (chunk.isEmpty())
				{
					isDone = true;
					break;
				}
			}
		}
		// The chunks ran out with lateness left, so the last measured late elements are added too.
		// Example: route a,b,c with b and c late and chunks [[],[a],[c]]. [a] is skipped and [c]
		// is removed; if b is still late, the result is [c,b].
		if (!isDone)
		{
			((java.util.List)removedElements).addAll(remainingElements);
		}
		return removedElements;
	}

	/// <summary>
	/// Same result as FlattenChunks: a new list from Flatten, not a live view of removeChunks.
	/// </summary>
	public static java.util.List FlattenChunksCopy(java.util.List removeChunks){
		return Flatten(removeChunks);
	}

	/// <summary>
	/// Also just Flatten; adding or removing items in the outer or inner lists later does not
	/// change the returned list.
	/// </summary>
	public static java.util.List FlattenChunksView(java.util.List removeChunks){
		return Flatten(removeChunks);
	}

	/// <summary>
	/// True when the detail's arrival is strictly after time. Auto-filter-protected and
	/// non-optimizable nodes give false, and elements that are not INode skip those two checks.
	/// E.g. with time 1000, an arrival of 1000 gives false and 1001 gives true.
	/// </summary>
	private static bool IsArrivedAfter(long time, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && ((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isAutoFilterProtected()){
			return false;
		}
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && !((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isOptimizable()){
			return false;
		}
		if(detail.getArrivalTime() > time){
			return true;
		}
		return false;
	}

	/// <summary>
	/// Compares the late deviation with the force-filter late margin times 1000, strictly. E.g. a
	/// margin of 60 gives a limit of 60000: a deviation of 60000 is not beyond it, but 60001 is.
	/// </summary>
	private static bool IsLateBeyondForceMargin(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		if(detail.getLateDeviation() > pp.getPropertyProviderHelper().getJoptAutoForceFilterLateMargin() * 1000L){
			return true;
		}
		return false;
	}

	/// <summary>
	/// Bundles LateAutoFilterConstraint as the constraint type, the route's late cost and the
	/// late-margin predicate, and returns what FindCandidatesByDetail produces from them.
	/// ComputeRemovalChunks runs containsAll and isEmpty on this list.
	/// </summary>
	private static java.util.List FindLateElements(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor){
		java.lang.Class constraintClass = ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.LateAutoFilterConstraint>.Value;
		java.util.function.ToDoubleFunction costFunction = (java.util.function.ToDoubleFunction)new LateCostFunction();
		java.util.function.Predicate predicate = (java.util.function.Predicate)new LateDeviationPredicate(pp);
		return FindCandidatesByDetail(en, route, assessor, costFunction, constraintClass, predicate);
	}

	/// <summary>
	/// Returns, in arrival order, the elements whose departure leaves no time to reach the route
	/// termination within the working-hours limit plus a margin. The list is empty when the filter
	/// does not apply or when the route time exceeds the limit by one second or less.
	/// isUseStrictMarign picks the force-filter margin and the strict overtime limit instead of the
	/// acceptable-overtime values.
	/// </summary>
	private static java.util.List FindWorkingHoursExceededElements(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, bool isUseStrictMarign){
		java.lang.Class constraintClass = ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.WorkingHoursExceededAutoFilterConstraint>.Value;
		java.util.function.ToDoubleFunction costFunction = (java.util.function.ToDoubleFunction)new MaxRouteTimeCostFunction();
		// Returns before any reassessment when the route is finalized or has no optimizable
		// elements, when its max-route-time cost is 0 or less, or when it carries no working-hours
		// constraint.
		if(!IsFilterApplicable(route, costFunction, constraintClass)){
			return new java.util.ArrayList();
		}
		double margin;
		// A resource value above -1.0, including 0, replaces the property margin, while -1.0 or
		// below keeps the property value. E.g. a property margin of 1800 with a strict limit of
		// 600 gives 600; a strict limit of -1 keeps 1800.
		if(isUseStrictMarign)
		{
			margin = pp.getPropertyProviderHelper().getJoptAutoForceFilterWorkingHoursExceedMargin();
			if(((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getStrictOvertimeLimitSeconds() > -1.0)
			{
				margin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getStrictOvertimeLimitSeconds();
			}
		}
		else
		{
			margin = pp.getPropertyProviderHelper().getJoptAutoFilterWorkingHoursExceedMargin();
			if(((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds() > -1.0)
			{
				margin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds();
			}
		}
		// Route time comes in milliseconds and is turned into seconds to match the margin and the
		// hours limit.
		double routeTimeSeconds = route.getRouteTimeMillis() / 1000.0;
		// Seconds over the allowed time. E.g. a 32400 s route with an 8 h limit (28800 s) and a
		// margin of 1800 gives 1800, so filtering goes on. With a margin of 3600 the value is
		// -1800 and the method returns an empty list.
		double exceeded = routeTimeSeconds - margin - route.getMaxWorkingHours() * 3600.0;
		if(exceeded <= 1.0)
		{
			return new java.util.ArrayList();
		}
		// Forces a fresh assessment with element details, so the sorted detail list read next
		// matches the route as it stands.
		route.setIsUnassessed(true);
		route.setRequestElementDetails(true);
		en.setIsUnassessed(true);
		assessor.assess(en, false);
		java.util.List sortedElements = route.getRouteElementsDetailController().getAsSortedListByArrival();
		// Maps each element id to the last element at or before it with a real geolocation. The
		// drive to the termination is measured from that element.
		java.util.Map nodeDetailMap = MapToLastGeoElement(route.getRouteStart(), sortedElements);
		// Absolute latest end in milliseconds: start time plus the hours limit plus the margin.
		// Both parts go through d2l, which truncates toward zero, and the margin is cut to whole
		// seconds before scaling. E.g. start 0, 8 h and a margin of 1800.7 give 28800000 + 1800000
		// = 30600000.
		long latestEnd = route.getRouteStartTime() + IKVM.Runtime.ByteCodeHelper.d2l(route.getMaxWorkingHours() * 3600.0 * 1000.0) + IKVM.Runtime.ByteCodeHelper.d2l(margin) * 1000L;
		// Keeps the details for which DepartsTooLate holds, sorts them by arrival and maps each to
		// its element.
		return (java.util.List)((java.util.Collection)sortedElements).stream().filter((java.util.function.Predicate)new DepartureFeasiblePredicate(connector, nodeDetailMap, route, latestEnd)).sorted(com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer).map((java.util.function.Function)new ElementProjection()).collect(java.util.stream.Collectors.toList());
	}

	/// <summary>
	/// A value of 0 or less makes IsFilterApplicable turn the working-hours filter off.
	/// </summary>
	private static double GetMaxRouteTimeCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route){
		return route.getRouteCostAndViolationController().getCostMaxRouteTime();
	}

	/// <summary>
	/// Skips protected and non-optimizable nodes. For other elements it looks up the route's
	/// violations by element id and lets violationPredicate judge that list.
	/// </summary>
	private static bool HasMatchingNodeViolation(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, java.util.function.Predicate violationPredicate, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && ((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isAutoFilterProtected())
		{
			return false;
		}
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && !((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isOptimizable())
		{
			return false;
		}
		java.util.List violations = route.getRouteCostAndViolationController().getNodeViolations(detail.getElement().getId());
		return violationPredicate.test(violations);
	}

	/// <summary>
	/// Applicability check for the working-hours, distance and after-end-anchor finders. It returns
	/// false for a finalized route, a route with no optimizable elements, or a route whose selected
	/// cost is 0 or below. It also returns false when neither the optimizable elements nor the
	/// pillars carry a constraint of clazz.
	/// </summary>
	private static bool IsFilterApplicable(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, java.util.function.ToDoubleFunction costFunction, java.lang.Class clazz){
		if(route.isFinalized()){
			return false;
		}
		if(route.getRouteOptimizableElements().isEmpty()){
			return false;
		}
		if(costFunction.applyAsDouble(route) <= 0.0){
			return false;
		}
		if(!HasConstraintOfType(route.getRouteOptimizableElements(), clazz) && !HasConstraintOfType(route.getRoutePillars(), clazz)){
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns an immutable one-element list, so the chunks built from it in ComputeRemovalChunks
	/// are only read, never extended.
	/// </summary>
	private static java.util.List WrapElement(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		return java.util.Collections.singletonList(detail.getElement());
	}

	/// <summary>
	/// Membership goes through the list's contains, so element equality decides.
	/// </summary>
	private static bool ContainsElement(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail, java.util.List elements){
		return elements.contains(detail.getElement());
	}

	private static bool IsNode(IOptimizationElement element){
		return element is com.draravan.jopt.member.unit.node.INode;
	}

	/// <summary>
	/// Projects the cluster's items to their elements and checks membership. The items are cast to
	/// route detail items, and the projected list is rebuilt on every call.
	/// </summary>
	private static bool IsInCluster(IOptimizationElement element, RouteCluster cluster){
		return ((java.util.List)((java.util.Collection)cluster.items).stream().map((java.util.function.Function)new ElementProjection()).collect(java.util.stream.Collectors.toList())).contains(element);
	}

	/// <summary>
	/// Walks the details in the given order and maps each element id to the most recent element
	/// with a real geolocation, falling back to start. E.g. start S with A (geo), B (no geo) and C
	/// (geo) gives A→A, B→A and C→C; if A had no geolocation it would map to S. A repeated id keeps
	/// its last mapping.
	/// </summary>
	private static java.util.Map MapToLastGeoElement(IOptimizationElement start, java.util.List sortedRouteDetails){
		java.util.HashMap nodeDetailMap = new java.util.HashMap();
		java.util.Iterator iterator = sortedRouteDetails.iterator();
		while(iterator.hasNext()){
			com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)iterator.next();
			if(detail.getElement().hasRealGeoLocation()){
				start = detail.getElement();
			}
			((java.util.Map)nodeDetailMap).put(detail.getElement().getId(), start);
		}
		return nodeDetailMap;
	}

	/// <summary>
	/// Same rule as IsFilterable: true unless the node is auto-filter protected.
	/// </summary>
	private static bool IsNotProtected(com.draravan.jopt.member.unit.node.INode node){
		if(node.isAutoFilterProtected()){
			return false;
		}
		return true;
	}

	/// <summary>
	/// True when departing from this element leaves too little time to reach the route termination
	/// by latestEnd. Travel time runs from the element's last geolocated element in nodeDetailMap
	/// to the termination, for the current visiting resource at the departure instant. E.g.
	/// latestEnd 30600000 and a travel time of 1200000 give a latest departure of 29400000, so a
	/// departure at 29500000 returns true. Protected and non-optimizable nodes give false.
	/// </summary>
	private static bool DepartsTooLate(com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, java.util.Map nodeDetailMap, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long latestEnd, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && ((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isAutoFilterProtected()){
			return false;
		}
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && !((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isOptimizable()){
			return false;
		}
		com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection = connector.getNodeConnection((IOptimizationElement)nodeDetailMap.get(detail.getElement().getId()), route.getRouteTermination(), route);
		java.time.Instant departure = java.time.Instant.ofEpochMilli(detail.getDepartureTime());
		long latestDeparture = latestEnd - connection.getTimeMillis(route.getCurrentVisitingResource(), departure);
		if(detail.getDepartureTime() > latestDeparture){
			return true;
		}
		return false;
	}

	/// <summary>
	/// True when the cumulative distance up to this detail exceeds maxDistance minus the distance
	/// still needed from the last geolocated element to the termination. E.g. maxDistance 101000
	/// and a return leg of 6000 give a threshold of 95000, so a cumulative 96000 returns true.
	/// distanceMap must hold this exact detail object as a key, since its value is unboxed
	/// directly.
	/// </summary>
	private static bool ExceedsDistanceLimit(com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, java.util.Map nodeDetailMap, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, java.util.Map distanceMap, double maxDistance, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && ((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isAutoFilterProtected()){
			return false;
		}
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && !((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isOptimizable()){
			return false;
		}
		com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection = connector.getNodeConnection((IOptimizationElement)nodeDetailMap.get(detail.getElement().getId()), route.getRouteTermination(), route);
		java.time.Instant departure = java.time.Instant.ofEpochMilli(detail.getDepartureTime());
		if(((java.lang.Double)distanceMap.get(detail)).doubleValue() > maxDistance - connection.getDistanceMeter(departure)){
			return true;
		}
		return false;
	}

	/// <summary>
	/// Matches only violations whose code is exactly 7.
	/// </summary>
	private static bool IsMatchingViolation(com.draravan.jopt.member.unit.violation.IViolation violation){
		if(violation.getCode() == 7){
			return true;
		}
		return false;
	}

	/// <summary>
	/// True when any chunk contains the detail's element; an empty chunk list gives false.
	/// </summary>
	private static bool IsInAnyChunk(java.util.List chunks, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		return ((java.util.Collection)chunks).stream().anyMatch((java.util.function.Predicate)new DetailInListPredicate(detail));
	}

	/// <summary>
	/// Returns the first cluster in list order whose items include element, or null when none do.
	/// </summary>
	private static RouteCluster FindCluster(java.util.List clusters, IOptimizationElement element){
		java.util.Optional optional;
		if((optional = ((java.util.Collection)clusters).stream().filter((java.util.function.Predicate)new EntryContainsPredicate(element)).findFirst()).isPresent())
		{
			return (RouteCluster)optional.get();
		}
		return null;
	}

	/// <summary>
	/// Compares the sizes as doubles, which orders them the same way as the ints: negative when
	/// first is shorter. E.g. sizes 2 and 5 give -1.
	/// </summary>
	private static int CompareBySize(java.util.List first, java.util.List second){
		return java.lang.Double.compare((double)first.size(), (double)second.size());
	}

	/// <summary>
	/// True only for a null value; the key is not examined.
	/// </summary>
	private static bool HasNullValue(java.util.Map.Entry entry){
		if(entry.getValue() == null)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Applies the same protection and optimizable guards as the other detail tests before calling
	/// predicate, so the wrapped predicate never sees protected or non-optimizable nodes.
	/// </summary>
	private static bool TestIfFilterable(java.util.function.Predicate predicate, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && ((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isAutoFilterProtected())
		{
			return false;
		}
		if(detail.getElement() is com.draravan.jopt.member.unit.node.INode && !((com.draravan.jopt.member.unit.node.INode)detail.getElement()).isOptimizable())
		{
			return false;
		}
		return predicate.test(detail);
	}

	/// <summary>
	/// The pair's second part must be an Optional; the result is true when it holds a constraint.
	/// </summary>
	private static bool HasConstraint(org.apache.commons.math3.util.Pair pair){
		return ((java.util.Optional)pair.getSecond()).isPresent();
	}

	/// <summary>
	/// Early counterpart of IsLateBeyondForceMargin: a strict comparison of the early deviation
	/// with the force-filter early margin times 1000.
	/// </summary>
	private static bool IsEarlyBeyondForceMargin(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail){
		if(detail.getEarlyDeviation() > pp.getPropertyProviderHelper().getJoptAutoForceFilterEarlyMargin() * 1000L)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns, in arrival order, the elements after which the route can no longer reach its
	/// termination within the maximum distance plus the margin. The list is empty when the filter
	/// does not apply or when the current distance does not exceed the limit. The kilometer limit
	/// is multiplied by 1000 to match the margin and detail distances.
	/// </summary>
	private static java.util.List FindDistanceExceededElements(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, bool isUseStrictMarign){
		java.lang.Class constraintClass = ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.MaximalDistanceExceededAutoFilterConstraint>.Value;
		java.util.function.ToDoubleFunction costFunction = (java.util.function.ToDoubleFunction)new MaxDistanceCostFunction();
		// Returns before reassessment for finalized or empty routes, for routes with a
		// max-distance cost of 0 or less, and for routes without the distance constraint.
		if(!IsFilterApplicable(route, costFunction, constraintClass)){
			return new java.util.ArrayList();
		}
		double margin;
		// As in the working-hours filter, a resource value above -1.0 replaces the property margin
		// for the chosen mode.
		if(isUseStrictMarign)
		{
			margin = pp.getPropertyProviderHelper().getJoptAutoForceFilterRouteDistanceExceedMargin();
			if(((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getStrictOverdistanceLimitMeter() > -1.0)
			{
				margin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getStrictOverdistanceLimitMeter();
			}
		}
		else
		{
			margin = pp.getPropertyProviderHelper().getJoptAutoFilterRouteDistanceExceedMargin();
			if(((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOverdistanceMeter() > -1.0)
			{
				margin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOverdistanceMeter();
			}
		}
		// When the strict margin is used and the resource sets a strict over-distance limit, that
		// limit decides the margin here.
		if(isUseStrictMarign && ((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getStrictOverdistanceLimitMeter() > -1.0)
		{
			margin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getStrictOverdistanceLimitMeter();
		}
		// Distance over the limit. E.g. a current distance of 112000, a 100 km limit (100000) and
		// a margin of 1000 give 11000. Any positive excess goes on to filtering, while working
		// hours need more than one second.
		double exceeded = ((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurDistance() - route.getMaxDistanceKilometer() * 1000.0 - margin;
		if(exceeded <= 0.0)
		{
			return new java.util.ArrayList();
		}
		// Reassesses with element details so the detail list and transition distances match the
		// current route.
		route.setIsUnassessed(true);
		route.setRequestElementDetails(true);
		en.setIsUnassessed(true);
		assessor.assess(en, false);
		java.util.List sortedElements = route.getRouteElementsDetailController().getAsSortedListByArrival();
		java.util.Map nodeDetailMap = MapToLastGeoElement(route.getRouteStart(), sortedElements);
		// Running sum of transition distances in arrival order, stored against each detail object.
		// E.g. transitions of 5000, 8000 and 3000 give 5000, 13000 and 16000.
		double cumulativeDistance = 0.0;
		java.util.HashMap distanceMap = new java.util.HashMap();
		java.util.Iterator iterator = sortedElements.iterator();
		while(iterator.hasNext()){
			com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)iterator.next();
			cumulativeDistance = (double)(cumulativeDistance + detail.getTransitionDistance());
			((java.util.Map)distanceMap).put(detail, java.lang.Double.valueOf(cumulativeDistance));
		}
		// Allowed total distance including the margin; e.g. 100 km and a margin of 1000 give
		// 101000.
		double maxDistance = (double)(route.getMaxDistanceKilometer() * 1000.0 + margin);
		// Keeps the details that ExceedsDistanceLimit flags, sorts them by arrival again and maps
		// them to elements.
		return (java.util.List)((java.util.Collection)sortedElements).stream().filter((java.util.function.Predicate)new DistanceFeasiblePredicate(connector, nodeDetailMap, route, distanceMap, maxDistance)).sorted(com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer).map((java.util.function.Function)new ElementProjection()).collect(java.util.stream.Collectors.toList());
	}

	/// <summary>
	/// IsFilterApplicable needs this cost above 0 for the distance filter.
	/// </summary>
	private static double GetMaxRouteDistanceCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route){
		return route.getRouteCostAndViolationController().getCostMaxRouteDistance();
	}

	/// <summary>
	/// An unchecked cast: an element that is not an INode makes it throw, so it fits streams
	/// already filtered by IsNodePredicate.
	/// </summary>
	private static com.draravan.jopt.member.unit.node.INode AsNode(IOptimizationElement element){
		return (com.draravan.jopt.member.unit.node.INode)element;
	}

	/// <summary>
	/// Backs ElementNotInListPredicate: true when the list contains element.
	/// </summary>
	private static bool IsContainedIn(IOptimizationElement element, java.util.List elements){
		return elements.contains(element);
	}

	private static bool IsFilterable(com.draravan.jopt.member.unit.node.INode node){
		if(node.isAutoFilterProtected())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// noneMatch with a predicate that is true when a chunk contains element, so the result is true
	/// when element is in no chunk. E.g. element b with chunks [[a],[c]] gives true and with
	/// [[a,b]] gives false; an empty chunk list gives true.
	/// </summary>
	private static bool IsInNoChunk(java.util.List chunks, IOptimizationElement element){
		return ((java.util.Collection)chunks).stream().noneMatch((java.util.function.Predicate)new ElementNotInListPredicate(element));
	}

	/// <summary>
	/// Unwraps the Optional and retypes both parts. Optional.get throws when the Optional is empty,
	/// so pairs must pass HasConstraint or IsConstraintPresent first.
	/// </summary>
	private static org.apache.commons.math3.util.Pair ToConstraintPair(org.apache.commons.math3.util.Pair pair){
		return org.apache.commons.math3.util.Pair.create((com.draravan.jopt.member.unit.node.INode)pair.getFirst(), (com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint)((java.util.Optional)pair.getSecond()).get());
	}

	/// <summary>
	/// After-end-anchor cost, read by both CostAfterEndAnchorFunction and EndAnchorCostFunction.
	/// </summary>
	private static double GetAfterEndAnchorCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route){
		return route.getRouteCostAndViolationController().getCostAfterEndAnchor();
	}

	private static IOptimizationElement Identity(IOptimizationElement element){
		return element;
	}

	/// <summary>
	/// Builds a mutable ArrayList holding only node, unlike WrapElement's fixed singleton, so the
	/// caller can add to it.
	/// </summary>
	private static java.util.ArrayList WrapNode(com.draravan.jopt.member.unit.node.INode node){
		return new java.util.ArrayList((java.util.Collection)java.util.Arrays.asList((object[])new com.draravan.jopt.member.unit.node.INode[]
		{
			node
		}));
	}

	/// <summary>
	/// Same test as HasConstraint.
	/// </summary>
	private static bool IsConstraintPresent(org.apache.commons.math3.util.Pair pair){
		return ((java.util.Optional)pair.getSecond()).isPresent();
	}

	private static double GetCapacityOverloadCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route){
		return route.getRouteCostAndViolationController().getCostCapacityOverload();
	}

	/// <summary>
	/// flatMap turns each inner list into a stream and collects the concatenation, keeping outer
	/// order and then inner order. Empty inner lists add nothing and duplicates are kept; e.g.
	/// [[a,b],[],[a]] gives [a,b,a].
	/// </summary>
	private static java.util.List Flatten(java.util.List removeChunks){
		return (java.util.List)((java.util.Collection)removeChunks).stream().flatMap((java.util.function.Function)new StreamFunction()).collect(java.util.stream.Collectors.toList());
	}

	/// <summary>
	/// Requires a present Optional; it asks that constraint for the filter reason it gives for the
	/// pair's node.
	/// </summary>
	private static com.draravan.jopt.member.unit.filter.auto.reason.INodeFilterReason GetFilterReason(org.apache.commons.math3.util.Pair pair){
		return ((com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint)((java.util.Optional)pair.getSecond()).get()).getFilterReason((com.draravan.jopt.member.unit.node.INode)pair.getFirst());
	}

	private static double GetLateCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route){
		return route.getRouteCostAndViolationController().getCostLate();
	}

	/// <summary>
	/// True when at least one violation has code 7; an empty list gives false.
	/// </summary>
	private static bool HasMatchingViolation(java.util.List violations){
		return ((java.util.Collection)violations).stream().anyMatch((java.util.function.Predicate)new MatchingViolationPredicate());
	}

	private static double GetEarlyCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route){
		return route.getRouteCostAndViolationController().getCostEarly();
	}

	/// <summary>
	/// Returns the value of the first entry, cast to RouteCluster; an empty list makes get(0)
	/// throw.
	/// </summary>
	private static RouteCluster GetFirstCluster(java.util.List entries){
		return (RouteCluster)((java.util.Map.Entry)entries.get(0)).getValue();
	}

	/// <summary>
	/// Collects the keys of the entries, in list order, into a new ArrayList.
	/// </summary>
	private static java.util.ArrayList CollectKeys(java.util.List entries){
		return new java.util.ArrayList((java.util.Collection)((java.util.Collection)entries).stream().map((java.util.function.Function)new EntryKeyFunction()).collect(java.util.stream.Collectors.toList()));
	}

	/// <summary>
	/// Same result as HasItems.
	/// </summary>
	private static bool IsNotEmpty(java.util.List list){
		if(list.isEmpty())
		{
			return false;
		}
		return true;
	}

	private static bool HasItems(java.util.List list){
		if(list.isEmpty())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns, in arrival order, the elements that arrive after the end anchor's departure. The
	/// list is empty when the after-end filter does not apply or when the assessed route reports no
	/// end-anchor departure. The after-end-anchor cost and AfterEndPillarAutoFilterConstraint drive
	/// the applicability check.
	/// </summary>
	private static java.util.List FindAfterEndAnchorElements(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor){
		if(!IsFilterApplicable(route, (java.util.function.ToDoubleFunction)new EndAnchorCostFunction(), ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.AfterEndPillarAutoFilterConstraint>.Value))
		{
			return new java.util.ArrayList();
		}
		// Marks the route and entity unassessed and requests details before assess, so
		// getEndAnchorDepature reflects the current route.
		route.setIsUnassessed(true);
		en.setIsUnassessed(true);
		route.setRequestElementDetails(true);
		assessor.assess(en, false);
		java.util.Optional endAnchorDeparture;
		// With no end-anchor departure there is nothing to compare against, so nothing is
		// filtered.
		if(!(endAnchorDeparture = route.getJoinedDetailController().getEndAnchorDepature()).isPresent())
		{
			return new java.util.ArrayList();
		}
		long departureTime = ((java.lang.Long)endAnchorDeparture.get()).longValue();
		// DepartureAfterPredicate compares each detail's arrival time with departureTime,
		// strictly. E.g. with a departure of 50000, an arrival at 50000 is not kept and an arrival
		// at 50001 is.
		return (java.util.List)((java.util.Collection)route.getRouteElementsDetailController().getAsSortedListByArrival()).stream().filter((java.util.function.Predicate)new DepartureAfterPredicate(departureTime)).sorted(com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer).map((java.util.function.Function)new ElementProjection()).collect(java.util.stream.Collectors.toList());
	}

	/// <summary>
	/// Capacity variant. It uses CapacityOverloadAutoFilterConstraint, the capacity overload cost
	/// and a violation-list predicate that matches code 7, and returns what
	/// FindCandidatesByViolation produces.
	/// </summary>
	private static java.util.List FindCapacityOverloadElements(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor){
		java.lang.Class constraintClass = ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.CapacityOverloadAutoFilterConstraint>.Value;
		java.util.function.ToDoubleFunction costFunction = (java.util.function.ToDoubleFunction)new CapacityCostFunction();
		java.util.function.Predicate predicate = (java.util.function.Predicate)new ViolationsPresentPredicate();
		return FindCandidatesByViolation(en, route, assessor, costFunction, constraintClass, predicate);
	}

	/// <summary>
	/// Early variant of FindLateElements, built with EarlyAutoFilterConstraint, the early cost and
	/// the early force margin.
	/// </summary>
	private static java.util.List FindEarlyElements(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor){
		java.lang.Class constraintClass = ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.EarlyAutoFilterConstraint>.Value;
		java.util.function.ToDoubleFunction costFunction = (java.util.function.ToDoubleFunction)new EarlyCostSelector();
		java.util.function.Predicate predicate = (java.util.function.Predicate)new EarlyMarginPredicate(pp);
		return FindCandidatesByDetail(en, route, assessor, costFunction, constraintClass, predicate);
	}

	/// <summary>
	/// Tests whether an element is an instance of the stored class. Input is cast to
	/// IOptimizationElement first, so other objects fail with a cast error. and, negate and or
	/// forward to static helpers on Predicate, as in the other nested predicates.
	/// </summary>
	private sealed class ElementClassPredicate : java.util.function.Predicate {
		private readonly java.lang.Class type;
		internal ElementClassPredicate(java.lang.Class type) {
			this.type = type;
		}
		public bool test(object j) {
			return type.isInstance((IOptimizationElement)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Casts through the stored class, which throws when the element is not an instance, then to
	/// INode. compose and andThen forward to static helpers on Function, as in the other nested
	/// functions.
	/// </summary>
	private sealed class TargetCastFunction : java.util.function.Function {
		private readonly java.lang.Class type;
		internal TargetCastFunction(java.lang.Class type) {
			this.type = type;
		}
		public object apply(object j) {
			return (com.draravan.jopt.member.unit.node.INode)type.cast((IOptimizationElement)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Maps each node to ToConstraintCandidate with the stored class.
	/// </summary>
	private sealed class NodeClassCheckFunction : java.util.function.Function {
		private readonly java.lang.Class type;
		internal NodeClassCheckFunction(java.lang.Class type) {
			this.type = type;
		}
		public object apply(object j) {
			return AutoFilterHelper.ToConstraintCandidate(type, (com.draravan.jopt.member.unit.node.INode)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Keeps pairs whose Optional constraint is present.
	/// </summary>
	private sealed class PairHasConstraintPredicate : java.util.function.Predicate {
		internal PairHasConstraintPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.HasConstraint((org.apache.commons.math3.util.Pair)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Turns a pair holding an Optional constraint into a node-and-constraint pair; the Optional
	/// must be present.
	/// </summary>
	private sealed class PairRebuildFunction : java.util.function.Function {
		internal PairRebuildFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.ToConstraintPair((org.apache.commons.math3.util.Pair)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Same instance test as ElementClassPredicate.
	/// </summary>
	private sealed class ElementInstancePredicate : java.util.function.Predicate {
		private readonly java.lang.Class type;
		internal ElementInstancePredicate(java.lang.Class type) {
			this.type = type;
		}
		public bool test(object j) {
			return type.isInstance((IOptimizationElement)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Same cast as TargetCastFunction.
	/// </summary>
	private sealed class ElementCastFunction : java.util.function.Function {
		private readonly java.lang.Class type;
		internal ElementCastFunction(java.lang.Class type) {
			this.type = type;
		}
		public object apply(object j) {
			return (com.draravan.jopt.member.unit.node.INode)type.cast((IOptimizationElement)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Maps each node to ToFilterableCandidate with the stored class.
	/// </summary>
	private sealed class NodeFilterableFunction : java.util.function.Function {
		private readonly java.lang.Class type;
		internal NodeFilterableFunction(java.lang.Class type) {
			this.type = type;
		}
		public object apply(object j) {
			return AutoFilterHelper.ToFilterableCandidate(type, (com.draravan.jopt.member.unit.node.INode)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Keeps only non-null pairs.
	/// </summary>
	private sealed class NonNullPairPredicate : java.util.function.Predicate {
		internal NonNullPairPredicate() {
		}
		public bool test(object j) {
			return java.util.Objects.nonNull((org.apache.commons.math3.util.Pair)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Keeps pairs whose constraint Optional is present, via IsConstraintPresent.
	/// </summary>
	private sealed class ConstraintPresentPredicate : java.util.function.Predicate {
		internal ConstraintPresentPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.IsConstraintPresent((org.apache.commons.math3.util.Pair)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Maps a node-and-constraint pair to the filter reason from GetFilterReason.
	/// </summary>
	private sealed class FilterReasonFunction : java.util.function.Function {
		internal FilterReasonFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.GetFilterReason((org.apache.commons.math3.util.Pair)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Reads the after-end-anchor cost of a route.
	/// </summary>
	private sealed class CostAfterEndAnchorFunction : java.util.function.ToDoubleFunction {
		internal CostAfterEndAnchorFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetAfterEndAnchorCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Carries a fixed time for IsArrivedAfter.
	/// </summary>
	private sealed class ArrivedAfterPredicate : java.util.function.Predicate {
		private readonly long time;
		internal ArrivedAfterPredicate(long time) {
			this.time = time;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsArrivedAfter(time, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Projects a route detail item to its element.
	/// </summary>
	private sealed class DetailElementFunction : java.util.function.Function {
		internal DetailElementFunction() {
		}
		public object apply(object j) {
			return ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j).getElement();
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Reads the early cost of a route.
	/// </summary>
	private sealed class EarlyCostFunction : java.util.function.ToDoubleFunction {
		internal EarlyCostFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetEarlyCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Early force-margin test bound to one property provider.
	/// </summary>
	private sealed class EarlyDeviationPredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp;
		internal EarlyDeviationPredicate(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp) {
			this.pp = pp;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsEarlyBeyondForceMargin(pp, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Reads the capacity overload cost of a route.
	/// </summary>
	private sealed class CapacityOverloadFunction : java.util.function.ToDoubleFunction {
		internal CapacityOverloadFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetCapacityOverloadCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Applies HasMatchingViolation to a list of violations.
	/// </summary>
	private sealed class ViolationListPredicate : java.util.function.Predicate {
		internal ViolationListPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.HasMatchingViolation((java.util.List)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	private sealed class RouteCostAdapter : java.util.function.ToDoubleFunction {
		private readonly java.util.function.ToDoubleFunction costFunction;
		internal RouteCostAdapter(java.util.function.ToDoubleFunction costFunction) {
			this.costFunction = costFunction;
		}
		public double applyAsDouble(object j) {
			return costFunction.applyAsDouble((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Binds a route and a violation-list predicate for HasMatchingNodeViolation.
	/// </summary>
	private sealed class NodeViolationPredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
		private readonly java.util.function.Predicate violationPredicate;
		internal NodeViolationPredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, java.util.function.Predicate violationPredicate) {
			this.route = route;
			this.violationPredicate = violationPredicate;
		}
		public bool test(object j) {
			return AutoFilterHelper.HasMatchingNodeViolation(route, violationPredicate, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Same projection as DetailElementFunction.
	/// </summary>
	private sealed class DetailElementSelector : java.util.function.Function {
		internal DetailElementSelector() {
		}
		public object apply(object j) {
			return ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j).getElement();
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Supplies the max-route-time cost that the working-hours filter checks for applicability.
	/// </summary>
	private sealed class MaxRouteTimeCostFunction : java.util.function.ToDoubleFunction {
		internal MaxRouteTimeCostFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetMaxRouteTimeCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// test returns DepartsTooLate, so a detail passes when it departs too late to meet latestEnd.
	/// </summary>
	private sealed class DepartureFeasiblePredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector;
		private readonly java.util.Map nodeDetailMap;
		private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
		/// <summary>
		/// Absolute deadline in milliseconds, on the same clock as detail departure times.
		/// </summary>
		private readonly long latestEnd;
		internal DepartureFeasiblePredicate(com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, java.util.Map nodeDetailMap, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long latestEnd) {
			this.connector = connector;
			this.nodeDetailMap = nodeDetailMap;
			this.route = route;
			this.latestEnd = latestEnd;
		}
		public bool test(object j) {
			return AutoFilterHelper.DepartsTooLate(connector, nodeDetailMap, route, latestEnd, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Projects details to elements; the finders' map steps and IsInCluster use it.
	/// </summary>
	private sealed class ElementProjection : java.util.function.Function {
		internal ElementProjection() {
		}
		public object apply(object j) {
			return ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j).getElement();
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Supplies the max-distance cost that the distance filter checks for applicability.
	/// </summary>
	private sealed class MaxDistanceCostFunction : java.util.function.ToDoubleFunction {
		internal MaxDistanceCostFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetMaxRouteDistanceCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// test returns ExceedsDistanceLimit, so a detail passes when the rest of the trip would break
	/// maxDistance.
	/// </summary>
	private sealed class DistanceFeasiblePredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector;
		private readonly java.util.Map nodeDetailMap;
		private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
		/// <summary>
		/// Cumulative distances keyed by the detail objects of the same sorted list that the stream
		/// runs over.
		/// </summary>
		private readonly java.util.Map distanceMap;
		private readonly double maxDistance;
		internal DistanceFeasiblePredicate(com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, java.util.Map nodeDetailMap, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, java.util.Map distanceMap, double maxDistance) {
			this.connector = connector;
			this.nodeDetailMap = nodeDetailMap;
			this.route = route;
			this.distanceMap = distanceMap;
			this.maxDistance = maxDistance;
		}
		public bool test(object j) {
			return AutoFilterHelper.ExceedsDistanceLimit(connector, nodeDetailMap, route, distanceMap, maxDistance, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Supplies the after-end-anchor cost for FindAfterEndAnchorElements's applicability check.
	/// </summary>
	private sealed class EndAnchorCostFunction : java.util.function.ToDoubleFunction {
		internal EndAnchorCostFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetAfterEndAnchorCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// test calls IsArrivedAfter, so it compares arrival time with the stored time.
	/// </summary>
	private sealed class DepartureAfterPredicate : java.util.function.Predicate {
		private readonly long time;
		internal DepartureAfterPredicate(long time) {
			this.time = time;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsArrivedAfter(time, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Supplies the capacity overload cost for FindCapacityOverloadElements.
	/// </summary>
	private sealed class CapacityCostFunction : java.util.function.ToDoubleFunction {
		internal CapacityCostFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetCapacityOverloadCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Applies HasMatchingViolation, so a violation list passes when any entry has code 7.
	/// </summary>
	private sealed class ViolationsPresentPredicate : java.util.function.Predicate {
		internal ViolationsPresentPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.HasMatchingViolation((java.util.List)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Supplies the late cost for FindLateElements.
	/// </summary>
	private sealed class LateCostFunction : java.util.function.ToDoubleFunction {
		internal LateCostFunction() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetLateCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Late force-margin test bound to one property provider; FindLateElements hands it to
	/// FindCandidatesByDetail.
	/// </summary>
	private sealed class LateDeviationPredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp;
		internal LateDeviationPredicate(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp) {
			this.pp = pp;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsLateBeyondForceMargin(pp, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Supplies the early cost for FindEarlyElements.
	/// </summary>
	private sealed class EarlyCostSelector : java.util.function.ToDoubleFunction {
		internal EarlyCostSelector() {
		}
		public double applyAsDouble(object j) {
			return AutoFilterHelper.GetEarlyCost((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Early force-margin test that FindEarlyElements hands to FindCandidatesByDetail.
	/// </summary>
	private sealed class EarlyMarginPredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp;
		internal EarlyMarginPredicate(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp) {
			this.pp = pp;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsEarlyBeyondForceMargin(pp, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Same casting wrapper as RouteCostAdapter.
	/// </summary>
	private sealed class RouteCostWrapper : java.util.function.ToDoubleFunction {
		private readonly java.util.function.ToDoubleFunction costFunction;
		internal RouteCostWrapper(java.util.function.ToDoubleFunction costFunction) {
			this.costFunction = costFunction;
		}
		public double applyAsDouble(object j) {
			return costFunction.applyAsDouble((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)j);
		}
	}

	/// <summary>
	/// Wraps a predicate in the protected and non-optimizable guards of TestIfFilterable.
	/// </summary>
	private sealed class NodeFilteredPredicate : java.util.function.Predicate {
		private readonly java.util.function.Predicate predicate;
		internal NodeFilteredPredicate(java.util.function.Predicate predicate) {
			this.predicate = predicate;
		}
		public bool test(object j) {
			return AutoFilterHelper.TestIfFilterable(predicate, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Same binding as NodeViolationPredicate.
	/// </summary>
	private sealed class ViolationMatchPredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
		private readonly java.util.function.Predicate violationPredicate;
		internal ViolationMatchPredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, java.util.function.Predicate violationPredicate) {
			this.route = route;
			this.violationPredicate = violationPredicate;
		}
		public bool test(object j) {
			return AutoFilterHelper.HasMatchingNodeViolation(route, violationPredicate, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Tests INode.isUseJointVisitDuration; the input must be an INode.
	/// </summary>
	private sealed class JointVisitPredicate : java.util.function.Predicate {
		internal JointVisitPredicate() {
		}
		public bool test(object j) {
			return ((com.draravan.jopt.member.unit.node.INode)j).isUseJointVisitDuration();
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Node type check through IsNode.
	/// </summary>
	private sealed class IsNodePredicate : java.util.function.Predicate {
		internal IsNodePredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.IsNode((IOptimizationElement)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Unchecked cast to INode through AsNode.
	/// </summary>
	private sealed class AsNodeFunction : java.util.function.Function {
		internal AsNodeFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.AsNode((IOptimizationElement)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Passes nodes that are not auto-filter protected.
	/// </summary>
	private sealed class NotProtectedPredicate : java.util.function.Predicate {
		internal NotProtectedPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.IsNotProtected((com.draravan.jopt.member.unit.node.INode)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Identity mapping over elements through Identity.
	/// </summary>
	private sealed class IdentityFunction : java.util.function.Function {
		internal IdentityFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.Identity((IOptimizationElement)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Maps an element to the first cluster that contains it, or to null.
	/// </summary>
	private sealed class EntryLookupFunction : java.util.function.Function {
		private readonly java.util.List clusters;
		internal EntryLookupFunction(java.util.List clusters) {
			this.clusters = clusters;
		}
		public object apply(object j) {
			return AutoFilterHelper.FindCluster(clusters, (IOptimizationElement)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Keeps entries whose value is null.
	/// </summary>
	private sealed class NullValuePredicate : java.util.function.Predicate {
		internal NullValuePredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.HasNullValue((java.util.Map.Entry)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Maps an entry to its value cast to RouteCluster.
	/// </summary>
	private sealed class EntryValueFunction : java.util.function.Function {
		internal EntryValueFunction() {
		}
		public object apply(object j) {
			return (RouteCluster)((java.util.Map.Entry)j).getValue();
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Maps a list of entries to the first entry's cluster; the list must not be empty.
	/// </summary>
	private sealed class FirstEntryFunction : java.util.function.Function {
		internal FirstEntryFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.GetFirstCluster((java.util.List)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Maps a list of entries to a new list of their keys.
	/// </summary>
	private sealed class CollectKeysFunction : java.util.function.Function {
		internal CollectKeysFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.CollectKeys((java.util.List)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Turns a list into its stream; this is Flatten's flatMap step.
	/// </summary>
	private sealed class StreamFunction : java.util.function.Function {
		internal StreamFunction() {
		}
		public object apply(object j) {
			return ((java.util.Collection)(java.util.List)j).stream();
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// test returns IsInNoChunk, so an element passes when no chunk holds it.
	/// </summary>
	private sealed class NotInListPredicate : java.util.function.Predicate {
		private readonly java.util.List chunks;
		internal NotInListPredicate(java.util.List chunks) {
			this.chunks = chunks;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsInNoChunk(chunks, (IOptimizationElement)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Passes nodes that are not auto-filter protected, through IsFilterable.
	/// </summary>
	private sealed class FilterableNodePredicate : java.util.function.Predicate {
		internal FilterableNodePredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.IsFilterable((com.draravan.jopt.member.unit.node.INode)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Wraps a node in a mutable one-element list.
	/// </summary>
	private sealed class WrapNodeFunction : java.util.function.Function {
		internal WrapNodeFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.WrapNode((com.draravan.jopt.member.unit.node.INode)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Passes lists that are not empty.
	/// </summary>
	private sealed class NotEmptyPredicate : java.util.function.Predicate {
		internal NotEmptyPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.IsNotEmpty((java.util.List)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Passes lists that are not empty, like NotEmptyPredicate.
	/// </summary>
	private sealed class HasItemsPredicate : java.util.function.Predicate {
		internal HasItemsPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.HasItems((java.util.List)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// ComputeRemovalChunks uses it to keep the route details whose element appears in any chunk.
	/// </summary>
	private sealed class ListContainsPredicate : java.util.function.Predicate {
		private readonly java.util.List chunks;
		internal ListContainsPredicate(java.util.List chunks) {
			this.chunks = chunks;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsInAnyChunk(chunks, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Wraps a detail's element as a one-element list, giving one chunk per element.
	/// </summary>
	private sealed class WrapElementFunction : java.util.function.Function {
		internal WrapElementFunction() {
		}
		public object apply(object j) {
			return AutoFilterHelper.WrapElement((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)j);
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// Checks a constraint against the stored class.
	/// </summary>
	private sealed class ConstraintClassPredicate : java.util.function.Predicate {
		private readonly java.lang.Class type;
		internal ConstraintClassPredicate(java.lang.Class type) {
			this.type = type;
		}
		public bool test(object j) {
			return type.isInstance((com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Same constraint instance check as ConstraintClassPredicate.
	/// </summary>
	private sealed class ConstraintInstancePredicate : java.util.function.Predicate {
		private readonly java.lang.Class type;
		internal ConstraintInstancePredicate(java.lang.Class type) {
			this.type = type;
		}
		public bool test(object j) {
			return type.isInstance((com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Matches violations with code 7 through IsMatchingViolation.
	/// </summary>
	private sealed class MatchingViolationPredicate : java.util.function.Predicate {
		internal MatchingViolationPredicate() {
		}
		public bool test(object j) {
			return AutoFilterHelper.IsMatchingViolation((com.draravan.jopt.member.unit.violation.IViolation)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Passes clusters whose items include the stored element.
	/// </summary>
	private sealed class EntryContainsPredicate : java.util.function.Predicate {
		private readonly IOptimizationElement element;
		internal EntryContainsPredicate(IOptimizationElement element) {
			this.element = element;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsInCluster(element, (RouteCluster)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Maps an entry to its key as an element.
	/// </summary>
	private sealed class EntryKeyFunction : java.util.function.Function {
		internal EntryKeyFunction() {
		}
		public object apply(object j) {
			return (IOptimizationElement)((java.util.Map.Entry)j).getKey();
		}
		public java.util.function.Function compose(java.util.function.Function j) {
			return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, j);
		}
		public java.util.function.Function andThen(java.util.function.Function j) {
			return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, j);
		}
	}

	/// <summary>
	/// test is true when the list contains the stored element; IsInNoChunk turns this into "in no
	/// chunk" through noneMatch.
	/// </summary>
	private sealed class ElementNotInListPredicate : java.util.function.Predicate {
		private readonly IOptimizationElement element;
		internal ElementNotInListPredicate(IOptimizationElement element) {
			this.element = element;
		}
		public bool test(object j) {
			return AutoFilterHelper.IsContainedIn(element, (java.util.List)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Passes chunks that contain the stored detail's element.
	/// </summary>
	private sealed class DetailInListPredicate : java.util.function.Predicate {
		private readonly com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail;
		internal DetailInListPredicate(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail) {
			this.detail = detail;
		}
		public bool test(object j) {
			return AutoFilterHelper.ContainsElement(detail, (java.util.List)j);
		}
		public java.util.function.Predicate @and(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, j);
		}
		public java.util.function.Predicate negate() {
			return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}
		public java.util.function.Predicate @or(java.util.function.Predicate j) {
			return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, j);
		}
	}

	/// <summary>
	/// Comparator behind sizeComparator. Its ordering comes from CompareBySize, and the
	/// thenComparing, reversed and related members forward to static helpers on Comparator.
	/// </summary>
	private sealed class SizeComparer2 : java.util.Comparator {
		internal SizeComparer2() {
		}
		public int compare(object j, object k) {
			return AutoFilterHelper.CompareBySize((java.util.List)j, (java.util.List)k);
		}
		public java.util.Comparator thenComparing(java.util.Comparator j) {
			return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, j);
		}
		/// <summary>
		/// Identity equality inherited from Object, so two SizeComparer2 instances are not equal to
		/// each other.
		/// </summary>
		public bool equals(object j) {
			return java.lang.Object.instancehelper_equals(this, j);
		}
		public java.util.Comparator reversed() {
			return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
		}
		public java.util.Comparator thenComparing(java.util.function.Function j, java.util.Comparator k) {
			return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, j, k);
		}
		public java.util.Comparator thenComparing(java.util.function.Function j) {
			return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, j);
		}
		public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction j) {
			return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, j);
		}
		public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction j) {
			return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, j);
		}
		public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction j) {
			return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, j);
		}
	}
}
}
