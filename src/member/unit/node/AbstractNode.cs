/*
 * Base class for nodes in a route optimization: it holds per-node settings such as visit
 * durations, importance, lockdown time, load, constraints, qualifications, node-to-node relations,
 * subsequent slave nodes and an auto-filter protection counter. Route-dependent visit durations
 * are derived here by scaling the stored base duration with the efficiency factor of the route's
 * visiting resource, with a minimal duration as the floor. Some methods share state: relation add
 * and remove keep the relation flags in step with the relation list, and both resource-constraint
 * detach methods append to one running list of resource ids. Call order matters in places:
 * tempSetActiveDutyHours switches what getDutyHours returns until resetDutyHoursTempActivation
 * runs, load and unload-all exclude each other in the order they are set, and a lockdown time is
 * kept until it is reset. The private nested classes are small predicates, functions and consumers
 * used by the stream and forEach calls.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.node
{
	/// <summary>
	/// Subclasses supply the flavour, the real-geo-location check and the pillar-node check.
	/// Equality and hashing go by id, so nodes are meant to carry distinct ids.
	/// </summary>
	[Implements(new string[] { "com.draravan.jopt.member.unit.node.INode" })]
	[SourceFile((string)null)]
	[Serializable]
	public abstract class AbstractNode : AbstractOptimizationElement, INode, IOptimizationElement, java.io.Serializable.__Interface
	{
		// Serialization constructor: the fields of the whole class hierarchy are restored by the
		// base class.
		[global::IKVM.Attributes.HideFromJava]
		protected AbstractNode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		private const long serialVersionUID = -1846054444551810452L;

		// One logger shared by all node instances; it receives the warnings for flattened slave
		// nodes and for conflicting load and unload-all settings.
		[Modifiers(Modifiers.Private
			       | Modifiers.Static)]
		private static org.apache.logging.log4j.Logger logger = org.apache.logging.log4j.LogManager.getLogger(ikvm.@internal.ClassLiteral<AbstractNode>.Value);

		// Base visit duration in milliseconds. Route-dependent scaling in getVisitDurationMillis
		// reads it but never writes it.
		private long visitDurationMillis = 0L;

		// Joint visit duration in milliseconds. It is only scaled when read through
		// getJointVisitDurationMillis with a route.
		private long jointVisitDurationMillis = 0L;

		// Floor for route-dependent scaled durations, 2000 ms (2 s) by default. Unscaled base
		// durations are returned as they are, even when below it.
		private long minimalVisitDurationMillis = 2000L;

		private bool unassigned = false;

		[Modifiers(Modifiers.Private)]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private java.util.List violations = (java.util.List)new java.util.ArrayList();

		private double fixCost = 0.0f;

		private bool stayNode = false;

		private bool workNode = true;

		private bool offeredNode = false;

		private bool optimizable = true;

		// Defaults to 1; it is only stored and returned here.
		private double individualOfferedNodeMultiplier = 1f;

		// Default importance of 1, returned by getImportance. The first-node and last-node
		// importances are kept apart in priorityFirstNode and priorityLastNode.
		private int priority = 1;

		private bool waitOnEarlyArrival = true;

		[Modifiers(Modifiers.Private)]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;>;")]
		private java.util.List node2nodeRelation = new java.util.ArrayList(5);

		// True while at least one held relation reports needsFullJobLevelEvaluation. It is
		// recomputed on every removal.
		private bool fullJobLevelRelations = false;

		// Set on the first non-null relation added. It is cleared only when a removal leaves the
		// list empty.
		private bool relationsPresent = false;

		[Modifiers(Modifiers.Private)]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;")]
		private java.util.List constraints = (java.util.List)new java.util.ArrayList();

		// Created in the constructor with this node as owner, and reached through
		// getAutoFilterViolationCollector and setAutoFilterConstraints.
		private com.draravan.jopt.member.unit.filter.auto.collecting.AutoFilterViolationAndConstraintCollector
			myAutoFilterViolationCollector;

		private bool isDutyHoursIncludeVisitDuration = true;

		// Set true by setJointVisitDuration for a positive duration; no method in this class sets
		// it back to false.
		private bool useJointVisitDuration = false;

		private bool causingIdleTimeCost = true;

		private bool optional = false;

		[Modifiers(Modifiers.Private)]
		private com.draravan.jopt.member.unit.color.INodeColor nodeColor = com.draravan.jopt.member.unit.color.NodeColors
			                                                              .DefaultColor;

		// Remaining protected auto-filter executions. A node counts as protected while this is
		// above zero.
		private int numCurrentProtectedExecutions = 0;

		[Modifiers(Modifiers.Private)]
		[Signature("Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		private java.util.Map nodeQualifications = new java.util.HashMap();

		[Modifiers(Modifiers.Private)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private java.util.List lastKnownAttachedRess = (java.util.List)new java.util.ArrayList();

		[Modifiers(Modifiers.Private)]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		private java.util.List slaveNodes = (java.util.List)new java.util.ArrayList();

		// When true, getDutyHours returns fakeHours instead of the full duty-hours list.
		private bool tempDutyHoursActivationInUse = false;

		private bool isApplicableForRouteDependentVisitDurationModification = false;

		// Zero means no lockdown time; getLockdownTime reports zero as an empty Optional.
		private long lockdownTime = 0L;

		private bool returnStart = false;

		// Only replaced together with returnStart by setIsReturnStart.
		private java.time.Duration
			stayAtStartDuration = java.time.Duration.ZERO;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		internal java.util.List fakeHours = (java.util.List)new java.util.ArrayList();

		// Only increased, by tempIncreaseImplausibleScore, and read back by
		// getTempImplausibleScore.
		internal int implausibleScore = 0;

		private bool waitOnEarlyArrivalFirstNode = false;

		private bool allowMoveToReduceFlexTime = false;

		private int priorityFirstNode = 0;

		private int priorityLastNode = 0;

		[Modifiers(Modifiers.Private)]
		[Signature("Ljava/util/List<Ljava/lang/Double;>;")]
		private java.util.List load = (java.util.List)new java.util.ArrayList();

		// The exact array passed to setLoad, returned by getLoad as the same reference.
		private double[] loadArray;

		private bool unloadAll = false;

		// Stays -1 until setUnloadAllDimension stores a value; the same holds for
		// totalLoadDimension.
		private int unloadAllDimension = (int)-1;

		private int totalLoadDimension = (int)-1;

		// Null when no depot is set; getNodeDepot wraps it in an Optional.
		private com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot depot = null;

		[HideFromJava]
		public abstract override IOptimizationElement.OptimizationElementFlavour getFlavour();

		[HideFromJava]
		public abstract override bool hasRealGeoLocation();

		[HideFromJava]
		public abstract bool isPillarNode();

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static void InitializeStatics()
		{
		}

		// With a route and route-dependence enabled, the base duration is cut to whole seconds,
		// multiplied by the resource's efficiency factor, truncated again and held up to the
		// minimal duration. Example: 90500 ms gives 90 s, and a factor of 0.5 gives 45 s, above
		// the 2 s floor, so 45000 ms is returned. A factor of 0.01 gives 0.9 s, which truncates to
		// 0, so the floor of 2 s gives 2000 ms.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual long getVisitDurationMillis(com.draravan.jopt.member.bucket.route.ILogicEntityRoute ownerRoute)
		{
			if (ownerRoute != null)
			{
				if (hasRouteDependentVisitDuration())
				{
					double num =
						ownerRoute.getCurrentVisitingResource().getOverallVisitDurationEfficiencyFactor();

					int num2;
					// The long division drops the milliseconds before scaling, so the scaled
					// result is always a whole number of seconds. d2i truncates toward zero and
					// gives 0 for NaN.
					if ((num2 = IKVM.Runtime.ByteCodeHelper.d2i((double)(visitDurationMillis / 1000L)
					                                            * num)) >= getMinVisitDuration())
					{
						return num2 * 1000L;
					}

					// getMinVisitDuration is in whole seconds as well, so a 2500 ms minimum works
					// as a 2 s floor on this path.
					return getMinVisitDuration() * 1000L;
				}

				// Without route-dependence, or without a route, the stored base duration is
				// returned with no scaling and no floor.
				return getBaseVisitDurationMillis();
			}

			return getBaseVisitDurationMillis();
		}

		// Only the general importance; the first-node and last-node importances have their own
		// getters.
		public virtual int getImportance()
		{
			return priority;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setFirstNodeInRouteImportance(int importance)
		{
			priorityFirstNode = importance;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setImportance(int priority)
		{
			this.priority = priority;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setLastNodeInRouteImportance(int importance)
		{
			priorityLastNode = importance;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setNodeColor(com.draravan.jopt.member.unit.color.INodeColor color)
		{
			nodeColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void addSubsequentSlaveNode(INode node)
		{
			// Slave nodes are kept one level deep: a node that already has subsequent nodes loses
			// them, with a warning, before it is attached here.
			if (!node.getSubsequentSlaveNodes().isEmpty())
			{
				logger.warn(new java.lang.StringBuilder().append("Subsequent node with id ")
				                                         .append(((IOptimizationElement)node).getId()).append(
					                                         " is not allowed to hold subseqeunt nodes itself. Subsequent node are removed.")
				                                         .toString());
				node.resetSubsequentSlaveNodes();
			}

			// No duplicate check is made, so adding the same node twice lists it twice.
			slaveNodes.add((object)node);
		}

		public virtual long getBaseJointVisitDurationMillis()
		{
			return jointVisitDurationMillis;
		}

		public virtual long getBaseVisitDurationMillis()
		{
			return visitDurationMillis;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;")]
		public virtual java.util.List getConstraints()
		{
			return constraints;
		}

		public virtual int getCurrentLeftAutoFilterProtectedExecutions()
		{
			return numCurrentProtectedExecutions;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual long getJointVisitDurationMillis(com.draravan.jopt.member.bucket.route.ILogicEntityRoute ownerRoute)
		{
			// Works like getVisitDurationMillis, but it scales the full millisecond value and
			// compares against the millisecond minimum. Example: 600000 ms with a factor of 0.8
			// gives 480000 ms. With a factor of 0.001 it gives 600 ms, and the 2000 ms minimum is
			// returned instead.
			if (ownerRoute != null)
			{
				if (hasRouteDependentVisitDuration())
				{
					double num =
						ownerRoute.getCurrentVisitingResource().getOverallVisitDurationEfficiencyFactor();

					long num2;
					if ((num2 = IKVM.Runtime.ByteCodeHelper.d2l((double)jointVisitDurationMillis
					                                            * num)) >= getMinVisitDurationMillis())
					{
						return num2;
					}

					return getMinVisitDurationMillis();
				}

				return getBaseJointVisitDurationMillis();
			}

			return getBaseJointVisitDurationMillis();
		}

		[Obsolete]
		[Modifiers(Modifiers.Public)]
		[Deprecated]
		public virtual int getMinVisitDuration()
		{
			// Integer division truncates, so the default 2000 ms gives 2 and a 2999 ms minimum
			// also gives 2.
			return (int)(minimalVisitDurationMillis / 1000);
		}

		public virtual long getMinVisitDurationMillis()
		{
			return minimalVisitDurationMillis;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;>;")]
		public virtual java.util.List getNode2NodeRelations()
		{
			return node2nodeRelation;
		}

		public virtual bool hasRelations()
		{
			return relationsPresent;
		}

		public virtual bool hasRouteDependentVisitDuration()
		{
			return isApplicableForRouteDependentVisitDurationModification;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/resource/IConstraintResource;>;)V")]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void invokeDetachedResourceConstraints(java.util.List removedCons)
		{
			// Each constraint is mapped to its resource-id list and the lists are flattened into
			// one list of ids. Example: constraints holding [A, B] and [C] give [A, B, C].
			removedCons = (java.util.List)(object)((java.util.Collection)removedCons).stream()
			                                                                         .map(new ResourceIdsFunction())
			                                                                         .flatMap(new ResourceIdsStreamFunction())
			                                                                         .collect(java.util.stream.Collectors
				                                                                         .toList());
			// The ids are appended to the running list; earlier entries are kept.
			lastKnownAttachedRess.addAll((java.util.Collection)removedCons);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private bool isDutyHoursIndexInRange(java.lang.Integer index)
		{
			// Indices are checked against the full duty-hours list, not the temporary subset, so
			// the indices given to tempSetActiveDutyHours always refer to the original list.
			if (index.intValue() < dutyHours.size())
			{
				return true;
			}

			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private com.draravan.jopt.member.unit.hours.IDutyHours getDutyHoursAtIndex(java.lang.Integer index)
		{
			return (com.draravan.jopt.member.unit.hours.IDutyHours)(object)dutyHours.get(index.intValue());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private
			           | Modifiers.Static)]
		private static bool removeResourceAndCheckEmpty(string resId, com.draravan.jopt.member.unit.condition.resource.IConstraintResource constraint)
		{
			// The constraint passed in is changed in place; the result reports whether that
			// removal left it with no resources.
			constraint.removeResource(resId);
			return constraint.getResourceIds().isEmpty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private void detachRelation(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation)
		{
			// Each related node of the relation is visited together with the relation's master
			// node, and the relation is removed from every node other than this one.
			INode node =
				((com.draravan.jopt.member.unit.relation.node2node.INodeRelation)relation).getMasterNode();
			((java.lang.Iterable)relation.getRelatedNodes()).forEach(
				new RelationDetachConsumer(this, relation, node));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private void detachRelationFromNodes(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation, INode masterNode, INode relatedNode)
		{
			// This node is skipped because detachNodeRelations is streaming over this node's own
			// relation list at the time; that list is cleared after the walk.
			if ((object)relatedNode != (object)this)
			{
				relatedNode.removeNode2NodeRelations(relation);
			}

			if ((object)masterNode != (object)this)
			{
				masterNode.removeNode2NodeRelations(relation);
			}
		}

		[Modifiers(Modifiers.Private
			           | Modifiers.Static)]
		private static bool isResourceConstraint(com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			// Used by ResourceConstraintPredicate to keep only resource constraints.
			return (object)constraint is com.draravan.jopt.member.unit.condition.resource.IConstraintResource;
		}

		[Modifiers(Modifiers.Private
			           | Modifiers.Static)]
		private static com.draravan.jopt.member.unit.condition.resource.IConstraintResource
			asResourceConstraint(com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			return (com.draravan.jopt.member.unit.condition.resource.IConstraintResource)(object)constraint;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setOptimizable(bool isOptimizable)
		{
			// The one-argument form never keeps the lockdown time, so marking a node optimizable
			// also clears any lockdown time.
			var num = isOptimizable ? 1 : 0;
			setOptimizable(num != 0, false);
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty, Modifiers.Empty })]
		public virtual void setOptimizable(bool isOptimizable, bool forceKeepLockdownTime)
		{
			var num = isOptimizable ? 1 : 0;
			var num2 = forceKeepLockdownTime ? 1 : 0;
			optimizable = num != 0;
			// The lockdown time is cleared only when the node becomes optimizable and keeping it
			// is not forced. Making a node non-optimizable never touches it.
			if (num != 0 && num2 == 0)
			{
				lockdownTime = 0L;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Protected)]
		protected internal AbstractNode()
			: base()
		{
			// The collector receives this node before any subclass constructor has run.
			myAutoFilterViolationCollector =
				new com.draravan.jopt.member.unit.filter.auto.collecting.AutoFilterViolationAndConstraintCollector(
					(INode)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// The duration is shown in whole minutes, so 90500 ms prints as 1.
			return new java.lang.StringBuilder(java.lang.String.valueOf((object)getId()))
			       .append(" VisitDuration [min] : ").append(visitDurationMillis / 60L / 1000L).toString();
		}

		public virtual void tempIncreaseImplausibleScore()
		{
			implausibleScore++;
		}

		public virtual int getTempImplausibleScore()
		{
			return implausibleScore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Set<Ljava/lang/Integer;>;)V")]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void tempSetActiveDutyHours(java.util.Set tempActivateIndicesSet)
		{
			// Selects a temporary subset of duty hours by index, used by getDutyHours until
			// resetDutyHoursTempActivation. Example: with three duty hours and the set {2, 0},
			// fakeHours becomes [hours 0, hours 2]. A set with as many entries as there are duty
			// hours turns the subset off, and a null or empty set throws.
			tempDutyHoursActivationInUse = false;
			if (tempActivateIndicesSet != null && !tempActivateIndicesSet.isEmpty()
			    && tempActivateIndicesSet.size() != dutyHours.size())
			{
				// The set is copied into a list so the indices can be sorted and the subset keeps
				// the original ascending order.
				java.util.ArrayList sortedIndices = new java.util.ArrayList((java.util.Collection)tempActivateIndicesSet);
				tempDutyHoursActivationInUse = true;
				java.util.Collections.sort((java.util.List)sortedIndices);
				java.util.List activeHours = (java.util.List)((java.util.Collection)sortedIndices).stream()
				                                                                                 .filter(new DutyHoursIndexPredicate(this))
				                                                                                 .map(new DutyHoursAtIndexFunction(this))
				                                                                                 .collect(java.util.stream.Collectors.toList());
				// The list is empty here when no index was below the duty-hours count, for example
				// the set {5} with three duty hours.
				if (activeHours.isEmpty())
				{
					throw new java.lang.IllegalStateException("Setting active duty hours failied");
				}

				fakeHours = activeHours;
				// The preferred-hours controller is initialised again after fakeHours is replaced,
				// so it reads the new active hours through this node.
				getPreferredHoursInteractionController().init(this);
				return;
			}

			// Only the size is compared, so any set with exactly as many entries as there are duty
			// hours counts as selecting all of them.
			if (tempActivateIndicesSet != null && tempActivateIndicesSet.size() == dutyHours.size())
			{
				tempDutyHoursActivationInUse = false;
				return;
			}

			// Reached for a null set or an empty set.
			throw new java.lang.IllegalStateException("Setting active duty hours failied");
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		public override java.util.List getDutyHours()
		{
			// Code that reads duty hours through this getter sees the temporary subset while one
			// is active; getOriginalDutyHours always returns the full list.
			if (!tempDutyHoursActivationInUse)
			{
				return dutyHours;
			}

			return fakeHours;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		public virtual java.util.List getOriginalDutyHours()
		{
			return dutyHours;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void resetDutyHoursTempActivation()
		{
			tempDutyHoursActivationInUse = false;
			// fakeHours is emptied and the controller is initialised again, so it reads the full
			// duty hours once more.
			fakeHours.clear();
			getPreferredHoursInteractionController().init(this);
		}

		public virtual com.draravan.jopt.member.unit.color.INodeColor getNodeColor()
		{
			return nodeColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Uses the id's hash; with no id it falls back to the hash of the latitude as text.
			if (getId() != null)
			{
				return java.lang.String.instancehelper_hashCode(getId());
			}

			return java.lang.String.instancehelper_hashCode(java.lang.Double.toString(getLatitude()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public override bool equals(object obj)
		{
			// Objects of a different runtime type are never equal, even when they share an id.
			if (obj == null)
			{
				return false;
			}

			if (GetType() != obj.GetType())
			{
				return false;
			}

			// When the other object has no id, only the same instance counts as equal.
			if (((IOptimizationElement)obj).getId() == null)
			{
				return obj == this;
			}

			return ((IOptimizationElement)obj).getId().Equals(getId());
		}

		public virtual com.draravan.jopt.member.unit.filter.auto.collecting.IAutoFilterViolationAndConstrainCollector getAutoFilterViolationCollector()
		{
			return myAutoFilterViolationCollector;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/filternodeconstraint/IAutoFilterNodeConstraint;>;)V")]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setAutoFilterConstraints(java.util.List nodeAutoFilterConstraints)
		{
			// The user-given auto-filter constraints are handed on to the collector; this node
			// keeps no copy of its own.
			myAutoFilterViolationCollector.invokeAutoFilterConstraintsFromUser(nodeAutoFilterConstraints);
		}

		public virtual bool isAutoFilterProtected()
		{
			// Any value above zero means protected; zero or below means not protected.
			if (numCurrentProtectedExecutions > 0)
			{
				return true;
			}

			return false;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setMinAutoFilterProtectedExecutions(int numProtectedExecutions)
		{
			// Replaces the current counter instead of adding to it.
			numCurrentProtectedExecutions = numProtectedExecutions;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int decrementCurrentAutoFilterProtectedExecutions()
		{
			// The counter does not go below zero through this method: at zero it returns 0
			// unchanged. Otherwise it returns the value after the decrement, for example 3 becomes
			// 2.
			if (numCurrentProtectedExecutions == 0)
			{
				return 0;
			}

			numCurrentProtectedExecutions--;
			return getCurrentLeftAutoFilterProtectedExecutions();
		}

		[Obsolete]
		[Deprecated]
		public virtual int getBaseVisitDuration()
		{
			// Integer division truncates to whole seconds, so 90500 ms gives 90.
			return (int)(visitDurationMillis / 1000);
		}

		[Obsolete]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		[Deprecated]
		public virtual void setVisitDuration(int visitDurationSeconds)
		{
			// Widening to long before the multiplication avoids int overflow. For example,
			// 3,000,000 s is 3,000,000,000 ms, which is beyond the int range.
			this.visitDurationMillis = (long)visitDurationSeconds * 1000;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setMinimalVisitDuration(java.time.Duration minimalVisitDuration)
		{
			// Stored as milliseconds. getMinVisitDuration truncates it to seconds for the
			// seconds-based scaling path.
			this.minimalVisitDurationMillis = minimalVisitDuration.toMillis();
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setHasRouteDependentVisitDuration(bool hasRouteDependentVisitDuration)
		{
			var num = hasRouteDependentVisitDuration ? 1 : 0;
			isApplicableForRouteDependentVisitDurationModification = num != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setVisitDurationMillis(long visitDurationMillis)
		{
			// Negative durations are rejected with an exception and the stored value is left
			// unchanged; zero is accepted.
			if (visitDurationMillis < 0)
			{
				string text = "The visit duration can not be negative: " + visitDurationMillis;
				throw new java.lang.IllegalStateException((string)text);
			}

			this.visitDurationMillis = visitDurationMillis;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setJointVisitDuration(java.time.Duration visitDuration)
		{
			// The millisecond value is stored first and then checked, so a negative duration
			// throws after it has been written.
			this.jointVisitDurationMillis = visitDuration.toMillis();
			if (jointVisitDurationMillis < 0)
			{
				string text = "The visit duration can not be negative: " + java.lang.String.valueOf((object)visitDuration);
				throw new java.lang.IllegalStateException((string)text);
			}

			// Only a positive duration turns joint-visit use on; setting zero leaves the flag as
			// it was.
			if (jointVisitDurationMillis > 0)
			{
				useJointVisitDuration = true;
			}
		}

		public virtual int getBaseJointVisitDuration()
		{
			return (int)(jointVisitDurationMillis / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[Modifiers(Modifiers.Public)]
		[Deprecated]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual int getJointVisitDuration(com.draravan.jopt.member.bucket.route.ILogicEntityRoute ownerRoute)
		{
			// Truncates the route-aware millisecond value to whole seconds.
			return (int)(getJointVisitDurationMillis(ownerRoute) / 1000);
		}

		public virtual bool isUseJointVisitDuration()
		{
			return useJointVisitDuration;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setUnassigned(bool unassigned)
		{
			var num = unassigned ? 1 : 0;
			// Marking a node unassigned also makes it optimizable through the one-argument setter,
			// which clears its lockdown time. Clearing the flag changes nothing else.
			if (num != 0)
			{
				setOptimizable(true);
			}

			this.unassigned = (num != 0);
		}

		public virtual bool isUnassigned()
		{
			return unassigned;
		}

		public virtual void resetLockdownTime()
		{
			lockdownTime = 0L;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setLockdownTime(long lockdowntime)
		{
			// Only the first positive lockdown time is kept; later values are ignored until
			// resetLockdownTime or setOptimizable clears it to zero. Values of zero or below are
			// ignored.
			if ((lockdowntime > 0) && (lockdownTime == 0))
			{
				lockdownTime = lockdowntime;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual java.util.Optional getLockdownTime()
		{
			// Zero is reported as absent; any positive value is returned boxed.
			if (lockdownTime > 0)
			{
				return java.util.Optional.of((object)java.lang.Long.valueOf(lockdownTime));
			}

			return java.util.Optional.empty();
		}

		public virtual bool isOptimizable()
		{
			return optimizable;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void addViolation(com.draravan.jopt.member.unit.violation.IViolation violation)
		{
			violations.add((object)violation);
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public virtual java.util.List getViolations()
		{
			return violations;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setFixCost(double fixCost)
		{
			// Stored as given, with no check of range or sign.
			this.fixCost = (double)fixCost;
		}

		public virtual double getFixCost()
		{
			return fixCost;
		}

		public virtual bool isStayNode()
		{
			return stayNode;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setIsStayNode(bool isStayNode)
		{
			var num = isStayNode ? 1 : 0;
			stayNode = (num != 0);
		}

		[Deprecated]
		[Obsolete]
		public virtual bool isWorkNode()
		{
			return workNode;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		[Deprecated]
		[Obsolete]
		public virtual void setIsWorkNode(bool isWorkNode)
		{
			var num = isWorkNode ? 1 : 0;
			workNode = (num != 0);
		}

		public virtual bool isOfferedNode()
		{
			return offeredNode;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setIsOfferedNode(bool isOfferedNode)
		{
			var num = isOfferedNode ? 1 : 0;
			offeredNode = (num != 0);
		}

		public virtual double getIndividualOfferedNodeMultiplier()
		{
			return individualOfferedNodeMultiplier;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setIndividualOfferedNodeMultiplier(double individualOfferedNodeMultiplier)
		{
			this.individualOfferedNodeMultiplier = individualOfferedNodeMultiplier;
		}

		public virtual bool isWaitOnEarlyArrival()
		{
			return waitOnEarlyArrival;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setWaitOnEarlyArrival(bool waitOnEarlyArrival)
		{
			var num = waitOnEarlyArrival ? 1 : 0;
			this.waitOnEarlyArrival = (num != 0);
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setWaitOnEarlyArrivalFirstNode(bool waitOnEarlyArrival)
		{
			var num = waitOnEarlyArrival ? 1 : 0;
			waitOnEarlyArrivalFirstNode = (num != 0);
		}

		public virtual bool isWaitOnEarlyArrivalFirstNode()
		{
			return waitOnEarlyArrivalFirstNode;
		}

		public virtual int getFirstNodeInRouteImportance()
		{
			return priorityFirstNode;
		}

		public virtual int getLastNodeInRouteImportance()
		{
			return priorityLastNode;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setAllowMoveToReduceFlexTime(bool allowMoveToReduceFlexTime)
		{
			var num = allowMoveToReduceFlexTime ? 1 : 0;
			this.allowMoveToReduceFlexTime = (num != 0);
		}

		public virtual bool isAllowMoveToReduceFlexTime()
		{
			return allowMoveToReduceFlexTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void addNode2NodeRelation(
			com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation)
		{
			if (relation != null)
			{
				// Null relations are ignored entirely and set no flags.
				node2nodeRelation.add((object)relation);
				if (((com.draravan.jopt.member.unit.relation.node2node.INodeRelation)relation)
				    .needsFullJobLevelEvaluation())
				{
					fullJobLevelRelations = true;
				}

				relationsPresent = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual bool removeNode2NodeRelations(
			com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation removeRelation)
		{
			// Records whether the relation was actually held, then rebuilds the full-job-level
			// flag from the relations that remain.
			var num = node2nodeRelation.remove((object)removeRelation) ? 1 : 0;
			fullJobLevelRelations = false;

			// The scan stops at the first remaining relation that needs full job-level evaluation;
			// if none does, the flag stays false.
			var enumerator = getNode2NodeRelations().iterator();

			while (enumerator.hasNext())
			{
				if (((com.draravan.jopt.member.unit.relation.node2node.INodeRelation)
				     (com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)(object)enumerator
					     .next()).needsFullJobLevelEvaluation())
				{
					fullJobLevelRelations = true;
					break;
				}
			}

			// relationsPresent is cleared only once no relations remain.
			if (getNode2NodeRelations().isEmpty())
			{
				relationsPresent = false;
			}

			return (num != 0);
		}

		public virtual bool hasFullJobLevelRelations()
		{
			return fullJobLevelRelations;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void addConstraint(com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			// Constraints that are null or that report no members are dropped without notice.
			if ((constraint != null) && constraint.hasMembers())
			{
				constraints.add((object)constraint);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void detachNodeRelations()
		{
			// Only runs when relations have been recorded. Each relation is removed from its
			// master and related nodes, and this node's own list is cleared afterwards.
			if (hasRelations())
			{
				((java.util.Collection)node2nodeRelation).stream().forEach(
					new RelationRemovalConsumer(this));
				// The list is cleared only after the stream over it has finished.
				node2nodeRelation.clear();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void detachResourceConstraints()
		{
			// Every hard resource constraint is removed, whichever resources it names; soft ones
			// stay. The resource ids of the removed constraints are recorded afterwards.
			java.util.List hardResourceConstraints = (java.util.List)((java.util.Collection)getConstraints()).stream()
				.filter(new ConstraintTypePredicate(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.condition.resource.IConstraintResource>.Value))
				.map(new ResourceConstraintCastFunction(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.condition.resource.IConstraintResource>.Value))
				.filter(new HardResourceConstraintPredicate())
				.collect(java.util.stream.Collectors.toList());
			getConstraints().removeAll((java.util.Collection)hardResourceConstraints);
			invokeDetachedResourceConstraints(hardResourceConstraints);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void detachResourceConstraints(string resId)
		{
			// Collects the hard resource constraints, whichever resources they name, as the
			// starting set for removing resId.
			java.util.List hardResourceConstraints = (java.util.List)((java.util.Collection)getConstraints()).stream()
			                                                                                                  .filter(new ResourceConstraintPredicate())
			                                                                                                  .filter(new HardConstraintPredicate())
			                                                                                                  .map(new ResourceConstraintMapper())
			                                                                                                  .collect(java.util.stream.Collectors.toList());
			// The filter has a side effect: resId is removed from every hard resource constraint,
			// and only the ones left without resources are kept. Example: with X[R1] and Y[R1, R2]
			// and resId R1, X is emptied and kept, while Y becomes [R2] and stays attached.
			java.util.List conRes = (java.util.List)((java.util.Collection)hardResourceConstraints).stream()
			                                                                                      .filter(new ResourceIdRemovalPredicate(resId))
			                                                                                      .collect(java.util.stream.Collectors.toList());
			// The emptied constraints are recorded before removal. Because resId has already been
			// taken off them, it is appended once for each emptied constraint.
			invokeDetachedResourceConstraints(conRes);
			lastKnownAttachedRess.addAll((java.util.Collection)java.util.Collections.nCopies(conRes.size(), (object)resId));
			// Only the emptied constraints are removed from the node; constraints that still hold
			// other resources remain.
			getConstraints().removeAll((java.util.Collection)conRes);
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual java.util.List getLastKnownAttachedAndRemovedResIds()
		{
			return lastKnownAttachedRess;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual bool removeConstraint(com.draravan.jopt.member.unit.condition.IConstraint removeConstraint)
		{
			// Returns whether the constraint was found; the list's equality rules decide the
			// match.
			return constraints.remove((object)removeConstraint);
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;)V")]
		public virtual void setConstraints(java.util.List constraints)
		{
			if (constraints != null)
			{
				// A null argument is ignored. Otherwise the given list object itself becomes this
				// node's constraint list.
				this.constraints = constraints;
			}
		}

		public virtual bool isDutyHoursIncludesVisitDuration()
		{
			return isDutyHoursIncludeVisitDuration;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setIsDutyHoursIncludesVisitDuration(bool isDutyHoursIncludeVisitDuration)
		{
			var num = isDutyHoursIncludeVisitDuration ? 1 : 0;
			this.isDutyHoursIncludeVisitDuration = (num != 0);
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setIsCausingIdleTimeCost(bool isCausingIdleTimeCost)
		{
			var num = isCausingIdleTimeCost ? 1 : 0;
			causingIdleTimeCost = (num != 0);
		}

		public virtual bool isCausingIdleTimeCost()
		{
			return causingIdleTimeCost;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setIsOptional(bool isOptional)
		{
			var num = isOptional ? 1 : 0;
			optional = (num != 0);
		}

		public virtual bool isOptional()
		{
			return optional;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void addQualification(com.draravan.jopt.member.unit.condition.IQualification qualification)
		{
			if (qualification != null)
			{
				// A second qualification of the same runtime class replaces the first one.
				nodeQualifications.put((object)java.lang.Object.instancehelper_getClass((object)qualification),
				                       (object)qualification);
			}
		}

		[Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		public virtual java.util.Map getQualifications()
		{
			return nodeQualifications;
		}

		// Adds each node through addSubsequentSlaveNode, so every one is flattened and logged the
		// same way.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
		public virtual void addSubsequentSlaveNodes(java.util.List nodes)
		{
			((java.lang.Iterable)nodes).forEach(new SubsequentSlaveNodeConsumer(this));
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		public virtual java.util.List getSubsequentSlaveNodes()
		{
			return slaveNodes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void resetSubsequentSlaveNodes()
		{
			// Called on a slave node by addSubsequentSlaveNode to keep slave nodes one level deep.
			slaveNodes.clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual bool setIsReturnStart(java.time.Duration stayAtStartDuration)
		{
			// Only durations of at least two whole seconds are accepted; 1.9 s reports 1 second
			// and is refused. A refused call returns false and leaves the earlier state unchanged.
			if (stayAtStartDuration.getSeconds() > 1)
			{
				this.stayAtStartDuration = stayAtStartDuration;
				returnStart = true;
				return true;
			}

			return false;
		}

		public virtual bool isReturnStart()
		{
			return returnStart;
		}

		public virtual java.time.Duration getStayAtStartDuration()
		{
			return stayAtStartDuration;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setLoad(double[] load)
		{
			// The boxed list is rebuilt from the new array, and the array reference itself is
			// stored for getLoad. The argument must not be null.
			this.load.clear();
			if (unloadAll)
			{
				logger.warn(new java.lang.StringBuilder()
				            .append("Ingorring  setLoad, as already defined as unloadAll for id: ")
				            .append(getId()).toString());
			}

			loadArray = load;
			for (int i = 0; i < load.Length; i++)
			{
				this.load.add((object)java.lang.Double.valueOf(load[i]));
			}
		}

		public virtual double[] getLoad()
		{
			return loadArray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setUnloadAll(bool unloadAll)
		{
			var num = unloadAll ? 1 : 0;
			// Unload-all can only be switched on while no load has been set; setting it to false
			// is always accepted.
			if (!load.isEmpty() && (num != 0))
			{
				logger.warn(new java.lang.StringBuilder()
				            .append("Ingorring  unloadAll = true, as load already defined for id: ")
				            .append(getId()).toString());
				return;
			}

			this.unloadAll = (num != 0);
		}

		public virtual bool isUnloadAll()
		{
			return unloadAll;
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty, Modifiers.Empty })]
		public virtual void setUnloadAllDimension(int unloadAllDimension, int totalLoadDimension)
		{
			// Both values are stored as given; until this call both getters return -1.
			this.unloadAllDimension = unloadAllDimension;
			this.totalLoadDimension = totalLoadDimension;
		}

		public virtual int getUnloadAllDimension()
		{
			return unloadAllDimension;
		}

		public virtual int getTotalLoadDimension()
		{
			return totalLoadDimension;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Deprecated]
		[Obsolete]
		public virtual string getNodeId()
		{
			// Kept for older callers; it simply forwards to getId.
			return getId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		[Modifiers(Modifiers.Public)]
		[Deprecated]
		public virtual void setNodeId(string id)
		{
			// Kept for older callers; it simply forwards to setId.
			setId(id);
		}

		[MethodParameters(new Modifiers[] { Modifiers.Empty })]
		public virtual void setNodeDepot(com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot depot)
		{
			this.depot = depot;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
		public virtual java.util.Optional getNodeDepot()
		{
			// An unset depot gives an empty Optional instead of null.
			return java.util.Optional.ofNullable((object)depot);
		}

		// Stream filter for tempSetActiveDutyHours that keeps indices below the size of the full
		// duty-hours list.
		private sealed class DutyHoursIndexPredicate : java.util.function.Predicate
		{
			private readonly AbstractNode owner;

			internal DutyHoursIndexPredicate(AbstractNode owner)
			{
				this.owner = owner;
			}

			public bool test(object obj)
			{
				return owner.isDutyHoursIndexInRange((java.lang.Integer)obj);
			}

			/// <summary>
			/// The and, negate and or members here and in the other nested predicates, functions
			/// and consumers just forward to the interfaces' default implementations.
			/// </summary>
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		// Stream mapping for tempSetActiveDutyHours that turns an index into the duty hours at
		// that position in the full list.
		private sealed class DutyHoursAtIndexFunction : java.util.function.Function
		{
			private readonly AbstractNode owner;

			internal DutyHoursAtIndexFunction(AbstractNode owner)
			{
				this.owner = owner;
			}

			public object apply(object obj)
			{
				return owner.getDutyHoursAtIndex((java.lang.Integer)obj);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Keeps constraints that are instances of the given class; detachResourceConstraints
		// passes the resource-constraint interface.
		private sealed class ConstraintTypePredicate : java.util.function.Predicate
		{
			private readonly java.lang.Class constraintType;

			internal ConstraintTypePredicate(java.lang.Class constraintType)
			{
				this.constraintType = constraintType;
			}

			public bool test(object obj)
			{
				// isInstance returns false for null elements, so they are filtered out instead of
				// failing.
				return constraintType.isInstance((object)(com.draravan.jopt.member.unit.condition.IConstraint)obj);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		// Casts each constraint to the resource-constraint type; it runs only after
		// ConstraintTypePredicate has filtered the stream.
		private sealed class ResourceConstraintCastFunction : java.util.function.Function
		{
			private readonly java.lang.Class constraintType;

			internal ResourceConstraintCastFunction(java.lang.Class constraintType)
			{
				this.constraintType = constraintType;
			}

			public object apply(object obj)
			{
				return (com.draravan.jopt.member.unit.condition.resource.IConstraintResource)constraintType.cast(
					(object)(com.draravan.jopt.member.unit.condition.IConstraint)obj);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Keeps only the resource constraints that report isHard, so soft resource constraints
		// stay attached to the node.
		private sealed class HardResourceConstraintPredicate : java.util.function.Predicate
		{
			internal HardResourceConstraintPredicate()
			{
			}

			public bool test(object obj)
			{
				return ((com.draravan.jopt.member.unit.condition.IConstraint)
				        (com.draravan.jopt.member.unit.condition.resource.IConstraintResource)obj).isHard();
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		// Feeds each relation of this node to detachRelation during detachNodeRelations.
		private sealed class RelationRemovalConsumer : java.util.function.Consumer
		{
			private readonly AbstractNode owner;

			internal RelationRemovalConsumer(AbstractNode owner)
			{
				this.owner = owner;
			}

			public void accept(object obj)
			{
				owner.detachRelation((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)obj);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// First filter of detachResourceConstraints(resId): keeps constraints that implement the
		// resource-constraint interface.
		private sealed class ResourceConstraintPredicate : java.util.function.Predicate
		{
			internal ResourceConstraintPredicate()
			{
			}

			public bool test(object obj)
			{
				return AbstractNode.isResourceConstraint((com.draravan.jopt.member.unit.condition.IConstraint)obj);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		// Keeps hard constraints. In detachResourceConstraints(resId) it runs after the resource
		// check, so soft resource constraints stay attached.
		private sealed class HardConstraintPredicate : java.util.function.Predicate
		{
			internal HardConstraintPredicate()
			{
			}

			public bool test(object obj)
			{
				return ((com.draravan.jopt.member.unit.condition.IConstraint)obj).isHard();
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		// Casts the constraints that have passed both filters to the resource-constraint type.
		private sealed class ResourceConstraintMapper : java.util.function.Function
		{
			internal ResourceConstraintMapper()
			{
			}

			public object apply(object obj)
			{
				return AbstractNode.asResourceConstraint((com.draravan.jopt.member.unit.condition.IConstraint)obj);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Filter that changes what it tests: removes resId from each constraint it sees and keeps
		// the ones left with no resources.
		private sealed class ResourceIdRemovalPredicate : java.util.function.Predicate
		{
			private readonly string resId;

			internal ResourceIdRemovalPredicate(string resId)
			{
				this.resId = resId;
			}

			public bool test(object obj)
			{
				// Because of this side effect, every hard resource constraint reaching the filter
				// loses resId, whether or not it is kept.
				return AbstractNode.removeResourceAndCheckEmpty(resId,
					(com.draravan.jopt.member.unit.condition.resource.IConstraintResource)obj);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		// Maps a resource constraint to its list of resource ids, for
		// invokeDetachedResourceConstraints.
		private sealed class ResourceIdsFunction : java.util.function.Function
		{
			internal ResourceIdsFunction()
			{
			}

			public object apply(object obj)
			{
				return ((com.draravan.jopt.member.unit.condition.resource.IConstraintResource)obj).getResourceIds();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Turns each id list into a stream so flatMap can join the lists into one flat list.
		private sealed class ResourceIdsStreamFunction : java.util.function.Function
		{
			internal ResourceIdsStreamFunction()
			{
			}

			public object apply(object obj)
			{
				return ((java.util.Collection)(java.util.List)obj).stream();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Adds each node of addSubsequentSlaveNodes through the single-node method, which applies
		// the one-level flattening.
		private sealed class SubsequentSlaveNodeConsumer : java.util.function.Consumer
		{
			private readonly AbstractNode owner;

			internal SubsequentSlaveNodeConsumer(AbstractNode owner)
			{
				this.owner = owner;
			}

			public void accept(object obj)
			{
				owner.addSubsequentSlaveNode((INode)obj);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Captures one relation and its master node, so each related node can be processed with
		// that pair.
		private sealed class RelationDetachConsumer : java.util.function.Consumer
		{
			private readonly AbstractNode owner;

			private readonly com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation;

			private readonly INode masterNode;

			internal RelationDetachConsumer(AbstractNode owner,
				com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation, INode masterNode)
			{
				this.owner = owner;
				this.relation = relation;
				this.masterNode = masterNode;
			}

			public void accept(object obj)
			{
				// Each related node and the master node lose the relation unless they are this
				// node.
				owner.detachRelationFromNodes(relation, masterNode, (INode)obj);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
