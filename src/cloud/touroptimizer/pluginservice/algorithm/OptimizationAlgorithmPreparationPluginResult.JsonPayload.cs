/*
 * Holds the status that Jackson reads before fromJson turns it into a real result. Field
 * auto-detection is off, so Jackson fills statusValue only through the private setStatus mapped to
 * the "status" property. statusValue stays null when the JSON has no such property, and fromJson
 * then lets the builder fail. Calling status() on this holder throws
 * UnsupportedOperationException, so only the field is read.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
	public sealed partial class OptimizationAlgorithmPreparationPluginResult
	{
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.__Enum.NONE)]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize()]
		[global::java.lang.Deprecated()]
		[global::System.Obsolete()]
		internal sealed class JsonPayload : com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AbstractOptimizationAlgorithmPreparationPluginResult
		{
			[global::javax.annotation.Nullable]
			internal global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus statusValue;
			
			internal JsonPayload()
			{
			}
			
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "status")]
			private void setStatus(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status)
			{
				statusValue = status;
			}
			
			public override global::com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus status()
			{
				throw new java.lang.UnsupportedOperationException();
			}
		}
	}
}
