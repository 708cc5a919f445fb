/*
 * Collects the one required status and builds an OptimizationAlgorithmPreparationPluginResult,
 * using a single bit to track whether status is still missing. status() rejects a second call and
 * a null value, clears the bit and returns the builder. build() throws unless that bit has been
 * cleared. The explicit StatusBuildStage.status implementation forwards to the same public method,
 * so staged callers and direct callers share one path and one set of checks.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
	public sealed partial class OptimizationAlgorithmPreparationPluginResult
	{
		public sealed class Builder : java.lang.Object, com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.BuildFinal, com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.StatusBuildStage
		{
			private const long INIT_BIT_STATUS = 1L;
			/// <summary>
			/// Mask of required attributes not yet set: it starts at 1 (status missing) and becomes
			/// 0 once status() succeeds.
			/// </summary>
			private long initBits;
			[global::javax.annotation.Nullable]
			private AlgorithmPluginResultStatus statusValue;

			private Builder()
			{
				initBits = INIT_BIT_STATUS;
			}
			
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new java.lang.IllegalStateException("Builder of OptimizationAlgorithmPreparationPluginResult is strict, attribute is already set: " + name);
				}
			}
			
			private void checkRequiredAttributes()
			{
				if (initBits != 0L)
				{
					throw new java.lang.IllegalStateException(formatRequiredAttributesMessage());
				}
			}

			private string formatRequiredAttributesMessage()
			{
				java.util.ArrayList attributes = new java.util.ArrayList();
				if (!statusIsSet())
				{
					attributes.@add("status");
				}
				return "Cannot build OptimizationAlgorithmPreparationPluginResult, some of required attributes are not set " + java.lang.String.valueOf((object)attributes);
			}
			
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "status")]
			public global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.Builder status(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status)
			{
				// Strict mode: a second status() call throws IllegalStateException even when the
				// value is the same, because the bit is already cleared.
				checkNotIsSet(statusIsSet(), "status");
				statusValue = (AlgorithmPluginResultStatus)java.util.Objects.requireNonNull(status, "status");
				initBits &= ~INIT_BIT_STATUS;
				return this;
			}
			
			private bool statusIsSet()
			{
				return (initBits & INIT_BIT_STATUS) == 0L;
			}
			
			public global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult build()
			{
				checkRequiredAttributes();
				// The constructor used here ignores its first and third arguments and stores the
				// status without checking it again; status() has already rejected null.
				return new OptimizationAlgorithmPreparationPluginResult(null, statusValue, null);
			}
			
			global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.BuildFinal com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.StatusBuildStage.status(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus arg0)
			{
				return status(arg0);
			}
			
			/// <summary>
			/// Used by OptimizationAlgorithmPreparationPluginResult.builder(), which passes a
			/// default value; the argument is ignored.
			/// </summary>
			internal Builder(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.Builder unused)
				: this()
			{
			}
		}
	}
}
