/*
 * Clusters optimization elements with IncrementalDbscan over a list of long-valued epsilons, with
 * distances measured in flat-earth kilometres, and can write a result to KML. The epsilon list
 * comes from three static Long values set in the static constructor: a start, a step and a
 * maximum. ClusterElements builds that list, wraps each element as a GatheredElement through
 * LongElementWrapper, and fits with no starting clusters. CreateRange builds the same list on its
 * own.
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

namespace com.draravan.jopt.util.cluster.ClusterAlgorithms
{
    public class LongRangeClusterer
    {
        /// <summary>
        /// At least one point per cluster is passed to IncrementalDbscan.
        /// </summary>
        private const int MinPoints = 1;

        private static readonly java.lang.Long StepValue;

        private static readonly java.lang.Long StartValue;

        private static readonly java.lang.Long MaxValue;

        public static void InitializeStatics()
        {
        }

        private static GatheredElement WrapElement(IOptimizationElement e)
        {
            return new GatheredElement(e);
        }

        /// <summary>
        /// The range starts at 2 and steps by 10. MaxValue of 1000 is used as a bound on the count
        /// of values, not as the largest epsilon.
        /// </summary>
        static LongRangeClusterer()
        {
            StepValue = java.lang.Long.valueOf(10L);
            StartValue = java.lang.Long.valueOf(2L);
            MaxValue = java.lang.Long.valueOf(1000L);
        }

        private LongRangeClusterer()
        {
        }

        private static ClusteringResult ClusterElements(List elements)
        {
            var arrayList = new ArrayList();
            var num = MaxValue.longValue();
            var num2 = StartValue.longValue();
            var num3 = StepValue.longValue();
            // The start divided by the step is subtracted from MaxValue to give the number of
            // values. A step of -1 uses the negated start, which is the same quotient, and a zero
            // step throws on the division.
            var num4 = num3 != -1L ? num2 / num3 : -num2;
            // With the set values, 2 / 10 = 0, so 1000 - 0 = 1000 values are built: 2, 12, 22,
            // ..., 9992.
            var num5 = (int) (num - num4);
            for (var i = 0; i < num5; i++)
            {
                arrayList.add(java.lang.Long.valueOf(StartValue.longValue() + i * StepValue.longValue()));
            }

            var arrayList2 = arrayList;
            // Each element must be an IOptimizationElement, or the cast in LongElementWrapper
            // throws. The mapped elements are collected into a new list.
            elements = (List) elements.stream().map(new LongElementWrapper()).collect(Collectors.toList());
            // Kilometre distances are compared against the long epsilons with LongWithinEpsilon,
            // and LongDistanceOrder is handed to IncrementalDbscan.
            var measureComparer = new MeasureComparer(com.draravan.jopt.util.cluster.a.DistanceMeasures.FlatEarthDistanceKilometres, com.draravan.jopt.util.cluster.a.DistanceMeasures.LongWithinEpsilon);
            var incrementalDbscan = new IncrementalDbscan(MinPoints, measureComparer, com.draravan.jopt.util.cluster.a.DistanceMeasures.LongDistanceOrder, arrayList2);
            // Fitting starts from an empty cluster list.
            return incrementalDbscan.Fit(elements, new ArrayList());
        }

        /// <summary>
        /// Builds the same 1000-value range as ClusterElements, 2 through 9992 in steps of 10.
        /// </summary>
        private static List CreateRange()
        {
            var arrayList = new ArrayList();
            var num = MaxValue.longValue();
            var num2 = StartValue.longValue();
            var num3 = StepValue.longValue();
            var num4 = num3 != -1L ? num2 / num3 : -num2;
            var num5 = (int) (num - num4);
            for (var i = 0; i < num5; i++)
            {
                arrayList.add(java.lang.Long.valueOf(StartValue.longValue() + i * StepValue.longValue()));
            }

            return arrayList;
        }

        private static void ExportClusters(ClusteringResult result)
        {
            java.util.Optional optional;
            // Only a present assessment is exported, to ./LongRangeClusterer.kml with the class
            // name as the title. A file that cannot be opened is reported on the error stream, and
            // the method returns normally.
            if ((optional = ViolationList.AssessClusterResult(result, java.util.Optional.empty())).isPresent())
            {
                var entityKmlExporter = new EntityKMLExporter();
                entityKmlExporter.setTitle(new java.lang.StringBuilder().append(ikvm.@internal.ClassLiteral<LongRangeClusterer>.Value.getSimpleName()).toString());
                try
                {
                    var entityKmlExporter2 = entityKmlExporter;
                    var iEntity = (IEntity)optional.get();
                    entityKmlExporter2.export(iEntity,
                        new java.io.FileOutputStream(new java.io.File(new java.lang.StringBuilder("./").append(ikvm.@internal.ClassLiteral<LongRangeClusterer>.Value.getSimpleName()).append(".kml").toString())));
                    return;
                }
                catch (java.io.FileNotFoundException ex)
                {
                    var fileNotFoundException = ex;
                    fileNotFoundException.printStackTrace();
                    return;
                }
            }
        }

        private sealed class LongElementWrapper : java.util.function.Function
        {
            internal LongElementWrapper()
            {
            }

            public object apply(object e)
            {
                return WrapElement((IOptimizationElement)e);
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
