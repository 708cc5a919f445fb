/*
 * Keeps one ResourceCluster bucket per resource and working-hours entry for a single
 * IElementsCluster, and assigns cluster members (nodes) to those buckets. The constructor fills a
 * table keyed by resource and working hours, builds a cost-ordered resource list in which each
 * resource appears once per duty-hours entry, and creates a deputy resource at the cluster's
 * getLocalResourceClusterCOG() position. TryAssignNode gets ranked buckets from GetCandidates,
 * tries only the best one, and records a success both here and in the owning cluster; IsCompatible
 * undoes one such assignment. IsEmpty, GetLeadResource, GetNodeCount and Clear form a separate
 * cursor over the sorted list. Small nested classes adapt private helpers to java.util.function
 * interfaces for the stream pipelines.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using java.util.stream;
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.framework.analyze.clustering.cluster.Assignment
{
	public sealed class DeputyCluster : Object, IClusterMember
	{
		/// <summary>
		/// Owning cluster. It supplies the resources and the deputy's position, and it is told
		/// about every node that gets collected, removed or almost collected.
		/// </summary>
		private IElementsCluster elementsCluster;

		/// <summary>
		/// Resource list as returned by the cluster's getResources(). It is the input for the
		/// bucket table, for candidate filtering, and for GetResources.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private List resources;

		/// <summary>
		/// One ResourceCluster per (resource, working hours) cell. TreeBasedTable.create() orders
		/// rows and columns by natural order, so both key types must be comparable. A second put on
		/// the same cell replaces its bucket.
		/// </summary>
		[Signature("Lcom/google/common/collect/Table<Lcom/draravan/jopt/member/unit/resource/IResource;Lcom/draravan/jopt/member/unit/hours/IDutyHours;Lcom/draravan/jopt/framework/analyze/clustering/cluster/a/c;>;")]
		private Table resourceClusters;

		/// <summary>
		/// Bucket to the members assigned to it through TryAssignNode, in assignment order.
		/// FindResourceCluster searches these lists to locate a member's bucket.
		/// </summary>
		[Signature("Ljava/util/Map<Lcom/draravan/jopt/framework/analyze/clustering/cluster/a/c;Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/a;>;>;")]
		private Map collectedNodes;

		/// <summary>
		/// Bucket to the members taken out again by IsCompatible. Reset does not clear it, so it
		/// keeps growing across resets.
		/// </summary>
		[Signature("Ljava/util/Map<Lcom/draravan/jopt/framework/analyze/clustering/cluster/a/c;Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/a;>;>;")]
		private Map removedNodes;

		/// <summary>
		/// Number of table cells after construction. This is the count of distinct (resource,
		/// hours) pairs, not the number of resources.
		/// </summary>
		private int resourceClusterCount;

		/// <summary>
		/// Resources in cost order, each repeated once per duty-hours entry; IsEmpty walks this
		/// list.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private List sortedResources;

		/// <summary>
		/// Cursor position in sortedResources. -1 means nothing has been taken yet, so the first
		/// IsEmpty call reads index 0.
		/// </summary>
		private int currentIndex;

		/// <summary>
		/// Zero-based count of how often currentResource has been reached by the cursor so far.
		/// </summary>
		private int currentOccurrence;

		private IResource currentResource;

		private bool isLocked;

		/// <summary>
		/// Per resource, the highest occurrence number the cursor has handed out; Clear empties it.
		/// </summary>
		[Signature("Ljava/util/Map<Lcom/draravan/jopt/member/unit/resource/IResource;Ljava/lang/Integer;>;")]
		private Map resourceOccurrences;

		private string idPostFix;

		/// <summary>
		/// Placeholder resource built in the constructor and returned by GetResource.
		/// </summary>
		private IResource deputyResource;

		/// <summary>
		/// Next sequence number given to a successfully assigned member. It starts at 0 and Reset
		/// does not rewind it.
		/// </summary>
		private int nodeIndex;

		/// <summary>
		/// Orders DutySlots by duty-hours index only; it is set in the static constructor.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/framework/analyze/clustering/cluster/a/b$a;>;")]
		private static Comparator slotComparer;

		/// <summary>
		/// Empty; calling it resets nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ResetStatics()
		{
		}

		/// <summary>
		/// Collection fields must be set before the table is filled and sorted, and the deputy is
		/// built last from the cluster's position. Passing a null cluster fails at the first
		/// dereference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			(Modifiers)0,
			(Modifiers)0
		})]
		public DeputyCluster(IElementsCluster cluster, string idPostFix)
		{
			this.collectedNodes = new HashMap();
			this.removedNodes = new HashMap();
			this.resourceClusterCount = 0;
			this.sortedResources = new ArrayList();
			this.currentIndex = -1;
			this.currentOccurrence = 0;
			this.resourceOccurrences = new HashMap();
			this.idPostFix = "";
			this.nodeIndex = 0;
			this.elementsCluster = cluster;
			this.resources = cluster.getResources();
			this.idPostFix = idPostFix;
			this.resourceClusters = TreeBasedTable.create();
			// For each resource, AddResourceClusters adds one table cell per duty-hours entry, so
			// the count on the next line reflects all cells.
			this.resources.stream().forEach(new ResourceVisitor(this));
			this.resourceClusterCount = this.resourceClusters.values().size();
			List ress = this.resources;
			// Each resource becomes one slot per duty-hours entry, the slots are ordered by entry
			// index, and each slot is mapped back to its resource, so a resource appears once per
			// entry. Example: A with two entries and B with one give slots A0, A1, B0, ordered A0,
			// B0, A1, which maps to A, B, A. Collections.sort is stable, so resources that tie
			// under resourceCostOrder keep this interleaved order.
			Collections.sort(ress = (List)((List)ress.stream().map(new ResourceSlotMapper(this)).flatMap(new ListStreamMapper()).sorted(DeputyCluster.slotComparer).collect(Collectors.toList())).stream().map(new SlotResourceMapper()).collect(Collectors.toList()), DeputyCluster.resourceCostOrder);
			this.sortedResources = ress;
			// The deputy gets a single one-hour working window in the Europe/Berlin zone.
			// WorkingHours.ResetStatics and CapacityResource.InitializeType are called right
			// before the objects of those types are constructed.
			ArrayList hours = new ArrayList();
			WorkingHours.ResetStatics();
			hours.add(new WorkingHours(ZonedDateTime.of(1989, Month.FEBRUARY.getValue(), 19, 9, 30, 0, 0, ZoneId.of("Europe/Berlin")), ZonedDateTime.of(1989, Month.FEBRUARY.getValue(), 19, 10, 30, 0, 0, ZoneId.of("Europe/Berlin"))));
			CapacityResource.InitializeType();
			// The name is "Deputy" followed by the label. It has zero duration and a
			// zero-kilometre distance quantity.
			this.deputyResource = new CapacityResource(new StringBuilder("Deputy").append(this.idPostFix).toString(), cluster.getLocalResourceClusterCOG().GetLatitude(), cluster.getLocalResourceClusterCOG().GetLongitude(), Duration.ofSeconds(0L), Quantities.getQuantity(Integer.valueOf(0), MetricPrefix.KILO(Units.METRE)), hours);
		}

		/// <summary>
		/// Returns the buckets that can take n, ranked with the most remaining duration first, or
		/// an empty list. The member's flags record how far the checks got: flag three means some
		/// resource passed the filter, and flag four means at least one resource had duty hours
		/// grouped for the node.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/framework/analyze/clustering/cluster/a;D)Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/a/c;>;")]
		public List GetCandidates(IEntityCostAssessor ca, ClusterMember n, double maxDurationUtilizationPercent)
		{
			INode node = (INode)n.GetElement();
			List filtered;
			// An empty list is returned before any flag is touched when no resource passes
			// FilterResources for this node.
			if ((filtered = ResourceCluster.FilterResources(ca, this.resources, node)).isEmpty())
			{
				return new ArrayList();
			}
			n.SetFlagThree(true);
			Map grouped;
			// The grouped map pairs each resource with a list of duty hours; its keys and values
			// are cast that way in GetEntryClusters.
			if ((grouped = ResourceCluster.GroupDutyHoursByResource(filtered, node)).keySet().isEmpty())
			{
				return new ArrayList();
			}
			n.SetFlagFour(true);
			// Each (resource, hours) pair is looked up in the table, and the results are flattened
			// and sorted by CompareByScore, largest remaining duration first. Example: remaining
			// 5, 2 and 8 give the order 8, 5, 2. Stream sorting of an ordered stream is stable, so
			// ties keep their grouped order.
			List sorted = (List)grouped.entrySet().stream().map(new EntryCandidateMapper(this)).flatMap(new CandidateListStreamer()).sorted(new CandidateComparer()).collect(Collectors.toList());
			// The first pass keeps buckets that have remaining duration above zero and fit n with
			// zero extra utilization.
			List candidates = (List)sorted.stream().filter(new PositiveScorePredicate()).filter(new MemberFitPredicate(n)).collect(Collectors.toList());
			// The relaxed pass runs only when the strict pass found nothing and the allowance is
			// positive. It checks the same sorted list again with the allowance passed to
			// IsWithinCapacity. With an allowance of 0 the empty strict result is returned as is.
			if (candidates.isEmpty() && maxDurationUtilizationPercent > 0.0)
			{
				candidates = (List)sorted.stream().filter(new CandidateScoreFilter()).filter(new UtilizationFitPredicate(n, maxDurationUtilizationPercent)).collect(Collectors.toList());
			}
			return candidates;
		}

		private static IResource GetSlotResource(DutySlot slot)
		{
			return DutySlot.GetSlotResourceValue(slot);
		}

		/// <summary>
		/// Ascending by duty-hours index. Example: slots with indices 1 and 0 sort as 0, 1; the
		/// resource does not take part in the comparison.
		/// </summary>
		private static int CompareSlots(DutySlot first, DutySlot second)
		{
			return Integer.compare(DutySlot.GetSlotIndexValue(first), DutySlot.GetSlotIndexValue(second));
		}

		private static bool HasPositiveScore(ResourceCluster item)
		{
			return item.GetRemainingDuration() > 0.0;
		}

		/// <summary>
		/// The arguments are swapped inside Double.compare, which gives descending order by
		/// remaining duration.
		/// </summary>
		private static int CompareByScore(ResourceCluster first, ResourceCluster second)
		{
			return Double.compare(second.GetRemainingDuration(), first.GetRemainingDuration());
		}

		private static bool FitsWithUtilization(ClusterMember n, double utilization, ResourceCluster item)
		{
			return item.IsWithinCapacity(n, utilization);
		}

		/// <summary>
		/// Strict capacity check with zero extra utilization; FitsWithUtilization is the relaxed
		/// form.
		/// </summary>
		private static bool FitsMember(ClusterMember n, ResourceCluster item)
		{
			return item.IsWithinCapacity(n, 0.0);
		}

		/// <summary>
		/// Matches a collectedNodes entry whose member list holds n, using List.contains and so the
		/// member's equals.
		/// </summary>
		private static bool ContainsMember(ClusterMember n, Map.Entry entry)
		{
			return ((List)entry.getValue()).contains(n);
		}

		private static bool HasPositiveRemaining(ResourceCluster item)
		{
			return item.GetRemainingDuration() > 0.0;
		}

		/// <summary>
		/// Every duty-hours entry of the resource must be an IWorkingHours, because
		/// AddResourceCluster casts each one.
		/// </summary>
		private void AddResourceClusters(IResource res)
		{
			((IOptimizationElement)res).getDutyHours().forEach(new DutyHoursVisitor(this, res));
		}

		private DutySlot CreateSlot(IResource res, int index)
		{
			return new DutySlot(this, res, index);
		}

		private void AddResourceCluster(IResource res, IDutyHours hours)
		{
			// The cast fails for any duty-hours entry that is not an IWorkingHours.
			IWorkingHours workingHours = (IWorkingHours)hours;
			this.PutResourceCluster(res, workingHours, new ResourceCluster(res, workingHours));
		}

		/// <summary>
		/// Synchronized locks this instance while the cell is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[MethodParameters(new Modifiers[]
		{
			(Modifiers)0,
			(Modifiers)0,
			(Modifiers)0
		})]
		private void PutResourceCluster(IResource res, IWorkingHours hour, ResourceCluster item)
		{
			this.resourceClusters.put(res, hour, item);
		}

		/// <summary>
		/// Turns one grouped entry into its buckets, one per listed duty-hours entry. The hours
		/// must be ones the table was built with, because the lookup goes by (resource, hours) key.
		/// </summary>
		private List GetEntryClusters(Map.Entry entry)
		{
			return (List)((List)entry.getValue()).stream().map(new DutyHoursCandidateMapper(this, entry)).collect(Collectors.toList());
		}

		private ResourceCluster GetEntryCluster(Map.Entry entry, IDutyHours hours)
		{
			IResource res = (IResource)entry.getKey();
			IWorkingHours workingHours = (IWorkingHours)hours;
			return (ResourceCluster)this.resourceClusters.get(res, workingHours);
		}

		/// <summary>
		/// One slot per duty-hours entry, with indices 0 to count-1. A resource with no duty hours
		/// yields no slots and so does not appear in the sorted list.
		/// </summary>
		private List CreateSlots(IResource res)
		{
			int count = ((IOptimizationElement)res).getDutyHours().size();
			return (List)IntStream.range(0, count).mapToObj(new IndexSlotFactory(this, res)).collect(Collectors.toList());
		}

		/// <summary>
		/// Finds the first bucket whose member list holds n. If n is in more than one list, which
		/// bucket is found depends on HashMap iteration order.
		/// </summary>
		private Optional FindResourceCluster(ClusterMember n)
		{
			return this.collectedNodes.entrySet().stream().filter(new EntryMemberMatcher(n)).findFirst().map(new EntryKeySelector());
		}

		/// <summary>
		/// Orders the deputy's resources by their per-hour cost, cheapest first; resources of equal
		/// cost tie and keep the slot order.
		/// </summary>
		private static Comparator resourceCostOrder;

		/// <summary>
		/// Both comparators are null until this runs, and the constructor's sort uses them.
		/// </summary>
		static DeputyCluster()
		{
			DeputyCluster.slotComparer = new DutySlotComparer();
			// The cast to IBasicResource fails for a resource that does not implement it.
			DeputyCluster.resourceCostOrder = Comparator.comparingDouble(new PerHourCostExtractor());
		}

		private sealed class PerHourCostExtractor : ToDoubleFunction
		{
			public double applyAsDouble(object resource)
			{
				return ((IBasicResource)resource).getPerHourCost();
			}
		}

		/// <summary>
		/// Only the assignment lists are emptied. The buckets' own state, removedNodes and the
		/// nodeIndex counter keep their values.
		/// </summary>
		public void Reset()
		{
			this.collectedNodes.clear();
		}

		public string GetLabel()
		{
			return this.idPostFix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			(Modifiers)0,
			(Modifiers)0
		})]
		private ResourceCluster GetResourceCluster(IResource res, IWorkingHours hour)
		{
			return (ResourceCluster)this.resourceClusters.get(res, hour);
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		public List GetResources()
		{
			return this.resources;
		}

		/// <summary>
		/// Despite its name, this removes n from its bucket. It unassigns the node in the
		/// ResourceCluster, drops it from collectedNodes, records it in removedNodes and tells the
		/// owning cluster. It returns false and changes nothing when n is in no bucket.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			(Modifiers)0
		})]
		public bool IsCompatible(ClusterMember n)
		{
			Optional optional;
			if (!(optional = this.FindResourceCluster(n)).isPresent())
			{
				return false;
			}
			ResourceCluster item;
			(item = (ResourceCluster)optional.get()).UnassignNode(n);
			((List)this.collectedNodes.get(item)).remove(n);
			// The removed-list for this bucket is created on first use and appended to after that.
			List list = (List)this.removedNodes.get(item);
			object obj = list;
			if (list == null)
			{
				obj = new ArrayList();
				this.removedNodes.put(item, (ArrayList)obj);
			}
			((List)obj).add(n);
			this.elementsCluster.removeCollectedNode(n.GetElement());
			return true;
		}

		/// <summary>
		/// Only the top-ranked candidate is tried; if it rejects n, no other candidate is
		/// attempted. A failure is reported to the owning cluster as an almost-collected member.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			(Modifiers)0,
			(Modifiers)0,
			(Modifiers)0,
			(Modifiers)0,
			(Modifiers)0,
			(Modifiers)0
		})]
		public bool TryAssignNode(IEntityCostAssessor ca, ClusterMember n, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, bool ignoreMaxDistanceMaxDurationLimit, double acceptableOverloadPercent)
		{
			List list;
			// The candidate search gets acceptableOverloadPercent as its utilization allowance, so
			// that value decides whether the relaxed pass runs.
			if ((list = this.GetCandidates(ca, n, acceptableOverloadPercent)).isEmpty())
			{
				return false;
			}
			bool flag = ((ResourceCluster)list.get(0)).TryAssignNode(n, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, ignoreMaxDistanceMaxDurationLimit, acceptableOverloadPercent);
			if (flag)
			{
				// The bucket's list is created on first success and reused after that.
				List list2 = (List)this.collectedNodes.get(list.get(0));
				object obj = list2;
				if (list2 == null)
				{
					obj = new ArrayList();
					this.collectedNodes.put((ResourceCluster)list.get(0), (ArrayList)obj);
				}
				// Flags one and two are set and the index is assigned only after the bucket
				// accepted n.
				n.SetFlagTwo(true);
				n.SetFlagOne(true);
				// Post-increment, so the first assigned member gets index 0, the next 1, and so
				// on.
				n.SetIndex(this.nodeIndex++);
				((List)obj).add(n);
				this.elementsCluster.addCollectedNode(n.GetElement());
			}
			else
			{
				// Nothing is recorded in collectedNodes on failure.
				this.elementsCluster.addAlmostCollectedMember(n);
			}
			return flag;
		}

		public IElementsCluster GetCluster()
		{
			return this.elementsCluster;
		}

		public int GetResourceCount()
		{
			return this.resourceClusterCount;
		}

		/// <summary>
		/// Returns the remaining duration of n's bucket. A node that is in no bucket gets
		/// double.MinValue, which ranks below any real value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			(Modifiers)0
		})]
		public double CalculateCost(ClusterMember n)
		{
			Optional optional;
			if (!(optional = this.FindResourceCluster(n)).isPresent())
			{
				return double.MinValue;
			}
			return ((ResourceCluster)optional.get()).GetRemainingDuration();
		}

		public IResource GetResource()
		{
			return this.deputyResource;
		}

		/// <summary>
		/// Does nothing.
		/// </summary>
		[System.Obsolete]
		public void Rebalance()
		{
		}

		[System.Obsolete]
		public void Recalculate()
		{
		}

		/// <summary>
		/// Always 0.0.
		/// </summary>
		[System.Obsolete]
		public double GetDrivingTime()
		{
			return 0.0;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private List GetSortedResources()
		{
			return this.sortedResources;
		}

		/// <summary>
		/// Advances the cursor and returns true if there was a next entry, or returns false with
		/// the state unchanged once the list is used up. Example: for [A, B, A], successive calls
		/// give A with occurrence 0, B with 0, A with 1, and then false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsEmpty()
		{
			int num = this.currentIndex + 1;
			if (this.sortedResources.size() <= num)
			{
				return false;
			}
			this.currentResource = (IResource)this.sortedResources.get(num);
			// getOrDefault returns -1 for a resource not seen yet, so its first occurrence becomes
			// 0.
			this.currentOccurrence = ((Integer)this.resourceOccurrences.getOrDefault(this.currentResource, Integer.valueOf(-1))).intValue() + 1;
			this.resourceOccurrences.put(this.currentResource, Integer.valueOf(this.currentOccurrence));
			this.currentIndex++;
			return true;
		}

		/// <summary>
		/// Rewinds the cursor so the next IsEmpty starts from the first entry again.
		/// currentResource keeps its last value until then.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Clear()
		{
			this.currentIndex = -1;
			this.currentOccurrence = 0;
			this.resourceOccurrences.clear();
		}

		/// <summary>
		/// Null until IsEmpty has advanced once.
		/// </summary>
		public IResource GetLeadResource()
		{
			return this.currentResource;
		}

		/// <summary>
		/// Zero-based occurrence of the current resource, not a count of nodes.
		/// </summary>
		public int GetNodeCount()
		{
			return this.currentOccurrence;
		}

		/// <summary>
		/// Repeats the constructor's expand, order-by-index, map-back and cost-sort steps on the
		/// given list, and replaces sortedResources with the result.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;)Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			(Modifiers)0
		})]
		private List SortResources(List ress)
		{
			Collections.sort(ress = (List)((List)ress.stream().map(new ResourceSlotExpander(this)).flatMap(new SlotListStreamer()).sorted(DeputyCluster.slotComparer).collect(Collectors.toList())).stream().map(new SlotResourceSelector()).collect(Collectors.toList()), DeputyCluster.resourceCostOrder);
			this.sortedResources = ress;
			return this.sortedResources;
		}

		/// <summary>
		/// Pairs a resource with the position of one of its duty-hours entries, so a resource can
		/// be ordered by entry index before being mapped back to the resource.
		/// </summary>
		internal sealed class DutySlot : Object
		{
			private IResource resource;

			private int dutyHoursIndex;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public DutySlot(DeputyCluster owner, IResource res, int dutyHoursIndex)
			{
				this.dutyHoursIndex = -1;
				this.resource = res;
				this.dutyHoursIndex = dutyHoursIndex;
			}

			internal static IResource GetSlotResourceValue(DutySlot slot)
			{
				return slot.resource;
			}

			internal static int GetSlotIndexValue(DutySlot slot)
			{
				return slot.dutyHoursIndex;
			}
		}

		/// <summary>
		/// Adapter used in the constructor: it hands each resource to AddResourceClusters.
		/// </summary>
		private sealed class ResourceVisitor : Consumer
		{
			private readonly DeputyCluster owner;

			internal ResourceVisitor(DeputyCluster owner)
			{
				this.owner = owner;
			}

			public void accept(object q)
			{
				this.owner.AddResourceClusters((IResource)q);
			}

			public Consumer andThen(Consumer q)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Expands a resource into its duty slots for the constructor's flatMap.
		/// </summary>
		private sealed class ResourceSlotMapper : Function
		{
			private readonly DeputyCluster owner;

			internal ResourceSlotMapper(DeputyCluster owner)
			{
				this.owner = owner;
			}

			public object apply(object q)
			{
				return this.owner.CreateSlots((IResource)q);
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Turns a slot list into a stream so flatMap can merge all resources' slots.
		/// </summary>
		private sealed class ListStreamMapper : Function
		{
			internal ListStreamMapper()
			{
			}

			public object apply(object q)
			{
				return ((List)q).stream();
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Maps a sorted slot back to its resource.
		/// </summary>
		private sealed class SlotResourceMapper : Function
		{
			internal SlotResourceMapper()
			{
			}

			public object apply(object q)
			{
				return DeputyCluster.GetSlotResource((DutySlot)q);
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Stream filter used by FindResourceCluster to pick the entry that holds the member.
		/// </summary>
		private sealed class EntryMemberMatcher : Predicate
		{
			private readonly ClusterMember member;

			internal EntryMemberMatcher(ClusterMember member)
			{
				this.member = member;
			}

			public bool test(object q)
			{
				return DeputyCluster.ContainsMember(this.member, (Map.Entry)q);
			}

			public Predicate and(Predicate q)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, q);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate q)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, q);
			}
		}

		/// <summary>
		/// Keeps the bucket key of the matched entry.
		/// </summary>
		private sealed class EntryKeySelector : Function
		{
			internal EntryKeySelector()
			{
			}

			public object apply(object q)
			{
				return (ResourceCluster)((Map.Entry)q).getKey();
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Maps a grouped (resource, hours list) entry to its list of buckets.
		/// </summary>
		private sealed class EntryCandidateMapper : Function
		{
			private readonly DeputyCluster owner;

			internal EntryCandidateMapper(DeputyCluster owner)
			{
				this.owner = owner;
			}

			public object apply(object q)
			{
				return this.owner.GetEntryClusters((Map.Entry)q);
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Flattens the per-resource bucket lists into one candidate stream.
		/// </summary>
		private sealed class CandidateListStreamer : Function
		{
			internal CandidateListStreamer()
			{
			}

			public object apply(object q)
			{
				return ((List)q).stream();
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Ranks candidates with the most remaining duration first.
		/// </summary>
		private sealed class CandidateComparer : Comparator
		{
			internal CandidateComparer()
			{
			}

			public int compare(object q, object r)
			{
				return DeputyCluster.CompareByScore((ResourceCluster)q, (ResourceCluster)r);
			}

			public Comparator thenComparing(Comparator q)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, q);
			}

			public bool equals(object q)
			{
				return Object.instancehelper_equals(this, q);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function q, Comparator r)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, q, r);
			}

			public Comparator thenComparing(Function q)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, q);
			}

			public Comparator thenComparingInt(ToIntFunction q)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, q);
			}

			public Comparator thenComparingLong(ToLongFunction q)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, q);
			}

			public Comparator thenComparingDouble(ToDoubleFunction q)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, q);
			}
		}

		/// <summary>
		/// Strict-pass filter: remaining duration above zero.
		/// </summary>
		private sealed class PositiveScorePredicate : Predicate
		{
			internal PositiveScorePredicate()
			{
			}

			public bool test(object q)
			{
				return DeputyCluster.HasPositiveScore((ResourceCluster)q);
			}

			public Predicate and(Predicate q)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, q);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate q)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, q);
			}
		}

		/// <summary>
		/// Strict-pass capacity check with zero extra utilization.
		/// </summary>
		private sealed class MemberFitPredicate : Predicate
		{
			private readonly ClusterMember member;

			internal MemberFitPredicate(ClusterMember member)
			{
				this.member = member;
			}

			public bool test(object q)
			{
				return DeputyCluster.FitsMember(this.member, (ResourceCluster)q);
			}

			public Predicate and(Predicate q)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, q);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate q)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, q);
			}
		}

		/// <summary>
		/// Relaxed-pass filter: the same above-zero test as the strict pass.
		/// </summary>
		private sealed class CandidateScoreFilter : Predicate
		{
			internal CandidateScoreFilter()
			{
			}

			public bool test(object q)
			{
				return DeputyCluster.HasPositiveRemaining((ResourceCluster)q);
			}

			public Predicate and(Predicate q)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, q);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate q)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, q);
			}
		}

		/// <summary>
		/// Relaxed-pass capacity check. It carries the allowance given to GetCandidates.
		/// </summary>
		private sealed class UtilizationFitPredicate : Predicate
		{
			private readonly ClusterMember member;

			private readonly double utilization;

			internal UtilizationFitPredicate(ClusterMember member, double utilization)
			{
				this.member = member;
				this.utilization = utilization;
			}

			public bool test(object q)
			{
				return DeputyCluster.FitsWithUtilization(this.member, this.utilization, (ResourceCluster)q);
			}

			public Predicate and(Predicate q)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, q);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate q)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, q);
			}
		}

		/// <summary>
		/// Slot expansion used by SortResources; it does the same work as ResourceSlotMapper.
		/// </summary>
		private sealed class ResourceSlotExpander : Function
		{
			private readonly DeputyCluster owner;

			internal ResourceSlotExpander(DeputyCluster owner)
			{
				this.owner = owner;
			}

			public object apply(object q)
			{
				return this.owner.CreateSlots((IResource)q);
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		private sealed class SlotListStreamer : Function
		{
			internal SlotListStreamer()
			{
			}

			public object apply(object q)
			{
				return ((List)q).stream();
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Maps a slot back to its resource inside SortResources.
		/// </summary>
		private sealed class SlotResourceSelector : Function
		{
			internal SlotResourceSelector()
			{
			}

			public object apply(object q)
			{
				return DeputyCluster.GetSlotResource((DutySlot)q);
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Adds one table cell for each duty-hours entry of the captured resource.
		/// </summary>
		private sealed class DutyHoursVisitor : Consumer
		{
			private readonly DeputyCluster owner;

			private readonly IResource resource;

			internal DutyHoursVisitor(DeputyCluster owner, IResource resource)
			{
				this.owner = owner;
				this.resource = resource;
			}

			public void accept(object q)
			{
				this.owner.AddResourceCluster(this.resource, (IDutyHours)q);
			}

			public Consumer andThen(Consumer q)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Looks up the bucket for each duty-hours entry of the captured grouped entry.
		/// </summary>
		private sealed class DutyHoursCandidateMapper : Function
		{
			private readonly DeputyCluster owner;

			private readonly Map.Entry entry;

			internal DutyHoursCandidateMapper(DeputyCluster owner, Map.Entry entry)
			{
				this.owner = owner;
				this.entry = entry;
			}

			public object apply(object q)
			{
				return this.owner.GetEntryCluster(this.entry, (IDutyHours)q);
			}

			public Function compose(Function q)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, q);
			}

			public Function andThen(Function q)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, q);
			}
		}

		/// <summary>
		/// Builds the slot for index q of the captured resource.
		/// </summary>
		private sealed class IndexSlotFactory : IntFunction
		{
			private readonly DeputyCluster owner;

			private readonly IResource resource;

			internal IndexSlotFactory(DeputyCluster owner, IResource resource)
			{
				this.owner = owner;
				this.resource = resource;
			}

			public object apply(int q)
			{
				return this.owner.CreateSlot(this.resource, q);
			}
		}

		/// <summary>
		/// Implementation behind slotComparer: it compares by duty-hours index only.
		/// </summary>
		private sealed class DutySlotComparer : Comparator
		{
			internal DutySlotComparer()
			{
			}

			public int compare(object q, object r)
			{
				return DeputyCluster.CompareSlots((DutySlot)q, (DutySlot)r);
			}

			public Comparator thenComparing(Comparator q)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, q);
			}

			public bool equals(object q)
			{
				return Object.instancehelper_equals(this, q);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function q, Comparator r)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, q, r);
			}

			public Comparator thenComparing(Function q)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, q);
			}

			public Comparator thenComparingInt(ToIntFunction q)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, q);
			}

			public Comparator thenComparingLong(ToLongFunction q)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, q);
			}

			public Comparator thenComparingDouble(ToDoubleFunction q)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, q);
			}
		}
	}
}
