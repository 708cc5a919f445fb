/*
 * Groups resources into polar clusters around the global node centre, then lets each cluster's
 * deputy accept nodes, giving the resource clusters the optimisation starts from.
 * BuildPolarClusters sorts resources by distance and cuts them into rings one ring width wide. It
 * splits each ring by resource count and duty-hours count, then into angular sectors, and gives
 * every result a centroid from the cluster planner. CreateClusters wraps these clusters and runs
 * rounds of AssessClusters, which offers every node to every cluster nearest first and records
 * acceptances in adoptedNodes and refusals in orphanedNodes. ResolveSharedNodes then leaves each
 * node claimed by several clusters with one of them. Both maps are instance state, cleared at the
 * start and end of each CreateClusters call and between rounds.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction;
using com.draravan.jopt.framework.analyze.clustering.Centroids;
using com.draravan.jopt.framework.analyze.clustering.Clustering;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.framework.analyze.clustering.Builders
{
	public partial class ClusterAnalyzer : java.lang.Object, IEntityCostAssessorRestriction2
	{
		/// <summary>
		/// Supplies the centroid calculator that gives each polar cluster its local centre.
		/// BuildPolarClusters reads it without a check, so SetClusterPlanner is needed before
		/// CreateClusters whenever at least one resource is passed in.
		/// </summary>
		private IClusterPlanner clusterPicker;

		/// <summary>
		/// Most resources one polar cluster may keep before SplitByResourceCount cuts it into
		/// chunks. It is 30 unless the property provider gives a positive value.
		/// </summary>
		private int resourceSplitValue;

		/// <summary>
		/// Serves two roles. It is the most duty hours a resource may bring into a shared cluster
		/// before SplitLargeResources gives it a cluster of its own, and it is the number of
		/// assignment rounds CreateClusters runs. It is 10 unless configured.
		/// </summary>
		private int dutyHoursSplitValue;

		/// <summary>
		/// Maps each node element to the group of clusters that accepted it in the current round. A
		/// LinkedHashMap keeps insertion order, so ResolveSharedNodes visits nodes in the order
		/// they were first adopted.
		/// </summary>
		private Map adoptedNodes;

		/// <summary>
		/// Maps each node element to the clusters that refused it while no cluster had yet accepted
		/// it. The entry goes away as soon as any cluster accepts the node, so whatever is left
		/// after a round are the nodes no cluster took.
		/// </summary>
		private Map orphanedNodes;

		private Map roundAdoptedNodes;

		private Map roundOrphanedNodes;

		/// <summary>
		/// Holds the result of the last RealizeOrphanedNodes: nodes that no round placed and that
		/// force realization also failed for. It is an empty list until the first CreateClusters
		/// finishes.
		/// </summary>
		private List orphanedElements;

		/// <summary>
		/// Passed unchanged to every deputy TryAssignNode call during the rounds. The force
		/// realization in TryForceRealize uses 100 for both limits instead.
		/// </summary>
		private double maxDurationUtilizationPercent;

		private double maxDistanceUtilizationPercent;

		private bool firstRound;

		private static Logger log;

		/// <summary>
		/// These comparators hold no state, so one instance of each is shared by every analyzer.
		/// ResolveSharedNode sorts a node's claimants with cogDistanceComparator.
		/// </summary>
		private static Comparator clusterSizeComparator;

		private static Comparator importanceComparator;

		private static Comparator realizationDistanceComparator;

		private static Comparator nodeDistanceComparator;

		private static Comparator cogDistanceComparator;

		private static Comparator plainDistanceComparator;

		/// <summary>
		/// Runs once for the type before first use, creating the logger and the shared comparator
		/// instances.
		/// </summary>
		static ClusterAnalyzer()
		{
			log = LogManager.getLogger(ikvm.@internal.ClassLiteral<ClusterAnalyzer>.Value);
			clusterSizeComparator = new ClusterSizeComparator();
			importanceComparator = new ImportanceComparator();
			realizationDistanceComparator = new RealizationDistanceComparator();
			nodeDistanceComparator = new NodeDistanceComparator();
			cogDistanceComparator = new CogDistanceComparator();
			plainDistanceComparator = new PlainDistanceComparator();
		}

		/// <summary>
		/// Defaults are set first, so ApplyProperties only overwrites what the provider configures.
		/// The four maps are created here and reused, being cleared rather than replaced, across
		/// CreateClusters calls.
		/// </summary>
		public ClusterAnalyzer(IPropertyProvider propp)
		{
			resourceSplitValue = 30;
			dutyHoursSplitValue = 10;
			adoptedNodes = new LinkedHashMap();
			orphanedNodes = new LinkedHashMap();
			roundAdoptedNodes = new LinkedHashMap();
			roundOrphanedNodes = new LinkedHashMap();
			orphanedElements = new ArrayList();
			firstRound = true;
			ApplyProperties(propp);
		}

		private void ApplyProperties(IPropertyProvider propp)
		{
			// A split value is taken only when positive; zero or a negative setting keeps the
			// default. This also keeps both values above zero where the split methods divide by
			// them.
			if (propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue() > 0)
			{
				resourceSplitValue = propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue();
			}
			if (propp.getPropertyProviderHelper().getjOptClusterResourceDutyHoursSplitValue() > 0)
			{
				dutyHoursSplitValue = propp.getPropertyProviderHelper().getjOptClusterResourceDutyHoursSplitValue();
			}
			// The utilisation limits the clusters accept nodes with: 80% duration and 200%
			// distance unless configured.
			maxDurationUtilizationPercent = propp.getPropertyProviderHelper().getClusterConstructionMaxDurationUtilization() > 0f ? (double)propp.getPropertyProviderHelper().getClusterConstructionMaxDurationUtilization() : 80.0;
			maxDistanceUtilizationPercent = propp.getPropertyProviderHelper().getClusterConstructionMaxDistanceUtilization() > 0f ? (double)propp.getPropertyProviderHelper().getClusterConstructionMaxDistanceUtilization() : 200.0;
		}

		/// <summary>
		/// Replaces the planner. Clusters already built keep the centroids they were given, because
		/// BuildPolarClusters computes each centroid once.
		/// </summary>
		public void SetClusterPlanner(IClusterPlanner clusterPicker)
		{
			this.clusterPicker = clusterPicker;
		}

		/// <summary>
		/// The nodes the last CreateClusters could not place in any cluster.
		/// </summary>
		public List GetElements()
		{
			// Returns the same list object as GetOrphanedElements, not a copy. The next
			// CreateClusters assigns a new list to the field rather than changing this one.
			return GetOrphanedElements();
		}

		/// <summary>
		/// Builds the polar resource clusters (distance rings, resource-count and duty-hours
		/// splits, angular sectors), gives each a deputy and offers the nodes to every cluster (a
		/// node claimed by several is settled by ResolveSharedNodes), in rounds: round curRound
		/// offers preferred-day nodes only the duty hours within curRound of their preferred day,
		/// the last round all of them. A round that leaves orphans marks them implausible and is
		/// dropped: its clusters give up their nodes and the next round starts on their copies,
		/// whose deputies hold nothing yet. The orphans of the last round run are force-realized;
		/// those that still fail are kept (GetElements).
		/// </summary>
		public List CreateClusters(IEntityCostAssessor ca, ClusterInfo allResClusterCOG, ClusterInfo allNodeClusterCOG, List resources, List nodes, List pillars)
		{
			// The resource class literal filters and casts the resource list. The node class
			// literal only builds the preferred-day list below, while AssessClusters receives the
			// nodes list unfiltered.
			java.lang.Class resourceClass = ikvm.@internal.ClassLiteral<IResource>.Value;
			java.lang.Class nodeClass = ikvm.@internal.ClassLiteral<INode>.Value;
			// Clears leftovers from an earlier call; the first round relies on both maps starting
			// empty.
			adoptedNodes.clear();
			orphanedNodes.clear();
			// Only IResource elements reach BuildPolarClusters; each is placed by its polar
			// position relative to allNodeClusterCOG. An empty resource list gives no clusters,
			// and every node then ends up orphaned.
			List built = BuildPolarClusters((List)((Collection)resources).stream().filter(new ElementClassFilter(resourceClass)).map(new ResourceCaster(resourceClass)).collect(Collectors.toList()), allResClusterCOG, allNodeClusterCOG);
			// One ResourceCluster is built for each polar cluster, in the order BuildPolarClusters
			// returned them.
			List clusters = new ArrayList(built.size());
			for (int i = 0; i < built.size(); i++)
			{
				PolarCluster polar = (PolarCluster)built.get(i);
				ResourceCluster cluster = new ResourceCluster();
				// Resources and the local centre must be set before the deputy, which reads both.
				cluster.setResources(polar.GetElements());
				cluster.setGlobalResourceClusterCOG(polar.GetGlobalCenter());
				cluster.setLocalResourceClusterCOG(polar.GetLocalCenter());
				cluster.setGlobalNodeClusterCOG(allNodeClusterCOG);
				// The deputy is named after the cluster's index in this list, so the first
				// cluster's deputy gets "0", the next "1", and so on.
				cluster.setDeputyResource(new com.draravan.jopt.framework.analyze.clustering.cluster.Assignment.DeputyCluster(cluster, java.lang.String.valueOf(i)));
				clusters.add(cluster);
			}
			// Only nodes with a preferred day have their duty hours narrowed per round; all other
			// nodes keep their full duty hours in every round.
			List preferredDayNodes = (List)((Collection)nodes).stream().filter(new ElementTypeFilter(nodeClass)).map(new NodeCaster(nodeClass)).filter(new PreferredDayNodeFilter()).collect(Collectors.toList());
			// Runs at most dutyHoursSplitValue rounds. With the default 10, rounds 0 to 8 narrow
			// preferred-day nodes to deltas 0 to 8 from the preferred day, and round 9 gives them
			// all their duty hours back.
			for (int curRound = 0; curRound < dutyHoursSplitValue; curRound++)
			{
				// Round 0 uses the clusters as built. Each later round first empties the failed
				// round's clusters, continues on shallow copies of them, and starts with fresh
				// maps so no claim from the failed round carries over.
				if (curRound > 0)
				{
					((java.lang.Iterable)clusters).forEach(new NodeResetter());
					clusters = (List)((Collection)clusters).stream().map(new ClusterCopier()).collect(Collectors.toList());
					adoptedNodes.clear();
					orphanedNodes.clear();
				}
				((java.lang.Iterable)preferredDayNodes).forEach(new DutyHoursRearranger(curRound, dutyHoursSplitValue));
				// The returned orphan list is not used here; the loop checks the orphanedNodes map
				// directly.
				AssessClusters(ca, clusters, nodes, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, adoptedNodes, orphanedNodes);
				// A round with no orphans ends the loop, and its clusters and claims are kept as
				// the result.
				if (orphanedNodes.isEmpty())
				{
					break;
				}
				// The stream's first map step raises each orphan's implausible score as a side
				// effect; collect forces it to run before the node is mapped to its id for
				// logging. A node therefore gains one point for every failed round in which it
				// ends up orphaned.
				List orphanIds = (List)((Collection)orphanedNodes.keySet()).stream().map(new NodeTempIncreaser()).map(new ElementIdMapper()).collect(Collectors.toList());
				log.debug("Nodes no cluster took in round " + curRound + ": " + orphanIds);
			}
			((java.lang.Iterable)preferredDayNodes).forEach(new DutyHoursResetter());
			// At this point orphanedNodes is either empty after a successful round or holds the
			// last round's orphans. Only those orphans are force-tried.
			RealizeOrphanedNodes(ca, orphanedNodes);
			adoptedNodes.clear();
			orphanedNodes.clear();
			((java.lang.Iterable)clusters).forEach(new ClusterLogger());
			// These are the clusters of the last round that ran, including that round's orphans if
			// every round left some.
			return clusters;
		}

		private IClusterPlanner GetClusterPicker()
		{
			return clusterPicker;
		}

		/// <summary>
		/// Called to have the static comparators and logger set up before first use; the static
		/// constructor does the work.
		/// </summary>
		public static void InitializeStatics()
		{
		}

		public List GetOrphanedElements()
		{
			return orphanedElements;
		}

		public virtual void ApplyRestriction()
		{
			throw new java.lang.AbstractMethodError("com.draravan.jopt.framework.analyze.clustering.Builders.ClusterAnalyzer.ApplyRestriction()V");
		}

		/// <summary>
		/// Keeps a node claimed by several clusters in one of them and removes it from the others.
		/// Every pair in the group belongs to this same element, because AssessNode keys groups by
		/// the element.
		/// </summary>
		private static void ResolveSharedNode(double maxRadiusMeter, Map.Entry entry)
		{
			IOptimizationElement element = (IOptimizationElement)entry.getKey();
			NodeAssignmentGroup group = (NodeAssignmentGroup)entry.getValue();
			if ("N_2955".Equals(element.getId()))
			{
				java.lang.System.@out.println("XXX");
			}
			List assignments = group.GetAssignments();
			// With finite centre offsets the added offset term is weighted by -0.0. The order
			// therefore comes down to comparing the members' own distances, measured from each
			// node to its claiming cluster's local centre, ascending.
			List sorted = (List)((Collection)assignments).stream().sorted(cogDistanceComparator).collect(Collectors.toList());
			List nearby = new ArrayList();
			// Only joint-visit nodes look for a claimant that already holds another joint-visit
			// node within maxRadiusMeter. The filter runs over the sorted list, so the nearest
			// such claimant comes first.
			if (element is INode && ((INode)element).isUseJointVisitDuration())
			{
				nearby = (List)((Collection)sorted).stream().filter(new NearbyAssignmentFilter(element, maxRadiusMeter)).collect(Collectors.toList());
			}
			IElementsCluster target;
			if (!nearby.isEmpty())
			{
				target = ((ClusterNodePair)nearby.get(0)).GetCluster();
			}
			else
			{
				// With no nearby claimant, the nearest claimant wins. The sorted list is never
				// empty, because a group is created with one assignment.
				target = ((ClusterNodePair)sorted.get(0)).GetCluster();
			}
			// The winner's lost flag is cleared first. RemoveFromOtherCluster skips the winner by
			// reference, so the winner ends with the flag false and every other claimant with it
			// true.
			target.setLostNodeDuringPokering(false);
			((java.lang.Iterable)assignments).forEach(new AssignmentRemover(target));
		}

		/// <summary>
		/// Narrows a preferred-day node's active duty hours to the indices whose preferred-day
		/// delta is at most the round number. With 10 rounds, round 0 keeps only delta 0 and round
		/// 3 keeps deltas 0 to 3. In the last round the temporary activation is only reset; nodes
		/// without a preferred day and non-node elements are left as they are.
		/// </summary>
		private static void RearrangeDutyHours(int curRound, int maxRounds, IOptimizationElement element)
		{
			if (element is INode)
			{
				INode node = (INode)element;
				if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
				{
					node.resetDutyHoursTempActivation();
					List originalDutyHours = node.getOriginalDutyHours();
					int allowedDelta = GetAllowedDeltaIndex(node, curRound, maxRounds);
					// Indices run over the node's original duty-hours list, and an index is kept
					// when IsWithinDelta finds its delta no greater than allowedDelta. The kept
					// indices become a HashSet of boxed integers.
					List activeIndices = (List)IntStream.range(0, originalDutyHours.size()).boxed().filter(new NodeDutyIndexFilter(node, allowedDelta)).collect(Collectors.toList());
					node.tempSetActiveDutyHours(new HashSet(activeIndices));
				}
				else if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay())
				{
					node.resetDutyHoursTempActivation();
				}
			}
		}

		/// <summary>
		/// Performs the same narrowing as RearrangeDutyHours, with the arguments in another order,
		/// and reports whether it narrowed. It returns true only for a preferred-day node in a
		/// round before the last; a reset in the last round returns false.
		/// </summary>
		private static bool RearrangeDutyHoursForRound(IOptimizationElement el, int curRound, int maxRounds)
		{
			bool rearranged = false;
			if (el is INode)
			{
				INode node = (INode)el;
				if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
				{
					node.resetDutyHoursTempActivation();
					List originalDutyHours = node.getOriginalDutyHours();
					int allowedDelta = GetAllowedDeltaIndex(node, curRound, maxRounds);
					List activeIndices = (List)IntStream.range(0, originalDutyHours.size()).boxed().filter(new DeltaPreferenceFilter(node, allowedDelta)).collect(Collectors.toList());
					node.tempSetActiveDutyHours(new HashSet(activeIndices));
					rearranged = true;
				}
				else if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay())
				{
					node.resetDutyHoursTempActivation();
				}
			}
			return rearranged;
		}

		/// <summary>
		/// Under the same condition its callers check, this returns curRound, so the allowed delta
		/// grows by one per round. Otherwise it returns the node's current duty-hours count.
		/// </summary>
		private static int GetAllowedDeltaIndex(INode node, int curRound, int maxRounds)
		{
			if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
			{
				return curRound;
			}
			return ((IOptimizationElement)node).getDutyHours().size();
		}

		/// <summary>
		/// Gives each member with more than maxDutyHoursCount duty hours its own single-member
		/// cluster and keeps the rest in a new parent with the source's angle, distance and
		/// centres. With max 10, members of 4, 12 and 25 hours yield a parent holding the 4-hour
		/// member plus two single clusters. Every member must be an IResource, because the filters
		/// cast to it; SplitCluster checks this before calling.
		/// </summary>
		private List SplitLargeResources(int maxDutyHoursCount, PolarCluster cluster)
		{
			List largeMembers = (List)((Collection)PolarCluster.GetMembers(cluster)).stream().filter(new ResourceDutyCountFilter(maxDutyHoursCount)).collect(Collectors.toList());
			List smallMembers = (List)((Collection)PolarCluster.GetMembers(cluster)).stream().filter(new ResourceDutyCountMaxFilter(maxDutyHoursCount)).collect(Collectors.toList());
			// With no large member, the source cluster itself is returned alone and unchanged.
			if (largeMembers.isEmpty())
			{
				return new ArrayList(Collections.singletonList(cluster));
			}
			PolarCluster parentCluster = new PolarCluster(this);
			parentCluster.SetAngle(cluster.GetAngle());
			parentCluster.SetDistance(cluster.GetDistance());
			parentCluster.SetGlobalCenter(cluster.GetGlobalCenter());
			parentCluster.SetLocalCenter(cluster.GetLocalCenter());
			// The parent is added even when every member was large and its member list is empty.
			// SplitByAngle later returns nothing for an empty cluster, so it is dropped there.
			PolarCluster.SetMembers(parentCluster, smallMembers);
			List subClusters = (List)((Collection)largeMembers).stream().map(new SubClusterMapper(this, cluster)).collect(Collectors.toList());
			ArrayList result = new ArrayList();
			result.add(parentCluster);
			result.addAll(subClusters);
			return result;
		}

		/// <summary>
		/// Performs the same partition as SplitLargeResources, with the parameters in the other
		/// order and the other pair of filter classes; the result has the same shape.
		/// </summary>
		private List SeparateLargeResources(PolarCluster baseCluster, int maxDutyHoursCount)
		{
			List largeMembers = (List)((Collection)PolarCluster.GetMembers(baseCluster)).stream().filter(new DutyHoursAboveFilter(maxDutyHoursCount)).collect(Collectors.toList());
			List smallMembers = (List)((Collection)PolarCluster.GetMembers(baseCluster)).stream().filter(new DutyHoursAtMostFilter(maxDutyHoursCount)).collect(Collectors.toList());
			if (largeMembers.isEmpty())
			{
				return new ArrayList(Collections.singletonList(baseCluster));
			}
			PolarCluster parentCluster = new PolarCluster(this);
			parentCluster.SetAngle(baseCluster.GetAngle());
			parentCluster.SetDistance(baseCluster.GetDistance());
			parentCluster.SetGlobalCenter(baseCluster.GetGlobalCenter());
			parentCluster.SetLocalCenter(baseCluster.GetLocalCenter());
			PolarCluster.SetMembers(parentCluster, smallMembers);
			List subClusters = (List)((Collection)largeMembers).stream().map(new ClusterMemberMapper(this, baseCluster)).collect(Collectors.toList());
			ArrayList result = new ArrayList();
			result.add(parentCluster);
			result.addAll(subClusters);
			return result;
		}

		/// <summary>
		/// Cuts a resource's duty hours into consecutive chunks of maxDutyHoursCount and makes one
		/// resource copy per chunk, keeping any remainder as a last, shorter chunk. With max 10 and
		/// 25 duty hours, the chunks are 0-9, 10-19 and 20-24, giving three copies.
		/// </summary>
		private List SplitResourceMember(int maxDutyHoursCount, IClusterCandidate candidate)
		{
			IResource resource = (IResource)candidate.GetElement();
			List dutyHours = ((IOptimizationElement)resource).getDutyHours();
			int dutyHoursCount = dutyHours.size();
			int fullChunks = dutyHoursCount / maxDutyHoursCount;
			int remainder = dutyHoursCount % maxDutyHoursCount;
			List resources;
			// With fewer duty hours than the maximum, the original resource is kept. With exactly
			// the maximum there is one full chunk and no remainder, so a single renamed copy
			// replaces it.
			if (fullChunks == 0)
			{
				resources = new ArrayList(Collections.singletonList(resource));
			}
			else
			{
				ArrayList chunks = new ArrayList();
				for (int i = 0; i < fullChunks; i++)
				{
					// subList returns a view over the resource's own duty-hours list, so each
					// chunk stays backed by that list.
					chunks.add(dutyHours.subList(i * maxDutyHoursCount, (i + 1) * maxDutyHoursCount));
				}
				if (remainder > 0)
				{
					chunks.add(dutyHours.subList(fullChunks * maxDutyHoursCount, fullChunks * maxDutyHoursCount + remainder));
				}
				resources = (List)((Collection)chunks).stream().map(new DutyHoursPartitionMapper(resource)).collect(Collectors.toList());
			}
			// Every resulting resource, copy or original, is wrapped in a new ClusterMember that
			// reuses the candidate's polar result. Copies therefore keep the original resource's
			// position.
			return (List)((Collection)resources).stream().map(new ResourceClusterMapper(candidate)).collect(Collectors.toList());
		}

		/// <summary>
		/// Performs the same chunking as SplitResourceMember but returns the resources themselves
		/// instead of cluster members. Fewer duty hours than the maximum returns the resource
		/// alone.
		/// </summary>
		private static List SplitResource(IResource res, int maxDutyHoursCount)
		{
			List dutyHours = ((IOptimizationElement)res).getDutyHours();
			int dutyHoursCount = dutyHours.size();
			int fullChunks = dutyHoursCount / maxDutyHoursCount;
			int remainder = dutyHoursCount % maxDutyHoursCount;
			if (fullChunks == 0)
			{
				return new ArrayList(Collections.singletonList(res));
			}
			ArrayList chunks = new ArrayList();
			for (int i = 0; i < fullChunks; i++)
			{
				chunks.add(dutyHours.subList(i * maxDutyHoursCount, (i + 1) * maxDutyHoursCount));
			}
			if (remainder > 0)
			{
				chunks.add(dutyHours.subList(fullChunks * maxDutyHoursCount, fullChunks * maxDutyHoursCount + remainder));
			}
			return (List)((Collection)chunks).stream().map(new ResourceSubListMapper(res)).collect(Collectors.toList());
		}

		/// <summary>
		/// First expands each member into its duty-hour copies, then cuts the flat list into
		/// clusters of maxDutyHoursCount members; the limit counts members, not hours. With max 10,
		/// members of 25, 8 and 3 hours expand to 3 + 1 + 1 = 5 members, so one cluster of 5
		/// results. Each cluster copies the base cluster's angle, distance and centres.
		/// </summary>
		private List SplitByDutyHourCount(PolarCluster baseCluster, int maxDutyHoursCount)
		{
			List members = (List)((Collection)baseCluster.GetMemberList()).stream().map(new ResourceSplitMapper(this, maxDutyHoursCount)).flatMap(new ListToStreamFlat()).collect(Collectors.toList());
			int fullChunks = members.size() / maxDutyHoursCount;
			int remainder = members.size() % maxDutyHoursCount;
			ArrayList result = new ArrayList();
			for (int i = 0; i < fullChunks; i++)
			{
				PolarCluster cluster = new PolarCluster(this);
				cluster.SetAngle(baseCluster.GetAngle());
				cluster.SetDistance(baseCluster.GetDistance());
				cluster.SetGlobalCenter(baseCluster.GetGlobalCenter());
				cluster.SetLocalCenter(baseCluster.GetLocalCenter());
				PolarCluster.SetMembers(cluster, members.subList(i * maxDutyHoursCount, (i + 1) * maxDutyHoursCount));
				result.add(cluster);
			}
			if (remainder > 0)
			{
				PolarCluster cluster = new PolarCluster(this);
				cluster.SetAngle(baseCluster.GetAngle());
				cluster.SetDistance(baseCluster.GetDistance());
				cluster.SetGlobalCenter(baseCluster.GetGlobalCenter());
				cluster.SetLocalCenter(baseCluster.GetLocalCenter());
				PolarCluster.SetMembers(cluster, members.subList(fullChunks * maxDutyHoursCount, fullChunks * maxDutyHoursCount + remainder));
				result.add(cluster);
			}
			return result;
		}

		/// <summary>
		/// Makes a last attempt for one orphan: among its claims it picks the nearest whose member
		/// is ready and lets that cluster's deputy try again with looser settings. It returns null
		/// when this succeeds and otherwise the orphan's element.
		/// </summary>
		private static IOptimizationElement TryForceRealize(IEntityCostAssessor ca, NodeAssignmentGroup group)
		{
			List assignments = group.GetAssignments();
			double minDistance = double.MaxValue;
			IElementsCluster bestCluster = null;
			ClusterMember bestNode = null;
			// The strict comparison keeps the earlier pair on a tie. Pairs that are not ready are
			// skipped, and a ready pair whose distance is not below double.MaxValue is never
			// chosen.
			Iterator iterator = assignments.iterator();
			while (iterator.hasNext())
			{
				ClusterNodePair pair = (ClusterNodePair)iterator.next();
				if (pair.GetNode().IsReady())
				{
					double distance = pair.GetNode().GetDistance();
					if (distance < minDistance)
					{
						minDistance = distance;
						bestCluster = pair.GetCluster();
						bestNode = pair.GetNode();
					}
				}
			}
			if (bestCluster != null && bestNode != null)
			{
				// The forced attempt uses 100 percent for both limits, true and 0.2, where the
				// rounds pass the configured limits, false and 0.0.
				if (bestCluster.getDeputyResource().TryAssignNode(ca, bestNode, 100.0, 100.0, true, 0.2))
				{
					log.debug("Node" + ((ClusterNodePair)assignments.get(0)).GetNode().GetElement().getId() + " was force realized.");
					// Null marks a realized node; RealizeOrphanedNodes filters nulls out. The
					// logged id comes from the first pair, which is valid because every pair in a
					// group has the same element.
					return null;
				}
				log.debug("Node" + ((ClusterNodePair)assignments.get(0)).GetNode().GetElement().getId() + " was NOT force realized.");
				return ((ClusterNodePair)assignments.get(0)).GetNode().GetElement();
			}
			log.debug("Node" + ((ClusterNodePair)assignments.get(0)).GetNode().GetElement().getId() + " was not realized.");
			return ((ClusterNodePair)assignments.get(0)).GetNode().GetElement();
		}

		/// <summary>
		/// Tries each orphan group in map order and keeps only the elements that still fail. An
		/// empty map gives an empty list. The field gets the new list, so a list handed out earlier
		/// by GetElements is not changed.
		/// </summary>
		private void RealizeOrphanedNodes(IEntityCostAssessor ca, Map orphanedNodesMap)
		{
			List realized = (List)orphanedNodesMap.values().stream().map(new AssignmentElementMapper(ca)).filter(new OrphanElementFilter()).collect(Collectors.toList());
			orphanedElements = realized;
		}

		/// <summary>
		/// Offers the members in the order given; AssessCluster has already sorted them by distance
		/// to the cluster's local centre, so nearer nodes reach the deputy first.
		/// </summary>
		private static void AssessNodes(IEntityCostAssessor ca, IElementsCluster cluster, List invokedNodes, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, Map adoptedNodesMap, Map orphanedNodesMap)
		{
			Iterator iterator = invokedNodes.iterator();
			while (iterator.hasNext())
			{
				ClusterMember node = (ClusterMember)iterator.next();
				AssessNode(ca, cluster, node, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, adoptedNodesMap, orphanedNodesMap);
			}
		}

		/// <summary>
		/// Records one offer in the shared maps. For example, for node N: cluster A refuses, so
		/// orphans[N] = {A}. Cluster B accepts, so N leaves orphans and adopted[N] = {B}. Cluster C
		/// accepts, making adopted[N] = {B, C}, a shared node for ResolveSharedNodes. If cluster D
		/// then refuses, nothing changes.
		/// </summary>
		private static void AssessNode(IEntityCostAssessor ca, IElementsCluster cluster, ClusterMember n, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, Map adoptedNodesMap, Map orphanedNodesMap)
		{
			// The deputy is asked before the maps are consulted, so every cluster's deputy sees
			// every node, even one another cluster has already accepted.
			bool accepted = cluster.getDeputyResource().TryAssignNode(ca, n, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, false, 0.0);
			NodeAssignmentGroup group = (NodeAssignmentGroup)adoptedNodesMap.get(n.GetElement());
			if (group == null)
			{
				if (accepted)
				{
					lock (orphanedNodesMap)
					{
						orphanedNodesMap.remove(n.GetElement());
					}
					lock (adoptedNodesMap)
					{
						adoptedNodesMap.put(n.GetElement(), new NodeAssignmentGroup(cluster, n));
					}
					return;
				}
				// A refusal while no cluster has accepted the node adds this cluster to the node's
				// orphan group, creating the group on the first refusal.
				lock (orphanedNodesMap)
				{
					NodeAssignmentGroup orphanGroup = (NodeAssignmentGroup)orphanedNodesMap.get(n.GetElement());
					if (orphanGroup == null)
					{
						orphanedNodesMap.put(n.GetElement(), new NodeAssignmentGroup(cluster, n));
					}
					else
					{
						orphanGroup.AddAssignment(cluster, n);
					}
				}
				return;
			}
			// Once the node is adopted, later refusals are ignored, so it cannot become an orphan
			// again in this round.
			if (accepted)
			{
				lock (orphanedNodesMap)
				{
					orphanedNodesMap.remove(n.GetElement());
				}
				lock (group)
				{
					group.AddAssignment(cluster, n);
				}
			}
		}

		/// <summary>
		/// Clusters are processed one after another in list order. Shared nodes are resolved only
		/// after every cluster has seen every node, so resolution sees all claims. The return value
		/// is a snapshot copy of the orphan keys.
		/// </summary>
		private static List AssessClusters(IEntityCostAssessor ca, List clusters, List nodes, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, Map adoptedNodesMap, Map orphanedNodesMap)
		{
			((java.lang.Iterable)clusters).forEach(new ClusterAssessmentConsumer(nodes, ca, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, adoptedNodesMap, orphanedNodesMap));
			ResolveSharedNodes(adoptedNodesMap, ca.getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter());
			return new ArrayList(orphanedNodesMap.keySet());
		}

		/// <summary>
		/// Every element of the nodes list, whatever its type, becomes a ClusterMember measured
		/// against this cluster's local resource centre. The members are then sorted with
		/// ClusterMember.distanceComparer before being offered.
		/// </summary>
		private static void AssessCluster(List nodes, IEntityCostAssessor ca, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, Map adoptedNodesMap, Map orphanedNodesMap, IElementsCluster cluster)
		{
			ArrayList members = new ArrayList(nodes.size());
			((java.lang.Iterable)nodes).forEach(new NodeClusterAssigner(cluster, members));
			Collections.sort(members, ClusterMember.distanceComparer);
			AssessNodes(ca, cluster, members, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, adoptedNodesMap, orphanedNodesMap);
		}

		/// <summary>
		/// Builds the same members as the first half of AssessCluster, in input order and without
		/// sorting.
		/// </summary>
		private static List CreateClusterMembers(IElementsCluster cluster, List nodes)
		{
			ArrayList members = new ArrayList(nodes.size());
			((java.lang.Iterable)nodes).forEach(new ElementClusterCollector(cluster, members));
			return members;
		}

		/// <summary>
		/// A group starts with one claim and only grows, so a count other than 1 means two or more
		/// clusters accepted the node.
		/// </summary>
		private static bool IsShared(Map.Entry entry)
		{
			return ((NodeAssignmentGroup)entry.getValue()).AssignmentCount() != 1;
		}

		/// <summary>
		/// Each group with more than one claim goes to ResolveSharedNode. Resolution removes nodes
		/// from the losing clusters but leaves the groups' assignment lists unchanged.
		/// </summary>
		private static void ResolveSharedNodes(Map adoptedNodesMap, double maxRadiusMeter)
		{
			((Collection)adoptedNodesMap.entrySet()).stream().filter(new SingleAssignmentFilter()).forEach(new EntryDistanceConsumer(maxRadiusMeter));
		}

		/// <summary>
		/// Splits a ring-derived cluster into sectors. Members, sorted with deltaComparer, go into
		/// one sector until a member's angle exceeds the current sector's start angle by more than
		/// the angle that compareLengthMeter spans at the cluster's distance. A single member
		/// returns the input cluster itself, and an empty cluster returns an empty list.
		/// </summary>
		private List SplitByAngle(PolarCluster parentCluster, double compareLengthMeter)
		{
			ArrayList result = new ArrayList();
			if (parentCluster.GetMemberList().size() > 1)
			{
				Collections.sort(parentCluster.GetMemberList(), ClusterMember.deltaComparer);
				double distance = parentCluster.GetDistance();
				// Divides the length by the arc length of one degree at this radius. For example,
				// at 10000 m one degree is about 174.5 m, so a 5000 m length allows about 28.6
				// degrees. At distance 0 the divisor is 0, and a positive length gives an infinite
				// limit, so nothing splits.
				double maxAngleDelta = compareLengthMeter / (distance * (2 * java.lang.Math.PI) / 360.0);
				PolarCluster current = new PolarCluster(this);
				current.SetAngle(parentCluster.GetAngle());
				current.SetDistance(distance);
				// The first sector measures from 0.0 and takes the parent's angle. Each later
				// sector starts at the angle of the member that opened it and takes that member's
				// bearing as its angle.
				double startAngle = 0.0;
				Iterator iterator = parentCluster.GetMemberList().iterator();
				while (iterator.hasNext())
				{
					IClusterCandidate member = (IClusterCandidate)iterator.next();
					if (member.GetAngle() - startAngle > maxAngleDelta)
					{
						if (!current.GetMemberList().isEmpty())
						{
							result.add(current);
						}
						current = new PolarCluster(this);
						startAngle = member.GetAngle();
						current.SetAngle(member.GetBearing());
						current.SetDistance(distance);
					}
					current.AddMember(member);
					// The last member closes the final sector; the reference check on the last
					// list entry and the contains test keep the sector from being added twice.
					if (parentCluster.GetMemberList().get(parentCluster.GetMemberList().size() - 1) == (object)member && !result.contains(current) && !current.GetMemberList().isEmpty())
					{
						result.add(current);
					}
				}
			}
			else if (!parentCluster.GetMemberList().isEmpty())
			{
				result.add(parentCluster);
			}
			return result;
		}

		/// <summary>
		/// Splits a ring first by resource count and then each part by duty hours, flattening the
		/// results into one list.
		/// </summary>
		private List SplitCluster(PolarCluster baseCluster, int maxNumResources, int maxDutyHoursCount)
		{
			List members = PolarCluster.GetMembers(baseCluster);
			// Any member that is not a resource keeps the cluster whole, because the duty-hours
			// checks cast every member to IResource.
			if (!((Collection)members).stream().allMatch(new ResourceMemberFilter()))
			{
				return new ArrayList(Collections.singletonList(baseCluster));
			}
			return (List)((Collection)SplitByResourceCount(baseCluster, members, maxNumResources)).stream().map(new DutyHourSplitMapper(this, maxDutyHoursCount)).flatMap(new ListToStreamFlattener()).collect(Collectors.toList());
		}

		/// <summary>
		/// Builds a cluster with only the given member and the source's angle, distance and
		/// centres, so it keeps its ring's position.
		/// </summary>
		private PolarCluster CreateSingleMemberCluster(PolarCluster source, IClusterCandidate member)
		{
			PolarCluster cluster = new PolarCluster(this);
			cluster.SetAngle(source.GetAngle());
			cluster.SetDistance(source.GetDistance());
			cluster.SetGlobalCenter(source.GetGlobalCenter());
			cluster.SetLocalCenter(source.GetLocalCenter());
			ArrayList members = new ArrayList();
			members.add(member);
			PolarCluster.SetMembers(cluster, members);
			return cluster;
		}

		/// <summary>
		/// Returns the base cluster alone when it has at most maxNumResources members; otherwise it
		/// cuts the member list into consecutive chunks of that size. With 65 members and 30 as the
		/// limit, 65 / 30 = 2 full chunks and 65 % 30 = 5 remain, giving clusters of 30, 30 and 5.
		/// </summary>
		private List SplitByResourceCount(PolarCluster baseCluster, List presentMembers, int maxNumResources)
		{
			if (presentMembers.size() <= maxNumResources)
			{
				return new ArrayList(Collections.singletonList(baseCluster));
			}
			int fullChunks = presentMembers.size() / maxNumResources;
			int remainder = presentMembers.size() % maxNumResources;
			ArrayList result = new ArrayList();
			for (int i = 0; i < fullChunks; i++)
			{
				PolarCluster cluster = new PolarCluster(this);
				cluster.SetAngle(baseCluster.GetAngle());
				cluster.SetDistance(baseCluster.GetDistance());
				cluster.SetGlobalCenter(baseCluster.GetGlobalCenter());
				cluster.SetLocalCenter(baseCluster.GetLocalCenter());
				// Chunks are subList views of the base cluster's member list, which is the list
				// presentMembers refers to.
				PolarCluster.SetMembers(cluster, baseCluster.GetMemberList().subList(i * maxNumResources, (i + 1) * maxNumResources));
				result.add(cluster);
			}
			if (remainder > 0)
			{
				PolarCluster cluster = new PolarCluster(this);
				cluster.SetAngle(baseCluster.GetAngle());
				cluster.SetDistance(baseCluster.GetDistance());
				cluster.SetGlobalCenter(baseCluster.GetGlobalCenter());
				cluster.SetLocalCenter(baseCluster.GetLocalCenter());
				PolarCluster.SetMembers(cluster, baseCluster.GetMemberList().subList(fullChunks * maxNumResources, fullChunks * maxNumResources + remainder));
				result.add(cluster);
			}
			return result;
		}

		/// <summary>
		/// Works in three stages: rings by distance from the global node centre, then
		/// resource-count and duty-hours splits per ring, then angular sectors per part. Every
		/// final cluster gets a centroid from the planner.
		/// </summary>
		private List BuildPolarClusters(List resources, ClusterInfo globalResClusterCOG, ClusterInfo globalNodeClusterCOG)
		{
			// The ring width is the global node centre's minimum average distance and is also the
			// sector length passed to SplitByAngle.
			double ringWidth = globalNodeClusterCOG.GetMinAverageDistance();
			ArrayList members = new ArrayList();
			Iterator resourceIterator = resources.iterator();
			while (resourceIterator.hasNext())
			{
				IOptimizationElement resource = (IOptimizationElement)resourceIterator.next();
				// Each resource is located by its polar position relative to the global node
				// centre, not the resource centre.
				NodeEdgeConnector.PolarResult polar = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(globalNodeClusterCOG.GetLongitude(), globalNodeClusterCOG.GetLatitude(), resource.getLongitude(), resource.getLatitude());
				members.add(new ClusterMember(resource, polar));
			}
			if (members.isEmpty())
			{
				return new ArrayList();
			}
			Collections.sort(members, ClusterMember.distanceComparer);
			// Members are sorted by distance, and the first ring starts at the nearest resource's
			// distance.
			double ringStart = ((IClusterCandidate)members.get(0)).GetDistance();
			// The angle is taken from GetBearing, so the ring's angle is whatever that member
			// reports under that name.
			double ringAngle = ((IClusterCandidate)members.get(0)).GetBearing();
			PolarCluster ring = new PolarCluster(this);
			ring.SetDistance(ringStart + ringWidth / 2.0);
			ring.SetAngle(ringAngle);
			ArrayList rings = new ArrayList();
			Iterator memberIterator = members.iterator();
			while (memberIterator.hasNext())
			{
				IClusterCandidate member = (IClusterCandidate)memberIterator.next();
				// A member belongs to the current ring while its distance is below ring start plus
				// width. With width 1000, distances 200, 900, 1300 and 2500 give rings [200, 900],
				// [1300] and [2500], at ring distances 700, 1800 and 3000. With width 0 the
				// comparison is never true, so each resource gets its own ring.
				if (member.GetDistance() < ringStart + ringWidth)
				{
					ring.AddMember(member);
				}
				else
				{
					if (!ring.GetMemberList().isEmpty())
					{
						ring.SetDistance(ringStart + ringWidth / 2.0);
						ring.SetAngle(ringAngle);
						rings.add(ring);
					}
					ring = new PolarCluster(this);
					ringStart = member.GetDistance();
					ringAngle = member.GetBearing();
					ring.SetDistance(ringStart + ringWidth / 2.0);
					ring.SetAngle(ringAngle);
					ring.AddMember(member);
				}
				// The last member closes the final ring. Rings are compared by reference, since
				// PolarCluster keeps Object equality, so a ring is not added twice.
				if (members.get(members.size() - 1) == (object)member && !rings.contains(ring) && !ring.GetMemberList().isEmpty())
				{
					ring.SetDistance(ringStart + ringWidth / 2.0);
					ring.SetAngle(ringAngle);
					rings.add(ring);
				}
			}
			ArrayList splitClusters = new ArrayList();
			for (int i = 0; i < rings.size(); i++)
			{
				// Rings carry no centres, so every split part also starts with null centres; the
				// last loop below fills them in.
				List parts = SplitCluster((PolarCluster)rings.get(i), resourceSplitValue, dutyHoursSplitValue);
				splitClusters.addAll(parts);
			}
			ArrayList result = new ArrayList();
			Iterator clusterIterator = splitClusters.iterator();
			while (clusterIterator.hasNext())
			{
				PolarCluster cluster = (PolarCluster)clusterIterator.next();
				// The ring width also serves as the sector length, so sectors span about one ring
				// width of arc at the ring's distance.
				List angularParts = SplitByAngle(cluster, ringWidth);
				result.addAll(angularParts);
			}
			clusterIterator = result.iterator();
			while (clusterIterator.hasNext())
			{
				PolarCluster cluster = (PolarCluster)clusterIterator.next();
				// The centroid is computed from the cluster's elements, which after duty-hours
				// splitting may include resource copies. The global centre becomes the resource
				// centre for every final cluster.
				ClusterInfo localCenter = clusterPicker.GetCentroidCalculator().CalculateCentroid(cluster.GetElements());
				cluster.SetLocalCenter(localCenter);
				cluster.SetGlobalCenter(globalResClusterCOG);
			}
			return result;
		}

		/// <summary>
		/// Orders claims by the deputy's cost for the node, highest cost first, because the
		/// arguments are compared in reverse.
		/// </summary>
		private static int CompareRealizationDistance(ClusterNodePair first, ClusterNodePair second)
		{
			double firstValue = first.GetCluster().getDeputyResource().CalculateCost(first.GetNode());
			double secondValue = second.GetCluster().getDeputyResource().CalculateCost(second.GetNode());
			return java.lang.Double.compare(secondValue, firstValue);
		}

		/// <summary>
		/// Orders claims by the member's distance, ascending.
		/// </summary>
		private static int CompareNodeDistance(ClusterNodePair first, ClusterNodePair second)
		{
			double firstDistance = first.GetNode().GetDistance();
			double secondDistance = second.GetNode().GetDistance();
			return java.lang.Double.compare(firstDistance, secondDistance);
		}

		/// <summary>
		/// Computes the same ascending distance order as CompareNodeDistance.
		/// </summary>
		private static int ComparePlainDistance(ClusterNodePair first, ClusterNodePair second)
		{
			double firstDistance = first.GetNode().GetDistance();
			double secondDistance = second.GetNode().GetDistance();
			return java.lang.Double.compare(firstDistance, secondDistance);
		}

		/// <summary>
		/// Offsets from the global node centre to the global resource centre and to each claim's
		/// local resource centre are computed. Their difference is weighted by -0.0 and added to
		/// the member distance before the ascending comparison.
		/// </summary>
		private static int CompareCogDistance(ClusterNodePair first, ClusterNodePair second)
		{
			double firstDistance = first.GetNode().GetDistance();
			double secondDistance = second.GetNode().GetDistance();
			ClusterInfo globalNodeCog = first.GetCluster().getGlobalNodeClusterCOG();
			ClusterInfo globalResourceCog = first.GetCluster().getGlobalResourceClusterCOG();
			ClusterInfo firstLocalCog = first.GetCluster().getLocalResourceClusterCOG();
			ClusterInfo secondLocalCog = second.GetCluster().getLocalResourceClusterCOG();
			NodeEdgeConnector.PolarResult globalOffset = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(globalNodeCog.GetLongitude(), globalNodeCog.GetLatitude(), globalResourceCog.GetLongitude(), globalResourceCog.GetLatitude());
			NodeEdgeConnector.PolarResult firstOffset = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(globalNodeCog.GetLongitude(), globalNodeCog.GetLatitude(), firstLocalCog.GetLongitude(), firstLocalCog.GetLatitude());
			NodeEdgeConnector.PolarResult secondOffset = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(globalNodeCog.GetLongitude(), globalNodeCog.GetLatitude(), secondLocalCog.GetLongitude(), secondLocalCog.GetLatitude());
			double firstDelta = globalOffset.distanceMeter - firstOffset.distanceMeter;
			double secondDelta = globalOffset.distanceMeter - secondOffset.distanceMeter;
			firstDistance = firstDistance + firstDelta * -0.0;
			secondDistance = secondDistance + secondDelta * -0.0;
			return java.lang.Double.compare(firstDistance, secondDistance);
		}

		private static void LogCluster(IElementsCluster s)
		{
			log.debug("Current cluster:");
			log.debug("Number of SubResources: " + s.getResources().size());
			log.debug("Number of accpeted Nodes: " + s.getNodes().size());
		}

		/// <summary>
		/// Removes the node from a losing claimant's collected nodes. The lost flag is set even
		/// when the cluster did not hold the node.
		/// </summary>
		private static void RemoveFromOtherCluster(IElementsCluster targetCluster, ClusterNodePair pair)
		{
			IElementsCluster cluster = pair.GetCluster();
			if ((object)cluster != (object)targetCluster)
			{
				bool removed = cluster.removeCollectedNode(pair.GetNode().GetElement());
				cluster.setLostNodeDuringPokering(true);
				// Only when the node was actually removed is the member marked as removed and the
				// deputy asked about compatibility.
				if (removed)
				{
					cluster.markClusterMemeberAsRemoved(pair.GetNode());
					cluster.getDeputyResource().IsCompatible(pair.GetNode());
				}
			}
		}

		/// <summary>
		/// Orders clusters by accepted-node count, fewest first.
		/// </summary>
		private static int CompareClusterSize(IElementsCluster first, IElementsCluster second)
		{
			return java.lang.Integer.compare(first.getNodes().size(), second.getNodes().size());
		}

		/// <summary>
		/// Measures the element against the cluster's local resource centre, so the cluster's local
		/// centre must be set before any node is offered.
		/// </summary>
		private static void AddClusterMember(IElementsCluster cluster, List members, IOptimizationElement element)
		{
			NodeEdgeConnector.PolarResult polar = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(element.getLongitude(), element.getLatitude(), cluster.getLocalResourceClusterCOG().GetLongitude(), cluster.getLocalResourceClusterCOG().GetLatitude());
			members.add(new ClusterMember(element, polar));
		}

		private static bool IsResource(IClusterCandidate candidate)
		{
			return candidate.GetElement() is IResource;
		}

		/// <summary>
		/// A copy built from a split resource reuses the candidate's polar result unchanged.
		/// </summary>
		private static ClusterMember ToClusterMember(IClusterCandidate candidate, IResource resource)
		{
			return new ClusterMember(resource, candidate.GetPolarResult());
		}

		/// <summary>
		/// Every orphan key must be an INode, because the cast fails otherwise.
		/// </summary>
		private static INode IncreaseImplausibleScore(IOptimizationElement element)
		{
			INode node = (INode)element;
			node.tempIncreaseImplausibleScore();
			return node;
		}

		/// <summary>
		/// Uses a flat-earth distance with a strict limit, so a node exactly maxDistance away does
		/// not count as nearby.
		/// </summary>
		private static bool IsNearby(IOptimizationElement element, double maxDistance, INode node)
		{
			double distance = NodeEdgeConnector.distancePlacePlaceFlatEarth(((IOptimizationElement)node).getLongitude(), ((IOptimizationElement)node).getLatitude(), element.getLongitude(), element.getLatitude());
			return distance < maxDistance;
		}

		/// <summary>
		/// A claimant is nearby when its cluster already holds a joint-visit node (other than the
		/// element) within maxDistance of the element.
		/// </summary>
		private static bool IsNearby(IOptimizationElement element, double maxDistance, ClusterNodePair pair)
		{
			List nearby = (List)((Collection)pair.GetCluster().getNodes()).stream().filter(new JointVisitNodeFilter()).filter(new NearbyNodeFilter(element, maxDistance)).collect(Collectors.toList());
			// The element itself is removed from the list, because the claiming cluster may
			// already hold it.
			nearby.remove(element);
			return !nearby.isEmpty();
		}

		private static bool HasPreferredDay(INode node)
		{
			return ((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay();
		}

		/// <summary>
		/// The comparison is inclusive: an index whose delta equals maxDelta stays active.
		/// </summary>
		private static bool IsWithinDelta(INode node, int maxDelta, java.lang.Integer index)
		{
			return ((IOptimizationElement)node).getPreferredHoursInteractionController().getDeltaPreferreIndex(index.intValue()) <= maxDelta;
		}

		/// <summary>
		/// Orders nodes by importance, highest first, because the arguments are compared in
		/// reverse.
		/// </summary>
		private static int CompareImportance(INode first, INode second)
		{
			double firstImportance = first.getImportance();
			return java.lang.Double.compare(second.getImportance(), firstImportance);
		}

		/// <summary>
		/// Gives the copy a new id: the old id followed by the start, in milliseconds, of the
		/// chunk's first duty hour. For example, id R with a start of 3600000 gives R3600000. The
		/// chunk must be non-empty.
		/// </summary>
		private static IResource CopyWithDutyHours(IResource resource, List dutyHours)
		{
			IResource copy = AbstractBasicCapacityResource.copyWithNewId(resource, java.lang.String.valueOf((object)((IOptimizationElement)resource).getId()) + ((IDutyHours)dutyHours.get(0)).getTimeWindow().getHoursBeginInMillis());
			((IOptimizationElement)copy).setDutyHours(dutyHours);
			return copy;
		}

		/// <summary>
		/// The strict greater-than here and the less-or-equal in HasAtMostDutyHours are
		/// complementary, so each resource member lands on exactly one side of a split.
		/// </summary>
		private static bool HasMoreDutyHours(int maxDutyHoursCount, IClusterCandidate candidate)
		{
			return ((IOptimizationElement)(IResource)candidate.GetElement()).getDutyHours().size() > maxDutyHoursCount;
		}

		private static bool HasAtMostDutyHours(int maxDutyHoursCount, IClusterCandidate candidate)
		{
			return ((IOptimizationElement)(IResource)candidate.GetElement()).getDutyHours().size() <= maxDutyHoursCount;
		}

		/// <summary>
		/// Records one claim: a cluster and the member it was offered, whose distance was measured
		/// against that cluster's local centre. Both references are fixed at construction.
		/// </summary>
		internal sealed class ClusterNodePair : java.lang.Object
		{
			private IElementsCluster cluster;

			private ClusterMember node;

			public ClusterNodePair(IElementsCluster cluster, ClusterMember node)
			{
				this.cluster = cluster;
				this.node = node;
			}

			public IElementsCluster GetCluster()
			{
				return cluster;
			}

			public ClusterMember GetNode()
			{
				return node;
			}

			/// <summary>
			/// These static accessors return the same fields as GetNode and GetCluster.
			/// </summary>
			internal static ClusterMember ExtractNode(ClusterNodePair pair)
			{
				return pair.node;
			}

			internal static IElementsCluster ExtractCluster(ClusterNodePair pair)
			{
				return pair.cluster;
			}
		}

		/// <summary>
		/// Holds the claims for one node element in offer order. It is never empty, because the
		/// constructor adds the first claim and nothing removes one.
		/// </summary>
		internal sealed class NodeAssignmentGroup : java.lang.Object
		{
			private List assignments;

			public NodeAssignmentGroup(IElementsCluster cluster, ClusterMember node)
			{
				assignments = new ArrayList();
				assignments.add(new ClusterNodePair(cluster, node));
			}

			/// <summary>
			/// Returns the live list, so callers see claims added later.
			/// </summary>
			public List GetAssignments()
			{
				return assignments;
			}

			public void AddAssignment(IElementsCluster cluster, ClusterMember node)
			{
				assignments.add(new ClusterNodePair(cluster, node));
			}

			public int AssignmentCount()
			{
				return assignments.size();
			}
		}

		/// <summary>
		/// A working cluster used only while building. It holds a polar distance and angle relative
		/// to the global node centre, the members, and the two centres the resource cluster is
		/// later given.
		/// </summary>
		internal sealed class PolarCluster : java.lang.Object
		{
			private double distance;

			private double angle;

			private List members;

			private ClusterInfo globalCenter;

			private ClusterInfo localCenter;

			/// <summary>
			/// The owner argument is not stored.
			/// </summary>
			public PolarCluster(ClusterAnalyzer owner)
			{
				members = new ArrayList();
			}

			public ClusterInfo GetGlobalCenter()
			{
				return globalCenter;
			}

			public void SetAngle(double angle)
			{
				this.angle = angle;
			}

			internal static List GetMembers(PolarCluster cluster)
			{
				return cluster.members;
			}

			/// <summary>
			/// Stores the given list itself; a subList view passed in stays backed by its source
			/// list.
			/// </summary>
			internal static void SetMembers(PolarCluster cluster, List members)
			{
				cluster.members = members;
			}

			public void SetGlobalCenter(ClusterInfo globalClusterCOG)
			{
				globalCenter = globalClusterCOG;
			}

			/// <summary>
			/// Rotates the new member by the shortest angular distance between the cluster's angle
			/// and the member's GetBearing value, so the value is at most 180. Example: 350
			/// against 10 gives a delta of 340 and a complement of 20, so 20 is used.
			/// </summary>
			public void AddMember(IClusterCandidate element)
			{
				members.add(element);
				double delta = java.lang.Math.abs(angle - element.GetBearing());
				double complement = 360.0 - delta;
				double rotation = delta;
				if (complement < delta)
				{
					rotation = complement;
				}
				element.Rotate(rotation);
			}

			public ClusterInfo GetLocalCenter()
			{
				return localCenter;
			}

			public void SetDistance(double cOGTargetDistance)
			{
				distance = cOGTargetDistance;
			}

			public void SetLocalCenter(ClusterInfo localClusterCOG)
			{
				localCenter = localClusterCOG;
			}

			public double GetAngle()
			{
				return angle;
			}

			public double GetDistance()
			{
				return distance;
			}

			public List GetMemberList()
			{
				return members;
			}

			/// <summary>
			/// Builds a new list of the members' elements on each call, in member order.
			/// </summary>
			public List GetElements()
			{
				ArrayList elements = new ArrayList();
				((java.lang.Iterable)members).forEach(new ElementCollector(elements));
				return elements;
			}

			private static void CollectElement(List target, IClusterCandidate candidate)
			{
				target.add(candidate.GetElement());
			}

			/// <summary>
			/// Collects each member's element into the target list for GetElements.
			/// </summary>
			internal sealed class ElementCollector : Consumer
			{
				private readonly List target;

				internal ElementCollector(List target)
				{
					this.target = target;
				}

				public void accept(object obj)
				{
					CollectElement(target, (IClusterCandidate)obj);
				}

				public Consumer andThen(Consumer after)
				{
					return Consumer.__DefaultMethods.andThen(this, after);
				}
			}
		}

		/// <summary>
		/// Passes candidates whose element is an IResource.
		/// </summary>
		private sealed class ResourceClusterFilter : Predicate
		{
			internal ResourceClusterFilter()
			{
			}

			public bool test(object obj)
			{
				return IsResource((IClusterCandidate)obj);
			}

			/// <summary>
			/// This member and the other predicate members below forward to the
			/// java.util.function.Predicate default methods, so and, or and negate compose as for
			/// any predicate.
			/// </summary>
			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Calls SplitLargeResources for each polar cluster, producing a list of clusters per
		/// input.
		/// </summary>
		private sealed class PolarSplitMapper : Function
		{
			private readonly ClusterAnalyzer analyzer;

			private readonly int maxDutyHoursCount;

			internal PolarSplitMapper(ClusterAnalyzer analyzer, int maxDutyHoursCount)
			{
				this.analyzer = analyzer;
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public object apply(object obj)
			{
				return analyzer.SplitLargeResources(maxDutyHoursCount, (PolarCluster)obj);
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
		/// Turns each list into a stream for flatMap.
		/// </summary>
		private sealed class ListToStream : Function
		{
			internal ListToStream()
			{
			}

			public object apply(object obj)
			{
				return ((Collection)obj).stream();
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
		/// Class.isInstance returns false for null, so null elements are dropped along with
		/// elements of other types.
		/// </summary>
		private sealed class ElementClassFilter : Predicate
		{
			private readonly java.lang.Class type;

			internal ElementClassFilter(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object obj)
			{
				return type.isInstance((IOptimizationElement)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Casts to the filtered class; it runs after ElementClassFilter, so every element reaching
		/// it is an IResource.
		/// </summary>
		private sealed class ResourceCaster : Function
		{
			private readonly java.lang.Class type;

			internal ResourceCaster(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object obj)
			{
				return (IResource)type.cast((IOptimizationElement)obj);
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
		/// Used at the start of every round after the first, so each retry works on copies of the
		/// reset clusters.
		/// </summary>
		private sealed class ClusterCopier : Function
		{
			internal ClusterCopier()
			{
			}

			public object apply(object obj)
			{
				return ((IElementsCluster)obj).shallowCopy();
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

		private sealed class ElementTypeFilter : Predicate
		{
			private readonly java.lang.Class type;

			internal ElementTypeFilter(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object obj)
			{
				return type.isInstance((IOptimizationElement)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Casts to INode after ElementTypeFilter has kept only nodes.
		/// </summary>
		private sealed class NodeCaster : Function
		{
			private readonly java.lang.Class type;

			internal NodeCaster(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object obj)
			{
				return (INode)type.cast((IOptimizationElement)obj);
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
		/// Keeps nodes with a preferred day; these are the only ones CreateClusters narrows and
		/// later resets.
		/// </summary>
		private sealed class PreferredDayNodeFilter : Predicate
		{
			internal PreferredDayNodeFilter()
			{
			}

			public bool test(object obj)
			{
				return HasPreferredDay((INode)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Carries the round number and the round count to RearrangeDutyHours for each
		/// preferred-day node.
		/// </summary>
		private sealed class DutyHoursRearranger : Consumer
		{
			private readonly int curRound;

			private readonly int maxRounds;

			internal DutyHoursRearranger(int curRound, int maxRounds)
			{
				this.curRound = curRound;
				this.maxRounds = maxRounds;
			}

			public void accept(object obj)
			{
				RearrangeDutyHours(curRound, maxRounds, (IOptimizationElement)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Empties each cluster's nodes before the clusters are copied for the next round.
		/// </summary>
		private sealed class NodeResetter : Consumer
		{
			internal NodeResetter()
			{
			}

			public void accept(object obj)
			{
				((IElementsCluster)obj).resetNodes();
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Maps an element to its id for the orphan log line.
		/// </summary>
		private sealed class ElementIdMapper : Function
		{
			internal ElementIdMapper()
			{
			}

			public object apply(object obj)
			{
				return ((IOptimizationElement)obj).getId();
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
		/// Raises the element's implausible score and returns it as an INode, so the stream can go
		/// on to map it to its id.
		/// </summary>
		private sealed class NodeTempIncreaser : Function
		{
			internal NodeTempIncreaser()
			{
			}

			public object apply(object obj)
			{
				return IncreaseImplausibleScore((IOptimizationElement)obj);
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
		/// Puts a node back to its untouched duty-hours activation after the rounds.
		/// </summary>
		private sealed class DutyHoursResetter : Consumer
		{
			internal DutyHoursResetter()
			{
			}

			public void accept(object obj)
			{
				((INode)obj).resetDutyHoursTempActivation();
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Force-tries one orphan group through TryForceRealize and yields null on success.
		/// </summary>
		private sealed class AssignmentRealizer : Function
		{
			private readonly IEntityCostAssessor costAssessor;

			internal AssignmentRealizer(IEntityCostAssessor costAssessor)
			{
				this.costAssessor = costAssessor;
			}

			public object apply(object obj)
			{
				return TryForceRealize(costAssessor, (NodeAssignmentGroup)obj);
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

		private sealed class NonNullElementFilter : Predicate
		{
			internal NonNullElementFilter()
			{
			}

			public bool test(object obj)
			{
				return Objects.nonNull((IOptimizationElement)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Writes the debug summary for each final cluster.
		/// </summary>
		private sealed class ClusterLogger : Consumer
		{
			internal ClusterLogger()
			{
			}

			public void accept(object obj)
			{
				LogCluster((IElementsCluster)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps duty-hour indices whose preferred-day delta is within the limit; used by
		/// RearrangeDutyHoursForRound.
		/// </summary>
		private sealed class DeltaPreferenceFilter : Predicate
		{
			private readonly INode node;

			private readonly int maxDelta;

			internal DeltaPreferenceFilter(INode node, int maxDelta)
			{
				this.node = node;
				this.maxDelta = maxDelta;
			}

			public bool test(object obj)
			{
				return IsWithinDelta(node, maxDelta, (java.lang.Integer)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Expands one member into its duty-hour copies for SplitByDutyHourCount.
		/// </summary>
		private sealed class ResourceSplitMapper : Function
		{
			private readonly ClusterAnalyzer analyzer;

			private readonly int maxDutyHoursCount;

			internal ResourceSplitMapper(ClusterAnalyzer analyzer, int maxDutyHoursCount)
			{
				this.analyzer = analyzer;
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public object apply(object obj)
			{
				return analyzer.SplitResourceMember(maxDutyHoursCount, (IClusterCandidate)obj);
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

		private sealed class ListToStreamFlat : Function
		{
			internal ListToStreamFlat()
			{
			}

			public object apply(object obj)
			{
				return ((Collection)obj).stream();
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
		/// Turns one duty-hours chunk into a renamed resource copy for SplitResource.
		/// </summary>
		private sealed class ResourceSubListMapper : Function
		{
			private readonly IResource resource;

			internal ResourceSubListMapper(IResource resource)
			{
				this.resource = resource;
			}

			public object apply(object obj)
			{
				return CopyWithDutyHours(resource, (List)obj);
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
		/// Performs the same test as ResourceClusterFilter; SplitCluster requires every member to
		/// pass before splitting.
		/// </summary>
		private sealed class ResourceMemberFilter : Predicate
		{
			internal ResourceMemberFilter()
			{
			}

			public bool test(object obj)
			{
				return IsResource((IClusterCandidate)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// SplitCluster's duty-hours step, calling SplitLargeResources on each resource-count
		/// chunk.
		/// </summary>
		private sealed class DutyHourSplitMapper : Function
		{
			private readonly ClusterAnalyzer analyzer;

			private readonly int maxDutyHoursCount;

			internal DutyHourSplitMapper(ClusterAnalyzer analyzer, int maxDutyHoursCount)
			{
				this.analyzer = analyzer;
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public object apply(object obj)
			{
				return analyzer.SplitLargeResources(maxDutyHoursCount, (PolarCluster)obj);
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

		private sealed class ListToStreamFlattener : Function
		{
			internal ListToStreamFlattener()
			{
			}

			public object apply(object obj)
			{
				return ((Collection)obj).stream();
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
		/// The large-member side of SeparateLargeResources.
		/// </summary>
		private sealed class DutyHoursAboveFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal DutyHoursAboveFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object obj)
			{
				return HasMoreDutyHours(maxDutyHoursCount, (IClusterCandidate)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// The small-member side of SeparateLargeResources.
		/// </summary>
		private sealed class DutyHoursAtMostFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal DutyHoursAtMostFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object obj)
			{
				return HasAtMostDutyHours(maxDutyHoursCount, (IClusterCandidate)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Builds single-member clusters for SeparateLargeResources.
		/// </summary>
		private sealed class ClusterMemberMapper : Function
		{
			private readonly ClusterAnalyzer analyzer;

			private readonly PolarCluster source;

			internal ClusterMemberMapper(ClusterAnalyzer analyzer, PolarCluster source)
			{
				this.analyzer = analyzer;
				this.source = source;
			}

			public object apply(object obj)
			{
				return analyzer.CreateSingleMemberCluster(source, (IClusterCandidate)obj);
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
		/// Bundles the arguments AssessCluster needs for each cluster in a round; all clusters
		/// share the same two maps.
		/// </summary>
		private sealed class ClusterAssessmentConsumer : Consumer
		{
			private readonly List nodes;

			private readonly IEntityCostAssessor costAssessor;

			private readonly double maxDurationUtilizationPercent;

			private readonly double maxDistanceUtilizationPercent;

			private readonly Map adoptedNodesMap;

			private readonly Map orphanedNodesMap;

			internal ClusterAssessmentConsumer(List nodes, IEntityCostAssessor costAssessor, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, Map adoptedNodesMap, Map orphanedNodesMap)
			{
				this.nodes = nodes;
				this.costAssessor = costAssessor;
				this.maxDurationUtilizationPercent = maxDurationUtilizationPercent;
				this.maxDistanceUtilizationPercent = maxDistanceUtilizationPercent;
				this.adoptedNodesMap = adoptedNodesMap;
				this.orphanedNodesMap = orphanedNodesMap;
			}

			public void accept(object obj)
			{
				AssessCluster(nodes, costAssessor, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, adoptedNodesMap, orphanedNodesMap, (IElementsCluster)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Passes map entries whose group has a claim count other than 1, which are the shared
		/// nodes.
		/// </summary>
		private sealed class SingleAssignmentFilter : Predicate
		{
			internal SingleAssignmentFilter()
			{
			}

			public bool test(object obj)
			{
				return IsShared((Map.Entry)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Resolves each shared entry with the configured joint-visit radius.
		/// </summary>
		private sealed class EntryDistanceConsumer : Consumer
		{
			private readonly double maxRadiusMeter;

			internal EntryDistanceConsumer(double maxRadiusMeter)
			{
				this.maxRadiusMeter = maxRadiusMeter;
			}

			public void accept(object obj)
			{
				ResolveSharedNode(maxRadiusMeter, (Map.Entry)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Used by RealizeOrphanedNodes; yields null for a node the forced attempt placed.
		/// </summary>
		private sealed class AssignmentElementMapper : Function
		{
			private readonly IEntityCostAssessor costAssessor;

			internal AssignmentElementMapper(IEntityCostAssessor costAssessor)
			{
				this.costAssessor = costAssessor;
			}

			public object apply(object obj)
			{
				return TryForceRealize(costAssessor, (NodeAssignmentGroup)obj);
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
		/// Drops the nulls that mark realized nodes, leaving only nodes that still failed.
		/// </summary>
		private sealed class OrphanElementFilter : Predicate
		{
			internal OrphanElementFilter()
			{
			}

			public bool test(object obj)
			{
				return Objects.nonNull((IOptimizationElement)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Builds members without sorting for CreateClusterMembers.
		/// </summary>
		private sealed class ElementClusterCollector : Consumer
		{
			private readonly IElementsCluster cluster;

			private readonly List members;

			internal ElementClusterCollector(IElementsCluster cluster, List members)
			{
				this.cluster = cluster;
				this.members = members;
			}

			public void accept(object obj)
			{
				AddClusterMember(cluster, members, (IOptimizationElement)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Used by RearrangeDutyHours; the test is IsWithinDelta, the same as
		/// DeltaPreferenceFilter.
		/// </summary>
		private sealed class NodeDutyIndexFilter : Predicate
		{
			private readonly INode node;

			private readonly int maxDelta;

			internal NodeDutyIndexFilter(INode node, int maxDelta)
			{
				this.node = node;
				this.maxDelta = maxDelta;
			}

			public bool test(object obj)
			{
				return IsWithinDelta(node, maxDelta, (java.lang.Integer)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Turns one duty-hours chunk into a renamed resource copy for SplitResourceMember.
		/// </summary>
		private sealed class DutyHoursPartitionMapper : Function
		{
			private readonly IResource resource;

			internal DutyHoursPartitionMapper(IResource resource)
			{
				this.resource = resource;
			}

			public object apply(object obj)
			{
				return CopyWithDutyHours(resource, (List)obj);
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
		/// Wraps each resource from SplitResourceMember in a member that keeps the candidate's
		/// polar result.
		/// </summary>
		private sealed class ResourceClusterMapper : Function
		{
			private readonly IClusterCandidate candidate;

			internal ResourceClusterMapper(IClusterCandidate candidate)
			{
				this.candidate = candidate;
			}

			public object apply(object obj)
			{
				return ToClusterMember(candidate, (IResource)obj);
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
		/// The large-member side of SplitLargeResources.
		/// </summary>
		private sealed class ResourceDutyCountFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal ResourceDutyCountFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object obj)
			{
				return HasMoreDutyHours(maxDutyHoursCount, (IClusterCandidate)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// The small-member side of SplitLargeResources.
		/// </summary>
		private sealed class ResourceDutyCountMaxFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal ResourceDutyCountMaxFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object obj)
			{
				return HasAtMostDutyHours(maxDutyHoursCount, (IClusterCandidate)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Builds the single-member clusters for SplitLargeResources.
		/// </summary>
		private sealed class SubClusterMapper : Function
		{
			private readonly ClusterAnalyzer analyzer;

			private readonly PolarCluster source;

			internal SubClusterMapper(ClusterAnalyzer analyzer, PolarCluster source)
			{
				this.analyzer = analyzer;
				this.source = source;
			}

			public object apply(object obj)
			{
				return analyzer.CreateSingleMemberCluster(source, (IClusterCandidate)obj);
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
		/// Builds members for AssessCluster, measured against the cluster's local resource centre.
		/// </summary>
		private sealed class NodeClusterAssigner : Consumer
		{
			private readonly IElementsCluster cluster;

			private readonly List members;

			internal NodeClusterAssigner(IElementsCluster cluster, List members)
			{
				this.cluster = cluster;
				this.members = members;
			}

			public void accept(object obj)
			{
				AddClusterMember(cluster, members, (IOptimizationElement)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps claimants whose cluster already holds another joint-visit node within the radius.
		/// </summary>
		private sealed class NearbyAssignmentFilter : Predicate
		{
			private readonly IOptimizationElement element;

			private readonly double maxDistance;

			internal NearbyAssignmentFilter(IOptimizationElement element, double maxDistance)
			{
				this.element = element;
				this.maxDistance = maxDistance;
			}

			public bool test(object obj)
			{
				return IsNearby(element, maxDistance, (ClusterNodePair)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Removes the shared node from every claimant except the winning cluster.
		/// </summary>
		private sealed class AssignmentRemover : Consumer
		{
			private readonly IElementsCluster targetCluster;

			internal AssignmentRemover(IElementsCluster targetCluster)
			{
				this.targetCluster = targetCluster;
			}

			public void accept(object obj)
			{
				RemoveFromOtherCluster(targetCluster, (ClusterNodePair)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Casts each cluster node to INode, so the nodes a cluster holds must all be INode.
		/// </summary>
		private sealed class JointVisitNodeFilter : Predicate
		{
			internal JointVisitNodeFilter()
			{
			}

			public bool test(object obj)
			{
				return ((INode)obj).isUseJointVisitDuration();
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Keeps nodes within the strict flat-earth distance of the element.
		/// </summary>
		private sealed class NearbyNodeFilter : Predicate
		{
			private readonly IOptimizationElement element;

			private readonly double maxDistance;

			internal NearbyNodeFilter(IOptimizationElement element, double maxDistance)
			{
				this.element = element;
				this.maxDistance = maxDistance;
			}

			public bool test(object obj)
			{
				return IsNearby(element, maxDistance, (INode)obj);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Orders clusters by accepted-node count, fewest first.
		/// </summary>
		private sealed class ClusterSizeComparator : Comparator
		{
			internal ClusterSizeComparator()
			{
			}

			public int compare(object first, object second)
			{
				return CompareClusterSize((IElementsCluster)first, (IElementsCluster)second);
			}

			/// <summary>
			/// This member and the other comparator members below forward to the
			/// java.util.Comparator default methods, so chaining and reversal behave as for any
			/// comparator.
			/// </summary>
			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			/// <summary>
			/// Equality is by reference.
			/// </summary>
			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Orders nodes by importance, highest first.
		/// </summary>
		private sealed class ImportanceComparator : Comparator
		{
			internal ImportanceComparator()
			{
			}

			public int compare(object first, object second)
			{
				return CompareImportance((INode)first, (INode)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Orders claims by the deputy's cost, highest first.
		/// </summary>
		private sealed class RealizationDistanceComparator : Comparator
		{
			internal RealizationDistanceComparator()
			{
			}

			public int compare(object first, object second)
			{
				return CompareRealizationDistance((ClusterNodePair)first, (ClusterNodePair)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Orders claims by the member's distance, ascending.
		/// </summary>
		private sealed class NodeDistanceComparator : Comparator
		{
			internal NodeDistanceComparator()
			{
			}

			public int compare(object first, object second)
			{
				return CompareNodeDistance((ClusterNodePair)first, (ClusterNodePair)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// The comparator ResolveSharedNode sorts with; see CompareCogDistance for how the offset
		/// term enters.
		/// </summary>
		private sealed class CogDistanceComparator : Comparator
		{
			internal CogDistanceComparator()
			{
			}

			public int compare(object first, object second)
			{
				return CompareCogDistance((ClusterNodePair)first, (ClusterNodePair)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Orders claims by the member's distance, ascending, with the same result as
		/// NodeDistanceComparator.
		/// </summary>
		private sealed class PlainDistanceComparator : Comparator
		{
			internal PlainDistanceComparator()
			{
			}

			public int compare(object first, object second)
			{
				return ComparePlainDistance((ClusterNodePair)first, (ClusterNodePair)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}
	}
}
