/*
 * Declares the contract for scoring an entity and its routes. assess evaluates a whole entity,
 * assessRoute and assessRouteIgnoreEntity evaluate single routes and return a bool, and
 * invokeNodeAssessment works on one element at a time, taking the previous element's
 * EvaluatedNodeDataHolder and returning one for the current element. updateRouteDistances and
 * updateRouteTimes write distance and time figures onto a route for an element. Custom node-level
 * and route-level restrictions are attached from outside, and updateRestrictions and
 * addMissingRestrictions take an entity or an element list to work on the restriction set. The
 * getters expose the helper, property provider and node connector that implementations hold.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using org.apache.commons.lang3;

namespace com.draravan.jopt.assessment.costassessor
{
	using com.draravan.jopt.assessment;
	using com.draravan.jopt.framework.inputplausibility.properties;
	using com.draravan.jopt.member.bucket.entity;
	using com.draravan.jopt.member.bucket.route;
	using com.draravan.jopt.member.unit;
	using com.draravan.jopt.member.unit.node;
	using com.draravan.jopt.member.unit.nodeedge;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	public interface IEntityCostAssessor
	{
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		void assess(IEntity en, bool isResultRequested);
		
		IEntityCostAssessorHelper getEntityCostAssessorHelper();
		
		
		IPropertyProvider getPropertyProvider();
		
		
		INodeEdgeConnector getNodeConnector();
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		bool assessRoute(ILogicEntityRoute preRoute, ILogicEntityRoute curRoute, IEntity en, bool forceEvaluateCompanyNodes, bool isResultRequested);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		void assess(IEntity en, bool forceEvaluateCompanyNodes, bool isResultRequested);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		bool assessRouteIgnoreEntity(ILogicEntityRoute curRoute);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		bool assessRouteIgnoreEntity(ILogicEntityRoute curRoute, bool forceEvaluateCompanyNodes, bool isResultRequested);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		void updateRouteDistances(IOptimizationElement el, ILogicEntityRoute curRoute, double distanceMeter);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		void updateRouteTimes(IOptimizationElement curElement, ILogicEntityRoute route, long transitTime, long idleTime, long whispaceIdleTime, long inducedIdleTime, long productiveTime, long flexTimeUse, long clockOffsetMillis);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		EvaluatedNodeDataHolder invokeNodeAssessment(IPropertyProvider pp, ILogicEntityRoute curRoute, IOptimizationElement prevElement, EvaluatedNodeDataHolder prevHolder, IOptimizationElement curElement, IOptimizationElement curLastGeoLocationElement, IEntity tutor, bool isFirstNode, bool isLastNode, bool isResultRequested);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void attachCustomNodeLevelRestriction(com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom.ICustomNodeLevelRestriction customNodeLevelRestriction);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void attachCustomRouteLevelRestriction(com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom.ICustomRouteLevelRestriction routeLevelRestriction);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		void synchronizedAssess(IEntity en, bool isResultRequested);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void updateRestrictions(IEntity baseEntity);
		
		
		[SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void addMissingRestrictions(global::java.util.List elements);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		void assess(IEntity en, bool forceEvaluateCompanyNodes, bool isResultRequested, bool forceEvaluateJobViolations);
	}
}
