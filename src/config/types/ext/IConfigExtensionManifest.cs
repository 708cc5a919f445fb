using java.util;
using com.draravan.jopt.config.convert;

namespace com.draravan.jopt.config.types.ext
{
	/// <summary>
	/// The descriptor of a pluggable extension module, used both to build its optimization and to
	/// export it.
	/// </summary>
	public interface IConfigExtensionManifest
	{
		/// <summary>
		/// Return an instance of the generic optimization class
		/// </summary>
		global::java.util.Optional newOptimization();

		/// <summary>
		/// Convert the extension part of the config into the consumer that applies it to the
		/// optimization being built, or a failure.</summary>
		Result convertToOptimization(com.draravan.jopt.config.types.OptimizationConfig config, SetupCache cache);

		/// <summary>
		/// Serialize the runtime extension with all necessary information so it can be exported</summary>
		Result convertToConfig(ExportTarget target);
	}
}
