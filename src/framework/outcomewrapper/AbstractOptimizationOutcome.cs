/*
 * Wraps one solved entity and reports figures about it, both job-wide and per route: cost, counts,
 * times in seconds, distances, utilization, violations and unassigned nodes. The constructor
 * rejects null inputs, stores the entity, then calls distributeJobViolations2Nodes so that each
 * job-level violation is appended to the per-node violation lists reachable from the routes' cost
 * and violation controllers. Every other getter reads through getResultEntity or the route passed
 * in at the moment it is called, so results follow the entity's current state rather than a
 * snapshot. Per-route getters do not check that the route belongs to this entity. Serialization
 * goes through the ikvm helpers, and the deserializing constructor skips both the null checks and
 * the violation distribution.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using IKVM.Attributes;

namespace com.draravan.jopt.framework.outcomewrapper
{
	[Implements(new string[] {
		"com.draravan.jopt.framework.outcomewrapper.IOptimizationOutcome"
	})]
	[Serializable]
	[SourceFile(null)]
	public class AbstractOptimizationOutcome : java.lang.Object, IOptimizationOutcome, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Stream version stamp for Java-style serialization; changing it stops previously
		// serialized instances from loading.
		private const long serialVersionUID = 1L;

		// The entity every getter reads from, set once in the constructor to the caller's
		// reference as is, so later changes to that entity show up in all results.
		private com.draravan.jopt.member.bucket.entity.IEntity clonedResultEntity;

		// Attaches job-level violations to per-node lists: it first merges the node violation maps
		// of all routes into one lookup, then adds each violation to the list of every actor that
		// has an entry there.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public static void distributeJobViolations2Nodes(java.util.List routes, java.util.List jobVios)
		{
			// With no job violations there is nothing to attach, so the route maps are not
			// gathered at all.
			if (jobVios.isEmpty())
			{
				return;
			}
			// Merged lookup of element id to violation list; if two routes share a key, putAll
			// lets the later route's list win.
			java.util.HashMap local = new java.util.HashMap();
			java.util.Iterator iterator = routes.iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute nextRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
				com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController returnValue = nextRoute.getRouteCostAndViolationController();
				// Routes without a cost and violation controller contribute no entries.
				if (returnValue != null)
				{
					java.util.Map map = returnValue.getNodeViolationMap();
					local.putAll(map);
				}
			}
			iterator = jobVios.iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.member.unit.violation.IViolation violation;
				// A violation can name several actors, and each actor is looked up separately.
				java.util.Iterator iterator2 = (violation = (com.draravan.jopt.member.unit.violation.IViolation)iterator.next()).getViolationActors().iterator();
				while (iterator2.hasNext())
				{
					com.draravan.jopt.member.unit.IOptimizationElement nextElement = (com.draravan.jopt.member.unit.IOptimizationElement)iterator2.next();
					java.util.List routeViolations;
					// Actors whose id has no entry in the merged map are skipped. Example: a
					// violation with actors A and B, where only A has an entry, ends up in A's
					// list only.
					if ((routeViolations = (java.util.List)local.get(nextElement.getId())) != null)
					{
						// The merged map is dropped on return, so this add into the list object it
						// points to is the method's only lasting effect.
						routeViolations.add(violation);
					}
				}
			}
		}

		// Entity-level violation summary, kept apart from the per-route summaries that
		// getRouteViolationSummaries returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.draravan.jopt.member.unit.violation.IViolationMetrics getJobSpecificViolationSummary()
		{
			return getResultEntity().getEntityCostAndViolationController().getViolationSummary();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public virtual java.util.List getJobViolations()
		{
			return getResultEntity().getEntityCostAndViolationController().getJobViolations();
		}

		public virtual com.draravan.jopt.member.bucket.entity.IEntity getResultEntity()
		{
			return clonedResultEntity;
		}

		// Builds a fresh list with one summary per route, in route order; because it is new,
		// callers may append to it, as getJoinedViolationSummary does.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolationMetrics;>;")]
		public virtual java.util.List getRouteViolationSummaries()
		{
			java.util.ArrayList arrayList = new java.util.ArrayList(getResultEntity().getRoutes().size());
			java.util.Iterator iterator = getResultEntity().getRoutes().iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
				arrayList.add(getRouteViolationSummary(route));
			}
			return arrayList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual com.draravan.jopt.member.unit.violation.IViolationMetrics getRouteViolationSummary(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return route.getRouteCostAndViolationController().getViolationSummary();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		public virtual java.util.List getRoutes()
		{
			return getResultEntity().getRoutes();
		}

		// Throws IllegalStateException on a null entity or optimization before any state is set.
		// Here the optimization is only checked; the subclasses read from it after this
		// constructor returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public AbstractOptimizationOutcome(com.draravan.jopt.member.bucket.entity.IEntity resultEntity, com.draravan.jopt.framework.body.IOptimization optimization)
		{
			global::java.lang.IllegalStateException exception;
			if (resultEntity == null)
			{
				exception = new global::java.lang.IllegalStateException("ResultEntity can not be null.");
				throw exception;
			}
			if (optimization == null)
			{
				exception = new global::java.lang.IllegalStateException("Optimization can not be null.");
				throw exception;
			}
			// Must be assigned before the next line, which reads routes and job violations through
			// getResultEntity.
			clonedResultEntity = resultEntity;
			// Runs once per construction, after the entity is stored, so job violations are
			// attached before any subclass constructor body runs.
			distributeJobViolations2Nodes(getRoutes(), getJobViolations());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobRouteCount()
		{
			return getResultEntity().getRouteCount();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobElementCount()
		{
			return getResultEntity().getTotalRoutesDistinctElementsCount();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getJobCost()
		{
			return getResultEntity().getJoinedCost();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getJobRelationshipCost()
		{
			return getResultEntity().getRelationshipController().getRelationShipCost();
		}

		// Long division by 1000 truncates, so an idle time of 1999 gives 1.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobIdleTimeSeconds()
		{
			return (int)(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController()).getCurIdleTime() / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobProductiveTimeSeconds()
		{
			return (int)(getResultEntity().getJoinedDetailController().getCurProductiveTime() / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobTransitionTimeSeconds()
		{
			return (int)(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController()).getCurTransitTime() / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobTerminationTransitionTimeSeconds()
		{
			// Divides as a double and then casts, which also truncates toward zero: 2500 gives 2.
			return (int)(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController()).getTerminationTransitTime() / 1000.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobTransitionDistanceMeter()
		{
			// The cast to int drops any fractional part of the distance.
			return (int)((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController()).getCurDistance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobTerminationTransitionDistanceMeter()
		{
			return (int)((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController()).getTerminationTransitDistance();
		}

		// Productive share of transit plus idle plus productive time, as a percentage. Example:
		// transit 2000, idle 1000, productive 1000 gives 1000 / 4000 = 0.25, returned as 25.0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getJobUtilizationPercent()
		{
			com.draravan.jopt.member.bucket.shared.IJoinedDetailController controller = (com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController();
			long totalTime = controller.getCurTransitTime() + controller.getCurIdleTime() + getResultEntity().getJoinedDetailController().getCurProductiveTime();
			double result = 0f;
			// A zero total would divide by zero, so the result stays 0 in that case.
			if (totalTime > 0)
			{
				result = (double)getResultEntity().getJoinedDetailController().getCurProductiveTime() / (double)totalTime;
			}
			return result * 100;
		}

		// Sums the same three times as the utilization and truncates to whole seconds: a total of
		// 4500 gives 4.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getJobTimeSeconds()
		{
			com.draravan.jopt.member.bucket.shared.IJoinedDetailController controller = (com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController();
			return (int)((controller.getCurTransitTime() + controller.getCurIdleTime() + getResultEntity().getJoinedDetailController().getCurProductiveTime()) / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual java.util.List getUnassignedNodes()
		{
			return ((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)getResultEntity().getJoinedDetailController()).getUnassignNodeManager().getUnassignedNodes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteId(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return route.getRouteId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual string getRouteStartId(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return route.getRouteStart().getId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual string getRouteTerminationId(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return route.getRouteTermination().getId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual string getResourceId(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return ((com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getId();
		}

		// Uses the route's current working-hours index to pick an entry from the resource's duty
		// hours list, so that index must lie within the list or get throws.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual com.draravan.jopt.member.unit.hours.IDutyHours getResourceWorkingHours(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (com.draravan.jopt.member.unit.hours.IDutyHours)((com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getDutyHours().get(route.getCurrentVisitingResourceWorkingHoursIndex());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual double getRouteCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return route.getRouteCostAndViolationController().getCost();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteIdleTimeSeconds(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (int)(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurIdleTime() / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteProductiveTimeSeconds(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (int)(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurProductiveTime() / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteTransitionTimeSeconds(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (int)(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurTransitTime() / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteTerminationTransitionTimeSeconds(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (int)(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getTerminationTransitTime() / 1000.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteTransitionDistanceMeter(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (int)((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurDistance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteTerminationTransitionDistanceMeter(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (int)((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getTerminationTransitDistance();
		}

		// Same formula as getJobUtilizationPercent, but uses the given route's own controller.
		// Example: transit 500, idle 0, productive 1500 gives 75.0, and an all-zero route gives 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual double getRouteUtilizationPercent(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			com.draravan.jopt.member.bucket.shared.IJoinedDetailController controller = (com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController();
			long totalTime = controller.getCurTransitTime() + controller.getCurIdleTime() + controller.getCurProductiveTime();
			double result = 0f;
			if (totalTime > 0)
			{
				result = (double)controller.getCurProductiveTime() / (double)totalTime;
			}
			return result * 100;
		}

		// Truncates the summed route time to whole seconds, as getJobTimeSeconds does for the
		// entity.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual int getRouteTimeSeconds(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			com.draravan.jopt.member.bucket.shared.IJoinedDetailController controller = (com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController();
			return (int)((controller.getCurTransitTime() + controller.getCurIdleTime() + controller.getCurProductiveTime()) / 1000);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;)Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual java.util.List getRouteViolations(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return route.getRouteCostAndViolationController().getRouteViolations();
		}

		// Adds the entity-level summary to the per-route ones and sums them all. Example: with 3
		// routes, 4 summaries go into SumSummaries. Appending is safe because
		// getRouteViolationSummaries returns a new list.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual com.draravan.jopt.member.unit.violation.IViolationMetrics getJoinedViolationSummary()
		{
			java.util.List routeViolationSummaries = getRouteViolationSummaries();
			routeViolationSummaries.add(getJobSpecificViolationSummary());
			return com.draravan.jopt.member.unit.violation.ViolationSummary.SumSummaries(routeViolationSummaries);
		}

		// Writes the object's fields through the ikvm serialization helper. Subclasses inherit
		// this, so their own fields are written by the same call.
		[SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		// The explicit interface member forwards to the virtual method, so overrides in subclasses
		// take effect.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// Restores fields from the serialized data without running the public constructor, so the
		// null checks and distributeJobViolations2Nodes are not run again.
		[HideFromJava]
		protected AbstractOptimizationOutcome(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
