/*
 * Declares the contract of a schedulable node: a serializable IOptimizationElement carrying visit
 * durations, a load vector, importance weights, constraints, qualifications, relations to other
 * nodes and recorded violations. Beside the configured values sit methods named temp, reset and
 * decrement for run-time state: a resettable lockdown time, a counter of auto-filter protected
 * executions, a temporary implausible score and a temporary activation of duty hours by index.
 * Visit-duration getters ending in Millis return long values, with int-based obsolete variants
 * kept alongside. Route-aware getters take an ILogicEntityRoute, so a result may differ per owner
 * route.
 */
using System;
using IKVM.Attributes;

#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.node
{
	[Implements(new[] {
		"com.draravan.jopt.member.unit.IOptimizationElement"
	})]
	[SourceFile(null)]
	public interface INode : global::com.draravan.jopt.member.unit.IOptimizationElement, java.io.Serializable.__Interface
	{
		// The node depot is optional, so an empty Optional must be handled before use.
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>" +
			";")]
		global::java.util.Optional getNodeDepot();

		global::java.time.Duration getStayAtStartDuration();

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		global::java.util.List getSubsequentSlaveNodes();

		bool hasFullJobLevelRelations();

		bool hasRelations();

		bool isReturnStart();

		// Takes the owner route, unlike getBaseJointVisitDurationMillis, which takes no route;
		// setHasRouteDependentVisitDuration sets the related flag.
		[MethodParameters(new Modifiers[] { 0 })]
		long getJointVisitDurationMillis(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute ownerRoute);

		// The load is a raw double array with one entry per dimension; getTotalLoadDimension
		// reports the dimension count separately.
		double[] getLoad();
		
		int getUnloadAllDimension();
		
		[MethodParameters(new Modifiers[] { 0 })]
		long getVisitDurationMillis(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute ownerRoute);

		bool isDutyHoursIncludesVisitDuration();

		bool isPillarNode();

		bool isUnloadAll();

		bool isUseJointVisitDuration();

		bool isWaitOnEarlyArrival();

		bool isWaitOnEarlyArrivalFirstNode();

		// Returned as Optional<Long> although setLockdownTime takes a plain long, so an unset
		// lockdown is distinguishable from 0; resetLockdownTime and the two-argument
		// setOptimizable also concern it.
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getLockdownTime();

		bool isOptimizable();

		global::com.draravan.jopt.member.unit.filter.auto.collecting.IAutoFilterViolationAndConstrainCollector getAutoFilterViolationCollector();

		int getImportance();

		// Holds INode2NodeRelation items per the Signature; removeNode2NodeRelations reports its
		// outcome as a bool.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRela" +
			"tion;>;")]
		global::java.util.List getNode2NodeRelations();

		bool isUnassigned();

		[MethodParameters(new Modifiers[] { 0 })]
		bool removeNode2NodeRelations(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation removeRelation);

		// Holds IConstraint items, the same type that setConstraints takes as a whole list and
		// addConstraint and removeConstraint take one at a time.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;")]
		global::java.util.List getConstraints();

		int getFirstNodeInRouteImportance();

		int getLastNodeInRouteImportance();

		long getBaseVisitDurationMillis();

		double getIndividualOfferedNodeMultiplier();

		bool isCausingIdleTimeCost();

		bool isOfferedNode();

		[MethodParameters(new Modifiers[] { 0 })]
		void addConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint constraint);

		[MethodParameters(new Modifiers[] { 0 })]
		void addNode2NodeRelation(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation);

		[MethodParameters(new Modifiers[] { 0 })]
		void addQualification(global::com.draravan.jopt.member.unit.condition.IQualification qualification);

		[MethodParameters(new Modifiers[] { 0 })]
		void setAllowMoveToReduceFlexTime(bool allowMoveToReduceFlexTime);

		[MethodParameters(new Modifiers[] { 0 })]
		void setFirstNodeInRouteImportance(int importance);

		[MethodParameters(new Modifiers[] { 0 })]
		void setFixCost(double fixCost);

		[MethodParameters(new Modifiers[] { 0 })]
		void setHasRouteDependentVisitDuration(bool hasRouteDependentVisitDuration);

		[MethodParameters(new Modifiers[] { 0 })]
		void setImportance(int priority);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIndividualOfferedNodeMultiplier(double individualOfferedNodeMultiplier);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsCausingIdleTimeCost(bool isCausingIdleTimeCost);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsDutyHoursIncludesVisitDuration(bool isDutyHoursIncludeVisitDuration);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsOfferedNode(bool isOfferedNode);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsOptional(bool isOptional);

		// Returns bool and takes the stay duration that getStayAtStartDuration later exposes as a
		// Duration.
		[MethodParameters(new Modifiers[] { 0 })]
		bool setIsReturnStart(global::java.time.Duration stayAtStartDuration);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsStayNode(bool canBeResourceStay);

		// Obsolete for both C# and Java callers, like its getter isWorkNode.
		[Obsolete]
		[MethodParameters(new Modifiers[] { 0 })]
		[java.lang.Deprecated]
		void setIsWorkNode(bool isWorkNode);

		[MethodParameters(new Modifiers[] { 0 })]
		void setJointVisitDuration(global::java.time.Duration visitDuration);

		[MethodParameters(new Modifiers[] { 0 })]
		void setLastNodeInRouteImportance(int importance);

		[MethodParameters(new Modifiers[] { 0 })]
		void setLoad(double[] load);

		[MethodParameters(new Modifiers[] { 0 })]
		void setLockdownTime(long lockdowntime);

		// Sets the starting count of protected executions;
		// getCurrentLeftAutoFilterProtectedExecutions,
		// decrementCurrentAutoFilterProtectedExecutions and isAutoFilterProtected read or change
		// it.
		[MethodParameters(new Modifiers[] { 0 })]
		void setMinAutoFilterProtectedExecutions(int numProtectedExecutions);

		[MethodParameters(new Modifiers[] { 0 })]
		void setMinimalVisitDuration(global::java.time.Duration minimalVisitDuration);

		[MethodParameters(new Modifiers[] { 0 })]
		void setNodeColor(global::com.draravan.jopt.member.unit.color.INodeColor color);

		[MethodParameters(new Modifiers[] { 0 })]
		void setNodeDepot(global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot depot);

		[MethodParameters(new Modifiers[] { 0 })]
		void setOptimizable(bool isOptimizable);

		[MethodParameters(new Modifiers[] { 0 })]
		void setUnassigned(bool unassigned);

		[MethodParameters(new Modifiers[] { 0 })]
		void setUnloadAll(bool unloadAll);

		// The unload dimension is passed together with the total dimension count.
		[MethodParameters(new Modifiers[] { 0, 0 })]
		void setUnloadAllDimension(int unloadAllDimension, int totalLoadDimension);

		[MethodParameters(new Modifiers[] { 0 })]
		void setWaitOnEarlyArrival(bool waitOnEarlyArrival);

		[MethodParameters(new Modifiers[] { 0 })]
		void setWaitOnEarlyArrivalFirstNode(bool waitOnEarlyArrival);

		long getBaseJointVisitDurationMillis();

		int getCurrentLeftAutoFilterProtectedExecutions();

		double getFixCost();

		long getMinVisitDurationMillis();

		global::com.draravan.jopt.member.unit.color.INodeColor getNodeColor();

		// Keyed by qualification class, so the map holds at most one IQualification per class.
		[Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQua" +
			"lification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		global::java.util.Map getQualifications();

		int getTotalLoadDimension();

		bool hasRouteDependentVisitDuration();

		bool isAllowMoveToReduceFlexTime();

		bool isOptional();

		bool isStayNode();

		[Obsolete]
		[java.lang.Deprecated]
		bool isWorkNode();

		// Returns IDutyHours items; tempSetActiveDutyHours takes a Set<Integer> of indices, and
		// resetDutyHoursTempActivation is its reset counterpart.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		global::java.util.List getOriginalDutyHours();

		void resetDutyHoursTempActivation();

		// getTempImplausibleScore reads the score this method increases.
		void tempIncreaseImplausibleScore();

		[Signature("(Ljava/util/Set<Ljava/lang/Integer;>;)V")]
		[MethodParameters(new Modifiers[] { 0 })]
		void tempSetActiveDutyHours(global::java.util.Set tempActivateIndicesSet);

		int decrementCurrentAutoFilterProtectedExecutions();

		bool isAutoFilterProtected();

		// An int holds at most 2,147,483,647, far below a long's range, which the
		// getBaseVisitDurationMillis variant covers.
		[Obsolete]
		int getBaseVisitDuration();

		[Obsolete]
		[MethodParameters(new Modifiers[] { 0 })]
		void setVisitDuration(int visitDuration);

		[MethodParameters(new Modifiers[] { 0 })]
		void setVisitDurationMillis(long visitDurationMillis);

		[MethodParameters(new Modifiers[] { 0 })]
		void addViolation(global::com.draravan.jopt.member.unit.violation.IViolation violation);

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		global::java.util.List getViolations();

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;)V")]
		[MethodParameters(new Modifiers[] { 0 })]
		void setConstraints(global::java.util.List constraints);

		// Takes IAutoFilterNodeConstraint items, a different element type from the IConstraint
		// list of setConstraints.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/filternodeconstrain" +
			"t/IAutoFilterNodeConstraint;>;)V")]
		[MethodParameters(new Modifiers[] { 0 })]
		void setAutoFilterConstraints(global::java.util.List autoFilterNodeConstraints);

		[MethodParameters(new Modifiers[] { 0 })]
		bool removeConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint removeConstraint);

		[Obsolete]
		[MethodParameters(new Modifiers[] { 0 })]
		int getJointVisitDuration(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute ownerRoute);

		void detachResourceConstraints();

		// This overload takes a single resource id; getLastKnownAttachedAndRemovedResIds returns
		// ids as strings.
		[MethodParameters(new Modifiers[] { 0 })]
		void detachResourceConstraints(string resId);

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		global::java.util.List getLastKnownAttachedAndRemovedResIds();

		// Slave nodes can be added one at a time or as a List<INode>, and
		// resetSubsequentSlaveNodes clears that list.
		[MethodParameters(new Modifiers[] { 0 })]
		void addSubsequentSlaveNode(global::com.draravan.jopt.member.unit.node.INode node);

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
		[MethodParameters(new Modifiers[] { 0 })]
		void addSubsequentSlaveNodes(global::java.util.List nodes);

		void resetSubsequentSlaveNodes();

		void detachNodeRelations();

		[Obsolete]
		[java.lang.Deprecated]
		int getBaseJointVisitDuration();

		// Adds a forceKeepLockdownTime flag to the one-argument setOptimizable.
		[MethodParameters(new Modifiers[] { 0, 0 })]
		void setOptimizable(bool isOptimizable, bool forceKeepLockdownTime);

		void resetLockdownTime();

		int getTempImplausibleScore();
	}
}
