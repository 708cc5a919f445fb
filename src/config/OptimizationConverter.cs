/*
 * Converts between optimization configurations and optimization objects by handing each request,
 * together with the stored manifest, to static helpers on OptimizationConfiguration.
 * CreateOptimization builds a new optimization from a config, ApplyConfiguration writes a config
 * onto an existing optimization, and ExportConfig reads a config back out of an export target. The
 * manifest and element class are set once in the constructor and read afterwards, so one instance
 * can serve repeated calls with the same manifest.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

namespace com.draravan.jopt.config
{
	/// <summary>
	/// The Signature attribute records the generic parameters O, bounded by IOptimization, and E,
	/// which the plain C# types here do not carry.
	/// </summary>
	[global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;E:Ljava/lang/Object;>Ljava/lang/Object;Lcom/draravan/jopt/config/IOptimizationConverter<TO;TE;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	public class OptimizationConverter : object, IOptimizationConverter
	{
		/// <summary>
		/// Manifest passed unchanged to every conversion helper; its O and E must match those of
		/// the configs and optimizations handled.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TE;>;")]
		private com.draravan.jopt.config.types.ext.IConfigExtensionManifest manifest;

		/// <summary>
		/// Class object for the element type E; it is read only through GetElementClass.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Class<TE;>;")]
		private java.lang.Class elementClass;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TE;>;Ljava/lang/Class<TE;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public OptimizationConverter(com.draravan.jopt.config.types.ext.IConfigExtensionManifest manifest, java.lang.Class clazz)
		{
			// Both arguments are stored as given, with no null check in this constructor.
			this.manifest = manifest;
			elementClass = clazz;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException" })]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationConfig<TE;>;)TO;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public com.draravan.jopt.framework.body.IOptimization CreateOptimization(com.draravan.jopt.config.types.OptimizationConfig config)
		{
			// Any ConvertException from the helper reaches the caller, as the Throws attribute
			// declares.
			return com.draravan.jopt.config.convert.OptimizationConfiguration.newConfiguredOptimization(config, manifest);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException" })]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationConfig<TE;>;TO;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public void ApplyConfiguration(com.draravan.jopt.config.types.OptimizationConfig config, com.draravan.jopt.framework.body.IOptimization opti)
		{
			// The helper takes the optimization first and the config second, the reverse of this
			// method's parameter order.
			com.draravan.jopt.config.convert.OptimizationConfiguration.configureOptimization(opti, config, manifest);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException" })]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/convert/ExportTarget<TO;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TE;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public com.draravan.jopt.config.types.OptimizationConfig ExportConfig(com.draravan.jopt.config.convert.ExportTarget target)
		{
			// Opposite direction to CreateOptimization: the manifest is used to turn the target's
			// optimization back into an OptimizationConfig.
			return com.draravan.jopt.config.convert.OptimizationConfiguration.exportConfig(target, manifest);
		}

		[global::IKVM.Attributes.Signature("()Ljava/lang/Class<TE;>;")]
		private java.lang.Class GetElementClass()
		{
			// Returns the same Class that was passed to the constructor.
			return elementClass;
		}
	}
}
