/*
 * Exports an optimization's state to a JSONConfig holding one text solution. toConfig passes a
 * shared Function to ExportTarget.matchOptimization; that function casts the optimization to
 * IJSONOptimization and turns its latest result into a TextSolution. When no latest result exists
 * the text is "NOT AVAILABLE", otherwise it is the result's toString.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.outcomewrapper;

namespace com.draravan.jopt.config.json.convert
{
	[global::IKVM.Attributes.SourceFile(null)]
	public class ConvertJSONOptimization : object
	{
		/// <summary>
		/// One shared function instance, assigned in the static constructor before any static
		/// method here runs.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/util/function/Function<Lcom/draravan/jopt/framework/body/IOptimization;Lcom/draravan/jopt/config/json/types/TextSolution;>;")]
		private static java.util.function.Function JSON_LATEST_RESULT_TEXT_SOLUTION_FUNC;

		/// <summary>
		/// Empty; calling it does no caching work.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeCache()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static TextSolution LatestTextSolution(IOptimization optimization)
		{
			// Cast fails with InvalidCastException if the optimization is not an
			// IJSONOptimization.
			return toTextSolution((IJSONOptimization)optimization);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private static TextSolution toTextSolution(IJSONOptimization opti)
		{
			java.util.Optional val = opti.latest();
			// With an empty Optional the text is the literal "NOT AVAILABLE"; with a present value
			// it is that result's toString.
			string textSolution = (!val.isPresent()) ? "NOT AVAILABLE" : global::java.lang.Object.instancehelper_toString((object)(IOptimizationResult)val.get());
			// The TextSolution carries only the text; no other builder field is set.
			return TextSolution.builder().textSolution(textSolution).build();
		}

		static ConvertJSONOptimization()
		{
			// Created once per type, so toConfig reuses the same function on every call.
			JSON_LATEST_RESULT_TEXT_SOLUTION_FUNC = new JsonTextSolutionFunction();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ConvertJSONOptimization()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/convert/ExportTarget;)Lcom/draravan/jopt/config/convert/Result<Lcom/draravan/jopt/config/json/types/JSONConfig;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public static Result toConfig(ExportTarget target)
		{
			// The target decides which optimization the function is applied to, and its return
			// value becomes the config's text solution; the Result is always a success.
			return global::com.draravan.jopt.config.convert.Result.success(JSONConfig.builder().textSolution(target.matchOptimization(JSON_LATEST_RESULT_TEXT_SOLUTION_FUNC)).build());
		}

		/// <summary>
		/// Adapts LatestTextSolution to java.util.function.Function so it can be passed to
		/// matchOptimization.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private sealed class JsonTextSolutionFunction : java.util.function.Function
		{
			public object apply(object optimization)
			{
				// Narrows the object argument to IOptimization before delegating.
				return LatestTextSolution((IOptimization)optimization);
			}

			[System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function compose(java.util.function.Function before)
			{
				// Standard Function composition: before runs first and its output is fed to apply.
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			[System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				// Standard Function composition: apply runs first and its TextSolution is fed to
				// after.
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
