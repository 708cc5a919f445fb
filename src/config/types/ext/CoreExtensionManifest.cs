/*
 * Connects the core configuration type to the optimization framework as a config extension
 * manifest. Turning a config into an optimization yields a success holding a consumer that does
 * nothing with the optimization it receives, so the config and cache never change the
 * optimization. Turning an export target back into config delegates to
 * ConvertCoreOptimization.toConfig and wraps the CoreConfig it yields in an Optional through a
 * nested mapper. New optimizations start as a plain Optimization.
 */
namespace com.draravan.jopt.config.types.ext
{
	using ConvertCoreOptimization = com.draravan.jopt.config.convert.ConvertCoreOptimization;
	using ExportTarget = com.draravan.jopt.config.convert.ExportTarget;
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using Optimization = com.draravan.jopt.framework.body.Optimization;
	using Result = com.draravan.jopt.config.convert.Result;
	using SetupCache = com.draravan.jopt.config.convert.SetupCache;
	using CoreConfig = com.draravan.jopt.config.types.CoreConfig;
	using Object = java.lang.Object;
	using Optional = java.util.Optional;
	using Consumer = java.util.function.Consumer;
	using Function = java.util.function.Function;
	using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
	using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;
	
	using SourceFile = IKVM.Attributes.SourceFileAttribute;
	using Signature = IKVM.Attributes.SignatureAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;

	[Signature("Ljava/lang/Object;Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<Lcom/draravan/jopt/framework/body/IOptimization;Lcom/draravan/jopt/config/types/CoreConfig;>;")]
	[SourceFile(null)]
	public class CoreExtensionManifest : Object, IConfigExtensionManifest
	{
		/// <summary>
		/// Both parameters are unused, and every call returns a success wrapping a new
		/// OptimizationConsumer, whatever the config holds.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/config/types/OptimizationConfig<Lcom/draravan/jopt/config/types/CoreConfig;>;Lcom/draravan/jopt/config/convert/SetupCache;)Lcom/draravan/jopt/config/convert/Result<Ljava/util/function/Consumer<Lcom/draravan/jopt/framework/body/IOptimization;>;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Result convertToOptimization(OptimizationConfig config, SetupCache cache)
		{
			return Result.success(new OptimizationConsumer());
		}

		/// <summary>
		/// The body is empty, so applying the consumer leaves the optimization unchanged.
		/// </summary>
		[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void ignoreOptimization(IOptimization optimization)
		{
		}

		[Signature("(Lcom/draravan/jopt/config/convert/ExportTarget<Lcom/draravan/jopt/framework/body/IOptimization;>;)Lcom/draravan/jopt/config/convert/Result<Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreConfig;>;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Result convertToConfig(ExportTarget target)
		{
			// The Result from toConfig is passed to map with ConfigToOptionalMapper, which turns
			// its CoreConfig value into an Optional of that config.
			return ConvertCoreOptimization.toConfig(target).map(new ConfigToOptionalMapper());
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/framework/body/IOptimization;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional newOptimization()
		{
			// The Optional is never empty and holds a newly constructed Optimization on each call.
			return Optional.of(new Optimization());
		}

		private sealed class OptimizationConsumer : Consumer
		{
			internal OptimizationConsumer()
			{
			}

			public void accept(object obj)
			{
				// The cast throws InvalidCastException when obj is not an IOptimization, before
				// the empty method runs.
				CoreExtensionManifest.ignoreOptimization((IOptimization)obj);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Wraps each CoreConfig value from toConfig in a non-empty Optional for convertToConfig.
		/// </summary>
		private sealed class ConfigToOptionalMapper : Function
		{
			internal ConfigToOptionalMapper()
			{
			}

			public object apply(object obj)
			{
				// Optional.of rejects null, so a null CoreConfig raises a NullPointerException
				// here instead of giving an empty Optional.
				return Optional.of((CoreConfig)obj);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}

}
