/*
 * Builds the optimization-side setup for a JSON config section. toOptimization wraps a consumer in
 * a successful Result, and the caller later hands that consumer each IJSONOptimization to
 * configure. The consumer's accept casts its argument and calls ConfigureNothing, whose body is
 * empty, so applying it changes nothing on the optimization.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;

namespace com.draravan.jopt.config.json.convert
{
	/// <summary>
	/// Holds only static members; the private constructor keeps it from being instantiated.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public class ConvertJSONConfig : object
	{
		/// <summary>
		/// Empty body: this is the whole configuration step applied by JsonOptimizationConsumer.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static void ConfigureNothing(IJSONOptimization optimization)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ConvertJSONConfig()
		{
		}

		/// <summary>
		/// Neither config nor cache is read, so every call yields the same outcome whatever the
		/// input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/json/types/JSONConfig;Lcom/draravan/jopt/config/convert/SetupCache;)Lcom/draravan/jopt/config/convert/Result<Ljava/util/function/Consumer<Lcom/draravan/jopt/config/json/framework/IJSONOptimization;>;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public static Result toOptimization(JSONConfig config, SetupCache cache)
		{
			// A fresh consumer is created on each call, and the result is always a success.
			return global::com.draravan.jopt.config.convert.Result.success((java.util.function.Consumer)new JsonOptimizationConsumer());
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class JsonOptimizationConsumer : java.util.function.Consumer
		{
			/// <summary>
			/// The cast requires an IJSONOptimization; any other non-null type throws
			/// InvalidCastException before the empty step runs.
			/// </summary>
			public void accept(object optimization)
			{
				ConfigureNothing((IJSONOptimization)optimization);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				// Chains through the standard Consumer default, so after runs once this consumer's
				// accept returns.
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
