namespace com.draravan.jopt.util.spawn.enums
{
	/// <summary>
	/// Marker of the kinds an OptimizationFactory can create: OPTIMIZATION_TYPE and SCHEME_TYPE.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public interface FactoryKind
	{
	}
}
