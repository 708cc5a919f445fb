/*
 * Wraps the core optimization IO so its output is BZip2-compressed.
 */
namespace com.draravan.jopt.io
{
	public class BZip2JsonOptimizationIO : CompressedOptimizationIO
	{

		public BZip2JsonOptimizationIO() : base(new CoreOptimizationIO())
		{
		}
	}

}
