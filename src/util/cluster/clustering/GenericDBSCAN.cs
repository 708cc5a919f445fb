/*
 * Runs a density-based clustering pass in the style of DBSCAN over points that implement
 * IClusterGatherer, growing clusters from points whose neighbour count reaches minPts and marking
 * the rest as noise. ClusterPoints drives the run: it resets the shared statuses map, marks points
 * already in the given clusters, then calls GetNeighbors and ExpandCluster for each point that has
 * no status yet. GetNeighbors uses the inherited Measure and Compare with eps, and orders
 * neighbours with the supplied comparator. The small nested classes are the Predicate, Function
 * and Consumer objects passed to the Java stream calls. GetMeasurer reads statuses, so it only
 * returns a result after ClusterPoints has run.
 */
namespace com.draravan.jopt.util.cluster.clustering
{
    using com.draravan.jopt.util.cluster.a;
    using com.draravan.jopt.util.cluster.b;

#pragma warning disable 1591

    public sealed class GenericDBSCAN : ClusteringAlgorithm
    {
        /// <summary>
        /// Neighbourhood threshold, kept as a plain object and passed both to the inherited Compare
        /// and to each point's Accumulate.
        /// </summary>
        private readonly object eps;

        /// <summary>
        /// Neighbour count a point needs to start or widen a cluster; the point itself is not
        /// counted, because GetNeighbors skips it.
        /// </summary>
        private readonly int minPts;

        /// <summary>
        /// Status of each point in the current run, keyed by point; a point with no entry has not
        /// been visited yet. It is null until ClusterPoints first runs and is replaced by a new map
        /// on each call.
        /// </summary>
        private global::java.util.Map statuses;

        /// <summary>
        /// Orders the (point, distance) Pair objects in GetNeighbors, so it must accept Pair values
        /// rather than bare points.
        /// </summary>
        private global::java.util.Comparator pairComparator;

        private void MarkPartOfCluster(IClusterGatherer point)
        {
            statuses.put(point, ClusterElementStatus.PartOfClusterStatus);
        }

        /// <summary>
        /// Builds a neighbour Pair for every candidate, keeps the ones GetNeighborPair returns,
        /// sorts the pairs with the comparator and keeps only the points. For example, if B and C
        /// pass and the comparator sorts by distance, with B at 1 and C at 3, the result is [B, C].
        /// </summary>
        private global::java.util.List GetNeighbors(IClusterGatherer point, global::java.util.Collection points, global::java.util.Comparator comparator)
        {
            return (global::java.util.List)((global::java.util.List)points.stream().map(new NeighborPairMapper(this, point)).filter(new PresentOptionFilter()).map(new OptionalPairUnwrapper()).sorted(comparator).collect(global::java.util.stream.Collectors.toList())).stream().map(new PairPointMapper()).collect(global::java.util.stream.Collectors.toList());
        }

        /// <summary>
        /// Gives every point of an existing cluster the PartOfCluster status, so ClusterPoints
        /// skips those points as starting points.
        /// </summary>
        private void MarkClusterPoints(Cluster2 cluster)
        {
            ((global::java.util.Collection)cluster.GetPoints()).stream().forEach(new PointMarkingVisitor(this));
        }

        private static void AddPointToCluster(Cluster2 cluster, IClusterGatherer point)
        {
            cluster.Add(point);
        }

        /// <summary>
        /// Adds the core point to the cluster, then walks a growing seed list; a seed's own
        /// neighbours are fetched and merged in only if the seed had no status and has at least
        /// minPts neighbours. The visited map passed in is statuses, so this marking carries over
        /// into ClusterPoints.
        /// </summary>
        private Cluster2 ExpandCluster(Cluster2 cluster, IClusterGatherer point, global::java.util.List neighbors, global::java.util.Collection points, global::java.util.Map visited)
        {
            cluster.Add(point);
            point.Accumulate(eps);
            visited.put(point, ClusterElementStatus.PartOfClusterStatus);
            // The copy is the list that Merge appends to, so the neighbours list passed in by the
            // caller stays unchanged.
            global::java.util.List seeds = new global::java.util.ArrayList(neighbors);
            // The size is read again on every pass, so seeds appended by Merge during the loop are
            // visited too.
            for (int i = 0; i < seeds.size(); i++)
            {
                IClusterGatherer current = (IClusterGatherer)seeds.get(i);
                // Read before anything is stored for this seed, so the check below still sees the
                // seed's status from earlier in the run.
                ClusterElementStatus status = (ClusterElementStatus)visited.get(current);
                if (status == null)
                {
                    global::java.util.List currentNeighbors = GetNeighbors(current, points, pairComparator);
                    global::java.lang.System.@out.println(new global::java.lang.StringBuilder().append("Seed: ").append((object)current).append(" ns: ").append((object)currentNeighbors)
                        .toString());
                    // Only seeds that are core points widen the cluster; a seed with fewer
                    // neighbours is still added below but does not spread the cluster further.
                    if (currentNeighbors.size() >= minPts)
                    {
                        seeds = Merge(seeds, currentNeighbors);
                    }
                }

                // Seeds that have no status, and seeds marked as noise earlier, both join the
                // cluster here; seeds already marked PartOfCluster are skipped, so Accumulate is
                // not called on them a second time.
                if (status != ClusterElementStatus.PartOfClusterStatus)
                {
                    visited.put(current, ClusterElementStatus.PartOfClusterStatus);
                    current.Accumulate(eps);
                    cluster.Add(current);
                }
            }

            return cluster;
        }

        /// <summary>
        /// Looks only at the first neighbour, which is the first one in comparator order; an empty
        /// list matches no cluster.
        /// </summary>
        private static bool ContainsFirst(global::java.util.List neighbors, Cluster2 cluster)
        {
            return !neighbors.isEmpty() && cluster.Contains((IClusterGatherer)neighbors.get(0));
        }

        /// <summary>
        /// Appends to the first list in place and returns that same list; entries of the second
        /// list are checked only against the first list's contents from before the call.
        /// </summary>
        private static global::java.util.List Merge(global::java.util.List one, global::java.util.List two)
        {
            global::java.util.HashSet oneSet = new global::java.util.HashSet(one);
            global::java.util.Iterator iterator = two.iterator();
            while (iterator.hasNext())
            {
                IClusterGatherer point = (IClusterGatherer)iterator.next();
                if (!oneSet.contains(point))
                {
                    one.add(point);
                }
            }

            return one;
        }

        /// <summary>
        /// Used on statuses entries, where every value is one of the two status constants.
        /// </summary>
        private static bool IsNoise(global::java.util.Map.Entry entry)
        {
            return ((ClusterElementStatus)entry.getValue()).equals(ClusterElementStatus.NoiseStatus);
        }

        /// <summary>
        /// Returns a Pair of (other, distance) when Compare accepts the distance against eps, and
        /// an empty Optional otherwise.
        /// </summary>
        private global::java.util.Optional GetNeighborPair(IClusterGatherer point, IClusterGatherer other)
        {
            // Reference comparison, so the point is never listed as its own neighbour, even if
            // another element equals it.
            if (point != other)
            {
                object distance = Measure(other, point);
                if (Compare(distance, eps))
                {
                    return global::java.util.Optional.of(global::org.apache.commons.lang3.tuple.Pair.of(other, distance));
                }
            }

            return global::java.util.Optional.empty();
        }

        /// <summary>
        /// A minPts of zero is accepted and makes every unvisited point a core point; only negative
        /// values are rejected.
        /// </summary>
        public GenericDBSCAN(object eps, int minPts, MeasureComparer measurerer, global::java.util.Comparator comparator)
            : base(measurerer)
        {
            if (minPts < 0)
            {
                throw new global::org.apache.commons.math3.exception.NotPositiveException(global::java.lang.Integer.valueOf(minPts));
            }

            this.eps = eps;
            this.minPts = minPts;
            pairComparator = comparator;
        }

        private object GetEps()
        {
            return eps;
        }

        private int GetMinPts()
        {
            return minPts;
        }

        private global::java.util.Map GetStatuses()
        {
            return statuses;
        }

        /// <summary>
        /// Collects the points whose status is still noise after the last ClusterPoints run into a
        /// new Cluster2; noise points that a later expansion took in have the PartOfCluster status
        /// and are left out.
        /// </summary>
        public Cluster2 GetMeasurer()
        {
            Cluster2 noise = new Cluster2();
            ((global::java.util.Collection)statuses.entrySet()).stream().filter(new NoiseEntryFilter()).map(new EntryKeyMapper()).forEach(new ClusterPointAdder(noise));
            return noise;
        }

        /// <summary>
        /// Adds new clusters to the given list and may also grow clusters already in it, then
        /// returns that same list. Each point is examined at most once as a starting point; points
        /// that ExpandCluster marks are skipped when the outer loop reaches them.
        /// </summary>
        public sealed override global::java.util.List ClusterPoints(global::java.util.List existingClusters, global::java.util.Collection allPoints)
        {
            global::org.apache.commons.math3.util.MathUtils.checkNotNull(allPoints);
            global::org.apache.commons.math3.util.MathUtils.checkNotNull(existingClusters);
            // A new map for each call, so statuses from an earlier run do not carry over.
            statuses = new global::java.util.HashMap();
            ((global::java.util.Collection)existingClusters).stream().forEach(new ExistingClusterVisitor(this));
            global::java.util.Iterator iterator = allPoints.iterator();
            while (iterator.hasNext())
            {
                IClusterGatherer point = (IClusterGatherer)iterator.next();
                if (statuses.get(point) == null)
                {
                    global::java.util.List neighbors;
                    // A point with at least minPts neighbours is a core point. For example, with
                    // minPts 2 and neighbours [B, C], the point starts or widens a cluster.
                    if ((neighbors = GetNeighbors(point, allPoints, pairComparator)).size() >= minPts)
                    {
                        global::java.util.Optional optional;
                        // Reuses the first existing cluster that already holds the nearest
                        // neighbour, so a core point next to a known cluster joins it instead of
                        // starting a new one.
                        if ((optional = ((global::java.util.Collection)existingClusters).stream().filter(new ClusterContainsFirstFilter(neighbors)).findFirst()).isPresent())
                        {
                            ExpandCluster((Cluster2)optional.get(), point, neighbors, allPoints, statuses);
                        }
                        else
                        {
                            // Clusters built here go into the caller's list, so the cluster search
                            // above also considers them for later core points.
                            existingClusters.add(ExpandCluster(new Cluster2(), point, neighbors, allPoints, statuses));
                        }
                    }
                    else
                    {
                        // Noise can be undone later, because ExpandCluster adds noise points it
                        // reaches as seeds.
                        statuses.put(point, ClusterElementStatus.NoiseStatus);
                    }
                }
            }

            return existingClusters;
        }

        /// <summary>
        /// Enum in the Java style with two constants, NOISE with ordinal 0 and PART_OF_CLUSTER with
        /// ordinal 1, built by the static constructor.
        /// </summary>
        [System.Serializable]
        public sealed class ClusterElementStatus : global::java.lang.Enum
        {
            internal static ClusterElementStatus NoiseStatus;

            internal static ClusterElementStatus PartOfClusterStatus;

            private static ClusterElementStatus[] allValues;

            /// <summary>
            /// Calling this static method forces the static constructor to run, which creates the
            /// constants.
            /// </summary>
            public static void EnsureInitialized()
            {
            }

            private ClusterElementStatus(string name, int ordinal)
                : base(name, ordinal)
            {
            }

            static ClusterElementStatus()
            {
                NoiseStatus = new ClusterElementStatus("NOISE", 0);
                PartOfClusterStatus = new ClusterElementStatus("PART_OF_CLUSTER", 1);
                allValues = new ClusterElementStatus[] { NoiseStatus, PartOfClusterStatus };
            }

            /// <summary>
            /// Returns a copy of the array, so callers cannot change the stored order.
            /// </summary>
            public static ClusterElementStatus[] values()
            {
                return (ClusterElementStatus[])allValues.Clone();
            }

            /// <summary>
            /// Looks up a constant by its Java name, "NOISE" or "PART_OF_CLUSTER"; Java's
            /// Enum.valueOf throws for any other name.
            /// </summary>
            public static ClusterElementStatus valueOf(string name)
            {
                return (ClusterElementStatus)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<ClusterElementStatus>.Value, name);
            }
        }

        /// <summary>
        /// Stream filter over statuses entries that keeps only noise entries; the and, negate and
        /// or methods pass through to Java's default Predicate behaviour, as in the other predicate
        /// classes here.
        /// </summary>
        private sealed class NoiseEntryFilter : global::java.util.function.Predicate
        {
            internal NoiseEntryFilter()
            {
            }

            public bool test(object entry)
            {
                return IsNoise((global::java.util.Map.Entry)entry);
            }

            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Maps a statuses entry to its point key for GetMeasurer.
        /// </summary>
        private sealed class EntryKeyMapper : global::java.util.function.Function
        {
            internal EntryKeyMapper()
            {
            }

            public object apply(object entry)
            {
                return (IClusterGatherer)((global::java.util.Map.Entry)entry).getKey();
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
        /// Adds each streamed point to the noise cluster that GetMeasurer builds.
        /// </summary>
        private sealed class ClusterPointAdder : global::java.util.function.Consumer
        {
            private readonly Cluster2 cluster;

            internal ClusterPointAdder(Cluster2 cluster)
            {
                this.cluster = cluster;
            }

            public void accept(object point)
            {
                AddPointToCluster(cluster, (IClusterGatherer)point);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Marks the points of each cluster passed to ClusterPoints before the main loop starts.
        /// </summary>
        private sealed class ExistingClusterVisitor : global::java.util.function.Consumer
        {
            private readonly GenericDBSCAN owner;

            internal ExistingClusterVisitor(GenericDBSCAN owner)
            {
                this.owner = owner;
            }

            public void accept(object cluster)
            {
                owner.MarkClusterPoints((Cluster2)cluster);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Selects a cluster whose points include the first entry of the given neighbour list.
        /// </summary>
        private sealed class ClusterContainsFirstFilter : global::java.util.function.Predicate
        {
            private readonly global::java.util.List neighbors;

            internal ClusterContainsFirstFilter(global::java.util.List neighbors)
            {
                this.neighbors = neighbors;
            }

            public bool test(object cluster)
            {
                return ContainsFirst(neighbors, (Cluster2)cluster);
            }

            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Binds the point whose neighbours are being found, so each streamed candidate can be
        /// passed to GetNeighborPair.
        /// </summary>
        private sealed class NeighborPairMapper : global::java.util.function.Function
        {
            private readonly GenericDBSCAN owner;

            private readonly IClusterGatherer point;

            internal NeighborPairMapper(GenericDBSCAN owner, IClusterGatherer point)
            {
                this.owner = owner;
                this.point = point;
            }

            public object apply(object other)
            {
                return owner.GetNeighborPair(point, (IClusterGatherer)other);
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
        /// Drops candidates that GetNeighborPair rejected, so the unwrapper after it only sees
        /// filled Optionals.
        /// </summary>
        private sealed class PresentOptionFilter : global::java.util.function.Predicate
        {
            internal PresentOptionFilter()
            {
            }

            public bool test(object option)
            {
                return ((global::java.util.Optional)option).isPresent();
            }

            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Unwraps the Pair, which is safe here only because the filter before it removed empty
        /// Optionals.
        /// </summary>
        private sealed class OptionalPairUnwrapper : global::java.util.function.Function
        {
            internal OptionalPairUnwrapper()
            {
            }

            public object apply(object option)
            {
                return (global::org.apache.commons.lang3.tuple.Pair)((global::java.util.Optional)option).get();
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
        /// Drops the distance once sorting is done, leaving only the neighbour point.
        /// </summary>
        private sealed class PairPointMapper : global::java.util.function.Function
        {
            internal PairPointMapper()
            {
            }

            public object apply(object pair)
            {
                return (IClusterGatherer)((global::org.apache.commons.lang3.tuple.Pair)pair).getKey();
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
        /// Applies MarkPartOfCluster to each point of an existing cluster.
        /// </summary>
        private sealed class PointMarkingVisitor : global::java.util.function.Consumer
        {
            private readonly GenericDBSCAN owner;

            internal PointMarkingVisitor(GenericDBSCAN owner)
            {
                this.owner = owner;
            }

            public void accept(object point)
            {
                owner.MarkPartOfCluster((IClusterGatherer)point);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

#pragma warning restore 1591
    }
}
