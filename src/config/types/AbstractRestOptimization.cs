namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Base of RestOptimization, the configuration as exchanged with a REST service. It holds the
	/// same attributes as an OptimizationConfig and converts to and from one.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute("AbstractRestOptimization.java")]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
	public abstract class AbstractRestOptimization : global::com.draravan.jopt.config.types.AbstractOptimizationConfig
	{
		internal AbstractRestOptimization() { }

		/// <summary>The same configuration as an OptimizationConfig.</summary>
		public virtual global::com.draravan.jopt.config.types.OptimizationConfig asConfig()
		{
			return global::com.draravan.jopt.config.types.OptimizationConfig.copyOf(this);
		}

		/// <summary>
		/// The configuration without its elements: no nodes, resources, relations, connections or
		/// solution. Identity, status, options and extension are kept.
		/// </summary>
		public static global::com.draravan.jopt.config.types.OptimizationConfig asEmpty(global::com.draravan.jopt.config.types.OptimizationConfig opt)
		{
			global::java.util.List none = global::java.util.Collections.emptyList();
			return opt.withNodes(none).withResources(none).withNodeRelations(none).withElementConnections(none).withSolution(global::java.util.Optional.empty());
		}

		/// <summary>The same configuration as a RestOptimization.</summary>
		public static global::com.draravan.jopt.config.types.RestOptimization asRest(global::com.draravan.jopt.config.types.OptimizationConfig config)
		{
			return global::com.draravan.jopt.config.types.RestOptimization.builder().optimizationStatus(config.optimizationStatus()).id(config.id()).createdTimeStamp(config.createdTimeStamp()).creator(config.creator()).ident(config.ident()).addAllNodes(config.nodes()).addAllResources(config.resources()).addAllNodeRelations(config.nodeRelations()).addAllElementConnections(config.elementConnections()).optimizationOptions(config.optimizationOptions()).coreBuildOptions(config.coreBuildOptions()).solution(config.solution()).extension(config.extension()).build();
		}
	}
}
