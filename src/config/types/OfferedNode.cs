/*
 * Represents an offered node by a single individual multiplier, as an immutable value whose
 * default comes from the base class's individualMultiplier(). Every path that yields an instance
 * (builder build, withIndividualMultiplier, JSON) passes through validate. validate returns the
 * shared INSTANCE whenever the candidate equals it, so default-valued nodes share one object. The
 * Builder is strict: the multiplier is optional, but setting it twice throws. JSON input is staged
 * in the nested Json holder and then replayed into a Builder by fromJson.
 */
using System;
using com.draravan.jopt.config.types;
using com.google.common.@base;
using com.google.common.primitives;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;
using Object = System.Object;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using java.util;

namespace com.draravan.jopt.config.types
{
    [javax.annotation.ParametersAreNonnullByDefault]
    [javax.annotation.CheckReturnValue]
    public sealed class OfferedNode : AbstractOptimizationConfig.AbstractOfferedNode
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private double individualMultiplierValue;

        [JsonProperty("individualMultiplier")]
        public sealed override double individualMultiplier()
        {
            return individualMultiplierValue;
        }
        
        /// <summary>
        /// The Builder starts with no multiplier set, so building immediately yields the base
        /// default, which is the shared INSTANCE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static OfferedNode.Builder builder()
        {
            return new OfferedNode.Builder(null);
        }

        /// <summary>
        /// Returns the same shared default object on every call.
        /// </summary>
        public static OfferedNode of()
        {
            return OfferedNode.INSTANCE;
        }

        /// <summary>
        /// A value whose bits match the default is canonicalised back to INSTANCE; for example,
        /// setting a value and then setting the default again returns INSTANCE rather than a fresh
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OfferedNode withIndividualMultiplier(double value)
        {
            if (java.lang.Double.doubleToLongBits(this.individualMultiplierValue) == java.lang.Double.doubleToLongBits(value))
            {
                return this;
            }
            return OfferedNode.validate(new OfferedNode(value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal OfferedNode(OfferedNode.Builder builder, OfferedNode unused) : this(builder)
        {
        }

        /// <summary>
        /// Called by Builder.build so that built values equal to the default collapse to INSTANCE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static OfferedNode Canonicalize(OfferedNode instance)
        {
            return OfferedNode.validate(instance);
        }
        
        /// <summary>
        /// Used to create INSTANCE, taking its value from the base class default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OfferedNode()
        {
            this.individualMultiplierValue = this.GetBaseIndividualMultiplier();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private OfferedNode(double individualMultiplier)
        {
            this.individualMultiplierValue = individualMultiplier;
        }

        /// <summary>
        /// An explicitly set multiplier wins; otherwise the base class default is used, so an empty
        /// builder matches INSTANCE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OfferedNode(OfferedNode.Builder builder)
        {
            this.individualMultiplierValue = ((!OfferedNode.Builder.IsIndividualMultiplierSet(builder)) ? base.individualMultiplier() : OfferedNode.Builder.GetIndividualMultiplier(builder));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, OfferedNode another)
        {
            // Compares bit patterns, so NaN matches NaN, while 0.0 and -0.0 count as different
            // multipliers.
            return java.lang.Double.doubleToLongBits(this.individualMultiplierValue) == java.lang.Double.doubleToLongBits(another.individualMultiplierValue);
        }
        
        /// <summary>
        /// The null check matters while INSTANCE itself is being created: at that point the field
        /// is still null, so the candidate is returned as is and becomes INSTANCE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static OfferedNode validate(OfferedNode instance)
        {
            if (OfferedNode.INSTANCE != null)
            {
                if (OfferedNode.INSTANCE.equalTo(0, instance))
                {
                    return OfferedNode.INSTANCE;
                }
            }
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([javax.annotation.Nullable] Object another)
        {
            if (this == another)
            {
                return true;
            }
            return another is OfferedNode && this.equalTo(0, (OfferedNode) another);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Example: with a double hash of 0, the result is 177573; int addition wraps on
            // overflow.
            return 5381 + (172192 + com.google.common.primitives.Doubles.hashCode(this.individualMultiplierValue));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            return com.google.common.@base.MoreObjects.toStringHelper("OfferedNode").omitNullValues().add("individualMultiplier", this.individualMultiplierValue).toString();
        }
        
        /// <summary>
        /// An absent individualMultiplier leaves the builder empty, so the result carries the base
        /// default and is the shared INSTANCE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [Deprecated]
        [JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
        internal static OfferedNode fromJson(OfferedNode.Json json)
        {
            OfferedNode.Builder builder = OfferedNode.builder();
            if (json.individualMultiplierIsSet)
            {
                builder.individualMultiplier(json.individualMultiplierValue);
            }
            return builder.build();
        }
        
        /// <summary>
        /// Any other implementation is rebuilt from its individualMultiplier() and canonicalised by
        /// build.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OfferedNode copyOf(AbstractOptimizationConfig.AbstractOfferedNode instance)
        {
            if (instance is OfferedNode)
            {
                return (OfferedNode) instance;
            }
            return OfferedNode.builder().individualMultiplier(instance.individualMultiplier()).build();
        }
        
        /// <summary>
        /// Gives the private constructor access to the base class's default multiplier.
        /// </summary>
        internal double GetBaseIndividualMultiplier()
        {
            return base.individualMultiplier();
        }
        
        /// <summary>
        /// Assigned through validate during static initialization, when validate sees a null
        /// INSTANCE and returns the new object unchanged.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static OfferedNode INSTANCE = OfferedNode.validate(new OfferedNode());

        /// <summary>
        /// optBits records whether the optional multiplier was supplied; an unset builder falls
        /// back to the default at build time.
        /// </summary>
        public sealed class Builder : java.lang.Object
        {
            private const long OPT_BIT_INDIVIDUAL_MULTIPLIER = 1L;

            private long optBits;

            private double individualMultiplierValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OfferedNode build()
            {
                return OfferedNode.Canonicalize(new OfferedNode(this, null));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty("individualMultiplier")]
            public OfferedNode.Builder individualMultiplier(double individualMultiplier)
            {
                // Strict mode: a second call on the same builder throws IllegalStateException
                // instead of overwriting the value.
                Builder.checkNotIsSet(this.individualMultiplierIsSet(), "individualMultiplier");
                this.individualMultiplierValue = individualMultiplier;
                // Set only after the value is stored, so the check above sees it on any later
                // call.
                this.optBits |= OPT_BIT_INDIVIDUAL_MULTIPLIER;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    throw new IllegalStateException("Builder of OfferedNode is strict, attribute is already set: " + name);
                }
            }

            private bool individualMultiplierIsSet()
            {
                return (this.optBits & OPT_BIT_INDIVIDUAL_MULTIPLIER) != 0L;
            }

            /// <summary>
            /// Static accessors that let the OfferedNode constructor read the builder's private
            /// state.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool IsIndividualMultiplierSet(OfferedNode.Builder builder)
            {
                return builder.individualMultiplierIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static double GetIndividualMultiplier(OfferedNode.Builder builder)
            {
                return builder.individualMultiplierValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(OfferedNode.Builder unused) : this()
            {
            }
        }

        /// <summary>
        /// A Jackson staging object with only an annotated setter; its accessor throws, so it is
        /// never usable as an OfferedNode value.
        /// </summary>
        [Obsolete]
        [Deprecated]
        [JsonDeserialize]
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
        internal sealed class Json : AbstractOptimizationConfig.AbstractOfferedNode
        {
            internal double individualMultiplierValue;

            internal bool individualMultiplierIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [JsonProperty("individualMultiplier")]
            public void setIndividualMultiplier(double individualMultiplier)
            {
                this.individualMultiplierValue = individualMultiplier;
                // The flag lets fromJson tell an explicit 0.0 apart from a missing field.
                this.individualMultiplierIsSet = true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override double individualMultiplier()
            {
                throw new UnsupportedOperationException();
            }
        }
    }
}
