/*
 * Holds a single construction-algorithm choice as an immutable value, with a strict staged
 * builder. builder() exposes only AlgorithmBuildStage, whose algorithm(...) returns BuildFinal, so
 * the one required value is set before build() can be called. Builder tracks that value in a bit
 * of initBits and refuses a second set or a build without it. Instances come from of, copyOf, the
 * builder or withAlgorithm, each of which rejects a null algorithm through requireNonNull.
 * Equality, hashing and toString all depend only on that one field.
 */
namespace com.draravan.jopt.framework.body.scheme.helper {
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.ConstantPool(new object[] {
        (byte)79, "Ljavax/annotation/Nullable;"
    })]
    [global::javax.annotation.ParametersAreNonnullByDefault]
    [global::javax.annotation.CheckReturnValue]
    public sealed class ConstructionOptimizationAlgorithmConfig : global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig {
        // The only state. It is fixed at construction and is the sole input to equals, hashCode
        // and toString.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private readonly global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm _algorithm;

        // Returns a fresh Builder typed as AlgorithmBuildStage, so the chain reads
        // builder().algorithm(x).build(). The null argument only selects the forwarding Builder
        // constructor.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig.AlgorithmBuildStage builder() {
            return (global::com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig.AlgorithmBuildStage)((object)new com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig.Builder((global::com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig.Builder)null));
        }

        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ConstructionOptimizationAlgorithmConfig(global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm param0) : base() {
            // A null argument throws NullPointerException with the message "algorithm" before the
            // field is set.
            _algorithm = (global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm)global::java.util.Objects.requireNonNull((object)((object)param0), "algorithm");
        }

        // Used by withAlgorithm to build a changed copy. original is not read, and the value is
        // stored without a null check, so callers must check it first.
        [IKVM.Attributes.MethodParameters(
            new IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 }
        )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ConstructionOptimizationAlgorithmConfig(
            ConstructionOptimizationAlgorithmConfig original,
            AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm algorithm
        ) {
            this._algorithm = algorithm;
        }

        [IKVM.Attributes.MethodParameters(
            new IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 }
        )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool equalTo(
            int synthetic,
            ConstructionOptimizationAlgorithmConfig another) {
            return this._algorithm.equals((object)another._algorithm);
        }

        public sealed override AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm algorithm() {
            return this._algorithm;
        }

        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig withAlgorithm(global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm value)
        {
            // The null check comes first, so withAlgorithm(null) throws even though nothing would
            // change otherwise.
            global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm constructionOptimizationAlgorithm = (global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm)global::java.util.Objects.requireNonNull((object)((object)value), "algorithm");
            // Reference comparison: passing the very same algorithm object returns this without
            // allocating. An equal but distinct object still produces a new instance.
            if ((object)this._algorithm == (object)constructionOptimizationAlgorithm)
            {
                return this;
            }
            return new com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig(this, constructionOptimizationAlgorithm);
        }

        // The same reference short-circuits to true. Otherwise only another
        // ConstructionOptimizationAlgorithmConfig whose algorithm is equal matches, so null or any
        // other type gives false.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
            0, 1, 22, 0, 0, 0, 79, 0, 0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool equals([global::javax.annotation.Nullable] global::System.Object another)
        {
            if ((object)this == another)
            {
                return true;
            }
            if (another is com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig && this.equalTo(0, (com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig)another))
            {
                return true;
            }
            return false;
        }

        // Adds the algorithm's hash to a fixed base of 5381 + 172192 = 177573. For an algorithm
        // hash of 10 the result is 177583. Equal algorithms give equal results, which keeps
        // hashCode consistent with equals.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            return 5381 + (172192 + this._algorithm.hashCode());
        }

        // Uses Guava's toStringHelper, giving text of the form
        // ConstructionOptimizationAlgorithmConfig{algorithm=...}. omitNullValues drops the entry
        // when the field is null.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return global::com.google.common.@base.MoreObjects.toStringHelper("ConstructionOptimizationAlgorithmConfig").omitNullValues().@add("algorithm", (object)this._algorithm).toString();
        }

        // Direct factory that skips the builder stages. It still rejects null through the
        // one-argument constructor.
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        [IKVM.Attributes.MethodParameters(
            new IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 }
        )]
        public static com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig of(
            AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm algorithm
        ) {
            return new ConstructionOptimizationAlgorithmConfig(algorithm);
        }

        // Returns the argument itself when it already has this type, since such instances cannot
        // change. Any other AbstractConstructionOptimizationAlgorithmConfig is rebuilt through the
        // builder from its algorithm(), which throws NullPointerException if that value is null.
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        [IKVM.Attributes.MethodParameters(
            new IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 }
        )]
        public static com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig copyOf(
            AbstractConstructionOptimizationAlgorithmConfig instance
        ) {
            if (
                instance
                    is com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig
            )
                return (com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig)instance;
            // Casting builder() to Builder lets algorithm(...) return the Builder itself rather
            // than the BuildFinal stage, and build() then runs its required-attribute check.
            return (ConstructionOptimizationAlgorithmConfig)
                ((com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig.Builder)
                    global::com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig
                        .builder())
                    .algorithm(instance.algorithm())
                    .build();
        }

        // Forwarding constructor called by Builder.build. The first and third arguments are
        // ignored; only param1 becomes the algorithm.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal ConstructionOptimizationAlgorithmConfig(
            ConstructionOptimizationAlgorithmConfig param0,
            AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm param1,
            ConstructionOptimizationAlgorithmConfig param2
        )
            : this(param0, param1) {}

        // Implements both stage interfaces, so the same object is returned at every stage; the
        // stage types only narrow what callers can see.
        [IKVM.Attributes.SourceFile(null)]
        [IKVM.Attributes.Implements(
            new string[]
            {
                "com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig$AlgorithmBuildStage",
                "com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig$BuildFinal"
            }
        )]
        public sealed class Builder : global::java.lang.Object,
            ConstructionOptimizationAlgorithmConfig.AlgorithmBuildStage,
            ConstructionOptimizationAlgorithmConfig.BuildFinal {
            // Bit for the algorithm in initBits. A set bit means the value is still missing.
            private const long INIT_BIT_ALGORITHM = 1L;

            // Bits of required values still missing. It starts at 1 (algorithm missing) and
            // reaches 0 once algorithm is set, which build() requires.
            private long initBits;

            [global::javax.annotation.Nullable]
            private global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm
                _algorithm;

            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            internal Builder(
                ConstructionOptimizationAlgorithmConfig.Builder param0
            ) : this() {}

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            [IKVM.Attributes.MethodParameters(
                new IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 }
            )]
            public ConstructionOptimizationAlgorithmConfig.Builder algorithm(
                AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm algorithm
            ) {
                // Strict mode: a second call throws IllegalStateException before anything changes,
                // so the first value stays.
                checkNotIsSet(algorithmIsSet(), "algorithm");
                this._algorithm =
                    (AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm)
                        (object)java.util.Objects.requireNonNull((object)algorithm, "algorithm");
                // -2 has every bit except bit 0, so 1 & -2 = 0 clears the algorithm bit and marks
                // it set. This runs after requireNonNull, so a null argument leaves the bit set.
                this.initBits &= -2L;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            public ConstructionOptimizationAlgorithmConfig build() {
                // Throws unless every required bit is cleared, so calling build() before
                // algorithm(...) fails with a message naming algorithm.
                checkRequiredAttributes();
                // The algorithm is stored through the forwarding constructor. It was already
                // null-checked when set, and the check above proves it was set.
                return new ConstructionOptimizationAlgorithmConfig((ConstructionOptimizationAlgorithmConfig)null, this._algorithm, (ConstructionOptimizationAlgorithmConfig)null);
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            private Builder() {
                // Marks the algorithm as missing until the setter runs.
                this.initBits = 1L;
            }

            private bool algorithmIsSet() {
                // Tests bit 0: initBits 1 gives false and 0 gives true.
                return (this.initBits & (long)1) == (long)0;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            [IKVM.Attributes.MethodParameters(
                new IKVM.Attributes.Modifiers[]
                {
                    (global::IKVM.Attributes.Modifiers)0,
                    (global::IKVM.Attributes.Modifiers)0
                }
            )]
            private static void checkNotIsSet(
                bool isSet,
                string name
            ) {
                // A second set produces the message "Builder of
                // ConstructionOptimizationAlgorithmConfig is strict, attribute is already set:
                // algorithm".
                if (isSet) {
                    var text =
                        global::java.lang.String.instancehelper_concat("Builder of "
                            + "ConstructionOptimizationAlgorithmConfig"
                            + " is strict, attribute is already set: ", name);
                    throw new global::java.lang.IllegalStateException(text);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            private void checkRequiredAttributes() {
                // Any nonzero value means at least one required attribute was never set.
                if (this.initBits != 0L) {
                    var text = formatRequiredAttributesMessage();
                    throw new global::java.lang.IllegalStateException(text);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            private string formatRequiredAttributesMessage() {
                var arraylist = new global::java.util.ArrayList();
                // Lists each unset required attribute. With only algorithm tracked, the list holds
                // at most that one name, which is appended in the list's text form.
                if (!algorithmIsSet())
                    ((global::java.util.List)arraylist).add((object)"algorithm");
                return global::java.lang.String.instancehelper_concat("Cannot build "
                        + "ConstructionOptimizationAlgorithmConfig",
                        ", some of required attributes are not set "
                            + global::System.Convert.ToString((object)arraylist));
            }

            // Returns the same Builder typed as BuildFinal, delegating to the strict setter so the
            // double-set check still applies. It is hidden from editor completion.
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining
            )]
            [IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)0x1051)]
            [global::System.ComponentModel.EditorBrowsable(
                global::System.ComponentModel.EditorBrowsableState.Never
            )]
            public global::com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig.BuildFinal SelectAlgorithm(
                global::com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm value
            ) {
                return this.algorithm(value);
            }

            // Explicit implementation of the AlgorithmBuildStage step. Callers holding the
            // interface reach the strict setter through SelectAlgorithm.
            ConstructionOptimizationAlgorithmConfig.BuildFinal ConstructionOptimizationAlgorithmConfig.AlgorithmBuildStage.algorithm(
                AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm algorithm
            ) {
                return SelectAlgorithm(algorithm);
            }
        }

        // First stage: the only call available is algorithm(...), which moves the chain on to
        // BuildFinal.
        [IKVM.Attributes.SourceFile(null)]
        public interface AlgorithmBuildStage {
            [IKVM.Attributes.MethodParameters(
                new IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 }
            )]
            global::com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig.BuildFinal algorithm(
                AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm algorithm
            );
        }

        // Final stage: only build() remains, and it still checks the required bit at run time.
        [IKVM.Attributes.SourceFile(null)]
        public interface BuildFinal {
            com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig build();
        }
    }
}
