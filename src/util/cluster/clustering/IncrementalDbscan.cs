/*
 * Runs DBSCAN over the same data several times, once per radius in a list, so points left as noise
 * at one radius get another chance at the next. Fit puts every input element into one noise
 * cluster and runs Recluster with the first radius. It then calls Refine for each further radius
 * until the noise is empty. Each Recluster pools the noise points with the points of all current
 * clusters and passes them, together with those clusters, to a new GenericDBSCAN built from the
 * shared minPoints, measurer and comparator.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.util.cluster.a;
using com.draravan.jopt.util.cluster.b;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.commons.math3.exception;
using org.apache.commons.math3.util;
namespace com.draravan.jopt.util.cluster.clustering;

[Signature("<T::Lcom/draravan/jopt/util/cluster/b/b<*TR;>;R:Ljava/lang/Object;>Ljava/lang/Object;")]
public sealed class IncrementalDbscan : Object
{
	/// <summary>
	/// Set to 1 by the constructor before validation; it then takes the caller's value, which may
	/// be zero but not negative.
	/// </summary>
	private int minPoints;

	[Signature("Lcom/draravan/jopt/util/cluster/a/c<TT;TR;>;")]
	private MeasureComparer measurer;

	/// <summary>
	/// Radii in the order they are tried; index 0 drives the first pass in Fit, and the constructor
	/// rejects an empty list.
	/// </summary>
	[Signature("Ljava/util/List<TR;>;")]
	private List epsilons;

	[Signature("Ljava/util/Comparator<Lorg/apache/commons/lang3/tuple/Pair<TT;TR;>;>;")]
	private Comparator comparator;

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Modifiers(Modifiers.Private | Modifiers.Static)]
	private static void AddElement(Cluster2 cluster, IClusterGatherer element)
	{
		cluster.Add(element);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("(Ljava/util/List<Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;>;Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;TR;)Lcom/draravan/jopt/util/cluster/clustering/c<TT;>;")]
	[MethodParameters(new Modifiers[] { 0U, 0U, 0U })]
	private ClusteringResult Recluster(List existingClusters, Cluster2 noiseCluster, object eps)
	{
		// Noise points come first in the pooled list, ahead of the points taken from the existing
		// clusters.
		ArrayList arrayList = new ArrayList(noiseCluster.GetPoints());
		// Turns each cluster into its point list, then each list into a stream, so flatMap yields
		// one flat list of clustered points.
		List list = (List)existingClusters.stream()
			.map(new NoiseElementsFunction())
			.flatMap(new ClusterStreamFunction())
			.collect(Collectors.toList());
		ArrayList arrayList2;
		(arrayList2 = new ArrayList()).addAll(arrayList);
		arrayList2.addAll(list);
		GenericDBSCAN genericDBSCAN;
		// The existing clusters go in alongside the pooled points, so a pass works from the
		// current clusters rather than from nothing.
		List list2 = (genericDBSCAN = new GenericDBSCAN(eps, minPoints, measurer, comparator)).ClusterPoints(existingClusters, arrayList2);
		// Whatever this returns becomes the noise cluster of the result, and the next pass starts
		// from it.
		Cluster2 noise = genericDBSCAN.GetMeasurer();
		return new ClusteringResult(list2, noise);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("(ILcom/draravan/jopt/util/cluster/a/c<TT;TR;>;Ljava/util/Comparator<Lorg/apache/commons/lang3/tuple/Pair<TT;TR;>;>;Ljava/util/List<TR;>;)V")]
	[MethodParameters(new Modifiers[] { 0U, 0U, 0U, 0U })]
	public IncrementalDbscan(int minPoints, MeasureComparer measurer, Comparator comparator, List epsilons)
	{
		this.minPoints = 1;
		// Only negative values are rejected, so a minPoints of zero is accepted.
		if (minPoints < 0)
		{
			Integer value = Integer.valueOf(minPoints);
			throw new NotPositiveException(value);
		}
		if (epsilons.isEmpty())
		{
			throw new InsufficientDataException();
		}
		MathUtils.checkNotNull(measurer);
		MathUtils.checkNotNull(epsilons);
		this.minPoints = minPoints;
		this.measurer = measurer;
		this.epsilons = epsilons;
		this.comparator = comparator;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("(Ljava/util/List<TT;>;Ljava/util/List<Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;>;)Lcom/draravan/jopt/util/cluster/clustering/c<TT;>;")]
	[MethodParameters(new Modifiers[] { 0U, 0U })]
	public ClusteringResult Fit(List clusterElements, List startCluster)
	{
		// Every input element starts as noise, so the first pass treats the whole input as
		// unclustered.
		Cluster2 noise = new Cluster2();
		clusterElements.stream().forEach(new NoiseCollector(noise));
		ClusteringResult result = Recluster(startCluster, noise, epsilons.get(0));
		// With radii [a, b, c], the first pass uses a, then Refine runs with b and then c unless
		// the noise empties first. The noise left by the first pass is not checked before b runs.
		for (int i = 1; i < epsilons.size(); i++)
		{
			object obj = epsilons.get(i);
			java.lang.System.@out.println("curR: " + String.valueOf(obj));
			result = Refine(result, obj);
			// An empty noise cluster ends the loop, so any later radii are skipped.
			if (result.GetNoise().GetPoints().isEmpty())
			{
				java.lang.System.@out.println("NoiseCluster is empty");
				break;
			}
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("(Lcom/draravan/jopt/util/cluster/clustering/c<TT;>;TR;)Lcom/draravan/jopt/util/cluster/clustering/c<TT;>;")]
	[MethodParameters(new Modifiers[] { 0U, 0U })]
	private ClusteringResult Refine(ClusteringResult curResult, object eps)
	{
		// Refine is a full Recluster that starts from the previous result's clusters and noise.
		return Recluster(curResult.GetClusters(), curResult.GetNoise(), eps);
	}

	private sealed class NoiseCollector : Consumer
	{
		private readonly Cluster2 cluster;

		internal NoiseCollector(Cluster2 cluster)
		{
			this.cluster = cluster;
		}

		public void accept(object element)
		{
			// Each element is cast to IClusterGatherer, so any other element type throws an
			// InvalidCastException here.
			AddElement(cluster, (IClusterGatherer)element);
		}

		public Consumer andThen(Consumer after)
		{
			return Consumer.__DefaultMethods.andThen(this, after);
		}
	}

	private sealed class NoiseElementsFunction : Function
	{
		internal NoiseElementsFunction()
		{
		}

		public object apply(object cluster)
		{
			// Returns the cluster's point list, which ClusterStreamFunction then turns into a
			// stream for flatMap.
			return ((Cluster2)cluster).GetPoints();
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

	private sealed class ClusterStreamFunction : Function
	{
		internal ClusterStreamFunction()
		{
		}

		public object apply(object points)
		{
			return ((List)points).stream();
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
