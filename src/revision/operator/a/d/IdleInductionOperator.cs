/*
 * A revision operator that randomly inserts, shrinks or removes induced idle nodes on entity
 * routes so that pairs of nodes linked by a relative time window relation can land inside that
 * window. The invoke entry point maps each entity through ApplyRandomIdleChange, which picks one
 * route and one of three edits. Insert and shrink both call TryInduceIdle, which measures the gap
 * between the related and master node from their route detail items against the relation's minimum
 * and maximum deviation. It returns an InductionResult with that gap and, when an idle is worth
 * adding, a new InducedIdleEventNode. Edits go to a partial copy of the entity before the chosen
 * route is changed and flagged as unassessed.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.revision.@operator.a.d
{
	/// <summary>
	/// Probabilistic operator that works on one entity at a time and changes at most one route per
	/// entity per call. The induced idle length is clamped to the range set at construction.
	/// </summary>
	[SourceFile(null)]
	public class IdleInductionOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		/// <summary>
		/// Weight returned to the operator framework through getMaxAssignableProbabilityScore;
		/// starts at 1 and can be reset by the setter.
		/// </summary>
		private int maxProbabilityScore;

		/// <summary>
		/// Upper bound in milliseconds for one induced idle; a longer measured shortfall is clamped
		/// down to this value, not rejected.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long maxInduceIdleMillis;

		/// <summary>
		/// Lower bound in milliseconds; a shortfall below this, after clamping, produces no idle
		/// node.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long minInduceIdleMillis;

		/// <summary>
		/// Defaults to a 10 hour maximum (36,000,000 ms) and a 1 minute minimum (60,000 ms) induced
		/// idle.
		/// </summary>
		public IdleInductionOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: this(ca, java.time.Duration.ofHours(10L), java.time.Duration.ofMinutes(1L))
		{
		}

		/// <summary>
		/// Both durations are turned into milliseconds once here, so every later comparison works
		/// in milliseconds.
		/// </summary>
		public IdleInductionOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, java.time.Duration maxInduceIdleTime, java.time.Duration minInduceIdleTime)
			: base(ca)
		{
			this.maxProbabilityScore = 1;
			this.maxInduceIdleMillis = maxInduceIdleTime.toMillis();
			this.minInduceIdleMillis = minInduceIdleTime.toMillis();
		}

		/// <summary>
		/// Applies one random idle edit to a single entity and returns either the input entity,
		/// when nothing changed, or the edited copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		private com.draravan.jopt.member.bucket.entity.IEntity ApplyRandomIdleChange(com.draravan.jopt.member.bucket.entity.IEntity e)
		{
			int routeCount;
			// An entity without routes has nothing to edit and is passed through as is.
			if ((routeCount = e.getRouteCount()) == 0)
			{
				return e;
			}
			// nextInt(3) yields 0, 1 or 2, choosing insert, shrink or remove with equal odds. Each
			// branch then draws its own random route index below routeCount.
			int choice = nextInt(3).intValue();
			if (choice == 0)
			{
				return InsertIdleNode(e, nextInt(routeCount).intValue());
			}
			if (choice == 1)
			{
				return ShrinkIdleNode(e, nextInt(routeCount));
			}
			if (choice == 2)
			{
				return RemoveIdleNode(e, nextInt(routeCount));
			}
			return e;
		}

		/// <summary>
		/// Measures how far a related node's timing falls from the window that the relation allows
		/// relative to its master node. It decides whether an idle node placed before one of them
		/// could close the gap. IdleMillis is filled on every path past the detail lookups, even
		/// when no node is built, and callers read it separately from Induced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0, 0, 0 })]
		private static IdleInductionOperator.InductionResult TryInduceIdle(com.draravan.jopt.member.bucket.entity.IEntity e, com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation rel, long minInduceIdleMillis, long maxInduceIdleMillis, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.bucket.route.ILogicEntityRoute routeOrg)
		{
			// Only the first related node of the relation is considered. A missing master or first
			// related node yields an empty result with Induced false and IdleMillis 0.
			if (rel.getMasterNode() == null || (object)rel.getRelatedNodes().get(0) == null)
			{
				return new IdleInductionOperator.InductionResult();
			}
			com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem iLogicRouteElementDetailItem = null;
			// Route details are looked up for both ends. The master node must have details from
			// the relationship controller, while the related node may fall back to
			// AbstracNode2NodeRelation.getDetailsOfElement.
			java.util.Optional relationShipDetails = e.getRelationshipController().getRelationShipDetails((com.draravan.jopt.member.unit.IOptimizationElement)rel.getMasterNode());
			java.util.Optional relationShipDetails2 = e.getRelationshipController().getRelationShipDetails((com.draravan.jopt.member.unit.IOptimizationElement)rel.getRelatedNodes().get(0));
			com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem iLogicRouteElementDetailItem2;
			if (!relationShipDetails.isPresent())
			{
				return new IdleInductionOperator.InductionResult();
			}
			iLogicRouteElementDetailItem2 = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)relationShipDetails.get();
			if (relationShipDetails2.isPresent())
			{
				iLogicRouteElementDetailItem = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)relationShipDetails2.get();
			}
			java.util.Optional detailsOfElement;
			if (!relationShipDetails2.isPresent())
			{
				if ((detailsOfElement = com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.getDetailsOfElement(e, (com.draravan.jopt.member.unit.IOptimizationElement)rel.getRelatedNodes().get(0))).isPresent())
				{
					iLogicRouteElementDetailItem = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)detailsOfElement.get();
				}
				else
				{
					return new IdleInductionOperator.InductionResult();
				}
			}
			// From here, iLogicRouteElementDetailItem holds the related node's details and
			// iLogicRouteElementDetailItem2 holds the master node's details.
			if (iLogicRouteElementDetailItem == null || iLogicRouteElementDetailItem2 == null)
			{
				return new IdleInductionOperator.InductionResult();
			}
			// num is 1 only when both nodes are served by the same visitor in the same chosen
			// working hours index, meaning they sit on the same working shift.
			int num = (!iLogicRouteElementDetailItem.getVisitorId().Equals(iLogicRouteElementDetailItem2.getVisitorId()) || iLogicRouteElementDetailItem.getChosenWorkingHoursIndex() != iLogicRouteElementDetailItem2.getChosenWorkingHoursIndex()) ? 0 : 1;
			// Departure times are the reference points. For an end flagged as working start, its
			// duration is subtracted so the measurement uses its arrival-side time instead.
			long num2 = iLogicRouteElementDetailItem.getDepartureTime();
			long num3 = iLogicRouteElementDetailItem2.getDepartureTime();
			if (rel.isRelatedNodeWorkingStart())
			{
				num2 -= iLogicRouteElementDetailItem.getDurationTime();
			}
			if (rel.isMasterNodeWorkingStart())
			{
				num3 -= iLogicRouteElementDetailItem2.getDurationTime();
			}
			// num4 is the related-minus-master offset in milliseconds, while the deviation bounds
			// come in seconds and are multiplied by 1000 before every comparison.
			long num4 = num2 - num3;
			long num5 = rel.getMinTimeDeviation().getSeconds();
			long num6 = rel.getMaxTimeDeviation().getSeconds();
			// IdleMillis is the offset minus the minimum deviation. For example, related departing
			// 30 min after the master with a minimum of 3600 s gives 1,800,000 − 3,600,000 =
			// −1,800,000.
			IdleInductionOperator.InductionResult obj;
			(obj = new IdleInductionOperator.InductionResult()).IdleMillis = num4 - num5 * 1000L;
			// On a shared shift where both ends are working starts, or neither is, a positive
			// IdleMillis is returned at once without building a node.
			if (num != 0 && rel.isRelatedNodeWorkingStart() && rel.isMasterNodeWorkingStart() && obj.IdleMillis > 0L)
			{
				return obj;
			}
			if (num != 0 && !rel.isRelatedNodeWorkingStart() && !rel.isMasterNodeWorkingStart() && obj.IdleMillis > 0L)
			{
				return obj;
			}
			// An offset already inside [min, max] deviation needs no idle. The result still
			// carries IdleMillis for the shrink path.
			if (num4 >= num5 * 1000L && num4 <= num6 * 1000L)
			{
				return obj;
			}
			// num7 is the distance to the nearest violated bound. In the example above, 3,600,000
			// − 1,800,000 = 1,800,000 ms short of the minimum. If the offset exceeds the maximum
			// instead, it is the overshoot past the maximum.
			long num7 = ((num4 < num5 * 1000L) ? (num5 * 1000L - num4) : (num4 - num6 * 1000L));
			// num8 stays 1 when IdleMillis is not positive (related node too early). It becomes 0
			// when positive, which at this point means the offset overshoots the maximum.
			int num8 = 1;
			if (obj.IdleMillis > 0L)
			{
				num8 = 0;
			}
			long num9;
			// The idle length is the absolute distance clamped to maxInduceIdleMillis. The
			// example's 1,800,000 ms passes the default clamp and the 60,000 ms minimum.
			if ((num9 = java.lang.Math.abs(num7)) > maxInduceIdleMillis)
			{
				num9 = maxInduceIdleMillis;
			}
			if (num9 <= maxInduceIdleMillis && num9 >= minInduceIdleMillis)
			{
				// The zone for the idle window comes from the duty hours of the route's current
				// visiting resource, at the working hours index the route currently uses.
				java.time.ZoneId zoneId = ((com.draravan.jopt.member.unit.hours.IDutyHours)((com.draravan.jopt.member.unit.IOptimizationElement)routeOrg.getCurrentVisitingResource()).getDutyHours().get(routeOrg.getCurrentVisitingResourceWorkingHoursIndex())).getTimeWindow().getZoneId();
				// On a shared shift, a negative offset with a positive maximum deviation returns
				// without building a node.
				if (num != 0 && num4 < 0 && num6 > 0)
				{
					return obj;
				}
				com.draravan.jopt.member.unit.condition.resource.MandatoryResourceConstraint mandatoryResourceConstraint;
				// Too-early related node: when the node being examined is the related node, an
				// idle is built to start where the related node's transition begins. That point is
				// its departure minus duration minus transition time.
				if (num7 > 0 && (object)rel.getRelatedNodes().get(0) == (object)node && num8 != 0)
				{
					long transitionTime = iLogicRouteElementDetailItem.getTransitionTime();
					// The window runs from that start to start plus the clamped idle length, so in
					// the example it spans 30 minutes.
					java.time.Instant instant = java.time.Instant.ofEpochMilli(iLogicRouteElementDetailItem.getDepartureTime() - iLogicRouteElementDetailItem.getDurationTime() - transitionTime);
					java.time.Instant instant2 = java.time.Instant.ofEpochMilli(iLogicRouteElementDetailItem.getDepartureTime() - iLogicRouteElementDetailItem.getDurationTime() + num9 - transitionTime);
					iLogicRouteElementDetailItem.getIdleTime();
					com.draravan.jopt.member.unit.hours.OpeningHours.Initialize();
					com.draravan.jopt.member.unit.hours.OpeningHours openingHours = new com.draravan.jopt.member.unit.hours.OpeningHours(instant.minusSeconds(0L), instant2.plusSeconds(0L), zoneId);
					java.time.Duration duration = java.time.Duration.between((java.time.temporal.Temporal)instant, (java.time.temporal.Temporal)instant2);
					com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode.InitStaticsInduced();
					// The new idle node keeps a reference to the relation. Its master and related
					// ids are what ShrinkIdleNode later compares against.
					com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode inducedIdleEventNode = new com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)rel, (com.draravan.jopt.member.unit.hours.IOpeningHours)openingHours, duration.plusMillis(0L));
					((com.draravan.jopt.member.unit.condition.resource.IConstraintResource)(mandatoryResourceConstraint = new com.draravan.jopt.member.unit.condition.resource.MandatoryResourceConstraint())).addResource(((com.draravan.jopt.member.unit.IOptimizationElement)routeOrg.getCurrentVisitingResource()).getId(), 10);
					// The mandatory resource constraint ties the idle node to the route's current
					// visiting resource id, passing the value 10 with it.
					inducedIdleEventNode.addConstraint(mandatoryResourceConstraint);
					obj.Node = inducedIdleEventNode;
					obj.Induced = true;
					return obj;
				}
				// Overshoot case: when the node being examined is the master node, the same window
				// construction is used, anchored on the master node's transition start.
				if (num7 > 0 && (object)rel.getMasterNode() == (object)node && num8 == 0)
				{
					long transitionTime = iLogicRouteElementDetailItem2.getTransitionTime();
					java.time.Instant instant = java.time.Instant.ofEpochMilli(iLogicRouteElementDetailItem2.getDepartureTime() - iLogicRouteElementDetailItem2.getDurationTime() - transitionTime);
					java.time.Instant instant2 = java.time.Instant.ofEpochMilli(iLogicRouteElementDetailItem2.getDepartureTime() - iLogicRouteElementDetailItem2.getDurationTime() + num9 - transitionTime);
					iLogicRouteElementDetailItem.getIdleTime();
					com.draravan.jopt.member.unit.hours.OpeningHours.Initialize();
					com.draravan.jopt.member.unit.hours.OpeningHours openingHours = new com.draravan.jopt.member.unit.hours.OpeningHours(instant.minusSeconds(0L), instant2.plusSeconds(0L), zoneId);
					java.time.Duration duration = java.time.Duration.between((java.time.temporal.Temporal)instant, (java.time.temporal.Temporal)instant2);
					com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode.InitStaticsInduced();
					com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode inducedIdleEventNode2 = new com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)rel, (com.draravan.jopt.member.unit.hours.IOpeningHours)openingHours, duration.plusMillis(0L));
					((com.draravan.jopt.member.unit.condition.resource.IConstraintResource)(mandatoryResourceConstraint = new com.draravan.jopt.member.unit.condition.resource.MandatoryResourceConstraint())).addResource(((com.draravan.jopt.member.unit.IOptimizationElement)routeOrg.getCurrentVisitingResource()).getId(), 10);
					inducedIdleEventNode2.addConstraint(mandatoryResourceConstraint);
					obj.Node = inducedIdleEventNode2;
					obj.Induced = true;
					return obj;
				}
			}
			return obj;
		}

		/// <summary>
		/// Each of these three predicate and cast pairs accepts exactly
		/// RelativeTimeWindow2RelatedNodeRelation. They serve as the stream filter and map steps in
		/// the shrink, before-node and insert paths respectively.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsInducibleRelation(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation g)
		{
			return (object)g is com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation ToInducibleRelation(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation g)
		{
			return (com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)(object)g;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsWindowCandidate(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation g)
		{
			return (object)g is com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation ToWindowCandidate(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation g)
		{
			return (com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)(object)g;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsDeviationRelation(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation g)
		{
			return (object)g is com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation ToDeviationRelation(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation g)
		{
			return (com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)(object)g;
		}

		/// <summary>
		/// Picks a random element on the chosen route and deletes it only if it is an induced idle
		/// node. Any other pick leaves the entity unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		private com.draravan.jopt.member.bucket.entity.IEntity RemoveIdleNode(com.draravan.jopt.member.bucket.entity.IEntity e, java.lang.Integer routeIndex)
		{
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicEntityRoute;
			// Finalized routes are never edited by any of the three route edits.
			if ((logicEntityRoute = e.getRoute(routeIndex.intValue())).isFinalized())
			{
				return e;
			}
			int num;
			if ((num = logicEntityRoute.getRouteOptimizableElementCount()) == 0)
			{
				return e;
			}
			// The element is chosen uniformly over all optimizable elements, so removal succeeds
			// only when the draw happens to hit an idle node.
			num = nextInt(num).intValue();
			if ((object)logicEntityRoute.getRouteOptimizableElement(num) is com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode)
			{
				// Only the chosen route is passed to partialCopy. The removal is made on the route
				// fetched from the returned copy at the same index, not on the input entity's
				// route.
				java.util.ArrayList arrayList;
				((java.util.List)(arrayList = new java.util.ArrayList(1))).add((object)logicEntityRoute);
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicEntityRoute2;
				(logicEntityRoute2 = (e = e.partialCopy(arrayList)).getRoute(routeIndex.intValue())).removeOptimizableElement(num);
				// Marking the copied route unassessed makes its cost be recomputed after the
				// removal.
				logicEntityRoute2.setIsUnassessed(true);
				return e;
			}
			return e;
		}

		/// <summary>
		/// Replaces an idle node that sits directly before a related node with a shorter copy,
		/// sized from a fresh TryInduceIdle measurement.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		private com.draravan.jopt.member.bucket.entity.IEntity ShrinkIdleNode(com.draravan.jopt.member.bucket.entity.IEntity e, java.lang.Integer routeIndex)
		{
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicEntityRoute;
			if ((logicEntityRoute = e.getRoute(routeIndex.intValue())).isFinalized())
			{
				return e;
			}
			int routeOptimizableElementCount;
			if ((routeOptimizableElementCount = logicEntityRoute.getRouteOptimizableElementCount()) == 0)
			{
				return e;
			}
			// A draw of 0 ends the edit, because the element at the drawn index needs a
			// predecessor to be the idle node.
			if ((routeOptimizableElementCount = nextInt(routeOptimizableElementCount).intValue()) == 0)
			{
				return e;
			}
			com.draravan.jopt.member.unit.IOptimizationElement routeOptimizableElement = logicEntityRoute.getRouteOptimizableElement(routeOptimizableElementCount);
			java.util.Optional empty = java.util.Optional.empty();
			com.draravan.jopt.member.unit.IOptimizationElement obj;
			// The idle node must be exactly the element at index k−1, right before the picked
			// element at k.
			if (routeOptimizableElementCount > 0 && (object)(obj = logicEntityRoute.getRouteOptimizableElement(routeOptimizableElementCount - 1)) is com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode)
			{
				empty = java.util.Optional.of((object)obj);
			}
			if (!empty.isPresent())
			{
				return e;
			}
			com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode previousIdleNode = (com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode)empty.get();
			// The picked element must be a node with relations, since the new idle length comes
			// from one of its relative time window relations.
			if (!(routeOptimizableElement is com.draravan.jopt.member.unit.node.INode iNode && iNode.hasRelations()))
			{
				return e;
			}
			java.util.List source;
			if ((source = (java.util.List)(object)((java.util.Collection)iNode.getNode2NodeRelations()).stream().filter((java.util.function.Predicate)(object)new IdleInductionOperator.InducibleRelationPredicate()).map((java.util.function.Function)(object)new IdleInductionOperator.InducibleRelationMapper()).collect(java.util.stream.Collectors.toList())).isEmpty())
			{
				return e;
			}
			// With several matching relations one is chosen at random; with a single one, no
			// random draw is made.
			int index = 0;
			if (source.size() > 1)
			{
				index = nextInt(source.size()).intValue();
			}
			com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation relativeTimeWindow2RelatedNodeRelation = (com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)(object)source.get(index);
			// Only IdleMillis is used from the result here, so a shrink can happen even when
			// TryInduceIdle built no new node.
			IdleInductionOperator.InductionResult obj2 = TryInduceIdle(e, relativeTimeWindow2RelatedNodeRelation, minInduceIdleMillis, maxInduceIdleMillis, iNode, logicEntityRoute);
			com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode inducedIdleEventNode = null;
			java.util.Optional masterNodeId = previousIdleNode.getMasterNodeId();
			java.util.Optional relatedNodeId = previousIdleNode.getRelatedNodeId();
			// Shrinking requires a positive IdleMillis and requires the old idle node's stored
			// master and related ids to match this relation's master and first related node. This
			// keeps an idle from being resized by an unrelated relation.
			if (obj2.IdleMillis > 0L && masterNodeId.isPresent() && relatedNodeId.isPresent() && ((com.draravan.jopt.member.unit.IOptimizationElement)relativeTimeWindow2RelatedNodeRelation.getMasterNode()).getId().Equals(masterNodeId.get()) && ((com.draravan.jopt.member.unit.IOptimizationElement)relativeTimeWindow2RelatedNodeRelation.getRelatedNodes().get(0)).getId().Equals(relatedNodeId.get()))
			{
				// The shrunk copy is derived from the previous idle node with the new IdleMillis
				// and 0 as the last argument.
				inducedIdleEventNode = com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode.getShrinkedCopy(previousIdleNode, obj2.IdleMillis, 0L);
			}
			if ((object)inducedIdleEventNode != null)
			{
				// The element at k−1 in the copied route is swapped by removing it and adding the
				// shrunk node at the same index, so the route order is unchanged.
				java.util.ArrayList routes;
				((java.util.List)(routes = new java.util.ArrayList(1))).add((object)logicEntityRoute);
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicEntityRoute2;
				(logicEntityRoute2 = (e = e.partialCopy((java.util.List)routes)).getRoute(routeIndex.intValue())).removeOptimizableElement(routeOptimizableElementCount - 1);
				logicEntityRoute2.addOptimizableElement((com.draravan.jopt.member.unit.IOptimizationElement)inducedIdleEventNode, routeOptimizableElementCount - 1);
				logicEntityRoute2.setIsUnassessed(true);
				return e;
			}
			return e;
		}

		/// <summary>
		/// Inserts an idle node directly in front of the given node on the given route and returns
		/// it, or returns an empty Optional when no idle is induced. Unlike InsertIdleNode, it
		/// changes the passed route and entity in place and draws from ThreadLocalRandom.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/member/unit/node/INode;JJ)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/node/event/InducedIdleEventNode;>;")]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0, 0 })]
		private static java.util.Optional InduceIdleBeforeNode(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, long minInduceIdleMillis, long maxInduceIdleMillis)
		{
			if (!node.hasRelations())
			{
				return java.util.Optional.empty();
			}
			java.util.List list;
			if ((list = (java.util.List)(object)((java.util.Collection)node.getNode2NodeRelations()).stream().filter((java.util.function.Predicate)(object)new IdleInductionOperator.WindowCandidatePredicate()).map((java.util.function.Function)(object)new IdleInductionOperator.WindowCandidateMapper()).collect(java.util.stream.Collectors.toList())).isEmpty())
			{
				return java.util.Optional.empty();
			}
			int index = 0;
			if (list.size() > 1)
			{
				// The relation index is drawn only when more than one candidate exists.
				index = java.util.concurrent.ThreadLocalRandom.current().nextInt(list.size());
			}
			com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation relativeTimeWindow2RelatedNodeRelation = (com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)(object)list.get(index);
			IdleInductionOperator.InductionResult obj;
			if ((obj = TryInduceIdle(en, relativeTimeWindow2RelatedNodeRelation, minInduceIdleMillis, maxInduceIdleMillis, node, route)).Induced)
			{
				com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode inducedIdleEventNode = obj.Node;
				int num;
				// If the node is not on the route, nothing is inserted, although TryInduceIdle has
				// already built the idle node.
				if ((num = route.getRouteOptimizableElements().indexOf((object)node)) < 0)
				{
					return java.util.Optional.empty();
				}
				// Adding at the node's own index shifts the node one place later, putting the idle
				// immediately before it.
				route.addOptimizableElement((com.draravan.jopt.member.unit.IOptimizationElement)inducedIdleEventNode, num);
				en.setIsUnassessed(true);
				route.setIsUnassessed(true);
				return java.util.Optional.of((object)inducedIdleEventNode);
			}
			return java.util.Optional.empty();
		}

		/// <summary>
		/// Picks a random element of the chosen route and, if TryInduceIdle builds an idle node for
		/// one of its relations, inserts that node in front of it on a partial copy of the entity.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		private com.draravan.jopt.member.bucket.entity.IEntity InsertIdleNode(com.draravan.jopt.member.bucket.entity.IEntity e, int routeIndex)
		{
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicEntityRoute;
			if ((logicEntityRoute = e.getRoute(routeIndex)).isFinalized())
			{
				return e;
			}
			int routeOptimizableElementCount;
			if ((routeOptimizableElementCount = logicEntityRoute.getRouteOptimizableElementCount()) == 0)
			{
				return e;
			}
			// Any element index may be drawn, including 0, so an idle can be inserted at the very
			// start of the route.
			routeOptimizableElementCount = nextInt(routeOptimizableElementCount).intValue();
			com.draravan.jopt.member.unit.IOptimizationElement routeOptimizableElement = logicEntityRoute.getRouteOptimizableElement(routeOptimizableElementCount);
			if (routeOptimizableElement is com.draravan.jopt.member.unit.node.INode iNode && iNode.hasRelations())
			{
				java.util.List source;
				// Nodes whose relations include no relative time window relation leave the entity
				// unchanged.
				if ((source = (java.util.List)(object)((java.util.Collection)iNode.getNode2NodeRelations()).stream().filter((java.util.function.Predicate)(object)new IdleInductionOperator.DeviationRelationPredicate()).map((java.util.function.Function)(object)new IdleInductionOperator.DeviationRelationMapper()).collect(java.util.stream.Collectors.toList())).isEmpty())
				{
					return e;
				}
				int index = 0;
				if (source.size() > 1)
				{
					index = nextInt(source.size()).intValue();
				}
				com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation relativeTimeWindow2RelatedNodeRelation = (com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)(object)source.get(index);
				IdleInductionOperator.InductionResult obj2;
				// Here Induced is what counts, unlike the shrink path, because a node must
				// actually have been built to insert.
				if ((obj2 = TryInduceIdle(e, relativeTimeWindow2RelatedNodeRelation, minInduceIdleMillis, maxInduceIdleMillis, iNode, logicEntityRoute)).Induced)
				{
					com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode inducedIdleEventNode = obj2.Node;
					// The insert goes into the copied route at index k, placing the idle before
					// the examined element. Both the copied entity and its route are then flagged
					// unassessed.
					java.util.ArrayList obj3;
					((java.util.List)(obj3 = new java.util.ArrayList(1))).add((object)logicEntityRoute);
					com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicEntityRoute2;
					(logicEntityRoute2 = (e = e.partialCopy((java.util.List)obj3)).getRoute(routeIndex)).addOptimizableElement((com.draravan.jopt.member.unit.IOptimizationElement)inducedIdleEventNode, routeOptimizableElementCount);
					e.setIsUnassessed(true);
					logicEntityRoute2.setIsUnassessed(true);
					return e;
				}
			}
			return e;
		}

		/// <summary>
		/// Returns a new list with one result per input entity in the same order, each either the
		/// input entity or an edited copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[MethodParameters(new Modifiers[] { 0 })]
		public override java.util.List invoke(java.util.List orginalEntities)
		{
			// A null or empty list is rejected with an IllegalArgumentException rather than
			// returning an empty result.
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string g = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(g);
			}
			return (java.util.List)(object)((java.util.Collection)orginalEntities).stream().map((java.util.function.Function)(object)new IdleInductionOperator.EntityInductionFunction(this)).collect(java.util.stream.Collectors.toList());
		}

		public override int getMaxAssignableProbabilityScore()
		{
			return maxProbabilityScore;
		}

		[MethodParameters(new Modifiers[] { 0 })]
		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxProbabilityScore = propabilityScore;
		}

		/// <summary>
		/// The operator always works on a single entity at a time.
		/// </summary>
		public override int getNumRequiredEntites()
		{
			return 1;
		}

		/// <summary>
		/// Result of TryInduceIdle: Induced says whether Node was built, and IdleMillis carries the
		/// measured offset minus the minimum deviation.
		/// </summary>
		[InnerClass(null, Modifiers.Static)]
		[SourceFile(null)]
		internal sealed class InductionResult : java.lang.Object
		{
			public bool Induced;

			/// <summary>
			/// Can be negative when the related node falls short of the minimum deviation. It stays
			/// 0 when TryInduceIdle exits before measuring.
			/// </summary>
			public long IdleMillis;

			/// <summary>
			/// Set only together with Induced true; otherwise it remains null.
			/// </summary>
			internal com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode Node;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public InductionResult()
			{
				Induced = false;
				IdleMillis = 0L;
			}
		}

		/// <summary>
		/// Stream filter used by ShrinkIdleNode. Its and, negate and or combinators delegate to
		/// static helpers on the Predicate interface.
		/// </summary>
		[SpecialName]
		private sealed class InducibleRelationPredicate : java.util.function.Predicate
		{
			internal InducibleRelationPredicate()
			{
			}

			public bool test(object g)
			{
				return IdleInductionOperator.IsInducibleRelation((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)g);
			}

			[SpecialName]
			public java.util.function.Predicate and(java.util.function.Predicate g)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, g);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			[SpecialName]
			public java.util.function.Predicate or(java.util.function.Predicate g)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, g);
			}
		}

		[SpecialName]
		private sealed class InducibleRelationMapper : java.util.function.Function
		{
			internal InducibleRelationMapper()
			{
			}

			public object apply(object g)
			{
				return IdleInductionOperator.ToInducibleRelation((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)g);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function g)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, g);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function g)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, g);
			}
		}

		[SpecialName]
		private sealed class WindowCandidatePredicate : java.util.function.Predicate
		{
			internal WindowCandidatePredicate()
			{
			}

			public bool test(object g)
			{
				return IdleInductionOperator.IsWindowCandidate((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)g);
			}

			[SpecialName]
			public java.util.function.Predicate and(java.util.function.Predicate g)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, g);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			[SpecialName]
			public java.util.function.Predicate or(java.util.function.Predicate g)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, g);
			}
		}

		[SpecialName]
		private sealed class WindowCandidateMapper : java.util.function.Function
		{
			internal WindowCandidateMapper()
			{
			}

			public object apply(object g)
			{
				return IdleInductionOperator.ToWindowCandidate((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)g);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function g)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, g);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function g)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, g);
			}
		}

		[SpecialName]
		private sealed class DeviationRelationPredicate : java.util.function.Predicate
		{
			internal DeviationRelationPredicate()
			{
			}

			public bool test(object g)
			{
				return IdleInductionOperator.IsDeviationRelation((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)g);
			}

			[SpecialName]
			public java.util.function.Predicate and(java.util.function.Predicate g)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, g);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			[SpecialName]
			public java.util.function.Predicate or(java.util.function.Predicate g)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, g);
			}
		}

		[SpecialName]
		private sealed class DeviationRelationMapper : java.util.function.Function
		{
			internal DeviationRelationMapper()
			{
			}

			public object apply(object g)
			{
				return IdleInductionOperator.ToDeviationRelation((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)g);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function g)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, g);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function g)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, g);
			}
		}

		/// <summary>
		/// Binds the operator instance so that the stream map in invoke can call
		/// ApplyRandomIdleChange on each entity.
		/// </summary>
		[SpecialName]
		private sealed class EntityInductionFunction : java.util.function.Function
		{
			private readonly IdleInductionOperator owner;

			internal EntityInductionFunction(IdleInductionOperator g)
			{
				owner = g;
			}

			public object apply(object g)
			{
				return owner.ApplyRandomIdleChange((com.draravan.jopt.member.bucket.entity.IEntity)g);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function g)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, g);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function g)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, g);
			}
		}
	}
}
