/*
 * Compresses, using a BZip2 class name, the JSON config reading and writing of
 * JsonCloudOptimizationIO.
 */
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.io;

namespace com.draravan.jopt.config.json.io
{
	public class BZip2JsonCloudOptimizationIO : CompressedOptimizationIO
	{
		public BZip2JsonCloudOptimizationIO() : 
				base(new JsonCloudOptimizationIO())
		{
		}
	}
}
