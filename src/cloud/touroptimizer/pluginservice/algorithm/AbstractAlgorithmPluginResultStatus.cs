/*
 * Models the status attached to an algorithm plugin result: a three-valued tag plus an optional
 * description. The static factories build the concrete AlgorithmPluginResultStatus through its
 * builder. Jackson serializes and deserializes this abstract type as AlgorithmPluginResultStatus
 * and skips unknown JSON properties. defaultErrorResult and defaultSuccessResult both go through
 * result and differ only in the tag they pass.
 */
using java.lang;
using java.util;

using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{

    [JsonIgnoreProperties(ignoreUnknown = true)]
    [JsonSerialize(@as = typeof(AlgorithmPluginResultStatus))]
    [JsonDeserialize(@as = typeof(AlgorithmPluginResultStatus))]
    public abstract class AbstractAlgorithmPluginResultStatus : java.lang.Object
    {
        /// <summary>
        /// Java-style enum in which each constant hands its name and ordinal to java.lang.Enum, so
        /// the ordinals are UNKNOWN 0, ERROR 1 and SUCCESS 2.
        /// </summary>
        public sealed class AlgorithmPluginResultStatusTag : java.lang.Enum
        {
            internal static readonly AlgorithmPluginResultStatusTag UnknownValue;
            internal static readonly AlgorithmPluginResultStatusTag ErrorValue;
            internal static readonly AlgorithmPluginResultStatusTag SuccessValue;

            private static readonly AlgorithmPluginResultStatusTag[] AllValues;

            static AlgorithmPluginResultStatusTag()
            {
                UnknownValue = new AlgorithmPluginResultStatusTag("UNKNOWN", 0);
                ErrorValue = new AlgorithmPluginResultStatusTag("ERROR", 1);
                SuccessValue = new AlgorithmPluginResultStatusTag("SUCCESS", 2);
                AllValues = new AlgorithmPluginResultStatusTag[] { UnknownValue, ErrorValue, SuccessValue };
            }

            private AlgorithmPluginResultStatusTag(string name, int ordinal) : base(name, ordinal)
            {
            }

            public static void InitializeStatics()
            {
            }

            public static AlgorithmPluginResultStatusTag UNKNOWN
            {
                get { return UnknownValue; }
            }

            public static AlgorithmPluginResultStatusTag ERROR
            {
                get { return ErrorValue; }
            }

            public static AlgorithmPluginResultStatusTag SUCCESS
            {
                get { return SuccessValue; }
            }

            public static AlgorithmPluginResultStatusTag[] values()
            {
                // Returns a clone, so a caller that changes the returned array cannot reorder or
                // replace the shared AllValues.
                return (AlgorithmPluginResultStatusTag[])AllValues.Clone();
            }

            public static AlgorithmPluginResultStatusTag valueOf(string name)
            {
                // Lookup is by exact constant name, such as "ERROR". java.lang.Enum.valueOf throws
                // IllegalArgumentException for a name that matches no constant.
                return (AlgorithmPluginResultStatusTag)java.lang.Enum.valueOf(
                        ikvm.@internal.ClassLiteral<AlgorithmPluginResultStatusTag>.Value, name);
            }
        }

        [JsonIgnore]
        public static AlgorithmPluginResultStatus result(Optional statusDescription,
                AlgorithmPluginResultStatusTag tag)
        {
            // The description Optional is passed through unchanged, so an empty Optional yields a
            // status that has a tag and no description.
            return AlgorithmPluginResultStatus.builder().status(tag).statusDescription(statusDescription)
                    .build();
        }

        [JsonIgnore]
        public static AlgorithmPluginResultStatus defaultErrorResult(Optional statusDescription)
        {
            return result(statusDescription, AlgorithmPluginResultStatusTag.ErrorValue);
        }

        [JsonIgnore]
        public static AlgorithmPluginResultStatus defaultSuccessResult(Optional statusDescription)
        {
            return result(statusDescription, AlgorithmPluginResultStatusTag.SuccessValue);
        }

        /// <summary>
        /// Implemented by AlgorithmPluginResultStatus. The result factory fills both this accessor
        /// and status through the builder.
        /// </summary>
        public abstract Optional statusDescription();

        public abstract AlgorithmPluginResultStatusTag status();
    }
}
