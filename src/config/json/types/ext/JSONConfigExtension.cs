using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.json.convert;
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using java.util;
using java.util.function;
using Object = java.lang.Object;

namespace com.draravan.jopt.config
{
    namespace json
    {
        namespace types
        {
            namespace ext
            {
                /// <summary>
                /// Implementation of the IConfigExtensionManifest for the JSON config implementation.
                /// </summary>
                /// <seealso cref="T:com.draravan.jopt.config.types.ext.IConfigExtensionManifest`2" />
                public class JSONConfigExtension : Object, IConfigExtensionManifest
                {
                    private static Result toOptimization(SetupCache cache, JSONConfig jsonConfig)
                    {
                        return ConvertJSONConfig.toOptimization(jsonConfig, cache);
                    }

                    /// <summary>
                    /// Converts the JSON extension of the specified config into a result that can be applied to an optimization.
                    /// <para>
                    /// If the config holds no extension, the returned result is a failure.
                    /// </para>
                    /// </summary>
                    /// <param name="config">
                    /// the root config object to convert.
                    /// </param>
                    /// <param name="cache">
                    /// a setup cache.
                    /// </param>
                    /// <returns>
                    /// a non-null result of the optimization conversion.
                    /// </returns>
                    public virtual Result convertToOptimization(OptimizationConfig config, SetupCache cache)
                    {
                        // An empty extension is returned as a failed Result with this message, and
                        // the conversion function only runs when a JSONConfig is present.
                        return Result.fromOption(config.extension(), "Missing TourOptimizer Extension in config, is empty.").flatMap(new OptimizationConvertFunction(cache));
                    }

                    /// <summary>
                    /// Converts the specified instance and produces a portable exchange and sharing format.
                    /// </summary>
                    /// <param name="target">
                    /// a conversion target instance.
                    /// </param>
                    /// <returns>
                    /// a result holding the JSONConfig instance.
                    /// </returns>
                    /// <seealso cref="T:com.draravan.jopt.config.json.convert.ConvertJSONOptimization" />
                    public virtual Result convertToConfig(ExportTarget target)
                    {
                        // The export result is wrapped in Optional, presumably to fit the
                        // manifest's result type; the cast in OptionalWrapFunction requires the
                        // converter to produce a JSONConfig.
                        return ConvertJSONOptimization.toConfig(target).map(new OptionalWrapFunction());
                    }

                    public virtual Optional newOptimization()
                    {
                        // Always present, so this extension can always create a new optimization.
                        return Optional.of(new JSONOptimization());
                    }

                    public JSONConfigExtension()
                    {
                    }

                    private sealed class OptionalWrapFunction : Object, Function
                    {
                        internal OptionalWrapFunction()
                        {
                        }

                        public object apply(object a)
                        {
                            // Throws ClassCastException if the mapped value is not a JSONConfig;
                            // Optional.of also throws on a null value.
                            return Optional.of((JSONConfig)a);
                        }

                        public Function andThen(Function a)
                        {
                            // Keeps java.util.function.Function's default andThen behaviour,
                            // because implementing the interface from .NET requires this method to
                            // be written out.
                            return Function.__n371e0bbe69d3da72c8a9571a(this, a);
                        }

                        public Function compose(Function a)
                        {
                            return Function.__n67dba47f1395bfb0dcac5b18(this, a);
                        }
                    }

                    private sealed class OptimizationConvertFunction : Object, Function
                    {
                        private readonly SetupCache cache;

                        internal OptimizationConvertFunction(SetupCache cache)
                        {
                            this.cache = cache;
                        }

                        /// <summary>
                        /// Holds the SetupCache captured at construction so every flatMap call
                        /// converts against that same cache.
                        /// </summary>
                        public object apply(object a)
                        {
                            return JSONConfigExtension.toOptimization(this.cache, (JSONConfig)a);
                        }

                        public Function compose(Function a)
                        {
                            return Function.__n67dba47f1395bfb0dcac5b18(this, a);
                        }

                        public Function andThen(Function a)
                        {
                            return Function.__n371e0bbe69d3da72c8a9571a(this, a);
                        }
                    }
                }
            }
        }
    }
}
