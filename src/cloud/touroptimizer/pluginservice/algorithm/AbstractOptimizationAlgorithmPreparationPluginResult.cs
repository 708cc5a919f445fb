/*
 * Result of the preparation plugin, which carries only a status. Jackson reads and writes it as
 * OptimizationAlgorithmPreparationPluginResult and ignores unknown JSON fields.
 */
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{

    [JsonIgnoreProperties(ignoreUnknown = true)]
    [JsonSerialize(@as = typeof(OptimizationAlgorithmPreparationPluginResult))]
    [JsonDeserialize(@as = typeof(OptimizationAlgorithmPreparationPluginResult))]
    public abstract class AbstractOptimizationAlgorithmPreparationPluginResult : java.lang.Object
    {
        public abstract AlgorithmPluginResultStatus status();
    }
}
