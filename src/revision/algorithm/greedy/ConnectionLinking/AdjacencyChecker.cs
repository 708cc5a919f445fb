/*
 * Builds, for each cluster, a map from an element to the elements it may link to next, and stores
 * it on the cluster. Both builders walk the element list in triangular order, pairing each element
 * with itself and every later one through a Consumer that tests both directions with
 * isElementsConnectable and appends partners to lists via computeIfPresent/computeIfAbsent
 * adapters. isElementsConnectable judges a pair by duty-hour gaps and, in clusters of 100 or more
 * nodes, by distance; once a map is stored on the cluster, it answers from that map instead. The
 * external-provider entry builds and stores the element map for every cluster before it hands any
 * cluster to TravelSegment.ConnectCluster.
 */
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using com.draravan.jopt.member.unit.resource;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.function;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.greedy.ConnectionLinking
{
	public class AdjacencyChecker
	{
		private const double MaxLinkDistanceMeters = 50000.0;

		private const double MinClusterSizeForDistanceCheck = 100.0;

		private static Logger Log;

		/// <summary>
		/// Pairs node i with nodes i..n-1, so each unordered pair is visited once, and
		/// FindForConnectionLocalOld tests both directions. For nodes A, B, C the visits are AA,
		/// AB, AC, BB, BC, CC; the self-pairs are rejected by the id check. An empty cluster yields
		/// an empty map, which is still stored.
		/// </summary>
		public static Map CreateClusterElementConnectionsMap(IElementsCluster cluster)
		{
			HashMap val = new HashMap();
			int num = 0;
			List nodes;
			// The walk runs over the cluster's own node list, and subList is a view of it, so the
			// list must not change structurally during the walk.
			List val2 = (List)(nodes = cluster.getNodes());
			int size = ((List)nodes).size();
			Iterator iterator = ((Iterable)nodes).iterator();
			while (((Iterator)iterator).hasNext())
			{
				IOptimizationElement e1 = (IOptimizationElement)((Iterator)iterator).next();
				((Iterable)((List)val2).subList(num, size)).forEach((Consumer)(object)new ElementLinkConsumer(e1, cluster, val));
				// num follows the iterator's position so that each subList starts at the current
				// element.
				num++;
			}
			((IElementsCluster)cluster).setLikleyConnectionMap((Map)(object)val);
			return (Map)(object)val;
		}

		/// <summary>
		/// Without a stored map, both directions give the same answer, because the time and
		/// distance tests are symmetric. With a stored map, each direction is looked up on its own.
		/// </summary>
		private static void FindForConnectionLocalOld(IOptimizationElement e1, IElementsCluster cluster, Map e1Connections, IOptimizationElement e2)
		{
			// Only one call of each computeIfPresent/computeIfAbsent pair takes effect: the first
			// appends to an existing list, the second creates a one-element list. e2 also goes
			// into the list under the deputy resource's GetResource() key, so that list gets one
			// entry per accepted pair and can repeat an element.
			if (isElementsConnectable(e1, e2, cluster))
			{
				((Map)e1Connections).computeIfPresent((object)e1, (BiFunction)(object)new AddLinkToList(e2));
				((Map)e1Connections).computeIfAbsent((object)e1, (Function)(object)new NewLinkList(e2));
				((Map)e1Connections).computeIfPresent((object)cluster.getDeputyResource().GetResource(), (BiFunction)(object)new AddResourceLinkToList(e2));
				((Map)e1Connections).computeIfAbsent((object)cluster.getDeputyResource().GetResource(), (Function)(object)new NewResourceLinkList(e2));
			}
			// Same as the block above with the roles swapped: e1 is added to e2's list and again
			// to the resource key's list.
			if (isElementsConnectable(e2, e1, cluster))
			{
				((Map)e1Connections).computeIfPresent((object)e2, (BiFunction)(object)new AddSecondaryLinkToList(e1));
				((Map)e1Connections).computeIfAbsent((object)e2, (Function)(object)new NewSecondaryLinkList(e1));
				((Map)e1Connections).computeIfPresent((object)cluster.getDeputyResource().GetResource(), (BiFunction)(object)new AddTertiaryLinkToList(e1));
				((Map)e1Connections).computeIfAbsent((object)cluster.getDeputyResource().GetResource(), (Function)(object)new NewTertiaryLinkList(e1));
			}
		}

		/// <summary>
		/// Mapping function for computeIfAbsent: returns a fresh one-element list holding the new
		/// partner, and ignores key.
		/// </summary>
		private static List NewLink(IOptimizationElement element, IOptimizationElement key)
		{
			ArrayList val = new ArrayList();
			((List)val).add((object)element);
			return (List)(object)val;
		}

		/// <summary>
		/// Decides whether e2 may follow e1. If the cluster has no stored map, both elements must
		/// have at least one duty-hours entry, because the first and last entries are read by
		/// index.
		/// </summary>
		public static bool isElementsConnectable(IOptimizationElement e1, IOptimizationElement e2, IElementsCluster c)
		{
			// Equal ids reject the pair before any other test; this is what drops the self-pairs
			// that the triangular walks produce.
			if (String.instancehelper_equals(e1.getId(), (object)e2.getId()))
			{
				return false;
			}
			Optional likelyConnections;
			// With a stored map, only the map decides and no time or distance test runs. If e1 has
			// no entry or an empty list, it links to nothing; otherwise e2 must be in e1's list.
			if ((likelyConnections = c.getLikelyConnections()).isPresent())
			{
				List val;
				List val2 = (List)(val = (List)((Map)((Optional)(object)likelyConnections).@get()).@get((object)e1));
				if (val2 == null || ((List)val).isEmpty())
				{
					return false;
				}
				return ((List)val2).contains((object)e2);
			}
			if (e1 == e2)
			{
				return false;
			}
			// Each element's span runs from its first duty window's begin to its last window's
			// end.
			IDutyHours val3 = (IDutyHours)e1.getDutyHours().get(0);
			IDutyHours val4 = (IDutyHours)e2.getDutyHours().get(0);
			IDutyHours val5 = (IDutyHours)e1.getDutyHours().get(e1.getDutyHours().size() - 1);
			IDutyHours val6 = (IDutyHours)e2.getDutyHours().get(e2.getDutyHours().size() - 1);
			// 4L * 60 * 60 * 1000 is 14,400,000 ms, that is four hours. If e1 ends at 08:00, an e2
			// starting at 12:00 or later is rejected, while one starting at 11:59 is kept.
			if (val5.getTimeWindow().getHoursEndInMillis() + 4L * 60 * 60 * 1000 <= val4.getTimeWindow().getHoursBeginInMillis())
			{
				return false;
			}
			// Same test the other way round, so an element four or more hours earlier or later
			// than the other is rejected whichever one is passed as e1.
			if (val6.getTimeWindow().getHoursEndInMillis() + 4L * 60 * 60 * 1000 <= val3.getTimeWindow().getHoursBeginInMillis())
			{
				return false;
			}
			if (e1 is INode && e2 is INode && !((INode)e1).getConstraints().isEmpty())
			{
				((INode)e2).getConstraints().isEmpty();
			}
			// Clusters with fewer than 100 nodes skip the distance test, so every pair that passed
			// the time tests is accepted.
			if ((double)c.getNodes().size() < 100.0)
			{
				return true;
			}
			// The distance stays 0 unless both elements have a real geo location, and 0 passes the
			// 50 km test below.
			double num = 0.0;
			if (((IOptimizationElement)e1).hasRealGeoLocation() && e2.hasRealGeoLocation())
			{
				num = (double)NodeEdgeConnector.distancePlacePlaceFlatEarth(e1, e2);
			}
			// A pair is dropped only when it is more than 50 km apart and also at least twice the
			// value from getGlobalNodeClusterCOG().GetMaxAverageDistance() apart. Example: with b() = 40000, a 70 km
			// pair is kept (70000 < 80000), while a 90 km pair is dropped. The literal matches
			// MaxLinkDistanceMeters.
			if (!(num <= 50000.0) && !(num < ((IElementsCluster)c).getGlobalNodeClusterCOG().GetMaxAverageDistance() * 2.0))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Starts the list under the deputy resource key when e1 accepts e2.
		/// </summary>
		private static List NewResourceLink(IOptimizationElement element, IOptimizationElement key)
		{
			ArrayList val = new ArrayList();
			((List)val).add((object)element);
			return (List)(object)val;
		}

		/// <summary>
		/// Remapping function for computeIfPresent: appends in place and returns the same list, so
		/// the entry stays in the map; returning null would remove it.
		/// </summary>
		private static List AddLink(IOptimizationElement element, IOptimizationElement key, List links)
		{
			((List)links).add((object)element);
			return links;
		}

		/// <summary>
		/// Starts e2's list when e2 accepts e1.
		/// </summary>
		private static List NewSecondaryLink(IOptimizationElement element, IOptimizationElement key)
		{
			ArrayList val = new ArrayList();
			((List)val).add((object)element);
			return (List)(object)val;
		}

		/// <summary>
		/// Appends to the deputy resource key's list for the e1-accepts-e2 direction.
		/// </summary>
		private static List AddResourceLink(IOptimizationElement element, IOptimizationElement key, List links)
		{
			((List)links).add((object)element);
			return links;
		}

		/// <summary>
		/// Starts the deputy resource key's list for the e2-accepts-e1 direction.
		/// </summary>
		private static List NewTertiaryLink(IOptimizationElement element, IOptimizationElement key)
		{
			ArrayList val = new ArrayList();
			((List)val).add((object)element);
			return (List)(object)val;
		}

		/// <summary>
		/// Appends e1 to e2's existing list.
		/// </summary>
		private static List AddSecondaryLink(IOptimizationElement element, IOptimizationElement key, List links)
		{
			((List)links).add((object)element);
			return links;
		}

		/// <summary>
		/// Appends to the deputy resource key's list for the e2-accepts-e1 direction.
		/// </summary>
		private static List AddTertiaryLink(IOptimizationElement element, IOptimizationElement key, List links)
		{
			((List)links).add((object)element);
			return links;
		}

		static AdjacencyChecker()
		{
			LogManager.getLogger(ClassLiteral<AdjacencyChecker>.Value);
		}

		/// <summary>
		/// Private, so the class is used only through its static members.
		/// </summary>
		private AdjacencyChecker()
		{
		}

		/// <summary>
		/// Does nothing unless the connector has an external connection provider. The first forEach
		/// builds and stores every cluster's element map, and only then does the second forEach
		/// connect the clusters one by one.
		/// </summary>
		public static void CreateClusterElementConnectionsExternalProvider(INodeEdgeConnector nc, List clusters)
		{
			Optional externalConnectionProvider;
			if ((externalConnectionProvider = nc.getExternalConnectionProvider()).isPresent())
			{
				((Iterable)clusters).forEach((Consumer)(object)new ClusterMapInitializer());
				IExternalConnectionProvider externalConnectionProviderData = (IExternalConnectionProvider)((Optional)(object)externalConnectionProvider).@get();
				((Iterable)clusters).forEach((Consumer)(object)new ExternalProviderConsumer(nc, externalConnectionProviderData));
			}
		}

		/// <summary>
		/// Passes ConstructionCaller as the caller identity for the provider call.
		/// </summary>
		private static void ConnectClusterExternal(INodeEdgeConnector nc, IExternalConnectionProvider externalConnectionProviderData, IElementsCluster cluster)
		{
			com.draravan.jopt.member.unit.nodeedge.externalprovider.TravelSegment.ConnectCluster(cluster, nc, externalConnectionProviderData, (IConnectionProviderCaller)ConnectionProviderCaller.ConstructionCaller);
		}

		/// <summary>
		/// Works like CreateClusterElementConnectionsMap, but over the nodes plus all deputy
		/// resources, in the same triangular order, and skips resource–resource pairs. The result
		/// overwrites any map already stored on the cluster, including one from the element
		/// builder.
		/// </summary>
		public static Map CreateClusterResourceEnrouteConnectionsMap(IElementsCluster cluster)
		{
			HashMap val = new HashMap();
			int num = 0;
			// A new ArrayList copy, so appending the resources leaves the cluster's node list
			// unchanged.
			ArrayList val2 = new ArrayList((Collection)cluster.getNodes());
			((List)val2).addAll((Collection)cluster.getDeputyResource().GetResources());
			List nodes;
			List val3 = (List)(nodes = (List)val2);
			int size = ((List)nodes).size();
			Iterator iterator = ((Iterable)nodes).iterator();
			while (((Iterator)iterator).hasNext())
			{
				IOptimizationElement e1 = (IOptimizationElement)((Iterator)iterator).next();
				((Iterable)((List)val3).subList(num, size)).forEach((Consumer)(object)new ResourceLinkConsumer(e1, cluster, val));
				num++;
			}
			((IElementsCluster)cluster).setLikleyConnectionMap((Map)(object)val);
			return (Map)(object)val;
		}

		/// <summary>
		/// Unlike the element version, this builds no aggregate list under the resource key;
		/// entries go only under each accepting element.
		/// </summary>
		private static void FindForConnectionLocalOldResources(IOptimizationElement e1, IElementsCluster cluster, Map e1Connections, IOptimizationElement e2)
		{
			// Two resources never link to each other. With node N1 and resources R1, R2, the pairs
			// N1–R1 and N1–R2 are tested, but R1–R2 is not.
			bool bothResources = e1 is IResource && e2 is IResource;
			if (!bothResources && isElementsConnectable(e1, e2, cluster))
			{
				((Map)e1Connections).computeIfPresent((object)e1, (BiFunction)(object)new AddQuaternaryLinkToList(e2));
				((Map)e1Connections).computeIfAbsent((object)e1, (Function)(object)new NewQuaternaryLinkList(e2));
			}
			if (!bothResources && isElementsConnectable(e2, e1, cluster))
			{
				((Map)e1Connections).computeIfPresent((object)e2, (BiFunction)(object)new AddQuinaryLinkToList(e1));
				((Map)e1Connections).computeIfAbsent((object)e2, (Function)(object)new NewQuinaryLinkList(e1));
			}
		}

		/// <summary>
		/// Appends to e1's existing list in the resource-aware map.
		/// </summary>
		private static List AddQuaternaryLink(IOptimizationElement element, IOptimizationElement key, List links)
		{
			((List)links).add((object)element);
			return links;
		}

		/// <summary>
		/// Starts e1's list in the resource-aware map.
		/// </summary>
		private static List NewQuaternaryLink(IOptimizationElement element, IOptimizationElement key)
		{
			ArrayList val = new ArrayList();
			((List)val).add((object)element);
			return (List)(object)val;
		}

		/// <summary>
		/// Appends e1 to e2's existing list in the resource-aware map.
		/// </summary>
		private static List AddQuinaryLink(IOptimizationElement element, IOptimizationElement key, List links)
		{
			((List)links).add((object)element);
			return links;
		}

		/// <summary>
		/// Starts e2's list in the resource-aware map.
		/// </summary>
		private static List NewQuinaryLink(IOptimizationElement element, IOptimizationElement key)
		{
			ArrayList val = new ArrayList();
			((List)val).add((object)element);
			return (List)(object)val;
		}

		/// <summary>
		/// forEach action for the first pass of CreateClusterElementConnectionsExternalProvider:
		/// builds and stores one cluster's element map.
		/// </summary>
		private sealed class ClusterMapInitializer : Consumer
		{
			internal ClusterMapInitializer()
			{
			}

			public void accept(object cluster)
			{
				CreateClusterElementConnectionsMap((IElementsCluster)cluster);
			}

			/// <summary>
			/// Delegates to the interface default, which runs this action and then after.
			/// </summary>
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Carries the connector and provider so that the second pass can call
		/// ConnectClusterExternal for each cluster.
		/// </summary>
		private sealed class ExternalProviderConsumer : Consumer
		{
			private readonly INodeEdgeConnector nodeEdgeConnector;

			private readonly IExternalConnectionProvider externalProvider;

			internal ExternalProviderConsumer(INodeEdgeConnector nodeEdgeConnector, IExternalConnectionProvider externalProvider)
			{
				this.nodeEdgeConnector = nodeEdgeConnector;
				this.externalProvider = externalProvider;
			}

			public void accept(object cluster)
			{
				ConnectClusterExternal(nodeEdgeConnector, externalProvider, (IElementsCluster)cluster);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Binds the current outer element, the cluster and the shared map; accept runs once for
		/// each element of the subList.
		/// </summary>
		private sealed class ElementLinkConsumer : Consumer
		{
			private readonly IOptimizationElement sourceElement;

			private readonly IElementsCluster cluster2;

			private readonly Map likelyConnectionMap;

			internal ElementLinkConsumer(IOptimizationElement sourceElement, IElementsCluster cluster2, Map likelyConnectionMap)
			{
				this.sourceElement = sourceElement;
				this.cluster2 = cluster2;
				this.likelyConnectionMap = likelyConnectionMap;
			}

			public void accept(object other)
			{
				FindForConnectionLocalOld(sourceElement, cluster2, likelyConnectionMap, (IOptimizationElement)other);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Resource-aware counterpart of ElementLinkConsumer; it writes into the map of
		/// CreateClusterResourceEnrouteConnectionsMap.
		/// </summary>
		private sealed class ResourceLinkConsumer : Consumer
		{
			private readonly IOptimizationElement sourceResource;

			private readonly IElementsCluster cluster2;

			private readonly Map likelyConnectionMap;

			internal ResourceLinkConsumer(IOptimizationElement sourceResource, IElementsCluster cluster2, Map likelyConnectionMap)
			{
				this.sourceResource = sourceResource;
				this.cluster2 = cluster2;
				this.likelyConnectionMap = likelyConnectionMap;
			}

			public void accept(object other)
			{
				FindForConnectionLocalOldResources(sourceResource, cluster2, likelyConnectionMap, (IOptimizationElement)other);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// BiFunction adapter for computeIfPresent: apply receives the map key and its current list
		/// and appends the captured element.
		/// </summary>
		private sealed class AddLinkToList : BiFunction
		{
			private readonly IOptimizationElement element;

			internal AddLinkToList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key, object links)
			{
				return AddLink(element, (IOptimizationElement)key, (List)links);
			}

			public BiFunction andThen(Function after)
			{
				return BiFunction.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Function adapter for computeIfAbsent; the key is passed through but not used.
		/// </summary>
		private sealed class NewLinkList : Function
		{
			private readonly IOptimizationElement element;

			internal NewLinkList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key)
			{
				return NewLink(element, (IOptimizationElement)key);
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
		/// Used under the deputy resource key when e1 accepts e2 and a list already exists.
		/// </summary>
		private sealed class AddResourceLinkToList : BiFunction
		{
			private readonly IOptimizationElement element;

			internal AddResourceLinkToList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key, object links)
			{
				return AddResourceLink(element, (IOptimizationElement)key, (List)links);
			}

			public BiFunction andThen(Function after)
			{
				return BiFunction.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Used under the deputy resource key when e1 accepts e2 and no list exists yet.
		/// </summary>
		private sealed class NewResourceLinkList : Function
		{
			private readonly IOptimizationElement element;

			internal NewResourceLinkList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key)
			{
				return NewResourceLink(element, (IOptimizationElement)key);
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
		/// Used under key e2 when e2 accepts e1 and e2 already has a list.
		/// </summary>
		private sealed class AddSecondaryLinkToList : BiFunction
		{
			private readonly IOptimizationElement element;

			internal AddSecondaryLinkToList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key, object links)
			{
				return AddSecondaryLink(element, (IOptimizationElement)key, (List)links);
			}

			public BiFunction andThen(Function after)
			{
				return BiFunction.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Used under key e2 when e2 accepts e1 and e2 has no list yet.
		/// </summary>
		private sealed class NewSecondaryLinkList : Function
		{
			private readonly IOptimizationElement element;

			internal NewSecondaryLinkList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key)
			{
				return NewSecondaryLink(element, (IOptimizationElement)key);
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
		/// Used under the deputy resource key when e2 accepts e1 and a list already exists.
		/// </summary>
		private sealed class AddTertiaryLinkToList : BiFunction
		{
			private readonly IOptimizationElement element;

			internal AddTertiaryLinkToList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key, object links)
			{
				return AddTertiaryLink(element, (IOptimizationElement)key, (List)links);
			}

			public BiFunction andThen(Function after)
			{
				return BiFunction.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Used under the deputy resource key when e2 accepts e1 and no list exists yet.
		/// </summary>
		private sealed class NewTertiaryLinkList : Function
		{
			private readonly IOptimizationElement element;

			internal NewTertiaryLinkList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key)
			{
				return NewTertiaryLink(element, (IOptimizationElement)key);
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
		/// Resource-aware map, key e1, existing list.
		/// </summary>
		private sealed class AddQuaternaryLinkToList : BiFunction
		{
			private readonly IOptimizationElement element;

			internal AddQuaternaryLinkToList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key, object links)
			{
				return AddQuaternaryLink(element, (IOptimizationElement)key, (List)links);
			}

			public BiFunction andThen(Function after)
			{
				return BiFunction.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Resource-aware map, key e1, no list yet.
		/// </summary>
		private sealed class NewQuaternaryLinkList : Function
		{
			private readonly IOptimizationElement element;

			internal NewQuaternaryLinkList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key)
			{
				return NewQuaternaryLink(element, (IOptimizationElement)key);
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
		/// Resource-aware map, key e2, existing list.
		/// </summary>
		private sealed class AddQuinaryLinkToList : BiFunction
		{
			private readonly IOptimizationElement element;

			internal AddQuinaryLinkToList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key, object links)
			{
				return AddQuinaryLink(element, (IOptimizationElement)key, (List)links);
			}

			public BiFunction andThen(Function after)
			{
				return BiFunction.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Resource-aware map, key e2, no list yet.
		/// </summary>
		private sealed class NewQuinaryLinkList : Function
		{
			private readonly IOptimizationElement element;

			internal NewQuinaryLinkList(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object key)
			{
				return NewQuinaryLink(element, (IOptimizationElement)key);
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
