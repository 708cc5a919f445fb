namespace com.draravan.jopt.config
{
	/// <summary>
	/// Converts between an optimization and its configuration: creates a configured optimization
	/// from a configuration, applies a configuration to an existing optimization, and exports an
	/// optimization (or an entity) back to a configuration. O is the optimization type, E the
	/// type of the configuration's extension part.
	/// </summary>
	[global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;E:Ljava/lang/Object;>Ljava/lang/Object;")]
	public interface IOptimizationConverter
	{
		/// <exception cref="com.draravan.jopt.config.convert.ConvertException">If the configuration cannot be converted.</exception>
		com.draravan.jopt.framework.body.IOptimization CreateOptimization(com.draravan.jopt.config.types.OptimizationConfig config);

		/// <exception cref="com.draravan.jopt.config.convert.ConvertException">If the configuration cannot be applied.</exception>
		void ApplyConfiguration(com.draravan.jopt.config.types.OptimizationConfig config, com.draravan.jopt.framework.body.IOptimization opti);

		/// <exception cref="com.draravan.jopt.config.convert.ConvertException">If the target cannot be exported.</exception>
		com.draravan.jopt.config.types.OptimizationConfig ExportConfig(com.draravan.jopt.config.convert.ExportTarget target);
	}
}
