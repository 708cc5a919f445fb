/*
 * Abstract shape of an algorithm plugin's result: a list of entities plus an
 * AlgorithmPluginResultStatus. Jackson maps it in both directions as
 * OptimizationAlgorithmPluginResult and ignores unknown JSON fields.
 */
using java.util;

using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{

    [JsonIgnoreProperties(ignoreUnknown = true)]
    [JsonSerialize(@as = typeof(OptimizationAlgorithmPluginResult))]
    [JsonDeserialize(@as = typeof(OptimizationAlgorithmPluginResult))]
    public abstract class AbstractOptimizationAlgorithmPluginResult : java.lang.Object
    {
        public abstract List Entities();

        public abstract AlgorithmPluginResultStatus status();
    }
}
