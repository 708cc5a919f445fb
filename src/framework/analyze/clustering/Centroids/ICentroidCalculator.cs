/*
 * Computes the ClusterInfo centroid for a list of elements.
 */
using java.util;

namespace com.draravan.jopt.framework.analyze.clustering.Centroids
{
	public interface ICentroidCalculator
	{
		ClusterInfo CalculateCentroid(List elements);
	}
}
