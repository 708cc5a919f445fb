/*
 * Holds an immutable constraint value made of a list of TypeWithExpertise entries, a cost model
 * and a type name, and creates it in four ways: through the strict Builder, the of() factories,
 * the with* copy methods, or Jackson deserialization through the Json holder and fromJson. Every
 * path that makes a new instance ends in validate, which runs check() before the object is
 * returned. During construction a temporary InitShim stands in for the cost model and the type
 * name. It stores values given explicitly, pulls missing ones once from the base type's defaults,
 * and throws if those defaults depend on each other in a cycle. Once both values are copied into
 * fields the shim is dropped, and from then on the accessors read the fields directly.
 */
namespace com.draravan.jopt.config.types {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using com.fasterxml.jackson.annotation;
    using SkillWithExpertiseCostModel = global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel;
    using javax.annotation;
    
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ConstantPoolAttribute(new object[] {
            ((byte)189), 
            "Ljavax/annotation/Nullable;"})]
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
            ((byte)64), 
            "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [javax.annotation.CheckReturnValueAttribute(new object[] {
            ((byte)64), 
            "Ljavax/annotation/CheckReturnValue;"})]
    public sealed partial class TypeWithExpertiseConstraint : AbstractOptimizationConfig.AbstractTypeWithExpertiseConstraint {
		// Fields (declared nowhere else).
		internal global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModelValue;
		// Non-null only while a constructor runs; costModel() and typeName() test it, so a
		// base-type default evaluated mid-construction reads through the shim instead of an unset
		// field.
		internal global::com.draravan.jopt.config.types.TypeWithExpertiseConstraint.InitShim initShim;
		// Resolved type name, filled either from the shim or directly by the with* constructor,
		// and never changed afterwards.
		internal string typeNameValue;
		// Immutable list of the entries; Guava's ImmutableList rejects null elements, so a null
		// entry fails when the list is built.
		internal global::com.google.common.collect.ImmutableList typesWithExpertiseValue;

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("costModel")]
        public sealed override SkillWithExpertiseCostModel costModel() {
            // The shim is read into a local once, so the null test and the call use the same
            // reference.
            TypeWithExpertiseConstraint.InitShim shim = this.initShim;
            if ((shim != null)) {
                // Still constructing: the shim returns the value given to the builder or, on first
                // use, the base type's default.
                return shim.costModel();
            }
            // After construction the shim is null and the stored field is the answer.
            return this.costModelValue;
        }
        
        [IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/TypeWithExpertise" +
            ";>;")]
        [JsonProperty("typesWithExpertise")]
        public override com.google.common.collect.ImmutableList typesWithExpertise() {
            // The list is already immutable, so it is handed out as is.
            return this.typesWithExpertiseValue;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TypeWithExpertiseConstraint.Builder builder() {
            // The null argument only selects the internal Builder constructor; the new builder has
            // no entries and no bits set in optBits.
            return new TypeWithExpertiseConstraint.Builder(null);
        }
        
        // Entry point for Builder.build, which passes null as the second argument; it forwards to
        // the private builder constructor.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
        internal TypeWithExpertiseConstraint(TypeWithExpertiseConstraint.Builder builder, TypeWithExpertiseConstraint synthetic_1) : 
                this(builder) {
        }
        
        // Lets Builder.build reach the private validate, so builder-made instances pass the same
        // check() as instances made by the other routes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
        internal static TypeWithExpertiseConstraint ValidateInstance(TypeWithExpertiseConstraint synthetic_0) {
            return validate(synthetic_0);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        private TypeWithExpertiseConstraint(TypeWithExpertiseConstraint.Builder builder) {
            // The shim must exist before any default is computed below, because the accessors
            // consult it while it is non-null.
            this.initShim = new TypeWithExpertiseConstraint.InitShim(this, null);
            // Full fence so the shim reference is written before the field writes that follow.
            System.Threading.Thread.MemoryBarrier();
            // Freezes the accumulated entries; entries added to the builder afterwards do not
            // reach this instance.
            this.typesWithExpertiseValue = TypeWithExpertiseConstraint.Builder.TypesWithExpertiseBuilder(builder).build();
            // Explicit builder values go into the shim at stage 1, so they are used as given and
            // the base default for that attribute is never asked for.
            if (TypeWithExpertiseConstraint.Builder.IsCostModelSet(builder)) {
                this.initShim.costModel(TypeWithExpertiseConstraint.Builder.GetCostModel(builder));
            }
            if (TypeWithExpertiseConstraint.Builder.IsTypeNameSet(builder)) {
                this.initShim.typeName(TypeWithExpertiseConstraint.Builder.GetTypeName(builder));
            }
            // Reading back through the shim resolves each attribute: the stored value for those
            // that were set, or one null-checked call to the base default for those left unset.
            // Example: with only typeName set on the builder, costModel() comes from the base
            // default and typeName() returns the builder's string.
            this.costModelValue = this.initShim.costModel();
            this.typeNameValue = this.initShim.typeName();
            // Clearing the shim switches the accessors over to the fields; the fence after it
            // orders these writes before later reads.
            this.initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/TypeWithExpertise" +
            ";>;Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWithExpertiseConstraint$SkillWithExpertiseCostModel;Ljava/lang/String;)V")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None, 
                IKVM.Attributes.Modifiers.None, 
                IKVM.Attributes.Modifiers.None})]
        private TypeWithExpertiseConstraint(com.google.common.collect.ImmutableList typesWithExpertise, SkillWithExpertiseCostModel costModel, string typeName) {
            // Used by the with* methods, whose arguments are already resolved, so no defaults are
            // computed and the shim is discarded straight away.
            this.initShim = new TypeWithExpertiseConstraint.InitShim(this, null);
            this.typesWithExpertiseValue = typesWithExpertise;
            this.costModelValue = costModel;
            this.typeNameValue = typeName;
            this.initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)V")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        private TypeWithExpertiseConstraint(java.lang.Iterable typesWithExpertise) {
            // Used by of(): only the entries are given, so both costModel and typeName come from
            // the base defaults through the shim.
            this.initShim = new TypeWithExpertiseConstraint.InitShim(this, null);
            System.Threading.Thread.MemoryBarrier();
            // The result is an immutable list whatever kind of iterable is passed in.
            this.typesWithExpertiseValue = com.google.common.collect.ImmutableList.copyOf(typesWithExpertise);
            this.costModelValue = this.initShim.costModel();
            this.typeNameValue = this.initShim.typeName();
            this.initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None, 
                IKVM.Attributes.Modifiers.None})]
        private bool equalTo(int synthetic_1, TypeWithExpertiseConstraint another) {
            // Entries are compared in order by list equality, then the cost model and the type
            // name by equals; all three must match.
            if ((this.typesWithExpertiseValue.equals(another.typesWithExpertiseValue) && this.costModelValue.equals(another.costModelValue) && java.lang.String.instancehelper_equals(this.typeNameValue, another.typeNameValue))) {
                return true;
            }
            return false;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)Lcom/draravan/jopt/conf" +
            "ig/types/TypeWithExpertiseConstraint;")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        public static TypeWithExpertiseConstraint of(java.lang.Iterable typesWithExpertise) {
            // Supplies only the entries and validates the result before returning it.
            return validate(new TypeWithExpertiseConstraint(typesWithExpertise));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        private static TypeWithExpertiseConstraint validate(TypeWithExpertiseConstraint instance) {
            // check() is declared in the base type; if it throws, no instance is returned to the
            // caller.
            instance.check();
            return instance;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("typeName")]
        public sealed override string typeName() {
            // Same shim-or-field switch as costModel(): during construction the shim resolves the
            // value, afterwards the field is read.
            TypeWithExpertiseConstraint.InitShim shim = this.initShim;
            if ((shim != null)) {
                return shim.typeName();
            }
            return this.typeNameValue;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        public TypeWithExpertiseConstraint withTypesWithExpertise(params TypeWithExpertise[] elements) {
            // The array is copied into a new immutable list, and there is no identity shortcut
            // here, so each call yields a new validated instance.
            com.google.common.collect.ImmutableList newValue = com.google.common.collect.ImmutableList.copyOf(elements);
            return validate(new TypeWithExpertiseConstraint(newValue, this.costModelValue, this.typeNameValue));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)Lcom/draravan/jopt/conf" +
            "ig/types/TypeWithExpertiseConstraint;")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        public TypeWithExpertiseConstraint withTypesWithExpertise(java.lang.Iterable elements) {
            // Passing the very list this instance already holds returns this unchanged; any other
            // iterable, even one with equal contents, builds a new instance.
            if (object.ReferenceEquals(this.typesWithExpertiseValue, elements)) {
                return this;
            }
            com.google.common.collect.ImmutableList newValue = com.google.common.collect.ImmutableList.copyOf(elements);
            return validate(new TypeWithExpertiseConstraint(newValue, this.costModelValue, this.typeNameValue));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        public TypeWithExpertiseConstraint withCostModel(SkillWithExpertiseCostModel value) {
            // Null is rejected before the comparison, with the message costModel.
            value = ((SkillWithExpertiseCostModel)(java.util.Objects.requireNonNull(value, "costModel")));
            // Identity, not equals, decides the shortcut, so an equal but distinct cost model
            // still creates a new instance.
            if (object.ReferenceEquals(this.costModelValue, value)) {
                return this;
            }
            return validate(new TypeWithExpertiseConstraint(this.typesWithExpertiseValue, value, this.typeNameValue));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        public TypeWithExpertiseConstraint withTypeName(string value) {
            value = ((string)(java.util.Objects.requireNonNull(value, "typeName")));
            // Here value equality decides: an equal string returns this without building anything.
            if ((java.lang.String.instancehelper_equals(this.typeNameValue, value))) {
                return this;
            }
            return validate(new TypeWithExpertiseConstraint(this.typesWithExpertiseValue, this.costModelValue, value));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
                ((byte)0), 
                ((byte)1), 
                ((byte)22), 
                ((byte)0), 
                ((byte)0), 
                ((byte)0), 
                ((byte)189), 
                ((byte)0), 
                ((byte)0)})]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        public sealed override bool equals([javax.annotation.NullableAttribute(new object[] {
                    ((byte)64), 
                    "Ljavax/annotation/Nullable;"})] object another) {
            // Identity is tested first, then the type and the field comparison; a null argument
            // fails the type test and yields false.
            if ((this == another)) {
                return true;
            }
            if (((another is TypeWithExpertiseConstraint) 
                        && this.equalTo(0, ((TypeWithExpertiseConstraint)(another))))) {
                return true;
            }
            return false;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            // 172192 is 5381 shifted left by 5, so each step computes h*33 plus the next hash.
            // Example: with a list hash of 1, h is 177574; it then becomes h*33 plus the cost
            // model hash, and that value times 33 plus the type name hash, with int overflow
            // wrapping.
            int h = (5381 + (172192 + this.typesWithExpertiseValue.hashCode()));
            h = (h + ((h << 5) + this.costModelValue.hashCode()));
            h = (h + ((h << 5) + java.lang.String.instancehelper_hashCode(this.typeNameValue)));
            return h;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            // Produces text such as TypeWithExpertiseConstraint{typesWithExpertise=[...],
            // costModel=..., typeName=...}; omitNullValues drops any attribute that is null.
            return com.google.common.@base.MoreObjects.toStringHelper("TypeWithExpertiseConstraint").omitNullValues().@add("typesWithExpertise", this.typesWithExpertiseValue).@add("costModel", this.costModelValue).@add("typeName", this.typeNameValue).toString();
        }
        
        [Obsolete]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        [java.lang.DeprecatedAttribute(new object[] {
                ((byte)64), 
                "Ljava/lang/Deprecated;"})]
        [JsonCreator(new object[] {
                ((byte)64), 
                "Lcom/fasterxml/jackson/annotation/JsonCreator;", 
                "mode", 
                new object[] {
                        ((byte)101), 
                        "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                        "DELEGATING"}})]
        internal static TypeWithExpertiseConstraint fromJson(TypeWithExpertiseConstraint.Json json) {
            // Jackson fills a Json holder through its setters, and this delegating creator replays
            // it into a strict Builder, so JSON input goes through the same validation as code
            // that uses the builder.
            TypeWithExpertiseConstraint.Builder builder = TypeWithExpertiseConstraint.builder();
            // A JSON null for the list leaves the builder empty; an absent key keeps the holder's
            // empty default, with the same effect.
            if ((json.typesWithExpertiseValue != null)) {
                builder.addAllTypesWithExpertise(json.typesWithExpertiseValue);
            }
            // The IsSet flags are true only for non-null values, so a missing or null costModel or
            // typeName falls back to the base default in the constructor.
            if (json.costModelIsSet) {
                builder.costModel(json.costModelValue);
            }
            if (json.typeNameIsSet) {
                builder.typeName(json.typeNameValue);
            }
            // build() runs validation, so invalid JSON values surface as the same exceptions that
            // builder misuse produces.
            return builder.build();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)Lcom/draravan/jopt/conf" +
            "ig/types/TypeWithExpertiseConstraint;")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        public static TypeWithExpertiseConstraint of(java.util.List typesWithExpertise) {
            // The cast selects the Iterable overload.
            return of(((java.lang.Iterable)(typesWithExpertise)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                IKVM.Attributes.Modifiers.None})]
        internal static TypeWithExpertiseConstraint copyOf(AbstractOptimizationConfig.AbstractTypeWithExpertiseConstraint instance) {
            // An instance of this class is already immutable and has already been validated, so
            // the same object is returned.
            if ((instance is TypeWithExpertiseConstraint)) {
                return ((TypeWithExpertiseConstraint)(instance));
            }
            // Any other implementation is rebuilt from its accessors through the strict builder; a
            // null cost model or type name from those accessors fails requireNonNull.
            return builder().addAllTypesWithExpertise(instance.typesWithExpertise()).costModel(instance.costModel()).typeName(instance.typeName()).build();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public java.util.List TypesWithExpertiseList() {
            // Exposes the same immutable list under the java.util.List return type; hidden from
            // editor completion.
            return typesWithExpertise();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
        internal static SkillWithExpertiseCostModel ReadCostModel(TypeWithExpertiseConstraint synthetic_0) {
            // Reaches the base type's costModel() and skips this class's override; calling the
            // override here would go back into the shim and hit its stage -1 cycle check.
            return synthetic_0.BaseCostModel();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
        internal static string ReadTypeName(TypeWithExpertiseConstraint synthetic_0) {
            // Same as ReadCostModel, but for the type name default.
            return synthetic_0.BaseTypeName();
        }
        
        // base.costModel() runs the base type's implementation, not the override above.
        internal SkillWithExpertiseCostModel BaseCostModel() {
            return base.costModel();
        }
        
        internal string BaseTypeName() {
            return base.typeName();
        }
        
        [IKVM.Attributes.SourceFileAttribute(null)]
        public sealed partial class Builder : java.lang.Object {
			// Fields (declared nowhere else).
			internal global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModelValue;
			/// <summary>
			/// Bit flags for attributes already given: 1 for costModel, 2 for typeName. List
			/// entries are not tracked here because they accumulate.
			/// </summary>
			internal long optBits;
			/// <summary>
			/// Meaningful only while bit 2 of optBits is set.
			/// </summary>
			internal string typeNameValue;
			/// <summary>
			/// Collects entries across add calls in insertion order and keeps duplicates.
			/// </summary>
			internal global::com.google.common.collect.ImmutableList.Builder typesWithExpertise;

            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)Lcom/draravan/jopt" +
                "/config/types/TypeWithExpertiseConstraint$Builder;")]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            public TypeWithExpertiseConstraint.Builder addAllTypesWithExpertise(java.lang.Iterable elements) {
                // Appends to any entries already present rather than replacing them.
                this.typesWithExpertise.addAll(elements);
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public TypeWithExpertiseConstraint build() {
                // The builder is not reset, so calling build again gives another instance with the
                // same entries plus any added since.
                return TypeWithExpertiseConstraint.ValidateInstance(new TypeWithExpertiseConstraint(this, null));
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            [JsonProperty("costModel")]
            public TypeWithExpertiseConstraint.Builder costModel(SkillWithExpertiseCostModel costModel) {
                // Strict builder: a second costModel call throws IllegalStateException before the
                // value is touched. Example: costModel(a).costModel(b) fails with a message ending
                // "already set: costModel".
                checkNotIsSet(this.costModelIsSet(), "costModel");
                this.costModelValue = ((SkillWithExpertiseCostModel)(java.util.Objects.requireNonNull(costModel, "costModel")));
                // Bit 1 tells the constructor to use this value instead of the base default.
                this.optBits |= 1L;
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder() {
                // Starts empty, so build() on a fresh builder gives an empty list.
                this.typesWithExpertise = com.google.common.collect.ImmutableList.builder();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None, 
                    IKVM.Attributes.Modifiers.None})]
            private static void checkNotIsSet(bool isSet, string name) {
                if (isSet) {
                    // The message names the attribute that was set twice.
                    throw new java.lang.IllegalStateException(string.Concat("Builder of TypeWithExpertiseConstraint is strict, attribute is already set: ", name));
                }
            }
            
            private bool costModelIsSet() {
                // Bit 1 of optBits, which only costModel(...) sets.
                if ((this.optBits & 1L) != 0L) {
                    return true;
                }
                return false;
            }
            
            private bool typeNameIsSet() {
                // Bit 2 of optBits, which only typeName(...) sets.
                if ((this.optBits & 2L) != 0L) {
                    return true;
                }
                return false;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            public TypeWithExpertiseConstraint.Builder addTypesWithExpertise(TypeWithExpertise element) {
                // The Guava builder rejects a null element with a NullPointerException.
                this.typesWithExpertise.add(element);
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            public TypeWithExpertiseConstraint.Builder addTypesWithExpertise(params TypeWithExpertise[] elements) {
                // Adds each array element in order; a null element is rejected just as in the
                // single-element overload.
                this.typesWithExpertise.add(elements);
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            [JsonProperty("typeName")]
            public TypeWithExpertiseConstraint.Builder typeName(string typeName) {
                // Same strict rule as costModel: one call per builder, and null is rejected.
                checkNotIsSet(this.typeNameIsSet(), "typeName");
                this.typeNameValue = ((string)(java.util.Objects.requireNonNull(typeName, "typeName")));
                // Bit 2 records that typeName was given.
                this.optBits |= 2L;
                return this;
            }
            
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
            internal static com.google.common.collect.ImmutableList.Builder TypesWithExpertiseBuilder(TypeWithExpertiseConstraint.Builder synthetic_0) {
                // These static accessors let the outer constructor read the builder's private
                // state.
                return synthetic_0.typesWithExpertise;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
            internal static bool IsCostModelSet(TypeWithExpertiseConstraint.Builder synthetic_0) {
                return synthetic_0.costModelIsSet();
            }
            
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
            internal static SkillWithExpertiseCostModel GetCostModel(TypeWithExpertiseConstraint.Builder synthetic_0) {
                return synthetic_0.costModelValue;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
            internal static bool IsTypeNameSet(TypeWithExpertiseConstraint.Builder synthetic_0) {
                return synthetic_0.typeNameIsSet();
            }
            
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic))]
            internal static string GetTypeName(TypeWithExpertiseConstraint.Builder synthetic_0) {
                return synthetic_0.typeNameValue;
            }
            
            /// <summary>
            /// The parameter only distinguishes this overload; it delegates to the private
            /// no-argument constructor.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(TypeWithExpertiseConstraint.Builder synthetic_0) : 
                    this() {
            }
        }
        
        [IKVM.Attributes.InnerClassAttribute(null, (IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final))]
        [IKVM.Attributes.SourceFileAttribute(null)]
        internal sealed partial class InitShim : java.lang.Object {
			// Fields (declared nowhere else).
			internal byte costModelBuildStage;
			/// <summary>
			/// Cached cost model, valid only once costModelBuildStage is 1.
			/// </summary>
			internal global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModelValue;
			/// <summary>
			/// The instance under construction, whose base defaults are read on demand.
			/// </summary>
			internal global::com.draravan.jopt.config.types.TypeWithExpertiseConstraint owner;
			/// <summary>
			/// Stage read as a signed byte: 0 means not yet resolved, -1 means being resolved, 1
			/// means resolved.
			/// </summary>
			internal byte typeNameBuildStage;
			/// <summary>
			/// Cached type name, valid only once typeNameBuildStage is 1.
			/// </summary>
			internal string typeNameValue;

            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
            internal InitShim(TypeWithExpertiseConstraint synthetic_0, TypeWithExpertiseConstraint.InitShim synthetic_1) : 
                    this(synthetic_0) {
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal SkillWithExpertiseCostModel costModel() {
                // Stage -1 means this attribute is already being resolved higher up the call
                // stack, so a base default depends on itself, either directly or through typeName.
                if ((((sbyte)(this.costModelBuildStage)) == -1)) {
                    throw new java.lang.IllegalStateException(this.formatInitCycleMessage());
                }
                if ((((sbyte)(this.costModelBuildStage)) == 0)) {
                    // The attribute is marked as in progress before calling out, so re-entry is
                    // detected; if the base default throws, the exception leaves the constructor
                    // with the stage still at -1.
                    this.costModelBuildStage = unchecked(((byte)(-1)));
                    // The default must be non-null; a null fails with the message costModel.
                    this.costModelValue = ((SkillWithExpertiseCostModel)(java.util.Objects.requireNonNull(TypeWithExpertiseConstraint.ReadCostModel(this.owner), "costModel")));
                    // Later calls return the cached value without asking the base type again.
                    this.costModelBuildStage = 1;
                }
                return this.costModelValue;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            internal void costModel(SkillWithExpertiseCostModel costModel) {
                // An explicit value skips the default entirely; stage 1 makes later reads return
                // it.
                this.costModelValue = costModel;
                this.costModelBuildStage = 1;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal string typeName() {
                // Same three-stage resolution as costModel(), applied to the type name.
                if ((((sbyte)(this.typeNameBuildStage)) == -1)) {
                    throw new java.lang.IllegalStateException(this.formatInitCycleMessage());
                }
                if ((((sbyte)(this.typeNameBuildStage)) == 0)) {
                    this.typeNameBuildStage = unchecked(((byte)(-1)));
                    this.typeNameValue = ((string)(java.util.Objects.requireNonNull(TypeWithExpertiseConstraint.ReadTypeName(this.owner), "typeName")));
                    this.typeNameBuildStage = 1;
                }
                return this.typeNameValue;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            internal void typeName(string typeName) {
                this.typeNameValue = typeName;
                this.typeNameBuildStage = 1;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    (IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)})]
            private InitShim(TypeWithExpertiseConstraint javaThis) {
                this.owner = javaThis;
                // Both attributes start unresolved.
                this.costModelBuildStage = 0;
                this.typeNameBuildStage = 0;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatInitCycleMessage() {
                // Collects each attribute currently at stage -1. Example: if costModel's default
                // calls typeName(), and typeName's default calls costModel(), both are at -1 and
                // the message ends with [costModel, typeName].
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((((sbyte)(this.costModelBuildStage)) == -1)) {
                    attributes.add("costModel");
                }
                if ((((sbyte)(this.typeNameBuildStage)) == -1)) {
                    attributes.add("typeName");
                }
                return string.Concat("Cannot build TypeWithExpertiseConstraint, attribute initializers form cycle ", java.lang.String.valueOf(attributes));
            }
        }
        
        [Obsolete]
        [IKVM.Attributes.SourceFileAttribute(null)]
        [java.lang.DeprecatedAttribute(new object[] {
                ((byte)64), 
                "Ljava/lang/Deprecated;"})]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize]
        [JsonTypeInfo(new object[] {
                ((byte)64), 
                "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", 
                "use", 
                new object[] {
                        ((byte)101), 
                        "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                        "NONE"}})]
        [JsonAutoDetect(new object[] {
                ((byte)64), 
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", 
                "fieldVisibility", 
                new object[] {
                        ((byte)101), 
                        "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                        "NONE"}})]
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractTypeWithExpertiseConstraint {
			// Fields (declared nowhere else).
			internal bool costModelIsSet;
			// Filled only by setCostModel; fromJson reads it when costModelIsSet is true.
			internal global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModelValue;
			// True only when a non-null typeName was received.
			internal bool typeNameIsSet;
			internal string typeNameValue;
			// Starts as an empty immutable list and is replaced by whatever list Jackson passes,
			// which may be null.
			internal global::java.util.List typesWithExpertiseValue;

            
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json() {
                // Because of the empty default, a missing typesWithExpertise key gives a
                // constraint with no entries.
                this.typesWithExpertiseValue = com.google.common.collect.ImmutableList.of();
            }
            
            [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)V")]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            [JsonProperty("typesWithExpertise")]
            public void setTypesWithExpertise(java.util.List typesWithExpertise) {
                // The reference is stored as given; fromJson adds its elements to the builder.
                this.typesWithExpertiseValue = typesWithExpertise;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            [JsonProperty("costModel")]
            public void setCostModel(SkillWithExpertiseCostModel costModel) {
                this.costModelValue = costModel;
                // A JSON null leaves the flag false, so it counts as absent.
                this.costModelIsSet = (!object.ReferenceEquals(costModel, null));
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                    IKVM.Attributes.Modifiers.None})]
            [JsonProperty("typeName")]
            public void setTypeName(string typeName) {
                this.typeNameValue = typeName;
                this.typeNameIsSet = (!object.ReferenceEquals(typeName, null));
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;")]
            public sealed override java.util.List typesWithExpertise() {
                // The holder only carries data for fromJson, which reads its fields directly; its
                // accessor overrides throw UnsupportedOperationException.
                throw new java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override SkillWithExpertiseCostModel costModel() {
                throw new java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string typeName() {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}
