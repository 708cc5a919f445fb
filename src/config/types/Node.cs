/*
 * Holds one node of an optimization configuration as an immutable value that Jackson reads and
 * writes through the accessor methods below, each mapped to a JSON property name; unknown JSON
 * properties are ignored when reading, and parameters are treated as non-null unless marked
 * otherwise. Nineteen accessors first look at the shared initShim field and delegate to it when it
 * is set, and return their own stored field only when it is null. Eight nullable values are handed
 * out wrapped in java.util.Optional, four lists come back as Guava ImmutableList, and id, type and
 * visitDuration are returned directly. Instances are made through the staged builder from
 * builder(), and ValidateNode passes a node to validate and returns what validate returns.
 */
namespace com.draravan.jopt.config.types {
    
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] {
            ((ushort)(788)),
            "Ljavax/annotation/Nullable;"})]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
            ((byte)(64)),
            "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] {
            ((byte)(64)),
            "Ljavax/annotation/CheckReturnValue;"})]
    [global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
            ((byte)(64)),
            "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
            "ignoreUnknown",
            true})]
    public sealed partial class Node : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode {
        
        // Written and read under the JSON name allowMoveToReduceFlexTime. With Include.CUSTOM,
        // Jackson creates an instance of the valueFilter class and calls its equals with the
        // property value; when equals returns true the property is left out of the output. Whether
        // a true or a false value is dropped therefore depends on DefaultBooleanFalseFilter, which
        // this flag shares with isWaitOnEarlyArrivalFirstNode and routeDependentVisitDuration.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "allowMoveToReduceFlexTime"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/1-SN" +
                        "APSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool allowMoveToReduceFlexTime() {
            // initShim is read once into a local, so the null test and the delegated call below
            // use the same reference even if the field is reassigned between them; every
            // shim-aware accessor in this class follows this pattern.
            com.draravan.jopt.config.types.Node.InitShim shim;
            // While initShim is non-null it answers for this property, so its value takes
            // precedence over _allowMoveToReduceFlexTime; the stored field is not consulted in
            // that case.
            if ((null != (shim = this.initShim))) {
                return shim.allowMoveToReduceFlexTime();
            }
            // Reached only when initShim is null, so from then on the stored field alone decides
            // the result; being a bool, it always yields true or false and never an absent value.
            return this._allowMoveToReduceFlexTime;
        }
        
        // Written under constraintAliasId; the signature attribute records the element type as
        // String, so callers receive either an Optional holding the alias id string or an empty
        // Optional.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "constraintAliasId"})]
        public sealed override global::java.util.Optional constraintAliasId() {
            // A null _constraintAliasId becomes Optional.empty() instead of being returned as
            // null, so callers test isPresent() rather than checking for null. Unlike the bool
            // accessors, there is no initShim lookup here: the field is the only source.
            return global::java.util.Optional.ofNullable(this._constraintAliasId);
        }
        
        // Written under constraints; the signature attribute records the elements as Constraint.
        // The list is returned as held, with no Optional wrapper and no initShim lookup, and
        // because Guava's ImmutableList throws UnsupportedOperationException on add or remove,
        // callers cannot change the node's constraints through the returned reference.
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Constraint" +
            ";>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "constraints"})]
        public override com.google.common.collect.ImmutableList constraints() {
            // Nothing here turns a null field into an empty list, so the result is exactly the
            // reference stored in _constraints.
            return this._constraints;
        }
        
        // Written under extraInfo and typed Optional<String> by the signature attribute; it
        // follows the same nullable-field-to-Optional pattern as constraintAliasId.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "extraInfo"})]
        public sealed override global::java.util.Optional extraInfo() {
            // An unset _extraInfo yields Optional.empty(); any stored string comes back wrapped,
            // unchanged.
            return global::java.util.Optional.ofNullable(this._extraInfo);
        }
        
        // Written under fixCost with no include filter attached. The result is the boxed
        // java.lang.Double object rather than a primitive, so it is a reference that callers must
        // handle as an object.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "fixCost"})]
        public sealed override global::java.lang.Double fixCost() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Same shim-first order as the flag accessors: a fix cost held by initShim is returned
            // even when _fixCost holds a different value.
            if ((null != (shim = this.initShim))) {
                return shim.fixCost();
            }
            // The boxed field is returned as is; unlike the Optional accessors, a null here is not
            // turned into an empty Optional.
            return this._fixCost;
        }
        
        // Written under id. It reads _id directly with no shim lookup and no Optional wrapper, as
        // type and visitDuration do, so the result is exactly the stored string.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "id"})]
        public sealed override string id() {
            return this._id;
        }
        
        // Written under isCausingIdleTimeCost. It uses DefaultBooleanTrueFilter instead of the
        // false filter on allowMoveToReduceFlexTime, so whether this flag is dropped from output
        // follows that filter's equals, not the other one's.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isCausingIdleTimeCost"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool isCausingIdleTimeCost() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // initShim takes precedence; _isCausingIdleTimeCost is returned only once the shim is
            // null.
            if ((null != (shim = this.initShim))) {
                return shim.isCausingIdleTimeCost();
            }
            return this._isCausingIdleTimeCost;
        }
        
        // Written under isOpeningHoursIncludesDuration, filtered by DefaultBooleanTrueFilter like
        // isCausingIdleTimeCost, isOptimizable, isWaitOnEarlyArrival and isWorkNode; a change to
        // that filter affects the JSON output of all five flags at once.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isOpeningHoursIncludesDuration"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool isOpeningHoursIncludesDuration() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Delegates to the shim while it exists, otherwise falls back to
            // _isOpeningHoursIncludesDuration.
            if ((null != (shim = this.initShim))) {
                return shim.isOpeningHoursIncludesDuration();
            }
            return this._isOpeningHoursIncludesDuration;
        }
        
        // Written under isOptimizable and filtered by DefaultBooleanTrueFilter, so whether it
        // appears in output is decided by that filter's equals on the current value.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isOptimizable"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool isOptimizable() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Shim first, then _isOptimizable, in the same order as every other shim-aware getter.
            if ((null != (shim = this.initShim))) {
                return shim.isOptimizable();
            }
            return this._isOptimizable;
        }
        
        // Written under isOptional with no JsonInclude attribute, so, like isStayNode and
        // isUnassigned, this flag is not passed through any of the custom value filters used
        // elsewhere in the class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isOptional"})]
        public sealed override bool isOptional() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // initShim answers while it is set; otherwise _isOptional is returned.
            if ((null != (shim = this.initShim))) {
                return shim.isOptional();
            }
            return this._isOptional;
        }
        
        // Written under isStayNode; no custom include filter is attached.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isStayNode"})]
        public sealed override bool isStayNode() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Same shim-then-field order as the other flags; _isStayNode is used only when
            // initShim is null.
            if ((null != (shim = this.initShim))) {
                return shim.isStayNode();
            }
            return this._isStayNode;
        }
        
        // Written under isUnassigned; as with isOptional and isStayNode, no custom include filter
        // is attached.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isUnassigned"})]
        public sealed override bool isUnassigned() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // The shim's answer wins while it exists; after that, _isUnassigned alone decides.
            if ((null != (shim = this.initShim))) {
                return shim.isUnassigned();
            }
            return this._isUnassigned;
        }
        
        // Written under isWaitOnEarlyArrival and filtered by DefaultBooleanTrueFilter, the same
        // filter used by isWorkNode and isOptimizable.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isWaitOnEarlyArrival"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool isWaitOnEarlyArrival() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Delegates to initShim when set, else returns _isWaitOnEarlyArrival.
            if ((null != (shim = this.initShim))) {
                return shim.isWaitOnEarlyArrival();
            }
            return this._isWaitOnEarlyArrival;
        }
        
        // Written under isWaitOnEarlyArrivalFirstNode. Its name pairs it with
        // isWaitOnEarlyArrival, but it is filtered by DefaultBooleanFalseFilter rather than the
        // true filter, so the two flags are dropped from output under different filters; keep that
        // in mind when changing either annotation.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isWaitOnEarlyArrivalFirstNode"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool isWaitOnEarlyArrivalFirstNode() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Shim first, then _isWaitOnEarlyArrivalFirstNode.
            if ((null != (shim = this.initShim))) {
                return shim.isWaitOnEarlyArrivalFirstNode();
            }
            return this._isWaitOnEarlyArrivalFirstNode;
        }
        
        // Written under isWorkNode and filtered by DefaultBooleanTrueFilter.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isWorkNode"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool isWorkNode() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // initShim takes precedence over _isWorkNode while it is non-null.
            if ((null != (shim = this.initShim))) {
                return shim.isWorkNode();
            }
            return this._isWorkNode;
        }
        
        // Written under jointVisitDuration. The STRING shape asks Jackson to write the Duration as
        // text; with the Java time module that text is Duration.toString(), so 90 seconds becomes
        // PT1M30S. The value also goes through DefaultDurationZeroFilter, which decides whether it
        // is dropped from output.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "jointVisitDuration"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        [global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonFormat;",
                "shape",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg" +
                        "-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "STRING"}})]
        public sealed override global::java.time.Duration jointVisitDuration() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Like the flags, the duration comes from initShim while the shim is set, and only
            // otherwise from _jointVisitDuration.
            if ((null != (shim = this.initShim))) {
                return shim.jointVisitDuration();
            }
            return this._jointVisitDuration;
        }
        
        // Written under load; the signature attribute records ImmutableList<Double>, so each
        // element is a boxed Double. It is returned directly, with no shim lookup, and cannot be
        // modified through the returned list.
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "load"})]
        public override com.google.common.collect.ImmutableList load() {
            return this._load;
        }
        
        // Written under loadDimension; the signature attribute records Optional<LoadDimension>.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "loadDimension"})]
        public sealed override global::java.util.Optional loadDimension() {
            // A null _loadDimension gives Optional.empty(), so callers must handle the absent case
            // rather than receive null.
            return global::java.util.Optional.ofNullable(this._loadDimension);
        }
        
        // Written under locationId and typed Optional<String>; there is no shim lookup for it.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "locationId"})]
        public sealed override global::java.util.Optional locationId() {
            // Wraps the nullable _locationId: unset becomes Optional.empty(), and a stored id
            // comes back wrapped.
            return global::java.util.Optional.ofNullable(this._locationId);
        }
        
        // Written under lockdownTime; the signature attribute records Optional<Long>, so the
        // stored value is a boxed Long.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "lockdownTime"})]
        public sealed override global::java.util.Optional lockdownTime() {
            // Optional.ofNullable maps a null _lockdownTime to empty, so "no lockdown time" and a
            // stored number stay distinguishable.
            return global::java.util.Optional.ofNullable(this._lockdownTime);
        }
        
        // Written under minAutoFilterProtectedExecutions as a plain int with no include filter, so
        // the value is never absent.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "minAutoFilterProtectedExecutions"})]
        public sealed override int minAutoFilterProtectedExecutions() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // initShim answers while set; otherwise _minAutoFilterProtectedExecutions is returned.
            if ((null != (shim = this.initShim))) {
                return shim.minAutoFilterProtectedExecutions();
            }
            return this._minAutoFilterProtectedExecutions;
        }
        
        // Written under minVisitDuration as a string Duration, like jointVisitDuration, but
        // filtered by DefaultDuration2SecondsFilter instead of the zero filter, so the two
        // durations are omitted from output under different filter rules.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "minVisitDuration"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDuration2SecondsFilter, jopt/core-7/5/" +
                        "1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        [global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonFormat;",
                "shape",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg" +
                        "-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "STRING"}})]
        public sealed override global::java.time.Duration minVisitDuration() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Shim first, then _minVisitDuration, matching jointVisitDuration.
            if ((null != (shim = this.initShim))) {
                return shim.minVisitDuration();
            }
            return this._minVisitDuration;
        }
        
        // Written under nodeColor and filtered by DefaultNodeColorFilter, the only filter in this
        // class applied to a NodeColor value.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "nodeColor"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultNodeColorFilter, jopt/core-7/5/1-SNAPS" +
                        "HOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override com.draravan.jopt.config.types.NodeColor nodeColor() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // The shim's nodeColor wins while it exists; _nodeColor is used afterwards.
            if ((null != (shim = this.initShim))) {
                return shim.nodeColor();
            }
            return this._nodeColor;
        }
        
        // Written under nodeDepot; the signature attribute records Optional<INodeDepot>, so the
        // stored value is held through that interface type.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "nodeDepot"})]
        public sealed override global::java.util.Optional nodeDepot() {
            // A null _nodeDepot becomes Optional.empty(); a stored depot is returned wrapped, as
            // the same object.
            return global::java.util.Optional.ofNullable(this._nodeDepot);
        }
        
        // Written under offeredNode and typed Optional<OfferedNode>; there is no shim lookup and
        // no include filter.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "offeredNode"})]
        public sealed override global::java.util.Optional offeredNode() {
            // Unset offered node gives Optional.empty() rather than null.
            return global::java.util.Optional.ofNullable(this._offeredNode);
        }
        
        // Written under openingHours; the signature attribute records ImmutableList<OpeningHours>.
        // It is returned as held, like constraints, load and qualifications, with no shim lookup.
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/OpeningHour" +
            "s;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "openingHours"})]
        public override com.google.common.collect.ImmutableList openingHours() {
            return this._openingHours;
        }
        
        // Written under priority as an int with no include filter; priorityFirst and priorityLast
        // below follow the same shape.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "priority"})]
        public sealed override int priority() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // initShim answers while set; otherwise _priority is returned.
            if ((null != (shim = this.initShim))) {
                return shim.priority();
            }
            return this._priority;
        }
        
        // Written under priorityFirst; each of the three priority values is read on its own, and
        // none is derived from another here.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "priorityFirst"})]
        public sealed override int priorityFirst() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Shim first, then _priorityFirst.
            if ((null != (shim = this.initShim))) {
                return shim.priorityFirst();
            }
            return this._priorityFirst;
        }
        
        // Written under priorityLast; like priority and priorityFirst it has no include filter.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "priorityLast"})]
        public sealed override int priorityLast() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Shim first, then _priorityLast.
            if ((null != (shim = this.initShim))) {
                return shim.priorityLast();
            }
            return this._priorityLast;
        }
        
        // Written under qualifications; the signature attribute records
        // ImmutableList<Qualification>, returned directly and unmodifiable through that reference.
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualificatio" +
            "n;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "qualifications"})]
        public override com.google.common.collect.ImmutableList qualifications() {
            return this._qualifications;
        }
        
        // Written under returnStartDuration and typed Optional<Duration>, with STRING shape for
        // the contained Duration. Unlike jointVisitDuration and minVisitDuration it has no include
        // filter and no shim lookup, and unlike them its absence is expressed as an empty
        // Optional.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "returnStartDuration"})]
        [global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonFormat;",
                "shape",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg" +
                        "-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "STRING"}})]
        public sealed override global::java.util.Optional returnStartDuration() {
            // A null _returnStartDuration becomes Optional.empty(); callers never see a null
            // Duration from this accessor.
            return global::java.util.Optional.ofNullable(this._returnStartDuration);
        }
        
        // Written under routeDependentVisitDuration and filtered by DefaultBooleanFalseFilter, the
        // same filter as allowMoveToReduceFlexTime and isWaitOnEarlyArrivalFirstNode.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "routeDependentVisitDuration"})]
        [global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep" +
                        "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "CUSTOM"},
                "valueFilter",
                new object[] {
                    ((byte)(99)),
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/1-S" +
                        "NAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool routeDependentVisitDuration() {
            com.draravan.jopt.config.types.Node.InitShim shim;
            // Delegates to initShim when set, else returns _routeDependentVisitDuration.
            if ((null != (shim = this.initShim))) {
                return shim.routeDependentVisitDuration();
            }
            return this._routeDependentVisitDuration;
        }
        
        // Written under type and read straight from _type, with no shim or Optional, like id and
        // visitDuration.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "type"})]
        public sealed override com.draravan.jopt.config.types.NodeType type() {
            return this._type;
        }
        
        // Written under visitDuration in STRING shape, so with the Java time module a 30-minute
        // value is written as PT30M. It has no include filter and no shim lookup, unlike
        // minVisitDuration and jointVisitDuration, and it is returned as a plain Duration rather
        // than an Optional.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "visitDuration"})]
        [global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
                ((byte)(64)),
                "Lcom/fasterxml/jackson/annotation/JsonFormat;",
                "shape",
                new object[] {
                    ((byte)(101)),
                    "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg" +
                        "-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                    "STRING"}})]
        public sealed override global::java.time.Duration visitDuration() {
            return this._visitDuration;
        }
        
        // Entry point for building a Node. The concrete Builder is returned through its
        // IdBuildStage view, so callers can at first use only what that stage declares, and later
        // stages are reached from there.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static com.draravan.jopt.config.types.Node.IdBuildStage builder() {
            // The null second argument only selects this Builder constructor overload; it carries
            // no value.
            return new com.draravan.jopt.config.types.Node.Builder(default(com.draravan.jopt.config.types.Node.Builder));
        }
        
        // Constructor taking a builder plus a marker Node. The marker is ignored and exists only
        // to give this overload a distinct signature; all work is done by the single-argument
        // constructor it chains to.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
        internal Node(com.draravan.jopt.config.types.Node.Builder builder, com.draravan.jopt.config.types.Node marker) : 
                this(builder) {
        }
        
        // Static, internal entry that exposes validate for a given instance; the class-level
        // CheckReturnValue marks the result as one callers are expected to use instead of the
        // argument.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
        internal static com.draravan.jopt.config.types.Node ValidateNode(com.draravan.jopt.config.types.Node instance) {
            // Returns exactly what validate returns for instance, adding no checks of its own.
            return validate(instance);
        }
    }
}
