namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
    using System;
    using System.Runtime.CompilerServices;
    using com.fasterxml.jackson.annotation;
    using com.fasterxml.jackson.databind.annotation;
    using com.google.common.@base;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.lang;
    using java.util;
    using javax.annotation;
    using NullableAttribute = javax.annotation.NullableAttribute;
    
    
    /// <summary>
    /// Immutable implementation of <seealso cref="AbstractAlgorithmPluginResultStatus"/>.
    ///  <p>
    /// Use the builder to create immutable instances:
    /// {@code AlgorithmPluginResultStatus.builder()}.
    /// </summary>
    [SourceFile(null)]
    [ConstantPool(new object[] {
            ((sbyte)(-128)),
            "Ljavax/annotation/Nullable;"})]
    [ParametersAreNonnullByDefault(new object[] {
            ((sbyte)64),
            "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [CheckReturnValue(new object[] {
            ((sbyte)64),
            "Ljavax/annotation/CheckReturnValue;"})]
    [JsonIgnoreProperties(new object[] {
            ((sbyte)64),
            "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
            "ignoreUnknown",
            true})]
    public sealed class AlgorithmPluginResultStatus : AbstractAlgorithmPluginResultStatus
    {
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nullable(new object[] {
                ((sbyte)64),
                "Ljavax/annotation/Nullable;"})]
        private string statusDescriptionValue;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag statusValue;
        
        // The returned type exposes only status() first. The compiler therefore enforces that the
        // required attribute is given before build() or the description.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AlgorithmPluginResultStatus.StatusBuildStage builder()
        {
            return new AlgorithmPluginResultStatus.Builder(null);
        }
        
        // The trailing parameter only gives this constructor a distinct signature so the builder
        // can reach the private one. Both the first and last arguments are ignored.
        [Modifiers(Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal AlgorithmPluginResultStatus(AlgorithmPluginResultStatus b, string c, AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag d, AlgorithmPluginResultStatus e) : 
                this(b, c, d)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0),
                ((Modifiers)0),
                ((Modifiers)0)})]
        [RuntimeVisibleTypeAnnotations(new byte[] {
                ((byte)0),
                ((byte)1),
                ((byte)22),
                ((byte)1),
                ((byte)0),
                ((byte)0),
                ((byte)128),
                ((byte)0),
                ((byte)0)})]
        private AlgorithmPluginResultStatus(AlgorithmPluginResultStatus original, [Nullable(new object[] {
                    ((sbyte)64),
                    "Ljavax/annotation/Nullable;"})] string statusDescription, AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status)
        {
            // No null check is made here. Every caller has already validated status, either
            // through the builder or from an existing instance.
            this.statusDescriptionValue = statusDescription;
            this.statusValue = status;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0),
                ((Modifiers)0)})]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;Lcom/draravan/jopt/cloud/touroptimizer"+
            "/pluginservice/algorithm/AbstractAlgorithmPluginResultStatus$AlgorithmPluginResu"+
            "ltStatusTag;)V")]
        private AlgorithmPluginResultStatus(java.util.Optional statusDescription, AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status)
        {
            // The Optional itself must not be null, because orElse would fail on it. Only its
            // contents may be absent. The status is checked here because this path bypasses the
            // builder.
            this.statusDescriptionValue = ((string)statusDescription.orElse(null));
            this.statusValue = ((AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag)java.util.Objects.requireNonNull(status, "status"));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0),
                ((Modifiers)0)})]
        private bool equalTo(int synthetic, AlgorithmPluginResultStatus another)
        {
            // The description is compared null-safely, while status is assumed non-null. Every
            // construction path guarantees this.
            if (java.util.Objects.equals(this.statusDescriptionValue, another.statusDescriptionValue) && this.statusValue.equals(another.statusValue))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// The description of the result status
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty(new object[] {
                ((sbyte)64),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "statusDescription"})]
        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        public sealed override java.util.Optional statusDescription()
        {
            return java.util.Optional.ofNullable(this.statusDescriptionValue);
        }
        
        /// <summary>
        /// always this status at successful processing, if request failed
        /// or processing ongoing this class is not used.
        /// </summary>
        [JsonProperty(new object[] {
                ((sbyte)64),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "status"})]
        public sealed override AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status()
        {
            return this.statusValue;
        }
        
        /// <summary>
        /// Copy the current immutable object by setting a value for the <seealso cref="statusDescription"/> attribute.
        /// An equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="value"> A new value for statusDescription </param>
        /// <returns> A modified copy of the {@code this} object </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0)})]
        public AlgorithmPluginResultStatus withStatusDescription(string value)
        {
            value = ((string)java.util.Objects.requireNonNull(value, "statusDescription"));
            // The String overload rejects null with NullPointerException. To clear the
            // description, pass an empty Optional to the other overload.
            return java.util.Objects.equals(statusDescriptionValue, value) ? this : new AlgorithmPluginResultStatus(this, value, statusValue);
        }
        
        /// <summary>
        /// Copy the current immutable object by setting an optional value for the <seealso cref="statusDescription"/> attribute.
        /// An equality check is used on unboxed optional value to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="optional"> A value for statusDescription </param>
        /// <returns> A modified copy of {@code this} object </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0)})]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/cloud/touroptimizer"+
            "/pluginservice/algorithm/AlgorithmPluginResultStatus;")]
        public AlgorithmPluginResultStatus withStatusDescription(java.util.Optional optional)
        {
            string
                b = ((string)optional.orElse(null));
            // An empty Optional clears the description to null. If the description is already
            // null, this is returned unchanged.
            return java.util.Objects.equals(statusDescriptionValue, b) ? this : new AlgorithmPluginResultStatus(this, b, statusValue);
        }
        
        /// <summary>
        /// Copy the current immutable object by setting a value for the <seealso cref="status"/> attribute.
        /// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="value"> A new value for status </param>
        /// <returns> A modified copy of the {@code this} object </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0)})]
        public AlgorithmPluginResultStatus withStatus(AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag value)
        {
            value = ((AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag)java.util.Objects.requireNonNull(value, "status"));
            // Reference comparison is enough here because each enum constant is a single instance.
            // Returning this avoids allocating an identical copy.
            return ((java.lang.Enum)statusValue) == value ? this : new AlgorithmPluginResultStatus(this, statusDescriptionValue, value);
        }
        
        /// <summary>
        ///  This instance is equal to all instances of {@code AlgorithmPluginResultStatus} that have equal attribute values.
        ///  @return {@code true} if {@code this} is equal to {@code another} instance
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0)})]
        [RuntimeVisibleTypeAnnotations(new byte[] {
                ((byte)0),
                ((byte)1),
                ((byte)22),
                ((byte)0),
                ((byte)0),
                ((byte)0),
                ((byte)128),
                ((byte)0),
                ((byte)0)})]
        public sealed override bool equals([Nullable(new object[] {
                    ((sbyte)64),
                    "Ljavax/annotation/Nullable;"})] object another)
        {
            // Identity shortcut. Equality otherwise requires the exact type
            // AlgorithmPluginResultStatus, so another subclass of the abstract type with the same
            // values is not equal.
            if (((object)this) == another)
            {
                return true;
            }
            if (another is AlgorithmPluginResultStatus && this.equalTo(0, (AlgorithmPluginResultStatus)another))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Computes a hash code from attributes: {@code statusDescription}, {@code status}.
        /// @return hashCode value
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            int
                c = (5381 + (172192 + java.util.Objects.hashCode(this.statusDescriptionValue)));
            int
                b = c;
            // This is a djb2-style fold. h starts at 5381 and each attribute adds (h << 5) + its
            // hash, and 172192 is 5381 << 5 precomputed. With a null description, c = 5381 +
            // 172192 + 0 = 177573, and the result is 177573 * 33 + statusHash = 5859909 +
            // statusHash. Sums wrap silently on int overflow. The status part uses the enum's
            // hashCode, which is identity-based in Java, so hash values need not match across
            // processes.
            return c + ((b << 5) + this.statusValue.hashCode());
        }
        
        /// <summary>
        /// Prints the immutable value {@code AlgorithmPluginResultStatus} with attribute values.
        /// @return A string representation of the value
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // omitNullValues drops statusDescription from the text when it is null. Output then
            // looks like AlgorithmPluginResultStatus{status=X}.
            return com.google.common.@base.MoreObjects.toStringHelper("AlgorithmPluginResultStatus").omitNullValues().add("statusDescription", this.statusDescriptionValue).add("status", this.statusValue).toString();
        }
        
        /// <summary>
        /// Construct a new immutable {@code AlgorithmPluginResultStatus} instance.
        /// @param json JSON-bindable data
        /// @return An immutable instance of AlgorithmPluginResultStatus
        /// </summary>
        /// @deprecated This is a constructor for a JSON-binding creator, not intended for direct use. 
        [Obsolete]
        [java.lang.Deprecated(new object[] {
                ((sbyte)64),
                "Ljava/lang/Deprecated;"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0)})]
        [JsonCreator(new object[] {
                ((sbyte)64),
                "Lcom/fasterxml/jackson/annotation/JsonCreator;",
                "mode",
                new object[] {
                        ((sbyte)101),
                        "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutra"+
                        "l, PublicKeyToken=null;",
                        "DELEGATING"}})]
        internal static AlgorithmPluginResultStatus fromJson(AlgorithmPluginResultStatus.StatusJsonModel json)
        {
            // The cast exposes the full Builder rather than the staged interface. This lets the
            // description be set before the status, which the StatusBuildStage type alone does not
            // allow.
            AlgorithmPluginResultStatus.Builder
                b = ((AlgorithmPluginResultStatus.Builder)builder());
            if (json.hasDescription)
            {
                // The Optional overload is used so that an explicit empty value from JSON is kept
                // as an unset (null) description.
                b.statusDescription(json.descriptionOptional);
            }
            // A JSON payload without status skips this call, so build() below throws
            // IllegalStateException naming "status". The status is never defaulted.
            if (json.statusValue != null)
            {
                b.status(json.statusValue);
            }
            return b.build();
        }
        
        /// <summary>
        /// Construct a new immutable {@code AlgorithmPluginResultStatus} instance.
        /// @param statusDescription The value for the {@code statusDescription} attribute
        /// @param status The value for the {@code status} attribute
        /// @return An immutable AlgorithmPluginResultStatus instance
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0),
                ((Modifiers)0)})]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;Lcom/draravan/jopt/cloud/touroptimizer"+
            "/pluginservice/algorithm/AbstractAlgorithmPluginResultStatus$AlgorithmPluginResu"+
            "ltStatusTag;)Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/AlgorithmP"+
            "luginResultStatus;")]
        public static AlgorithmPluginResultStatus of(java.util.Optional statusDescription, AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status)
        {
            return new AlgorithmPluginResultStatus(statusDescription, status);
        }
        
        /// <summary>
        /// Creates an immutable copy of a {@link AbstractAlgorithmPluginResultStatus} value.
        /// Uses accessors to get values to initialize the new immutable instance.
        /// If an instance is already immutable, it is returned as is.
        /// @param instance The instance to copy
        /// @return A copied immutable AlgorithmPluginResultStatus instance
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                ((Modifiers)0)})]
        public static AlgorithmPluginResultStatus copyOf(AbstractAlgorithmPluginResultStatus instance)
        {
            // An instance of this class is already immutable, so it is returned as is with no copy
            // made.
            if (instance is AlgorithmPluginResultStatus)
            {
                return (AlgorithmPluginResultStatus)instance;
            }
            // This reads the values through the accessors and goes through the strict builder. A
            // null status() from the source therefore throws, and a null Optional from
            // statusDescription() would fail on orElse.
            return ((AlgorithmPluginResultStatus.Builder)builder()).statusDescription(instance.statusDescription()).status(instance.status()).build();
        }
        
        [SourceFile(null)]
        [Implements(new string[] {
                "com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultSt" +
                    "atus$BuildFinal",
                "com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultSt" +
                    "atus$StatusBuildStage"})]
        public sealed class Builder : java.lang.Object, AlgorithmPluginResultStatus.BuildFinal, AlgorithmPluginResultStatus.StatusBuildStage
        {
            
            // Both bit constants are 1 because they live in separate words (initBits and optBits).
            // They do not conflict.
            private const long INIT_BIT_STATUS = 1L;
            
            private const long OPT_BIT_STATUS_DESCRIPTION = 1L;
            
            private long initBits;
            
            private long optBits;
            
            [Nullable(new object[] {
                    ((sbyte)64),
                    "Ljavax/annotation/Nullable;"})]
            private string statusDescriptionValue;
            
            [Nullable(new object[] {
                    ((sbyte)64),
                    "Ljavax/annotation/Nullable;"})]
            private AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag statusValue;
            
            /// <summary>
            /// Creates a builder for <seealso cref="AlgorithmPluginResultStatus AlgorithmPluginResultStatus"/>.
            /// <pre>
            /// AlgorithmPluginResultStatus.builder()
            ///    .statusDescription(String) // optional <seealso cref="AlgorithmPluginResultStatus#statusDescription() statusDescription"/>
            ///    .status(com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.AlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag) // required <seealso cref="AlgorithmPluginResultStatus#status() status"/>
            ///    .build();
            /// </pre>
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                // The status bit starts raised and is cleared only by status(). build() requires
                // initBits to be 0, so the status is mandatory.
                this.initBits = 1L;
            }
            
            /// <summary>
            /// Initializes the value for the <seealso cref="AlgorithmPluginResultStatus#status() status"/> attribute.
            /// <p><em>REQUIRED</em> </summary>
            /// <param name="status"> The value for status  </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            [JsonProperty(new object[] {
                    ((sbyte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "status"})]
            public AlgorithmPluginResultStatus.Builder status(AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status)
            {
                // The builder is strict. A second call throws IllegalStateException even if it
                // passes the same value, so one builder cannot be reused to produce variants.
                checkNotIsSet(statusIsSet(), "status");
                statusValue = ((AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag)java.util.Objects.requireNonNull(status, "status"));
                initBits &= (~((long)1L));
                return this;
            }
            
            /// <summary>
            /// Initializes the optional value <seealso cref="AlgorithmPluginResultStatus#statusDescription() statusDescription"/> to statusDescription.
            /// <p><em>OPTIONAL</em> </summary>
            /// <param name="statusDescription"> The value for statusDescription </param>
            /// <returns> {@code this} builder for chained invocation </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            public AlgorithmPluginResultStatus.Builder statusDescription(string statusDescription)
            {
                checkNotIsSet(statusDescriptionIsSet(), "statusDescription");
                // Unlike the Optional overload, a null String is rejected here rather than treated
                // as absent.
                this.statusDescriptionValue = ((string)java.util.Objects.requireNonNull(statusDescription, "statusDescription"));
                optBits |= 1L;
                return this;
            }
            
            /// <summary>
            /// Initializes the optional value <seealso cref="AlgorithmPluginResultStatus#statusDescription() statusDescription"/> to statusDescription.
            /// <p><em>OPTIONAL</em> </summary>
            /// <param name="statusDescription"> The value for statusDescription </param>
            /// <returns> {@code this} builder for chained invocation </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/cloud/touroptimizer"+
                "/pluginservice/algorithm/AlgorithmPluginResultStatus$Builder;")]
            [JsonProperty(new object[] {
                    ((sbyte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "statusDescription"})]
            public AlgorithmPluginResultStatus.Builder statusDescription(java.util.Optional statusDescription)
            {
                checkNotIsSet(statusDescriptionIsSet(), "statusDescription");
                // An empty Optional still marks the description as set (stored as null). A later
                // call to either statusDescription overload on this builder therefore throws.
                this.statusDescriptionValue = ((string)statusDescription.orElse(null));
                optBits |= 1L;
                return this;
            }
            
            /// <summary>
            /// Builds a new <seealso cref="AlgorithmPluginResultStatus AlgorithmPluginResultStatus"/>.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public AlgorithmPluginResultStatus build()
            {
                checkRequiredAttributes();
                return new AlgorithmPluginResultStatus(null, this.statusDescriptionValue, this.statusValue, null);
            }
            
            // Bridges let the Builder-returning methods satisfy the interfaces, which declare
            // BuildFinal as the return type.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Volatile | Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public AlgorithmPluginResultStatus.BuildFinal StatusDescriptionBridge(java.util.Optional o)
            {
                return this.statusDescription(o);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Volatile | Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public AlgorithmPluginResultStatus.BuildFinal StatusDescriptionBridge(string str)
            {
                return this.statusDescription(str);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Volatile | Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public AlgorithmPluginResultStatus.BuildFinal StatusBridge(AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag statusTag)
            {
                return this.status(statusTag);
            }
            
            [Modifiers(Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder(AlgorithmPluginResultStatus.Builder b) : 
                    this()
            {
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0),
                    ((Modifiers)0)})]
            private static void checkNotIsSet(bool isSet, string name)
            {
                int
                    b = isSet ? 1 : 0;
                // Any earlier set of the same attribute triggers this, whether it used the String
                // or the Optional overload.
                if (b != 0)
                {
                    string
                        c = java.lang.String.instancehelper_concat("Builder of AlgorithmPluginResultStatus is strict, attribute is already set: ", name);
                    throw new java.lang.IllegalStateException(c);
                }
            }
            
            /// <summary>
            /// Validates that the builder can be built.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes()
            {
                // A non-zero value means at least one required bit was never cleared.
                if (this.initBits != 0L)
                {
                    string
                        b = this.formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(b);
                }
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                java.util.ArrayList
                    b = new java.util.ArrayList();
                if (!this.statusIsSet())
                {
                    ((java.util.List)b).add((object)"status");
                }
                // With status missing the message ends in "[status]", the list's default string
                // form.
                return java.lang.String.instancehelper_concat("Cannot build AlgorithmPluginResultStatus, some of required attributes are not set ", "" + ((object)b));
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool statusDescriptionIsSet()
            {
                if ((this.optBits & 1L) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool statusIsSet()
            {
                if ((this.initBits & 1L) == 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Explicit interface implementations route through the bridges, so interface calls
            // keep the same strict set-once checks.
            AlgorithmPluginResultStatus.BuildFinal AlgorithmPluginResultStatus.BuildFinal.statusDescription(string b)
            {
                return this.StatusDescriptionBridge(b);
            }
            
            AlgorithmPluginResultStatus.BuildFinal AlgorithmPluginResultStatus.BuildFinal.statusDescription(java.util.Optional b)
            {
                return this.StatusDescriptionBridge(b);
            }
            
            AlgorithmPluginResultStatus.BuildFinal AlgorithmPluginResultStatus.StatusBuildStage.status(AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag b)
            {
                return this.StatusBridge(b);
            }
        }
        
        /// <summary>
        /// All attributes except primitives are collected in temporary holder class {@code Json}.
        /// </summary>
        [Obsolete]
        [java.lang.Deprecated(new object[] {
                ((sbyte)64),
                "Ljava/lang/Deprecated;"})]
        [JsonDeserialize(new object[] {
                ((sbyte)64),
                "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [JsonAutoDetect(new object[] {
                ((sbyte)64),
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
                "fieldVisibility",
                new object[] {
                        ((sbyte)101),
                        "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutra"+
                        "l, PublicKeyToken=null;",
                        "NONE"}})]
        [SourceFile(null)]
        internal sealed class StatusJsonModel : AbstractAlgorithmPluginResultStatus
        {
            
            // This is a binding-only holder. Its accessors throw, and fromJson reads the fields
            // directly instead.
            [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
            [Nullable(new object[] {
                    ((sbyte)64),
                    "Ljavax/annotation/Nullable;"})]
            internal java.util.Optional descriptionOptional;
            
            internal bool hasDescription;
            
            [Nullable(new object[] {
                    ((sbyte)64),
                    "Ljavax/annotation/Nullable;"})]
            internal AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag statusValue;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal StatusJsonModel()
            {
                // The empty default means descriptionOptional is never null unless the setter
                // stores a null.
                this.descriptionOptional = java.util.Optional.empty();
            }
            
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            [JsonProperty(new object[] {
                    ((sbyte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "statusDescription"})]
            private void setStatusDescription(java.util.Optional statusDescription)
            {
                this.descriptionOptional = statusDescription;
                // hasDescription is true whenever the binder calls this setter with a non-null
                // Optional, even an empty one. If the property is absent, or the binder passes a
                // null Optional, it stays false, so fromJson leaves the description unset rather
                // than handing a null Optional to the builder.
                this.hasDescription = ((object)statusDescription == null ? 0 : 1) != 0;
            }
            
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            [JsonProperty(new object[] {
                    ((sbyte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "status"})]
            private void setStatus(AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status)
            {
                this.statusValue = status;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override java.util.Optional statusDescription()
            {
                // This holder is not a usable value. Callers must go through fromJson to get an
                // AlgorithmPluginResultStatus.
                throw new java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }
        
        /// <summary>
        /// A final builder that creates instances of <seealso cref="AlgorithmPluginResultStatus AlgorithmPluginResultStatus"/>.
        /// Builder initialized with required attributes.
        /// </summary>
        [SourceFile(null)]
        public interface BuildFinal
        {
            
            /// <summary>
            /// Initializes the optional value <seealso cref="AlgorithmPluginResultStatus#statusDescription() statusDescription"/> to the specified {@code statusDescription}.
            /// <p><em>OPTIONAL</em> </summary>
            /// <param name="statusDescription"> The value for statusDescription </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/cloud/touroptimizer"+
                "/pluginservice/algorithm/AlgorithmPluginResultStatus$BuildFinal;")]
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            AlgorithmPluginResultStatus.BuildFinal statusDescription(java.util.Optional statusDescription);
            
            /// <summary>
            /// Builds a new <seealso cref="AlgorithmPluginResultStatus AlgorithmPluginResultStatus"/>.
            /// </summary>
            /// <returns> An immutable instance of AlgorithmPluginResultStatus </returns>
            /// <exception cref="java.lang.IllegalStateException">
            ///         if any required attributes are missing </exception>
            AlgorithmPluginResultStatus build();
            
            /// <summary>
            /// Initializes the optional value <seealso cref="AlgorithmPluginResultStatus#statusDescription() statusDescription"/> to the specified {@code statusDescription}.
            /// <p><em>OPTIONAL</em> </summary>
            /// <param name="statusDescription"> The value for statusDescription </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            AlgorithmPluginResultStatus.BuildFinal statusDescription(string statusDescription);
        }
        
        /// <summary>
        /// Initialize the builder with required attributes.
        /// </summary>
        [SourceFile(null)]
        public interface StatusBuildStage
        {
            
            /// <summary>
            /// Initializes the value for the <seealso cref="AlgorithmPluginResultStatus#status() status"/> attribute.
            /// <p>Used to construct instances of type {@link AlgorithmPluginResultStatus AlgorithmPluginResultStatus}. </summary>
            /// <param name="status"> The value for status  </param>
            /// <returns> {@code this} builder for use in a chained invocation </returns>
            [MethodParameters(new Modifiers[] {
                    ((Modifiers)0)})]
            AlgorithmPluginResultStatus.BuildFinal status(AbstractAlgorithmPluginResultStatus.AlgorithmPluginResultStatusTag status);
        }
    }
}
