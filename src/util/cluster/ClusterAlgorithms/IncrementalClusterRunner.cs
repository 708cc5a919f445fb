/*
 * Clusters optimization elements by running GenericDBSCAN again and again with a widening
 * flat-earth radius until no noise is left, then may export the result as KML and prints it. Run
 * wraps each element as a GatheredElement and puts all of them into one noise cluster, so the
 * first pass starts with no clusters. Each pass of ExtendClusters takes the previous clusters and
 * noise and hands every one of their points, together with the existing clusters, to a new
 * GenericDBSCAN. It returns the new clusters and noise as a ClusteringResult. The static helpers
 * and nested classes supply the stream mapping and consuming steps.
 */
using com.draravan.jopt.io.exporting.kml;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.util.cluster.a;
using com.draravan.jopt.util.cluster.b;
using com.draravan.jopt.util.cluster.c;
using com.draravan.jopt.util.cluster.clustering;
using java.util;
using java.util.function;
using java.util.stream;
using javax.measure;
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.util.cluster.ClusterAlgorithms
{
    public class IncrementalClusterRunner
    {
        /// <summary>
        /// MinPoints of one is passed to every GenericDBSCAN. The radius starts at 50 km and grows
        /// by 10 km per pass.
        /// </summary>
        private const int MinPoints = 1;
        private const double StepMeters = 10000d;
        private const double StartMeters = 50000d;

        private static GatheredElement WrapElement(IOptimizationElement e)
        {
            return new GatheredElement(e);
        }

        private static List GetClusterPoints(Cluster2 e)
        {
            return e.GetPoints();
        }

        private static void AddToCluster(Cluster2 e, IClusterGatherer b)
        {
            e.Add(b);
        }

        private static ClusteringResult ExtendClusters(List startCluster, Cluster2 noiseCluster, Quantity eps)
        {
            // The noise points are copied first and the points of every start cluster are appended
            // after them, so list2 holds the noise before the clustered points.
            var list = new ArrayList(noiseCluster.GetPoints());
            // ClusterElementsMapper turns each cluster into its point list and ClusterStreamMapper
            // turns that list into a stream, so flatMap yields one stream of all clustered points.
            var source = startCluster.stream().map(new ClusterElementsMapper()).flatMap(new ClusterStreamMapper());
            var collection = (List) source.collect(Collectors.toList());
            var list2 = new ArrayList();
            list2.addAll(list);
            list2.addAll(collection);
            var c = new MeasureComparer(com.draravan.jopt.util.cluster.a.DistanceMeasures.FlatEarthDistanceMetres, com.draravan.jopt.util.cluster.a.DistanceMeasures.QuantityWithinEpsilon);
            // Distances here are flat-earth metres, unlike the haversine comparer in
            // ElementClusterer.
            var genericDBSCAN = new GenericDBSCAN(eps, MinPoints, c, null);
            startCluster = genericDBSCAN.ClusterPoints(startCluster, list2);
            // The noise for the result is read back from the same DBSCAN instance after
            // ClusterPoints has run, so this line must come after that call.
            noiseCluster = genericDBSCAN.GetMeasurer();
            return new ClusteringResult(startCluster, noiseCluster);
        }

        private IncrementalClusterRunner()
        {
        }

        private static void Run(List elements)
        {
            // All elements are wrapped and placed in a single noise cluster. The first
            // ExtendClusters call gets an empty cluster list and a 50 km radius.
            elements = (List) elements.stream().map(new ElementWrapMapper()).collect(Collectors.toList());
            var dbscanNoiseCluster = new Cluster2();
            elements.stream().forEach(new NoiseAdder(dbscanNoiseCluster));
            var c = ExtendClusters(new ArrayList(), dbscanNoiseCluster, Quantities.getQuantity(java.lang.Double.valueOf(StartMeters), Units.METRE));
            // Pass i uses 50000 + i * 10000 metres, for example 60000 on the first loop pass and
            // 150000 on the tenth. The loop ends early once a pass leaves no noise; otherwise it
            // runs through the last i below 999995.
            for (var i = 1; i < 999995; i++)
            {
                var eps = Quantities.getQuantity(java.lang.Double.valueOf(StartMeters + i * StepMeters), Units.METRE);
                var c2 = c;
                var eps2 = eps;
                c = ExtendClusters(c2.GetClusters(), c2.GetNoise(), eps2);
                if (c.GetNoise().GetPoints().isEmpty())
                {
                    break;
                }
            }

            // Export works as in ElementClusterer. Only a present assessment is written, to
            // ./IncrementalClusterRunner.kml, and a file that cannot be opened is reported and
            // skipped.
            java.util.Optional optional = ViolationList.AssessClusterResult(c, java.util.Optional.empty());
            if (optional.isPresent())
            {
                var entityKmlExporter = new EntityKMLExporter();
                entityKmlExporter.setTitle(new java.lang.StringBuilder().append(ikvm.@internal.ClassLiteral<IncrementalClusterRunner>.Value.getSimpleName()).toString());
                try
                {
                    var entityKmlExporter2 = entityKmlExporter;
                    var iEntity = (IEntity) optional.get();
                    entityKmlExporter2.export(iEntity,
                        new java.io.FileOutputStream(new java.io.File(new java.lang.StringBuilder("./").append(ikvm.@internal.ClassLiteral<IncrementalClusterRunner>.Value.getSimpleName()).append(".kml").toString())));
                }
                catch (java.io.FileNotFoundException ex)
                {
                    var fileNotFoundException = ex;
                    fileNotFoundException.printStackTrace();
                }
            }

            // The final result is printed whether or not a file was written.
            java.lang.System.@out.println(c);
        }

        /// <summary>
        /// This overload unpacks a previous result into its clusters and its noise.
        /// </summary>
        private static ClusteringResult ExtendClusters(ClusteringResult curResult, Quantity eps)
        {
            return ExtendClusters(curResult.GetClusters(), curResult.GetNoise(), eps);
        }

        private sealed class ElementWrapMapper : java.util.function.Function
        {
            internal ElementWrapMapper()
            {
            }

            public object apply(object e)
            {
                return WrapElement((IOptimizationElement) e);
            }

            public Function compose(Function e)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, e);
            }

            public Function andThen(Function e)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, e);
            }
        }

        private sealed class NoiseAdder : java.util.function.Consumer
        {
            private readonly Cluster2 cluster;

            internal NoiseAdder(Cluster2 e)
            {
                cluster = e;
            }

            public void accept(object e)
            {
                AddToCluster(cluster, (IClusterGatherer) e);
            }

            public Consumer andThen(Consumer e)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, e);
            }
        }

        private sealed class ClusterElementsMapper : java.util.function.Function
        {
            internal ClusterElementsMapper()
            {
            }

            public object apply(object e)
            {
                return GetClusterPoints((Cluster2)e);
            }

            public Function compose(Function e)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, e);
            }

            public Function andThen(Function e)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, e);
            }
        }

        private sealed class ClusterStreamMapper : java.util.function.Function
        {
            internal ClusterStreamMapper()
            {
            }

            public object apply(object e)
            {
                return ((List)e).stream();
            }

            public Function compose(Function e)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, e);
            }

            public Function andThen(Function e)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, e);
            }
        }
    }
}
