/*
 * Immutable value holding one AlgorithmPluginResultStatus; equality, hashing and the string form
 * all depend only on that status. Instances come from of(), the staged builder, copyOf(),
 * withStatus(), or from Jackson. Jackson deserializes into JsonPayload and then calls fromJson, so
 * that input runs through the builder's checks. of(), the builder and withStatus() each reject a
 * null status before it reaches the field.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed partial class OptimizationAlgorithmPreparationPluginResult : com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AbstractOptimizationAlgorithmPreparationPluginResult
	{
		private readonly AlgorithmPluginResultStatus statusValue;

		/// <summary>
		/// Called by Builder.build(); it forwards to the two-argument constructor, which stores
		/// status without a null check of its own.
		/// </summary>
		internal OptimizationAlgorithmPreparationPluginResult(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult original, com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status, com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult unused)
			: this(original, status)
		{
		}
		
		private OptimizationAlgorithmPreparationPluginResult(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status)
		{
			statusValue = (AlgorithmPluginResultStatus)java.util.Objects.requireNonNull(status, "status");
		}
		
		/// <summary>
		/// Stores status unchecked, because withStatus and the builder have already rejected null;
		/// original is not read.
		/// </summary>
		private OptimizationAlgorithmPreparationPluginResult(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult original, com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status)
		{
			statusValue = status;
		}
		
		public static global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.StatusBuildStage builder()
		{
			return new global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.Builder(default(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.Builder));
		}
		
		private bool equalTo(int synthetic, com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult another)
		{
			return statusValue.equals(another.statusValue);
		}
		
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "status")]
		public override global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status()
		{
			return statusValue;
		}
		
		public global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult withStatus(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus value)
		{
			// Reference comparison: passing the current status returns this same instance instead
			// of a copy, and skips the null check.
			if ((object)statusValue == (object)value)
			{
				return this;
			}
			value = (AlgorithmPluginResultStatus)java.util.Objects.requireNonNull(value, "status");
			return new OptimizationAlgorithmPreparationPluginResult(this, value);
		}
		
		public override bool equals([global::javax.annotation.Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			// Any other type, or a null argument, gives false; instances of this class compare
			// their statuses with equals.
			return another is OptimizationAlgorithmPreparationPluginResult
				&& equalTo(0, (OptimizationAlgorithmPreparationPluginResult)another);
		}
		
		public override int hashCode()
		{
			int h = 5381;
			// The step works out to h = 33*h + status hash, so the result is 177573 +
			// status.hashCode() (5381*33 = 177573), wrapping on int overflow; equal statuses give
			// equal hashes.
			h += (h << 5) + statusValue.hashCode();
			return h;
		}
		
		public override string toString()
		{
			// Guava's toStringHelper produces text of the form
			// OptimizationAlgorithmPreparationPluginResult{status=...}.
			return com.google.common.@base.MoreObjects.toStringHelper("OptimizationAlgorithmPreparationPluginResult")
				.omitNullValues()
				.@add("status", statusValue)
				.toString();
		}
		
		[global::com.fasterxml.jackson.annotation.JsonCreator(mode = global::com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
		[global::java.lang.Deprecated()]
		[global::System.Obsolete()]
		internal static com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult fromJson(global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult.JsonPayload json)
		{
			Builder resultBuilder = (Builder)builder();
			// A missing status is simply not set, so build() throws IllegalStateException naming
			// "status" instead of status() throwing on null.
			if ((object)json.statusValue != null)
			{
				resultBuilder.status(json.statusValue);
			}
			return resultBuilder.build();
		}
		
		public static global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult of(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status)
		{
			return new OptimizationAlgorithmPreparationPluginResult(status);
		}
		
		public static global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPreparationPluginResult copyOf(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AbstractOptimizationAlgorithmPreparationPluginResult instance)
		{
			// Already this immutable class, so it is returned as it is, without a copy.
			if (instance is OptimizationAlgorithmPreparationPluginResult)
			{
				return (OptimizationAlgorithmPreparationPluginResult)instance;
			}
			// Any other implementation is rebuilt from its status(); a null status makes the
			// builder throw.
			return ((Builder)builder()).status(instance.status()).build();
		}
	}
}
