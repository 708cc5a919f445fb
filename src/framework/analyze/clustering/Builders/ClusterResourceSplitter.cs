/*
 * Groups resources into geographic clusters around the node centre of gravity, then spreads nodes
 * among those clusters through each cluster's deputy. BuildResourceClusters converts resources to
 * polar members and cuts them into distance rings. It passes each ring through SplitCluster and
 * SplitByAngle and gives each sector a centroid; CreateClusters wraps the sectors as
 * ResourceCluster objects. AssignNodesToClusters, ProcessClusterNodes and AssessNode record, per
 * element, which clusters accepted or rejected it in two shared maps. AssignToFirstCandidate
 * settles multiple acceptances, and CollectOrphanedNodes force-places the rest. SetClusterPlanner
 * must come before CreateClusters, because centroids and joint-visit radii are read through the
 * planner.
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
using ikvm.@internal;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.framework.analyze.clustering.Builders
{
	public partial class ClusterResourceSplitter : IEntityCostAssessorRestriction2
	{
		/// <summary>
		/// Pairs one cluster with the ClusterMember built for a node against that cluster's local
		/// resource centre, so the member's distance and polar data belong to that cluster only.
		/// The same node therefore gets a different ClusterCandidate, with a different distance,
		/// for every cluster that judged it.
		/// </summary>
		internal sealed class ClusterCandidate
		{
			private IElementsCluster cluster;

			private ClusterMember node;

			public ClusterCandidate(ClusterResourceSplitter splitter, IElementsCluster cluster, ClusterMember node)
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
			/// Static accessors used by CompareByDeputyScore and AssignToBestCandidate; they return
			/// the same objects as GetNode and GetCluster.
			/// </summary>
			internal static ClusterMember GetNodeOf(ClusterCandidate candidate)
			{
				return candidate.node;
			}

			internal static IElementsCluster GetClusterOf(ClusterCandidate candidate)
			{
				return candidate.cluster;
			}
		}

		/// <summary>
		/// Collects every (cluster, member) pairing recorded for one element in acceptedCandidates
		/// or rejectedCandidates. The constructor always adds the first pairing, so a group is
		/// never empty. TryForceRealize, AssignToFirstCandidate and HasSingleCandidate rely on that
		/// when they read the first entry or compare the count with one.
		/// </summary>
		internal sealed class CandidateGroup
		{
			private List candidates;

			private ClusterResourceSplitter splitter;

			public CandidateGroup(ClusterResourceSplitter splitter, IElementsCluster cluster, ClusterMember node)
			{
				this.splitter = splitter;
				candidates = new ArrayList();
				candidates.add(new ClusterCandidate(splitter, cluster, node));
			}

			public List GetCandidates()
			{
				return candidates;
			}

			/// <summary>
			/// Appends without a duplicate check; AssessNode locks the group before calling this on
			/// the accepted path.
			/// </summary>
			public void AddCandidate(IElementsCluster cluster, ClusterMember node)
			{
				candidates.add(new ClusterCandidate(splitter, cluster, node));
			}

			public int GetCandidateCount()
			{
				return candidates.size();
			}
		}

		/// <summary>
		/// Intermediate cluster used while splitting: a list of IClusterCandidate members with a
		/// reference bearing, a target distance from the node centre, and global and local centres.
		/// BuildResourceClusters fills in the centres only after all splits are done.
		/// </summary>
		internal sealed class PartialCluster
		{
			/// <summary>
			/// Consumer used by GetElements to copy each member's underlying element into the
			/// supplied list.
			/// </summary>
			internal sealed class ElementCollector : Consumer
			{
				private readonly List elements;

				internal ElementCollector(List elements)
				{
					this.elements = elements;
				}

				public void accept(object m)
				{
					PartialCluster.CollectElement(elements, (IClusterCandidate) m);
				}

				public Consumer andThen(Consumer m)
				{
					return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
				}
			}

			/// <summary>
			/// Radius used by SplitByAngle to turn an arc length into degrees; a ring sets it to
			/// its start distance plus half the ring width.
			/// </summary>
			private double targetDistance;

			/// <summary>
			/// Reference bearing in degrees against which AddMember rotates each member as it is
			/// added.
			/// </summary>
			private double angle;

			/// <summary>
			/// SetMembersOf can replace this with a subList view of another cluster's list, so two
			/// partial clusters may share the same backing list.
			/// </summary>
			private List members;

			private ClusterInfo globalCog;

			private ClusterInfo localCog;

			public PartialCluster(ClusterResourceSplitter splitter)
			{
				members = new ArrayList();
			}

			public ClusterInfo GetGlobalCog()
			{
				return globalCog;
			}

			public void SetAngle(double angle)
			{
				this.angle = angle;
			}

			internal static List GetMembersOf(PartialCluster cluster)
			{
				return cluster.members;
			}

			/// <summary>
			/// Replaces the list wholesale; unlike AddMember it never calls Rotate on the members
			/// it installs.
			/// </summary>
			internal static void SetMembersOf(PartialCluster cluster, List members)
			{
				cluster.members = members;
			}

			public void SetGlobalCog(ClusterInfo globalClusterCOG)
			{
				globalCog = globalClusterCOG;
			}

			/// <summary>
			/// Adds the member and rotates it by the smaller arc between the cluster angle and the
			/// member's bearing. For angles in [0, 360) the value passed to Rotate is therefore
			/// between 0 and 180. The cluster angle must be set before members are added, because a
			/// later SetAngle does not rotate existing members again.
			/// </summary>
			public void AddMember(IClusterCandidate element)
			{
				members.add(element);
				double value = System.Math.Abs(angle - element.GetBearing());
				// Folding to the short way round: angle 350 and bearing 10 give a difference of
				// 340, the complement is 20, and 20 is smaller, so Rotate(20) is called.
				double value2 = 360.0 - value;
				double v = value;
				bool flag = value2 < value;

				if (flag)
				{
					v = value2;
				}
				element.Rotate(v);
			}

			public ClusterInfo GetLocalCog()
			{
				return localCog;
			}

			public void SetTargetDistance(double cOGTargetDistance)
			{
				targetDistance = cOGTargetDistance;
			}

			public void SetLocalCog(ClusterInfo localClusterCOG)
			{
				localCog = localClusterCOG;
			}

			public double GetAngle()
			{
				return angle;
			}

			public double GetTargetDistance()
			{
				return targetDistance;
			}

			public List GetMemberList()
			{
				return members;
			}

			/// <summary>
			/// Returns a new list of the members' elements in member order; adding to or removing
			/// from it leaves the member list unchanged.
			/// </summary>
			public List GetElements()
			{
				ArrayList arrayList = new ArrayList();
				((java.lang.Iterable) members).forEach(new ElementCollector(arrayList));
				return arrayList;
			}

			private static void CollectElement(List elements, IClusterCandidate member)
			{
				elements.add(member.GetElement());
			}
		}

		/// <summary>
		/// Predicate that holds when a candidate's element is an IResource.
		/// </summary>
		private sealed class ResourceClusterFilter : Predicate
		{
			internal ResourceClusterFilter()
			{
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.IsResourceMember((IClusterCandidate) m);
			}

			/// <summary>
			/// and, negate and or forward to the static helpers on Predicate; every adapter below
			/// follows the same pattern for Function, Consumer, BiConsumer and Comparator.
			/// </summary>
			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Function mapping a PartialCluster to the list that SplitMembersByDutyHours returns for
		/// the stored duty-hours limit.
		/// </summary>
		private sealed class ClusterSplitMapper : Function
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly int maxDutyHoursCount;

			internal ClusterSplitMapper(ClusterResourceSplitter splitter, int maxDutyHoursCount)
			{
				this.splitter = splitter;
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public object apply(object m)
			{
				return splitter.SplitMembersByDutyHours(maxDutyHoursCount, (PartialCluster) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Turns a List into its stream so that flatMap can flatten a list of lists.
		/// </summary>
		private sealed class ClusterListStreamFunction : Function
		{
			internal ClusterListStreamFunction()
			{
			}

			public object apply(object m)
			{
				return ((Collection) ((List) m)).stream();
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps elements that are instances of the given class; CreateClusters passes IResource's
		/// class to pick resources out of its input.
		/// </summary>
		private sealed class ElementClassFilter : Predicate
		{
			private readonly java.lang.Class type;

			internal ElementClassFilter(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object m)
			{
				return type.isInstance((IOptimizationElement) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Casts an element through the given class and then to IResource; it runs after
		/// ElementClassFilter, so only matching elements reach the cast.
		/// </summary>
		private sealed class CastToResourceFunction : Function
		{
			private readonly java.lang.Class type;

			internal CastToResourceFunction(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object m)
			{
				return (IResource) type.cast((IOptimizationElement) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Same instance test as ElementClassFilter; CreateClusters uses it with INode's class when
		/// selecting preferred-day nodes.
		/// </summary>
		private sealed class ElementClassMatcher : Predicate
		{
			private readonly java.lang.Class type;

			internal ElementClassMatcher(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object m)
			{
				return type.isInstance((IOptimizationElement) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Casts an element to INode after ElementClassMatcher has kept only INode instances.
		/// </summary>
		private sealed class CastToNodeFunction : Function
		{
			private readonly java.lang.Class type;

			internal CastToNodeFunction(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object m)
			{
				return (INode) type.cast((IOptimizationElement) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps nodes whose preferred-hours controller reports a preferred day; only these get
		/// round-dependent duty hours.
		/// </summary>
		private sealed class HasPreferredDayFilter : Predicate
		{
			internal HasPreferredDayFilter()
			{
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.HasPreferredDay((INode) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Consumer that narrows or restores one element's active duty hours for the given round
		/// through ApplyRoundToElement.
		/// </summary>
		private sealed class RoundSplitConsumer : Consumer
		{
			private readonly int curRound;

			private readonly int maxRounds;

			internal RoundSplitConsumer(int curRound, int maxRounds)
			{
				this.curRound = curRound;
				this.maxRounds = maxRounds;
			}

			public void accept(object m)
			{
				ClusterResourceSplitter.ApplyRoundToElement(curRound, maxRounds, (IOptimizationElement) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Consumer that offers the captured node list to one cluster through ProcessClusterNodes,
		/// using the captured utilization limits.
		/// </summary>
		private sealed class ProcessClusterNodesConsumer : Consumer
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly List nodes;

			private readonly IEntityCostAssessor ca;

			private readonly double maxDurationUtilizationPercent;

			private readonly double maxDistanceUtilizationPercent;

			internal ProcessClusterNodesConsumer(ClusterResourceSplitter splitter, List nodes, IEntityCostAssessor ca, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent)
			{
				this.splitter = splitter;
				this.nodes = nodes;
				this.ca = ca;
				this.maxDurationUtilizationPercent = maxDurationUtilizationPercent;
				this.maxDistanceUtilizationPercent = maxDistanceUtilizationPercent;
			}

			public void accept(object m)
			{
				splitter.ProcessClusterNodes(nodes, ca, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, (IElementsCluster) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Predicate over map entries whose CandidateGroup holds exactly one candidate.
		/// </summary>
		private sealed class SingleNodeEntryFilter : Predicate
		{
			internal SingleNodeEntryFilter()
			{
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.HasSingleCandidate((Map.Entry) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// BiConsumer for Map.forEach that settles one element's CandidateGroup through
		/// AssignToFirstCandidate.
		/// </summary>
		private sealed class FirstCandidateAssignmentConsumer : BiConsumer
		{
			private readonly ClusterResourceSplitter splitter;

			internal FirstCandidateAssignmentConsumer(ClusterResourceSplitter splitter)
			{
				this.splitter = splitter;
			}

			public void accept(object m, object n)
			{
				splitter.AssignToFirstCandidate((IOptimizationElement) m, (CandidateGroup) n);
			}

			public BiConsumer andThen(BiConsumer m)
			{
				return BiConsumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps elements that are INode, so the cast in MarkImplausibleMapper that follows it
		/// succeeds.
		/// </summary>
		private sealed class NodeTypePredicate : Predicate
		{
			internal NodeTypePredicate()
			{
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.IsNode((IOptimizationElement) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Raises a node's temporary implausible score and passes the node on unchanged; the side
		/// effect happens when the stream is collected.
		/// </summary>
		private sealed class MarkImplausibleMapper : Function
		{
			internal MarkImplausibleMapper()
			{
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.MarkImplausible((IOptimizationElement) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Maps an element to its id; CreateClusters uses the ids only for debug output.
		/// </summary>
		private sealed class ElementIdMapper : Function
		{
			internal ElementIdMapper()
			{
			}

			public object apply(object m)
			{
				return ((IOptimizationElement) m).getId();
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Clears a node's temporary duty-hours activation.
		/// </summary>
		private sealed class ResetTempActivationConsumer : Consumer
		{
			internal ResetTempActivationConsumer()
			{
			}

			public void accept(object m)
			{
				((INode) m).resetDutyHoursTempActivation();
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Maps a CandidateGroup through TryForceRealize: null when the node was force realized,
		/// otherwise the node itself.
		/// </summary>
		private sealed class PickRealizableNodeMapper : Function
		{
			private readonly IEntityCostAssessor ca;

			internal PickRealizableNodeMapper(IEntityCostAssessor ca)
			{
				this.ca = ca;
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.TryForceRealize(ca, (CandidateGroup) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Drops the nulls that TryForceRealize returns for nodes it managed to place.
		/// </summary>
		private sealed class NonNullElementFilter : Predicate
		{
			internal NonNullElementFilter()
			{
			}

			public bool test(object m)
			{
				return Objects.nonNull((IOptimizationElement) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Writes debug counts for one cluster through LogCluster.
		/// </summary>
		private sealed class LogClusterConsumer : Consumer
		{
			internal LogClusterConsumer()
			{
			}

			public void accept(object m)
			{
				ClusterResourceSplitter.LogCluster((IElementsCluster) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps duty-hour indices whose distance from the node's preferred index is at most
		/// roundLimit; PrepareForRound uses it.
		/// </summary>
		private sealed class PreferredRoundFilter : Predicate
		{
			private readonly INode node;

			private readonly int roundLimit;

			internal PreferredRoundFilter(INode node, int roundLimit)
			{
				this.node = node;
				this.roundLimit = roundLimit;
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.IsWithinPreferredRound(node, roundLimit, (java.lang.Integer) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Maps a member to the list of per-chunk members that SplitMemberResource produces.
		/// </summary>
		private sealed class SplitMemberFunction : Function
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly int maxDutyHoursCount;

			internal SplitMemberFunction(ClusterResourceSplitter splitter, int maxDutyHoursCount)
			{
				this.splitter = splitter;
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public object apply(object m)
			{
				return splitter.SplitMemberResource(maxDutyHoursCount, (IClusterCandidate) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// List-to-stream step that flattens the per-chunk member lists into one stream.
		/// </summary>
		private sealed class MemberListStreamFunction : Function
		{
			internal MemberListStreamFunction()
			{
			}

			public object apply(object m)
			{
				return ((Collection) ((List) m)).stream();
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Makes a copy of the captured resource that holds only the given duty-hours chunk.
		/// </summary>
		private sealed class ResourceChunkCopier : Function
		{
			private readonly IResource resource;

			internal ResourceChunkCopier(IResource resource)
			{
				this.resource = resource;
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.CopyResourceWithDutyHours(resource, (List) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Maps a member to its element's duty-hours list.
		/// </summary>
		private sealed class DutyHoursSelector : Function
		{
			internal DutyHoursSelector()
			{
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.GetDutyHoursOf((IClusterCandidate) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// List-to-stream step that lets SplitIfDutyHoursExceeded count every duty hour of every
		/// member.
		/// </summary>
		private sealed class ChunkListStreamFunction : Function
		{
			internal ChunkListStreamFunction()
			{
			}

			public object apply(object m)
			{
				return ((Collection) ((List) m)).stream();
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Used with allMatch in SplitCluster: holds when a member's element is an IResource.
		/// </summary>
		private sealed class AllResourceClustersCheck : Predicate
		{
			internal AllResourceClustersCheck()
			{
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.IsResourceMember((IClusterCandidate) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Maps each resource-count chunk to the clusters that SplitMembersByDutyHours returns for
		/// it.
		/// </summary>
		private sealed class SplitBaseClusterMapper : Function
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly int maxDutyHoursCount;

			internal SplitBaseClusterMapper(ClusterResourceSplitter splitter, int maxDutyHoursCount)
			{
				this.splitter = splitter;
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public object apply(object m)
			{
				return splitter.SplitMembersByDutyHours(maxDutyHoursCount, (PartialCluster) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// List-to-stream step that lets SplitCluster flatten the per-chunk results.
		/// </summary>
		private sealed class SplitListStreamFunction : Function
		{
			internal SplitListStreamFunction()
			{
			}

			public object apply(object m)
			{
				return ((Collection) ((List) m)).stream();
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps members whose resource has more duty hours than the limit; SplitOversizedMembers
		/// uses it.
		/// </summary>
		private sealed class ExcessDutyHoursFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal ExcessDutyHoursFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.ExceedsDutyHours(maxDutyHoursCount, (IClusterCandidate) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Complement of ExcessDutyHoursFilter: it keeps members at or below the limit, so the two
		/// filters together split the members with no overlap and none lost.
		/// </summary>
		private sealed class WithinDutyHoursFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal WithinDutyHoursFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.WithinDutyHours(maxDutyHoursCount, (IClusterCandidate) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Gives one oversized member its own partial cluster, carrying the base cluster's angle,
		/// distance and centres.
		/// </summary>
		private sealed class SplitMemberMapper : Function
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly PartialCluster baseCluster;

			internal SplitMemberMapper(ClusterResourceSplitter splitter, PartialCluster baseCluster)
			{
				this.splitter = splitter;
				this.baseCluster = baseCluster;
			}

			public object apply(object m)
			{
				return splitter.CreateSingleMemberCluster(baseCluster, (IClusterCandidate) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Consumer used by AssignNodesToClusters to offer the round's nodes to one cluster.
		/// </summary>
		private sealed class RunClusteringRoundConsumer : Consumer
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly List nodes;

			private readonly IEntityCostAssessor ca;

			private readonly double maxDurationUtilizationPercent;

			private readonly double maxDistanceUtilizationPercent;

			internal RunClusteringRoundConsumer(ClusterResourceSplitter splitter, List nodes, IEntityCostAssessor ca, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent)
			{
				this.splitter = splitter;
				this.nodes = nodes;
				this.ca = ca;
				this.maxDurationUtilizationPercent = maxDurationUtilizationPercent;
				this.maxDistanceUtilizationPercent = maxDistanceUtilizationPercent;
			}

			public void accept(object m)
			{
				splitter.ProcessClusterNodes(nodes, ca, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, (IElementsCluster) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Used with removeIf in AssignNodesToClusters to drop entries for nodes that only one
		/// cluster accepted, since those need no settling.
		/// </summary>
		private sealed class SingleNodeEntryRemover : Predicate
		{
			internal SingleNodeEntryRemover()
			{
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.HasSingleCandidate((Map.Entry) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// BiConsumer that settles one element's group through AssignToBestCandidate.
		/// </summary>
		private sealed class BestCandidateAssignmentConsumer : BiConsumer
		{
			private readonly ClusterResourceSplitter splitter;

			internal BestCandidateAssignmentConsumer(ClusterResourceSplitter splitter)
			{
				this.splitter = splitter;
			}

			public void accept(object m, object n)
			{
				splitter.AssignToBestCandidate((IOptimizationElement) m, (CandidateGroup) n);
			}

			public BiConsumer andThen(BiConsumer m)
			{
				return BiConsumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// BiConsumer used by AssignAllToFirstCandidate; it calls AssignToFirstCandidate for each
		/// map entry.
		/// </summary>
		private sealed class AllFirstCandidateAssignmentConsumer : BiConsumer
		{
			private readonly ClusterResourceSplitter splitter;

			internal AllFirstCandidateAssignmentConsumer(ClusterResourceSplitter splitter)
			{
				this.splitter = splitter;
			}

			public void accept(object m, object n)
			{
				splitter.AssignToFirstCandidate((IOptimizationElement) m, (CandidateGroup) n);
			}

			public BiConsumer andThen(BiConsumer m)
			{
				return BiConsumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Used by CollectOrphanedNodes: maps each rejected group to null when TryForceRealize
		/// placed the node, and to the node otherwise.
		/// </summary>
		private sealed class RealizableNodeSelector : Function
		{
			private readonly IEntityCostAssessor ca;

			internal RealizableNodeSelector(IEntityCostAssessor ca)
			{
				this.ca = ca;
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.TryForceRealize(ca, (CandidateGroup) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps only the nodes that TryForceRealize could not place.
		/// </summary>
		private sealed class NonNullCandidateCheck : Predicate
		{
			internal NonNullCandidateCheck()
			{
			}

			public bool test(object m)
			{
				return Objects.nonNull((IOptimizationElement) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Adds a ClusterMember for an element, positioned against the cluster's local resource
		/// centre, to the given list.
		/// </summary>
		private sealed class CreateClusterElementConsumer : Consumer
		{
			private readonly IElementsCluster cluster;

			private readonly List members;

			internal CreateClusterElementConsumer(IElementsCluster cluster, List members)
			{
				this.cluster = cluster;
				this.members = members;
			}

			public void accept(object m)
			{
				ClusterResourceSplitter.AddClusterMember(cluster, members, (IOptimizationElement) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps duty-hour indices within roundLimit of the preferred index; ApplyRoundToElement
		/// uses it.
		/// </summary>
		private sealed class PreferredRoundTrimFilter : Predicate
		{
			private readonly INode node;

			private readonly int roundLimit;

			internal PreferredRoundTrimFilter(INode node, int roundLimit)
			{
				this.node = node;
				this.roundLimit = roundLimit;
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.IsWithinPreferredRound(node, roundLimit, (java.lang.Integer) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Copies the captured resource with one duty-hours chunk; SplitMemberResource uses it.
		/// </summary>
		private sealed class ResourceChunkMapper : Function
		{
			private readonly IResource resource;

			internal ResourceChunkMapper(IResource resource)
			{
				this.resource = resource;
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.CopyResourceWithDutyHours(resource, (List) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Wraps a resource copy in a ClusterMember that reuses the original member's polar result,
		/// so every chunk keeps the original distance and bearing.
		/// </summary>
		private sealed class ClusterElementMapper : Function
		{
			private readonly IClusterCandidate member;

			internal ClusterElementMapper(IClusterCandidate member)
			{
				this.member = member;
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.CreateMemberForResource(member, (IResource) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps members above the duty-hours limit for SplitMembersByDutyHours.
		/// </summary>
		private sealed class ExcessMemberFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal ExcessMemberFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.ExceedsDutyHours(maxDutyHoursCount, (IClusterCandidate) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Keeps members at or below the duty-hours limit for SplitMembersByDutyHours.
		/// </summary>
		private sealed class WithinMemberFilter : Predicate
		{
			private readonly int maxDutyHoursCount;

			internal WithinMemberFilter(int maxDutyHoursCount)
			{
				this.maxDutyHoursCount = maxDutyHoursCount;
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.WithinDutyHours(maxDutyHoursCount, (IClusterCandidate) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Puts one oversized member into its own partial cluster for SplitMembersByDutyHours.
		/// </summary>
		private sealed class ClusterMemberSplitter : Function
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly PartialCluster baseCluster;

			internal ClusterMemberSplitter(ClusterResourceSplitter splitter, PartialCluster baseCluster)
			{
				this.splitter = splitter;
				this.baseCluster = baseCluster;
			}

			public object apply(object m)
			{
				return splitter.CreateSingleMemberCluster(baseCluster, (IClusterCandidate) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Used by ProcessClusterNodes to build one ClusterMember per node against the cluster's
		/// local resource centre.
		/// </summary>
		private sealed class ClusterElementCollector : Consumer
		{
			private readonly IElementsCluster cluster;

			private readonly List members;

			internal ClusterElementCollector(IElementsCluster cluster, List members)
			{
				this.cluster = cluster;
				this.members = members;
			}

			public void accept(object m)
			{
				ClusterResourceSplitter.AddClusterMember(cluster, members, (IOptimizationElement) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps cluster nodes that are INode, before AsNodeMapper casts them.
		/// </summary>
		private sealed class NodeElementFilter : Predicate
		{
			internal NodeElementFilter()
			{
			}

			public bool test(object m)
			{
				return ClusterResourceSplitter.IsNodeElement((IOptimizationElement) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		private sealed class AsNodeMapper : Function
		{
			internal AsNodeMapper()
			{
			}

			public object apply(object m)
			{
				return ClusterResourceSplitter.AsNode((IOptimizationElement) m);
			}

			public Function compose(Function m)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps nodes that use joint-visit duration; it casts every element to INode, so the
		/// stream must hold only nodes.
		/// </summary>
		private sealed class JointVisitNodeFilter : Predicate
		{
			internal JointVisitNodeFilter()
			{
			}

			public bool test(object m)
			{
				return ((INode) m).isUseJointVisitDuration();
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Keeps nodes within the joint-visit radius of the captured node.
		/// </summary>
		private sealed class JointVisitRadiusFilter : Predicate
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly INode node;

			internal JointVisitRadiusFilter(ClusterResourceSplitter splitter, INode node)
			{
				this.splitter = splitter;
				this.node = node;
			}

			public bool test(object m)
			{
				return splitter.IsNodeWithinJointVisitRadius(node, (INode) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Takes a node out of every candidate cluster except the target, through ReleaseLostNode.
		/// </summary>
		private sealed class ReleaseLostNodeConsumer : Consumer
		{
			private readonly IElementsCluster target;

			internal ReleaseLostNodeConsumer(IElementsCluster target)
			{
				this.target = target;
			}

			public void accept(object m)
			{
				ClusterResourceSplitter.ReleaseLostNode(target, (ClusterCandidate) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps candidates whose cluster already holds another joint-visit node near the element,
		/// through IsJointVisitCandidate.
		/// </summary>
		private sealed class JointVisitCandidateFilter : Predicate
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly IOptimizationElement element;

			internal JointVisitCandidateFilter(ClusterResourceSplitter splitter, IOptimizationElement element)
			{
				this.splitter = splitter;
				this.element = element;
			}

			public bool test(object m)
			{
				return splitter.IsJointVisitCandidate(element, (ClusterCandidate) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Takes a node out of every candidate cluster except the target, through DetachLostNode.
		/// </summary>
		private sealed class DetachLostNodeConsumer : Consumer
		{
			private readonly IElementsCluster target;

			internal DetachLostNodeConsumer(IElementsCluster target)
			{
				this.target = target;
			}

			public void accept(object m)
			{
				ClusterResourceSplitter.DetachLostNode(target, (ClusterCandidate) m);
			}

			public Consumer andThen(Consumer m)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, m);
			}
		}

		/// <summary>
		/// Keeps nodes within the joint-visit radius of the captured element.
		/// </summary>
		private sealed class JointVisitNodeMatcher : Predicate
		{
			private readonly ClusterResourceSplitter splitter;

			private readonly IOptimizationElement element;

			internal JointVisitNodeMatcher(ClusterResourceSplitter splitter, IOptimizationElement element)
			{
				this.splitter = splitter;
				this.element = element;
			}

			public bool test(object m)
			{
				return splitter.IsWithinJointVisitRadius(element, (INode) m);
			}

			public Predicate @and(Predicate m)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate m)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, m);
			}
		}

		/// <summary>
		/// Orders clusters by ascending node count.
		/// </summary>
		private sealed class ClusterSizeOrder : Comparator
		{
			internal ClusterSizeOrder()
			{
			}

			public int compare(object m, object n)
			{
				return ClusterResourceSplitter.CompareByNodeCount((IElementsCluster) m, (IElementsCluster) n);
			}

			public Comparator thenComparing(Comparator m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			/// <summary>
			/// Equality is the default reference equality, reached through the Object helper.
			/// </summary>
			public bool equals(object m)
			{
				return java.lang.Object.instancehelper_equals(this, m);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function m, Comparator n)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m, n);
			}

			public Comparator thenComparing(Function m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public Comparator thenComparingInt(ToIntFunction m)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, m);
			}

			public Comparator thenComparingLong(ToLongFunction m)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, m);
			}

			public Comparator thenComparingDouble(ToDoubleFunction m)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, m);
			}
		}

		/// <summary>
		/// Orders nodes by descending importance.
		/// </summary>
		private sealed class ImportanceOrder : Comparator
		{
			internal ImportanceOrder()
			{
			}

			public int compare(object m, object n)
			{
				return ClusterResourceSplitter.CompareByImportance((INode) m, (INode) n);
			}

			public Comparator thenComparing(Comparator m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public bool equals(object m)
			{
				return java.lang.Object.instancehelper_equals(this, m);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function m, Comparator n)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m, n);
			}

			public Comparator thenComparing(Function m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public Comparator thenComparingInt(ToIntFunction m)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, m);
			}

			public Comparator thenComparingLong(ToLongFunction m)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, m);
			}

			public Comparator thenComparingDouble(ToDoubleFunction m)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, m);
			}
		}

		/// <summary>
		/// Orders candidates by descending deputy CalculateCost value, through
		/// CompareByDeputyScore.
		/// </summary>
		private sealed class DistanceOrder : Comparator
		{
			internal DistanceOrder()
			{
			}

			public int compare(object m, object n)
			{
				return ClusterResourceSplitter.CompareByDeputyScore((ClusterCandidate) m, (ClusterCandidate) n);
			}

			public Comparator thenComparing(Comparator m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public bool equals(object m)
			{
				return java.lang.Object.instancehelper_equals(this, m);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function m, Comparator n)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m, n);
			}

			public Comparator thenComparing(Function m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public Comparator thenComparingInt(ToIntFunction m)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, m);
			}

			public Comparator thenComparingLong(ToLongFunction m)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, m);
			}

			public Comparator thenComparingDouble(ToDoubleFunction m)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, m);
			}
		}

		/// <summary>
		/// Orders candidates by ascending member distance, through CompareForAngleOrder.
		/// </summary>
		private sealed class AngleOrder : Comparator
		{
			internal AngleOrder()
			{
			}

			public int compare(object m, object n)
			{
				return ClusterResourceSplitter.CompareForAngleOrder((ClusterCandidate) m, (ClusterCandidate) n);
			}

			public Comparator thenComparing(Comparator m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public bool equals(object m)
			{
				return java.lang.Object.instancehelper_equals(this, m);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function m, Comparator n)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m, n);
			}

			public Comparator thenComparing(Function m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public Comparator thenComparingInt(ToIntFunction m)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, m);
			}

			public Comparator thenComparingLong(ToLongFunction m)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, m);
			}

			public Comparator thenComparingDouble(ToDoubleFunction m)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, m);
			}
		}

		/// <summary>
		/// Orders candidates by ascending member distance from each cluster's local centre;
		/// AssignToFirstCandidate sorts with it so the nearest cluster comes first.
		/// </summary>
		private sealed class CoverageOrder : Comparator
		{
			internal CoverageOrder()
			{
			}

			public int compare(object m, object n)
			{
				return ClusterResourceSplitter.CompareForCoverageOrder((ClusterCandidate) m, (ClusterCandidate) n);
			}

			public Comparator thenComparing(Comparator m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public bool equals(object m)
			{
				return java.lang.Object.instancehelper_equals(this, m);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function m, Comparator n)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m, n);
			}

			public Comparator thenComparing(Function m)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, m);
			}

			public Comparator thenComparingInt(ToIntFunction m)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, m);
			}

			public Comparator thenComparingLong(ToLongFunction m)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, m);
			}

			public Comparator thenComparingDouble(ToDoubleFunction m)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, m);
			}
		}

		/// <summary>
		/// Source of the centroid calculator and the property provider. It is null until
		/// SetClusterPlanner is called, and both BuildResourceClusters and the joint-visit radius
		/// checks dereference it.
		/// </summary>
		private IClusterPlanner clusterPlanner;

		/// <summary>
		/// Largest member count a ring keeps before SplitByResourceCount cuts it into chunks; 10
		/// unless the property provider supplies a positive value.
		/// </summary>
		private int maxNumResources;

		/// <summary>
		/// Serves both as the per-resource duty-hours limit in the splits and as the number of
		/// assignment rounds in CreateClusters; it stays at 10.
		/// </summary>
		private int maxDutyHoursCount;

		/// <summary>
		/// Maps an element to the CandidateGroup of clusters whose deputy accepted it in the
		/// current round; it is emptied at the end of every AssignNodesToClusters call.
		/// </summary>
		private Map acceptedCandidates;

		/// <summary>
		/// Maps an element to the CandidateGroup of clusters that rejected it while no cluster had
		/// accepted it. It lasts across rounds, so its keys are the nodes still to place.
		/// </summary>
		private Map rejectedCandidates;

		/// <summary>
		/// Result of the last CollectOrphanedNodes call; each CreateClusters call replaces it
		/// rather than appending to it.
		/// </summary>
		private List orphanedNodes;

		private static Logger LOGGER;

		/// <summary>
		/// Shared comparator instances, created once in the static constructor and holding no
		/// state.
		/// </summary>
		private static Comparator clusterSizeOrder;

		private static Comparator importanceOrder;

		private static Comparator distanceOrder;

		private static Comparator angleOrder;

		private static Comparator coverageOrder;

		static ClusterResourceSplitter()
		{
			LOGGER = LogManager.getLogger(ClassLiteral<ClusterResourceSplitter>.Value);
			clusterSizeOrder = new ClusterSizeOrder();
			importanceOrder = new ImportanceOrder();
			distanceOrder = new DistanceOrder();
			angleOrder = new AngleOrder();
			coverageOrder = new CoverageOrder();
		}

		/// <summary>
		/// Sets defaults and empty maps. Only maxNumResources can be configured, using the same
		/// positive-value check as ApplyPropertyProvider; a value of zero or less keeps 10.
		/// </summary>
		public ClusterResourceSplitter(IPropertyProvider propp)
		{
			this.maxNumResources = 10;
			this.maxDutyHoursCount = 10;
			this.acceptedCandidates = new HashMap();
			this.rejectedCandidates = new HashMap();
			this.orphanedNodes = new ArrayList();
			if (propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue() > 0)
			{
				this.maxNumResources = propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue();
			}
		}

		/// <summary>
		/// Re-reads the resource split value; a value of zero or less leaves the current
		/// maxNumResources unchanged.
		/// </summary>
		private void ApplyPropertyProvider(IPropertyProvider propp)
		{
			if (propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue() > 0)
			{
				maxNumResources = propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue();
			}
		}

		/// <summary>
		/// Must be called before CreateClusters; see clusterPlanner.
		/// </summary>
		public void SetClusterPlanner(IClusterPlanner clusterPicker)
		{
			clusterPlanner = clusterPicker;
		}

		/// <summary>
		/// The nodes the last CreateClusters could not place in any cluster.
		/// </summary>
		public List GetElements()
		{
			return GetOrphanedNodes();
		}

		/// <summary>
		/// The splitter has no restriction of its own to apply.
		/// </summary>
		public void ApplyRestriction()
		{
			throw new java.lang.AbstractMethodError("com.draravan.jopt.framework.analyze.clustering.Builders.ClusterResourceSplitter.ApplyRestriction()V");
		}

		/// <summary>
		/// Builds the resource clusters (distance rings, resource-count and duty-hours splits,
		/// angular sectors), gives each a deputy and offers the nodes to every cluster (a node
		/// accepted by several stays with the nearest), in rounds: round curRound offers
		/// preferred-day nodes only the working hours within curRound of their preferred day, the
		/// last round all of them, and each round offers only the nodes no cluster accepted yet
		/// (marked implausible). Those left after the rounds are force-realized; the ones that
		/// still fail are kept as orphans (GetElements).
		/// </summary>
		public List CreateClusters(IEntityCostAssessor ca, ClusterInfo allResClusterCOG, ClusterInfo allNodeClusterCOG, List resources, List nodes, List pillars)
		{
			// Class literals used both to test and to cast elements inside the stream filters.
			java.lang.Class resourceClass = ClassLiteral<IResource>.Value;
			java.lang.Class nodeClass = ClassLiteral<INode>.Value;
			// Both maps are cleared first, so candidates left from an earlier call cannot leak
			// into this one.
			acceptedCandidates.clear();
			rejectedCandidates.clear();
			// Only IResource entries reach BuildResourceClusters; other elements in resources are
			// dropped without notice.
			List built = this.BuildResourceClusters((List) ((Collection) resources).stream().filter(new ElementClassFilter(resourceClass)).map(new CastToResourceFunction(resourceClass)).collect(Collectors.toList()), allResClusterCOG, allNodeClusterCOG);
			ArrayList clusters = new ArrayList(built.size());
			for (int i = 0; i < built.size(); i++)
			{
				PartialCluster sector = (PartialCluster) built.get(i);
				ResourceCluster cluster = new ResourceCluster();
				// Resources and the local centre must be set before the deputy, which reads both.
				cluster.setResources(sector.GetElements());
				cluster.setGlobalResourceClusterCOG(sector.GetGlobalCog());
				cluster.setLocalResourceClusterCOG(sector.GetLocalCog());
				cluster.setGlobalNodeClusterCOG(allNodeClusterCOG);
				// Deputies are named by their sector's index as a string, counting up from 0 in
				// the order BuildResourceClusters returns the sectors.
				cluster.setDeputyResource(new com.draravan.jopt.framework.analyze.clustering.cluster.Assignment.DeputyCluster(cluster, java.lang.String.valueOf(i)));
				clusters.add(cluster);
			}
			// Only INode elements with a preferred day are narrowed round by round; all other
			// nodes are offered their full hours in every round.
			List preferredDayNodes = (List) ((Collection) nodes).stream().filter(new ElementClassMatcher(nodeClass)).map(new CastToNodeFunction(nodeClass)).filter(new HasPreferredDayFilter()).collect(Collectors.toList());
			// remaining starts as every entry of nodes, including any that are not INode, and is
			// replaced each round by the keys of rejectedCandidates.
			List remaining = nodes;
			// Runs at most maxDutyHoursCount rounds and stops early once nothing is left. With no
			// clusters, round 0 records no rejection, so the loop ends with nothing orphaned. If
			// the loop ends before its last round, the reset after the loop still restores full
			// hours.
			for (int curRound = 0; curRound < maxDutyHoursCount && !remaining.isEmpty(); curRound++)
			{
				((java.lang.Iterable) preferredDayNodes).forEach(new RoundSplitConsumer(curRound, maxDutyHoursCount));
				// Passes the fixed limits 60 and 200. The returned list holds the nodes no cluster
				// has accepted yet, in HashMap key order.
				remaining = this.AssignNodesToClusters(ca, clusters, remaining, 60.0, 200.0);
				// Raises the temporary implausible score of every node still unplaced, once per
				// round, so a node rejected in three rounds is raised three times. The ids only
				// feed the debug line below.
				List remainingIds = (List) ((Collection) remaining).stream().filter(new NodeTypePredicate()).map(new MarkImplausibleMapper()).map(new ElementIdMapper()).collect(Collectors.toList());
				LOGGER.debug(new java.lang.StringBuilder("Nodes no cluster accepted in round ").append(curRound).append(": ").append((object) remainingIds).toString());
			}
			((java.lang.Iterable) preferredDayNodes).forEach(new ResetTempActivationConsumer());
			// Nodes still rejected after the last round get one forced placement attempt; those
			// that fail become orphanedNodes.
			this.CollectOrphanedNodes(ca, rejectedCandidates);
			// Cleared so the rejected groups do not outlive this call; acceptedCandidates is
			// already empty after the last round.
			rejectedCandidates.clear();
			((java.lang.Iterable) clusters).forEach(new LogClusterConsumer());
			return clusters;
		}

		private IClusterPlanner GetClusterPlanner()
		{
			return clusterPlanner;
		}

		public static void ClearStaticState()
		{
		}

		/// <summary>
		/// Applies the same narrowing as ApplyRoundToElement but reports whether it narrowed
		/// anything: true only for a preferred-day node before the last round. With maxRounds 10,
		/// rounds 0 to 8 narrow and return true, while round 9 resets to all hours and returns
		/// false.
		/// </summary>
		private static bool PrepareForRound(IOptimizationElement el, int curRound, int maxRounds)
		{
			int result = 0;
			if (el is INode)
			{
				INode iNode = (INode) el;
				if (((IOptimizationElement) iNode).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
				{
					iNode.resetDutyHoursTempActivation();
					List list = iNode.getOriginalDutyHours();
					int roundLimit = GetRoundLimit(iNode, curRound, maxRounds);
					List activeIndices = (List) IntStream.range(0, list.size()).boxed().filter(new PreferredRoundFilter(iNode, roundLimit)).collect(Collectors.toList());
					iNode.tempSetActiveDutyHours(new HashSet((Collection) activeIndices));
					result = 1;
				}
				else if (((IOptimizationElement) iNode).getPreferredHoursInteractionController().hasPreferredDay())
				{
					iNode.resetDutyHoursTempActivation();
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Before the last round (curRound &lt; maxRounds - 1), a preferred-day node keeps only the
		/// duty-hour indices whose preferred-index delta is at most curRound. In the last round its
		/// temporary activation is cleared, so all hours count again. Non-nodes and nodes without a
		/// preferred day are untouched. For example, round 0 keeps only delta-0 hours and round 2
		/// keeps deltas 0 to 2.
		/// </summary>
		private static void ApplyRoundToElement(int curRound, int maxRounds, IOptimizationElement el)
		{
			if (el is INode)
			{
				INode iNode = (INode) el;
				if (((IOptimizationElement) iNode).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
				{
					iNode.resetDutyHoursTempActivation();
					// Indices run over the original duty hours rather than the currently active
					// ones, so a later round with a larger limit can widen the set again.
					List list = iNode.getOriginalDutyHours();
					int roundLimit = GetRoundLimit(iNode, curRound, maxRounds);
					List activeIndices = (List) IntStream.range(0, list.size()).boxed().filter(new PreferredRoundTrimFilter(iNode, roundLimit)).collect(Collectors.toList());
					iNode.tempSetActiveDutyHours(new HashSet((Collection) activeIndices));
				}
				else if (((IOptimizationElement) iNode).getPreferredHoursInteractionController().hasPreferredDay())
				{
					iNode.resetDutyHoursTempActivation();
				}
			}
		}

		/// <summary>
		/// Returns curRound while rounds remain, and otherwise the size of the node's current duty
		/// hours. Both callers call it only when the first condition holds, so they always receive
		/// curRound.
		/// </summary>
		private static int GetRoundLimit(INode node, int curRound, int maxRounds)
		{
			if (((IOptimizationElement) node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
			{
				return curRound;
			}
			return ((IOptimizationElement) node).getDutyHours().size();
		}

		/// <summary>
		/// Cuts a resource's duty hours into consecutive chunks of maxDutyHoursCount and returns
		/// one copy per chunk. A resource with fewer hours than the limit is returned itself, in a
		/// one-element list. For example, 23 hours with limit 10 give chunks 0-9, 10-19 and 20-22,
		/// hence three copies; exactly 10 hours give one copy, not the original.
		/// </summary>
		private static List SplitResource(IResource res, int maxDutyHoursCount)
		{
			int dutyHoursCount = ((IOptimizationElement) res).getDutyHours().size();
			int fullChunks = dutyHoursCount / maxDutyHoursCount;
			int remainder = dutyHoursCount % maxDutyHoursCount;
			if (fullChunks == 0)
			{
				return new ArrayList((Collection) Collections.singletonList(res));
			}
			ArrayList arrayList = new ArrayList();
			for (int i = 0; i < fullChunks; i++)
			{
				// Each chunk is a subList view onto the resource's own duty-hours list.
				arrayList.add(((IOptimizationElement) res).getDutyHours().subList(i * maxDutyHoursCount, (i + 1) * maxDutyHoursCount));
			}
			if (remainder > 0)
			{
				arrayList.add(((IOptimizationElement) res).getDutyHours().subList(fullChunks * maxDutyHoursCount, fullChunks * maxDutyHoursCount + remainder));
			}
			return (List) ((Collection) arrayList).stream().map(new ResourceChunkCopier(res)).collect(Collectors.toList());
		}

		/// <summary>
		/// Applies the same chunking as SplitResource to the member's resource, then wraps each
		/// resulting resource in a new ClusterMember that reuses the member's polar result. All
		/// chunks therefore sit at the original distance and bearing. The member's element must be
		/// an IResource, or the first cast fails.
		/// </summary>
		private List SplitMemberResource(int maxDutyHoursCount, IClusterCandidate member)
		{
			IResource resource = (IResource) member.GetElement();
			int dutyHoursCount = ((IOptimizationElement) resource).getDutyHours().size();
			int fullChunks = dutyHoursCount / maxDutyHoursCount;
			int remainder = dutyHoursCount % maxDutyHoursCount;
			List resources;
			if (fullChunks == 0)
			{
				resources = new ArrayList((Collection) Collections.singletonList(resource));
			}
			else
			{
				ArrayList arrayList = new ArrayList();
				for (int i = 0; i < fullChunks; i++)
				{
					arrayList.add(((IOptimizationElement) resource).getDutyHours().subList(i * maxDutyHoursCount, (i + 1) * maxDutyHoursCount));
				}
				if (remainder > 0)
				{
					arrayList.add(((IOptimizationElement) resource).getDutyHours().subList(fullChunks * maxDutyHoursCount, fullChunks * maxDutyHoursCount + remainder));
				}
				resources = (List) ((Collection) arrayList).stream().map(new ResourceChunkMapper(resource)).collect(Collectors.toList());
			}
			return (List) ((Collection) resources).stream().map(new ClusterElementMapper(member)).collect(Collectors.toList());
		}

		/// <summary>
		/// Leaves the cluster whole unless some member's resource exceeds the duty-hours limit.
		/// Otherwise it returns a new cluster of the members at or under the limit, followed by one
		/// single-member cluster per oversized member; oversized members are isolated, not chunked.
		/// With limit 10 and members of 5, 12 and 8 hours the result is {5, 8} then {12}. If every
		/// member is oversized, the first cluster is empty, and SplitByAngle later drops it.
		/// </summary>
		private List SplitMembersByDutyHours(int maxDutyHoursCount, PartialCluster baseCluster)
		{
			List excessMembers = (List) ((Collection) PartialCluster.GetMembersOf(baseCluster)).stream().filter(new ExcessMemberFilter(maxDutyHoursCount)).collect(Collectors.toList());
			List withinMembers = (List) ((Collection) PartialCluster.GetMembersOf(baseCluster)).stream().filter(new WithinMemberFilter(maxDutyHoursCount)).collect(Collectors.toList());
			if (excessMembers.isEmpty())
			{
				return new ArrayList((Collection) Collections.singletonList(baseCluster));
			}
			// The remaining cluster copies the angle, target distance and both centres; its
			// members are installed through SetMembersOf, so they are not rotated again.
			PartialCluster remaining = new PartialCluster(this);
			remaining.SetAngle(baseCluster.GetAngle());
			remaining.SetTargetDistance(baseCluster.GetTargetDistance());
			remaining.SetGlobalCog(baseCluster.GetGlobalCog());
			remaining.SetLocalCog(baseCluster.GetLocalCog());
			PartialCluster.SetMembersOf(remaining, withinMembers);
			List singles = (List) ((Collection) excessMembers).stream().map(new ClusterMemberSplitter(this, baseCluster)).collect(Collectors.toList());
			ArrayList result = new ArrayList();
			result.add(remaining);
			result.addAll((Collection) singles);
			return result;
		}

		/// <summary>
		/// Same partition as SplitMembersByDutyHours, built from the ExcessDutyHoursFilter,
		/// WithinDutyHoursFilter and SplitMemberMapper adapters.
		/// </summary>
		private List SplitOversizedMembers(PartialCluster baseCluster, int maxDutyHoursCount)
		{
			List excessMembers = (List) ((Collection) PartialCluster.GetMembersOf(baseCluster)).stream().filter(new ExcessDutyHoursFilter(maxDutyHoursCount)).collect(Collectors.toList());
			List withinMembers = (List) ((Collection) PartialCluster.GetMembersOf(baseCluster)).stream().filter(new WithinDutyHoursFilter(maxDutyHoursCount)).collect(Collectors.toList());
			if (excessMembers.isEmpty())
			{
				return new ArrayList((Collection) Collections.singletonList(baseCluster));
			}
			PartialCluster remaining = new PartialCluster(this);
			remaining.SetAngle(baseCluster.GetAngle());
			remaining.SetTargetDistance(baseCluster.GetTargetDistance());
			remaining.SetGlobalCog(baseCluster.GetGlobalCog());
			remaining.SetLocalCog(baseCluster.GetLocalCog());
			PartialCluster.SetMembersOf(remaining, withinMembers);
			List singles = (List) ((Collection) excessMembers).stream().map(new SplitMemberMapper(this, baseCluster)).collect(Collectors.toList());
			ArrayList result = new ArrayList();
			result.add(remaining);
			result.addAll((Collection) singles);
			return result;
		}

		/// <summary>
		/// Among the candidates whose member is ready, picks the one nearest its cluster's local
		/// centre and asks that deputy to take the node with limits 100 and 100, the true flag and
		/// 0.0. Returns null on success, so the caller's non-null filter drops the node. Returns
		/// the node when that attempt fails or no candidate is ready. Every candidate in a group
		/// names the same element, so the first one is used for the result and the log.
		/// </summary>
		private static IOptimizationElement TryForceRealize(IEntityCostAssessor ca, CandidateGroup group)
		{
			List candidates = group.GetCandidates();
			double bestDistance = double.MaxValue;
			IElementsCluster bestCluster = null;
			ClusterMember bestMember = null;
			Iterator iterator = candidates.iterator();
			while (iterator.hasNext())
			{
				ClusterCandidate candidate = (ClusterCandidate) iterator.next();
				if (candidate.GetNode().IsReady())
				{
					double distance = (double) candidate.GetNode().GetDistance();
					// Strict comparison: when two distances are equal, the earlier candidate wins.
					if (distance < bestDistance)
					{
						bestDistance = distance;
						bestCluster = candidate.GetCluster();
						bestMember = candidate.GetNode();
					}
				}
			}
			if (bestCluster != null && bestMember != null)
			{
				if (bestCluster.getDeputyResource().TryAssignNode(ca, bestMember, 100.0, 100.0, true, 0.0))
				{
					LOGGER.debug(new java.lang.StringBuilder("Node").append(((ClusterCandidate) candidates.get(0)).GetNode().GetElement().getId()).append(" was force realized.").toString());
					return null;
				}
				LOGGER.debug(new java.lang.StringBuilder("Node").append(((ClusterCandidate) candidates.get(0)).GetNode().GetElement().getId()).append(" was NOT force realized.").toString());
				return ((ClusterCandidate) candidates.get(0)).GetNode().GetElement();
			}
			LOGGER.debug(new java.lang.StringBuilder("Node").append(((ClusterCandidate) candidates.get(0)).GetNode().GetElement().getId()).append(" was not realized.").toString());
			return ((ClusterCandidate) candidates.get(0)).GetNode().GetElement();
		}

		/// <summary>
		/// Offers members one at a time in list order. ProcessClusterNodes sorts them nearest
		/// first, so a deputy tries nearer nodes before farther ones.
		/// </summary>
		private void AssessNodes(IEntityCostAssessor ca, IElementsCluster cluster, List invokedNodes, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent)
		{
			Iterator iterator = invokedNodes.iterator();
			while (iterator.hasNext())
			{
				ClusterMember member = (ClusterMember) iterator.next();
				AssessNode(ca, cluster, member, maxDurationUtilizationPercent, maxDistanceUtilizationPercent);
			}
		}

		/// <summary>
		/// Asks the deputy to take the node, with the false flag and 0.2, and records the outcome
		/// by element. The first acceptance creates the accepted group and clears any rejection
		/// record; later acceptances add to that group. A rejection is recorded only while no
		/// cluster has accepted the node, and one arriving after an acceptance is ignored.
		/// rejectedCandidates therefore ends each round holding exactly the nodes nobody accepted.
		/// </summary>
		private void AssessNode(IEntityCostAssessor ca, IElementsCluster cluster, ClusterMember member, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent)
		{
			bool flag = cluster.getDeputyResource().TryAssignNode(ca, member, maxDurationUtilizationPercent, maxDistanceUtilizationPercent, false, 0.2);
			CandidateGroup group = (CandidateGroup) acceptedCandidates.get(member.GetElement());
			if (group == null)
			{
				if (flag)
				{
					// Any rejection recorded by an earlier cluster or round is removed, because
					// this cluster now accepts the node.
					lock (rejectedCandidates)
					{
						rejectedCandidates.remove(member.GetElement());
					}
					lock (acceptedCandidates)
					{
						acceptedCandidates.put(member.GetElement(), new CandidateGroup(this, cluster, member));
					}
					return;
				}
				lock (rejectedCandidates)
				{
					CandidateGroup rejected = (CandidateGroup) rejectedCandidates.get(member.GetElement());
					if (rejected == null)
					{
						rejectedCandidates.put(member.GetElement(), new CandidateGroup(this, cluster, member));
					}
					else
					{
						rejected.AddCandidate(cluster, member);
					}
				}
				return;
			}
			if (flag)
			{
				lock (rejectedCandidates)
				{
					rejectedCandidates.remove(member.GetElement());
				}
				lock (group)
				{
					group.AddCandidate(cluster, member);
				}
			}
		}

		/// <summary>
		/// Sorts by descending deputy CalculateCost of each candidate's member: the arguments to
		/// Double.compare are swapped, so a cost of 7 sorts before a cost of 3.
		/// </summary>
		private static int CompareByDeputyScore(ClusterCandidate m, ClusterCandidate n)
		{
			double value = (double) m.GetCluster().getDeputyResource().CalculateCost(ClusterCandidate.GetNodeOf(m));
			double value2 = (double) n.GetCluster().getDeputyResource().CalculateCost(ClusterCandidate.GetNodeOf(n));
			return java.lang.Double.compare(value2, value);
		}

		/// <summary>
		/// Cuts a cluster into angular sectors, measured along the circle of radius targetDistance,
		/// and sorts the parent's member list in place. A single-member cluster is returned as it
		/// is, and an empty one yields nothing, which is where clusters emptied by the duty-hours
		/// split disappear. New sectors carry only an angle and a target distance;
		/// BuildResourceClusters sets their centres afterwards.
		/// </summary>
		private List SplitByAngle(PartialCluster parentCluster, double compareLengthMeter)
		{
			ArrayList result = new ArrayList();
			if (parentCluster.GetMemberList().size() > 1)
			{
				Collections.sort(parentCluster.GetMemberList(), ClusterMember.deltaComparer);
				double targetDistance = parentCluster.GetTargetDistance();
				// One degree of arc at radius targetDistance is targetDistance × 2π / 360 metres,
				// so this is the angle that spans compareLengthMeter. For example, targetDistance
				// 10000 gives about 174.5 m per degree, and compareLengthMeter 5000 then gives
				// about 28.6 degrees.
				double maxAngleDelta = compareLengthMeter / (targetDistance * (2 * System.Math.PI) / 360.0);
				PartialCluster current = new PartialCluster(this);
				current.SetAngle(parentCluster.GetAngle());
				current.SetTargetDistance(targetDistance);
				// The first sector starts at angle 0 with the parent's angle. A member more than
				// maxAngleDelta past the current start opens a new sector, whose angle is that
				// member's bearing.
				double sectorStart = 0.0;
				Iterator iterator = parentCluster.GetMemberList().iterator();
				while (iterator.hasNext())
				{
					IClusterCandidate member = (IClusterCandidate) iterator.next();
					if ((double) member.GetAngle() - sectorStart > maxAngleDelta)
					{
						// An empty current sector is discarded; that happens when the very first
						// member already opens a new sector.
						if (!current.GetMemberList().isEmpty())
						{
							result.add(current);
						}
						current = new PartialCluster(this);
						sectorStart = (double) member.GetAngle();
						current.SetAngle(member.GetBearing());
						current.SetTargetDistance(targetDistance);
					}
					current.AddMember(member);
					// After the last member, the open sector is added unless it is already in the
					// result; PartialCluster has no equality override, so contains compares by
					// reference.
					if ((object) parentCluster.GetMemberList().get(parentCluster.GetMemberList().size() - 1) == (object) member && !result.contains(current) && !current.GetMemberList().isEmpty())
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
		/// Expands every member into per-chunk members with SplitMemberResource, then regroups that
		/// flat list into clusters of maxDutyHoursCount members each, with the last cluster holding
		/// the remainder. Here the limit counts members per cluster, not hours. For example, 23
		/// chunk members with limit 10 give clusters of 10, 10 and 3.
		/// </summary>
		private List SplitIntoDutyHourChunks(PartialCluster baseCluster, int maxDutyHoursCount)
		{
			List members = (List) ((Collection) baseCluster.GetMemberList()).stream().map(new SplitMemberFunction(this, maxDutyHoursCount)).flatMap(new MemberListStreamFunction()).collect(Collectors.toList());
			int fullChunks = members.size() / maxDutyHoursCount;
			int remainder = members.size() % maxDutyHoursCount;
			ArrayList arrayList = new ArrayList();
			for (int i = 0; i < fullChunks; i++)
			{
				PartialCluster chunk = new PartialCluster(this);
				chunk.SetAngle(baseCluster.GetAngle());
				chunk.SetTargetDistance(baseCluster.GetTargetDistance());
				chunk.SetGlobalCog(baseCluster.GetGlobalCog());
				chunk.SetLocalCog(baseCluster.GetLocalCog());
				// Each chunk gets a subList view of the flattened list and copies the base
				// cluster's angle, distance and both centres.
				PartialCluster.SetMembersOf(chunk, members.subList(i * maxDutyHoursCount, (i + 1) * maxDutyHoursCount));
				arrayList.add(chunk);
			}
			if (remainder > 0)
			{
				PartialCluster rest = new PartialCluster(this);
				rest.SetAngle(baseCluster.GetAngle());
				rest.SetTargetDistance(baseCluster.GetTargetDistance());
				rest.SetGlobalCog(baseCluster.GetGlobalCog());
				rest.SetLocalCog(baseCluster.GetLocalCog());
				PartialCluster.SetMembersOf(rest, members.subList(fullChunks * maxDutyHoursCount, fullChunks * maxDutyHoursCount + remainder));
				arrayList.add(rest);
			}
			return arrayList;
		}

		/// <summary>
		/// Applies the resource splits only when every member is a resource; a single non-resource
		/// member leaves the ring whole. Otherwise the ring is cut by resource count, each piece is
		/// split by duty hours, and the results are flattened into one list in order. With
		/// maxNumResources 10, for example, 23 resources give pieces of 10, 10 and 3 before the
		/// duty-hours step.
		/// </summary>
		private List SplitCluster(PartialCluster baseCluster, int maxNumResources, int maxDutyHoursCount)
		{
			List members = PartialCluster.GetMembersOf(baseCluster);
			if (!((Collection) members).stream().allMatch(new AllResourceClustersCheck()))
			{
				return new ArrayList((Collection) Collections.singletonList(baseCluster));
			}
			return (List) ((Collection) this.SplitByResourceCount(baseCluster, members, maxNumResources)).stream().map(new SplitBaseClusterMapper(this, maxDutyHoursCount)).flatMap(new SplitListStreamFunction()).collect(Collectors.toList());
		}

		/// <summary>
		/// Copies the base cluster's angle, target distance and centres into a new cluster that
		/// holds only this member; the member is not rotated again.
		/// </summary>
		private PartialCluster CreateSingleMemberCluster(PartialCluster baseCluster, IClusterCandidate member)
		{
			PartialCluster single = new PartialCluster(this);
			single.SetAngle(baseCluster.GetAngle());
			single.SetTargetDistance(baseCluster.GetTargetDistance());
			single.SetGlobalCog(baseCluster.GetGlobalCog());
			single.SetLocalCog(baseCluster.GetLocalCog());
			ArrayList members = new ArrayList();
			members.add(member);
			PartialCluster.SetMembersOf(single, members);
			return single;
		}

		/// <summary>
		/// Debug output of a finished cluster's resource count and node count.
		/// </summary>
		private static void LogCluster(IElementsCluster cluster)
		{
			LOGGER.debug("Current cluster:");
			LOGGER.debug(new java.lang.StringBuilder("Number of SubResources: ").append(cluster.getResources().size()).toString());
			LOGGER.debug(new java.lang.StringBuilder("Number of accpeted Nodes: ").append(cluster.getNodes().size()).toString());
		}

		/// <summary>
		/// Takes the node out of a losing candidate cluster and flags that cluster as having lost a
		/// node; the target cluster is skipped by reference. When the removal succeeds, the losing
		/// deputy's IsCompatible is called with the member, and its result is not used.
		/// </summary>
		private static void ReleaseLostNode(IElementsCluster target, ClusterCandidate candidate)
		{
			IElementsCluster iElementsCluster;
			if ((iElementsCluster = candidate.GetCluster()) == target)
			{
				return;
			}
			bool removed = iElementsCluster.removeCollectedNode(candidate.GetNode().GetElement());
			iElementsCluster.setLostNodeDuringPokering(true);
			if (removed)
			{
				iElementsCluster.getDeputyResource().IsCompatible(candidate.GetNode());
			}
		}

		/// <summary>
		/// Ascending by node count.
		/// </summary>
		private static int CompareByNodeCount(IElementsCluster m, IElementsCluster n)
		{
			return java.lang.Integer.compare(m.getNodes().size(), n.getNodes().size());
		}

		/// <summary>
		/// Computes the element's flat-earth polar position from the cluster's local resource
		/// centre, so member distances differ from cluster to cluster.
		/// </summary>
		private static void AddClusterMember(IElementsCluster cluster, List members, IOptimizationElement element)
		{
			NodeEdgeConnector.PolarResult polarResult = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(element.getLongitude(), element.getLatitude(), cluster.getLocalResourceClusterCOG().GetLongitude(), cluster.getLocalResourceClusterCOG().GetLatitude());
			members.add(new ClusterMember(element, polarResult));
		}

		private static List GetDutyHoursOf(IClusterCandidate member)
		{
			return member.GetElement().getDutyHours();
		}

		/// <summary>
		/// The chunk takes the original member's polar result instead of having it recomputed.
		/// </summary>
		private static ClusterMember CreateMemberForResource(IClusterCandidate member, IResource resource)
		{
			ClusterMember.Noop();
			return new ClusterMember(resource, member.GetPolarResult());
		}

		private static bool IsNode(IOptimizationElement m)
		{
			return m is INode;
		}

		/// <summary>
		/// Considers the candidates in order and keeps the last one that either raised the running
		/// best deputy CalculateCost or, for a joint-visit node, has a joint-visit node in its
		/// cluster within radius. A joint-visit match can therefore still be replaced by a later
		/// candidate with a new highest cost. The chosen cluster's lost flag is cleared, and the
		/// node is taken out of every other candidate cluster.
		/// </summary>
		private void AssignToBestCandidate(IOptimizationElement element, CandidateGroup group)
		{
			List candidates = group.GetCandidates();
			double bestScore = double.MinValue;
			IElementsCluster bestCluster = null;
			Iterator iterator = candidates.iterator();
			while (iterator.hasNext())
			{
				ClusterCandidate candidate = (ClusterCandidate) iterator.next();
				int hasJointVisitNeighbour = 0;
				if (element is INode)
				{
					INode iNode = (INode) element;
					if (iNode.isUseJointVisitDuration())
					{
						// Gathers the INode members of this candidate cluster that use joint-visit
						// duration, then checks below whether any lies within radius of the node.
						List jointNodes = (List) ((Collection) ClusterCandidate.GetClusterOf(candidate).getNodes()).stream().filter(new NodeElementFilter()).map(new AsNodeMapper()).filter(new JointVisitNodeFilter()).collect(Collectors.toList());
						if (((List) ((Collection) jointNodes).stream().filter(new JointVisitRadiusFilter(this, iNode)).collect(Collectors.toList())).isEmpty())
						{
							hasJointVisitNeighbour = 0;
						}
						else
						{
							hasJointVisitNeighbour = 1;
						}
					}
				}
				double score = (double) candidate.GetCluster().getDeputyResource().CalculateCost(ClusterCandidate.GetNodeOf(candidate));
				if (score > bestScore)
				{
					bestScore = score;
					bestCluster = candidate.GetCluster();
				}
				if (hasJointVisitNeighbour != 0)
				{
					bestCluster = candidate.GetCluster();
				}
			}
			IElementsCluster target = bestCluster;
			target.setLostNodeDuringPokering(false);
			((java.lang.Iterable) candidates).forEach(new ReleaseLostNodeConsumer(target));
		}

		/// <summary>
		/// True when the flat-earth distance is strictly below the planner's joint-visit radius;
		/// requires clusterPlanner to be set.
		/// </summary>
		private bool IsWithinJointVisitRadius(IOptimizationElement element, INode node)
		{
			double value = NodeEdgeConnector.distancePlacePlaceFlatEarth(((IOptimizationElement) node).getLongitude(), ((IOptimizationElement) node).getLatitude(), element.getLongitude(), element.getLatitude());
			return value < clusterPlanner.GetPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter();
		}

		private static bool HasPreferredDay(INode m)
		{
			return ((IOptimizationElement) m).getPreferredHoursInteractionController().hasPreferredDay();
		}

		/// <summary>
		/// n is the round limit and o a duty-hour index: true when that index's delta from the
		/// preferred index is at most n.
		/// </summary>
		private static bool IsWithinPreferredRound(INode m, int n, java.lang.Integer o)
		{
			return ((IOptimizationElement) m).getPreferredHoursInteractionController().getDeltaPreferreIndex(o.intValue()) <= n;
		}

		/// <summary>
		/// Descending importance: the arguments to Double.compare are swapped.
		/// </summary>
		private static int CompareByImportance(INode m, INode n)
		{
			double value = m.getImportance();
			return java.lang.Double.compare(n.getImportance(), value);
		}

		/// <summary>
		/// Copies the resource under a new id made of the old id followed by the begin time, in
		/// milliseconds, of the chunk's first duty hour, then gives the copy that chunk. The chunk
		/// must not be empty; the chunking loops never produce an empty one.
		/// </summary>
		private static IResource CopyResourceWithDutyHours(IResource m, List n)
		{
			((IOptimizationElement) (m = AbstractBasicCapacityResource.copyWithNewId(m, new java.lang.StringBuilder().append(((IOptimizationElement) m).getId()).append(((IDutyHours) n.get(0)).getTimeWindow().getHoursBeginInMillis()).toString()))).setDutyHours(n);
			return m;
		}

		/// <summary>
		/// Builds one member per node relative to this cluster's local resource centre, sorts the
		/// members by distance, and offers them to the cluster's deputy in that order.
		/// </summary>
		private void ProcessClusterNodes(List nodes, IEntityCostAssessor ca, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, IElementsCluster cluster)
		{
			ArrayList arrayList = new ArrayList(nodes.size());
			((java.lang.Iterable) nodes).forEach(new ClusterElementCollector(cluster, arrayList));
			Collections.sort(arrayList, ClusterMember.distanceComparer);
			this.AssessNodes(ca, cluster, arrayList, maxDurationUtilizationPercent, maxDistanceUtilizationPercent);
		}

		/// <summary>
		/// Relies on CandidateGroup never being empty; a count of one means only one cluster
		/// accepted the node, so nothing needs settling.
		/// </summary>
		private static bool HasSingleCandidate(Map.Entry m)
		{
			return ((CandidateGroup) m.getValue()).GetCandidateCount() == 1;
		}

		/// <summary>
		/// Strictly more than the limit, so a resource with exactly the limit counts as within it;
		/// the element is cast to IResource.
		/// </summary>
		private static bool ExceedsDutyHours(int m, IClusterCandidate n)
		{
			return ((IOptimizationElement) (IResource) n.GetElement()).getDutyHours().size() > m;
		}

		/// <summary>
		/// Ascending by each candidate's member distance; same ordering as CompareForCoverageOrder.
		/// </summary>
		private static int CompareForAngleOrder(ClusterCandidate m, ClusterCandidate n)
		{
			double value = (double) m.GetNode().GetDistance();
			double value2 = (double) n.GetNode().GetDistance();
			return java.lang.Double.compare(value, value2);
		}

		/// <summary>
		/// Keeps the cluster whole up to maxNumResources members. Beyond that it cuts the member
		/// list, in its current order, into chunks of that size plus a remainder. Chunks are
		/// subList views of the base list and inherit its angle, distance and centres. For example,
		/// 23 members with limit 10 give 10, 10 and 3.
		/// </summary>
		private List SplitByResourceCount(PartialCluster baseCluster, List presentMembers, int maxNumResources)
		{
			if (presentMembers.size() <= maxNumResources)
			{
				return new ArrayList((Collection) Collections.singletonList(baseCluster));
			}
			int fullChunks = presentMembers.size() / maxNumResources;
			int remainder = presentMembers.size() % maxNumResources;
			ArrayList arrayList = new ArrayList();
			for (int i = 0; i < fullChunks; i++)
			{
				PartialCluster chunk = new PartialCluster(this);
				chunk.SetAngle(baseCluster.GetAngle());
				chunk.SetTargetDistance(baseCluster.GetTargetDistance());
				chunk.SetGlobalCog(baseCluster.GetGlobalCog());
				chunk.SetLocalCog(baseCluster.GetLocalCog());
				PartialCluster.SetMembersOf(chunk, baseCluster.GetMemberList().subList(i * maxNumResources, (i + 1) * maxNumResources));
				arrayList.add(chunk);
			}
			if (remainder > 0)
			{
				PartialCluster rest = new PartialCluster(this);
				rest.SetAngle(baseCluster.GetAngle());
				rest.SetTargetDistance(baseCluster.GetTargetDistance());
				rest.SetGlobalCog(baseCluster.GetGlobalCog());
				rest.SetLocalCog(baseCluster.GetLocalCog());
				PartialCluster.SetMembersOf(rest, baseCluster.GetMemberList().subList(fullChunks * maxNumResources, fullChunks * maxNumResources + remainder));
				arrayList.add(rest);
			}
			return arrayList;
		}

		/// <summary>
		/// Same steps as ReleaseLostNode; AssignToFirstCandidate uses this one.
		/// </summary>
		private static void DetachLostNode(IElementsCluster target, ClusterCandidate candidate)
		{
			IElementsCluster iElementsCluster;
			if ((iElementsCluster = candidate.GetCluster()) == target)
			{
				return;
			}
			bool removed = iElementsCluster.removeCollectedNode(candidate.GetNode().GetElement());
			iElementsCluster.setLostNodeDuringPokering(true);
			if (removed)
			{
				iElementsCluster.getDeputyResource().IsCompatible(candidate.GetNode());
			}
		}

		private static bool IsResourceMember(IClusterCandidate m)
		{
			return m.GetElement() is IResource;
		}

		/// <summary>
		/// Casts to INode, so it must follow NodeTypePredicate; raises the temporary implausible
		/// score and returns the same node.
		/// </summary>
		private static INode MarkImplausible(IOptimizationElement m)
		{
			INode iNode = (INode) m;
			iNode.tempIncreaseImplausibleScore();
			return iNode;
		}

		/// <summary>
		/// Chooses one cluster for a node that several clusters accepted. For a joint-visit node,
		/// the nearest cluster already holding another joint-visit node within radius wins;
		/// otherwise the nearest cluster overall wins. The target's lost flag is cleared, and the
		/// node is taken out of every other candidate cluster. For example, a node accepted by A at
		/// 900 m and B at 400 m with no joint-visit match stays in B, and A is flagged.
		/// </summary>
		private void AssignToFirstCandidate(IOptimizationElement element, CandidateGroup group)
		{
			List candidates = group.GetCandidates();
			// Sorting into a new list leaves the group's own candidate order untouched for the
			// detach pass below.
			List sortedCandidates = (List) ((Collection) candidates).stream().sorted(coverageOrder).collect(Collectors.toList());
			List jointCandidates = new ArrayList();
			if (element is INode && ((INode) element).isUseJointVisitDuration())
			{
				jointCandidates = (List) ((Collection) sortedCandidates).stream().filter(new JointVisitCandidateFilter(this, element)).collect(Collectors.toList());
			}
			IElementsCluster target;
			if (!jointCandidates.isEmpty())
			{
				target = ((ClusterCandidate) jointCandidates.get(0)).GetCluster();
			}
			else
			{
				target = ((ClusterCandidate) sortedCandidates.get(0)).GetCluster();
			}
			target.setLostNodeDuringPokering(false);
			((java.lang.Iterable) candidates).forEach(new DetachLostNodeConsumer(target));
		}

		/// <summary>
		/// A candidate qualifies when its cluster already holds a joint-visit node (other than the
		/// element) within the joint-visit radius of the element.
		/// </summary>
		private bool IsJointVisitCandidate(IOptimizationElement element, ClusterCandidate candidate)
		{
			// The element lies at distance zero from itself and, once collected by this cluster,
			// would match its own test; removing it leaves only other nodes.
			List jointNodes = (List) ((Collection) candidate.GetCluster().getNodes()).stream().filter(new JointVisitNodeFilter()).filter(new JointVisitNodeMatcher(this, element)).collect(Collectors.toList());
			jointNodes.remove(element);
			return !jointNodes.isEmpty();
		}

		/// <summary>
		/// Same radius test as IsWithinJointVisitRadius, applied between two nodes.
		/// </summary>
		private bool IsNodeWithinJointVisitRadius(INode m, INode n)
		{
			double value = NodeEdgeConnector.distancePlacePlaceFlatEarth(((IOptimizationElement) n).getLongitude(), ((IOptimizationElement) n).getLatitude(), ((IOptimizationElement) m).getLongitude(), ((IOptimizationElement) m).getLatitude());
			return value < clusterPlanner.GetPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter();
		}

		/// <summary>
		/// Runs AssignToFirstCandidate for every entry of the given map.
		/// </summary>
		private void AssignAllToFirstCandidate(Map clusters)
		{
			clusters.forEach(new AllFirstCandidateAssignmentConsumer(this));
		}

		/// <summary>
		/// At most the limit; this is the complement of ExceedsDutyHours.
		/// </summary>
		private static bool WithinDutyHours(int m, IClusterCandidate n)
		{
			return ((IOptimizationElement) (IResource) n.GetElement()).getDutyHours().size() <= m;
		}

		/// <summary>
		/// Ascending distance of each candidate's member from its cluster's local centre, so the
		/// nearest cluster sorts first.
		/// </summary>
		private static int CompareForCoverageOrder(ClusterCandidate m, ClusterCandidate n)
		{
			double value = (double) m.GetNode().GetDistance();
			double value2 = (double) n.GetNode().GetDistance();
			return java.lang.Double.compare(value, value2);
		}

		private static bool IsNodeElement(IOptimizationElement m)
		{
			return m is INode;
		}

		private static INode AsNode(IOptimizationElement m)
		{
			return (INode) m;
		}

		/// <summary>
		/// Totals the duty hours of all members and rebuilds the cluster through
		/// SplitIntoDutyHourChunks only when that total exceeds members × limit, that is, when the
		/// average per member is above maxDutyHoursCount. With limit 10, members of 15 and 12 hours
		/// total 27 &gt; 20 and are split, while 8 and 12 total 20 and stay whole.
		/// </summary>
		private List SplitIfDutyHoursExceeded(PartialCluster baseCluster, List presentMembers, int maxDutyHoursCount)
		{
			ArrayList result = new ArrayList();
			List dutyHours = (List) ((Collection) presentMembers).stream().map(new DutyHoursSelector()).flatMap(new ChunkListStreamFunction()).collect(Collectors.toList());
			if (dutyHours.size() > presentMembers.size() * maxDutyHoursCount)
			{
				result.addAll((Collection) this.SplitIntoDutyHourChunks(baseCluster, maxDutyHoursCount));
			}
			else
			{
				result.add(baseCluster);
			}
			return result;
		}

		/// <summary>
		/// One assignment round: every cluster is offered all the given nodes with utilization
		/// limits 60 and 200. Entries accepted by only one cluster are dropped, and entries
		/// accepted by several are settled through AssignToFirstCandidate. Returns a new list of
		/// the nodes every cluster rejected; it is a copy, so later map changes do not alter it.
		/// </summary>
		private List AssignNodesToClusters(IEntityCostAssessor ca, List clusters, List nodes, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent)
		{
			((java.lang.Iterable) clusters).forEach(new RunClusteringRoundConsumer(this, nodes, ca, 60.0, 200.0));
			((Collection) acceptedCandidates.entrySet()).removeIf(new SingleNodeEntryRemover());
			// Runs after the single-candidate removal, so only nodes accepted by several clusters
			// are settled.
			AssignAllToFirstCandidate(acceptedCandidates);
			// Cleared so that, in the next round, AssessNode finds no accepted group and can
			// record rejections again.
			acceptedCandidates.clear();
			return new ArrayList((Collection) rejectedCandidates.keySet());
		}

		/// <summary>
		/// Best-cost counterpart of AssignAllToFirstCandidate; it settles each entry through
		/// AssignToBestCandidate.
		/// </summary>
		private void AssignAllToBestCandidate(Map clusters)
		{
			clusters.forEach(new BestCandidateAssignmentConsumer(this));
		}

		/// <summary>
		/// Gives every rejected node one forced placement attempt through TryForceRealize and
		/// stores the nodes that still failed as orphanedNodes, replacing the previous list.
		/// </summary>
		private void CollectOrphanedNodes(IEntityCostAssessor ca, Map orphanedNodesMap)
		{
			List list = (List) ((Collection) orphanedNodesMap.values()).stream().map(new RealizableNodeSelector(ca)).filter(new NonNullCandidateCheck()).collect(Collectors.toList());
			orphanedNodes = list;
		}

		public List GetOrphanedNodes()
		{
			return orphanedNodes;
		}

		/// <summary>
		/// Builds members for the nodes relative to the cluster's local resource centre, in input
		/// order and without sorting.
		/// </summary>
		private static List CreateClusterMembers(IElementsCluster cluster, List nodes)
		{
			ArrayList arrayList = new ArrayList(nodes.size());
			((java.lang.Iterable) nodes).forEach(new CreateClusterElementConsumer(cluster, arrayList));
			return arrayList;
		}

		/// <summary>
		/// Places each resource in polar form around the node centre and groups the resources into
		/// distance rings one ring width wide. It splits rings by resource count and duty hours,
		/// cuts the pieces into angular sectors, and gives each sector a local centre from its
		/// elements and globalResClusterCOG as its global centre. With no resources it returns an
		/// empty list.
		/// </summary>
		private List BuildResourceClusters(List resources, ClusterInfo globalResClusterCOG, ClusterInfo globalNodeClusterCOG)
		{
			// Both the ring width and the arc length used by SplitByAngle come from the node
			// centre's minimum average distance.
			double num = (double) globalNodeClusterCOG.GetMinAverageDistance();
			ArrayList arrayList = new ArrayList();
			Iterator resourceIterator = resources.iterator();
			while (resourceIterator.hasNext())
			{
				IOptimizationElement current = (IOptimizationElement) resourceIterator.next();
				NodeEdgeConnector.PolarResult polarResult = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(globalNodeClusterCOG.GetLongitude(), globalNodeClusterCOG.GetLatitude(), current.getLongitude(), current.getLatitude());
				arrayList.add(new ClusterMember(current, polarResult));
			}
			if (arrayList.isEmpty())
			{
				return new ArrayList();
			}
			// Sorted by distance so that rings form in a single pass from the nearest resource
			// outward.
			Collections.sort(arrayList, ClusterMember.distanceComparer);
			double num2 = (double) ((IClusterCandidate) arrayList.get(0)).GetDistance();
			double num3 = (double) ((IClusterCandidate) arrayList.get(0)).GetBearing();
			PartialCluster ring = new PartialCluster(this);
			// A ring starts at its first member's distance, and its target distance is the middle
			// of its band. With width 2000 and distances 500, 1800, 2600 and 6000, the rings are
			// {500, 1800} with target 1500, {2600} with target 3600, and {6000} with target 7000.
			ring.SetTargetDistance(num2 + num / 2.0);
			ring.SetAngle(num3);
			ArrayList list = new ArrayList();
			Iterator memberIterator = arrayList.iterator();
			while (memberIterator.hasNext())
			{
				IClusterCandidate value = (IClusterCandidate) memberIterator.next();
				// Strict comparison: with a width of 0 no member lies below its own start
				// distance, so each resource opens its own ring and the empty initial ring is
				// skipped by the check below.
				if ((double) value.GetDistance() < num2 + num)
				{
					ring.AddMember(value);
				}
				else
				{
					if (!ring.GetMemberList().isEmpty())
					{
						ring.SetTargetDistance(num2 + num / 2.0);
						ring.SetAngle(num3);
						list.add(ring);
					}
					ring = new PartialCluster(this);
					num2 = (double) value.GetDistance();
					num3 = (double) value.GetBearing();
					ring.SetTargetDistance(num2 + num / 2.0);
					ring.SetAngle(num3);
					ring.AddMember(value);
				}
				// After the last member, the open ring is added unless it is already in the list.
				if ((object) arrayList.get(arrayList.size() - 1) == (object) value && !list.contains(ring) && !ring.GetMemberList().isEmpty())
				{
					ring.SetTargetDistance(num2 + num / 2.0);
					ring.SetAngle(num3);
					list.add(ring);
				}
			}
			ArrayList list2 = new ArrayList();
			for (int num4 = 0; num4 < list.size(); num4++)
			{
				// Each ring is split with the current maxNumResources and maxDutyHoursCount, and
				// the pieces keep ring order.
				resources = this.SplitCluster((PartialCluster) list.get(num4), maxNumResources, maxDutyHoursCount);
				list2.addAll((Collection) resources);
			}
			ArrayList arrayList2 = new ArrayList();
			Iterator splitIterator = list2.iterator();
			while (splitIterator.hasNext())
			{
				PartialCluster split = (PartialCluster) splitIterator.next();
				// The ring width doubles as the arc length that bounds a sector.
				List list3 = this.SplitByAngle(split, num);
				arrayList2.addAll((Collection) list3);
			}
			Iterator sectorIterator = arrayList2.iterator();
			while (sectorIterator.hasNext())
			{
				PartialCluster sector = (PartialCluster) sectorIterator.next();
				// Requires clusterPlanner; the centroid is taken over the sector's elements, which
				// after the splits may be resource copies.
				ClusterInfo localCog = this.clusterPlanner.GetCentroidCalculator().CalculateCentroid(sector.GetElements());
				sector.SetLocalCog(localCog);
				sector.SetGlobalCog(globalResClusterCOG);
			}
			return arrayList2;
		}
	}
}
