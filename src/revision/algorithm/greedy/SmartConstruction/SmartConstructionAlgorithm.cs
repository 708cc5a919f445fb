/*
 * Builds a first route plan by greedy savings merging, cluster by cluster. prepareRun must run
 * first: it splits the single source entity into clusters and creates an entity with one empty
 * route per resource and duty-hours slot. For every cluster it also computes the pairwise savings
 * and gives each cluster node a one-node route. Each performSingleStep call then runs
 * ProcessClusterRound on every cluster, which fills one route of the constructed entity from the
 * first usable saving in the cluster's sorted list and extends it at either end while the route
 * filter accepts the merge. The round counter advances when every cluster reports false, for up to
 * ten rounds, and preferred-day nodes see more of their duty hours as rounds pass. settleRun hands
 * the nodes still sitting in one-node routes, plus those the clustering left out, to a
 * reassignment step.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.workinghour;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.relation.node2node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.greedy.Feasibility;
using com.draravan.jopt.revision.algorithm.greedy.Filter.Route2;
using com.draravan.jopt.revision.algorithm.greedy.LikelyConnections;
using com.draravan.jopt.revision.algorithm.greedy.Reassignment;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator.a;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.greedy.SmartConstruction
{
	[SourceFile(null)]
	public partial class SmartConstructionAlgorithm : AbstractOptimizationAlgorithm
	{
		/// <summary>
		/// Shared by every instance; set in the static constructor and used for the status stream
		/// and the warning in ProcessClusterRound.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger logger;

		/// <summary>
		/// Set in the static constructor; getTitle returns its own literal rather than reading this
		/// field.
		/// </summary>
		private static string algorithmName;

		/// <summary>
		/// Prices a directed merge of two elements against a cluster's deputy resource;
		/// EvaluateSavingsPair calls it once per direction and keeps only results above zero.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Savings2.IMergePlanner savingsDefiner;

		/// <summary>
		/// Used only in settleRun, where it arranges conditions on the working entity after the
		/// left-over nodes are reassigned.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private IEntityConditionArranger conditionArranger;

		/// <summary>
		/// Gatekeeper for every candidate route in CreateSeedRoute and ProcessClusterRound; each
		/// candidate is assessed on its own, ignoring the entity, right before Accepts is asked.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private IRouteFilter routeFilter;

		/// <summary>
		/// The single source entity given to prepareRun; getDistinctEntityWorkingList falls back to
		/// it while no constructed entity exists.
		/// </summary>
		private IEntity workingEntity;

		/// <summary>
		/// The entity built in prepareRun, with one empty route per resource and duty-hours slot;
		/// seed routes are filled in place inside it, and getCurrentBestEntity returns it.
		/// </summary>
		private IEntity constructedEntity;

		/// <summary>
		/// Copy of the source arranger's node set; prepareRun reads it to decide whether the first
		/// round works on joint-visit pairs only.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List nodes;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List resources;

		/// <summary>
		/// Result of PlanClusters; each cluster carries its own nodes, savings list, node-to-route
		/// map and deputy resource, and every round walks all of them.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/IElementsCluster;>;")]
		private List clusters;

		/// <summary>
		/// Every pillar of the source entity; AssignClusterSavings adds all of them to each
		/// cluster's savings candidates, so all clusters share the pillars.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		private List pillars;

		/// <summary>
		/// Elements the cluster algorithm reports after planning; settleRun adds them to the
		/// left-over set that goes to reassignment.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List leftOverElements;

		/// <summary>
		/// Pillars the dropper could not place in prepareRun; empty when dropping succeeded or
		/// nothing was droppable, and passed to the reassignment in settleRun.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		private List nonDroppedPillars;

		/// <summary>
		/// Index of the first route of each resource in the constructed entity. Routes are added
		/// resource by resource, one per duty-hours slot, so a resource with 3 slots added first
		/// gets offset 0 and the next resource gets offset 3.
		/// </summary>
		[Signature("Ljava/util/Map<Lcom/draravan/jopt/member/unit/resource/IResource;Ljava/lang/Integer;>;")]
		private Map resourceRouteOffsets;

		/// <summary>
		/// Handed to the reversal operator after each accepted extension in ProcessClusterRound.
		/// </summary>
		private const int ReversalThreshold = 60;

		/// <summary>
		/// Number of rounds performSingleStep runs. Preferred-day nodes get their duty hours
		/// narrowed in rounds 0 to 8; from round 9 (MaxRounds - 1) their temporary activation is
		/// only reset.
		/// </summary>
		private const int MaxRounds = 10;

		/// <summary>
		/// Zero-based round counter; performSingleStep raises it only when no cluster reported
		/// true, and does no more work once it reaches MaxRounds.
		/// </summary>
		private int currentRound;

		/// <summary>
		/// Set once at the end of prepareRun and reported through getNumTotalIterations.
		/// </summary>
		private int totalIterations;

		/// <summary>
		/// Set in prepareRun to true when any source node uses joint visit duration; while true,
		/// ProcessClusterRound only extends with pairs of such nodes. performSingleStep clears it
		/// when the first round completes.
		/// </summary>
		private bool jointVisitsOnly;

		/// <summary>
		/// Set to true as the last step of prepareRun.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Read once in the constructor from the property helper; CollectJointSavings only chains
		/// savings whose weight is below it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double jointVisitMaxRadius;

		/// <summary>
		/// When false, IsMultiConstraintFeasible returns true without assessing anything; the
		/// public constructor passes false.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool assessJobLevel;

		/// <summary>
		/// Orders nodes by descending importance; built in the static constructor from
		/// NodeImportanceComparer.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		private static Comparator importanceComparator;

		/// <summary>
		/// Empty; the statics are set by the static constructor.
		/// </summary>
		public static void InitializeStatics()
		{
		}

		/// <summary>
		/// Creates the algorithm with a SavingsCostCalculator built from the assessor and its node
		/// connector, and with the multi-constraint check switched off.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		public SmartConstructionAlgorithm(IEntityCostAssessor ca, IOptimization opti) : this(ca, opti, (Savings2.IMergePlanner)new Savings2.SavingsCostCalculator(ca, ca.getNodeConnector()), false)
		{
		}

		/// <summary>
		/// Sets the savings planner, a route filter on the same assessor and the condition
		/// arranger, and reads the joint-visit radius from the assessor's properties; currentRound
		/// starts at 0 and the status stream reports the preparation.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0,
			0
		})]
		private SmartConstructionAlgorithm(IEntityCostAssessor ca, IOptimization opti, Savings2.IMergePlanner savingsDefiner, bool assessJobLevel) : base(ca, opti)
		{
			int assessJobLevelFlag = assessJobLevel ? 1 : 0;
			this.currentRound = 0;
			this.savingsDefiner = savingsDefiner;
			// The radius property is copied here once; later changes to the property do not reach
			// this instance.
			this.jointVisitMaxRadius = (double)ca.getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter();
			this.routeFilter = new RouteFeasibilityChecker(this.getAssessor());
			AbstractOptimizationAlgorithm.streamDebugStatus(ca.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Preparing run of ").append(Object.instancehelper_getClass(this).getSimpleName()).toString());
			this.conditionArranger = new EntityConditionArranger();
			this.assessJobLevel = (assessJobLevelFlag != 0);
		}

		/// <summary>
		/// Adds chainSize × (weight + visit minutes of both ends) to the saving. Example: a chain
		/// of 3, weight 1000, visits of 45 and 30 minutes: 3 × (1000 + 75) = 3225 is added.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ApplySavingsWeight(int chainSize, int weight, ISavingsItem savings)
		{
			double currentSavings = (double)savings.GetSavings();
			long firstDurationMillis = ((INode)savings.GetFirstNode()).getBaseVisitDurationMillis();
			long secondDurationMillis = ((INode)savings.GetSecondNode()).getBaseVisitDurationMillis();
			// Each duration is cut to whole minutes before adding, so 90500 ms counts as 1 minute:
			// 90500 / 1000 = 90, then 90 / 60 = 1.
			long durationMinutes = firstDurationMillis / (long)1000 / (long)60 + secondDurationMillis / (long)1000 / (long)60;
			savings.SetSavings(currentSavings + (double)chainSize * (double)(weight + durationMinutes));
		}

		/// <summary>
		/// The chain size is taken once before the loop, so every saving in the chain is raised by
		/// the same amount.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ApplySavingsWeightToChain(int weight, List chain)
		{
			int chainSize = chain.size();
			((Iterable)chain).forEach((Consumer)(object)new SavingsWeightApplier(chainSize, weight));
		}

		/// <summary>
		/// Gives each cluster node a route of its own that starts and ends at the deputy's
		/// resource, and records it in the node-to-route map; later merges look nodes up there and
		/// remove them once they join a seed, so whatever stays in the map at the end is left over.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private void CreateSingleNodeRoutes(IElementsCluster cluster)
		{
			Iterator iterator = cluster.getNodes().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement optimizationElement = (IOptimizationElement)iterator.next();
				LogicEntityRoute logicEntityRoute;
				((ILogicEntityRoute)(logicEntityRoute = new LogicEntityRoute())).setRouteStart(cluster.getDeputyResource().GetResource());
				((ILogicEntityRoute)logicEntityRoute).setRouteTermination(cluster.getDeputyResource().GetResource());
				((ILogicEntityRoute)logicEntityRoute).addOptimizableElement(optimizationElement);
				// put replaces any earlier route for the same node, so a node listed twice keeps
				// only the last route.
				cluster.getNode2route().put(optimizationElement, logicEntityRoute);
			}
		}

		/// <summary>
		/// Narrows the duty hours of the cluster's preferred-day nodes for the given round; nodes
		/// without a preferred day are left alone.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0
		})]
		private static void ApplyPreferredDutyHoursToCluster(IElementsCluster cluster, int routeCounter, int maxRounds)
		{
			Iterator iterator = cluster.getNodes().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				if (((object)element) is INode)
				{
					INode node;
					// Compares against the MaxRounds constant, not the maxRounds parameter. Rounds
					// 0 to 8 narrow the hours; in round 9 only the reset below runs, so every duty
					// hour is open again.
					if (((IOptimizationElement)(node = (INode)element)).getPreferredHoursInteractionController().hasPreferredDay() && routeCounter < MaxRounds - 1)
					{
						node.resetDutyHoursTempActivation();
						List originalDutyHours = node.getOriginalDutyHours();
						// Under the condition just checked this returns routeCounter itself.
						int activeRound = GetPreferredRoundIndex(node, routeCounter, MaxRounds);
						// Keeps the indices whose preferred delta is at most the round. Example:
						// in round 2, duty hours with deltas 0, 3, 1 and 2 keep indices 0, 2 and
						// 3.
						List searchedForHours = (List)IntStream.range(0, originalDutyHours.size()).boxed().filter((Predicate)(object)new DutyHourIndexFilter(node, activeRound)).collect(Collectors.toList());
						// The activation is temporary; settleRun resets it for every node of the
						// constructed entity.
						node.tempSetActiveDutyHours(new java.util.HashSet((Collection)searchedForHours));
					}
					else if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay())
					{
						// Clearing the temporary activation makes all duty hours count again.
						node.resetDutyHoursTempActivation();
					}
				}
			}
		}

		/// <summary>
		/// Returns the route at routeIndex in the constructed entity, filling it first when it is
		/// empty. It walks the cluster's savings in their sorted order and stops at the first pair
		/// that yields an accepted, feasible route: both ends' routes joined, or a long single
		/// visit. The chosen route's elements are copied into the seed, its nodes leave the
		/// node-to-route map and the saving leaves the list.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0,
			0,
			0
		})]
		private ILogicEntityRoute CreateSeedRoute(IElementsCluster cluster, IResource activeRes, int wohIndex, int routeIndex, int firstEntityIndex)
		{
			int merged = 0;
			ILogicEntityRoute seedRoute = this.constructedEntity.getRoute(routeIndex);
			// A route that already holds elements or pillars is returned as it is, so seeding
			// happens once per route slot.
			if (!seedRoute.getRouteOptimizableElements().isEmpty() || !seedRoute.getRouteNoneOptimizableElements().isEmpty() || !seedRoute.getRoutePillars().isEmpty())
			{
				return seedRoute;
			}
			// Ends up holding the saving that stopped the loop; the removal at the end happens
			// only when merged is set.
			ISavingsItem lastSavings = null;
			Iterator iterator = cluster.getSavings().iterator();
			while (iterator.hasNext())
			{
				ISavingsItem savings = (ISavingsItem)iterator.next();
				// 21600000 ms is 6 hours: a visit longer than this may form a seed on its own.
				long durationLimit = 21600000L;
				lastSavings = savings;
				IOptimizationElement firstElement = savings.GetFirstNode();
				IOptimizationElement secondElement = savings.GetSecondNode();
				// A pair is skipped when both ends are nodes whose constraints are not compatible
				// for the active resource.
				if (!((object)firstElement is INode) || !((object)secondElement is INode) || ConnectionMapper.AreConstraintsCompatible((INode)firstElement, (INode)secondElement, Optional.of(activeRes)))
				{
					if (!((INode)firstElement).getConstraints().isEmpty() || !((INode)secondElement).getConstraints().isEmpty())
					{
						// If either node has constraints, the single-visit limit drops to 1800000
						// ms, which is 30 minutes.
						durationLimit = 1800000L;
					}
					// Candidate lists pair each element with itself as well, so such savings can
					// exist; they are skipped here.
					if (!object.ReferenceEquals(firstElement, secondElement))
					{
						ILogicEntityRoute firstRoute = (ILogicEntityRoute)cluster.getNode2route().get(firstElement);
						ILogicEntityRoute secondRoute = (ILogicEntityRoute)cluster.getNode2route().get(secondElement);
						// Both ends are still in the cluster's map; an end missing from the map
						// has already joined a seed.
						if (firstRoute != null && secondRoute != null)
						{
							// Both routes are moved onto the active resource and slot before
							// assessing, so they are priced for the resource the seed belongs to.
							firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
							firstRoute.setRouteStart(activeRes);
							firstRoute.setRouteTermination(activeRes);
							secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
							secondRoute.setRouteStart(activeRes);
							secondRoute.setRouteTermination(activeRes);
							// Two ends that already share one route cannot be joined again.
							if (!object.ReferenceEquals(firstRoute, secondRoute))
							{
								int isLastInFirst = firstRoute.isLastOptimizableElementInRoute(firstElement) ? 1 : 0;
								int isFirstInSecond = secondRoute.isFirstOptimizableElementInRoute(secondElement) ? 1 : 0;
								// The join runs only when the first element ends its route and the
								// second starts its route, so the merged order is first route,
								// then second route.
								if (isLastInFirst != 0 && isFirstInSecond != 0)
								{
									// The merged route takes its resource, start and termination
									// from the second route and no pillars from either.
									ILogicEntityRoute mergedRoute = MergeRoutes(firstRoute, secondRoute, true, false, false);
									// Assessed on its own, ignoring the entity, so the filter
									// judges the route without the rest of the solution.
									this.getAssessor().assessRouteIgnoreEntity(mergedRoute, false, true);
									int mergedAccepted = (this.routeFilter.Accepts(mergedRoute) ? 1 : 0);
									// Marked unassessed again right after the filter has read the
									// assessment.
									mergedRoute.setIsUnassessed(true);
									if (mergedAccepted != 0)
									{
										// With the public constructor this check is off and always
										// passes.
										if (IsMultiConstraintFeasible(this.constructedEntity, this.getAssessor(), activeRes, firstEntityIndex, this.assessJobLevel))
										{
											// Both ends leave the node-to-route map, so they no
											// longer count as left over and cannot be picked
											// again.
											cluster.getNode2route().remove(firstElement);
											cluster.getNode2route().remove(secondElement);
											// Only the element lists are copied; the seed keeps
											// its own resource and ends.
											CopyRouteElements(mergedRoute, seedRoute, true);
											merged = 1;
											break;
										}
									}
									else if (((INode)firstElement).getBaseVisitDurationMillis() > durationLimit)
									{
										// A rejected join can still seed from the first element
										// alone when its visit exceeds the limit; for example, a
										// 7-hour visit passes the 6-hour limit, while with
										// constraints anything over 30 minutes does.
										this.getAssessor().assessRouteIgnoreEntity(firstRoute, false, true);
										int firstAccepted = (this.routeFilter.Accepts(firstRoute) ? 1 : 0);
										firstRoute.setIsUnassessed(true);
										if (firstAccepted != 0 && IsMultiConstraintFeasible(this.constructedEntity, this.getAssessor(), activeRes, firstEntityIndex, this.assessJobLevel))
										{
											cluster.getNode2route().remove(firstElement);
											CopyRouteElements(firstRoute, seedRoute, true);
											merged = 1;
											break;
										}
									}
								}
							}
						}
						// This check runs for every pair whether or not a join was tried above,
						// and it covers pairs where one end has already left the map.
						int singleCandidate = 0;
						INode singleNode = null;
						ILogicEntityRoute singleRoute = null;
						// Only the first end is still free: it qualifies when it ends its route
						// and its visit is longer than the limit.
						if (firstRoute != null && secondRoute == null)
						{
							firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
							firstRoute.setRouteStart(activeRes);
							firstRoute.setRouteTermination(activeRes);
							if (firstRoute.isLastOptimizableElementInRoute(firstElement) && ((INode)firstElement).getBaseVisitDurationMillis() > durationLimit)
							{
								singleCandidate = 1;
								singleNode = (INode)firstElement;
								singleRoute = firstRoute;
							}
						}
						// Mirror case: only the second end is free, and it must start its route.
						if (firstRoute == null && secondRoute != null)
						{
							secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
							secondRoute.setRouteStart(activeRes);
							secondRoute.setRouteTermination(activeRes);
							if (secondRoute.isFirstOptimizableElementInRoute(secondElement) && ((INode)secondElement).getBaseVisitDurationMillis() > durationLimit)
							{
								singleCandidate = 1;
								singleNode = (INode)secondElement;
								singleRoute = secondRoute;
							}
						}
						// The single candidate goes through the same assessment, filter and
						// feasibility steps as a join.
						if (singleCandidate != 0)
						{
							this.getAssessor().assessRouteIgnoreEntity(singleRoute, false, true);
							int singleAccepted = (this.routeFilter.Accepts(singleRoute) ? 1 : 0);
							singleRoute.setIsUnassessed(true);
							if (singleAccepted != 0 && IsMultiConstraintFeasible(this.constructedEntity, this.getAssessor(), activeRes, firstEntityIndex, this.assessJobLevel))
							{
								cluster.getNode2route().remove(singleNode);
								CopyRouteElements(singleRoute, seedRoute, true);
								merged = 1;
								break;
							}
						}
					}
				}
			}
			// The removal happens after the loop has ended, outside the iteration over the same
			// savings list.
			if (merged != 0)
			{
				cluster.getSavings().remove(lastSavings);
			}
			// Without a merge the seed is still empty; ProcessClusterRound then finds no elements
			// and skips extending.
			return seedRoute;
		}

		/// <summary>
		/// Removes the applied saving from the cluster, then removes whatever Copy returns for it,
		/// when that is not null.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void RemoveSaving(IElementsCluster cluster, ISavingsItem savings)
		{
			cluster.getSavings().remove(savings);
			if ((savings = savings.Copy()) != null)
			{
				cluster.getSavings().remove(savings);
			}
		}

		/// <summary>
		/// Decides whether the resource's multi constraints allow the current state. When the flag
		/// is false it answers true without work. Otherwise it reads the multi constraints of the
		/// resource's first working hours, assesses the whole constructed entity and asks each
		/// constraint for its cost on one route; any positive cost makes it false, and an empty
		/// constraint list makes it true.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0,
			0,
			0,
			0
		})]
		private static bool IsMultiConstraintFeasible(IEntity en, IEntityCostAssessor assessTour, IResource activeRes, int wohIndex, bool firstEntityIndex)
		{
			// The bool parameter carries assessJobLevel from every caller in this class.
			int checkConstraints = firstEntityIndex ? 1 : 0;
			if (checkConstraints == 0)
			{
				return true;
			}
			IWorkingHours workingHours;
			// Only the duty hours at index 0 are read, whatever slot the route uses.
			if (!(workingHours = (IWorkingHours)((IOptimizationElement)activeRes).getDutyHours().get(0)).getMultiConstraints().isEmpty())
			{
				List multiConstraints;
				if (!(multiConstraints = workingHours.getMultiConstraints()).isEmpty())
				{
					// The route read is the one at the int argument; callers pass the resource's
					// first route index, not the current slot's index.
					ILogicEntityRoute route = en.getRoute(wohIndex);
					// The full entity is assessed before the route costs are read.
					assessTour.assess(en, true);
					// Each constraint is treated as a penalty and priced on the route, and one
					// positive cost rejects. Example: costs 0.0 and 0.0 pass; 0.0 and 2.5 fail.
					return ((Collection)multiConstraints).stream().map((Function)(object)new RouteConstraintEvaluator(route)).noneMatch((Predicate)(object)new PositiveCostFilter());
				}
			}
			return true;
		}

		/// <summary>
		/// Hands the entity to one multi constraint through FindEntityPenalty.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ApplyPenaltyToEntity(IEntity entity, IWorkingHoursPenalty penalty)
		{
			penalty.FindEntityPenalty(entity);
		}

		/// <summary>
		/// Calls ApplyPenaltyToEntity for each multi constraint of one working hours.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ApplyConstraintsToEntity(IEntity entity, IWorkingHours workingHours)
		{
			((Iterable)workingHours.getMultiConstraints()).forEach((Consumer)(object)new ConstraintEntityApplier(entity));
		}

		/// <summary>
		/// Applies the multi constraints of every working hours in the list to the entity.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ApplyWorkingHoursToEntity(IEntity entity, List workingHoursList)
		{
			((Collection)workingHoursList).stream().forEach((Consumer)(object)new WorkingHoursEntityApplier(entity));
		}

		/// <summary>
		/// Replaces the padawan's elements with the jedi's: the non-optimizable, optimizable and
		/// optional optimizable lists are cleared, then the first two are refilled from the jedi.
		/// No setter for resource, start or termination is called.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0
		})]
		private static void CopyRouteElements(ILogicEntityRoute jedi, ILogicEntityRoute padawan, bool isPadwanProvidesVisitor)
		{
			// Clearing first keeps elements from doubling: the seed already holds its elements,
			// and the merged route built from it lists them again.
			padawan.clearNoneOptimizableElements();
			padawan.clearOptimizableElements();
			padawan.clearOptionalOptimizableElements();
			padawan.addAllToNoneOptimizableElements(jedi.getRouteNoneOptimizableElements());
			padawan.addAllToOptimizableElements(jedi.getRouteOptimizableElements());
		}

		/// <summary>
		/// Builds a fresh route that holds routeOne's elements followed by addRoute's. The first
		/// flag picks which route lends resource, slot, start and termination; each pillar flag
		/// copies that route's pillars and, when that route starts at something other than a
		/// resource, its start as well.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0,
			0,
			0
		})]
		private static ILogicEntityRoute MergeRoutes(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute, bool isAddRouteProvidesVisitor, bool addPillarsFromRouteOne, bool addPillarsFromAddRoute)
		{
			int addRouteProvidesVisitor = isAddRouteProvidesVisitor ? 1 : 0;
			int pillarsFromRouteOne = addPillarsFromRouteOne ? 1 : 0;
			int pillarsFromAddRoute = addPillarsFromAddRoute ? 1 : 0;
			LogicEntityRoute logicEntityRoute = new LogicEntityRoute();
			if (addRouteProvidesVisitor != 0)
			{
				((ILogicEntityRoute)logicEntityRoute).setCurrentVisitingResource(addRoute.getCurrentVisitingResource(), addRoute.getCurrentVisitingResourceWorkingHoursIndex());
				((ILogicEntityRoute)logicEntityRoute).setRouteStart(addRoute.getRouteStart());
				((ILogicEntityRoute)logicEntityRoute).setRouteTermination(addRoute.getRouteTermination());
			}
			else
			{
				((ILogicEntityRoute)logicEntityRoute).setCurrentVisitingResource(routeOne.getCurrentVisitingResource(), routeOne.getCurrentVisitingResourceWorkingHoursIndex());
				((ILogicEntityRoute)logicEntityRoute).setRouteStart(routeOne.getRouteStart());
				((ILogicEntityRoute)logicEntityRoute).setRouteTermination(routeOne.getRouteTermination());
			}
			// When both pillar flags are set, addRoute's non-resource start is applied last and
			// wins.
			if (pillarsFromRouteOne != 0)
			{
				((ILogicEntityRoute)logicEntityRoute).addRoutePillars(routeOne.getRoutePillars());
				if (!((object)routeOne.getRouteStart() is IResource))
				{
					((ILogicEntityRoute)logicEntityRoute).setRouteStart(routeOne.getRouteStart());
				}
			}
			if (pillarsFromAddRoute != 0)
			{
				((ILogicEntityRoute)logicEntityRoute).addRoutePillars(addRoute.getRoutePillars());
				if (!((object)addRoute.getRouteStart() is IResource))
				{
					((ILogicEntityRoute)logicEntityRoute).setRouteStart(addRoute.getRouteStart());
				}
			}
			((ILogicEntityRoute)logicEntityRoute).addAllToNoneOptimizableElements(routeOne.getRouteNoneOptimizableElements());
			((ILogicEntityRoute)logicEntityRoute).addAllToNoneOptimizableElements(addRoute.getRouteNoneOptimizableElements());
			((ILogicEntityRoute)logicEntityRoute).addAllToOptimizableElements(routeOne.getRouteOptimizableElements());
			((ILogicEntityRoute)logicEntityRoute).addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			// Elements are added from routeOne first, then from addRoute, for both the
			// non-optimizable and the optimizable lists.
			return logicEntityRoute;
		}

		/// <summary>
		/// Asks one penalty for its cost on the route; RouteConstraintEvaluator maps each multi
		/// constraint through this.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static Double GetPenaltyCost(ILogicEntityRoute route, IWorkingHoursPenalty penalty)
		{
			return penalty.GetRouteCost(route);
		}

		/// <summary>
		/// Makes one route per duty-hours entry of the resource, each visited by the resource at
		/// that index and starting and ending at it. A resource with 3 duty hours gives routes for
		/// indices 0, 1 and 2, in that order.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static List CreateResourceRoutes(IOptimizationElement resource)
		{
			ArrayList arrayList = new ArrayList();
			for (int index = 0; index < resource.getDutyHours().size(); index++)
			{
				LogicEntityRoute route;
				((ILogicEntityRoute)(route = new LogicEntityRoute())).setCurrentVisitingResource((IResource)resource, index);
				((ILogicEntityRoute)route).setRouteStart(resource);
				((ILogicEntityRoute)route).setRouteTermination(resource);
				((List)arrayList).add(route);
			}
			return arrayList;
		}

		/// <summary>
		/// Weighs both directions of one candidate pair for the cluster. A direction is priced only
		/// when ConnectionMapper finds it likely connected, and stored only when its saving is
		/// above zero. When both directions are stored, each absorbs the other.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void EvaluateSavingsPair(IOptimizationElement first, IElementsCluster cluster, IOptimizationElement second)
		{
			int forwardFound = 0;
			int backwardFound = 0;
			ISavingsItem forwardSavings = null;
			ISavingsItem backwardSavings = null;
			if (ConnectionMapper.AreLikelyConnected(first, second, cluster))
			{
				if (((ISavingsItem)(forwardSavings = this.savingsDefiner.CalculateMerge(first, second, cluster.getDeputyResource().GetResource()))).GetSavings() > 0f)
				{
					cluster.addSavings(forwardSavings);
					forwardFound = 1;
				}
			}
			if (ConnectionMapper.AreLikelyConnected(second, first, cluster))
			{
				if (((ISavingsItem)(backwardSavings = this.savingsDefiner.CalculateMerge(second, first, cluster.getDeputyResource().GetResource()))).GetSavings() > 0f)
				{
					backwardFound = 1;
					cluster.addSavings(backwardSavings);
				}
			}
			if (forwardFound != 0 && backwardFound != 0)
			{
				((ISavingsItem)forwardSavings).Absorb((ISavingsItem)backwardSavings);
				((ISavingsItem)backwardSavings).Absorb((ISavingsItem)forwardSavings);
			}
		}

		/// <summary>
		/// Adds one qualification to a node; prepareRun uses it to give a cluster's zone to the
		/// cluster's nodes.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void AddQualification(IQualification qualification, INode node)
		{
			node.addQualification(qualification);
		}

		/// <summary>
		/// Adds the zone constraint to one duty hours, viewed as working hours.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void AddZoneConstraint(ZoneNumberConstraint constraint, IDutyHours dutyHours)
		{
			((IWorkingHours)(object)dutyHours).addConstraint((IWorkingHoursLevelConstraint)constraint);
		}

		/// <summary>
		/// Adds the same zone constraint object to each duty hours of the resource.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void AddZoneConstraintToResource(ZoneNumberConstraint constraint, IResource resource)
		{
			((Collection)((IOptimizationElement)resource).getDutyHours()).stream().forEach((Consumer)(object)new ZoneDutyHoursApplier(constraint));
		}

		/// <summary>
		/// Returns curRound while the node has a preferred day and the round is before the last
		/// one; otherwise returns the size of its duty hours list.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0
		})]
		private static int GetPreferredRoundIndex(INode node, int curRound, int maxRounds)
		{
			if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
			{
				return curRound;
			}
			return ((IOptimizationElement)node).getDutyHours().size();
		}

		/// <summary>
		/// True when the duty hours at this index has a preferred delta no larger than the round;
		/// round 0 keeps only deltas of 0 and below.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsWithinPreferredDelta(INode node, int round, Integer index)
		{
			return ((IOptimizationElement)node).getPreferredHoursInteractionController().getDeltaPreferreIndex(index.intValue()) <= round;
		}

		/// <summary>
		/// True when the node is the relation's master, compared by reference, or is contained in
		/// its related nodes.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsPartOfRelation(INode node, INode2NodeRelation relation)
		{
			return object.ReferenceEquals(((INodeRelation)relation).getMasterNode(), node) || relation.getRelatedNodes().contains((object)node);
		}

		/// <summary>
		/// True when either end of the saving is the node itself, compared by reference.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsAnchoredAt(INode node, ISavingsItem savings)
		{
			return object.ReferenceEquals(savings.GetFirstNode(), node) || object.ReferenceEquals(savings.GetSecondNode(), node);
		}

		/// <summary>
		/// Grows alreadyFound with every saving linked to the anchor node through related nodes,
		/// following each new saving's two ends in turn. It returns the list it was given, now
		/// extended; a saving already in it is never added again, which ends the recursion.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/member/unit/node/INode;Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;)Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;")]
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0
		})]
		private List CollectRelatedSavings(INode curAnchorNode, List alreadyFound, List allSavings)
		{
			List found;
			// A saving joins the chain when it is not yet found, weighs under 100, touches the
			// anchor, has nodes at both ends, and its first node holds a relation that includes
			// its second node.
			if ((found = (List)((Collection)allSavings).stream().filter((Predicate)(object)new UnfoundSavingFilter(alreadyFound)).filter((Predicate)(object)new SavingThresholdFilter()).filter((Predicate)(object)new NodeSavingFilter(curAnchorNode)).filter((Predicate)(object)new NodePairFilter()).filter((Predicate)(object)new SharedRelationFilter()).collect(Collectors.toList())).isEmpty())
			{
				return alreadyFound;
			}
			// Added before recursing, so the nested calls skip these savings.
			alreadyFound.addAll((Collection)found);
			((Collection)found).stream().forEach((Consumer)(object)new SavingsChainCollector(this, alreadyFound, allSavings));
			return alreadyFound;
		}

		/// <summary>
		/// Pillars with no last known attached-and-removed resource ids are the ones prepareRun
		/// offers to the dropper.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool HasNoRemovedResources(IPillarNode pillar)
		{
			return ((INode)pillar).getLastKnownAttachedAndRemovedResIds().isEmpty();
		}

		/// <summary>
		/// Compares the saving's weight with the fixed limit 100.0: 99.9 passes, 100.0 does not.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsBelowWeightLimit(ISavingsItem savings)
		{
			return (double)savings.GetWeight() < 100.0;
		}

		/// <summary>
		/// Used to find the clusters whose round call returned false.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsFalse(Boolean value)
		{
			return !value.booleanValue();
		}

		/// <summary>
		/// A cost of exactly 0.0 counts as no violation.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsPositive(Double value)
		{
			return value.doubleValue() > 0.0;
		}

		/// <summary>
		/// Membership uses the list's contains, so equals decides.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsNotFound(List alreadyFound, ISavingsItem savings)
		{
			return !alreadyFound.contains((object)savings);
		}

		/// <summary>
		/// Continues a related-savings chain from both ends of one saving, starting with the first
		/// end.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void CollectRelatedSavingsChain(List alreadyFound, List allSavings, ISavingsItem savings)
		{
			this.CollectRelatedSavings((INode)savings.GetFirstNode(), alreadyFound, allSavings);
			this.CollectRelatedSavings((INode)savings.GetSecondNode(), alreadyFound, allSavings);
		}

		/// <summary>
		/// Logs the cluster's node count next to its remaining map entries, then adds every node
		/// still in the node-to-route map to the left-over set.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void CollectLeftOverNodes(Set leftOverNodes, IElementsCluster cluster)
		{
			AbstractOptimizationAlgorithm.streamDebugStatus(this.costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Initial number of nodes in cluster: ").append(cluster.getNodes().size()).append("\nNumber of left nodes in cluster: ").append(cluster.getNode2route().keySet().size()).toString());
			leftOverNodes.addAll((Collection)cluster.getNode2route().keySet());
		}

		/// <summary>
		/// Adds chainSize × scale to the saving. Example: in a chain of 4 with scale 1000, each
		/// saving gains 4000.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ApplySavingsScale(int chainSize, int scale, ISavingsItem savings)
		{
			savings.SetSavings(savings.GetSavings() + (double)chainSize * (double)scale);
		}

		/// <summary>
		/// The chain size is taken once, so every member gains the same amount.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ApplySavingsScaleToChain(int scale, List chain)
		{
			int chainSize = chain.size();
			((Iterable)chain).forEach((Consumer)(object)new SavingsScaleApplier(chainSize, scale));
		}

		/// <summary>
		/// Sorts higher importance first: for importances 5.0 and 2.0, Double.compare(2.0, 5.0) is
		/// negative, so 5.0 comes first.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareByImportance(INode first, INode second)
		{
			double importance = first.getImportance();
			return Double.compare(second.getImportance(), importance);
		}

		/// <summary>
		/// Same test as IsAnchoredAt, used by the joint-visit chain.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsJointAnchoredAt(INode node, ISavingsItem savings)
		{
			return object.ReferenceEquals(savings.GetFirstNode(), node) || object.ReferenceEquals(savings.GetSecondNode(), node);
		}

		/// <summary>
		/// Joint-visit counterpart of CollectRelatedSavings: grows alreadyFound with savings linked
		/// to the anchor through nodes that both use joint visit duration, and returns the same
		/// list.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/member/unit/node/INode;Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;)Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;")]
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0
		})]
		private List CollectJointSavings(INode curAnchorNode, List alreadyFound, List allSavings)
		{
			List found;
			// A saving qualifies when it is new, its weight is below the joint-visit radius, it
			// touches the anchor, and both ends are nodes using joint visit duration.
			if ((found = (List)((Collection)allSavings).stream().filter((Predicate)(object)new NewSavingFilter(alreadyFound)).filter((Predicate)(object)new CostThresholdFilter(this)).filter((Predicate)(object)new AnchorSavingFilter(curAnchorNode)).filter((Predicate)(object)new NodePairValidFilter()).filter((Predicate)(object)new JointDurationFilter()).collect(Collectors.toList())).isEmpty())
			{
				return alreadyFound;
			}
			alreadyFound.addAll((Collection)found);
			((Collection)found).stream().forEach((Consumer)(object)new AnchorChainCollector(this, alreadyFound, allSavings));
			return alreadyFound;
		}

		/// <summary>
		/// Runs before the relation filter in CollectRelatedSavings, so that filter's casts to
		/// INode only see node pairs.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool BothEndsAreNodes(ISavingsItem savings)
		{
			return ((object)savings.GetFirstNode()) is INode && ((object)savings.GetSecondNode()) is INode;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsNew(List alreadyFound, ISavingsItem savings)
		{
			return !alreadyFound.contains((object)savings);
		}

		/// <summary>
		/// Continues a joint-visit chain from both ends of one saving.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void CollectJointSavingsChain(List alreadyFound, List allSavings, ISavingsItem savings)
		{
			this.CollectJointSavings((INode)savings.GetFirstNode(), alreadyFound, allSavings);
			this.CollectJointSavings((INode)savings.GetSecondNode(), alreadyFound, allSavings);
		}

		/// <summary>
		/// Works one round step for a cluster. It returns false at once when the deputy resource
		/// says it is not empty. Otherwise it takes the deputy's lead resource and node count as
		/// resource and slot and seeds that route. For each saving it then prepends the first end's
		/// route when the second end starts the seed, or appends the second end's route when the
		/// first end ends the seed, keeping what the filter and the feasibility check accept. It
		/// returns true after any seeding attempt.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private bool ProcessClusterRound(IElementsCluster cluster)
		{
			// A non-empty deputy makes the cluster report false; the round counter advances once
			// every cluster reports false.
			if (!cluster.getDeputyResource().IsEmpty())
			{
				return false;
			}
			ReversalOperator reversalOperator = new ReversalOperator(this.getAssessor());
			// Accepted savings are only collected here and are removed after the loop, because the
			// loop iterates the cluster's savings list.
			ArrayList appliedSavings = new ArrayList();
			IResource activeRes = cluster.getDeputyResource().GetLeadResource();
			// The node count serves as the duty-hours slot of the lead resource.
			int wohIndex = cluster.getDeputyResource().GetNodeCount();
			int firstEntityIndex;
			// routeIndex is the resource's first route plus the slot: with offset 3 and slot 1,
			// the seed is route 4.
			int routeIndex = (firstEntityIndex = ((Integer)this.resourceRouteOffsets.get(activeRes)).intValue()) + wohIndex;
			ILogicEntityRoute seedRoute = null;
			try
			{
				seedRoute = this.CreateSeedRoute(cluster, activeRes, wohIndex, routeIndex, firstEntityIndex);
			}
			catch (IndexOutOfBoundsException)
			{
				logger.warn("TODO FIX ME");
				// A seeding that threw leaves no seed route; the round ends for this cluster as
				// with an empty seed: nothing merged, no saving removed.
				return true;
			}
			// The seed is assessed before its elements are read sorted by arrival.
			this.getAssessor().assessRouteIgnoreEntity(seedRoute, false, true);
			List sortedElements;
			// The sorted list is read once, and merges later in this loop do not refresh it, so
			// each pair is compared with the seed's first and last elements as they were before
			// the loop. An empty seed skips extending.
			if (!(sortedElements = seedRoute.getRouteElementsDetailController().getAsSortedListByArrival()).isEmpty())
			{
				Iterator iterator = cluster.getSavings().iterator();
				while (iterator.hasNext())
				{
					ISavingsItem savings;
					IOptimizationElement firstElement = (savings = (ISavingsItem)iterator.next()).GetFirstNode();
					IOptimizationElement secondElement = savings.GetSecondNode();
					int considerPair = 1;
					// In the joint-visits-only round, a pair counts only if both ends are nodes
					// using joint visit duration.
					if (this.jointVisitsOnly)
					{
						considerPair = 0;
						if ((((object)firstElement) is INode) && (((object)secondElement) is INode) && ((INode)firstElement).isUseJointVisitDuration() && ((INode)secondElement).isUseJointVisitDuration())
						{
							considerPair = 1;
						}
					}
					if (considerPair != 0 && !object.ReferenceEquals(firstElement, secondElement))
					{
						ILogicEntityRoute firstRoute = (ILogicEntityRoute)cluster.getNode2route().get(firstElement);
						ILogicEntityRoute secondRoute = (ILogicEntityRoute)cluster.getNode2route().get(secondElement);
						// Prepending: the first end's route goes before the seed when the seed's
						// first element is the second end.
						if (firstRoute != null && object.ReferenceEquals(((ILogicRouteElementDetailItem)(sortedElements.get(0))).getElement(), secondElement))
						{
							firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
							firstRoute.setRouteStart(activeRes);
							firstRoute.setRouteTermination(activeRes);
							// The merged route takes firstRoute's resource and ends, just set to
							// the active resource and slot, plus the seed's pillars and the seed's
							// start when that start is not a resource.
							firstRoute = MergeRoutes(firstRoute, seedRoute, false, false, true);
							this.getAssessor().assessRouteIgnoreEntity(firstRoute, false, true);
							if (this.routeFilter.Accepts(firstRoute) && IsMultiConstraintFeasible(this.constructedEntity, this.getAssessor(), activeRes, firstEntityIndex, this.assessJobLevel))
							{
								((List)appliedSavings).add(savings);
								// The seed route in the entity takes the merged elements; the
								// merged route itself is not stored anywhere.
								CopyRouteElements(firstRoute, seedRoute, true);
								cluster.getNode2route().remove(firstElement);
								// Runs the reversal operator on the seed's route index with
								// threshold 60 after each accepted extension.
								reversalOperator.CanExceedThreshold(this.constructedEntity, routeIndex, ReversalThreshold);
							}
						}
						else if (secondRoute != null && object.ReferenceEquals(((ILogicRouteElementDetailItem)(sortedElements.get(sortedElements.size() - 1))).getElement(), firstElement))
						{
							// Appending: the second end's route follows the seed when the seed's
							// last element is the first end.
							secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
							secondRoute.setRouteStart(activeRes);
							secondRoute.setRouteTermination(activeRes);
							// The merged route takes its resource and ends from secondRoute, just
							// set to the active resource and slot, and takes the seed's pillars
							// and the seed's start when that start is not a resource.
							firstRoute = MergeRoutes(seedRoute, secondRoute, true, true, false);
							this.getAssessor().assessRouteIgnoreEntity(firstRoute, false, true);
							int mergedAccepted = (this.routeFilter.Accepts(firstRoute) ? 1 : 0);
							firstRoute.setIsUnassessed(true);
							if (mergedAccepted != 0 && IsMultiConstraintFeasible(this.constructedEntity, this.getAssessor(), activeRes, firstEntityIndex, this.assessJobLevel))
							{
								((List)appliedSavings).add(savings);
								CopyRouteElements(firstRoute, seedRoute, true);
								// Only the appended end leaves the map; the seed's own elements
								// left it when they first joined.
								cluster.getNode2route().remove(secondElement);
								reversalOperator.CanExceedThreshold(this.constructedEntity, routeIndex, ReversalThreshold);
							}
						}
					}
				}
			}
			((Iterable)appliedSavings).forEach((Consumer)(object)new SavingRemover(cluster));
			return true;
		}

		/// <summary>
		/// True when the first node holds a relation whose master or related nodes include the
		/// second node; only the first node's relations are searched.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool HasNodeRelation(ISavingsItem savings)
		{
			INode firstNode = (INode)savings.GetFirstNode();
			INode secondNode = (INode)savings.GetSecondNode();
			return ((Collection)firstNode.getNode2NodeRelations()).stream().anyMatch((Predicate)(object)new NodeRelationPredicate(secondNode));
		}

		/// <summary>
		/// Adds a bonus to chains of joint-visit savings. Each saving that is still unchained and
		/// starts at a joint-visit node anchors a chain, the chain's members leave the pool, and
		/// every chain is raised by its size × 1000.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;)V")]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private void WeightJointSavings(List cs)
		{
			// remaining is a copy, so removing chained savings from it does not touch the list
			// being iterated.
			ArrayList remaining = new ArrayList((Collection)cs);
			ArrayList chains = new ArrayList();
			Iterator iterator = cs.iterator();
			while (iterator.hasNext())
			{
				ISavingsItem savings;
				if (((List)remaining).contains((object)(savings = (ISavingsItem)iterator.next())))
				{
					ArrayList found = new ArrayList();
					INode anchorNode;
					if ((anchorNode = (INode)savings.GetFirstNode()).isUseJointVisitDuration())
					{
						// cs now names the found chain; the loop keeps walking the original list
						// through its iterator.
						cs = this.CollectJointSavings(anchorNode, (List)found, (List)remaining);
						((List)remaining).removeAll((Collection)cs);
						if (!cs.isEmpty())
						{
							((List)chains).add(cs);
						}
					}
				}
			}
			((Iterable)chains).forEach((Consumer)(object)new SavingsValueScaler(1000));
		}

		/// <summary>
		/// Logs the number of nodes in one cluster during preparation.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void LogClusterCount(IElementsCluster cluster)
		{
			AbstractOptimizationAlgorithm.streamDebugStatus(this.costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Current Cluster count: ").append(cluster.getNodes().size()).toString());
		}

		/// <summary>
		/// Compares the saving's weight with the radius read in the constructor.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private bool IsWithinJointRadius(ISavingsItem savings)
		{
			return (double)savings.GetWeight() < this.jointVisitMaxRadius;
		}

		/// <summary>
		/// Applies the current round's duty hours to the cluster.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void ApplyRoundDutyHours(IElementsCluster cluster)
		{
			ApplyPreferredDutyHoursToCluster(cluster, this.currentRound, MaxRounds);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool BothJointEndsAreNodes(ISavingsItem savings)
		{
			return ((object)savings.GetFirstNode()) is INode && ((object)savings.GetSecondNode()) is INode;
		}

		/// <summary>
		/// Clears the cluster's deputy resource before the next round.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ResetDeputyResource(IElementsCluster cluster)
		{
			cluster.getDeputyResource().Clear();
		}

		/// <summary>
		/// Both ends must use joint visit duration; the casts rely on the node check that runs
		/// before this filter.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool UsesJointVisitDuration(ISavingsItem savings)
		{
			return ((INode)savings.GetFirstNode()).isUseJointVisitDuration() && ((INode)savings.GetSecondNode()).isUseJointVisitDuration();
		}

		/// <summary>
		/// Applies duty hours for the round that has just started; it is called after currentRound
		/// is raised.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void ReapplyRoundDutyHours(IElementsCluster cluster)
		{
			ApplyPreferredDutyHoursToCluster(cluster, this.currentRound, MaxRounds);
		}

		/// <summary>
		/// Null until prepareRun has built the constructed entity.
		/// </summary>
		public override IEntity getCurrentBestEntity()
		{
			return this.constructedEntity;
		}

		/// <summary>
		/// Returns a one-element list: the constructed entity once it exists, else the working
		/// entity. Before prepareRun both are null and the list holds a single null.
		/// </summary>
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public override List getDistinctEntityWorkingList()
		{
			ArrayList arrayList = new ArrayList();
			if (this.constructedEntity != null)
			{
				((List)arrayList).add(this.constructedEntity);
			}
			else
			{
				((List)arrayList).add(this.workingEntity);
			}
			return arrayList;
		}

		/// <summary>
		/// Sets the name, the logger and the importance comparator once for the type.
		/// </summary>
		static SmartConstructionAlgorithm()
		{
			SmartConstructionAlgorithm.algorithmName = "SmartConstructionAlgo";
			AbstractOptimizationAlgorithm.DoNothing();
			SmartConstructionAlgorithm.logger = LogManager.getLogger(ClassLiteral<SmartConstructionAlgorithm>.Value);
			SmartConstructionAlgorithm.importanceComparator = (Comparator)(object)new NodeImportanceComparer();
		}

		/// <summary>
		/// For each resource, every multi constraint of each of its working hours gets
		/// FindEntityPenalty with the entity.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;Lcom/draravan/jopt/member/bucket/entity/IEntity;)V")]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		private static void AssignResourceWorkingHours(List ress, IEntity en)
		{
			((Collection)ress).stream().map((Function)(object)new ResourceAssessMapper()).forEach((Consumer)(object)new EntityResourceAssigner(en));
		}

		/// <summary>
		/// True when n1 holds a relation that includes n2; n2's own relations are not searched.
		/// </summary>
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		private static bool AreRelated(INode n1, INode n2)
		{
			return ((Collection)n1.getNode2NodeRelations()).stream().anyMatch((Predicate)(object)new NodeRelationMatcher(n2));
		}

		/// <summary>
		/// Element-level form of ApplyPreferredDutyHoursToCluster: before the last round, a
		/// preferred-day node gets only the duty hours whose delta is at most the round; in the
		/// last round its activation is only reset. Elements that are not nodes are left alone.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0
		})]
		private static void ApplyPreferredDutyHours(IOptimizationElement el, int curRound, int maxRounds)
		{
			if (el is INode)
			{
				INode node;
				if (((IOptimizationElement)(node = (INode)el)).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
				{
					node.resetDutyHoursTempActivation();
					List originalDutyHours = node.getOriginalDutyHours();
					curRound = GetPreferredRoundIndex(node, curRound, maxRounds);
					List activeIndices = (List)IntStream.range(0, originalDutyHours.size()).boxed().filter((Predicate)(object)new DutyHourRoundFilter(node, curRound)).collect(Collectors.toList());
					node.tempSetActiveDutyHours(new java.util.HashSet((Collection)activeIndices));
					return;
				}
				if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay())
				{
					node.resetDutyHoursTempActivation();
				}
			}
		}

		/// <summary>
		/// Plans the clusters of the single source entity, builds the construction entity with one
		/// empty route per resource and working hours (recording each resource's first route
		/// index), drops the pillars that can be dropped, and prepares every cluster: savings,
		/// one route per node and the first round's duty hours.
		/// </summary>
		public override void prepareRun(List originalEntities)
		{
			// Exactly one source entity with an arranger is required.
			if (originalEntities == null || originalEntities.isEmpty())
			{
				throw new IllegalArgumentException("Entities can not be empty or null.");
			}
			if (originalEntities.size() > 1)
			{
				throw new IllegalArgumentException("Only one entity can be used as soure at a time.");
			}
			IEntity sourceEntity = (IEntity)originalEntities.get(0);
			if (sourceEntity.getEntityArranger() == null)
			{
				throw new IllegalArgumentException("Underlying EntityArranger can not be null.");
			}
			this.SetWorkingEntity(sourceEntity);
			// Without an optimization, clustering runs with a new PropertyCatalog.
			com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider = this.getOptimization() != null ? this.getOptimization().getPropertyProvider() : (com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
			com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer analyzer = new com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer(propertyProvider, new com.draravan.jopt.framework.analyze.clustering.Builders.ClusterAnalyzer(propertyProvider));
			AbstractOptimizationAlgorithm.streamDebugStatus(this.costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Analyizing problem set...");
			// Clusters are planned with the assessor on the source entity, and each is then logged
			// with its size.
			this.SetClusters(analyzer.PlanClusters(this.getAssessor(), sourceEntity));
			((Iterable)this.clusters).forEach((Consumer)(object)new ClusterCountLogger(this));
			// Elements the clustering could not place are handed to the reassignment in settleRun.
			this.leftOverElements = new ArrayList((Collection)analyzer.GetClusterAlgorithm().GetElements());
			Class nodeClass = ClassLiteral<INode>.Value;
			Class resourceClass = ClassLiteral<IResource>.Value;
			// nodes is a new list copied from the source arranger's node set.
			this.nodes = new ArrayList((Collection)sourceEntity.getEntityArranger().getNodesSet());
			// Resources come from the analyzer, not from the source entity; elements that are not
			// resources are dropped.
			this.resources = (List)((Collection)analyzer.GetResources()).stream().filter((Predicate)(object)new ElementClassFilter(resourceClass)).map((Function)(object)new ElementToResourceMapper(resourceClass)).collect(Collectors.toList());
			this.SetPillars(new ArrayList((Collection)sourceEntity.getEntityArranger().getPillars()));
			// Each resource contributes one empty route per duty hours, added resource by
			// resource, so a resource's routes are consecutive.
			IEntity entity = new Entity();
			((Collection)this.resources).stream().map((Function)(object)new ElementDutyRouteMapper()).flatMap((Function)(object)new ListStreamMapper()).forEach((Consumer)(object)new EntityRouteAdder(entity));
			this.resourceRouteOffsets = new HashMap(this.resources.size());
			// The first route found for each resource becomes its offset. Example: resource A with
			// 2 duty hours and B with 3 give routes 0 to 4, with A at offset 0 and B at offset 2.
			for (int i = 0; i < entity.getRouteCount(); i++)
			{
				ILogicEntityRoute route = entity.getRoute(i);
				if (!this.resourceRouteOffsets.containsKey(route.getCurrentVisitingResource()))
				{
					this.resourceRouteOffsets.put(route.getCurrentVisitingResource(), Integer.valueOf(i));
				}
			}
			// The multi constraints of the resources' working hours are tied to the new entity
			// before it becomes the constructed entity.
			AssignResourceWorkingHours(this.resources, entity);
			this.SetConstructedEntity(entity);
			this.nonDroppedPillars = new ArrayList();
			// Only pillars with no last known attached-and-removed resource ids are offered to the
			// dropper.
			List droppablePillars = (List)((Collection)this.pillars).stream().filter((Predicate)(object)new PillarNodeFilter()).collect(Collectors.toList());
			// When dropPillars reports false, the pillars it did not place are kept for the
			// reassignment in settleRun.
			if (!droppablePillars.isEmpty() && !((IPillarDropper)new PillarDroper()).dropPillars(entity, droppablePillars, this.getAssessor(), ErrorCodeValidationSetting.builder().build()))
			{
				this.nonDroppedPillars = PillarDroper.getNonDroppedPillars(entity, droppablePillars);
			}
			// With automatic zone codes, cluster i gets zone i: its nodes are qualified for it and
			// its resources' working hours require it (a restriction the assessor adds if it
			// lacks it), so nodes stay with their cluster.
			if (this.getOptimization() != null && this.getOptimization().getPropertyProvider().getPropertyProviderHelper().isClusterAutoZoneCode() && this.clusters.size() > 1)
			{
				// All zone constraints share the same hard or soft setting from the properties.
				bool isHard = this.getOptimization().getPropertyProvider().getPropertyProviderHelper().isClusterAutoZoneCodeIsHard();
				for (int i = 0; i < this.clusters.size(); i++)
				{
					IElementsCluster cluster = (IElementsCluster)this.clusters.get(i);
					// Zone i matches the cluster's position in the list, so the third cluster gets
					// zone 2.
					ZoneNumber zoneNumber = new ZoneNumber(i);
					((Collection)cluster.getNodes()).stream().filter((Predicate)(object)new ElementKindChecker(nodeClass)).map((Function)(object)new NodeCastMapper(nodeClass)).forEach((Consumer)(object)new QualificationApplier(new ZoneNumberQualification(zoneNumber)));
					ZoneNumberConstraint constraint = new ZoneNumberConstraint();
					constraint.addZoneCode(zoneNumber);
					constraint.setIsHard(isHard);
					((Collection)cluster.getResources()).stream().forEach((Consumer)(object)new ZoneResourceApplier(constraint));
					this.getAssessor().addMissingRestrictions((List)((Collection)cluster.getResources()).stream().map((Function)(object)new ResourceToElementMapper(ClassLiteral<IOptimizationElement>.Value)).collect(Collectors.toList()));
				}
			}
			// The first round only joins joint visits when there are any; their savings are then
			// boosted as well.
			this.jointVisitsOnly = ((Collection)this.nodes).stream().filter((Predicate)(object)new ElementKindChecker(nodeClass)).map((Function)(object)new NodeCastMapper(nodeClass)).anyMatch((Predicate)(object)new JointDurationNodeFilter());
			// External connections are applied first; then savings, one-node routes and
			// first-round duty hours follow, each pass covering every cluster.
			ConnectionMapper.ApplyExternalConnections(this.getAssessor().getNodeConnector(), this.clusters);
			((Iterable)this.clusters).forEach((Consumer)(object)new ClusterSavingsAssigner(this));
			((Iterable)this.clusters).forEach((Consumer)(object)new ClusterRouteCreator(this));
			((Iterable)this.clusters).forEach((Consumer)(object)new ClusterRoundProcessor(this));
			// Each step walks one resource slot per cluster, and a round ends one step after the
			// longest walk.
			int maxSlots = 0;
			// maxSlots ends as the largest resource count of any cluster's deputy.
			Iterator iterator = this.clusters.iterator();
			while (iterator.hasNext())
			{
				int slots = ((IElementsCluster)iterator.next()).getDeputyResource().GetResourceCount();
				if (slots > maxSlots)
				{
					maxSlots = slots;
				}
			}
			// Example: if the largest deputy holds 4 resources, 10 × (4 + 1) = 50 iterations are
			// reported.
			this.totalIterations = MaxRounds * (maxSlots + 1);
			this.initialized = true;
		}

		/// <summary>
		/// Clears the rounds' temporary duty hours, collects the nodes no route took (and those
		/// the clustering left out) and reassigns them. The conditions are arranged on the working
		/// entity, which holds every node, so a node that fits no route is unassigned and reported.
		/// </summary>
		public override void settleRun()
		{
			// The deputies' connections, made on the fly while the savings were weighed, leave the
			// connector with the rounds; the optimization knows no deputy.
			for (int i = 0; i < this.clusters.size(); i++)
			{
				this.getAssessor().getNodeConnector().removeConnection(((IElementsCluster)this.clusters.get(i)).getDeputyResource().GetResource());
			}
			// The rounds' temporary duty-hours activation is reset on every node of the
			// constructed entity before reassignment.
			Class nodeClass = ClassLiteral<INode>.Value;
			((Collection)this.getCurrentBestEntity().getAllEntityElements()).stream().filter((Predicate)(object)new ElementKindChecker(nodeClass)).map((Function)(object)new NodeCastMapper(nodeClass)).forEach((Consumer)(object)new DutyHoursActivationResetter());
			// A set, so a node that is both left in a cluster's map and reported by the clustering
			// is counted once.
			HashSet leftOverNodes = new HashSet();
			((Iterable)this.clusters).forEach((Consumer)(object)new LeftOverNodeCollector(this, leftOverNodes));
			leftOverNodes.addAll((Collection)this.leftOverElements);
			AbstractOptimizationAlgorithm.streamDebugStatus(this.costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Total number of left over nodes: ").append(leftOverNodes.size()).toString());
			// Reassignment works on the constructed entity, with the unassign manager when an
			// optimization exists.
			this.ReassignLeftOverNodes(leftOverNodes, this.nonDroppedPillars);
			// Without an optimization, the arranger gets neither an unassign manager nor a
			// property provider.
			if (this.getOptimization() != null)
			{
				this.conditionArranger.arrangeConditions(this.GetWorkingEntity(), this.getAssessor(), this.getOptimization().getUnassignNodeManager(), this.getOptimization().getPropertyProvider());
			}
			else
			{
				this.conditionArranger.arrangeConditions(this.GetWorkingEntity(), this.getAssessor(), (com.draravan.jopt.member.unit.unassign.INodeUnassigner)null, (com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)null);
			}
		}

		/// <summary>
		/// Fills the cluster's savings with every likely-connected pair of its nodes and the
		/// pillars (each unordered pair once, both directions weighed), boosts chains of related
		/// savings (each started from a node with a time-relative relation) by chain size × (1000
		/// + visit minutes) and joint-visit chains, and sorts the savings best first.
		/// </summary>
		private void AssignClusterSavings(IElementsCluster cluster)
		{
			Class nodeClass = ClassLiteral<INode>.Value;
			// Candidates are the cluster's nodes followed by all pillars.
			List candidates = (List)((Collection)cluster.getNodes()).stream().filter((Predicate)(object)new ElementKindChecker(nodeClass)).map((Function)(object)new NodeCastMapper(nodeClass)).collect(Collectors.toList());
			candidates.addAll((Collection)this.pillars);
			int size = candidates.size();
			// Each element is paired with itself and with every later one: 4 candidates give 4 + 3
			// + 2 + 1 = 10 calls, each weighing both directions.
			for (int index = 0; index < size; index++)
			{
				IOptimizationElement element = (IOptimizationElement)candidates.get(index);
				((Iterable)candidates.subList(index, size)).forEach((Consumer)(object)new SavingsPairEvaluator(this, element, cluster));
			}
			// Each saving lands in at most one chain: a chain's savings leave the remaining pool.
			ArrayList remaining = new ArrayList((Collection)cluster.getSavings());
			ArrayList chains = new ArrayList();
			Iterator iterator = cluster.getSavings().iterator();
			while (iterator.hasNext())
			{
				ISavingsItem savings = (ISavingsItem)iterator.next();
				// A chain starts only from a saving still in the pool, with nodes at both ends,
				// whose first node holds an INode2NodeTempusRelation.
				if (((List)remaining).contains((object)savings) && BothEndsAreNodes(savings) && ((Collection)((INode)savings.GetFirstNode()).getNode2NodeRelations()).stream().anyMatch((Predicate)(object)new NodeRelationInstanceFilter(ClassLiteral<com.draravan.jopt.member.unit.relation.node2node.tempus.INode2NodeTempusRelation>.Value)))
				{
					// The chain grows over the pool, not the full list, so a saving already
					// chained cannot join another chain.
					List chain = this.CollectRelatedSavings((INode)savings.GetFirstNode(), (List)new ArrayList(), (List)remaining);
					((List)remaining).removeAll((Collection)chain);
					if (!chain.isEmpty())
					{
						((List)chains).add(chain);
					}
				}
			}
			((Iterable)chains).forEach((Consumer)(object)new SavingsCostConsumer(1000));
			// Joint-visit chains get their own bonus only when the first round is limited to joint
			// visits.
			if (this.jointVisitsOnly)
			{
				this.WeightJointSavings(cluster.getSavings());
			}
			// The sort uses the savings' natural order; CreateSeedRoute and ProcessClusterRound
			// walk the list in this order.
			Collections.sort(cluster.getSavings());
		}

		/// <summary>
		/// The resource's duty hours as working hours, in order.
		/// </summary>
		private static List GetResourceWorkingHours(IResource resource)
		{
			return (List)((Collection)((IOptimizationElement)resource).getDutyHours()).stream().map((Function)(object)new DutyHoursToWorkingHours(ClassLiteral<IWorkingHours>.Value)).collect(Collectors.toList());
		}

		/// <summary>
		/// True when the node has any constraints.
		/// </summary>
		private static bool HasNodeConstraints(INode node)
		{
			return !node.getConstraints().isEmpty();
		}

		/// <summary>
		/// Runs one round step: every cluster seeds or extends its current route. When all clusters
		/// report false, the round counter advances, the deputies are cleared, duty hours widen for
		/// the new round and the joint-visit limit is lifted. Once ten rounds are done, the method
		/// does nothing.
		/// </summary>
		public override void performSingleStep()
		{
			if (this.currentRound < MaxRounds)
			{
				// The results are collected into a list before allMatch, so every cluster is
				// processed even after one of them returns true.
				if (((Collection)(List)((Collection)this.clusters).stream().map((Function)(object)new ClusterFeasibilityMapper(this)).collect(Collectors.toList())).stream().allMatch((Predicate)(object)new BooleanFalseFilter()))
				{
					this.currentRound++;
					// The fixed " of 10" in the message matches MaxRounds.
					AbstractOptimizationAlgorithm.streamDebugStatus(this.costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Done with current round: ").append(this.currentRound).append(" of 10").toString());
					((Collection)this.clusters).stream().forEach((Consumer)(object)new DeputyResourceResetter());
					((Iterable)this.clusters).forEach((Consumer)(object)new ClusterRoundRunner(this));
					// Only the first completed round is limited to joint visits.
					this.jointVisitsOnly = false;
				}
			}
		}

		/// <summary>
		/// Hands the left-over nodes and undropped pillars to ClusterReassigner on the constructed
		/// entity.
		/// </summary>
		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;)V")]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		private void ReassignLeftOverNodes(Set leftOverNodes, List nonDroppedPillars)
		{
			ClusterReassigner.ReassignLeftOvers(this.getCurrentBestEntity(), this.getAssessor(), this.getOptimization() != null ? this.getOptimization().getUnassignNodeManager() : null, leftOverNodes, nonDroppedPillars);
		}

		/// <summary>
		/// Value set at the end of prepareRun; 0 before it.
		/// </summary>
		public override int getNumTotalIterations()
		{
			return this.totalIterations;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public override List getEntityWorkingList()
		{
			return this.getDistinctEntityWorkingList();
		}

		/// <summary>
		/// One pass; the construction runs once.
		/// </summary>
		public override int getNumRepetions()
		{
			return 1;
		}

		public override string getDebugData()
		{
			return "";
		}

		/// <summary>
		/// Marks this as a construction algorithm.
		/// </summary>
		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour;
		}

		/// <summary>
		/// Does nothing; state from an earlier run stays in place.
		/// </summary>
		public override void reset()
		{
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private void SetWorkingEntity(IEntity en)
		{
			this.workingEntity = en;
		}

		private IEntity GetWorkingEntity()
		{
			return this.workingEntity;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List GetNodes()
		{
			return this.nodes;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;)V")]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private void SetPillars(List pillars)
		{
			this.pillars = pillars;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		private List GetPillars()
		{
			return this.pillars;
		}

		private Savings2.IMergePlanner GetSavingsDefiner()
		{
			return this.savingsDefiner;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private void SetConstructedEntity(IEntity conEn)
		{
			this.constructedEntity = conEn;
		}

		private IEntity GetConstructedEntity()
		{
			return this.constructedEntity;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/IElementsCluster;>;)V")]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private void SetClusters(List clusters)
		{
			this.clusters = clusters;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/IElementsCluster;>;")]
		private List GetClusters()
		{
			return this.clusters;
		}

		/// <summary>
		/// Does nothing; the working list holds one entity.
		/// </summary>
		public override void forceResortEntityWorkingList()
		{
		}

		/// <summary>
		/// No operator selection here; callers receive null.
		/// </summary>
		public override IOperatorSelector getOperatorSelector()
		{
			return null;
		}

		/// <summary>
		/// Same text as algorithmName.
		/// </summary>
		public override string getTitle()
		{
			return "SmartConstructionAlgo";
		}

		/// <summary>
		/// Consumer that logs each cluster's size through LogClusterCount.
		/// </summary>
		private sealed class ClusterCountLogger : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal ClusterCountLogger(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				this.algorithm.LogClusterCount((IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps elements that are instances of the stored class; prepareRun uses it with
		/// IResource.
		/// </summary>
		private sealed class ElementClassFilter : Predicate
		{
			private readonly Class elementClass;

			internal ElementClassFilter(Class elementClass)
			{
				this.elementClass = elementClass;
			}

			public bool test(object item)
			{
				return this.elementClass.isInstance((object)((IOptimizationElement)item));
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts each element to the stored class as a resource.
		/// </summary>
		private sealed class ElementToResourceMapper : Function
		{
			private readonly Class resourceClass;

			internal ElementToResourceMapper(Class resourceClass)
			{
				this.resourceClass = resourceClass;
			}

			public object apply(object item)
			{
				return (IResource)this.resourceClass.cast((object)((IOptimizationElement)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Same logging as ClusterCountLogger.
		/// </summary>
		private sealed class ClusterStatusLogger : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal ClusterStatusLogger(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				this.algorithm.LogClusterCount((IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Instance test against the stored class, the same test as ElementClassFilter.
		/// </summary>
		private sealed class ElementTypeFilter : Predicate
		{
			private readonly Class elementClass;

			internal ElementTypeFilter(Class elementClass)
			{
				this.elementClass = elementClass;
			}

			public bool test(object item)
			{
				return this.elementClass.isInstance((object)((IOptimizationElement)item));
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class ResourceMapper : Function
		{
			private readonly Class resourceClass;

			internal ResourceMapper(Class resourceClass)
			{
				this.resourceClass = resourceClass;
			}

			public object apply(object item)
			{
				return (IResource)this.resourceClass.cast((object)((IOptimizationElement)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Tests whether an element is an instance of the stored class; it looks at no node
		/// relation.
		/// </summary>
		private sealed class NodeRelationFilter : Predicate
		{
			private readonly Class elementClass;

			internal NodeRelationFilter(Class elementClass)
			{
				this.elementClass = elementClass;
			}

			public bool test(object item)
			{
				return this.elementClass.isInstance((object)((IOptimizationElement)item));
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts an element to the stored node class.
		/// </summary>
		private sealed class NodeMapper : Function
		{
			private readonly Class nodeClass;

			internal NodeMapper(Class nodeClass)
			{
				this.nodeClass = nodeClass;
			}

			public object apply(object item)
			{
				return (INode)this.nodeClass.cast((object)((IOptimizationElement)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class ElementKindFilter : Predicate
		{
			private readonly Class elementClass;

			internal ElementKindFilter(Class elementClass)
			{
				this.elementClass = elementClass;
			}

			public bool test(object item)
			{
				return this.elementClass.isInstance((object)((IOptimizationElement)item));
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class NodeCaster : Function
		{
			private readonly Class nodeClass;

			internal NodeCaster(Class nodeClass)
			{
				this.nodeClass = nodeClass;
			}

			public object apply(object item)
			{
				return (INode)this.nodeClass.cast((object)((IOptimizationElement)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps nodes that use joint visit duration; prepareRun uses it to set jointVisitsOnly.
		/// </summary>
		private sealed class JointDurationNodeFilter : Predicate
		{
			internal JointDurationNodeFilter()
			{
			}

			public bool test(object item)
			{
				return ((INode)item).isUseJointVisitDuration();
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps nodes that have constraints.
		/// </summary>
		private sealed class NodeConstraintFilter : Predicate
		{
			internal NodeConstraintFilter()
			{
			}

			public bool test(object item)
			{
				return HasNodeConstraints((INode)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class ResourceCastMapper : Function
		{
			private readonly Class resourceClass;

			internal ResourceCastMapper(Class resourceClass)
			{
				this.resourceClass = resourceClass;
			}

			public object apply(object item)
			{
				return (IResource)this.resourceClass.cast((object)((IOptimizationElement)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Maps a resource to its duty hours as working hours.
		/// </summary>
		private sealed class ResourceMapping : Function
		{
			internal ResourceMapping()
			{
			}

			public object apply(object item)
			{
				return GetResourceWorkingHours((IResource)item);
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class EntityWorkingListConsumer : Consumer
		{
			private readonly IEntity entity;

			internal EntityWorkingListConsumer(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyWorkingHoursToEntity(this.entity, (List)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps the pillars that HasNoRemovedResources accepts.
		/// </summary>
		private sealed class PillarNodeFilter : Predicate
		{
			internal PillarNodeFilter()
			{
			}

			public bool test(object item)
			{
				return HasNoRemovedResources((IPillarNode)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Runs AssignClusterSavings for each cluster.
		/// </summary>
		private sealed class ClusterSavingsAssigner : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal ClusterSavingsAssigner(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				this.algorithm.AssignClusterSavings((IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Runs CreateSingleNodeRoutes for each cluster.
		/// </summary>
		private sealed class ClusterRouteCreator : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal ClusterRouteCreator(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				this.algorithm.CreateSingleNodeRoutes((IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies the current round's duty hours to each cluster; it does not run
		/// ProcessClusterRound.
		/// </summary>
		private sealed class ClusterRoundProcessor : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal ClusterRoundProcessor(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				this.algorithm.ApplyRoundDutyHours((IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Maps a resource to its duty hours as working hours, for AssignResourceWorkingHours.
		/// </summary>
		private sealed class ResourceAssessMapper : Function
		{
			internal ResourceAssessMapper()
			{
			}

			public object apply(object item)
			{
				return GetResourceWorkingHours((IResource)item);
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Ties the multi constraints of each working-hours list to the entity.
		/// </summary>
		private sealed class EntityResourceAssigner : Consumer
		{
			private readonly IEntity entity;

			internal EntityResourceAssigner(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyWorkingHoursToEntity(this.entity, (List)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Maps a resource element to its per-duty-hours routes.
		/// </summary>
		private sealed class ElementDutyRouteMapper : Function
		{
			internal ElementDutyRouteMapper()
			{
			}

			public object apply(object item)
			{
				return CreateResourceRoutes((IOptimizationElement)item);
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Turns each route list into a stream so that flatMap yields single routes.
		/// </summary>
		private sealed class ListStreamMapper : Function
		{
			internal ListStreamMapper()
			{
			}

			public object apply(object item)
			{
				return ((Collection)(List)item).stream();
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each route to the entity in stream order, which fixes the route indices that the
		/// offsets record.
		/// </summary>
		private sealed class EntityRouteAdder : Consumer
		{
			private readonly IEntity entity;

			internal EntityRouteAdder(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				this.entity.addRoute((ILogicEntityRoute)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class ElementInstanceFilter : Predicate
		{
			private readonly Class elementClass;

			internal ElementInstanceFilter(Class elementClass)
			{
				this.elementClass = elementClass;
			}

			public bool test(object item)
			{
				return this.elementClass.isInstance((object)((IOptimizationElement)item));
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts elements to the stored node class; it follows an ElementKindChecker on the same
		/// class.
		/// </summary>
		private sealed class NodeCastMapper : Function
		{
			private readonly Class nodeClass;

			internal NodeCastMapper(Class nodeClass)
			{
				this.nodeClass = nodeClass;
			}

			public object apply(object item)
			{
				return (INode)this.nodeClass.cast((object)((IOptimizationElement)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one shared qualification object to each node.
		/// </summary>
		private sealed class QualificationApplier : Consumer
		{
			private readonly IQualification qualification;

			internal QualificationApplier(IQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object item)
			{
				AddQualification(this.qualification, (INode)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one zone constraint to each duty hours of a resource.
		/// </summary>
		private sealed class ZoneResourceApplier : Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal ZoneResourceApplier(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object item)
			{
				AddZoneConstraintToResource(this.constraint, (IResource)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Casts a resource to the stored element class.
		/// </summary>
		private sealed class ResourceToElementMapper : Function
		{
			private readonly Class elementClass;

			internal ResourceToElementMapper(Class elementClass)
			{
				this.elementClass = elementClass;
			}

			public object apply(object item)
			{
				return (IOptimizationElement)this.elementClass.cast((object)((IResource)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class QualificationNodeApplier : Consumer
		{
			private readonly IQualification qualification;

			internal QualificationNodeApplier(IQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object item)
			{
				AddQualification(this.qualification, (INode)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class ZoneResourceConstraintApplier : Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal ZoneResourceConstraintApplier(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object item)
			{
				AddZoneConstraintToResource(this.constraint, (IResource)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Weighs the fixed element against each candidate from its own position to the end of the
		/// list.
		/// </summary>
		private sealed class SavingsPairEvaluator : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			private readonly IOptimizationElement element;

			private readonly IElementsCluster cluster;

			internal SavingsPairEvaluator(SmartConstructionAlgorithm algorithm, IOptimizationElement element, IElementsCluster cluster)
			{
				this.algorithm = algorithm;
				this.element = element;
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				this.algorithm.EvaluateSavingsPair(this.element, this.cluster, (IOptimizationElement)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps relations that are instances of the stored relation class.
		/// </summary>
		private sealed class NodeRelationInstanceFilter : Predicate
		{
			private readonly Class relationClass;

			internal NodeRelationInstanceFilter(Class relationClass)
			{
				this.relationClass = relationClass;
			}

			public bool test(object item)
			{
				return this.relationClass.isInstance((object)((INode2NodeRelation)item));
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Calls ApplySavingsWeightToChain with the stored weight for each chain.
		/// </summary>
		private sealed class SavingsCostConsumer : Consumer
		{
			private readonly int weight;

			internal SavingsCostConsumer(int weight)
			{
				this.weight = weight;
			}

			public void accept(object item)
			{
				ApplySavingsWeightToChain(this.weight, (List)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps savings not yet in the given found list.
		/// </summary>
		private sealed class UnfoundSavingFilter : Predicate
		{
			private readonly List alreadyFound;

			internal UnfoundSavingFilter(List alreadyFound)
			{
				this.alreadyFound = alreadyFound;
			}

			public bool test(object item)
			{
				return IsNotFound(this.alreadyFound, (ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings whose weight is under 100.
		/// </summary>
		private sealed class SavingThresholdFilter : Predicate
		{
			internal SavingThresholdFilter()
			{
			}

			public bool test(object item)
			{
				return IsBelowWeightLimit((ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings with the anchor node at either end.
		/// </summary>
		private sealed class NodeSavingFilter : Predicate
		{
			private readonly INode anchorNode;

			internal NodeSavingFilter(INode anchorNode)
			{
				this.anchorNode = anchorNode;
			}

			public bool test(object item)
			{
				return IsAnchoredAt(this.anchorNode, (ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings with nodes at both ends.
		/// </summary>
		private sealed class NodePairFilter : Predicate
		{
			internal NodePairFilter()
			{
			}

			public bool test(object item)
			{
				return BothEndsAreNodes((ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings whose first node has a relation that includes the second node.
		/// </summary>
		private sealed class SharedRelationFilter : Predicate
		{
			internal SharedRelationFilter()
			{
			}

			public bool test(object item)
			{
				return HasNodeRelation((ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Recurses from both ends of each found saving, adding to the same found list.
		/// </summary>
		private sealed class SavingsChainCollector : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			private readonly List alreadyFound;

			private readonly List allSavings;

			internal SavingsChainCollector(SmartConstructionAlgorithm algorithm, List alreadyFound, List allSavings)
			{
				this.algorithm = algorithm;
				this.alreadyFound = alreadyFound;
				this.allSavings = allSavings;
			}

			public void accept(object item)
			{
				this.algorithm.CollectRelatedSavingsChain(this.alreadyFound, this.allSavings, (ISavingsItem)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Matches relations that include the stored node.
		/// </summary>
		private sealed class NodeRelationMatcher : Predicate
		{
			private readonly INode node;

			internal NodeRelationMatcher(INode node)
			{
				this.node = node;
			}

			public bool test(object item)
			{
				return IsPartOfRelation(this.node, (INode2NodeRelation)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Raises every saving of a chain by the chain's size × the stored scale.
		/// </summary>
		private sealed class SavingsValueScaler : Consumer
		{
			private readonly int scale;

			internal SavingsValueScaler(int scale)
			{
				this.scale = scale;
			}

			public void accept(object item)
			{
				ApplySavingsScaleToChain(this.scale, (List)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class NewSavingFilter : Predicate
		{
			private readonly List alreadyFound;

			internal NewSavingFilter(List alreadyFound)
			{
				this.alreadyFound = alreadyFound;
			}

			public bool test(object item)
			{
				return IsNew(this.alreadyFound, (ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings whose weight is below the joint-visit radius.
		/// </summary>
		private sealed class CostThresholdFilter : Predicate
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal CostThresholdFilter(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public bool test(object item)
			{
				return this.algorithm.IsWithinJointRadius((ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings that touch the anchor node.
		/// </summary>
		private sealed class AnchorSavingFilter : Predicate
		{
			private readonly INode anchorNode;

			internal AnchorSavingFilter(INode anchorNode)
			{
				this.anchorNode = anchorNode;
			}

			public bool test(object item)
			{
				return IsJointAnchoredAt(this.anchorNode, (ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class NodePairValidFilter : Predicate
		{
			internal NodePairValidFilter()
			{
			}

			public bool test(object item)
			{
				return BothJointEndsAreNodes((ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings whose two ends both use joint visit duration.
		/// </summary>
		private sealed class JointDurationFilter : Predicate
		{
			internal JointDurationFilter()
			{
			}

			public bool test(object item)
			{
				return UsesJointVisitDuration((ISavingsItem)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Continues a joint-visit chain from both ends of each found saving.
		/// </summary>
		private sealed class AnchorChainCollector : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			private readonly List alreadyFound;

			private readonly List allSavings;

			internal AnchorChainCollector(SmartConstructionAlgorithm algorithm, List alreadyFound, List allSavings)
			{
				this.algorithm = algorithm;
				this.alreadyFound = alreadyFound;
				this.allSavings = allSavings;
			}

			public void accept(object item)
			{
				this.algorithm.CollectJointSavingsChain(this.alreadyFound, this.allSavings, (ISavingsItem)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps duty-hours indices whose preferred delta is at most the round; used for whole
		/// clusters.
		/// </summary>
		private sealed class DutyHourIndexFilter : Predicate
		{
			private readonly INode node;

			private readonly int round;

			internal DutyHourIndexFilter(INode node, int round)
			{
				this.node = node;
				this.round = round;
			}

			public bool test(object item)
			{
				return IsWithinPreferredDelta(this.node, this.round, (Integer)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Same test as DutyHourIndexFilter, used by ApplyPreferredDutyHours.
		/// </summary>
		private sealed class DutyHourRoundFilter : Predicate
		{
			private readonly INode node;

			private readonly int round;

			internal DutyHourRoundFilter(INode node, int round)
			{
				this.node = node;
				this.round = round;
			}

			public bool test(object item)
			{
				return IsWithinPreferredDelta(this.node, this.round, (Integer)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Maps each multi constraint, as a penalty, to its cost on the stored route.
		/// </summary>
		private sealed class RouteConstraintEvaluator : Function
		{
			private readonly ILogicEntityRoute route;

			internal RouteConstraintEvaluator(ILogicEntityRoute route)
			{
				this.route = route;
			}

			public object apply(object item)
			{
				return GetPenaltyCost(this.route, (IWorkingHoursPenalty)item);
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Matches costs above zero.
		/// </summary>
		private sealed class PositiveCostFilter : Predicate
		{
			internal PositiveCostFilter()
			{
			}

			public bool test(object item)
			{
				return IsPositive((Double)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Removes each applied saving from the cluster once ProcessClusterRound's loop is done.
		/// </summary>
		private sealed class SavingRemover : Consumer
		{
			private readonly IElementsCluster cluster;

			internal SavingRemover(IElementsCluster cluster)
			{
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				RemoveSaving(this.cluster, (ISavingsItem)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Runs ProcessClusterRound on a cluster and boxes the result.
		/// </summary>
		private sealed class ClusterFeasibilityMapper : Function
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal ClusterFeasibilityMapper(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public object apply(object item)
			{
				return Boolean.valueOf(this.algorithm.ProcessClusterRound((IElementsCluster)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Matches boxed false results.
		/// </summary>
		private sealed class BooleanFalseFilter : Predicate
		{
			internal BooleanFalseFilter()
			{
			}

			public bool test(object item)
			{
				return IsFalse((Boolean)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Clears each cluster's deputy resource.
		/// </summary>
		private sealed class DeputyResourceResetter : Consumer
		{
			internal DeputyResourceResetter()
			{
			}

			public void accept(object item)
			{
				ResetDeputyResource((IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies the new round's duty hours to each cluster after the round advances.
		/// </summary>
		private sealed class ClusterRoundRunner : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			internal ClusterRoundRunner(SmartConstructionAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				this.algorithm.ReapplyRoundDutyHours((IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Resets the temporary duty-hours activation of each node.
		/// </summary>
		private sealed class DutyHoursActivationResetter : Consumer
		{
			internal DutyHoursActivationResetter()
			{
			}

			public void accept(object item)
			{
				((INode)item).resetDutyHoursTempActivation();
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Collects each cluster's remaining mapped nodes into the shared set.
		/// </summary>
		private sealed class LeftOverNodeCollector : Consumer
		{
			private readonly SmartConstructionAlgorithm algorithm;

			private readonly Set leftOverNodes;

			internal LeftOverNodeCollector(SmartConstructionAlgorithm algorithm, Set leftOverNodes)
			{
				this.algorithm = algorithm;
				this.leftOverNodes = leftOverNodes;
			}

			public void accept(object item)
			{
				this.algorithm.CollectLeftOverNodes(this.leftOverNodes, (IElementsCluster)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Instance test against the stored class; used to pick nodes out of mixed element lists.
		/// </summary>
		private sealed class ElementKindChecker : Predicate
		{
			private readonly Class elementClass;

			internal ElementKindChecker(Class elementClass)
			{
				this.elementClass = elementClass;
			}

			public bool test(object item)
			{
				return this.elementClass.isInstance((object)((IOptimizationElement)item));
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts each duty hours to working hours.
		/// </summary>
		private sealed class DutyHoursToWorkingHours : Function
		{
			private readonly Class workingHoursClass;

			internal DutyHoursToWorkingHours(Class workingHoursClass)
			{
				this.workingHoursClass = workingHoursClass;
			}

			public object apply(object item)
			{
				return (IWorkingHours)this.workingHoursClass.cast((object)((IDutyHours)item));
			}

			Function Function.compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			Function Function.andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies the multi constraints of each working hours to the entity.
		/// </summary>
		private sealed class WorkingHoursEntityApplier : Consumer
		{
			private readonly IEntity entity;

			internal WorkingHoursEntityApplier(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyConstraintsToEntity(this.entity, (IWorkingHours)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds the stored zone constraint to each duty hours.
		/// </summary>
		private sealed class ZoneDutyHoursApplier : Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal ZoneDutyHoursApplier(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object item)
			{
				AddZoneConstraint(this.constraint, (IDutyHours)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Calls ApplySavingsWeight with the chain's size and the weight for each saving.
		/// </summary>
		private sealed class SavingsWeightApplier : Consumer
		{
			private readonly int chainSize;

			private readonly int weight;

			internal SavingsWeightApplier(int chainSize, int weight)
			{
				this.chainSize = chainSize;
				this.weight = weight;
			}

			public void accept(object item)
			{
				ApplySavingsWeight(this.chainSize, this.weight, (ISavingsItem)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Matches relations that include the stored node; used by HasNodeRelation.
		/// </summary>
		private sealed class NodeRelationPredicate : Predicate
		{
			private readonly INode node;

			internal NodeRelationPredicate(INode node)
			{
				this.node = node;
			}

			public bool test(object item)
			{
				return IsPartOfRelation(this.node, (INode2NodeRelation)item);
			}

			Predicate Predicate.@and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			Predicate Predicate.negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			Predicate Predicate.@or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Calls ApplySavingsScale for each saving of a chain.
		/// </summary>
		private sealed class SavingsScaleApplier : Consumer
		{
			private readonly int chainSize;

			private readonly int scale;

			internal SavingsScaleApplier(int chainSize, int scale)
			{
				this.chainSize = chainSize;
				this.scale = scale;
			}

			public void accept(object item)
			{
				ApplySavingsScale(this.chainSize, this.scale, (ISavingsItem)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Passes the entity to each multi constraint's FindEntityPenalty.
		/// </summary>
		private sealed class ConstraintEntityApplier : Consumer
		{
			private readonly IEntity entity;

			internal ConstraintEntityApplier(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyPenaltyToEntity(this.entity, (IWorkingHoursPenalty)item);
			}

			Consumer Consumer.andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Compares nodes by descending importance.
		/// </summary>
		private sealed class NodeImportanceComparer : Comparator
		{
			internal NodeImportanceComparer()
			{
			}

			public int compare(object first, object second)
			{
				return CompareByImportance((INode)first, (INode)second);
			}

			Comparator Comparator.thenComparing(Comparator other)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			bool Comparator.equals(object other)
			{
				return Object.instancehelper_equals(this, other);
			}

			Comparator Comparator.reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			Comparator Comparator.thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			Comparator Comparator.thenComparing(Function keyExtractor)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			Comparator Comparator.thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			Comparator Comparator.thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			Comparator Comparator.thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}
	}
}
