using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Immutable value with a single typeName attribute. After construction typeNameValue is never
    /// null, so equals, hashCode and toString need no null checks.
    /// </summary>
    [SourceFile("AbstractOptimizationConfig.java")]
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed class CapacityResource : AbstractOptimizationConfig.AbstractCapacityResource
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string typeNameValue;

        /// <summary>Creates builder for {@code CapacityResource}.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CapacityResource.Builder builder()
        {
            return
  new CapacityResource.Builder((CapacityResource.Builder)null);
        }

        /// <summary>
        /// The second argument only tells this overload apart from the private one. build() passes
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal CapacityResource(CapacityResource.Builder capacityResource1, CapacityResource
  capacityResource2)
          : this(capacityResource1)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CapacityResource(CapacityResource.Builder builder)
        {
            // If the builder left typeName unset, the default from the base accessor is used
            // instead. A null default throws NullPointerException with the message "typeName".
            this.typeNameValue =
                  !CapacityResource.Builder.isTypeNameSet(builder) ?
                  (string)java.util.Objects.requireNonNull((object)base.typeName(), "typeName") :
                  CapacityResource.Builder.typeNameOf(builder);
        }

        /// <summary>
        /// Used only by withTypeName, which has already rejected null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CapacityResource(string typeName)
        {
            this.typeNameValue = typeName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, CapacityResource another)
        {
            // typeNameValue is never null, so calling equals on this side cannot fail.
            return java.lang.String.instancehelper_equals(this.typeNameValue, (object)another.typeNameValue);
        }

        /// <summary>The resource type.</summary>
        [JsonProperty(value = "typeName")]
        public sealed override string typeName()
        {
            return
  this.typeNameValue;
        }

        /// <summary>Copy the current immutable object by setting a value for the {@link AbstractOptimizationConfig.AbstractCapacityResource#typeName() typeName} attribute.
        /// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.</summary>
        /// <param name="value">A new value for typeName</param>
        /// <returns>A modified copy of the {@code this} object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CapacityResource withTypeName(string
        value)
        {
            value =
  (string)java.util.Objects.requireNonNull((object)value, "typeName");
            // The check uses string equality, not reference identity. An equal but distinct string
            // still returns this unchanged.
            return
  java.lang.String.instancehelper_equals(this.typeNameValue, (object)value) ? this : new
          CapacityResource(value);
        }

        /// <summary>
        /// This instance is equal to all instances of {@code CapacityResource} that have equal attribute values.
        /// </summary>
        /// <returns>
        /// {@code true} if {@code this} is equal to {@code another} instance
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([Nullable]
                                           object
        another)
        {
            object obj = this;
            if (
              obj == another)
                return
  true;
            // A null argument fails the type test and yields false.
            if (another is CapacityResource && equalTo(0, (CapacityResource)another))
                return
  true;
            return
  false;
        }

        /// <summary>Computes a hash code from attributes: {@code typeName}.</summary>
        /// <returns>hashCode value</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // 172192 is 5381 * 32, so this is h = 5381; h += (h << 5) + typeName.hashCode(). For
            // "ab", hashCode is 3105 and the result is 5381 + 172192 + 3105 = 180678. Overflow
            // wraps.
            return 5381 + (172192 + java.lang.String.instancehelper_hashCode(this.typeNameValue));
        }

        /// <summary>
        /// Prints the immutable value {@code CapacityResource} with attribute values.
        /// </summary>
        /// <returns>A string representation of the value</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // typeName is never null, so it is always printed, e.g.
            // CapacityResource{typeName=cpu}.
            return MoreObjects.toStringHelper("CapacityResource").omitNullValues()
                      .@add("typeName", (object)this.typeNameValue).toString();
        }

        /// <summary>
        /// Jackson first binds the JSON into a Json holder, then this builds the value. If typeName
        /// is absent or null, the builder leaves it unset and the base default applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
        [Deprecated]
        internal static CapacityResource fromJson(
          CapacityResource.Json json)
        {
            CapacityResource.Builder builder = CapacityResource.builder();
            if (
              json.typeNameIsSet)
                builder.typeName(json.TypeNameRaw);
            return builder.build();
        }

        /// <summary>
        /// Creates an immutable copy of a {@link AbstractOptimizationConfig.AbstractCapacityResource} value.
        /// Uses accessors to get values to initialize the new immutable instance.
        /// If an instance is already immutable, it is returned as is.
        /// </summary>
        /// <param name="instance">The instance to copy</param>
        /// <returns>A copied immutable CapacityResource instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CapacityResource copyOf(
          AbstractOptimizationConfig.AbstractCapacityResource
        instance)
        {
            // Any other implementation is read through typeName(). A Json holder would throw
            // UnsupportedOperationException here.
            return
              instance is CapacityResource ?
              (CapacityResource)instance :
              CapacityResource.builder().typeName(instance.typeName()).build();
        }

        /// <summary>
        /// Strict builder: each attribute may be set at most once.
        /// </summary>
        [SourceFile("AbstractOptimizationConfig.java")]
        public sealed class Builder
        {
            /// <summary>
            /// Bit 0 of optBits records that typeName was set. typeNameIsSet tests the same bit.
            /// </summary>
            private const long OPT_BIT_TYPE_NAME = 1;
            private long optBits;
            [Nullable]
            private string typeNameValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public CapacityResource build()
            {
              // Each call creates a new instance, so build() can be repeated.
              return new
              CapacityResource(this, (CapacityResource)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool isSet, string name)
            {
              if (isSet)
                throw
                  new IllegalStateException(
                  java.lang.String.instancehelper_concat(
                  "Builder of CapacityResource is strict, attribute is already set: ",
                  name));
            }

            private bool typeNameIsSet()
            {
              return (this.optBits & 1L) != 0L;
            }

            /// <summary>Initializes the value for the {@link AbstractOptimizationConfig.AbstractCapacityResource#typeName() typeName} attribute.
            /// <p><em>If not set, this attribute will have a default value as returned by the initializer of {@link AbstractOptimizationConfig.AbstractCapacityResource#typeName() typeName}.</em></p></summary>
            /// <param name="typeName">The value for typeName </param>
            /// <returns>
            /// {@code this} builder for use in a chained invocation
            /// </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty(value = "typeName")]
            public CapacityResource.Builder typeName(string typeName)
            {
              // The check runs before the store, so a rejected second call keeps the first value.
              checkNotIsSet(typeNameIsSet(), "typeName");
              this.typeNameValue = (string)
                java.util.Objects.requireNonNull((object)typeName, "typeName");
              // The bit is set only after the null check passes. A null argument therefore leaves
              // typeName unset.
              this.optBits |= 1L;
              return this;
            }

            /// <summary>
            /// Lets the enclosing class read the builder's private state.
            /// </summary>
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool isTypeNameSet(CapacityResource.Builder builder)
            {
                return builder.typeNameIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static string typeNameOf(CapacityResource.Builder builder)
            {
                return builder.typeNameValue;
            }

            /// <summary>
            /// The argument is ignored. builder() passes null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(CapacityResource.Builder builder)
              : this()
            {
            }
        }

        /// <summary>
        /// Mutable holder for Jackson input. Field detection is off, so only setTypeName receives
        /// the value.
        /// </summary>
        [Obsolete]
        [SourceFile("AbstractOptimizationConfig.java")]
        [JsonDeserialize]
        [JsonTypeInfo(use = JsonTypeInfo.Id.__Enum.NONE)]
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
        [Deprecated]
        internal sealed class Json : AbstractOptimizationConfig.AbstractCapacityResource
        {
            [Nullable]
            internal string TypeNameRaw;
            internal bool typeNameIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [JsonProperty(value = "typeName")]
            public void setTypeName(string typeName)
            {
                this.TypeNameRaw = typeName;
                // An explicit JSON null is treated like an absent property.
                this.typeNameIsSet = typeName != null;
            }

            /// <summary>The resource type.</summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string typeName()
            {
                // This holder is read only through its fields, never through this accessor.
                throw
                  new UnsupportedOperationException();
            }
        }
    }
}
