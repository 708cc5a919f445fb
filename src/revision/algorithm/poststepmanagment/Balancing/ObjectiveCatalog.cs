using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.costandviolation;
using com.google.common.collect;
using java.util;
using java.util.function;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	/// <summary>
	/// The cost weights an objective can balance: each a weight property of the property
	/// provider, read and written through PropertyProviderHelper.
	/// </summary>
	public sealed class ObjectiveCatalog : java.lang.Object
	{
		/// <summary>
		/// Each constant is an index into Names and WeightItems and a case in both switches below.
		/// All four must keep the same order, since Item(property) looks the item up by position.
		/// </summary>
		internal const int RouteDistance = 0;
		internal const int RouteTime = 1;
		internal const int TimeWindow = 2;
		internal const int Capacity = 3;
		internal const int MaxDistanceExceeded = 4;
		internal const int MaxTimeExceeded = 5;
		internal const int NodeType = 6;
		internal const int AfterEndAnchor = 7;
		internal const int ServiceHours = 8;
		internal const int PreferableResource = 9;
		internal const int UnPreferableResource = 10;
		internal const int ColorCapacity = 11;
		internal const int DistanceVariationPattern = 12;

		/// <summary>
		/// There is one name per constant, at that constant's index; Names.Length sets how many
		/// weight items the static constructor builds, 13 here.
		/// </summary>
		private static readonly string[] Names = new string[]
		{
			"routeDistance", "routeTime", "timeWindow", "capacity", "maxDistanceExceeded", "maxTimeExceeded", "nodeType",
			"afterEndAnchor", "serviceHours", "preferableResource", "unPreferableResource", "colorCapacity", "distanceVariationPattern"
		};

		/// <summary>
		/// All balanceable weight items, in the order of the constants above.
		/// </summary>
		public static readonly ImmutableList WeightItems;

		static ObjectiveCatalog()
		{
			ImmutableList.Builder items = ImmutableList.builder();
			for (int property = 0; property < Names.Length; property++)
			{
				items.add(((WeightItem.WeightItemBuilder)WeightItem.CreateBuilder()).SetName(Names[property]).SetGetterFunction(new WeightGetter(property)).SetSetterFunction(new WeightSetter(property)).Build());
			}
			WeightItems = items.build();
		}

		private ObjectiveCatalog()
		{
		}

		/// <summary>
		/// This is a positional lookup: a value outside 0..12 makes ImmutableList.get throw
		/// IndexOutOfBoundsException.
		/// </summary>
		internal static WeightItem Item(int property)
		{
			return (WeightItem)WeightItems.get(property);
		}

		private sealed class WeightGetter : Function
		{
			private readonly int property;

			internal WeightGetter(int property)
			{
				this.property = property;
			}

			public object apply(object helper)
			{
				PropertyProviderHelper ph = (PropertyProviderHelper)helper;
				double value;
				switch (property)
				{
					case RouteDistance: value = ph.getjOptWeightRouteDistance(); break;
					case RouteTime: value = ph.getjOptWeightRouteTime(); break;
					case TimeWindow: value = ph.getjOptWeightTimeWindow(); break;
					case Capacity: value = ph.getjOptWeightCapacity(); break;
					case MaxDistanceExceeded: value = ph.getjOptWeightMaxDistanceExceeded(); break;
					case MaxTimeExceeded: value = ph.getjOptWeightMaxTimeExceeded(); break;
					case NodeType: value = ph.getjOptWeightNodeType(); break;
					case AfterEndAnchor: value = ph.getjOptWeightAfterEndAnchor(); break;
					case ServiceHours: value = ph.getjOptWeightServiceHours(); break;
					case PreferableResource: value = ph.getjOptWeightPreferableResource(); break;
					case UnPreferableResource: value = ph.getjOptWeightUnPreferableResource(); break;
					case ColorCapacity: value = ph.getjOptWeightColorCapacity(); break;
					// DistanceVariationPattern falls in default, so any index without its own case
					// reads this weight; a new constant needs a case here and in WeightSetter.
					default: value = ph.getjOptWeightDistanceVariationPattern(); break;
				}
				return java.lang.Double.valueOf(value);
			}
		}

		private sealed class WeightSetter : BiConsumer
		{
			private readonly int property;

			internal WeightSetter(int property)
			{
				this.property = property;
			}

			public void accept(object helper, object boxedValue)
			{
				PropertyProviderHelper ph = (PropertyProviderHelper)helper;
				// The value must be a java.lang.Double, as the getter returns; another boxed
				// number, such as an Integer, fails this cast.
				double value = ((java.lang.Double)boxedValue).doubleValue();
				switch (property)
				{
					case RouteDistance: ph.setjOptWeightRouteDistance(value); break;
					case RouteTime: ph.setjOptWeightRouteTime(value); break;
					case TimeWindow: ph.setjOptWeightTimeWindow(value); break;
					case Capacity: ph.setjOptWeightCapacity(value); break;
					case MaxDistanceExceeded: ph.setjOptWeightMaxDistanceExceeded(value); break;
					case MaxTimeExceeded: ph.setjOptWeightMaxTimeExceeded(value); break;
					case NodeType: ph.setjOptWeightNodeType(value); break;
					case AfterEndAnchor: ph.setjOptWeightAfterEndAnchor(value); break;
					case ServiceHours: ph.setjOptWeightServiceHours(value); break;
					case PreferableResource: ph.setjOptWeightPreferableResource(value); break;
					case UnPreferableResource: ph.setjOptWeightUnPreferableResource(value); break;
					case ColorCapacity: ph.setjOptWeightColorCapacity(value); break;
					default: ph.setjOptWeightDistanceVariationPattern(value); break;
				}
			}
		}
	}

	/// <summary>
	/// The predefined cost buckets: each groups weight items of ObjectiveCatalog and measures its
	/// cost as the sum, over the routes of the algorithm's current best entity, of the route costs
	/// those weights price. "all" holds every item and measures the entity's joined cost.
	/// </summary>
	public sealed class BucketCatalog : java.lang.Object
	{
		public static readonly ImmutableList Buckets;

		static BucketCatalog()
		{
			// Each of the 13 weight items is in exactly one of the five named buckets (3+2+3+2+3),
			// and each bucket's metric sums the route costs its weights price; "all" takes every
			// item.
			Buckets = ImmutableList.of(
				Bucket("distance", RouteCostMetric.Distance, ObjectiveCatalog.RouteDistance, ObjectiveCatalog.MaxDistanceExceeded, ObjectiveCatalog.DistanceVariationPattern),
				Bucket("time", RouteCostMetric.Time, ObjectiveCatalog.RouteTime, ObjectiveCatalog.MaxTimeExceeded),
				Bucket("punctuality", RouteCostMetric.Punctuality, ObjectiveCatalog.TimeWindow, ObjectiveCatalog.ServiceHours, ObjectiveCatalog.AfterEndAnchor),
				Bucket("capacity", RouteCostMetric.Capacity, ObjectiveCatalog.Capacity, ObjectiveCatalog.ColorCapacity),
				Bucket("resourceFit", RouteCostMetric.ResourceFit, ObjectiveCatalog.NodeType, ObjectiveCatalog.PreferableResource, ObjectiveCatalog.UnPreferableResource),
				((CostBucket.Builder2)CostBucket.NewBuilder()).SetName("all").SetJoinedCostFunction(new RouteCostMetric(RouteCostMetric.All)).AddWeightItems((java.lang.Iterable)ObjectiveCatalog.WeightItems).Build());
		}

		private BucketCatalog()
		{
		}

		private static CostBucket Bucket(string name, int metric, params int[] properties)
		{
			// Each AddWeightItem returns the next builder step, which must be kept for the
			// following item and for Build.
			CostBucket.IWeightItemsStep step = ((CostBucket.Builder2)CostBucket.NewBuilder()).SetName(name).SetJoinedCostFunction(new RouteCostMetric(metric));
			for (int i = 0; i < properties.Length; i++)
			{
				step = step.AddWeightItem(ObjectiveCatalog.Item(properties[i]));
			}
			return step.Build();
		}

		private sealed class RouteCostMetric : Function
		{
			internal const int Distance = 0;
			internal const int Time = 1;
			internal const int Punctuality = 2;
			internal const int Capacity = 3;
			internal const int ResourceFit = 4;
			internal const int All = 5;

			private readonly int metric;

			internal RouteCostMetric(int metric)
			{
				this.metric = metric;
			}

			public object apply(object algorithm)
			{
				IEntity entity = ((IOptimizationAlgorithm)algorithm).getCurrentBestEntity();
				// Before any best entity exists, every bucket measures 0.
				if (entity == null)
				{
					return java.lang.Double.valueOf(0.0);
				}
				// "all" reads the entity's joined cost instead of summing route terms, so it never
				// reaches the switch below.
				if (metric == All)
				{
					return java.lang.Double.valueOf(entity.getJoinedCost());
				}
				double sum = 0.0;
				// An entity with no routes gives 0 for every metric but All.
				Iterator iterator = entity.getRoutes().iterator();
				while (iterator.hasNext())
				{
					ILogicRouteCostAndViolationController costs = ((ILogicEntityRoute)iterator.next()).getRouteCostAndViolationController();
					switch (metric)
					{
						case Distance: sum += costs.getCostDistance() + costs.getCostMaxRouteDistance() + costs.getCostRouteDistancePattern(); break;
						case Time: sum += costs.getCostRouteTime() + costs.getCostMaxRouteTime(); break;
						// Punctuality counts late and early cost together under the one TimeWindow
						// weight; for example, a route with late 5, early 2, missed service hour 0
						// and after-end-anchor 1 adds 8.
						case Punctuality: sum += costs.getCostLate() + costs.getCostEarly() + costs.getCostMissedServiceHour() + costs.getCostAfterEndAnchor(); break;
						case Capacity: sum += costs.getCostCapacity() + costs.getCostCapacityOverload() + costs.getCostColorCapacityUsage(); break;
						default: sum += costs.getCostNodeType() + costs.getCostPreferredResource() + costs.getCostUnPreferredResource(); break;
					}
				}
				return java.lang.Double.valueOf(sum);
			}
		}
	}
}
