/*
 * Holds one travel leg as a time definition, a non-negative distance and a non-negative duration,
 * and hosts static helpers that ask an external connection provider for node connections.
 * ConnectRouteElements builds a one-entry request that maps a target element to the distinct
 * geo-located elements of the selected routes. ConnectCluster builds its request from a cluster's
 * likely connections plus one entry per cluster resource mapped to the cluster's nodes. In both
 * paths each returned connector item is first handed to its from-element, and then the whole list
 * goes to the node-edge connector. The nested classes are the Java functional objects that these
 * streams and forEach calls take.
 */
using System;
using com.draravan.jopt.member.unit.nodeedge.time;

namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{

	public partial class TravelSegment : IDistanceTimeSource
	{
		/// <summary>
		/// Set by the constructors; the public constructor derives it from a LocalTime through
		/// TimeDef.of.
		/// </summary>
		private global::com.draravan.jopt.member.unit.nodeedge.time.TimeDef timeDef;
		private global::javax.measure.Quantity distance;
		private global::java.time.Duration duration;

		/// <summary>
		/// Makes a provider call only when the target element has a real geo-location, the
		/// connector offers an external provider and selectedRoutes is non-empty; in every other
		/// case it returns without touching anything.
		/// </summary>
		public static void ConnectRouteElements(IOptimizationElement targetElement, INodeEdgeConnector nc, global::java.util.List selectedRoutes, IConnectionProviderCaller caller)
		{
			if (targetElement.hasRealGeoLocation())
			{
				global::java.util.Optional externalConnectionProvider = nc.getExternalConnectionProvider();
				if (externalConnectionProvider.isPresent())
				{
					IExternalConnectionProvider provider = (IExternalConnectionProvider) externalConnectionProvider.get();
					global::java.util.Optional requestMap;
					// An empty route list gives an empty request, so the provider is not called
					// and nc is not updated.
					if (selectedRoutes.isEmpty())
					{
						requestMap = global::java.util.Optional.empty();
					}
					else
					{
						// Flattens every route's elements into one list, keeps the geo-located
						// ones and drops duplicates by equals. For example, routes [A,B] and
						// [B,C], where C has no real geo-location, give [A,B].
						global::java.util.List elements = (global::java.util.List) selectedRoutes.stream().map(new RouteElementsSelector()).flatMap(new ListStreamSelector()).filter(new GeoLocatedPredicate()).distinct().collect(global::java.util.stream.Collectors.toList());
						global::java.util.HashMap map = new global::java.util.HashMap();
						// The request has exactly one key, the target element, mapped to all
						// candidate elements.
						map.put((object) targetElement, (object) elements);
						requestMap = global::java.util.Optional.of((object) map);
					}
					if (requestMap.isPresent())
					{
						global::java.util.List connections = provider.getConnections((global::java.util.Map) requestMap.get(), caller);
						// Each item is registered on its from-element before the whole list is
						// passed to the connector, so the connections are recorded in both places.
						connections.forEach(new ConnectorItemBinder());
						nc.putNodeConnections(connections);
					}
				}
			}
		}

		/// <summary>
		/// Throws IllegalArgumentException for a negative distance or duration. The distance test
		/// compares the quantity's value as a long, and the duration test compares it in
		/// milliseconds, so -3 km and -5 s are both rejected.
		/// </summary>
		private TravelSegment(global::com.draravan.jopt.member.unit.nodeedge.time.TimeDef timeDef, global::javax.measure.Quantity distance, global::java.time.Duration duration)
		{
			if (distance.getValue().longValue() < 0L)
			{
				string detailMessage = "distance cannot be negative";
				throw new global::java.lang.IllegalArgumentException(detailMessage);
			}
			if (duration.toMillis() < 0L)
			{
				string detailMessage = "duration cannot be negative";
				throw new global::java.lang.IllegalArgumentException(detailMessage);
			}
			this.timeDef = timeDef;
			this.distance = distance;
			this.duration = duration;
		}

		/// <summary>
		/// Hands the connector item to the element it starts from, through
		/// putNodeConnectionFromElement; used for items from the cluster path.
		/// </summary>
		private static void RegisterClusterConnection(INodeConnectorItem nci)
		{
			nci.getFromOptimizationElement().putNodeConnectionFromElement(nci);
		}

		/// <summary>
		/// HashMap.put replaces any existing value, so a resource that is already a key from the
		/// likely connections ends up mapped to the cluster's nodes instead.
		/// </summary>
		private static void PutResourceNodes(global::java.util.Map requestMap, global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster, global::com.draravan.jopt.member.unit.resource.IResource r)
		{
			requestMap.put((object) r, (object) cluster.getNodes());
		}

		/// <summary>
		/// Same registration as RegisterClusterConnection, reached from the route path through
		/// ConnectorItemBinder.
		/// </summary>
		private static void RegisterRouteConnection(INodeConnectorItem nci)
		{
			nci.getFromOptimizationElement().putNodeConnectionFromElement(nci);
		}

		/// <summary>
		/// Leaves timeDef, distance and duration null.
		/// </summary>
		private TravelSegment()
		{
		}

		/// <summary>
		/// Unlike ConnectRouteElements, this takes the provider as an argument and calls it every
		/// time, even with an empty map when the cluster has no likely connections.
		/// </summary>
		public static void ConnectCluster(global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster, INodeEdgeConnector nc, IExternalConnectionProvider provider, IConnectionProviderCaller caller)
		{
			global::java.util.Optional likelyConnections = cluster.getLikelyConnections();
			global::java.util.HashMap map;
			if (!likelyConnections.isPresent())
			{
				map = new global::java.util.HashMap();
			}
			else
			{
				// A shallow copy: keys added below stay out of the cluster's own map, but each
				// value list is the same object the cluster holds.
				map = new global::java.util.HashMap((global::java.util.Map) likelyConnections.get());
				// Each existing list goes to FilterClusterList before any resource entries are
				// added, so the resource node lists added next are never passed through it.
				map.values().forEach(new ClusterListSeeder(cluster));
				// Adds one entry per cluster resource into this same map, which the stream below
				// then reads.
				cluster.getResources().forEach(new ResourceEntryAdder(map, cluster));
			}
			// Rebuilds the map with keys cast to IOptimizationElement and values produced by
			// CollectElementList; the source keys are already distinct map keys, so toMap meets no
			// duplicate key.
			global::java.util.Map optimizationElementListMap = (global::java.util.Map) map.entrySet().stream().collect(global::java.util.stream.Collectors.toMap(new ElementKeySelector(), new ElementListSelector()));
			global::java.util.List connections = provider.getConnections(optimizationElementListMap, caller);
			connections.forEach(new ConnectorItemPutter());
			nc.putNodeConnections(connections);
		}

		/// <summary>
		/// Performs the same entry conversion that ConnectCluster does inline, using
		/// ElementKeyMapper and ElementListMapper.
		/// </summary>
		private static global::java.util.Map ToElementListMap(global::java.util.Map requestMap)
		{
			return (global::java.util.Map) requestMap.entrySet().stream().collect(global::java.util.stream.Collectors.toMap(new ElementKeyMapper(), new ElementListMapper()));
		}

		/// <summary>
		/// Builds the same map as the first half of ConnectCluster: an empty map when there are no
		/// likely connections, otherwise a shallow copy with filtered lists plus one entry per
		/// resource.
		/// </summary>
		private static global::java.util.Map BuildClusterRequestMap(global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster)
		{
			global::java.util.Optional likelyConnections = cluster.getLikelyConnections();
			if (!likelyConnections.isPresent())
			{
				return new global::java.util.HashMap();
			}
			global::java.util.HashMap map = new global::java.util.HashMap((global::java.util.Map) likelyConnections.get());
			map.values().forEach(new ClusterListPopulator(cluster));
			cluster.getResources().forEach(new ResourcePopulator(map, cluster));
			return map;
		}

		/// <summary>
		/// Builds the same Optional that ConnectRouteElements creates inline; reassigning the
		/// selectedRoutes parameter only rebinds the local reference, so the caller's list is not
		/// modified.
		/// </summary>
		private static global::java.util.Optional BuildRouteRequest(global::java.util.List selectedRoutes, IOptimizationElement targetElement)
		{
			if (selectedRoutes.isEmpty())
			{
				return global::java.util.Optional.empty();
			}
			selectedRoutes = (global::java.util.List) selectedRoutes.stream().map(new RouteElementsProjector()).flatMap(new ListStreamProjector()).filter(new GeoLocatedFilter()).distinct().collect(global::java.util.stream.Collectors.toList());
			global::java.util.HashMap requestMap = new global::java.util.HashMap();
			requestMap.put((object) targetElement, (object) selectedRoutes);
			return global::java.util.Optional.of((object) requestMap);
		}

		/// <summary>
		/// Wraps the time with TimeDef.of and then runs the same negative-value checks through the
		/// private constructor.
		/// </summary>
		public TravelSegment(global::java.time.LocalTime time, global::javax.measure.Quantity distance, global::java.time.Duration duration)
			: this(global::com.draravan.jopt.member.unit.nodeedge.time.TimeDef.of(time), distance, duration)
		{
		}

		public virtual global::com.draravan.jopt.member.unit.nodeedge.time.TimeDef GetTimeDef()
		{
			return this.timeDef;
		}

		public virtual global::javax.measure.Quantity GetDistance()
		{
			return this.distance;
		}

		public virtual global::java.time.Duration GetDuration()
		{
			return this.duration;
		}

		/// <summary>
		/// Consumer applied to the copied map's value lists in ConnectCluster; it stores the
		/// cluster because accept receives only the list.
		/// </summary>
		private sealed class ClusterListSeeder : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster;

			internal ClusterListSeeder(global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster)
			{
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				TravelSegment.FilterClusterList(cluster, (global::java.util.List) item);
			}

			/// <summary>
			/// Delegates to the Java default method, which returns a consumer that runs this one
			/// and then after.
			/// </summary>
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Holds the same map instance that ConnectCluster later streams, so the entries this
		/// consumer puts become part of the request.
		/// </summary>
		private sealed class ResourceEntryAdder : global::java.util.function.Consumer
		{
			private readonly global::java.util.Map requestMap;
			private readonly global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster;

			internal ResourceEntryAdder(global::java.util.Map requestMap, global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster)
			{
				this.requestMap = requestMap;
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				TravelSegment.PutResourceNodes(requestMap, cluster, (global::com.draravan.jopt.member.unit.resource.IResource) item);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Key function for toMap in ConnectCluster; it casts each entry's key to
		/// IOptimizationElement.
		/// </summary>
		private sealed class ElementKeySelector : global::java.util.function.Function
		{
			internal ElementKeySelector()
			{
			}

			public object apply(object entry)
			{
				return (IOptimizationElement) ((global::java.util.Map.Entry) entry).getKey();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Value function for toMap in ConnectCluster; it passes each whole entry to
		/// CollectElementList.
		/// </summary>
		private sealed class ElementListSelector : global::java.util.function.Function
		{
			internal ElementListSelector()
			{
			}

			public object apply(object entry)
			{
				return TravelSegment.CollectElementList((global::java.util.Map.Entry) entry);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Consumer for the cluster path's provider results; it forwards each item to
		/// RegisterClusterConnection.
		/// </summary>
		private sealed class ConnectorItemPutter : global::java.util.function.Consumer
		{
			internal ConnectorItemPutter()
			{
			}

			public void accept(object item)
			{
				TravelSegment.RegisterClusterConnection((INodeConnectorItem) item);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// First map step of the route stream: turns a route into its element list, which
		/// ListStreamSelector then turns into a stream for flatMap.
		/// </summary>
		private sealed class RouteElementsSelector : global::java.util.function.Function
		{
			internal RouteElementsSelector()
			{
			}

			public object apply(object route)
			{
				return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) route).getAllElements();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Turns a list into a stream so that flatMap can merge the elements of all routes into one
		/// stream.
		/// </summary>
		private sealed class ListStreamSelector : global::java.util.function.Function
		{
			internal ListStreamSelector()
			{
			}

			public object apply(object list)
			{
				return ((global::java.util.List) list).stream();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps only elements with a real geo-location, the same test ConnectRouteElements applies
		/// to the target element.
		/// </summary>
		private sealed class GeoLocatedPredicate : global::java.util.function.Predicate
		{
			internal GeoLocatedPredicate()
			{
			}

			public bool test(object element)
			{
				return ((IOptimizationElement) element).hasRealGeoLocation();
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Consumer for the route path's provider results; it forwards each item to
		/// RegisterRouteConnection.
		/// </summary>
		private sealed class ConnectorItemBinder : global::java.util.function.Consumer
		{
			internal ConnectorItemBinder()
			{
			}

			public void accept(object item)
			{
				TravelSegment.RegisterRouteConnection((INodeConnectorItem) item);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Key function for ToElementListMap; it behaves the same as ElementKeySelector.
		/// </summary>
		private sealed class ElementKeyMapper : global::java.util.function.Function
		{
			internal ElementKeyMapper()
			{
			}

			public object apply(object entry)
			{
				return (IOptimizationElement) ((global::java.util.Map.Entry) entry).getKey();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Value function for ToElementListMap; it passes each entry to CollectElementList, as
		/// ElementListSelector does.
		/// </summary>
		private sealed class ElementListMapper : global::java.util.function.Function
		{
			internal ElementListMapper()
			{
			}

			public object apply(object entry)
			{
				return TravelSegment.CollectElementList((global::java.util.Map.Entry) entry);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Used by BuildClusterRequestMap on each value list; it behaves the same as
		/// ClusterListSeeder.
		/// </summary>
		private sealed class ClusterListPopulator : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster;

			internal ClusterListPopulator(global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster)
			{
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				TravelSegment.FilterClusterList(cluster, (global::java.util.List) item);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Used by BuildClusterRequestMap; it writes each resource's entry into the map being
		/// built, as ResourceEntryAdder does.
		/// </summary>
		private sealed class ResourcePopulator : global::java.util.function.Consumer
		{
			private readonly global::java.util.Map requestMap;
			private readonly global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster;

			internal ResourcePopulator(global::java.util.Map requestMap, global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster cluster)
			{
				this.requestMap = requestMap;
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				TravelSegment.PutResourceNodes(requestMap, cluster, (global::com.draravan.jopt.member.unit.resource.IResource) item);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Route-to-elements mapping for BuildRouteRequest; it behaves the same as
		/// RouteElementsSelector.
		/// </summary>
		private sealed class RouteElementsProjector : global::java.util.function.Function
		{
			internal RouteElementsProjector()
			{
			}

			public object apply(object route)
			{
				return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) route).getAllElements();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// List-to-stream step for the flatMap in BuildRouteRequest.
		/// </summary>
		private sealed class ListStreamProjector : global::java.util.function.Function
		{
			internal ListStreamProjector()
			{
			}

			public object apply(object list)
			{
				return ((global::java.util.List) list).stream();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Geo-location filter for BuildRouteRequest; it behaves the same as GeoLocatedPredicate.
		/// </summary>
		private sealed class GeoLocatedFilter : global::java.util.function.Predicate
		{
			internal GeoLocatedFilter()
			{
			}

			public bool test(object element)
			{
				return ((IOptimizationElement) element).hasRealGeoLocation();
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Passes an element only when the captured set contains it, so membership follows that
		/// set's own equality rule.
		/// </summary>
		private sealed class SetMembershipFilter : global::java.util.function.Predicate
		{
			private readonly global::java.util.Set targetElementSet;

			internal SetMembershipFilter(global::java.util.Set targetElementSet)
			{
				this.targetElementSet = targetElementSet;
			}

			public bool test(object element)
			{
				return targetElementSet.contains((object) (IOptimizationElement) element);
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Appends each item, cast to IResource, to the captured list; because that list is shared,
		/// it keeps growing across every accept call.
		/// </summary>
		private sealed class ResourceListCollector : global::java.util.function.Consumer
		{
			private readonly global::java.util.List resources;

			internal ResourceListCollector(global::java.util.List resources)
			{
				this.resources = resources;
			}

			public void accept(object item)
			{
				resources.add((object) (global::com.draravan.jopt.member.unit.resource.IResource) item);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
