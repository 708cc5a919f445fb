/*
 * Reads and writes optimizations as configs with a JSON extension, passing the JSONConfigExtension
 * manifest and JSONConfig type to the base class.
 */
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.json.types.ext;
using com.draravan.jopt.io;

namespace com.draravan.jopt.config.json.io
{
	public class JsonCloudOptimizationIO : ConfigOptimizationIO
	{
		public JsonCloudOptimizationIO() : 
				base(new JSONConfigExtension(), global::ikvm.@internal.ClassLiteral<JSONConfig>.Value)
		{
		}
	}
}
