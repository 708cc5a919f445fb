/*
 * Wraps optimization elements as GatheredElement points and clusters them with IncrementalDbscan
 * over a list of metre-valued epsilons using haversine distance, and can write a result as a KML
 * file. ClusterElements passes fixed defaults to ClusterWithMeterRange. ClusterWithMeterRange
 * builds the epsilon list through CreateEpsilonRange and maps each element through ElementMapper
 * before fitting. ExportClusters runs the result through ViolationList.AssessClusterResult and
 * exports only when that returns an entity.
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
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.util.cluster.ClusterAlgorithms
{
    public class ElementClusterer
    {
        /// <summary>
        /// These are the defaults used by ClusterElements: at least two points per cluster, and
        /// epsilons starting at 10 km and rising in 10 km steps, stopping short of 1000 km.
        /// </summary>
        private const int DefaultMinPoints = 2;
        private const double DefaultMeterMin = 10000d;
        private const double DefaultMeterStep = 10000d;
        private const double DefaultMeterMax = 1e+06;

        /// <summary>
        /// Writes to ./ElementClusterer.kml, named after the class's simple name.
        /// </summary>
        public static void ExportClusters(ClusteringResult result)
        {
            ExportClusters(result, ikvm.@internal.ClassLiteral<ElementClusterer>.Value.getSimpleName());
        }

        public static ClusteringResult ClusterElements(List elements, List startCluster)
        {
            return ClusterWithMeterRange(elements, startCluster, DefaultMinPoints, DefaultMeterMin, DefaultMeterMax, DefaultMeterStep);
        }

        public static void ExportClusters(ClusteringResult result, string fileName)
        {
            // Nothing is written when the assessment comes back empty. The KML title is always the
            // class name, whatever fileName is.
            java.util.Optional optional;
            if ((optional = ViolationList.AssessClusterResult(result, java.util.Optional.empty())).isPresent())
            {
                var entityKmlExporter = new EntityKMLExporter();
                entityKmlExporter.setTitle(new java.lang.StringBuilder().append(ikvm.@internal.ClassLiteral<ElementClusterer>.Value.getSimpleName()).toString());
                try
                {
                    var entityKmlExporter2 = entityKmlExporter;
                    var iEntity = (IEntity)optional.get();
                    entityKmlExporter2.export(iEntity,
                        new java.io.FileOutputStream(new java.io.File(new java.lang.StringBuilder("./").append(fileName).append(".kml").toString())));
                    return;
                }
                catch (java.io.FileNotFoundException ex)
                {
                    // A file that cannot be opened is only reported on the error stream, and the
                    // method returns normally.
                    java.io.FileNotFoundException fileNotFoundException = ex;
                    fileNotFoundException.printStackTrace();
                    return;
                }
            }
        }

        public static ClusteringResult ClusterWithMeterRange(List elements, List startCluster, int minPoints, double meterMin, double meterMax, double meterStep)
        {
            // The epsilon list is built before the elements are mapped. The caller's list is left
            // unchanged because the mapped elements are collected into a new list.
            var list = CreateEpsilonRange(meterMin, meterMax, meterStep);
            // Every element must be an IOptimizationElement, otherwise the cast in ElementMapper
            // throws.
            elements = (List) elements.stream().map(new ElementMapper()).collect(Collectors.toList());
            var measureComparer = new MeasureComparer(com.draravan.jopt.util.cluster.a.HaversineMeasures.HaversineDistanceMetres, com.draravan.jopt.util.cluster.a.DistanceMeasures.QuantityWithinEpsilon);
            var incrementalDbscan = new IncrementalDbscan(minPoints, measureComparer, com.draravan.jopt.util.cluster.a.DistanceMeasures.QuantityDistanceOrder, list);
            return incrementalDbscan.Fit(elements, startCluster);
        }

        private static List CreateEpsilonRange(double meterMin, double meterMax, double meterStep)
        {
            var list = new ArrayList();
            // The count is the span divided by the step, truncated, so meterMax itself is never
            // added. With the defaults, (1000000 - 10000) / 10000 = 99 values: 10000, 20000, ...,
            // 990000 metres.
            for (int num = (int)((meterMax - meterMin) / meterStep), i = 0; i < num; i++)
            {
                list.add(Quantities.getQuantity(java.lang.Double.valueOf(meterMin + i * meterStep), Units.METRE));
            }

            return list;
        }

        private static GatheredElement WrapElement(IOptimizationElement e)
        {
            return new GatheredElement(e);
        }

        private ElementClusterer()
        {
        }

        private sealed class ElementMapper : java.util.function.Function
        {
            internal ElementMapper()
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
    }
}
