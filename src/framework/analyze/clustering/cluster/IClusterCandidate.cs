/*
 * Describes a cluster candidate element in polar terms, giving its angle, distance, bearing and
 * PolarResult, and lets Rotate shift it by an angle.
 */
using com.draravan.jopt.member.unit;
using NodeEdgeConnector = com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnector;

namespace com.draravan.jopt.framework.analyze.clustering.cluster
{
	public interface IClusterCandidate
	{
		double GetAngle();
		IOptimizationElement GetElement();
		NodeEdgeConnector.PolarResult GetPolarResult();
		double GetDistance();
		double GetBearing();

		void Rotate(double delta2TargetAngle);
	}
}
