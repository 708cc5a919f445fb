/*
 * Declares the serializable, cloneable contract for an entity that holds ILogicEntityRoute objects
 * and five controllers for cost and violation, invoked operators, working hours, relationships and
 * joined details. Routes are reached by index, by iterator, by resource, or by contained element
 * id or node. Elements come back as lists or Optionals of IOptimizationElement. A joined cost is
 * exposed as a double, beside two void update methods that take either one route or nothing. Copy
 * methods return an IEntity: a whole copy, one built from a given route list, or one with a route
 * exchanged.
 */
using System;

namespace com.draravan.jopt.member.bucket.entity
{
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable", "java.lang.Cloneable" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IEntity : global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		// Each of the five controller types has a getter and a setter on this interface, so a
		// controller can be replaced after construction; the cost, operator, working-hour and
		// relationship controllers each declare copy() returning their own interface type.
		global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController getEntityCostAndViolationController();
		global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.IEntityInvokedOperatorController getEntityInvokedOperatorController();
		
		double getJoinedCost();
		
		global::com.draravan.jopt.member.bucket.entity.controller.multiroute.IMultiWorkingHoursConstraintController getMultiWorkingHoursConstraintController();
		global::com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController getRelationshipController();
		
		// Returned as a raw java.util.List that the Signature attribute types as
		// List<ILogicEntityRoute>. getRoute(int), removeRoute(int) and addRoute(int, route) take
		// an int position, and getRouteIterator returns a ListIterator, which also reports
		// positions through nextIndex and previousIndex.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.List getRoutes();
		
		bool isUnassessed();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setEntityCostAndViolationController(global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController controller);
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setIsUnassessed(bool isUnassessed);
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setJoinedCost(double cost);
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setJoinedDetailController(global::com.draravan.jopt.member.bucket.entity.controller.detail.IJoinedEntityDetailController joinedDetailController);
		// Takes a single route and returns void, so any effect lands in the entity's own state;
		// updateJointEntityBaseValueWithOwnRoutes has no argument and can draw only on state the
		// entity already holds, such as its routes.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void updateJointEntityBaseValueWithRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicRoute);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		global::java.util.List getAllEntityElements();
		
		global::com.draravan.jopt.framework.firstentitycreation.IEntityArranger getEntityArranger();
		
		global::com.draravan.jopt.member.bucket.entity.controller.detail.IJoinedEntityDetailController getJoinedDetailController();
		
		int getRouteCount();
		
		// Takes the resource as a string id; hasResource(string) also takes an id, while
		// getRoutesByResource takes an IResource object.
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::java.util.List getAllRoutesElements(string resourceId);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.List getAnchoredRoutes();
		
		// The result is a java.util.Optional, which lets a lookup that finds nothing be reported
		// as empty; the two-argument overload adds the ignoreStartEnd flag.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		global::java.util.Optional getElement(string id);
		
		// Returns at most one route as Optional<ILogicEntityRoute>, by INode here and by string
		// node id in the next overload, whereas getRoutesContainingElementId(string) returns a
		// List of routes.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/node/INode;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.Optional getFirstMatchingRoute(global::com.draravan.jopt.member.unit.node.INode node);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.Optional getFirstMatchingRoute(string nodeId);
		
		// This and getOptimizableElements return List<IOptimizationElement>, the same element type
		// as getAllEntityElements; the interface does not state that the two lists together make
		// up the full one.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		global::java.util.List getNoneOptimizableElements();
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		global::java.util.List getOptimizableElements();
		
		// java.util.ListIterator offers optional add, remove and set operations; whether those
		// reach the entity's own route list depends on the implementation.
		[global::IKVM.Attributes.Signature("()Ljava/util/ListIterator<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.ListIterator getRouteIterator();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setEntityArranger(global::com.draravan.jopt.framework.firstentitycreation.IEntityArranger entityArranger);
		
		// Returns IEntity. The interface also extends java.lang.Cloneable, but copy is the method
		// declared here for duplicating, and how deep the copy goes is left to the implementation.
		global::com.draravan.jopt.member.bucket.entity.IEntity copy();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute getRoute(int index);
		
		// Takes an existing route and its replacement and returns an IEntity, while
		// exchangeExistingRouteWithExistingRoute takes the same two arguments but returns only a
		// bool.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		global::com.draravan.jopt.member.bucket.entity.IEntity partialCopyExchangeExistingRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteOrg, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteReplace);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		bool hasNode(string nodeId);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)Lcom/draravan/jopt/member/bucket/entity/IEntity;")]
		global::com.draravan.jopt.member.bucket.entity.IEntity partialCopy(global::java.util.List routes2BeCopied);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setIsRequestAllRoutesElementDetails(bool requestAllElementDetails);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		bool hasResource(string resourceId);
		
		// Takes one route and returns one; exchangeExistingRoutesWithClones is the list form,
		// taking and returning List<ILogicEntityRoute>.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute exchangeExistingRouteWithClone(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRoute);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool exchangeExistingRouteWithExistingRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteOrg, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteReplace);
		
		int getTotalRoutesDistinctElementsCount();
		
		string toOverviewResult();
		
		string toString();
		
		int getTotalRoutesOptimizableElementsCount();
		
		void updateJointEntityBaseValueWithOwnRoutes();
		
		// The raw List is typed List<ILogicEntityRoute> by its Signature attribute; whether the
		// entity keeps the caller's list or copies it is left to the implementation.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
		void setRoutes(global::java.util.List routes);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void removeRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute remRoute);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void removeRoute(int index);
		
		// Returns List<IViolationMetrics>, the type that
		// IEntityCostAndViolationController.getViolationSummary returns as a single value.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolationMetrics;>;")]
		global::java.util.List getRouteViolationSummaries();
		
		// Takes a position as well as the route, unlike the one-argument addRoute, which takes no
		// position.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void addRoute(int index, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicRoute);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.List exchangeExistingRoutesWithClones(global::java.util.List existingRoutes);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setRelationShipController(global::com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController relationshipController);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setEntityInvokedOperatorController(global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.IEntityInvokedOperatorController entityInvokedOperatorController);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setMultiWorkingHoursConstraintController(global::com.draravan.jopt.member.bucket.entity.controller.multiroute.IMultiWorkingHoursConstraintController controller);
		
		// Overloads toString with a bool; the no-argument toString is also declared on the
		// interface, and both return string.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		string toString(bool showNonSchedudledRoutes);
		
		// Values are boxed java.lang.Integer, so Map.get for a resource with no entry gives null
		// rather than 0, and unboxing that null to int throws.
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/resource/IResource;Ljava/lang/Integer;>;")]
		global::java.util.Map getResourceFirstOccurenceAbsoluteIndexMap();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.List getRoutesByResource(global::com.draravan.jopt.member.unit.resource.IResource res);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.List getRoutesContainingElementId(string elementId);
		
		long getBuildTimeStamp();
		
		// Adds the ignoreStartEnd flag to getElement(string), which takes no flag.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		global::java.util.Optional getElement(string id, bool ignoreStartEnd);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Z)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.List getRoutesContainingElementId(string elementId, bool ignoreStartEnd);
		
		// The one- and two-argument forms return List<ILogicEntityRoute>. This overload also takes
		// a visitor string and returns Optional<ILogicEntityRoute>, so at most one route comes
		// back.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/String;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		global::java.util.Optional getRoutesContainingElementId(string elementId, string visitor, bool ignoreStartEnd);
	}
}
