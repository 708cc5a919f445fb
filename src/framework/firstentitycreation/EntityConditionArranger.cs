/*
 * Audits the elements of an entity's routes against hard conditions through one condition watchdog
 * created with the arranger, and turns each violation into a filter reason tagged with
 * FILTER_IDENT and a quotient of 1. The two extraction methods only report these reasons.
 * reArrangeHardConditions hands the violating nodes of the first entity to an unassigner.
 * arrangeConditions pulls failing nodes out of their routes, tries to put each back into an open
 * route and unassigns the rest. The unassigner's reasons are mapped back to nodes by two function
 * objects, and reasons are streamed when the property provider offers an auto-filter streamer.
 */
using System;
using System.Runtime.Serialization;

namespace com.draravan.jopt.framework.firstentitycreation
{
	using IConstraint = com.draravan.jopt.member.unit.condition.IConstraint;
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using IOperatorConditionWatchdog = com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog;
	using ConditionWatchdog = com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	using StatusCode = com.draravan.jopt.framework.codedefinition.StatusCode;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using INodeFilterReason = com.draravan.jopt.member.unit.filter.auto.reason.INodeFilterReason;
	using DefaultFilterReason = com.draravan.jopt.member.unit.filter.auto.reason.DefaultFilterReason;
	using Collectors = java.util.stream.Collectors;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using INodeUnassigner = com.draravan.jopt.member.unit.unassign.INodeUnassigner;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using IPillarNode = com.draravan.jopt.member.unit.node.IPillarNode;
	using ArrayList = java.util.ArrayList;
	using Collection = java.util.Collection;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using Function = java.util.function.Function;
	using Serializable = java.io.Serializable;
	using Serialization = ikvm.@internal.Serialization;

	[Serializable]
	public class EntityConditionArranger : System.Object , IEntityConditionArranger, Serializable.__Interface, ISerializable
	{

		private const long serialVersionUID = 4401325325979431813L;

		/// <summary>
		/// Used by every audit below. Only the public constructor creates it; the serialization
		/// constructor leaves it to the serialization helper's readObject.
		/// </summary>
		private IOperatorConditionWatchdog operatorConditionWatchdog;

		/// <summary>
		/// Tag stored in every filter reason built by this class.
		/// </summary>
		public const string FILTER_IDENT = "SYSTEM_HARD_VIOLATING_NODES";

		public EntityConditionArranger()
		{
			operatorConditionWatchdog = new ConditionWatchdog();
		}

		/// <summary>
		/// Deserialization constructor: fields are filled from info by the serialization helper
		/// instead of by the watchdog setup in the public constructor.
		/// </summary>
		protected EntityConditionArranger(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}

		/// <summary>
		/// Unwraps a filter reason to the element it names; used by NodeFromReasonMapper.
		/// </summary>
		private static IOptimizationElement nodeOfReason(INodeFilterReason reason)
		{
			return reason.getNode();
		}

		/// <summary>
		/// Same unwrapping as nodeOfReason; used by NodeFromReasonSelector.
		/// </summary>
		private static IOptimizationElement nodeOfSelectedReason(INodeFilterReason reason)
		{
			return reason.getNode();
		}

		/// <summary>
		/// Extract hard condition constraints recognized by the operator condition watchdog.
		/// </summary>
		public virtual List extractHardViolatingNodes(IEntity testEn, IEntityCostAssessor ca)
		{
			// Only the reasons leave this method. Each violating element yields one reason whose
			// text is the title of the violated constraint. Pillars are not audited in this
			// overload.
			ArrayList hardViolatingNodes = new ArrayList();
			ArrayList reasons = new ArrayList();
			Iterator itroR = testEn.getRoutes().iterator();
			while(itroR.hasNext())
			{
				ILogicEntityRoute ler1 = (ILogicEntityRoute) itroR.next();
				Iterator optit = ler1.getRouteOptimizableElements().iterator();
				while(optit.hasNext())
				{
					IOptimizationElement elem = (IOptimizationElement) optit.next();
					// A non-null constraint means the element breaks a hard condition on this
					// route. The element is cast to INode, so every optimizable element must be a
					// node or the cast throws.
					IConstraint constraint = operatorConditionWatchdog.auditNode2Route(ca, ler1, (INode) elem, true);
					if(constraint != null)
					{
						DefaultFilterReason r = new DefaultFilterReason(constraint.getTitle(), elem, FILTER_IDENT);
						r.setQuotient(1f);
						reasons.add(r);
						hardViolatingNodes.add(elem);
					}
				}
			}
			// The result is a list of reasons, not nodes; an entity without routes or without
			// violations gives an empty list.
			return reasons;
		}

		/// <summary>
		/// Calculate the hard condition violating nodes based on the routes given as parameter.
		/// </summary>
		public virtual List extractHardViolatingNodes(List routes, IEntityCostAssessor ca, bool includePillars)
		{
			// Pillars of each route are audited after its optimizable elements, and only when
			// includePillars is set.
			int pillarAssertion = includePillars ? 1 : 0;
			ArrayList hardViolatingNodes = new ArrayList();
			ArrayList reasons = new ArrayList();
			Iterator itroR = routes.iterator();
			while(itroR.hasNext())
			{
				ILogicEntityRoute ler1 = (ILogicEntityRoute) itroR.next();
				Iterator optit = ler1.getRouteOptimizableElements().iterator();
				while(optit.hasNext())
				{
					IOptimizationElement elem = (IOptimizationElement) optit.next();
					IConstraint constraint = operatorConditionWatchdog.auditNode2Route(ca, ler1, (INode) elem, true);
					if(constraint != null)
					{
						DefaultFilterReason r = new DefaultFilterReason(constraint.getTitle(), elem, FILTER_IDENT);
						r.setQuotient(1f);
						reasons.add(r);
						hardViolatingNodes.add(elem);
					}
				}
				if(pillarAssertion != 0)
				{
					optit = ler1.getRoutePillars().iterator();
					while(optit.hasNext())
					{
						IPillarNode pn = (IPillarNode) optit.next();
						IConstraint constraint = operatorConditionWatchdog.auditNode2Route(ca, ler1, (INode) pn, true);
						// Unlike route elements, a violating pillar is reported only if it is
						// optimizable; a non-optimizable pillar is skipped even when it breaks a
						// condition.
						if(constraint != null && ((INode) pn).isOptimizable())
						{
							DefaultFilterReason r = new DefaultFilterReason(constraint.getTitle(), pn, FILTER_IDENT);
							r.setQuotient(1f);
							reasons.add(r);
							hardViolatingNodes.add(pn);
						}
					}
				}
			}
			return reasons;
		}

		/// <summary>
		/// Evaluate all hard conditions and lock down nodes of the currently solved entity which are violating theme.
		/// </summary>
		public virtual void reArrangeHardConditions(List ens, IEntityCostAssessor ca, INodeUnassigner unassigner, IPropertyProvider propp)
		{
			ArrayList unassignedNodes = new ArrayList();
			ArrayList reasons = new ArrayList();
			// Only the first entity's routes are audited, so ens must hold at least one entity;
			// the whole list is still passed to the unassigner.
			Iterator itroR = ((IEntity) ens.get(0)).getRoutes().iterator();
			while(itroR.hasNext())
			{
				ILogicEntityRoute ler1 = (ILogicEntityRoute) itroR.next();
				Iterator optit = ler1.getRouteOptimizableElements().iterator();
				while(optit.hasNext())
				{
					IOptimizationElement elem = (IOptimizationElement) optit.next();
				IConstraint constraint = operatorConditionWatchdog.auditNode2Route(ca, ler1, (INode) elem, true);
					if(constraint != null)
					{
						DefaultFilterReason r = new DefaultFilterReason(constraint.getTitle(), elem, FILTER_IDENT);
						r.setQuotient(1f);
						reasons.add(r);
						unassignedNodes.add(elem);
					}
				}
			}
			// With no violations or no unassigner, nothing is unassigned and nothing is streamed.
			if (!unassignedNodes.isEmpty() && unassigner != null)
			{
			   List unassg = unassigner.unassignNodes(ens, unassignedNodes);
			   // The streamed list holds the watchdog reasons first, followed by whatever reasons
			   // the unassigner returned.
			   reasons.addAll(unassg);
				unassignedNodes.addAll((Collection) unassg.stream().map(new NodeFromReasonMapper()).collect(Collectors.toList()));
				if (propp != null && propp.getAutoFilterStreamer() != null)
				{
					propp.getAutoFilterStreamer().stream(StatusCode.OptimizationAutofilterUnassignedNodes, reasons);
				}
			}
		}

		/// <summary>
		/// Evaluate all hard conditions only for the given entity.
		/// </summary>
		public virtual List arrangeConditions(IEntity en, IEntityCostAssessor ca, INodeUnassigner unassigner, IPropertyProvider propp)
		{
			// Phase one: in each route, the elements failing auditRoute2Route (called with a null
			// first route) are collected. They are then removed from that route in one call, and
			// the route is marked unassessed. Routes without failures keep their elements and
			// their assessment flag.
			List unassignedNodes = new ArrayList();
			{
				Iterator its = en.getRoutes().iterator();
				while (its.hasNext())
				{
					ILogicEntityRoute route1 = (ILogicEntityRoute) its.next();
					List unassignedVehicleNode = new ArrayList();
					Iterator nodit = route1.getRouteOptimizableElements().iterator();
					while(nodit.hasNext())
					{
						IOptimizationElement oe = (IOptimizationElement) nodit.next();
						if(!operatorConditionWatchdog.auditRoute2Route(ca, null, route1, oe, true))
						{
							unassignedVehicleNode.add(oe);
						}
					}
					if(!unassignedVehicleNode.isEmpty())
					{
						unassignedNodes.addAll(unassignedVehicleNode);
						route1.removeAllFromOptimizableElements(unassignedVehicleNode);
						route1.setIsUnassessed(true);
					}
				}
			}
			//Now that nodes are unassigned and the vehicle routes corrected, we'll have to optionally fill up the vehicles.
			ArrayList nodesToSwapBack = new ArrayList();
			ArrayList lockedNodes = new ArrayList();
			// Phase two: each removed node is offered again to the routes of the same entity.
			Iterator it = unassignedNodes.iterator();
			while(it.hasNext())
			{
				IOptimizationElement node = (IOptimizationElement) it.next();
				//lock down nodes which are violating hard conditions...
				IConstraint constraint = lazyInjectHardNode(en, ca, node);
				// A returned constraint means no open route accepted the node, so it gets a reason
				// and is kept out of the routes.
				if(constraint != null)
				{
					DefaultFilterReason r = new DefaultFilterReason(constraint.getTitle(), node, FILTER_IDENT);
					r.setQuotient(1f);
					lockedNodes.add(r);
					nodesToSwapBack.add(node);
				}
				else if(!hasOpenRoute(en))
				{
					// lazyInjectHardNode also returns null when every route is finalized and the
					// node was placed nowhere. hasOpenRoute tells that case apart from a
					// successful insert, so such a node is swapped back too, but without a reason.
					nodesToSwapBack.add(node);
				}
			}
			if(!nodesToSwapBack.isEmpty())
			{
				// The unassigner takes a list of entities, so the single entity is wrapped in one.
				ArrayList enl = new ArrayList();
				enl.add(en);
				// Without an unassigner the nodes stay removed from their routes and are only
				// returned; no reasons are streamed.
				if(unassigner != null)
				{
					List unassg = unassigner.unassignNodes(enl, nodesToSwapBack);
					lockedNodes.addAll(unassg);
					// Nodes named by the unassigner's reasons are appended after the swapped-back
					// nodes.
					nodesToSwapBack.addAll((Collection) unassg.stream().map(new NodeFromReasonSelector()).collect(Collectors.toList()));
					if (propp != null && propp.getAutoFilterStreamer() != null)
					{
						propp.getAutoFilterStreamer().stream(StatusCode.OptimizationAutofilterUnassignedNodes, lockedNodes);
					}
				}
			}
			// Holds the nodes that were not put back into a route; it is empty when every removed
			// node found a route or nothing failed.
			return nodesToSwapBack;
		}

		/// <summary>
		/// True as soon as one route is not finalized; an entity without routes gives false.
		/// </summary>
		private static bool hasOpenRoute(IEntity en)
		{
			Iterator itroR = en.getRoutes().iterator();
			while(itroR.hasNext())
			{
				if(!((ILogicEntityRoute) itroR.next()).isFinalized())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Insert the hard conditioned node into the first non-finalized route that accepts it.
		/// Returns null on success, otherwise the last violated constraint.
		/// </summary>
		private IConstraint lazyInjectHardNode(IEntity en, IEntityCostAssessor ca, IOptimizationElement hardNode)
		{
			// Stays null when every route is finalized, although the node was not added anywhere;
			// the caller checks for an open route in that case.
			IConstraint constraint = null;
			// Routes are tried in entity order, and the first open route that reports no violated
			// constraint receives the node. Example: with route A finalized, B violating c1 and C
			// violating c2, the node is placed nowhere and c2 is returned.
			Iterator itroR = en.getRoutes().iterator();
			while(itroR.hasNext())
			{
				ILogicEntityRoute route = (ILogicEntityRoute) itroR.next();
				if(!route.isFinalized())
				{
					if((constraint = operatorConditionWatchdog.auditNode2Route(ca, route, (INode) hardNode, true)) != null)
					{
						// A violation only moves the search on to the next route. The constraint
						// is kept, so the last one seen is returned when no route accepts the
						// node.
						continue;
					}
					route.addOptimizableElement(hardNode);
					return null;
				}
			}
			return constraint;
		}

		/// <summary>
		/// Lets the arranger be passed where the Java Serializable interface type is expected.
		/// </summary>
		public static implicit operator Serializable(EntityConditionArranger arranger)
		{
			return Serializable.Cast(arranger);
		}

		/// <summary>
		/// Writes the fields through the serialization helper. The explicit ISerializable
		/// implementation below forwards here, so a subclass override is honoured.
		/// </summary>
		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		/// <summary>
		/// Stream mapper from each reason returned by the unassigner to its node.
		/// </summary>
		private sealed class NodeFromReasonMapper : Function
		{
			internal NodeFromReasonMapper()
			{
			}

			public object apply(object reason)
			{
				return nodeOfReason((INodeFilterReason) reason);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same mapping as NodeFromReasonMapper, through nodeOfSelectedReason; used by
		/// arrangeConditions.
		/// </summary>
		private sealed class NodeFromReasonSelector : Function
		{
			internal NodeFromReasonSelector()
			{
			}

			public object apply(object reason)
			{
				return nodeOfSelectedReason((INodeFilterReason) reason);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

	}
}
