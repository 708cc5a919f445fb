using com.draravan.jopt.config.types;

namespace com.draravan.jopt.config.types.ext
{
	/// <summary>
	/// An implementation signals that the config cannot be processed by failing the call, since the
	/// method returns nothing.
	/// </summary>
	public interface ICheckConfigExtension
	{
		/// <summary>
		/// Check if the given config can be processed by this extension module</summary>
		void checkConfig(IOptimizationConfig config);
	}
}
