using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.collect;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Constraint of an option that excludes one or more resources.
    /// </summary>
    [ConstantPool(new object[] {(byte) 144, "Ljavax/annotation/Nullable;"})]
    [ParametersAreNonnullByDefault(new object[] {(byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [CheckReturnValue(new object[] {(byte) 64, "Ljavax/annotation/CheckReturnValue;"})]
    public sealed partial class ExcludingResourceConstraint : AbstractOptimizationConfig.AbstractExcludingResourceConstraint
    {
		// Fields (declared nowhere else).
		private global::com.google.common.collect.ImmutableList resourceList;
		private string typeNameValue;

        /// <summary>
        /// Ordered list of resources to check.
        /// </summary>
        /// <returns> the value of the {@code resources} attribute </returns>
        [Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resources"})]
        public override ImmutableList resources()
        {
            return resourceList;
        }

        /// <summary>
        /// Construct a new immutable {@code ExcludingResourceConstraint} instance.
        /// </summary>
        /// <param name="resources"> value for {@link #resources() resources} </param>
        [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/ExcludingResourceConstraint;")]
        [MethodParameters(new Modifiers[] {0})]
        public static ExcludingResourceConstraint of(List resources)
        {
            return of((Iterable) resources);
        }

        [Modifiers(Modifiers.Synthetic)]
        internal ExcludingResourceConstraint(ExcludingResourceConstraint.Builder builder, ExcludingResourceConstraint unused)
            : this(builder)
        {
        }

        [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
        internal static ExcludingResourceConstraint Verified(ExcludingResourceConstraint instance)
        {
            return validate(instance);
        }

        /// <summary>
        /// Construct a new immutable {@code ExcludingResourceConstraint} instance.
        /// </summary>
        /// <param name="builder"> builder to copy from </param>
        [MethodParameters(new Modifiers[] {0})]
        private ExcludingResourceConstraint(ExcludingResourceConstraint.Builder builder)
        {
            resourceList = ExcludingResourceConstraint.Builder.GetResourcesBuilder(builder).build();
            // When the builder never set typeName, the default comes from the base class
            // initializer and must not be null; otherwise the builder's value wins even though it
            // equals the default.
            typeNameValue = !ExcludingResourceConstraint.Builder.IsTypeNameSet(builder)
                ? (string) Objects.requireNonNull((object) base.typeName(), "typeName")
                : ExcludingResourceConstraint.Builder.GetTypeNameValue(builder);
        }

        /// <summary>
        /// Construct a new immutable {@code ExcludingResourceConstraint} instance.
        /// </summary>
        /// <param name="resources"> value for {@link #resources() resources} </param>
        /// <param name="typeName"> value for {@link #typeName() typeName} </param>
        [Signature("(Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;Ljava/lang/String;)V")]
        [MethodParameters(new Modifiers[] {0, 0})]
        private ExcludingResourceConstraint(ImmutableList resources, string typeName)
        {
            resourceList = (ImmutableList) resources;
            typeNameValue = (string) typeName;
        }

        /// <summary>
        /// Construct a new immutable {@code ExcludingResourceConstraint} instance.
        /// </summary>
        /// <param name="resources"> value for {@link #resources() resources} </param>
        [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)V")]
        [MethodParameters(new Modifiers[] {0})]
        private ExcludingResourceConstraint(Iterable resources)
        {
            // Copying turns any iterable into an immutable list, so later changes to the caller's
            // collection never show through; the type name always takes the base default here.
            resourceList = (ImmutableList) ImmutableList.copyOf(resources);
            typeNameValue =
                (string) Objects.requireNonNull((object) BaseTypeName(), "typeName");
        }

        /// <summary>
        /// Creates a builder for {@code ExcludingResourceConstraint}.
        /// <pre>
        /// ExcludingResourceConstraint.builder()
        ///    .addResources|addAllResources(com.draravan.jopt.config.types.ResourceWithPriority) // {@link ExcludingResourceConstraint#resources resources} elements
        ///    .typeName(String) // required {@link ExcludingResourceConstraint#typeName typeName}
        ///    .build();
        /// </pre>
        /// </summary>
        /// <returns> A new ExcludingResourceConstraint builder </returns>
        public static ExcludingResourceConstraint.Builder builder()
        {
            return new ExcludingResourceConstraint.Builder((ExcludingResourceConstraint.Builder) null);
        }

        [MethodParameters(new Modifiers[] {0, 0})]
        private bool equalTo(int synthetic, ExcludingResourceConstraint another)
        {
            // Lists compare element by element in order, so the same resources in another order
            // make unequal instances.
            if (((Collection) resourceList).equals((object) another.resourceList) && typeNameValue.Equals(another.typeNameValue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Construct a new immutable {@code ExcludingResourceConstraint} instance.
        /// </summary>
        /// <param name="resources"> An iterable of resources to check. If the iterable is shared and immutable, it will be copied only if it is not an {@link com.google.common.collect.ImmutableCollection} </param>
        [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/ExcludingResourceConstraint;")]
        [MethodParameters(new Modifiers[] {0})]
        public static ExcludingResourceConstraint of(Iterable resources)
        {
            return validate(new ExcludingResourceConstraint(resources));
        }

        // Every public creation path ends here, so the check in the base type runs before an
        // instance escapes.
        [MethodParameters(new Modifiers[] {0})]
        private static ExcludingResourceConstraint validate(ExcludingResourceConstraint instance)
        {
            instance.check();
            return instance;
        }

        /// <summary>
        /// The type of the excluding constraint.
        /// </summary>
        /// <returns> the value of the {@code typeName} attribute </returns>
        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
        public sealed override string typeName()
        {
            return typeNameValue;
        }

        /// <summary>
        /// Copy the current immutable object with elements that replace the content of {@link ExcludingResourceConstraint#resources() resources}.
        /// </summary>
        /// <param name="elements"> The elements to set </param>
        /// <returns> A modified copy of {@code this} object </returns>
        [MethodParameters(new Modifiers[] {0})]
        public ExcludingResourceConstraint withResources(params ResourceWithPriority[] elements)
        {
            // The varargs array is copied, so later writes to the caller's array don't reach the
            // new instance.
            ImmutableList a = ImmutableList.copyOf((object[]) elements);
            return validate(new ExcludingResourceConstraint(a, typeNameValue));
        }

        /// <summary>
        /// Copy the current immutable object with elements that replace the content of {@link ExcludingResourceConstraint#resources() resources}.
        /// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="elements"> An iterable of resources to set </param>
        /// <returns> A modified copy of {@code this} object </returns>
        [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/ExcludingResourceConstraint;")]
        [MethodParameters(new Modifiers[] {0})]
        public ExcludingResourceConstraint withResources(Iterable elements)
        {
            // Reference equality only: passing back this instance's own list returns this
            // unchanged, while an equal but distinct list still makes a new instance.
            if ((object) resourceList == elements)
            {
                return this;
            }
            else
            {
                ImmutableList a = ImmutableList.copyOf(elements);
                return validate(new ExcludingResourceConstraint(a, typeNameValue));
            }
        }

        /// <summary>
        /// Copy the current immutable object with a value for {@link ExcludingResourceConstraint#typeName() typeName}, returning a new immutable object.
        /// An equals check used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="value"> A new value for typeName </param>
        /// <returns> A modified copy of the {@code this} object </returns>
        [MethodParameters(new Modifiers[] {0})]
        public ExcludingResourceConstraint withTypeName(string value)
        {
            value = (string) Objects.requireNonNull((object) value, "typeName");
            // Value equality on the type name returns this unchanged, so repeated calls with the
            // same name allocate nothing.
            if (typeNameValue.Equals(value))
            {
                return this;
            }
            else
            {
                // The existing list is shared without copying, since it is already immutable.
                return validate(new ExcludingResourceConstraint(resourceList, value));
            }
        }

        /// <summary>
        /// This instance is equal to all instances of {@code ExcludingResourceConstraint} that have equal attribute values.
        /// </summary>
        /// <returns> {@code true} if {@code this} is equal to {@code another} instance </returns>
        [MethodParameters(new Modifiers[] {0})]
        [RuntimeVisibleTypeAnnotations(new byte[] {0, 1, 22, 0, 0, 0, 144, 0, 0})]
        public override bool equals([javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] object another)
        {
            if ((object) this == another)
            {
                return true;
            }
            else
            {
                // Only this exact sealed type can compare equal; other implementations of the base
                // type with the same values are unequal.
                if (another is ExcludingResourceConstraint && equalTo(0,
                    (ExcludingResourceConstraint) another))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override int hashCode()
        {
            // Hash mixing seeds with 5381 plus the resources hash and adds the type name scaled by
            // 33 (a << 5 plus the value the sum already holds). For a resources hash of 0: b is
            // 177573, the result is 177573 * 33 plus the type name hash. Fields are never null
            // after construction, so no null guards are needed.
            int b = 5381 + (172192 + ((Collection) resourceList).hashCode());
            int a = b;
            return b + ((a << 5) + java.lang.String.instancehelper_hashCode(typeNameValue));
        }

        public override string toString()
        {
            // Both fields are non-null, so omitting null values drops nothing in practice.
            return MoreObjects
                .toStringHelper("ExcludingResourceConstraint").omitNullValues().@add("resources", (object) resourceList).@add(
                    "typeName", (object) typeNameValue).toString();
        }

        /// <summary>
        /// Construct an instance from JSON.
        /// </summary>
        [Obsolete]
        [MethodParameters(new Modifiers[] {0})]
        [Deprecated(new object[] {(byte) 64, "Ljava/lang/Deprecated;"})]
        [JsonCreator(new object[]
        {
            (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode",
            new object[]
            {
                (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode;",
                "DELEGATING"
            }
        })]
        internal static ExcludingResourceConstraint fromJson(ExcludingResourceConstraint.Json json)
        {
            ExcludingResourceConstraint.Builder newBuilder = builder();
            // A JSON document that omits resources leaves the list empty rather than failing; an
            // explicit null list is skipped the same way.
            if ((object) json.resourceList != null)
            {
                newBuilder.addAllResources(json.resourceList);
            }
            // The setter marks typeName as set only for a non-null value, so a missing or null
            // typeName falls back to the base default in build.
            if (json.typeNameIsSet)
            {
                newBuilder.typeName(json.typeNameValue);
            }
            // Building through the builder runs the same null checks and validation as any other
            // creation path, so JSON input obeys the same rules.
            return newBuilder.build();
        }

        [MethodParameters(new Modifiers[] {0})]
        internal static ExcludingResourceConstraint copyOf(
            AbstractOptimizationConfig.AbstractExcludingResourceConstraint instance)
        {
            // An instance of this exact type is already immutable and checked, so it is returned
            // as is; any other implementation is copied through the builder and validated.
            if (instance is ExcludingResourceConstraint)
            {
                return (ExcludingResourceConstraint) instance;
            }
            else
            {
                return builder().addAllResources(instance.resources()).typeName(instance.typeName()).build();
            }
        }

        [Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List ResourcesAsList()
        {
            return resources();
        }

        internal string BaseTypeName()
        {
            return base.typeName();
        }

        /// <summary>
        /// Builds instances of type {@link ExcludingResourceConstraint ExcludingResourceConstraint}.
        /// Initialize attributes and then invoke the {@link #build()} method to create an
        /// immutable instance.
        /// <p>
        /// <em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection,
        /// but instead used immediately to create instances.</em>
        /// </summary>
        public sealed partial class Builder : java.lang.Object
        {
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableList.Builder resources;

			// Fields (declared nowhere else).
			internal long optBits;
			internal string typeNameValue;

            private Builder()
            {
                // Starts each builder with an empty list builder, so build with no elements gives
                // an empty resources list.
                resources = ImmutableList.builder();
            }

            /// <summary>
            /// Check for strictness
            /// </summary>
            /// <param name="isSet"> Boolean indicating whether attribute is already set </param>
            /// <param name="name"> The name of the attribute </param>
            /// <exception cref="IllegalStateException">If builder has been used in strict mode and attribute is already set</exception>
            [MethodParameters(new Modifiers[] {0, 0})]
            private static void checkNotIsSet(bool isSet, string name)
            {
                int num = isSet ? 1 : 0;
                if (num != 0)
                {
                    string str = "Builder of ExcludingResourceConstraint is strict, attribute is already set: " + name;
                    Throwable.__n350b49d78442d68bfb57f494();
                    throw new IllegalStateException(str);
                }
            }

            private bool typeNameIsSet()
            {
                if (0L != (optBits & 1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Adds one element to {@link ExcludingResourceConstraint#resources() resources} list.
            /// </summary>
            /// <param name="element"> A resources element </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [MethodParameters(new Modifiers[] {0})]
            public ExcludingResourceConstraint.Builder addResources(ResourceWithPriority element)
            {
                ((ImmutableCollection.Builder) resources).@add((object) element);
                return this;
            }

            /// <summary>
            /// Adds elements to {@link ExcludingResourceConstraint#resources() resources} list.
            /// </summary>
            /// <param name="elements"> An array of resources elements </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [MethodParameters(new Modifiers[] {0})]
            public ExcludingResourceConstraint.Builder addResources(params ResourceWithPriority[] elements)
            {
                ((ImmutableCollection.Builder) resources).@add((object[]) elements);
                return this;
            }

            /// <summary>
            /// Adds elements to {@link ExcludingResourceConstraint#resources() resources} list.
            /// </summary>
            /// <param name="elements"> An iterable of resources elements </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/ExcludingResourceConstraint$Builder;")]
            [MethodParameters(new Modifiers[] {0})]
            public ExcludingResourceConstraint.Builder addAllResources(Iterable elements)
            {
                // Elements are appended in order after any already added; duplicates are kept.
                resources.addAll(elements);
                return this;
            }

            /// <summary>
            /// Initializes the value for the {@link ExcludingResourceConstraint#typeName() typeName} attribute.
            /// <p><em>If not set, this attribute will have a default value as returned by the initializer of {@link ExcludingResourceConstraint#typeName() typeName}.</em> </summary>
            /// <param name="typeName"> The value for typeName </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [MethodParameters(new Modifiers[] {0})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
            public ExcludingResourceConstraint.Builder typeName(string typeName)
            {
                // The builder is strict: a second typeName call throws IllegalStateException
                // instead of overwriting the first value.
                checkNotIsSet(this.typeNameIsSet(), "typeName");
                typeNameValue =
                    (string)
                    Objects.requireNonNull((object) typeName, "typeName");
                // Bit 1 of optBits records that typeName was set explicitly; build reads it to
                // choose between this value and the default.
                optBits |= 1L;
                return this;
            }

            /// <summary>
            /// Builds a new {@link ExcludingResourceConstraint ExcludingResourceConstraint}.
            /// </summary>
            /// <returns> An immutable instance of ExcludingResourceConstraint </returns>
            /// <exception cref="IllegalStateException">If any required attributes are missing</exception>
            public ExcludingResourceConstraint build()
            {
                // Construction and validation happen together, so build never returns an unchecked
                // instance.
                return ExcludingResourceConstraint.Verified(new ExcludingResourceConstraint(this, (ExcludingResourceConstraint) null));
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static ImmutableList.Builder GetResourcesBuilder(ExcludingResourceConstraint.Builder builder)
            {
                return builder.resources;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static bool IsTypeNameSet(ExcludingResourceConstraint.Builder builder)
            {
                return builder.typeNameIsSet();
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static string GetTypeNameValue(ExcludingResourceConstraint.Builder builder)
            {
                return builder.typeNameValue;
            }

            [Modifiers(Modifiers.Synthetic)]
            internal Builder(ExcludingResourceConstraint.Builder unused) : this()
            {
            }
        }

        [Deprecated(new object[] {(byte) 64, "Ljava/lang/Deprecated;"})]
        [JsonDeserialize(new object[] {(byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [JsonAutoDetect(new object[]
        {
            (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility",
            new object[]
            {
                (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility;",
                "NONE"
            }
        })]
        [JsonTypeInfo(new object[]
        {
            (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use",
            new object[]
            {
                (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id;",
                "NONE"
            }
        })]
        [Obsolete]
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractExcludingResourceConstraint
        {
			// Fields (declared nowhere else).
			internal global::java.util.List resourceList;
			internal bool typeNameIsSet;
			internal string typeNameValue;

            internal Json()
            {
                // Starts with an empty list so a document with no resources property still gives a
                // list.
                resourceList = ImmutableList.of();
            }

            [MethodParameters(new Modifiers[] {0})]
            [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)V")]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resources"})]
            public void setResources(List resources)
            {
                resourceList = resources;
            }

            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
            [MethodParameters(new Modifiers[] {0})]
            public void setTypeName(string typeName)
            {
                typeNameValue = (string) typeName;
                // A null typeName counts as not set, so it gets the default instead of being
                // rejected.
                typeNameIsSet = typeName != null;
            }

            [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
            public override List resources()
            {
                // This holder only carries parsed values to fromJson; its accessors are not meant
                // to be read.
                Throwable.__n350b49d78442d68bfb57f494();
                throw new UnsupportedOperationException();
            }

            public override string typeName()
            {
                Throwable.__n350b49d78442d68bfb57f494();
                throw new UnsupportedOperationException();
            }
        }
    }
}
