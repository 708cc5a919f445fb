/*
 * Turns a node connection's historic or externally provided travel records into the distance and
 * driving time an INodeConnectorItem uses, plus an optional hour-by-hour table. Records are
 * grouped into ConnectionCheck buckets, each holding a DateDef and a list of TravelSegment
 * entries, and overall means are computed across all records. ApplyToItem writes those means to
 * the item and, when more than one record exists, asks BuildTimeStore for a TimeDependentMatrix.
 * BuildTimeStore lays out 24 hour slots per time bucket in three parallel arrays, which are filled
 * through a chain of BucketFiller, HourBucketFiller and ProviderConnectionHourFiller, then
 * averaged and gap-filled. The nested classes are java.util.function adapters that cast their
 * argument and forward to a static helper.
 */
using com.draravan.jopt.framework.Licensing;
using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using com.draravan.jopt.member.unit.nodeedge.time;
using java.util.function;
using java.util.stream;
using javax.measure;
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.member.unit.nodeedge
{
	public class HistoricConnection : java.lang.Object, IDistanceTimeSource
	{
		/// <summary>
		/// The moment the connection was recorded; IsOnDate matches it against a bucket's DateDef,
		/// and RecordInBucket keeps only its time of day.
		/// </summary>
		private readonly java.time.LocalDateTime dateTime;

		/// <summary>
		/// Any length unit; every reader converts it to Units.METRE before averaging.
		/// </summary>
		private readonly Quantity distance;

		private readonly java.time.Duration duration;

		/// <summary>
		/// Leaves all three readonly fields null.
		/// </summary>
		public HistoricConnection()
		{
		}

		private HistoricConnection(java.time.LocalDateTime dateTime, Quantity distance, java.time.Duration duration)
			: this()
		{
			// Both checks run before any field is assigned, so a rejected call never produces a
			// half-built instance.
			if (distance.getValue().longValue() < 0L)
			{
				string s = "distance cannot be negative";
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalArgumentException(s);
			}
			if (duration.toMillis() < 0L)
			{
				string s = "duration cannot be negative";
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalArgumentException(s);
			}
			this.dateTime = dateTime;
			this.distance = distance;
			this.duration = duration;
		}

		public virtual java.time.LocalDateTime DateTime()
		{
			return dateTime;
		}

		public virtual Quantity GetDistance()
		{
			return distance;
		}

		public virtual java.time.Duration GetDuration()
		{
			return duration;
		}

		/// <summary>
		/// Counts one segment in every hour slot it touches, from its start hour to its end hour
		/// inclusive. The segment's full metres and milliseconds go into each touched slot rather
		/// than being split across them. The slot range begins at bucketIndex * 24, so the arrays
		/// must hold at least (bucketIndex + 1) * 24 entries.
		/// </summary>
		private static void AddSegmentToHours(int bucketIndex, int[] counts, double[] meterSums, long[] millisSums, externalprovider.TravelSegment segment)
		{
			int offset = bucketIndex * 24;
			int startHour = segment.GetTimeDef().getStartTime().getHour();
			int endHour = segment.GetTimeDef().getEndTime().getHour();
			double meters = segment.GetDistance().to(Units.METRE).getValue().doubleValue();
			long millis = segment.GetDuration().toMillis();
			// Works out how many hours the segment spans, including a wrap past midnight. For
			// example, start 22 and end 2 gives 24 - 20 = 4, which touches hours 22, 23, 0, 1 and
			// 2. Start 8 and end 10 gives 2, which touches 8, 9 and 10. Equal hours give 0, so
			// only one slot is touched.
			int span = startHour > endHour ? 24 - (startHour - endHour) : endHour - startHour;
			for (int hour = 0; hour <= span; hour++)
			{
				// The modulo keeps a wrapped hour inside this bucket's own 24 slots.
				int slot = offset + (startHour + hour) % 24;
				counts[slot] = counts[slot] + 1;
				meterSums[slot] = meterSums[slot] + meters;
				millisSums[slot] = millisSums[slot] + millis;
			}
		}

		private static java.util.stream.Stream StreamConnections(ConnectionCheck bucket)
		{
			return bucket.GetConnections().stream();
		}

		private static java.util.stream.Stream StreamBucketConnections(ConnectionCheck bucket)
		{
			return bucket.GetConnections().stream();
		}

		private static void FillBucket(ConnectionCheck bucket, int[] counts, double[] meterSums, long[] millisSums, int index)
		{
			// Passes the bucket index found by the TimeIndexer, so this bucket's segments land in
			// its own block of slots.
			bucket.GetConnections().forEach(new ProviderConnectionHourFiller(index, counts, meterSums, millisSums));
		}

		private static void ApplyToItem(INodeConnectorItem item, java.util.List connectionBuckets, long globalAverageMillis, double globalAverageMeters)
		{
			// Sets both item flags to false before writing the distance and driving time, which
			// are the global means.
			item.setIsCreatedOnTheFly(false);
			item.doAutoCalculateTime(false);
			item.setDistance(Quantities.getQuantity(java.lang.Double.valueOf(globalAverageMeters), Units.METRE));
			item.setDrivingTime(java.time.Duration.ofMillis(globalAverageMillis));
			// Flattens every bucket's segments only to count them. With zero or one record, the
			// item's time store is set to null instead of being built.
			if (((java.util.List)connectionBuckets.stream().flatMap(new BucketStreamMapper()).collect(Collectors.toList())).size() > 1)
			{
				ITimeValueSource store = BuildTimeStore(connectionBuckets, globalAverageMillis, globalAverageMeters);
				item.setConnectionByTimeStore(store);
			}
			else
			{
				item.setConnectionByTimeStore(null);
			}
		}

		private static long GetDurationMillis(IDistanceTimeSource source)
		{
			return source.GetDuration().toMillis();
		}

		private static bool IsOnDate(HistoricConnection connection, ConnectionCheck bucket)
		{
			return bucket.GetDateDef().isOn(connection.DateTime());
		}

		private static ConnectionCheck CreateBucket(DateDef dateDef)
		{
			return new ConnectionCheck(dateDef, new java.util.ArrayList());
		}

		private static void FillFromBucket(TimeIndexer indexer, int[] counts, double[] meterSums, long[] millisSums, ConnectionCheck bucket)
		{
			// getIndex returns an optional index, so a bucket whose DateDef the indexer does not
			// map is skipped and adds nothing.
			indexer.getIndex(bucket.GetDateDef()).ifPresent(new HourBucketFiller(bucket, counts, meterSums, millisSums));
		}

		private static long AverageMillis(java.util.List connections)
		{
			// The mean is an integer division, so it is truncated. For example, 1000 and 1001 ms
			// give 1000.
			long sum = connections.stream().mapToLong(new ConnectionDurationSelector()).sum();
			long count = connections.size();
			return sum / count;
		}

		/// <summary>
		/// Builds the hour table in three passes over arrays holding 24 slots per indexer bucket:
		/// sum per slot, divide to get means, then fill the empty hours. Only the counts array
		/// records which hours had real data.
		/// </summary>
		private static ITimeValueSource BuildTimeStore(java.util.List connectionBuckets, long globalAverageMillis, double globalAverageMeters)
		{
			java.util.List dateDefs = (java.util.List)connectionBuckets.stream().map(new BucketDateSelector()).collect(Collectors.toList());
			TimeIndexer timeIndexer = new TimeIndexer(dateDefs);
			int size = timeIndexer.timeBuckets().size() * 24;
			int[] counts = new int[size];
			double[] meters = new double[size];
			long[] millis = new long[size];
			// After this call, counts holds the number of segments per slot, and meters and millis
			// hold the sums for that slot.
			connectionBuckets.forEach(new BucketFiller(timeIndexer, counts, meters, millis));
			for (int slot = 0; slot < size; slot++)
			{
				if (counts[slot] != 0)
				{
					// Slots with no data keep a zero sum here and get a value from the gap-filling
					// loop below.
					meters[slot] = meters[slot] / counts[slot];
					millis[slot] = millis[slot] / counts[slot];
				}
			}
			// Within each bucket, first and last are absolute slot indices of the earliest and
			// latest hours that had data.
			for (int bucket = 0; bucket < timeIndexer.timeBuckets().size(); bucket++)
			{
				int start = bucket * 24;
				int first = -1;
				int last = -1;
				for (int hour = 0; hour < 24; hour++)
				{
					int slot = start + hour;
					if (counts[slot] != 0)
					{
						if (first < 0)
						{
							first = slot;
						}
						if (last >= 0)
						{
							// Each run of empty hours between two filled hours gets the mean of
							// those two neighbours. For example, hours 8 and 10 at 600000 and
							// 900000 ms give hour 9 the value 750000.
							long gapMillis = (millis[last] + millis[slot]) / 2L;
							double gapMeters = (meters[last] + meters[slot]) / 2.0;
							java.util.Arrays.fill(millis, last + 1, slot, gapMillis);
							java.util.Arrays.fill(meters, last + 1, slot, gapMeters);
						}
						last = slot;
					}
				}
				// A bucket with no data at all falls back to the global means passed in.
				if (first < 0)
				{
					java.util.Arrays.fill(millis, start, start + 24, globalAverageMillis);
					java.util.Arrays.fill(meters, start, start + 24, globalAverageMeters);
				}
				else if (first == last)
				{
					java.util.Arrays.fill(millis, start, start + 24, millis[first]);
					java.util.Arrays.fill(meters, start, start + 24, meters[first]);
				}
				else
				{
					// Hours before the first and after the last filled hour wrap around midnight.
					// They get the mean of those two hours, so the example above also puts 750000
					// into hours 0–7 and 11–23.
					long edgeMillis = (millis[first] + millis[last]) / 2L;
					double edgeMeters = (meters[first] + meters[last]) / 2.0;
					java.util.Arrays.fill(millis, start, first, edgeMillis);
					java.util.Arrays.fill(meters, start, first, edgeMeters);
					java.util.Arrays.fill(millis, last + 1, start + 24, edgeMillis);
					java.util.Arrays.fill(meters, last + 1, start + 24, edgeMeters);
				}
			}
			return new TimeDependentMatrix(timeIndexer, millis, meters);
		}

		private static void AddToMatchingBucket(java.util.List buckets, HistoricConnection connection)
		{
			// A connection goes only into the first bucket, in list order, whose DateDef accepts
			// its date-time. If no bucket matches, the connection is left out of every bucket,
			// though the global means still count it.
			buckets.stream().filter(new ConnectionBucketMatcher(connection)).findFirst().ifPresent(new ConnectionBucketRecorder(connection));
		}

		private static java.util.List DistributeToBuckets(java.util.List historicConnections, java.util.List buckets)
		{
			// Replaces the incoming list of DateDef values with new empty buckets in the same
			// order. The returned list is the one that gets filled, not the caller's.
			buckets = (java.util.List)buckets.stream().map(new DateDefBucketCreator()).collect(Collectors.toList());
			historicConnections.forEach(new HistoricConnectionDistributor(buckets));
			return buckets;
		}

		private static double GetDistanceMeters(IDistanceTimeSource source)
		{
			return source.GetDistance().to(Units.METRE).getValue().doubleValue();
		}

		private static void RecordInBucket(HistoricConnection connection, ConnectionCheck bucket)
		{
			// Keeps only the time of day, so records from different dates that fall in the same
			// bucket share hour slots.
			bucket.GetConnections().add(new externalprovider.TravelSegment(connection.DateTime().toLocalTime(), connection.GetDistance(), connection.GetDuration()));
		}

		private static double AverageMeters(java.util.List connections)
		{
			// Mean distance in Units.METRE. An empty list gives NaN from the double division.
			return connections.stream().mapToDouble(new ConnectionDistanceSelector()).sum() / connections.size();
		}

		private static void ConnectHistoric(INodeConnectorItem item, java.util.List historicConnections)
		{
			// Uses one every-day bucket. The global means are taken over all passed connections,
			// whether or not the bucket accepts them.
			com.google.common.collect.ImmutableList dateDefs = com.google.common.collect.ImmutableList.of(EveryDayDef.of());
			java.util.List buckets = (java.util.List)dateDefs.stream().map(new DateDefBucketMapper()).collect(Collectors.toList());
			historicConnections.forEach(new HistoricConnectionAdder(buckets));
			ApplyToItem(item, buckets, AverageMillis(historicConnections), AverageMeters(historicConnections));
		}

		private static void ConnectHistoric(INodeConnectorItem item, java.util.List historicConnections, java.util.List buckets)
		{
			// The overall means come from the full list, independent of which connections
			// DistributeToBuckets places.
			ApplyToItem(item, DistributeToBuckets(historicConnections, buckets), AverageMillis(historicConnections), AverageMeters(historicConnections));
		}

		private static void ConnectProviderData(INodeConnectorItem item, java.util.List connectionData)
		{
			// The provided segments become the single every-day bucket's connection list as they
			// are, without going through a DateDef match.
			com.google.common.collect.ImmutableList buckets = com.google.common.collect.ImmutableList.of(new ConnectionCheck(EveryDayDef.of(), connectionData));
			// The flattened list gives the global means over all segments in the bucket.
			java.util.List list = (java.util.List)buckets.stream().flatMap(new BucketFlattener()).collect(Collectors.toList());
			ApplyToItem(item, buckets, AverageMillis(list), AverageMeters(list));
		}

		private static void ConnectBuckets(INodeConnectorItem item, java.util.List connectionBuckets)
		{
			// The means cover every segment of every bucket, and each segment is weighted equally
			// regardless of which bucket holds it.
			java.util.List list = (java.util.List)connectionBuckets.stream().flatMap(new BucketListFlattener()).collect(Collectors.toList());
			ApplyToItem(item, connectionBuckets, AverageMillis(list), AverageMeters(list));
		}

		/// <summary>
		/// Turns each DateDef into a new bucket with an empty connection list. compose and andThen
		/// in these adapters hand off to the interface's shared helpers.
		/// </summary>
		private sealed class DateDefBucketMapper : Function
		{
			internal DateDefBucketMapper()
			{
			}

			public object apply(object i)
			{
				return CreateBucket((DateDef)i);
			}

			public Function compose(Function i)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}

			public Function andThen(Function i)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Routes each connection to the shared bucket list held by this adapter.
		/// </summary>
		private sealed class HistoricConnectionAdder : Consumer
		{
			private readonly java.util.List buckets;

			internal HistoricConnectionAdder(java.util.List i)
			{
				buckets = i;
			}

			public void accept(object i)
			{
				AddToMatchingBucket(buckets, (HistoricConnection)i);
			}

			public Consumer andThen(Consumer i)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Turns a bucket into a stream of its segments, for flatMap.
		/// </summary>
		private sealed class BucketFlattener : Function
		{
			internal BucketFlattener()
			{
			}

			public object apply(object i)
			{
				return StreamConnections((ConnectionCheck)i);
			}

			public Function compose(Function i)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}

			public Function andThen(Function i)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		private sealed class BucketListFlattener : Function
		{
			internal BucketListFlattener()
			{
			}

			public object apply(object i)
			{
				return StreamConnections((ConnectionCheck)i);
			}

			public Function compose(Function i)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}

			public Function andThen(Function i)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		private sealed class BucketStreamMapper : Function
		{
			internal BucketStreamMapper()
			{
			}

			public object apply(object i)
			{
				return StreamBucketConnections((ConnectionCheck)i);
			}

			public Function compose(Function i)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}

			public Function andThen(Function i)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Takes the DateDef out of each bucket so a TimeIndexer can be built over them.
		/// </summary>
		private sealed class BucketDateSelector : Function
		{
			internal BucketDateSelector()
			{
			}

			public object apply(object i)
			{
				return ((ConnectionCheck)i).GetDateDef();
			}

			public Function compose(Function i)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}

			public Function andThen(Function i)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Holds the three arrays that BuildTimeStore allocated. Every bucket writes into the same
		/// arrays, at different offsets.
		/// </summary>
		private sealed class BucketFiller : Consumer
		{
			private readonly TimeIndexer indexer;

			private readonly int[] counts;

			private readonly double[] meterSums;

			private readonly long[] millisSums;

			internal BucketFiller(TimeIndexer i, int[] j, double[] k, long[] l)
			{
				indexer = i;
				counts = j;
				meterSums = k;
				millisSums = l;
			}

			public void accept(object i)
			{
				FillFromBucket(indexer, counts, meterSums, millisSums, (ConnectionCheck)i);
			}

			public Consumer andThen(Consumer i)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		private sealed class DateDefBucketCreator : Function
		{
			internal DateDefBucketCreator()
			{
			}

			public object apply(object i)
			{
				return CreateBucket((DateDef)i);
			}

			public Function compose(Function i)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}

			public Function andThen(Function i)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Does the same job as HistoricConnectionAdder, over the bucket list DistributeToBuckets
		/// built.
		/// </summary>
		private sealed class HistoricConnectionDistributor : Consumer
		{
			private readonly java.util.List buckets;

			internal HistoricConnectionDistributor(java.util.List i)
			{
				buckets = i;
			}

			public void accept(object i)
			{
				AddToMatchingBucket(buckets, (HistoricConnection)i);
			}

			public Consumer andThen(Consumer i)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Gives a record's duration in milliseconds, for AverageMillis.
		/// </summary>
		private sealed class ConnectionDurationSelector : ToLongFunction
		{
			internal ConnectionDurationSelector()
			{
			}

			public long applyAsLong(object i)
			{
				return GetDurationMillis((IDistanceTimeSource)i);
			}
		}

		/// <summary>
		/// Gives a record's distance in metres, for AverageMeters.
		/// </summary>
		private sealed class ConnectionDistanceSelector : ToDoubleFunction
		{
			internal ConnectionDistanceSelector()
			{
			}

			public double applyAsDouble(object i)
			{
				return GetDistanceMeters((IDistanceTimeSource)i);
			}
		}

		/// <summary>
		/// Receives the bucket's index from the indexer's optional and then adds that bucket's
		/// segments to the hour slots.
		/// </summary>
		private sealed class HourBucketFiller : IntConsumer
		{
			private readonly ConnectionCheck bucket;

			private readonly int[] counts;

			private readonly double[] meterSums;

			private readonly long[] millisSums;

			internal HourBucketFiller(ConnectionCheck i, int[] j, double[] k, long[] l)
			{
				bucket = i;
				counts = j;
				meterSums = k;
				millisSums = l;
			}

			public void accept(int i)
			{
				FillBucket(bucket, counts, meterSums, millisSums, i);
			}

			public IntConsumer andThen(IntConsumer i)
			{
				return IntConsumer.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Accepts a bucket when its DateDef reports the connection's date-time as on it.
		/// </summary>
		private sealed class ConnectionBucketMatcher : Predicate
		{
			private readonly HistoricConnection connection;

			internal ConnectionBucketMatcher(HistoricConnection i)
			{
				connection = i;
			}

			public bool test(object i)
			{
				return IsOnDate(connection, (ConnectionCheck)i);
			}

			public Predicate and(Predicate i)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, i);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate i)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, i);
			}
		}

		/// <summary>
		/// Adds the connection to the matched bucket as a TravelSegment.
		/// </summary>
		private sealed class ConnectionBucketRecorder : Consumer
		{
			private readonly HistoricConnection connection;

			internal ConnectionBucketRecorder(HistoricConnection i)
			{
				connection = i;
			}

			public void accept(object i)
			{
				RecordInBucket(connection, (ConnectionCheck)i);
			}

			public Consumer andThen(Consumer i)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}

		/// <summary>
		/// Adds each segment to the hour slots of one fixed bucket index.
		/// </summary>
		private sealed class ProviderConnectionHourFiller : Consumer
		{
			private readonly int bucketIndex;

			private readonly int[] counts;

			private readonly double[] meterSums;

			private readonly long[] millisSums;

			internal ProviderConnectionHourFiller(int i, int[] j, double[] k, long[] l)
			{
				bucketIndex = i;
				counts = j;
				meterSums = k;
				millisSums = l;
			}

			public void accept(object i)
			{
				AddSegmentToHours(bucketIndex, counts, meterSums, millisSums, (externalprovider.TravelSegment)i);
			}

			public Consumer andThen(Consumer i)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}
	}
}
