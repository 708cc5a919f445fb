/*
 * Accumulates untyped values and exposes an element and a result as object.
 */
using java.util;

namespace com.draravan.jopt.util.cluster.b
{
	public interface IClusterGatherer
	{
		void Accumulate(object gatherValue);
		object GetElement();
		object GetResult();
	}
}
