/*
 * Holds one node's settings as an immutable object filled from a staged builder and read through
 * JSON-annotated accessors. The constructor first copies plain values and built lists straight
 * from the builder. It then routes every defaultable value through a temporary InitShim: values
 * the builder marked as set are pushed into the shim, every value is read back into its field, and
 * the shim is dropped. While the shim exists, the accessors for those defaultable values ask the
 * shim rather than their still-unassigned fields, and afterwards they return the stored fields.
 * Nullable references are kept as plain fields and handed out wrapped in java.util.Optional.
 */
#nullable enable

#pragma warning disable 109

using System;
using ikvm.@internal;
using javax.annotation;
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using java.time;
using java.util;

namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] { 745, "Ljavax/annotation/Nullable;" })]
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { 64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] { 64, "Ljavax/annotation/CheckReturnValue;" })]
    [JsonIgnorePropertiesAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
    {
        // Returns the constraint list exactly as the constructor built it. There is no shim check
        // because this field is filled before the shim phase and never passes through the shim.
        // The .NET return type is a raw ImmutableList, with the Constraint element type recorded
        // only in the signature attribute, so callers cast elements themselves. As a Guava
        // immutable list, any attempt to add or remove through it throws.
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Constraint;" +
            ">;")]
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraints" })]
        public global::com.google.common.collect.ImmutableList constraints()
        {
            // Non-null once construction has finished, since the constructor assigns it the result
            // of build() on the builder's list builder.
            return this._constraints;
        }

        // Shim-first accessor, a sealed override of the base accessor. While the constructor is
        // running, initShim is non-null and the shim answers. Once the constructor clears
        // initShim, the value copied into _fixCost is returned. The result is a boxed
        // java.lang.Double reference and is returned as stored, with no Optional wrapping, unlike
        // the nullable accessors further down.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fixCost" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::java.lang.Double fixCost()
        {
            // Reading initShim once into a local keeps the null test and the delegated call on the
            // same reference. Reading the field twice could see the constructor set it to null in
            // between.
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                global::java.lang.Double RETURN_VALUE = shim.fixCost();
                return RETURN_VALUE;
            }

            // Reached only after the constructor has nulled initShim. By then the field holds the
            // value that was read back from the shim.
            return this._fixCost;
        }

        // The id is copied straight from the builder and never passes through the shim, so this
        // reads the field with no fallback. Mid-construction it is null until the builder's value
        // has been copied in.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
        public sealed override string id()
        {
            return this._id;
        }

        // The include rule is CUSTOM with a value filter: Jackson creates the filter and calls its
        // equals with the property value, leaving the property out of the JSON when that returns
        // true. Which values are dropped is decided by the named filter class, not here. The value
        // itself follows the shim-first rule described for fixCost.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isCausingIdle" +
            "TimeCost" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-lega" +
            "cy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isCausingIdleTimeCost()
        {
            // A present shim means the constructor has not finished. Delegating keeps this answer
            // identical to the value the shim later hands back into the field.
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isCausingIdleTimeCost();
                return RETURN_VALUE;
            }

            // After construction this is the builder's explicit value if one was set, otherwise
            // whatever the shim supplied.
            return this._isCausingIdleTimeCost;
        }

        // Uses the same BooleanTrue filter class as isCausingIdleTimeCost, isOptimizable,
        // isWaitOnEarlyArrival and isWorkNode, so these five flags are dropped from JSON under the
        // same condition.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOpeningHo" +
            "ursIncludesDuration" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-lega" +
            "cy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isOpeningHoursIncludesDuration()
        {
            // The shim must be checked before the field. Reading the field first would return
            // false, the bool default, during construction, whatever the builder set.
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isOpeningHoursIncludesDuration();
                return RETURN_VALUE;
            }

            return this._isOpeningHoursIncludesDuration;
        }

        // Exposed to JSON as isOptimizable and filtered like the other BooleanTrue-filtered flags.
        // Its value comes from the shim or, after construction, from _isOptimizable.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOptimizable" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-lega" +
            "cy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isOptimizable()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isOptimizable();
                return RETURN_VALUE;
            }

            return this._isOptimizable;
        }

        // Has no JsonInclude attribute, so whether it is written follows the ObjectMapper's own
        // inclusion setting rather than a per-property filter.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOptional" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isOptional()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isOptional();
                return RETURN_VALUE;
            }

            return this._isOptional;
        }

        // Like isOptional and isUnassigned, it carries no include filter. It still defaults
        // through the shim when the builder left it unset.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isStayNode" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isStayNode()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isStayNode();
                return RETURN_VALUE;
            }

            return this._isStayNode;
        }

        // The builder's isUnassignedIsSet decides only whether the shim receives an explicit
        // value. It does not decide whether _isUnassigned is written, because the constructor
        // copies every shim value back.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isUnassigned" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isUnassigned()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isUnassigned();
                return RETURN_VALUE;
            }

            return this._isUnassigned;
        }

        // Shares its filter class with the other BooleanTrue-filtered flags. It differs from
        // isWaitOnEarlyArrivalFirstNode, which is filtered separately below.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isWaitOnEarl" +
            "yArrival" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-lega" +
            "cy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isWaitOnEarlyArrival()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isWaitOnEarlyArrival();
                return RETURN_VALUE;
            }

            return this._isWaitOnEarlyArrival;
        }

        // Uses the BooleanFalse filter class rather than the BooleanTrue one on
        // isWaitOnEarlyArrival. The two related flags are therefore dropped from JSON under
        // different conditions, even though both are bool.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isWaitOnEarl" +
            "yArrivalFirstNode" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-leg" +
            "acy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isWaitOnEarlyArrivalFirstNode()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isWaitOnEarlyArrivalFirstNode();
                return RETURN_VALUE;
            }

            return this._isWaitOnEarlyArrivalFirstNode;
        }

        // The last of the BooleanTrue-filtered flags, resolved through the shim like the rest.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isWorkNode" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-lega" +
            "cy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool isWorkNode()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.isWorkNode();
                return RETURN_VALUE;
            }

            return this._isWorkNode;
        }

        // Written as a string because of the STRING shape. Jackson's java.time support then emits
        // the Duration's ISO-8601 text, for example PT1M30S for 90 seconds. Its include filter is
        // the DurationZero class, which differs from the Duration2Seconds class on
        // minVisitDuration.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "jointVisitDu" +
            "ration" })]
        [JsonFormatAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0" +
            "/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg" +
            "-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::java.time.Duration jointVisitDuration()
        {
            // Duration is a reference type: during construction the shim's instance is returned,
            // and afterwards the one copied into _jointVisitDuration.
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                global::java.time.Duration RETURN_VALUE = shim.jointVisitDuration();
                return RETURN_VALUE;
            }

            return this._jointVisitDuration;
        }

        // List of java.lang.Double values, built once in the constructor and never wrapped in
        // Optional. A node whose builder list is empty gives an empty list, not an absent value.
        // Like the other list accessors, it bypasses the shim.
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "load" })]
        public global::com.google.common.collect.ImmutableList load()
        {
            return this._load;
        }

        // Optional.ofNullable turns a null field into Optional.empty() and wraps any other value,
        // so callers test presence instead of null. The field is set once in the constructor, so
        // every call reports the same presence.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;")]
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadDimension" })]
        public sealed override global::java.util.Optional loadDimension()
        {
            return global::java.util.Optional.ofNullable(this._loadDimension);
        }

        // The stored String reference may be null and is mapped to an empty Optional. The generic
        // signature attribute is the only place the String element type is recorded, so callers
        // cast after unwrapping.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
        public sealed override global::java.util.Optional locationId()
        {
            return global::java.util.Optional.ofNullable(this._locationId);
        }

        // The element is a boxed java.lang.Long, so callers unwrap twice: first the Optional, then
        // the Long.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "lockdownTime" })]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional lockdownTime()
        {
            return global::java.util.Optional.ofNullable(this._lockdownTime);
        }

        // Primitive int, so it is never null. When the builder left it unset, it holds whatever
        // the shim returned at the copy-back step.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minAutoFilte" +
            "rProtectedExecutions" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int minAutoFilterProtectedExecutions()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                int RETURN_VALUE = shim.minAutoFilterProtectedExecutions();
                return RETURN_VALUE;
            }

            return this._minAutoFilterProtectedExecutions;
        }

        // String-shaped like jointVisitDuration, but filtered by the Duration2Seconds class, so
        // the two durations are dropped from JSON under different conditions. The value resolves
        // through the shim like the other defaultable values.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minVisitDur" +
            "ation" })]
        [JsonFormatAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0" +
            "/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDuration2SecondsFilter, jopt/core-7/5/0-SNAPSHOT-with-dep" +
            "-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::java.time.Duration minVisitDuration()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                global::java.time.Duration RETURN_VALUE = shim.minVisitDuration();
                return RETURN_VALUE;
            }

            return this._minVisitDuration;
        }

        // NodeColor value resolved through the shim, with its own NodeColor include filter
        // deciding when it is left out of the JSON.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeColor" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultNodeColorFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legac" +
            "y, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::com.draravan.jopt.config.types.NodeColor nodeColor()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                global::com.draravan.jopt.config.types.NodeColor RETURN_VALUE = shim.nodeColor();
                return RETURN_VALUE;
            }

            return this._nodeColor;
        }

        // Wraps the INodeDepot reference stored at construction. Only that reference is fixed;
        // whether the depot object can change is up to its own type.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeDepot" })]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional nodeDepot()
        {
            return global::java.util.Optional.ofNullable(this._nodeDepot);
        }

        // Same nullable-to-Optional wrapping as the other Optional accessors. The OfferedNode
        // reference comes straight from the builder with no shim step.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "offeredNode" })]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional offeredNode()
        {
            return global::java.util.Optional.ofNullable(this._offeredNode);
        }

        // List of OpeningHours assigned before the shim phase. Unlike the defaultable values, it
        // is already populated if anything reads it mid-construction through this accessor.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "openingHours" })]
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/OpeningHours;" +
            ">;")]
        public global::com.google.common.collect.ImmutableList openingHours()
        {
            return this._openingHours;
        }

        // Example: if the builder set priority to 3, the constructor calls initShim.priority(3),
        // then reads 3 back into _priority. After construction this returns 3 from the field;
        // while the shim still exists, it returns the shim's answer instead.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int priority()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                int RETURN_VALUE = shim.priority();
                return RETURN_VALUE;
            }

            return this._priority;
        }

        // Independent of priority. Each of priority, priorityFirst and priorityLast has its own
        // IsSet check in the constructor, so setting one leaves the others to the shim.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priorityFir" +
            "st" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int priorityFirst()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                int RETURN_VALUE = shim.priorityFirst();
                return RETURN_VALUE;
            }

            return this._priorityFirst;
        }

        // Resolved like priorityFirst. An unset value here does not take priority's value through
        // this class; it is whatever the shim returns.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priorityLas" +
            "t" })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int priorityLast()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                int RETURN_VALUE = shim.priorityLast();
                return RETURN_VALUE;
            }

            return this._priorityLast;
        }

        // List of Qualification built in the constructor. It follows the same rules as
        // constraints: no shim, raw list type, and immutable contents.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "qualificati" +
            "ons" })]
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualification;" +
            ">;")]
        public global::com.google.common.collect.ImmutableList qualifications()
        {
            return this._qualifications;
        }

        // Optional Duration, string-shaped for JSON and with no include filter. Absence is carried
        // by the Optional rather than by a default, and the field never passes through the shim.
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "returnStartD" +
            "uration" })]
        [JsonFormatAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0" +
            "/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional returnStartDuration()
        {
            return global::java.util.Optional.ofNullable(this._returnStartDuration);
        }

        // A bool flag rather than a Duration. It uses the BooleanFalse filter class, like
        // isWaitOnEarlyArrivalFirstNode.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "routeDepend" +
            "entVisitDuration" })]
        [JsonIncludeAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0" +
            "/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { 99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-" +
            "legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool routeDependentVisitDuration()
        {
            global::com.draravan.jopt.config.types.Node.InitShim shim = this.initShim;
            if (shim != null)
            {
                bool RETURN_VALUE = shim.routeDependentVisitDuration();
                return RETURN_VALUE;
            }

            return this._routeDependentVisitDuration;
        }

        // The node type comes straight from the builder and is not defaulted through the shim, so
        // mid-construction it is null until copied in.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
        public sealed override global::com.draravan.jopt.config.types.NodeType type()
        {
            return this._type;
        }

        // Plain Duration copied from the builder and written as a string. Unlike minVisitDuration
        // and jointVisitDuration, it has no include filter and no shim fallback, so whatever the
        // builder held is returned as is.
        [JsonPropertyAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "visitDura" +
            "tion" })]
        [JsonFormatAttribute(new object[] { 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { 101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0" +
            "/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public sealed override global::java.time.Duration visitDuration()
        {
            return this._visitDuration;
        }

        // Returns a fresh Builder on every call, exposed only through the IdBuildStage type so
        // callers start at the id stage. The null argument is passed to Builder's constructor
        // unchanged.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Node.IdBuildStage builder()
        {
            return new Node.Builder(null);
        }

        // The Node argument is ignored. This overload only forwards to the private constructor,
        // giving code elsewhere in the assembly an internal way in.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Node(Node.Builder builder, Node _dummy_) : this(builder)
        {
        }

        // Static pass-through that returns whatever validate returns for the given instance.
        // Callers should keep the returned reference.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::com.draravan.jopt.config.types.Node validateInstance(global::com.draravan.jopt.config.types.Node instance)
        {
            return validate(instance);
        }

        // Runs in three phases: copy plain values and lists, push explicitly set values into the
        // shim, then copy every shim value back and drop the shim. The shim must exist before any
        // push. Every field must be copied before initShim is cleared, because from then on the
        // accessors read only the fields.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Node(Node.Builder builder)
        {
            // The shim is given this node. While initShim is non-null, every shim-backed accessor
            // delegates to it.
            this.initShim = new global::com.draravan.jopt.config.types.Node.InitShim(this, null);
            // Full fence, so the store of initShim is not reordered with the field stores that
            // follow.
            global::System.Threading.Thread.MemoryBarrier();
            // Plain values are copied through the builder's static accessors and stored as is,
            // nullable ones included. Wrapping in Optional happens only in the accessors.
            this._id = Builder.id(builder);
            this._locationId = Builder.locationId(builder);
            this._type = Builder.type(builder);
            // Each list field gets the build() result of the builder's ImmutableList.Builder. That
            // immutable list does not change if the same list builder receives more elements
            // later.
            this._openingHours = Builder.openingHours(builder).build();
            this._visitDuration = Builder.visitDuration(builder);
            this._constraints = Builder.constraints(builder).build();
            this._offeredNode = Builder.offeredNode(builder);
            this._loadDimension = Builder.loadDimension(builder);
            this._load = Builder.load(builder).build();
            this._qualifications = Builder.qualifications(builder).build();
            this._lockdownTime = Builder.lockdownTime(builder);
            this._nodeDepot = Builder.nodeDepot(builder);
            this._returnStartDuration = Builder.returnStartDuration(builder);
            // Only values the builder explicitly set are pushed into the shim; an unset one is
            // left for the shim to supply when read back below. The IsSet checks are needed
            // because for primitives such as priority or the flags, 0 or false can be a real value
            // and cannot signal unset.
            if (Builder.fixCostIsSet(builder))
            {
                this.initShim.fixCost(Builder.fixCost(builder));
            }

            if (Builder.priorityIsSet(builder))
            {
                this.initShim.priority(Builder.priority(builder));
            }

            if (Builder.priorityFirstIsSet(builder))
            {
                this.initShim.priorityFirst(Builder.priorityFirst(builder));
            }

            if (Builder.priorityLastIsSet(builder))
            {
                this.initShim.priorityLast(Builder.priorityLast(builder));
            }

            if (Builder.isStayNodeIsSet(builder))
            {
                this.initShim.isStayNode(Builder.isStayNode(builder));
            }

            if (Builder.isWorkNodeIsSet(builder))
            {
                this.initShim.isWorkNode(Builder.isWorkNode(builder));
            }

            if (Builder.isUnassignedIsSet(builder))
            {
                this.initShim.isUnassigned(Builder.isUnassigned(builder));
            }

            if (Builder.isWaitOnEarlyArrivalIsSet(builder))
            {
                this.initShim.isWaitOnEarlyArrival(Builder.isWaitOnEarlyArrival(builder));
            }

            if (Builder.isWaitOnEarlyArrivalFirstNodeIsSet(builder))
            {
                this.initShim.isWaitOnEarlyArrivalFirstNode(Builder.isWaitOnEarlyArrivalFirstNode(builder));
            }

            if (Builder.isOpeningHoursIncludesDurationIsSet(builder))
            {
                this.initShim.isOpeningHoursIncludesDuration(Builder.isOpeningHoursIncludesDuration(builder));
            }

            if (Builder.isOptionalIsSet(builder))
            {
                this.initShim.isOptional(Builder.isOptional(builder));
            }

            if (Builder.isCausingIdleTimeCostIsSet(builder))
            {
                this.initShim.isCausingIdleTimeCost(Builder.isCausingIdleTimeCost(builder));
            }

            if (Builder.isOptimizableIsSet(builder))
            {
                this.initShim.isOptimizable(Builder.isOptimizable(builder));
            }

            if (Builder.nodeColorIsSet(builder))
            {
                this.initShim.nodeColor(Builder.nodeColor(builder));
            }

            if (Builder.minAutoFilterProtectedExecutionsIsSet(builder))
            {
                this.initShim.minAutoFilterProtectedExecutions(Builder.minAutoFilterProtectedExecutions(builder));
            }

            if (Builder.routeDependentVisitDurationIsSet(builder))
            {
                this.initShim.routeDependentVisitDuration(Builder.routeDependentVisitDuration(builder));
            }

            if (Builder.minVisitDurationIsSet(builder))
            {
                this.initShim.minVisitDuration(Builder.minVisitDuration(builder));
            }

            if (Builder.jointVisitDurationIsSet(builder))
            {
                this.initShim.jointVisitDuration(Builder.jointVisitDuration(builder));
            }

            // Copy-back: every shim-backed value, set or not, is read from the shim into its
            // field. After this block each field holds either the builder's value or the shim's
            // own.
            this._fixCost = this.initShim.fixCost();
            this._priority = this.initShim.priority();
            this._priorityFirst = this.initShim.priorityFirst();
            this._priorityLast = this.initShim.priorityLast();
            this._isStayNode = this.initShim.isStayNode();
            this._isWorkNode = this.initShim.isWorkNode();
            this._isUnassigned = this.initShim.isUnassigned();
            this._isWaitOnEarlyArrival = this.initShim.isWaitOnEarlyArrival();
            this._isWaitOnEarlyArrivalFirstNode = this.initShim.isWaitOnEarlyArrivalFirstNode();
            this._isOpeningHoursIncludesDuration = this.initShim.isOpeningHoursIncludesDuration();
            this._isOptional = this.initShim.isOptional();
            this._isCausingIdleTimeCost = this.initShim.isCausingIdleTimeCost();
            this._isOptimizable = this.initShim.isOptimizable();
            this._nodeColor = this.initShim.nodeColor();
            this._minAutoFilterProtectedExecutions = this.initShim.minAutoFilterProtectedExecutions();
            this._routeDependentVisitDuration = this.initShim.routeDependentVisitDuration();
            this._minVisitDuration = this.initShim.minVisitDuration();
            this._jointVisitDuration = this.initShim.jointVisitDuration();
            // Clearing initShim switches every shim-backed accessor to its field. It must come
            // after the copy-back, or those accessors would return fields still at their defaults
            // of null, 0 or false.
            this.initShim = null;
            // Closing full fence, so the field stores and the cleared initShim are ordered before
            // the constructor returns.
            global::System.Threading.Thread.MemoryBarrier();
        }
    }
}
