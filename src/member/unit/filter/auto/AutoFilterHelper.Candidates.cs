using com.draravan.jopt.member.unit;

namespace com.draravan.jopt.member.unit.filter.auto
{
public sealed partial class AutoFilterHelper
{
	/// <summary>
	/// The stops of the route whose element details pass the given test, in arrival order.
	/// Nothing is returned when the filter does not apply to the route (see IsFilterApplicable);
	/// otherwise the entity is assessed again with element details requested first. Protected
	/// stops and stops that cannot be optimized are never returned.
	/// </summary>
	private static java.util.List FindCandidatesByDetail(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, java.util.function.ToDoubleFunction costFunction, java.lang.Class constraintClass, java.util.function.Predicate detailPredicate){
		if(!IsFilterApplicable(route, (java.util.function.ToDoubleFunction)new RouteCostWrapper(costFunction), constraintClass)){
			return new java.util.ArrayList();
		}
		ReassessWithDetails(en, route, assessor);
		return (java.util.List)((java.util.Collection)route.getRouteElementsDetailController().getAsSortedListByArrival()).stream().filter((java.util.function.Predicate)new NodeFilteredPredicate(detailPredicate)).sorted(com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer).map((java.util.function.Function)new ElementProjection()).collect(java.util.stream.Collectors.toList());
	}

	/// <summary>
	/// As FindCandidatesByDetail, but the test is run on the violations the route recorded for
	/// each stop.
	/// </summary>
	private static java.util.List FindCandidatesByViolation(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, java.util.function.ToDoubleFunction costFunction, java.lang.Class constraintClass, java.util.function.Predicate violationPredicate){
		if(!IsFilterApplicable(route, (java.util.function.ToDoubleFunction)new RouteCostAdapter(costFunction), constraintClass)){
			return new java.util.ArrayList();
		}
		ReassessWithDetails(en, route, assessor);
		return (java.util.List)((java.util.Collection)route.getRouteElementsDetailController().getAsSortedListByArrival()).stream().filter((java.util.function.Predicate)new ViolationMatchPredicate(route, violationPredicate)).sorted(com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer).map((java.util.function.Function)new ElementProjection()).collect(java.util.stream.Collectors.toList());
	}

	private static void ReassessWithDetails(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor){
		route.setIsUnassessed(true);
		en.setIsUnassessed(true);
		route.setRequestElementDetails(true);
		assessor.assess(en, false);
	}

	/// <summary>
	/// True when at least one of the elements is a node carrying an auto-filter constraint of the
	/// given class.
	/// </summary>
	private static bool HasConstraintOfType(java.util.List elements, java.lang.Class clazz){
		return ((java.util.Collection)elements).stream().filter((java.util.function.Predicate)new ElementClassPredicate(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.INode>.Value)).map((java.util.function.Function)new TargetCastFunction(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.INode>.Value)).map((java.util.function.Function)new NodeClassCheckFunction(clazz)).filter((java.util.function.Predicate)new PairHasConstraintPredicate()).map((java.util.function.Function)new PairRebuildFunction()).findFirst().isPresent();
	}

	/// <summary>
	/// The node paired with its first auto-filter constraint of the given class (empty when it
	/// has none).
	/// </summary>
	private static org.apache.commons.math3.util.Pair ToConstraintCandidate(java.lang.Class type, com.draravan.jopt.member.unit.node.INode node){
		java.util.List constraints = node.getAutoFilterViolationCollector().getAutoFilterNodeConstraints();
		java.util.Optional constraint = constraints == null ? java.util.Optional.empty() : ((java.util.Collection)constraints).stream().filter((java.util.function.Predicate)new ConstraintClassPredicate(type)).findFirst();
		return org.apache.commons.math3.util.Pair.create(node, constraint);
	}

	/// <summary>
	/// As ToConstraintCandidate, for a node that may be filtered; null for a node protected from
	/// the auto filter.
	/// </summary>
	private static org.apache.commons.math3.util.Pair ToFilterableCandidate(java.lang.Class type, com.draravan.jopt.member.unit.node.INode node){
		if(!IsFilterable(node)){
			return null;
		}
		java.util.List constraints = node.getAutoFilterViolationCollector().getAutoFilterNodeConstraints();
		java.util.Optional constraint = constraints == null ? java.util.Optional.empty() : ((java.util.Collection)constraints).stream().filter((java.util.function.Predicate)new ConstraintInstancePredicate(type)).findFirst();
		return org.apache.commons.math3.util.Pair.create(node, constraint);
	}

	/// <summary>
	/// Runs the strict (force-filter) check of one auto-filter constraint class on one route,
	/// on its own: the stops beyond the strict margins that carry a constraint of that class and
	/// are not protected. Empty when there are none; otherwise the pair (nodes, filter reasons).
	/// </summary>
	public static java.util.Optional executeStrictFilterForConstraintInIsolation(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, java.lang.Class constraintClass){
		java.util.List elements;
		if(constraintClass == ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.LateAutoFilterConstraint>.Value){
			elements = FindLateElements(en, route, pp, assessor);
		}
		else if(constraintClass == ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.EarlyAutoFilterConstraint>.Value){
			elements = FindEarlyElements(en, route, pp, assessor);
		}
		else if(constraintClass == ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.AfterEndPillarAutoFilterConstraint>.Value){
			elements = FindAfterEndAnchorElements(en, route, assessor);
		}
		else if(constraintClass == ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.WorkingHoursExceededAutoFilterConstraint>.Value){
			elements = FindWorkingHoursExceededElements(en, route, pp, assessor, connector, true);
		}
		else if(constraintClass == ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.MaximalDistanceExceededAutoFilterConstraint>.Value){
			elements = FindDistanceExceededElements(en, route, pp, assessor, connector, true);
		}
		else if(constraintClass == ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.CapacityOverloadAutoFilterConstraint>.Value){
			elements = FindCapacityOverloadElements(en, route, assessor);
		}
		else{
			return java.util.Optional.empty();
		}
		java.util.List candidates = (java.util.List)((java.util.Collection)elements).stream().filter((java.util.function.Predicate)new IsNodePredicate()).map((java.util.function.Function)new AsNodeFunction()).map((java.util.function.Function)new NodeFilterableFunction(constraintClass)).filter((java.util.function.Predicate)new NonNullPairPredicate()).filter((java.util.function.Predicate)new ConstraintPresentPredicate()).collect(java.util.stream.Collectors.toList());
		if(candidates.isEmpty()){
			return java.util.Optional.empty();
		}
		java.util.ArrayList nodes = new java.util.ArrayList();
		java.util.Iterator it = candidates.iterator();
		while(it.hasNext()){
			nodes.add(((org.apache.commons.math3.util.Pair)it.next()).getFirst());
		}
		java.util.List reasons = (java.util.List)((java.util.Collection)candidates).stream().map((java.util.function.Function)new FilterReasonFunction()).collect(java.util.stream.Collectors.toList());
		return java.util.Optional.of(org.apache.commons.math3.util.Pair.create(nodes, reasons));
	}
}
}
