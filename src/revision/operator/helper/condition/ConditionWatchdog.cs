/*
 * Checks whether placing a node on a route or resource breaks constraints. Constraints come from
 * three groups, always read in the same order: the node's own, those of the route's currently
 * visiting resource, and those of the route's duty hours. The resource and duty-hours groups are
 * read only when a route is given. The private checkNode does the pass/fail walk that
 * auditRoute2Route and auditNode2Resource share, while auditNode2Route collects the failing
 * constraints into a list. filterHardNode and hasHardConstraints look only at whether constraints
 * are marked hard, not at whether they hold.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using IKVM.Attributes;
using IKVM.Runtime;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using ikvm.@internal;
using ikvm.runtime;
using java.io;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.revision.@operator.helper.condition
{
	[Serializable]
	[Implements(new string[] { "com.draravan.jopt.revision.operator.helper.condition.IConditionWatchdog" })]
	[SourceFile(null)]
	public class ConditionWatchdog : object, IConditionWatchdog, java.io.Serializable.__Interface, ISerializable
	{
		// Reports only the first failing constraint. It calls the list version with isFullAudit
		// false, so that list holds at most one entry. Null means no violation was found, which
		// includes the case where there are no constraints at all.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IConstraint auditNode2Route(IEntityCostAssessor ca, ILogicEntityRoute target, INode node, bool isOnlyLookForHardConstraints)
		{
			List list;
			if ((list = this.auditNode2Route(ca, target, node, isOnlyLookForHardConstraints, false)).isEmpty())
			{
				return null;
			}
			return (com.draravan.jopt.member.unit.condition.IConstraint)list.get(0);
		}

		// Tests a node against a resource at one of its duty-hours slots and answers true when no
		// constraint fails (only hard ones count if asked). The index must be below the resource's
		// duty-hours count: with two duty hours, index 2 gives 2 <= 2 and false comes back at
		// once. A null node or resource also gives false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool auditNode2Resource(IEntityCostAssessor ca, INode node, IResource res, int dutyHoursIndex, bool isOnlyLookForHardConstraints)
		{
			if (node == null || res == null || res.getDutyHours().size() <= dutyHoursIndex)
			{
				return false;
			}
			// A throwaway route is built that starts and ends at the resource and is currently
			// visiting it at the chosen duty hours. This way the resource and duty-hours groups
			// that checkNode reads come from res.
			LogicEntityRoute logicEntityRoute;
			((ILogicEntityRoute)(logicEntityRoute = new LogicEntityRoute())).setCurrentVisitingResource(res, dutyHoursIndex);
			((ILogicEntityRoute)logicEntityRoute).setRouteStart(res);
			((ILogicEntityRoute)logicEntityRoute).setRouteTermination(res);
			return ConditionWatchdog.checkNode(ca, node, logicEntityRoute, isOnlyLookForHardConstraints);
		}

		// Collects failing constraints in group order: node, then visiting resource, then route
		// duty hours. With isFullAudit false it returns after the first failure; with true it
		// keeps going and returns every failure. In hard-only mode isSatisfied is still called for
		// each constraint, and a soft failure is just skipped.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/member/unit/node/INode;ZZ)Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;")]
		public virtual List auditNode2Route(IEntityCostAssessor ca, ILogicEntityRoute target, INode node, bool isOnlyLookForHardConstraints, bool isFullAudit)
		{
			ArrayList arrayList = new ArrayList();
			// Shortcut: when no group has anything to check, an empty list comes back, meaning no
			// violation. A null target counts its two groups as empty.
			if (node.getConstraints().isEmpty() && 
				(target == null || target.getCurrentVisitingResource().getConstraints().isEmpty()) && 
				(target == null || ((IWorkingHours)target.getRouteDutyHours()).getConstraints().isEmpty()))
			{
				return arrayList;
			}
			Iterator iterator = node.getConstraints().iterator();
			IConstraint constraint;
			while (iterator.hasNext())
			{
				constraint = (IConstraint)iterator.next();
				if (isOnlyLookForHardConstraints)
				{
					if (!constraint.isSatisfied(ca, node, target) && constraint.isHard())
					{
						arrayList.add(constraint);
						if (!isFullAudit)
						{
							return arrayList;
						}
					}
				}
				else if (!constraint.isSatisfied(ca, node, target))
				{
					arrayList.add(constraint);
					if (!isFullAudit)
					{
						return arrayList;
					}
				}
			}
			// The resource and duty-hours groups depend on a route, so without a target only the
			// node's own constraints are judged.
			if (target != null)
			{
				iterator = target.getCurrentVisitingResource().getConstraints().iterator();
				while (iterator.hasNext())
				{
					constraint = (IConstraint)iterator.next();
					if (isOnlyLookForHardConstraints)
					{
						if (!constraint.isSatisfied(ca, node, target) && constraint.isHard())
						{
							arrayList.add(constraint);
							if (!isFullAudit)
							{
								return arrayList;
							}
						}
					}
					else if (!constraint.isSatisfied(ca, node, target))
					{
						arrayList.add(constraint);
						if (!isFullAudit)
						{
							return arrayList;
						}
					}
				}
			}
			if (target != null)
			{
				iterator = ((IWorkingHours)target.getRouteDutyHours()).getConstraints().iterator();
				while (iterator.hasNext())
				{
					constraint = (IConstraint)iterator.next();
					if (isOnlyLookForHardConstraints)
					{
						if (!constraint.isSatisfied(ca, node, target) && constraint.isHard())
						{
							arrayList.add(constraint);
							if (!isFullAudit)
							{
								return arrayList;
							}
						}
					}
					else if (!constraint.isSatisfied(ca, node, target))
					{
						arrayList.add(constraint);
						if (!isFullAudit)
						{
							return arrayList;
						}
					}
				}
			}
			return arrayList;
		}

		// True means the node may move from source to target. That holds for a move within the
		// same route, when no group has constraints, or when checkNode finds no failure. The
		// element is cast to INode, so it must be one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool auditRoute2Route(IEntityCostAssessor ca, ILogicEntityRoute source, ILogicEntityRoute target, IOptimizationElement node, bool isOnlyLookForHardConstraints)
		{
			if (source == target || 
				(((INode)node).getConstraints().isEmpty() && 
					(target == null || target.getCurrentVisitingResource().getConstraints().isEmpty()) && 
					(target == null || ((IWorkingHours)target.getRouteDutyHours()).getConstraints().isEmpty())) || 
				ConditionWatchdog.checkNode(ca, (INode)node, target, isOnlyLookForHardConstraints))
			{
				return true;
			}
			return false;
		}

		// Pass/fail counterpart of the list-building auditNode2Route: it walks the same three
		// groups in the same order. It returns false at the first failure and true when none fail.
		// With a null target only the node's constraints count.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool checkNode(IEntityCostAssessor ca, INode node, ILogicEntityRoute target, bool isOnlyLookForHardConstraints)
		{
			Iterator iterator = node.getConstraints().iterator();
			IConstraint constraint;
			while (iterator.hasNext())
			{
				constraint = (IConstraint)iterator.next();
				if (isOnlyLookForHardConstraints)
				{
					if (!constraint.isSatisfied(ca, node, target) && constraint.isHard())
					{
						return false;
					}
				}
				else if (!constraint.isSatisfied(ca, node, target))
				{
					return false;
				}
			}
			if (target != null)
			{
				iterator = target.getCurrentVisitingResource().getConstraints().iterator();
				while (iterator.hasNext())
				{
					constraint = (IConstraint)iterator.next();
					if (isOnlyLookForHardConstraints)
					{
						if (!constraint.isSatisfied(ca, node, target) && constraint.isHard())
						{
							return false;
						}
					}
					else if (!constraint.isSatisfied(ca, node, target))
					{
						return false;
					}
				}
			}
			if (target != null)
			{
				iterator = ((IWorkingHours)target.getRouteDutyHours()).getConstraints().iterator();
				while (iterator.hasNext())
				{
					constraint = (IConstraint)iterator.next();
					if (isOnlyLookForHardConstraints)
					{
						if (!constraint.isSatisfied(ca, node, target) && constraint.isHard())
						{
							return false;
						}
					}
					else if (!constraint.isSatisfied(ca, node, target))
					{
						return false;
					}
				}
			}
			return true;
		}

	    // True if any constraint in any of the three groups is marked hard, whether or not it
	    // holds. HardConstraintPredicate relies on this answer. The outer test skips the walk when
	    // every group is empty.
	    [MethodImpl(MethodImplOptions.NoInlining)]
		private static bool hasHardConstraints(ILogicEntityRoute route, INode node)
		{
			if (!node.getConstraints().isEmpty() || (route != null && !route.getCurrentVisitingResource().getConstraints().isEmpty() || route != null && !((IWorkingHours)route.getRouteDutyHours()).getConstraints().isEmpty()))
			{
				Iterator iterator = node.getConstraints().iterator();
				while (iterator.hasNext())
				{
					IConstraint constraint = (IConstraint)iterator.next();
					if (constraint.isHard())
					{
						return true;
					}
				}
				if (route != null)
				{
					iterator = route.getCurrentVisitingResource().getConstraints().iterator();
					while (iterator.hasNext())
					{
						IConstraint constraint = (IConstraint)iterator.next();
						if (constraint.isHard())
						{
							return true;
						}
					}
					IWorkingHours routeDutyHours;
					if (!(routeDutyHours = (IWorkingHours)route.getRouteDutyHours()).getConstraints().isEmpty())
					{
						iterator = routeDutyHours.getConstraints().iterator();
						while (iterator.hasNext())
						{
							IConstraint constraint = (IConstraint)iterator.next();
							if (constraint.isHard())
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}

		// This overload takes the duty-hours object itself and finds its slot with indexOf, so
		// matching is by equals. Hours not found in res give false without any check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool auditNode2Resource(IEntityCostAssessor ca, INode node, IResource res, IDutyHours hours, bool isOnlyLookForHardConstraints)
		{
			if (node == null || res == null || hours == null)
			{
				return false;
			}
			int num;
			if ((num = res.getDutyHours().indexOf(hours)) < 0)
			{
				return false;
			}
			return ConditionWatchdog.auditNode2Resource(ca, node, res, num, isOnlyLookForHardConstraints);
		}

		// Separates the nodes that would break a hard constraint on the target. The caller's list
		// is changed in place: violators are removed from it and returned as a new list. A move
		// within the same route has no violators: the input list stays unchanged and an empty
		// list is returned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List auditRoute2Route(IEntityCostAssessor ca, ILogicEntityRoute source, ILogicEntityRoute target, List nodes)
		{
			if (source == target)
			{
				return new ArrayList();
			}
			ArrayList nodesWithHardConstraintsViolations = new ArrayList();

			Iterator iterator = nodes.iterator();
			IOptimizationElement optimizationElement;
			while (iterator.hasNext())
			{
				// Nodes with nothing to check in any group are never flagged, so they stay in the
				// caller's list.
				if (!((INode)(optimizationElement = (IOptimizationElement)iterator.next())).getConstraints().isEmpty() || (target != null && !target.getCurrentVisitingResource().getConstraints().isEmpty() || target != null && !((IWorkingHours)target.getRouteDutyHours()).getConstraints().isEmpty()))
				{
					// Only hard failures count here, since checkNode runs in hard-only mode.
					if (!ConditionWatchdog.checkNode(ca, (INode)optimizationElement, target, true))
					{
						nodesWithHardConstraintsViolations.add(optimizationElement);
					}
				}
			}
			// removeAll drops every element of the caller's list that equals a flagged one.
			nodes.removeAll(nodesWithHardConstraintsViolations);
			return nodesWithHardConstraintsViolations;
		}

		// Marks nodes that carry a hard constraint in any group, without testing whether it holds.
		// The resource and duty-hours groups belong to originRoute, so a hard constraint there
		// flags every node that passes the first test. doClean removes flagged nodes from the
		// caller's list in place. isNegative picks which list comes back: the flagged nodes, or
		// the caller's list itself.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;ZZ)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List filterHardNode(IEntityCostAssessor ca, ILogicEntityRoute originRoute, List nodes, bool doClean, bool isNegative)
		{
			ArrayList hardConstrainedNodes = new ArrayList(10);
			Iterator iterator = nodes.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement optimizationElement;
				if (!((INode)(optimizationElement = (IOptimizationElement)iterator.next())).getConstraints().isEmpty() || (originRoute != null && !originRoute.getCurrentVisitingResource().getConstraints().isEmpty() || originRoute != null && !((IWorkingHours)originRoute.getRouteDutyHours()).getConstraints().isEmpty()))
				{
					Iterator iterator2 = ((INode)optimizationElement).getConstraints().iterator();
					while (iterator2.hasNext())
					{
						if (((IConstraint)iterator2.next()).isHard())
						{
							hardConstrainedNodes.add(optimizationElement);
							// The break leaves only this group's loop, so the same node can be
							// added once per group. Example: a hard node constraint plus a hard
							// resource constraint put the node in the list twice, and the
							// isNegative result shows both entries.
							break;
						}
					}
					if (originRoute != null)
					{
						iterator2 = originRoute.getCurrentVisitingResource().getConstraints().iterator();
						while (iterator2.hasNext())
						{
							if (((IConstraint)iterator2.next()).isHard())
							{
								hardConstrainedNodes.add(optimizationElement);
								break;
							}
						}
						IWorkingHours routeDutyHours;
						if (!(routeDutyHours = (IWorkingHours)originRoute.getRouteDutyHours()).getConstraints().isEmpty())
						{
							iterator2 = routeDutyHours.getConstraints().iterator();
							while (iterator2.hasNext())
							{
								if (((IConstraint)iterator2.next()).isHard())
								{
									hardConstrainedNodes.add(optimizationElement);
									break;
								}
							}
						}
					}
				}
			}
			if (doClean)
			{
				nodes.removeAll(hardConstrainedNodes);
			}
			if (isNegative)
			{
				return hardConstrainedNodes;
			}
			return nodes;
		}

		// Short form that checks hard constraints only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool auditRoute2Route(IEntityCostAssessor ca, ILogicEntityRoute source, ILogicEntityRoute target, IOptimizationElement node)
		{
			return this.auditRoute2Route(ca, source, target, node, true);
		}

		// Deserialization constructor: IKVM's Serialization.readObject fills the object from the
		// stored data.
		[HideFromJava]
		protected ConditionWatchdog(SerializationInfo si, StreamingContext sc)
		{
			Serialization.readObject(this, si);
		}

		// Writes the object's data through IKVM's Java-style serialization. The explicit
		// ISerializable implementation below forwards here, so a subclass override takes effect.
		[SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo si, StreamingContext sc)
		{
			ikvm.@internal.Serialization.writeObject(this, si);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConditionWatchdog()
		{
		}

		// Java serialization version id; stored data written under a different id will not load
		// into this class.
		private const long serialVersionUID = -1976432526979597118L;

		// Function that casts each element to the class given at construction and then to INode. A
		// mismatch makes Class.cast throw.
		private sealed class NodeCastFunction : Function
		{
			internal NodeCastFunction(Class targetClass)
			{
				this.targetClass = targetClass;
			}

			public object apply(object element)
			{
				return (INode)this.targetClass.cast((IOptimizationElement)element);
			}

			/// <summary>
			/// compose and andThen forward to the interface's default implementations.
			/// </summary>
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}

			private readonly Class targetClass;
		}

		// Predicate that keeps one route fixed and, for each node, answers whether any hard
		// constraint applies by way of hasHardConstraints. The and, negate and or methods use the
		// default implementations.
		private sealed class HardConstraintPredicate : Predicate
		{
			internal HardConstraintPredicate(ILogicEntityRoute route)
			{
				this.route = route;
			}

			public bool test(object node)
			{
				return ConditionWatchdog.hasHardConstraints(this.route, (INode)node);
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

			private readonly ILogicEntityRoute route;
		}
	}
}
