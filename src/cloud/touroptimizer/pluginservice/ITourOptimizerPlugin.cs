/*
 * Declares a plugin that reports its name and version as strings.
 */
namespace com.draravan.jopt.cloud.touroptimizer.pluginservice
{
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	public interface ITourOptimizerPlugin
	{
		string name();
		
		string version();
	}
}
