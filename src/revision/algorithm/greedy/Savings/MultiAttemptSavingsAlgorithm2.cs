using System;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.firstentitycreation.reassign;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.workinghour;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.relation.node2node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm.greedy.ConnectionLinking;
using com.draravan.jopt.revision.algorithm.greedy.Filter.Route2;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.revision.algorithm.greedy.util;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator.a;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings
{
	public partial class MultiAttemptSavingsAlgorithm2 : AbstractOptimizationAlgorithm
	{
		/// <summary>
		/// Orders nodes by descending importance through CompareByImportance, so a node with
		/// importance 5 sorts before one with importance 2.
		/// </summary>
		private static java.util.Comparator nodeImportanceComparator;

		/// <summary>
		/// Read once from the property provider in the constructor; IsWithinJointVisitRadius keeps
		/// a joint-visit saving only when its weight is strictly below this value.
		/// </summary>
		private readonly double jointVisitMaxRadius;

		private static readonly org.apache.logging.log4j.Logger logger;

		/// <summary>
		/// Set in prepareRun when any tracked node has at least one node-to-node relation;
		/// CalculateClusterSavings then boosts relation chains before it sorts the savings.
		/// </summary>
		private bool hasNode2NodeRelations;

		/// <summary>
		/// Set in prepareRun when any node uses joint-visit duration. While it is true, joint-visit
		/// chains are boosted and ProcessClusterRound extends routes only with savings between two
		/// joint-visit nodes. performSingleStep clears it when the first round ends, so later
		/// rounds may use every saving.
		/// </summary>
		private bool isJointVisitRound;

		/// <summary>
		/// Fixed at 10 by the constructor; it bounds performSingleStep, decides which round stops
		/// narrowing preferred duty hours, and enters totalIterations.
		/// </summary>
		private int maxRounds;

		/// <summary>
		/// Zero-based round counter; performSingleStep advances it when no cluster reports work,
		/// and the duty-hours narrowing reads it to pick the active duty hours.
		/// </summary>
		private int currentRound;

		/// <summary>
		/// Passed to TwoOptImprover.FindBestReassignedEntity when left-over nodes are reassigned in
		/// settleRun.
		/// </summary>
		private ReassignPointFinder reassignPointFinder;

		/// <summary>
		/// Pillars the dropper could not place in prepareRun; ReassignLeftOverNodes hands them to
		/// the unassign manager, and the list stays empty when every droppable pillar was dropped
		/// or none was droppable.
		/// </summary>
		private java.util.List nonDroppedPillars;

		/// <summary>
		/// Elements reported by the cluster algorithm in prepareRun; settleRun joins them with the
		/// elements each cluster left in provisional routes before the reassignment.
		/// </summary>
		private java.util.List clusterLeftOverNodes;

		/// <summary>
		/// Maps each resource to the index of its first route in the constructed entity; adding a
		/// working-hours index gives the route of that slot. Example: resource A with 2 duty hours
		/// and B with 3 give routes A0, A1, B0, B1, B2, so A maps to 0, B maps to 2, and B's slot 1
		/// is route 3.
		/// </summary>
		private java.util.Map resourceRouteOffsets;

		/// <summary>
		/// Reported to the framework as the total iteration count; prepareRun sets it to maxRounds
		/// × (largest deputy resource count + 1).
		/// </summary>
		private int totalIterations;

		/// <summary>
		/// Created at the start of prepareRun; a seed or merge is kept only when this filter
		/// accepts the freshly assessed route.
		/// </summary>
		private IRouteFilter routeFilter;

		/// <summary>
		/// Arranges conditions on the start entity at the end of settleRun, with or without the
		/// optimization's unassign manager and properties.
		/// </summary>
		private IEntityConditionArranger conditionArranger;

		/// <summary>
		/// Produces the savings item for an ordered element pair, measured against the cluster
		/// deputy's resource; the public constructor supplies a JointVisitCandidateFactory.
		/// </summary>
		private ISavingsPlanner savingsPlanner;

		/// <summary>
		/// Pillars of the source entity; only those without last known attached-and-removed
		/// resource ids are offered to the pillar dropper.
		/// </summary>
		private java.util.List pillars;

		/// <summary>
		/// Clusters planned by the analyzer; each carries its elements, resources, deputy resource,
		/// savings list and element-to-provisional-route map, all of which the steps mutate.
		/// </summary>
		private java.util.List clusters;

		/// <summary>
		/// Filled by TrackNodes with the source entity's INode elements only; prepareRun scans it
		/// to set the relation and joint-visit flags.
		/// </summary>
		private java.util.List nodes;

		/// <summary>
		/// Filled by TrackResources with the analyzer's IResource elements; their order fixes the
		/// order of the routes in the constructed entity and therefore resourceRouteOffsets.
		/// </summary>
		private java.util.List resources;

		/// <summary>
		/// Built in prepareRun with one empty route per resource working-hours slot. Its routes are
		/// filled in place by copying merged elements into them, and it is what
		/// getCurrentBestEntity returns.
		/// </summary>
		private IEntity constructedEntity;

		/// <summary>
		/// The single source entity given to prepareRun; it backs the working list until
		/// constructedEntity exists and receives the condition arranging in settleRun.
		/// </summary>
		private IEntity startEntity;

		private static string algorithmTitle;

		/// <summary>
		/// Length limit passed to the reversal operator's threshold checks.
		/// </summary>
		private const int MaxReversalLength = 30;

		/// <summary>
		/// A node whose base visit duration is strictly above 21,600,000 ms (six hours) may seed a
		/// route alone when no pair merge is accepted for it.
		/// </summary>
		private const long LongVisitDurationMillis = 21600000L;

		static MultiAttemptSavingsAlgorithm2()
		{
			algorithmTitle = "MultiAttemptParallelMultiDimensionalHybridSavingsAlgo";
			AbstractOptimizationAlgorithm.DoNothing();
			logger = org.apache.logging.log4j.LogManager.getLogger(ikvm.@internal.ClassLiteral<MultiAttemptSavingsAlgorithm2>.Value);
			nodeImportanceComparator = new NodeImportanceComparator();
		}

		public static void InitializeStaticState()
		{
		}

		/// <summary>
		/// The savings planner is a JointVisitCandidateFactory built from the assessor and the
		/// assessor's node connector.
		/// </summary>
		public MultiAttemptSavingsAlgorithm2(IEntityCostAssessor ca, IOptimization opti)
			: this(ca, opti, (ISavingsPlanner)new JointVisitCandidateFactory(ca, ca.getNodeConnector()))
		{
		}

		/// <summary>
		/// Starts with empty collections, round 0 of 10 and both flags false. prepareRun must run
		/// before any step, since routeFilter, clusters, constructedEntity and resourceRouteOffsets
		/// are only set there.
		/// </summary>
		private MultiAttemptSavingsAlgorithm2(IEntityCostAssessor ca, IOptimization opti, ISavingsPlanner savingsDefiner)
			: base(ca, opti)
		{
			resources = new java.util.ArrayList();
			nodes = new java.util.ArrayList();
			clusters = new java.util.ArrayList();
			pillars = new java.util.ArrayList();
			conditionArranger = new EntityConditionArranger();
			totalIterations = 0;
			clusterLeftOverNodes = new java.util.ArrayList();
			nonDroppedPillars = new java.util.ArrayList();
			reassignPointFinder = new ReassignPointFinder();
			currentRound = 0;
			maxRounds = 10;
			isJointVisitRound = false;
			hasNode2NodeRelations = false;
			savingsPlanner = savingsDefiner;
			// The radius is copied once, so later changes to the property do not reach this
			// instance.
			jointVisitMaxRadius = (double)ca.getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter();
		}

		/// <summary>
		/// Adds count × (factor + summed visit minutes) to one saving. Each node's millisecond
		/// duration is truncated to whole minutes on its own, so 90,000 ms counts as 1 minute.
		/// Example: count 3, factor 1000 and visits of 30 and 45 minutes add 3 × 1075 = 3225.
		/// </summary>
		private static void ApplyDurationWeight(int count, int factor, ISavingsItem saving)
		{
			double savings = saving.GetSavings();
			long firstDuration = ((INode)saving.GetFirstNode()).getBaseVisitDurationMillis();
			long secondDuration = ((INode)saving.GetSecondNode()).getBaseVisitDurationMillis();
			// The minute sum is a long, so count × (factor + minutes) is computed in long before
			// it is added to the double saving.
			long durationMinutes = firstDuration / 1000L / 60L + secondDuration / 1000L / 60L;
			saving.SetSavings(savings + count * (factor + durationMinutes));
		}

		/// <summary>
		/// Every saving of one chain receives the same multiplier, the chain size taken before
		/// iterating, so larger chains gain more.
		/// </summary>
		private static void ApplyDurationWeights(int factor, java.util.List savings)
		{
			int firstElementsCountDown = savings.size();
			savings.forEach(new SavingsWeightApplier(firstElementsCountDown, factor));
		}

		/// <summary>
		/// Gives every cluster element its own provisional route that starts and ends at the
		/// deputy's resource, keyed by the element in node2route. An element stays in that map
		/// until a merge copies it into an entity route, so the keys still present in settleRun are
		/// the unrouted elements.
		/// </summary>
		private void CreateSingleNodeRoutes(IElementsCluster c)
		{
			java.util.Iterator iterator = c.getNodes().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				ILogicEntityRoute route = new LogicEntityRoute();
				route.setRouteStart(c.getDeputyResource().GetResource());
				route.setRouteTermination(c.getDeputyResource().GetResource());
				route.addOptimizableElement(element);
				c.getNode2route().put(element, route);
			}
		}

		/// <summary>
		/// Narrows the active duty hours of nodes with a preferred day in every round but the last:
		/// in round r only duty-hours indexes whose delta-preferred index is at most r stay active.
		/// In the last round (routeCounter = maxRounds − 1, that is 9 with the default) those nodes
		/// are only reset. Nodes without a preferred day and non-node elements are left alone.
		/// </summary>
		private static void ActivatePreferredDutyHours(IElementsCluster c, int routeCounter, int maxRounds)
		{
			java.util.Iterator iterator = c.getNodes().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				if (element is INode)
				{
					INode node = (INode)element;
					if (node.getPreferredHoursInteractionController().hasPreferredDay() && routeCounter < maxRounds - 1)
					{
						node.resetDutyHoursTempActivation();
						java.util.List originalDutyHours = node.getOriginalDutyHours();
						// Inside this branch GetPreferredRound tests the same condition and so
						// returns routeCounter itself.
						int bestRound = GetPreferredRound(node, routeCounter, maxRounds);
						// Builds the indexes 0 to n − 1 over the node's original duty hours and
						// keeps those passing IsWithinPreferredDelta; example: in round 1 the
						// indexes whose delta index is 0 or 1 stay active.
						java.util.List list = (java.util.List)java.util.stream.IntStream.range(0, originalDutyHours.size()).boxed().filter(new PreferredDeltaFilter(node, bestRound))
							.collect(java.util.stream.Collectors.toList());
						node.tempSetActiveDutyHours(new java.util.HashSet(list));
					}
					else if (node.getPreferredHoursInteractionController().hasPreferredDay())
					{
						node.resetDutyHoursTempActivation();
					}
				}
			}
		}

		/// <summary>
		/// Seeds the entity route at routeIndex when it is still empty and returns it; a route that
		/// already holds optimizable, non-optimizable or pillar elements is returned untouched.
		/// Seeding walks the cluster savings in list order and stops at the first accepted result:
		/// the two provisional routes joined end to start, or a long-visit node's provisional route
		/// alone. The saving that produced the seed is removed from the cluster's list; if none is
		/// accepted, the returned route stays empty.
		/// </summary>
		private ILogicEntityRoute FillRouteFromSavings(IElementsCluster c, IResource activeRes, int wohIndex, int routeIndex)
		{
			bool merged = false;
			// An index past the entity's routes raises IndexOutOfBoundsException, which
			// ProcessClusterRound catches.
			ILogicEntityRoute route = constructedEntity.getRoute(routeIndex);
			if (!route.getRouteOptimizableElements().isEmpty() || !route.getRouteNoneOptimizableElements().isEmpty() || !route.getRoutePillars().isEmpty())
			{
				return route;
			}
			ISavingsItem saving = null;
			java.util.Iterator iterator = c.getSavings().iterator();
			while (iterator.hasNext())
			{
				saving = (ISavingsItem)iterator.next();
				IOptimizationElement first = saving.GetFirstNode();
				IOptimizationElement second = saving.GetSecondNode();
				// Self-pairs arise because CalculateClusterSavings pairs each node with itself;
				// they can never join two routes.
				if (first == second)
				{
					continue;
				}
				// A null route means the element has already left node2route, that is, it sits in
				// an entity route.
				ILogicEntityRoute firstRoute = (ILogicEntityRoute)c.getNode2route().get(first);
				ILogicEntityRoute secondRoute = (ILogicEntityRoute)c.getNode2route().get(second);
				bool accepted;
				if (firstRoute != null && secondRoute != null)
				{
					// Both provisional routes are pointed at the active resource and working-hours
					// slot, so the merged route, which takes its visitor from secondRoute, is
					// assessed for this slot.
					firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
					firstRoute.setRouteStart(activeRes);
					firstRoute.setRouteTermination(activeRes);
					secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
					secondRoute.setRouteStart(activeRes);
					secondRoute.setRouteTermination(activeRes);
					if (firstRoute != secondRoute)
					{
						// Joining is allowed only end to start: first must close its route and
						// second must open its route, so the saving's link becomes adjacent in the
						// merged order.
						bool isLast = firstRoute.isLastOptimizableElementInRoute(first);
						bool isFirst = secondRoute.isFirstOptimizableElementInRoute(second);
						if (isLast && isFirst)
						{
							ILogicEntityRoute mergedRoute = MergeRoutes(firstRoute, secondRoute, true);
							// Assessed without an entity so the filter judges this route on its
							// own; it is marked unassessed once the filter has read the result.
							getAssessor().assessRouteIgnoreEntity(mergedRoute);
							accepted = routeFilter.Accepts(mergedRoute);
							mergedRoute.setIsUnassessed(true);
							if (accepted)
							{
								c.getNode2route().remove(first);
								c.getNode2route().remove(second);
								// Only the elements are copied into the entity's route object; the
								// merged route itself is discarded, and both endpoints leave
								// node2route just before.
								CopyRouteElements(mergedRoute, route, true);
								merged = true;
								break;
							}
							// When the pair merge is rejected and the first node is a long visit,
							// its provisional route alone is tried as the seed.
							if (((INode)first).getBaseVisitDurationMillis() > LongVisitDurationMillis)
							{
								getAssessor().assessRouteIgnoreEntity(firstRoute);
								accepted = routeFilter.Accepts(firstRoute);
								firstRoute.setIsUnassessed(true);
								if (accepted)
								{
									c.getNode2route().remove(first);
									CopyRouteElements(firstRoute, route, true);
									merged = true;
									break;
								}
							}
						}
					}
				}
				bool isLongVisit = false;
				INode longVisitNode = null;
				ILogicEntityRoute longVisitRoute = null;
				// One-sided case: the partner is already routed, so a still-unrouted long-visit
				// node may seed the route alone. When both provisional routes exist neither of
				// these branches applies.
				if (firstRoute != null && secondRoute == null)
				{
					firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
					firstRoute.setRouteStart(activeRes);
					firstRoute.setRouteTermination(activeRes);
					if (((INode)first).getBaseVisitDurationMillis() > LongVisitDurationMillis)
					{
						isLongVisit = true;
						longVisitNode = (INode)first;
						longVisitRoute = firstRoute;
					}
				}
				if (firstRoute == null && secondRoute != null)
				{
					secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
					secondRoute.setRouteStart(activeRes);
					secondRoute.setRouteTermination(activeRes);
					if (((INode)second).getBaseVisitDurationMillis() > LongVisitDurationMillis)
					{
						isLongVisit = true;
						longVisitNode = (INode)second;
						longVisitRoute = secondRoute;
					}
				}
				if (isLongVisit)
				{
					getAssessor().assessRouteIgnoreEntity(longVisitRoute);
					accepted = routeFilter.Accepts(longVisitRoute);
					longVisitRoute.setIsUnassessed(true);
					if (accepted)
					{
						c.getNode2route().remove(longVisitNode);
						CopyRouteElements(longVisitRoute, route, true);
						merged = true;
						break;
					}
				}
			}
			// saving still holds the item that broke the loop; when nothing was accepted the list
			// is left unchanged.
			if (merged)
			{
				c.getSavings().remove(saving);
			}
			return route;
		}

		/// <summary>
		/// Removes an accepted saving and then, when Copy returns non-null, the item that equals
		/// that copy. Both removals go through the list's equality, so the second one only takes
		/// effect when the copy compares equal to an item still present.
		/// </summary>
		private static void RemoveSavingsPair(IElementsCluster x, ISavingsItem y)
		{
			x.getSavings().remove(y);
			y = y.Copy();
			if (y != null)
			{
				x.getSavings().remove(y);
			}
		}

		/// <summary>
		/// Lets one working-hours penalty constraint find its penalty against the given entity.
		/// </summary>
		private static void ApplyEntityPenalty(IEntity x, IWorkingHoursPenalty y)
		{
			y.FindEntityPenalty(x);
		}

		/// <summary>
		/// Binds every multi-constraint of one working hours to the entity; ConditionEntityBinder
		/// casts each of them to IWorkingHoursPenalty.
		/// </summary>
		private static void ApplyWorkingHoursConstraints(IEntity x, IWorkingHours y)
		{
			y.getMultiConstraints().forEach(new ConditionEntityBinder(x));
		}

		/// <summary>
		/// Applies ApplyWorkingHoursConstraints to each working hours in the list, binding all of
		/// them to the same entity.
		/// </summary>
		private static void ApplyWorkingHoursListConstraints(IEntity x, java.util.List y)
		{
			y.stream().forEach(new WorkingHoursEntityBinder(x));
		}

		/// <summary>
		/// Replaces the padawan's non-optimizable, optimizable and optional optimizable elements
		/// with the jedi's non-optimizable and optimizable ones, so the padawan ends up without
		/// optional elements. The padawan's visitor, start and termination stay as they were.
		/// </summary>
		private static void CopyRouteElements(ILogicEntityRoute jedi, ILogicEntityRoute padawan, bool isPadwanProvidesVisitor)
		{
			padawan.clearNoneOptimizableElements();
			padawan.clearOptimizableElements();
			padawan.clearOptionalOptimizableElements();
			padawan.addAllToNoneOptimizableElements(jedi.getRouteNoneOptimizableElements());
			padawan.addAllToOptimizableElements(jedi.getRouteOptimizableElements());
		}

		private static IResource ToResource(IOptimizationElement x)
		{
			return (IResource)x;
		}

		/// <summary>
		/// Tries both orientations of the pair x, newElement; each orientation that is connectable
		/// in the cluster and yields a positive saving against the deputy's resource is added to
		/// the cluster. When both are added, each absorbs the other.
		/// </summary>
		private void CalculatePairSavings(IOptimizationElement x, IElementsCluster y, IOptimizationElement newElement)
		{
			bool isForward = false;
			bool isBackward = false;
			ISavingsItem forwardSaving = null;
			ISavingsItem backwardSaving = null;
			if (AdjacencyChecker.isElementsConnectable(x, newElement, y))
			{
				forwardSaving = savingsPlanner.CalculateSavings(x, newElement, y.getDeputyResource().GetResource());
				// Zero and negative savings are dropped and never reach the cluster's list.
				if (forwardSaving.GetSavings() > 0.0)
				{
					y.addSavings(forwardSaving);
					isForward = true;
				}
			}
			if (AdjacencyChecker.isElementsConnectable(newElement, x, y))
			{
				backwardSaving = savingsPlanner.CalculateSavings(newElement, x, y.getDeputyResource().GetResource());
				if (backwardSaving.GetSavings() > 0.0)
				{
					isBackward = true;
					y.addSavings(backwardSaving);
				}
			}
			if (isForward && isBackward)
			{
				forwardSaving.Absorb(backwardSaving);
				backwardSaving.Absorb(forwardSaving);
			}
		}

		/// <summary>
		/// Adds the zone qualification to one node.
		/// </summary>
		private static void AddQualification(IQualification x, INode y)
		{
			y.addQualification(x);
		}

		/// <summary>
		/// Casts the duty hours to IWorkingHours and the zone constraint to a working-hours-level
		/// constraint before adding it.
		/// </summary>
		private static void AddZoneConstraint(ZoneNumberConstraint x, IDutyHours y)
		{
			((IWorkingHours)y).addConstraint((IWorkingHoursLevelConstraint)x);
		}

		/// <summary>
		/// Adds the same zone constraint to each duty hours of the resource.
		/// </summary>
		private static void AddZoneConstraintToResource(ZoneNumberConstraint x, IResource y)
		{
			y.getDutyHours().stream().forEach(new DutyHoursZoneConstraintAdder(x));
		}

		/// <summary>
		/// Returns the current round while narrowing applies (preferred day and not the last
		/// round), otherwise the node's duty-hours count. Example: with 10 rounds, round 4 returns
		/// 4 and round 9 returns the count.
		/// </summary>
		private static int GetPreferredRound(INode x, int curRound, int maxRounds)
		{
			if (x.getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
			{
				return curRound;
			}
			return x.getDutyHours().size();
		}

		/// <summary>
		/// Keeps duty-hours index p2 when the node's delta-preferred index for it is at most
		/// bestRound; equality counts as within.
		/// </summary>
		private static bool IsWithinPreferredDelta(INode x, int bestRound, java.lang.Integer p2)
		{
			if (x.getPreferredHoursInteractionController().getDeltaPreferreIndex(p2.intValue()) <= bestRound)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// True when x is the relation's master node, compared by reference, or is contained in its
		/// related nodes.
		/// </summary>
		private static bool IsNodeInRelation(INode x, INode2NodeRelation y)
		{
			if ((object)y.getMasterNode() != x && !y.getRelatedNodes().contains(x))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// True when x is either endpoint of the saving, compared by reference.
		/// </summary>
		private static bool IsSavingOfNode(INode x, ISavingsItem y)
		{
			if (y.GetFirstNode() != x && y.GetSecondNode() != x)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Grows alreadyFound into the chain of short relation savings reachable from
		/// curAnchorNode. A new saving must be unlisted, weigh under 100, touch the anchor, have
		/// two node ends, and its two nodes must be related. The walk then recurses from both ends
		/// of every newly found saving, so the result is the transitive chain; the list passed in
		/// is mutated and returned.
		/// </summary>
		private java.util.List CollectRelatedSavings(INode curAnchorNode, java.util.List alreadyFound, java.util.List allSavings)
		{
			// Filters run in order for each item, so the both-nodes check guards the INode casts
			// made by the relation test after it.
			java.util.List val = (java.util.List)allSavings.stream().filter(new UnlistedSavingFilter(alreadyFound)).filter(new ShortSavingFilter())
				.filter(new NodeSavingFilter(curAnchorNode))
				.filter(new BothNodesFilter())
				.filter(new NodeRelationSavingFilter())
				.collect(java.util.stream.Collectors.toList());
			// No new savings ends this branch of the walk; savings already found are excluded, so
			// the walk cannot revisit them and always terminates.
			if (val.isEmpty())
			{
				return alreadyFound;
			}
			alreadyFound.addAll(val);
			val.stream().forEach(new SavingsCollectionWalker(this, alreadyFound, allSavings));
			return alreadyFound;
		}

		/// <summary>
		/// A pillar counts as droppable when its list of last known attached-and-removed resource
		/// ids is empty.
		/// </summary>
		private static bool HasNoRemovedResources(IPillarNode x)
		{
			return ((INode)x).getLastKnownAttachedAndRemovedResIds().isEmpty();
		}

		/// <summary>
		/// A weight strictly below 100 qualifies; a weight of exactly 100 does not.
		/// </summary>
		private static bool IsShortSaving(ISavingsItem x)
		{
			if (x.GetWeight() < 100.0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Boxes the reversal operator's threshold check for one route index, using
		/// MaxReversalLength.
		/// </summary>
		private static java.lang.Boolean EvaluateReversal(ReversalOperator op, IEntity curEntity, int routeIndex)
		{
			return java.lang.Boolean.valueOf(op.CanMeetThreshold(curEntity, routeIndex, MaxReversalLength));
		}

		private static bool IsFalse(java.lang.Boolean x)
		{
			if (x.booleanValue())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Gives cluster i the zone number i: its nodes gain a matching qualification, and every
		/// duty hours of its resources gains a constraint for that zone, hard or soft as requested.
		/// Example: three clusters get zones 0, 1 and 2. With zero or one cluster nothing is done.
		/// The assessor is told about each cluster's resources through addMissingRestrictions.
		/// </summary>
		private static void ApplyZoneConstraints(java.util.List cs, IEntityCostAssessor @as, bool isHard)
		{
			if (cs.isEmpty() || cs.size() == 1)
			{
				return;
			}
			for (int i = 0; i < cs.size(); i++)
			{
				IElementsCluster curC = (IElementsCluster)cs.get(i);
				// The zone number is the cluster's position in the list, so reordering the
				// clusters changes their zones.
				ZoneNumber zi = new ZoneNumber(i);
				ZoneNumberQualification zq = new ZoneNumberQualification(zi);
				((java.util.List)curC.getNodes().stream().filter(new NodeElementFilter()).map(new ElementToNodeMapper())
					.collect(java.util.stream.Collectors.toList())).stream().forEach(new QualificationAdder(zq));
				// A fresh constraint per cluster holds only that cluster's zone code.
				ZoneNumberConstraint zoneConstr = new ZoneNumberConstraint();
				zoneConstr.addZoneCode(zi);
				zoneConstr.setIsHard(isHard);
				((java.util.List)curC.getResources().stream().collect(java.util.stream.Collectors.toList())).stream().forEach(new ZoneConstraintResourceBinder(zoneConstr));
				// Passes the cluster's resources, viewed as optimization elements, so the assessor
				// can add restrictions it is missing for them.
				@as.addMissingRestrictions((java.util.List)((IElementsCluster)cs.get(i)).getResources().stream().map(new ResourceToElementMapper())
					.collect(java.util.stream.Collectors.toList()));
			}
		}

		/// <summary>
		/// Membership uses the list's contains, so it follows the savings items' equality.
		/// </summary>
		private static bool IsNotListed(java.util.List x, ISavingsItem y)
		{
			if (x.contains(y))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Continues the chain walk from both ends of a newly found saving, sharing the same
		/// alreadyFound and allSavings lists.
		/// </summary>
		private void ExpandRelatedSavings(java.util.List cluster, java.util.List allSavings, ISavingsItem saving)
		{
			CollectRelatedSavings((INode)saving.GetFirstNode(), cluster, allSavings);
			CollectRelatedSavings((INode)saving.GetSecondNode(), cluster, allSavings);
		}

		/// <summary>
		/// Logs the cluster's element count against its still-unrouted count, then adds the
		/// unrouted elements, the node2route keys, to the shared set.
		/// </summary>
		private void CollectLeftOverNodes(java.util.Set leftOverNodes, IElementsCluster currentCluster)
		{
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new java.lang.StringBuilder().append("Initial number of nodes in cluster: ").append(currentCluster.getNodes().size())
				.append("\nNumber of left nodes in cluster: ")
				.append(currentCluster.getNode2route().keySet().size())
				.toString());
			// The set removes duplicates when several clusters report the same element.
			leftOverNodes.addAll(currentCluster.getNode2route().keySet());
		}

		/// <summary>
		/// Adds potSaving × timeFromOneQueueToDeputy to one saving; example: in a chain of 4 with
		/// factor 1000 each saving gains 4000.
		/// </summary>
		private static void ScaleSavings(int potSaving, int timeFromOneQueueToDeputy, ISavingsItem saving)
		{
			saving.SetSavings(saving.GetSavings() + potSaving * timeFromOneQueueToDeputy);
		}

		/// <summary>
		/// Adds chain size × factor to every saving of one chain; unlike ApplyDurationWeights,
		/// visit durations play no part.
		/// </summary>
		private static void ScaleSavingsByCount(int timeFromOneQueueToDeputy, java.util.List savings)
		{
			int firstElementsCountDown = savings.size();
			savings.forEach(new SavingsScaler(firstElementsCountDown, timeFromOneQueueToDeputy));
		}

		/// <summary>
		/// Computes savings for every unordered node pair of the cluster, each node with itself
		/// included, checking both orientations. It then applies the relation and joint-visit
		/// boosts when their flags are set and sorts with
		/// SavingsCandidate.DescendingSavingsComparer, so the boosted values decide the order.
		/// Example: 3 nodes give partner sublists of 3, 2 and 1, six pairs in all.
		/// </summary>
		private void CalculateClusterSavings(IElementsCluster c)
		{
			int startIndex = 0;
			// Only INode elements take part in savings; other cluster elements keep their
			// provisional routes and are never merged here.
			java.util.List clusterNodes = (java.util.List)c.getNodes().stream().filter(new NodeElementPredicate()).map(new ElementToNodeCaster()).collect(java.util.stream.Collectors.toList());
			int size = clusterNodes.size();
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Calculate individual cluster savings. Cluster size: " + size);
			java.util.Iterator iterator = clusterNodes.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				// Element k is paired with nodes k to size − 1, so each unordered pair is visited
				// once and CalculatePairSavings covers both directions.
				clusterNodes.subList(startIndex, size).forEach(new PairSavingsCalculator(this, element, c));
				startIndex++;
			}
			// The relation boost runs before the joint-visit boost, and a saving can receive both.
			if (hasNode2NodeRelations)
			{
				AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Found nodes2Nodes relations...assigning first...");
				AssignRelatedNodesFirst(c.getSavings());
			}
			if (isJointVisitRound)
			{
				ApplyJointVisitSavingsBoost(c.getSavings());
			}
			// Sorting must follow the boosts; FillRouteFromSavings and ProcessClusterRound walk
			// the list in this order.
			java.util.Collections.sort(c.getSavings(), SavingsCandidate.DescendingSavingsComparer);
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Done calculate individual cluster savings...");
		}

		/// <summary>
		/// Builds a new route from the two inputs; non-optimizable and optimizable elements are
		/// concatenated separately, while optional elements and pillars of the inputs are not
		/// carried over.
		/// </summary>
		private static ILogicEntityRoute MergeRoutes(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute, bool isAddRouteProvidesVisitor)
		{
			ILogicEntityRoute val = new LogicEntityRoute();
			// The visitor, start and termination come from addRoute or from routeOne depending on
			// the flag. The elements of routeOne are always placed before those of addRoute.
			if (isAddRouteProvidesVisitor)
			{
				val.setCurrentVisitingResource(addRoute.getCurrentVisitingResource(), addRoute.getCurrentVisitingResourceWorkingHoursIndex());
				val.setRouteStart(addRoute.getRouteStart());
				val.setRouteTermination(addRoute.getRouteTermination());
			}
			else
			{
				val.setCurrentVisitingResource(routeOne.getCurrentVisitingResource(), routeOne.getCurrentVisitingResourceWorkingHoursIndex());
				val.setRouteStart(routeOne.getRouteStart());
				val.setRouteTermination(routeOne.getRouteTermination());
			}
			val.addAllToNoneOptimizableElements(routeOne.getRouteNoneOptimizableElements());
			val.addAllToNoneOptimizableElements(addRoute.getRouteNoneOptimizableElements());
			val.addAllToOptimizableElements(routeOne.getRouteOptimizableElements());
			val.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			return val;
		}

		/// <summary>
		/// One empty route per duty-hours entry of the resource, each visited by the resource at
		/// index i and starting and ending at it. The list follows duty-hours order, which
		/// resourceRouteOffsets relies on when it adds a working-hours index to a resource's
		/// offset.
		/// </summary>
		private static java.util.List CreateResourceRoutes(IOptimizationElement hostingResource)
		{
			java.util.ArrayList val = new java.util.ArrayList();
			for (int i = 0; i < hostingResource.getDutyHours().size(); i++)
			{
				ILogicEntityRoute val2 = new LogicEntityRoute();
				val2.setCurrentVisitingResource((IResource)hostingResource, i);
				val2.setRouteStart(hostingResource);
				val2.setRouteTermination(hostingResource);
				val.add(val2);
			}
			return val;
		}

		private static void ResetDutyHours(INode x)
		{
			x.resetDutyHoursTempActivation();
		}

		/// <summary>
		/// The arguments to Double.compare are swapped, so higher importance sorts first.
		/// </summary>
		private static int CompareByImportance(INode x, INode y)
		{
			return java.lang.Double.compare(y.getImportance(), x.getImportance());
		}

		/// <summary>
		/// True when x is either endpoint of the saving, compared by reference.
		/// </summary>
		private static bool HasNodeEndpoint(INode x, ISavingsItem y)
		{
			if (y.GetFirstNode() != x && y.GetSecondNode() != x)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same chain walk as CollectRelatedSavings, built for joint visits: a new saving must be
		/// uncollected, weigh below jointVisitMaxRadius, touch the anchor and have two node ends
		/// that both use joint-visit duration. Recursion goes through ExpandJointVisitSavings from
		/// both ends of each new saving, and the list passed in is mutated and returned.
		/// </summary>
		private java.util.List CollectJointVisitSavings(INode curAnchorNode, java.util.List alreadyFound, java.util.List allSavings)
		{
			// The both-nodes check runs before the joint-visit test, whose INode casts depend on
			// it.
			java.util.List val = (java.util.List)allSavings.stream().filter(new NewSavingFilter(alreadyFound)).filter(new RadiusFilter(this))
				.filter(new NodeEndpointFilter(curAnchorNode))
				.filter(new HasBothNodeEndpointsFilter())
				.filter(new JointVisitSavingFilter())
				.collect(java.util.stream.Collectors.toList());
			if (val.isEmpty())
			{
				return alreadyFound;
			}
			alreadyFound.addAll(val);
			val.stream().forEach(new RelatedSavingsWalker(this, alreadyFound, allSavings));
			return alreadyFound;
		}

		private static IOptimizationElement ToElement(IResource x)
		{
			return x;
		}

		/// <summary>
		/// True only when both endpoints are INode instances; callers use it to guard later INode
		/// casts.
		/// </summary>
		private static bool HasNodeEndpoints(ISavingsItem x)
		{
			if (x.GetFirstNode() is INode && x.GetSecondNode() is INode)
			{
				return true;
			}
			return false;
		}

		private static bool IsTrue(java.lang.Boolean x)
		{
			return x.booleanValue();
		}

		private static bool IsNotCollected(java.util.List x, ISavingsItem y)
		{
			if (x.contains(y))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Continues the joint-visit walk from both ends of a newly found saving, sharing the same
		/// lists.
		/// </summary>
		private void ExpandJointVisitSavings(java.util.List cluster, java.util.List allSavings, ISavingsItem saving)
		{
			CollectJointVisitSavings((INode)saving.GetFirstNode(), cluster, allSavings);
			CollectJointVisitSavings((INode)saving.GetSecondNode(), cluster, allSavings);
		}

		/// <summary>
		/// One step of one cluster on its deputy's lead resource and working-hours slot. It returns
		/// false without work unless the deputy reports IsEmpty. Otherwise it seeds the slot's
		/// entity route, and if that route holds optimizable elements, walks the savings,
		/// prepending or appending whole provisional routes at its ends, and returns true.
		/// </summary>
		private bool ProcessClusterRound(IElementsCluster cluster)
		{
			if (!cluster.getDeputyResource().IsEmpty())
			{
				return false;
			}
			// The reversal operator is created per step and bound to the current assessor.
			ReversalOperator op = new ReversalOperator(getAssessor());
			java.util.ArrayList realizedSavings = new java.util.ArrayList();
			IResource resource = cluster.getDeputyResource().GetLeadResource();
			// The deputy's GetNodeCount serves as the working-hours index; added to the resource
			// offset it picks the entity route. Example: offset 2 and index 1 give route 3.
			int workingHoursIndex = cluster.getDeputyResource().GetNodeCount();
			int routeIndex = ((java.lang.Integer)resourceRouteOffsets.get(resource)).intValue() + workingHoursIndex;
			// If the seeding throws IndexOutOfBoundsException, targetRoute stays null, so this
			// step extends nothing but still returns true.
			ILogicEntityRoute targetRoute = null;
			try
			{
				targetRoute = FillRouteFromSavings(cluster, resource, workingHoursIndex, routeIndex);
			}
			catch (java.lang.IndexOutOfBoundsException)
			{
				logger.warn("TODO FIX ME");
			}
			// An empty seed means no saving was accepted, and extension needs an existing end to
			// attach to.
			if (targetRoute != null && targetRoute.getRouteOptimizableElementCount() > 0)
			{
				java.util.Iterator iterator = cluster.getSavings().iterator();
				while (iterator.hasNext())
				{
					ISavingsItem saving = (ISavingsItem)iterator.next();
					IOptimizationElement first = saving.GetFirstNode();
					IOptimizationElement second = saving.GetSecondNode();
					bool isCandidate = true;
					// In the joint-visit round only savings between two joint-visit nodes may
					// extend the route; a non-node end disqualifies the saving.
					if (isJointVisitRound)
					{
						isCandidate = first is INode && second is INode && ((INode)first).isUseJointVisitDuration() && ((INode)second).isUseJointVisitDuration();
					}
					if (!isCandidate || first == second)
					{
						continue;
					}
					// A null lookup means that element is already routed, either in this target or
					// in another route.
					ILogicEntityRoute firstRoute = (ILogicEntityRoute)cluster.getNode2route().get(first);
					ILogicEntityRoute secondRoute = (ILogicEntityRoute)cluster.getNode2route().get(second);
					// Prepend case: first is still unrouted and second opens the target route, so
					// first's provisional route is put in front of it.
					if (firstRoute != null && targetRoute.isFirstOptimizableElementInRoute(second))
					{
						firstRoute.setCurrentVisitingResource(resource, workingHoursIndex);
						firstRoute.setRouteTermination(resource);
						firstRoute.setRouteStart(resource);
						// The false flag takes visitor, start and termination from firstRoute,
						// which was just set to this resource and slot.
						firstRoute = MergeRoutes(firstRoute, targetRoute, false);
						getAssessor().assessRouteIgnoreEntity(firstRoute);
						if (routeFilter.Accepts(firstRoute))
						{
							realizedSavings.add(saving);
							// Only the elements are copied into the target, so the entity keeps
							// the same route object and later savings see the new ends.
							CopyRouteElements(firstRoute, targetRoute, true);
							cluster.getNode2route().remove(first);
						}
					}
					else if (secondRoute != null && targetRoute.isLastOptimizableElementInRoute(first))
					{
						// Append case: second is still unrouted and first closes the target route,
						// so second's provisional route is put behind it.
						secondRoute.setCurrentVisitingResource(resource, workingHoursIndex);
						secondRoute.setRouteTermination(resource);
						secondRoute.setRouteStart(resource);
						// The true flag takes visitor, start and termination from secondRoute,
						// just set to this resource and slot.
						ILogicEntityRoute mergedRoute = MergeRoutes(targetRoute, secondRoute, true);
						getAssessor().assessRouteIgnoreEntity(mergedRoute);
						bool accepted = routeFilter.Accepts(mergedRoute);
						mergedRoute.setIsUnassessed(true);
						if (accepted)
						{
							realizedSavings.add(saving);
							CopyRouteElements(mergedRoute, targetRoute, true);
							cluster.getNode2route().remove(second);
							op.CanExceedThreshold(constructedEntity, routeIndex, MaxReversalLength);
						}
					}
				}
			}
			// Removal waits until the walk is done, because removing from the savings list during
			// its own iteration would break the iterator.
			realizedSavings.forEach(new SavingsRemover(cluster));
			return true;
		}

		private static bool IsNode(IOptimizationElement x)
		{
			return x is INode;
		}

		/// <summary>
		/// Casts both ends to INode, so callers must check HasNodeEndpoints first; true when the
		/// first node has a relation that involves the second.
		/// </summary>
		private static bool AreNodesRelated(ISavingsItem x)
		{
			INode node = (INode)x.GetFirstNode();
			INode node2 = (INode)x.GetSecondNode();
			return node.getNode2NodeRelations().stream().anyMatch(new NodeRelationMatcher(node2));
		}

		/// <summary>
		/// Partitions the savings into joint-visit chains started from savings whose first node
		/// uses joint-visit duration. Each chain is removed from remaining, so a saving belongs to
		/// at most one chain, and every saving of a chain is then raised by chain size × 1000.
		/// </summary>
		private void ApplyJointVisitSavingsBoost(java.util.List saveList)
		{
			java.util.ArrayList remaining = new java.util.ArrayList(saveList);
			java.util.ArrayList groups = new java.util.ArrayList();
			java.util.Iterator iterator = saveList.iterator();
			while (iterator.hasNext())
			{
				ISavingsItem saving = (ISavingsItem)iterator.next();
				// A saving already taken into an earlier chain cannot start another one.
				if (!remaining.contains(saving))
				{
					continue;
				}
				java.util.ArrayList list = new java.util.ArrayList();
				INode firstNode = (INode)saving.GetFirstNode();
				if (!firstNode.isUseJointVisitDuration())
				{
					continue;
				}
				// Each start gets a fresh list and searches only the savings still in remaining.
				java.util.List group = CollectJointVisitSavings(firstNode, list, remaining);
				remaining.removeAll(group);
				if (group.isEmpty())
				{
					continue;
				}
				groups.add(group);
			}
			// Example: a chain of 3 savings adds 3000 to each of them.
			groups.forEach(new ScaleSavingsByLimit(1000));
		}

		private void LogClusterCount(IElementsCluster c)
		{
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new java.lang.StringBuilder().append("Current Cluster count: ").append(c.getNodes().size()).toString());
		}

		private static INode ToNode(IOptimizationElement x)
		{
			return (INode)x;
		}

		/// <summary>
		/// A weight equal to the radius is excluded.
		/// </summary>
		private bool IsWithinJointVisitRadius(ISavingsItem x)
		{
			if (x.GetWeight() < jointVisitMaxRadius)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies round-0 narrowing of preferred duty hours to the cluster during preparation.
		/// </summary>
		private void PrepareClusterDutyHours(IElementsCluster x)
		{
			ActivatePreferredDutyHours(x, currentRound, maxRounds);
		}

		private static bool IsNodeElement(IOptimizationElement x)
		{
			return x is INode;
		}

		private static bool HasBothNodeEndpoints(ISavingsItem x)
		{
			if (x.GetFirstNode() is INode && x.GetSecondNode() is INode)
			{
				return true;
			}
			return false;
		}

		private static void ResetDeputyResource(IElementsCluster x)
		{
			x.getDeputyResource().Reset();
		}

		private static INode CastToNode(IOptimizationElement x)
		{
			return (INode)x;
		}

		private static bool AreBothJointVisits(ISavingsItem x)
		{
			if (((INode)x.GetFirstNode()).isUseJointVisitDuration() && ((INode)x.GetSecondNode()).isUseJointVisitDuration())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies the narrowing for the just-advanced round; in the last round preferred-day nodes
		/// are only reset.
		/// </summary>
		private void RefreshClusterDutyHours(IElementsCluster x)
		{
			ActivatePreferredDutyHours(x, currentRound, maxRounds);
		}

		private static bool IsNodeEntry(IOptimizationElement x)
		{
			return x is INode;
		}

		/// <summary>
		/// Null before prepareRun; afterwards the entity whose routes the rounds fill.
		/// </summary>
		public override IEntity getCurrentBestEntity()
		{
			return constructedEntity;
		}

		/// <summary>
		/// Returns a one-item list: the constructed entity, or the start entity while no
		/// constructed entity exists.
		/// </summary>
		public override java.util.List getDistinctEntityWorkingList()
		{
			java.util.ArrayList val = new java.util.ArrayList();
			if (constructedEntity != null)
			{
				val.add(constructedEntity);
			}
			else
			{
				val.add(startEntity);
			}
			return val;
		}

		private static INode AsNode(IOptimizationElement x)
		{
			return (INode)x;
		}

		/// <summary>
		/// Only IResource elements are added; any other element is ignored.
		/// </summary>
		private void TrackResource(IOptimizationElement x)
		{
			if (x is IResource)
			{
				resources.add((IResource)x);
			}
		}

		/// <summary>
		/// Only INode elements are added; any other element is ignored.
		/// </summary>
		private void TrackNode(IOptimizationElement x)
		{
			if (x is INode)
			{
				nodes.add((INode)x);
			}
		}

		public override string getTitle()
		{
			return algorithmTitle;
		}

		/// <summary>
		/// Maps each resource to its working hours and binds every multi-constraint of each of them
		/// to the entity through FindEntityPenalty.
		/// </summary>
		private static void ApplyResourceConstraints(java.util.List ress, IEntity en)
		{
			ress.stream().map(new ResourceMapper()).forEach(new EntityResourceListBinder(en));
		}

		/// <summary>
		/// Single-cluster form of the zone setup: the nodes gain a qualification for zoneValue and
		/// the resources' duty hours gain a matching constraint; unlike ApplyZoneConstraints it
		/// does not call addMissingRestrictions.
		/// </summary>
		private static void ApplyZoneConstraint(IElementsCluster c, int zoneValue, bool isHard)
		{
			ZoneNumber zoneNumber = new ZoneNumber(zoneValue);
			ZoneNumberQualification zoneQualification = new ZoneNumberQualification(zoneNumber);
			((java.util.List)c.getNodes().stream().filter(new NodeOnlyFilter()).map(new NodeElementMapper()).collect(java.util.stream.Collectors.toList())).stream().forEach(new QualificationNodeAdder(zoneQualification));
			ZoneNumberConstraint zoneConstr = new ZoneNumberConstraint();
			zoneConstr.addZoneCode(zoneNumber);
			zoneConstr.setIsHard(isHard);
			((java.util.List)c.getResources().stream().collect(java.util.stream.Collectors.toList())).stream().forEach(new ZoneResourceConstraintApplier(zoneConstr));
		}

		/// <summary>
		/// True when n1 has a relation in which n2 is the master or one of the related nodes.
		/// </summary>
		private static bool AreRelated(INode n1, INode n2)
		{
			return n1.getNode2NodeRelations().stream().anyMatch(new RelatedNodeFilter(n2));
		}

		/// <summary>
		/// Per-element form of ActivatePreferredDutyHours with the same rule: narrowing before the
		/// last round, a reset in the last round, and no change without a preferred day.
		/// </summary>
		private static void ActivateElementDutyHours(IOptimizationElement el, int curRound, int maxRounds)
		{
			if (el is INode)
			{
				INode node = (INode)el;
				if (node.getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
				{
					node.resetDutyHoursTempActivation();
					java.util.List originalDutyHours = node.getOriginalDutyHours();
					// Within this branch GetPreferredRound returns curRound unchanged.
					curRound = GetPreferredRound(node, curRound, maxRounds);
					java.util.List list = (java.util.List)java.util.stream.IntStream.range(0, originalDutyHours.size()).boxed().filter(new PreferredRoundFilter(node, curRound)).collect(java.util.stream.Collectors.toList());
					node.tempSetActiveDutyHours(new java.util.HashSet(list));
					return;
				}
				if (node.getPreferredHoursInteractionController().hasPreferredDay())
				{
					node.resetDutyHoursTempActivation();
				}
			}
		}

		/// <summary>
		/// Plans the clusters of the single source entity, builds the construction entity with one
		/// empty route per resource and working hours (recording each resource's first route
		/// index), drops the pillars that can be dropped, optionally gives each cluster its own
		/// zone code, links likely connections and prepares every cluster: savings, one route per
		/// node and the first round's duty hours.
		/// </summary>
		public override void prepareRun(java.util.List originalEntities)
		{
			// Created before the argument checks, so the filter exists even when one of them
			// throws.
			routeFilter = new RouteFeasibilityFilter(getAssessor());
			// Exactly one source entity, with a non-null entity arranger, is accepted.
			if (originalEntities == null || originalEntities.isEmpty())
			{
				throw new java.lang.IllegalArgumentException("Entities can not be empty or null.");
			}
			if (originalEntities.size() > 1)
			{
				throw new java.lang.IllegalArgumentException("Only one entity can be used as soure at a time.");
			}
			IEntity sourceEntity = (IEntity)originalEntities.get(0);
			if (sourceEntity.getEntityArranger() == null)
			{
				throw new java.lang.IllegalArgumentException("Underlying EntityArranger can not be null.");
			}
			SetStartEntity(sourceEntity);
			// Without an optimization, a fresh PropertyCatalog serves the clustering.
			com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider = getOptimization() != null ? getOptimization().getPropertyProvider() : (com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
			com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer analyzer = new com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer(propertyProvider, new com.draravan.jopt.framework.analyze.clustering.Builders.ClusterAnalyzer(propertyProvider));
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Analyizing problem set...");
			// Planning must precede TrackResources and the clusterLeftOverNodes copy, which read
			// the analyzer's results.
			SetClusters(analyzer.PlanClusters(getAssessor(), sourceEntity));
			clusters.forEach(new ClusterCountLogger(this));
			// A copy of the cluster algorithm's element list is kept for settleRun.
			clusterLeftOverNodes = new java.util.ArrayList(analyzer.GetClusterAlgorithm().GetElements());
			// Only the INode elements of the arranger's node set reach the nodes list.
			TrackNodes(new java.util.ArrayList(sourceEntity.getEntityArranger().getNodesSet()));
			TrackResources(new java.util.ArrayList(analyzer.GetResources()));
			SetPillars(new java.util.ArrayList(sourceEntity.getEntityArranger().getPillars()));
			java.lang.Class nodeClass = ikvm.@internal.ClassLiteral<INode>.Value;
			// Relations and joint visits change how savings are weighted, so both flags are set
			// before any cluster savings are calculated.
			hasNode2NodeRelations = nodes.stream().filter(new InstanceOfElementFilter(nodeClass)).map(new NodeCaster(nodeClass)).anyMatch(new NodeEligibilityFilter());
			// Both flags scan every tracked node and stop at the first match.
			isJointVisitRound = nodes.stream().filter(new InstanceOfElementFilter(nodeClass)).map(new NodeCaster(nodeClass)).anyMatch(new JointVisitNodeFilter());
			// A fresh entity receives one route per resource working-hours slot, in resource order
			// and duty-hours order.
			IEntity entity = new com.draravan.jopt.member.bucket.entity.Entity();
			resources.stream().map(new RouteListFactory()).flatMap(new ListToStreamMapper()).forEach(new RouteAdder(entity));
			resourceRouteOffsets = new java.util.HashMap(resources.size());
			// Only the first route seen for a resource is recorded, which is that resource's
			// offset.
			for (int i = 0; i < entity.getRouteCount(); i++)
			{
				ILogicEntityRoute route = entity.getRoute(i);
				if (!resourceRouteOffsets.containsKey(route.getCurrentVisitingResource()))
				{
					resourceRouteOffsets.put(route.getCurrentVisitingResource(), java.lang.Integer.valueOf(i));
				}
			}
			// Working-hours penalty constraints are bound to the new entity before it becomes the
			// constructed entity.
			ApplyResourceConstraints(resources, entity);
			SetConstructedEntity(entity);
			// Only pillars passing PillarFilter are candidates for dropping.
			java.util.List droppablePillars = (java.util.List)pillars.stream().filter(new PillarFilter()).collect(java.util.stream.Collectors.toList());
			// When dropPillars reports failure, the pillars it left are recorded for unassignment
			// in settleRun; with no candidates the dropper is not called at all.
			if (!droppablePillars.isEmpty() && !((IPillarDropper)new PillarDroper()).dropPillars(entity, droppablePillars, getAssessor(), ErrorCodeValidationSetting.builder().build()))
			{
				nonDroppedPillars = PillarDroper.getNonDroppedPillars(entity, droppablePillars);
			}
			// Zone codes are applied only with an optimization whose properties ask for them;
			// hardness also comes from the properties.
			if (getOptimization() != null && getOptimization().getPropertyProvider().getPropertyProviderHelper().isClusterAutoZoneCode())
			{
				ApplyZoneConstraints(clusters, getAssessor(), getOptimization().getPropertyProvider().getPropertyProviderHelper().isClusterAutoZoneCodeIsHard());
			}
			// Connections are created before the savings step, whose pair checks call
			// AdjacencyChecker.isElementsConnectable.
			AdjacencyChecker.CreateClusterElementConnectionsExternalProvider(getAssessor().getNodeConnector(), clusters);
			// Per cluster, in this order: savings, provisional single-element routes, then round-0
			// duty hours.
			clusters.forEach(new ClusterSavingsCalculator(this));
			clusters.forEach(new ClusterRouteCreator(this));
			clusters.forEach(new ClusterRoundProcessor(this));
			// Each step walks one resource slot per cluster, and a round ends one step after the
			// longest walk.
			int maxSlots = 0;
			java.util.Iterator iterator = clusters.iterator();
			while (iterator.hasNext())
			{
				int slots = ((IElementsCluster)iterator.next()).getDeputyResource().GetResourceCount();
				if (slots > maxSlots)
				{
					maxSlots = slots;
				}
			}
			// Example: 10 rounds and a largest deputy of 3 resources give 10 × 4 = 40.
			totalIterations = maxRounds * (maxSlots + 1);
		}

		/// <summary>
		/// Savings chained by node-to-node relations, each chain started from a node with a
		/// time-relative (tempus) relation, are boosted by their chain size × 1000, so related
		/// nodes are merged first.
		/// </summary>
		private void AssignRelatedNodesFirst(java.util.List saveList)
		{
			// Working copy of the savings; chains are searched only in it, and found chains are
			// removed from it.
			java.util.ArrayList remaining = new java.util.ArrayList(saveList);
			java.util.ArrayList groups = new java.util.ArrayList();
			java.util.Iterator iterator = saveList.iterator();
			while (iterator.hasNext())
			{
				ISavingsItem saving = (ISavingsItem)iterator.next();
				// A chain starts only at a saving still in remaining with two node ends whose
				// first node has a tempus relation; HasNodeEndpoints runs before the INode cast.
				if (!remaining.contains(saving) || !HasNodeEndpoints(saving) || !((INode)saving.GetFirstNode()).getNode2NodeRelations().stream().anyMatch(new Node2NodeRelationFilter(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.relation.node2node.tempus.INode2NodeTempusRelation>.Value)))
				{
					continue;
				}
				java.util.List group = CollectRelatedSavings((INode)saving.GetFirstNode(), new java.util.ArrayList(), remaining);
				// Removing the chain keeps its savings from starting or joining a later chain.
				remaining.removeAll(group);
				if (!group.isEmpty())
				{
					groups.add(group);
				}
			}
			// Each saving of a chain of n gains n × (1000 + the two visit durations in minutes);
			// example: n = 2 with 60 and 30 minute visits adds 2 × 1090 = 2180.
			groups.forEach(new ListWeightApplier(1000));
		}

		/// <summary>
		/// The resource's duty hours as working hours, in order.
		/// </summary>
		private static java.util.List GetWorkingHours(IResource resource)
		{
			// Class.cast throws for any duty hours that is not an IWorkingHours.
			return (java.util.List)((IOptimizationElement)resource).getDutyHours().stream().map(new WorkingHoursCaster(ikvm.@internal.ClassLiteral<IWorkingHours>.Value)).collect(java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// A node with node-to-node relations, whose savings are merged first.
		/// </summary>
		private static bool IsEligibleNode(INode node)
		{
			// Any relation type counts here, while AssignRelatedNodesFirst starts chains only from
			// tempus relations.
			return !node.getNode2NodeRelations().isEmpty();
		}

		/// <summary>
		/// Runs one step for every cluster; the round ends only when none of them reports work.
		/// Then the counter advances, deputies reset, duty hours are narrowed for the new round and
		/// the joint-visit flag is cleared. Once maxRounds rounds are done, further steps do
		/// nothing.
		/// </summary>
		public override void performSingleStep()
		{
			if (currentRound < maxRounds)
			{
				// Collecting the results first makes every cluster take its step; a direct
				// allMatch would stop at the first cluster that returned true.
				if (((java.util.List)clusters.stream().map(new ClusterCheckMapper(this)).collect(java.util.stream.Collectors.toList())).stream().allMatch(new FalseBooleanFilter()))
				{
					currentRound++;
					AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new java.lang.StringBuilder().append("Done with current round: ").append(currentRound).append(" of ")
						.append(maxRounds)
						.toString());
					// Deputies are reset before the duty hours are refreshed, and the refresh
					// reads the already incremented currentRound.
					clusters.stream().forEach(new DeputyResourceResetter());
					clusters.forEach(new ClusterRoundLimiter(this));
					// From the second round on, savings are used without the joint-visit
					// restriction; the boosts applied at preparation stay in the savings values.
					isJointVisitRound = false;
				}
			}
		}

		public override int getNumTotalIterations()
		{
			return totalIterations;
		}

		public override java.util.List getEntityWorkingList()
		{
			return getDistinctEntityWorkingList();
		}

		public override int getNumRepetions()
		{
			// A single repetition.
			return 1;
		}

		public override string getDebugData()
		{
			return "";
		}

		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour;
		}

		public override void reset()
		{
		}

		public override void settleRun()
		{
			// The deputies' on-the-fly connections leave the connector: the optimization knows no deputy.
			for (int i = 0; i < clusters.size(); i++)
			{
				getAssessor().getNodeConnector().removeConnection(((IElementsCluster)clusters.get(i)).getDeputyResource().GetResource());
			}
			// Resetting the temporary activation undoes any round narrowing still active before
			// the left-over nodes are reassigned.
			getCurrentBestEntity().getAllEntityElements().stream().filter(new NodeFilter())
				.map(new ElementNodeMapper())
				.forEach(new DutyHoursResetter());
			// A set, so elements left by several clusters or also reported by the cluster
			// algorithm are handled once.
			java.util.HashSet leftOverNodes = new java.util.HashSet();
			clusters.forEach(new LeftOverNodeCollector(this, leftOverNodes));
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new java.lang.StringBuilder().append("Total number of left over nodes by SavingsAlgo: ").append(leftOverNodes.size())
				.toString());
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new java.lang.StringBuilder().append("Total number of left over nodes by ClusteAlgo: ").append(clusterLeftOverNodes.size())
				.toString());
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), java.util.Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Joining unscheduable nodes lists");
			// Cluster algorithm left-overs are joined only after both counts have been logged.
			leftOverNodes.addAll(clusterLeftOverNodes);
			ReassignLeftOverNodes(leftOverNodes, nonDroppedPillars);
			if (getOptimization() != null)
			{
				// Without an optimization, conditions are arranged with a null unassigner and null
				// properties.
				conditionArranger.arrangeConditions(GetStartEntity(), getAssessor(), getOptimization().getUnassignNodeManager(), getOptimization().getPropertyProvider());
			}
			else
			{
				conditionArranger.arrangeConditions(GetStartEntity(), getAssessor(), (INodeUnassigner)null, (com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)null);
			}
		}

		/// <summary>
		/// Three 2-opt passes (limit 100 each) on the current best entity, then reassignment of the
		/// left-over nodes, three more passes, and finally unassignment of the non-dropped pillars
		/// when an unassign manager exists and the list is not empty.
		/// </summary>
		private void ReassignLeftOverNodes(java.util.Set leftOverNodes, java.util.List noDroppedPillars)
		{
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			// The flag passed to the reassignment is true only for 200 or more left-over nodes;
			// 150 nodes give false.
			int num = 1;
			if (leftOverNodes.size() < 200)
			{
				num = 0;
			}
			// The negation of the isClusterReassignOrphaned property is what is passed on.
			bool reassignOrphaned = !costAssessor.getPropertyProvider().getPropertyProviderHelper().isClusterReassignOrphaned();
			// Without an optimization the reassignment receives no unassigner.
			INodeUnassigner reassignUnassigner = getOptimization() != null ? getOptimization().getUnassignNodeManager() : null;
			TwoOptImprover.FindBestReassignedEntity(getCurrentBestEntity(), getAssessor(), reassignUnassigner, reassignPointFinder, leftOverNodes, num != 0, reassignOrphaned);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			if (getOptimization() != null && getOptimization().getUnassignNodeManager() != null && !noDroppedPillars.isEmpty())
			{
				logger.debug("Unassining pillars");
				INodeUnassigner unassigner = getOptimization().getUnassignNodeManager();
				// Only the current best entity is passed, together with a copy of the pillar list.
				unassigner.unassignNodes(new java.util.ArrayList(java.util.Collections.singletonList(getCurrentBestEntity())), new java.util.ArrayList(noDroppedPillars));
			}
		}

		/// <summary>
		/// Counts route indexes 0 to routeCount − 1 for which CanMeetThreshold with
		/// MaxReversalLength returns true; an entity without routes gives 0.
		/// </summary>
		private static int CountReversibleRoutes(IEntity curEntity, ReversalOperator op)
		{
			int routeCount = curEntity.getRouteCount();
			if (routeCount > 0)
			{
				return ((java.util.List)java.util.stream.IntStream.range(0, routeCount).mapToObj(new OperatorEvaluator(op, curEntity)).filter(new TrueBooleanFilter()).collect(java.util.stream.Collectors.toList())).size();
			}
			return 0;
		}

		private void SetStartEntity(IEntity en)
		{
			startEntity = en;
		}

		private IEntity GetStartEntity()
		{
			return startEntity;
		}

		private void TrackResources(java.util.List ress)
		{
			ress.forEach(new ResourceListTracker(this));
		}

		private java.util.List GetResources()
		{
			return resources;
		}

		private void TrackNodes(java.util.List nodes)
		{
			nodes.forEach(new NodeListTracker(this));
		}

		private void SetPillars(java.util.List pillars)
		{
			this.pillars = pillars;
		}

		private java.util.List GetPillars()
		{
			return pillars;
		}

		private ISavingsPlanner GetSavingsPlanner()
		{
			return savingsPlanner;
		}

		private void SetConstructedEntity(IEntity conEn)
		{
			constructedEntity = conEn;
		}

		private IEntity GetConstructedEntity()
		{
			return constructedEntity;
		}

		private void SetClusters(java.util.List subContainer)
		{
			clusters = subContainer;
		}

		private java.util.List GetClusters()
		{
			return clusters;
		}

		public override void forceResortEntityWorkingList()
		{
		}

		public override IOperatorSelector getOperatorSelector()
		{
			return null;
		}

		/// <summary>
		/// Consumer that logs each cluster's element count; like the other nested adapters it
		/// forwards to a private method and delegates andThen to the interface's default method.
		/// </summary>
		private sealed class ClusterCountLogger : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ClusterCountLogger(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.LogClusterCount((IElementsCluster)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NodeTracker : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal NodeTracker(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.TrackNode((IOptimizationElement)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Predicate using Class.isInstance for the stored type; prepareRun pairs it with
		/// NodeCaster so the casts only see elements that passed.
		/// </summary>
		private sealed class InstanceOfElementFilter : java.util.function.Predicate
		{
			private readonly java.lang.Class type;

			internal InstanceOfElementFilter(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object x)
			{
				return type.isInstance((IOptimizationElement)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Class.cast throws for an element of another type, which the preceding
		/// InstanceOfElementFilter keeps out.
		/// </summary>
		private sealed class NodeCaster : java.util.function.Function
		{
			private readonly java.lang.Class type;

			internal NodeCaster(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object x)
			{
				return (INode)type.cast((IOptimizationElement)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class JointVisitNodeFilter : java.util.function.Predicate
		{
			internal JointVisitNodeFilter()
			{
			}

			public bool test(object x)
			{
				return ((INode)x).isUseJointVisitDuration();
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Tests IsEligibleNode, that is, whether the node has any node-to-node relation.
		/// </summary>
		private sealed class NodeEligibilityFilter : java.util.function.Predicate
		{
			internal NodeEligibilityFilter()
			{
			}

			public bool test(object x)
			{
				return IsEligibleNode((INode)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class ResourceTracker : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ResourceTracker(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.TrackResource((IOptimizationElement)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class ElementToResourceMapper : java.util.function.Function
		{
			internal ElementToResourceMapper()
			{
			}

			public object apply(object x)
			{
				return ToResource((IOptimizationElement)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class ResourceIdentityMapper : java.util.function.Function
		{
			internal ResourceIdentityMapper()
			{
			}

			public object apply(object x)
			{
				return GetWorkingHours((IResource)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class EntityResourceBinder : java.util.function.Consumer
		{
			private readonly IEntity entity;

			internal EntityResourceBinder(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object x)
			{
				ApplyWorkingHoursListConstraints(entity, (java.util.List)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Accepts pillars whose attached-and-removed resource id list is empty.
		/// </summary>
		private sealed class PillarFilter : java.util.function.Predicate
		{
			internal PillarFilter()
			{
			}

			public bool test(object x)
			{
				return HasNoRemovedResources((IPillarNode)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Runs CalculateClusterSavings for one cluster during prepareRun.
		/// </summary>
		private sealed class ClusterSavingsCalculator : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ClusterSavingsCalculator(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.CalculateClusterSavings((IElementsCluster)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Creates the provisional single-element routes of one cluster.
		/// </summary>
		private sealed class ClusterRouteCreator : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ClusterRouteCreator(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.CreateSingleNodeRoutes((IElementsCluster)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Applies the round-0 duty-hours narrowing to one cluster.
		/// </summary>
		private sealed class ClusterRoundProcessor : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ClusterRoundProcessor(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.PrepareClusterDutyHours((IElementsCluster)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class ResourceMapper : java.util.function.Function
		{
			internal ResourceMapper()
			{
			}

			public object apply(object x)
			{
				return GetWorkingHours((IResource)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class EntityResourceListBinder : java.util.function.Consumer
		{
			private readonly IEntity entity;

			internal EntityResourceListBinder(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object x)
			{
				ApplyWorkingHoursListConstraints(entity, (java.util.List)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Maps a resource to its list of slot routes; ListToStreamMapper then flattens the lists,
		/// keeping their order.
		/// </summary>
		private sealed class RouteListFactory : java.util.function.Function
		{
			internal RouteListFactory()
			{
			}

			public object apply(object x)
			{
				return CreateResourceRoutes((IOptimizationElement)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class ListToStreamMapper : java.util.function.Function
		{
			internal ListToStreamMapper()
			{
			}

			public object apply(object x)
			{
				return ((java.util.List)x).stream();
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Appends each slot route to the entity, so route indexes follow the stream order.
		/// </summary>
		private sealed class RouteAdder : java.util.function.Consumer
		{
			private readonly IEntity entity;

			internal RouteAdder(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object x)
			{
				entity.addRoute((ILogicEntityRoute)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NodeElementFilter : java.util.function.Predicate
		{
			internal NodeElementFilter()
			{
			}

			public bool test(object x)
			{
				return IsNode((IOptimizationElement)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class ElementToNodeMapper : java.util.function.Function
		{
			internal ElementToNodeMapper()
			{
			}

			public object apply(object x)
			{
				return ToNode((IOptimizationElement)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class QualificationAdder : java.util.function.Consumer
		{
			private readonly IQualification qualification;

			internal QualificationAdder(IQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object x)
			{
				AddQualification(qualification, (INode)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class ZoneConstraintResourceBinder : java.util.function.Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal ZoneConstraintResourceBinder(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object x)
			{
				AddZoneConstraintToResource(constraint, (IResource)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class ResourceToElementMapper : java.util.function.Function
		{
			internal ResourceToElementMapper()
			{
			}

			public object apply(object x)
			{
				return ToElement((IResource)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NodeOnlyFilter : java.util.function.Predicate
		{
			internal NodeOnlyFilter()
			{
			}

			public bool test(object x)
			{
				return IsNode((IOptimizationElement)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class NodeElementMapper : java.util.function.Function
		{
			internal NodeElementMapper()
			{
			}

			public object apply(object x)
			{
				return ToNode((IOptimizationElement)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class QualificationNodeAdder : java.util.function.Consumer
		{
			private readonly IQualification qualification;

			internal QualificationNodeAdder(IQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object x)
			{
				AddQualification(qualification, (INode)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class ZoneResourceConstraintApplier : java.util.function.Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal ZoneResourceConstraintApplier(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object x)
			{
				AddZoneConstraintToResource(constraint, (IResource)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NodeElementPredicate : java.util.function.Predicate
		{
			internal NodeElementPredicate()
			{
			}

			public bool test(object x)
			{
				return IsNodeElement((IOptimizationElement)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class ElementToNodeCaster : java.util.function.Function
		{
			internal ElementToNodeCaster()
			{
			}

			public object apply(object x)
			{
				return CastToNode((IOptimizationElement)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Holds the fixed first element and its cluster; each partner in the sublist yields one
		/// CalculatePairSavings call.
		/// </summary>
		private sealed class PairSavingsCalculator : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			private readonly IOptimizationElement element;

			private readonly IElementsCluster cluster;

			internal PairSavingsCalculator(MultiAttemptSavingsAlgorithm2 algorithm, IOptimizationElement element, IElementsCluster cluster)
			{
				this.algorithm = algorithm;
				this.element = element;
				this.cluster = cluster;
			}

			public void accept(object x)
			{
				algorithm.CalculatePairSavings(element, cluster, (IOptimizationElement)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Matches relations that are instances of the stored type; AssignRelatedNodesFirst passes
		/// the tempus relation type.
		/// </summary>
		private sealed class Node2NodeRelationFilter : java.util.function.Predicate
		{
			private readonly java.lang.Class type;

			internal Node2NodeRelationFilter(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object x)
			{
				return type.isInstance((INode2NodeRelation)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Applies ApplyDurationWeights with the stored factor to one chain list.
		/// </summary>
		private sealed class ListWeightApplier : java.util.function.Consumer
		{
			private readonly int factor;

			internal ListWeightApplier(int factor)
			{
				this.factor = factor;
			}

			public void accept(object x)
			{
				ApplyDurationWeights(factor, (java.util.List)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class UnlistedSavingFilter : java.util.function.Predicate
		{
			private readonly java.util.List alreadyFound;

			internal UnlistedSavingFilter(java.util.List alreadyFound)
			{
				this.alreadyFound = alreadyFound;
			}

			public bool test(object x)
			{
				return IsNotListed(alreadyFound, (ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class ShortSavingFilter : java.util.function.Predicate
		{
			internal ShortSavingFilter()
			{
			}

			public bool test(object x)
			{
				return IsShortSaving((ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class NodeSavingFilter : java.util.function.Predicate
		{
			private readonly INode node;

			internal NodeSavingFilter(INode node)
			{
				this.node = node;
			}

			public bool test(object x)
			{
				return IsSavingOfNode(node, (ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class BothNodesFilter : java.util.function.Predicate
		{
			internal BothNodesFilter()
			{
			}

			public bool test(object x)
			{
				return HasNodeEndpoints((ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class NodeRelationSavingFilter : java.util.function.Predicate
		{
			internal NodeRelationSavingFilter()
			{
			}

			public bool test(object x)
			{
				return AreNodesRelated((ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Recurses into the relation chain walk from both ends of each newly found saving, sharing
		/// the same lists.
		/// </summary>
		private sealed class SavingsCollectionWalker : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			private readonly java.util.List alreadyFound;

			private readonly java.util.List allSavings;

			internal SavingsCollectionWalker(MultiAttemptSavingsAlgorithm2 algorithm, java.util.List alreadyFound, java.util.List allSavings)
			{
				this.algorithm = algorithm;
				this.alreadyFound = alreadyFound;
				this.allSavings = allSavings;
			}

			public void accept(object x)
			{
				algorithm.ExpandRelatedSavings(alreadyFound, allSavings, (ISavingsItem)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class RelatedNodeFilter : java.util.function.Predicate
		{
			private readonly INode node;

			internal RelatedNodeFilter(INode node)
			{
				this.node = node;
			}

			public bool test(object x)
			{
				return IsNodeInRelation(node, (INode2NodeRelation)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Applies ScaleSavingsByCount with the stored factor, 1000 in ApplyJointVisitSavingsBoost,
		/// to one chain list.
		/// </summary>
		private sealed class ScaleSavingsByLimit : java.util.function.Consumer
		{
			private readonly int factor;

			internal ScaleSavingsByLimit(int factor)
			{
				this.factor = factor;
			}

			public void accept(object x)
			{
				ScaleSavingsByCount(factor, (java.util.List)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NewSavingFilter : java.util.function.Predicate
		{
			private readonly java.util.List alreadyFound;

			internal NewSavingFilter(java.util.List alreadyFound)
			{
				this.alreadyFound = alreadyFound;
			}

			public bool test(object x)
			{
				return IsNotCollected(alreadyFound, (ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class RadiusFilter : java.util.function.Predicate
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal RadiusFilter(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public bool test(object x)
			{
				return algorithm.IsWithinJointVisitRadius((ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class NodeEndpointFilter : java.util.function.Predicate
		{
			private readonly INode node;

			internal NodeEndpointFilter(INode node)
			{
				this.node = node;
			}

			public bool test(object x)
			{
				return HasNodeEndpoint(node, (ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class HasBothNodeEndpointsFilter : java.util.function.Predicate
		{
			internal HasBothNodeEndpointsFilter()
			{
			}

			public bool test(object x)
			{
				return HasBothNodeEndpoints((ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class JointVisitSavingFilter : java.util.function.Predicate
		{
			internal JointVisitSavingFilter()
			{
			}

			public bool test(object x)
			{
				return AreBothJointVisits((ISavingsItem)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Recurses into the joint-visit chain walk from both ends of each newly found saving,
		/// sharing the same lists.
		/// </summary>
		private sealed class RelatedSavingsWalker : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			private readonly java.util.List alreadyFound;

			private readonly java.util.List allSavings;

			internal RelatedSavingsWalker(MultiAttemptSavingsAlgorithm2 algorithm, java.util.List alreadyFound, java.util.List allSavings)
			{
				this.algorithm = algorithm;
				this.alreadyFound = alreadyFound;
				this.allSavings = allSavings;
			}

			public void accept(object x)
			{
				algorithm.ExpandJointVisitSavings(alreadyFound, allSavings, (ISavingsItem)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Applies IsWithinPreferredDelta to one boxed duty-hours index for the stored round.
		/// </summary>
		private sealed class PreferredDeltaFilter : java.util.function.Predicate
		{
			private readonly INode node;

			private readonly int bestRound;

			internal PreferredDeltaFilter(INode node, int bestRound)
			{
				this.node = node;
				this.bestRound = bestRound;
			}

			public bool test(object x)
			{
				return IsWithinPreferredDelta(node, bestRound, (java.lang.Integer)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Same test as PreferredDeltaFilter, used by the per-element duty-hours activation.
		/// </summary>
		private sealed class PreferredRoundFilter : java.util.function.Predicate
		{
			private readonly INode node;

			private readonly int round;

			internal PreferredRoundFilter(INode node, int round)
			{
				this.node = node;
				this.round = round;
			}

			public bool test(object x)
			{
				return IsWithinPreferredDelta(node, round, (java.lang.Integer)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// Removes one accepted saving and the item equal to its copy from the cluster's list.
		/// </summary>
		private sealed class SavingsRemover : java.util.function.Consumer
		{
			private readonly IElementsCluster cluster;

			internal SavingsRemover(IElementsCluster cluster)
			{
				this.cluster = cluster;
			}

			public void accept(object x)
			{
				RemoveSavingsPair(cluster, (ISavingsItem)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Boxes ProcessClusterRound's result so performSingleStep can collect one Boolean per
		/// cluster.
		/// </summary>
		private sealed class ClusterCheckMapper : java.util.function.Function
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ClusterCheckMapper(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public object apply(object x)
			{
				return java.lang.Boolean.valueOf(algorithm.ProcessClusterRound((IElementsCluster)x));
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Passes clusters that reported no work; all of them passing ends the round.
		/// </summary>
		private sealed class FalseBooleanFilter : java.util.function.Predicate
		{
			internal FalseBooleanFilter()
			{
			}

			public bool test(object x)
			{
				return IsFalse((java.lang.Boolean)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class DeputyResourceResetter : java.util.function.Consumer
		{
			internal DeputyResourceResetter()
			{
			}

			public void accept(object x)
			{
				ResetDeputyResource((IElementsCluster)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Applies the advanced round's duty-hours narrowing to one cluster.
		/// </summary>
		private sealed class ClusterRoundLimiter : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ClusterRoundLimiter(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.RefreshClusterDutyHours((IElementsCluster)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NodeFilter : java.util.function.Predicate
		{
			internal NodeFilter()
			{
			}

			public bool test(object x)
			{
				return IsNodeEntry((IOptimizationElement)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class ElementNodeMapper : java.util.function.Function
		{
			internal ElementNodeMapper()
			{
			}

			public object apply(object x)
			{
				return AsNode((IOptimizationElement)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class DutyHoursResetter : java.util.function.Consumer
		{
			internal DutyHoursResetter()
			{
			}

			public void accept(object x)
			{
				ResetDutyHours((INode)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Adds one cluster's unrouted elements to the shared left-over set.
		/// </summary>
		private sealed class LeftOverNodeCollector : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			private readonly java.util.Set leftOverNodes;

			internal LeftOverNodeCollector(MultiAttemptSavingsAlgorithm2 algorithm, java.util.Set leftOverNodes)
			{
				this.algorithm = algorithm;
				this.leftOverNodes = leftOverNodes;
			}

			public void accept(object x)
			{
				algorithm.CollectLeftOverNodes(leftOverNodes, (IElementsCluster)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Maps a route index to the boxed reversal check for that route of the stored entity.
		/// </summary>
		private sealed class OperatorEvaluator : java.util.function.IntFunction
		{
			private readonly ReversalOperator op;

			private readonly IEntity entity;

			internal OperatorEvaluator(ReversalOperator op, IEntity entity)
			{
				this.op = op;
				this.entity = entity;
			}

			public object apply(int x)
			{
				return EvaluateReversal(op, entity, x);
			}
		}

		private sealed class TrueBooleanFilter : java.util.function.Predicate
		{
			internal TrueBooleanFilter()
			{
			}

			public bool test(object x)
			{
				return IsTrue((java.lang.Boolean)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		private sealed class ResourceListTracker : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal ResourceListTracker(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.TrackResource((IOptimizationElement)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NodeListTracker : java.util.function.Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm2 algorithm;

			internal NodeListTracker(MultiAttemptSavingsAlgorithm2 algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object x)
			{
				algorithm.TrackNode((IOptimizationElement)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Casts each duty hours to the stored working-hours type, throwing for any other type.
		/// </summary>
		private sealed class WorkingHoursCaster : java.util.function.Function
		{
			private readonly java.lang.Class type;

			internal WorkingHoursCaster(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object x)
			{
				return (IWorkingHours)type.cast((IDutyHours)x);
			}

			public java.util.function.Function compose(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, x);
			}

			public java.util.function.Function andThen(java.util.function.Function x)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class WorkingHoursEntityBinder : java.util.function.Consumer
		{
			private readonly IEntity entity;

			internal WorkingHoursEntityBinder(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object x)
			{
				ApplyWorkingHoursConstraints(entity, (IWorkingHours)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Adds the stored zone constraint to one duty hours through AddZoneConstraint.
		/// </summary>
		private sealed class DutyHoursZoneConstraintAdder : java.util.function.Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal DutyHoursZoneConstraintAdder(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object x)
			{
				AddZoneConstraint(constraint, (IDutyHours)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// The count is the chain size taken before iteration, so every saving of the chain gets
		/// the same multiplier.
		/// </summary>
		private sealed class SavingsWeightApplier : java.util.function.Consumer
		{
			private readonly int count;

			private readonly int factor;

			internal SavingsWeightApplier(int count, int factor)
			{
				this.count = count;
				this.factor = factor;
			}

			public void accept(object x)
			{
				ApplyDurationWeight(count, factor, (ISavingsItem)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		private sealed class NodeRelationMatcher : java.util.function.Predicate
		{
			private readonly INode node;

			internal NodeRelationMatcher(INode node)
			{
				this.node = node;
			}

			public bool test(object x)
			{
				return IsNodeInRelation(node, (INode2NodeRelation)x);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, x);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate x)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, x);
			}
		}

		/// <summary>
		/// The count is the chain size taken before iteration, so every saving of the chain gains
		/// the same amount.
		/// </summary>
		private sealed class SavingsScaler : java.util.function.Consumer
		{
			private readonly int count;

			private readonly int factor;

			internal SavingsScaler(int count, int factor)
			{
				this.count = count;
				this.factor = factor;
			}

			public void accept(object x)
			{
				ScaleSavings(count, factor, (ISavingsItem)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Casts each multi-constraint to IWorkingHoursPenalty and lets it find its penalty against
		/// the stored entity.
		/// </summary>
		private sealed class ConditionEntityBinder : java.util.function.Consumer
		{
			private readonly IEntity entity;

			internal ConditionEntityBinder(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object x)
			{
				ApplyEntityPenalty(entity, (IWorkingHoursPenalty)x);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer x)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, x);
			}
		}

		/// <summary>
		/// Backs nodeImportanceComparator; compare delegates to CompareByImportance, so higher
		/// importance comes first.
		/// </summary>
		private sealed class NodeImportanceComparator : java.util.Comparator
		{
			internal NodeImportanceComparator()
			{
			}

			public int compare(object x, object y)
			{
				return CompareByImportance((INode)x, (INode)y);
			}

			/// <summary>
			/// Delegates to the inherited Equals, which this class does not override, so equality
			/// is by instance.
			/// </summary>
			public bool equals(object x)
			{
				return Equals(x);
			}

			/// <summary>
			/// This and the remaining members delegate to Comparator's default methods.
			/// </summary>
			public java.util.Comparator reversed()
			{
				return java.util.Comparator.__DefaultMethods.reversed(this);
			}

			public java.util.Comparator thenComparing(java.util.Comparator x)
			{
				return java.util.Comparator.__DefaultMethods.thenComparing(this, x);
			}

			public java.util.Comparator thenComparing(java.util.function.Function x, java.util.Comparator y)
			{
				return java.util.Comparator.__DefaultMethods.thenComparing(this, x, y);
			}

			public java.util.Comparator thenComparing(java.util.function.Function x)
			{
				return java.util.Comparator.__DefaultMethods.thenComparing(this, x);
			}

			public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction x)
			{
				return java.util.Comparator.__DefaultMethods.thenComparingInt(this, x);
			}

			public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction x)
			{
				return java.util.Comparator.__DefaultMethods.thenComparingLong(this, x);
			}

			public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction x)
			{
				return java.util.Comparator.__DefaultMethods.thenComparingDouble(this, x);
			}
		}
	}
}
