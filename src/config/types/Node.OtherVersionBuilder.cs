/*
 * A strict fluent builder that collects the attributes of a Node and records, with one bit per
 * attribute, which of them have been given. Every single-value setter first calls checkNotIsSet
 * with its own "is set" test, so a second assignment of the same attribute throws instead of
 * overwriting. Required attributes (id, type, visitDuration) live in initBits, where a set bit
 * means "still missing" and setting the attribute clears it. Optional attributes live in optBits,
 * where a set bit means "provided". Collection adders (openingHours, qualifications, constraints,
 * load) append without any such check, and checkRequiredAttributes turns leftover initBits into an
 * IllegalStateException naming the missing attributes.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.draravan.jopt.config;
using java.lang;

namespace com.draravan.jopt.config.types
{
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
    {
        [Implements(new string[]{ "com.draravan.jopt.config.types.Node$BuildFinal", "com.draravan.jopt.config.types.Node$IdBuildStage", "com.draravan.jopt.config.types.Node$TypeBuildStage", "com.draravan.jopt.config.types.Node$VisitDurationBuildStage" })]
        public sealed partial class Builder : java.lang.Object
    {
            // Appends every element of the iterable to the opening-hours collection; unlike the
            // single-value setters there is no "already set" check, so repeated calls keep adding
            // rather than throwing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/OpeningHours;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Builder addAllOpeningHours(Iterable i)
            {
                // The collection is never replaced, only extended, so opening hours added earlier
                // through addOpeningHours stay in front of these.
                this.openingHours.addAll(i);
                return this;
            }

            // Bulk counterpart of addQualifications; each call adds to what is already collected,
            // with no duplicate or repeat check in this method.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Builder addAllQualifications(Iterable i)
            {
                this.qualifications.addAll(i);
                return this;
            }

            // Appends one constraint; calling it again adds another entry instead of raising the
            // strict-builder error the scalar setters use.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addConstraints(Constraint c)
            {
                this.constraints.add((object)c);
                return this;
            }

            // Varargs form for constraints; an empty call passes a zero-length array through to
            // the collection.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addConstraints(params Constraint[] carr)
            {
                // The whole array is handed to the collection's array-taking add overload in one
                // call rather than looped over here.
                this.constraints.add((object[])carr);
                return this;
            }

            // The primitive double is boxed with Double.valueOf before being stored, because the
            // load collection holds objects; for example addLoad(2.5) stores a boxed 2.5.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addLoad(double d)
            {
                this.load.add((object)global::java.lang.Double.valueOf(d));
                return this;
            }

            // Varargs form for load values; each call appends, so addLoad(1, 2) followed by
            // addLoad(3) leaves three entries in the order 1, 2, 3.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addLoad(params double[] darr)
            {
                // Guava's Doubles.asList wraps the primitive array as a list of boxed doubles so
                // addAll can copy them in one step.
                this.load.addAll(global::com.google.common.primitives.Doubles.asList(darr));
                return this;
            }

            // Appends a single opening-hours entry, with no check against entries already present.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addOpeningHours(OpeningHours oh)
            {
                this.openingHours.add((object)oh);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addOpeningHours(params OpeningHours[] oharr)
            {
                // Passes the array to the collection's array-taking add overload as a single call,
                // the same way the constraints and qualifications forms do.
                this.openingHours.add((object[])oharr);
                return this;
            }

            // Appends one qualification; repeated calls accumulate entries.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addQualifications(Qualification q)
            {
                this.qualifications.add((object)q);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addQualifications(params Qualification[] qarr)
            {
                // Array form for qualifications, forwarding the whole array to the collection in
                // one call.
                this.qualifications.add((object[])qarr);
                return this;
            }

            // Shared guard for the strict contract: `a` is the result of the attribute's "is set"
            // test and `b` is the attribute name used in the message. It runs before any field is
            // written, so a rejected call leaves the builder unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool a, string b)
            {
                bool flag = a;
                if (flag)
                {
                    // The message is the fixed prefix plus the attribute name; for example a
                    // second fixCost call throws "Builder of Node is strict, attribute is already
                    // set: fixCost".
                    string a2 = java.lang.String.instancehelper_concat("Builder of Node is strict, attribute is already set: ", b);
                    throw new java.lang.IllegalStateException(a2);
                }
            }

            // Throws if any required attribute has not been supplied, and is silent once all of
            // them have been set.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes()
            {
                // Any remaining bit in initBits marks a required attribute that was never set, so
                // a value of zero is the only passing state.
                bool flag = this.initBits != 0L;
                if (flag)
                {
                    // The message is built only on the failure path, so the list of missing names
                    // is computed only when it is needed.
                    string str = this.formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(str);
                }
            }

            // Sets the optional fixed cost as a boxed Double. The null check rejects null with a
            // NullPointerException whose message is "fixCost", and the "already set" check runs
            // before it, so a second call fails even with a valid value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fixCost" })]
            public Builder fixCost(global::java.lang.Double d)
            {
                checkNotIsSet(this.fixCostIsSet(), "fixCost");
                this.fixCostValue = (global::java.lang.Double)java.util.Objects.requireNonNull(d, "fixCost");
                // Marks fixCost as provided in optBits; this bit is what fixCostIsSet reads, so
                // without it a second call would silently overwrite.
                this.optBits |= OPT_BIT_FIX_COST;
                return this;
            }

            // Tests only the fixCost bit in optBits; other bits in the mask do not affect the
            // result.
            private bool fixCostIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_FIX_COST) != 0L;
                return flag;
            }

            // Builds the failure text for checkRequiredAttributes by testing each required
            // attribute in a fixed order (id, type, visitDuration) and collecting the names of
            // those still missing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                // A plain ArrayList is used because its string form, "[a, b]", is what ends up in
                // the message.
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                // Example: if only id was set, this test and the type test add nothing for id,
                // then "type" and "visitDuration" are collected.
                bool flag = !this.idIsSet();
                if (flag)
                {
                    ((java.util.List)arrayList).add((object)"id");
                }

                bool flag2 = !this.typeIsSet();
                if (flag2)
                {
                    ((java.util.List)arrayList).add((object)"type");
                }

                bool flag3 = !this.visitDurationIsSet();
                if (flag3)
                {
                    ((java.util.List)arrayList).add((object)"visitDuration");
                }

                // Continuing the example, the result is "Cannot build Node, some of required
                // attributes are not set [type, visitDuration]".
                return java.lang.String.instancehelper_concat("Cannot build Node, some of required attributes are not set ", java.lang.String.valueOf((object)arrayList));
            }

            // Sets the required id. The strict check comes first, then the null check throws
            // NullPointerException with message "id" for null; only after both succeed is the
            // required bit cleared.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
            public Builder id(string str)
            {
                checkNotIsSet(this.idIsSet(), "id");
                this.idValue = (string)java.util.Objects.requireNonNull(str, "id");
                // -2L has every bit set except bit 0, so this clears only id's required bit in
                // initBits and leaves the bits of the other required attributes as they were.
                this.initBits &= -2L;
                return this;
            }

            // Inverse sense to the optional tests: id counts as set when its bit in initBits is
            // zero, because required bits start set and are cleared on assignment.
            private bool idIsSet()
            {
                // Example: initBits with bit 0 still 1 means id is missing and this returns false;
                // after id(...) has cleared bit 0 it returns true.
                bool flag = (this.initBits & 1L) == 0L;
                return flag;
            }

            // Boolean flag with no null check possible; the bit is recorded whatever the value, so
            // passing false still counts as "set" and a later call with true is rejected.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isCausingIdleTimeCost" })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder isCausingIdleTimeCost(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isCausingIdleTimeCostIsSet(), "isCausingIdleTimeCost");
                this.isCausingIdleTimeCostValue = flag;
                // Records that the flag was given explicitly, which is the only way
                // isCausingIdleTimeCostIsSet can tell it apart from an untouched field.
                this.optBits |= OPT_BIT_IS_CAUSING_IDLE_TIME_COST;
                return this;
            }

            private bool isCausingIdleTimeCostIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_CAUSING_IDLE_TIME_COST) != 0L;
                return flag;
            }

            // Same strict pattern as the other boolean flags: guard, store, then set this
            // attribute's own optBits bit.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOpeningHoursIncludesDuration" })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder isOpeningHoursIncludesDuration(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isOpeningHoursIncludesDurationIsSet(), "isOpeningHoursIncludesDuration");
                this.isOpeningHoursIncludesDurationValue = flag;
                this.optBits |= OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION;
                return this;
            }

            private bool isOpeningHoursIncludesDurationIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION) != 0L;
                return flag;
            }

            // Sets isOptimizable once; a second call throws IllegalStateException before the
            // stored value is touched.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOptimizable" })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder isOptimizable(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isOptimizableIsSet(), "isOptimizable");
                this.isOptimizableValue = flag;
                this.optBits |= OPT_BIT_IS_OPTIMIZABLE;
                return this;
            }

            private bool isOptimizableIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_OPTIMIZABLE) != 0L;
                return flag;
            }

            // Unlike several neighbouring flags, this property has no custom JSON inclusion
            // filter, only the property-name binding.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOptional" })]
            public Builder isOptional(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isOptionalIsSet(), "isOptional");
                this.isOptionalValue = flag;
                this.optBits |= OPT_BIT_IS_OPTIONAL;
                return this;
            }

            private bool isOptionalIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_OPTIONAL) != 0L;
                return flag;
            }

            // Sets isStayNode once, guarded by its own optBits bit.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isStayNode" })]
            public Builder isStayNode(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isStayNodeIsSet(), "isStayNode");
                this.isStayNodeValue = flag;
                this.optBits |= OPT_BIT_IS_STAY_NODE;
                return this;
            }

            private bool isStayNodeIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_STAY_NODE) != 0L;
                return flag;
            }

            // Sets isUnassigned once; like the other flags, the bit marks "explicitly given", not
            // "true".
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isUnassigned" })]
            public Builder isUnassigned(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isUnassignedIsSet(), "isUnassigned");
                this.isUnassignedValue = flag;
                this.optBits |= OPT_BIT_IS_UNASSIGNED;
                return this;
            }

            private bool isUnassignedIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_UNASSIGNED) != 0L;
                return flag;
            }

            // Strict setter for isWaitOnEarlyArrival; its "is set" test,
            // isWaitOnEarlyArrivalIsSet, appears further down next to the first-node variant.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isWaitOnEarlyArrival" })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder isWaitOnEarlyArrival(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isWaitOnEarlyArrivalIsSet(), "isWaitOnEarlyArrival");
                this.isWaitOnEarlyArrivalValue = flag;
                this.optBits |= OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL;
                return this;
            }

            // Separate attribute from isWaitOnEarlyArrival with its own optBits bit, so setting
            // one does not block the other. Its JSON inclusion filter is the false-default filter
            // class, while the neighbouring flags name the true-default one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isWaitOnEarlyArrivalFirstNode" })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder isWaitOnEarlyArrivalFirstNode(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isWaitOnEarlyArrivalFirstNodeIsSet(), "isWaitOnEarlyArrivalFirstNode");
                this.isWaitOnEarlyArrivalFirstNodeValue = flag;
                this.optBits |= OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE;
                return this;
            }

            // Reads only the first-node flag's bit, independent of isWaitOnEarlyArrival's bit.
            private bool isWaitOnEarlyArrivalFirstNodeIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE) != 0L;
                return flag;
            }

            // "Is set" test for isWaitOnEarlyArrival, used by its setter above.
            private bool isWaitOnEarlyArrivalIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL) != 0L;
                return flag;
            }

            // Sets isWorkNode once, following the same guard-store-mark order as the other flags.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isWorkNode" })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder isWorkNode(bool b)
            {
                bool flag = b;
                checkNotIsSet(this.isWorkNodeIsSet(), "isWorkNode");
                this.isWorkNodeValue = flag;
                this.optBits |= OPT_BIT_IS_WORK_NODE;
                return this;
            }

            private bool isWorkNodeIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_IS_WORK_NODE) != 0L;
                return flag;
            }

            // Optional duration that is rejected if null (NullPointerException with message
            // "jointVisitDuration"). Jackson is told to write it in string shape, and inclusion
            // goes through the named custom filter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "jointVisitDuration" })]
            [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder jointVisitDuration(global::java.time.Duration d)
            {
                checkNotIsSet(this.jointVisitDurationIsSet(), "jointVisitDuration");
                this.jointVisitDurationValue = (global::java.time.Duration)java.util.Objects.requireNonNull(d, "jointVisitDuration");
                // Marks the joint visit duration as provided, so a second assignment is refused.
                this.optBits |= OPT_BIT_JOINT_VISIT_DURATION;
                return this;
            }

            private bool jointVisitDurationIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_JOINT_VISIT_DURATION) != 0L;
                return flag;
            }

            // Direct form of the loadDimension setter; it rejects null, while the Optional
            // overload below accepts an empty Optional.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder loadDimension(LoadDimension ld)
            {
                checkNotIsSet(this.loadDimensionIsSet(), "loadDimension");
                this.loadDimensionValue = (LoadDimension)java.util.Objects.requireNonNull(ld, "loadDimension");
                // Bit 4L is written as a literal rather than a named constant; both overloads and
                // loadDimensionIsSet use the same literal, so all three must change together.
                this.optBits |= 4L;
                return this;
            }

            // Optional form, bound to the JSON property "loadDimension". An empty Optional stores
            // null but still sets bit 4L, so the attribute counts as given and cannot be set again
            // afterwards.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/LoadDimension;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadDimension" })]
            public Builder loadDimension(global::java.util.Optional o)
            {
                checkNotIsSet(this.loadDimensionIsSet(), "loadDimension");
                // orElse(null) unwraps the value, giving null for an empty Optional; there is no
                // requireNonNull here, unlike the direct overload.
                this.loadDimensionValue = (LoadDimension)o.orElse((object)null);
                this.optBits |= 4L;
                return this;
            }

            // Checks the literal bit 4L that both loadDimension overloads set.
            private bool loadDimensionIsSet()
            {
                bool flag = (this.optBits & 4L) != 0L;
                return flag;
            }

            // Direct form for locationId that rejects null; it shares optBits bit 1L with the
            // Optional overload, so setting either form blocks the other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder locationId(string str)
            {
                checkNotIsSet(this.locationIdIsSet(), "locationId");
                this.locationIdValue = (string)java.util.Objects.requireNonNull(str, "locationId");
                // Literal bit 1L, also used in the Optional overload and in locationIdIsSet.
                this.optBits |= 1L;
                return this;
            }

            // Optional form bound to JSON "locationId"; an empty Optional leaves locationIdValue
            // null yet marks it as set.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
            public Builder locationId(global::java.util.Optional o)
            {
                checkNotIsSet(this.locationIdIsSet(), "locationId");
                // No null check on this path: the unwrapped value, possibly null, is stored as is.
                this.locationIdValue = (string)o.orElse((object)null);
                this.optBits |= 1L;
                return this;
            }

            private bool locationIdIsSet()
            {
                bool flag = (this.optBits & 1L) != 0L;
                return flag;
            }

            // Takes a primitive long, so null cannot occur here; the value is boxed for storage,
            // for example lockdownTime(0) stores a boxed 0.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder lockdownTime(long l)
            {
                checkNotIsSet(this.lockdownTimeIsSet(), "lockdownTime");
                // Boxing is needed because the field also has to hold the null that the Optional
                // overload can produce.
                this.lockdownTimeValue = global::java.lang.Long.valueOf(l);
                this.optBits |= 8L;
                return this;
            }

            // Optional form bound to JSON "lockdownTime"; it shares bit 8L with the long overload,
            // and an empty Optional stores null while still counting as set.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "lockdownTime" })]
            public Builder lockdownTime(global::java.util.Optional o)
            {
                checkNotIsSet(this.lockdownTimeIsSet(), "lockdownTime");
                // Casts the unwrapped object to a boxed Long; a null from an empty Optional passes
                // through the cast unchanged.
                this.lockdownTimeValue = (global::java.lang.Long)o.orElse((object)null);
                this.optBits |= 8L;
                return this;
            }

            private bool lockdownTimeIsSet()
            {
                bool flag = (this.optBits & 8L) != 0L;
                return flag;
            }

            // Stores the int exactly as given; there is no range check, so zero or negative values
            // are accepted here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minAutoFilterProtectedExecutions" })]
            public Builder minAutoFilterProtectedExecutions(int i)
            {
                checkNotIsSet(this.minAutoFilterProtectedExecutionsIsSet(), "minAutoFilterProtectedExecutions");
                // The primitive int is stored directly; only the bit on the next line
                // distinguishes "explicitly set" from the field's default.
                this.minAutoFilterProtectedExecutionsValue = i;
                this.optBits |= OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS;
                return this;
            }

            private bool minAutoFilterProtectedExecutionsIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS) != 0L;
                return flag;
            }

            // Non-null duration setter, written by Jackson in string shape and filtered through
            // the named minimum-duration inclusion filter. Null throws NullPointerException with
            // message "minVisitDuration".
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minVisitDuration" })]
            [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDuration2SecondsFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder minVisitDuration(global::java.time.Duration d)
            {
                checkNotIsSet(this.minVisitDurationIsSet(), "minVisitDuration");
                // The strict check has already run, so a null argument fails here without ever
                // setting the bit.
                this.minVisitDurationValue = (global::java.time.Duration)java.util.Objects.requireNonNull(d, "minVisitDuration");
                this.optBits |= OPT_BIT_MIN_VISIT_DURATION;
                return this;
            }

            private bool minVisitDurationIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_MIN_VISIT_DURATION) != 0L;
                return flag;
            }

            // Sets the node colour once; null is rejected with the message "nodeColor".
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeColor" })]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultNodeColorFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            public Builder nodeColor(NodeColor nc)
            {
                checkNotIsSet(this.nodeColorIsSet(), "nodeColor");
                this.nodeColorValue = (NodeColor)java.util.Objects.requireNonNull(nc, "nodeColor");
                this.optBits |= OPT_BIT_NODE_COLOR;
                return this;
            }

            private bool nodeColorIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_NODE_COLOR) != 0L;
                return flag;
            }

            // Direct depot setter that rejects null; it shares its bit with the Optional overload,
            // so only one of the two can be used per builder.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder nodeDepot(com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot ind)
            {
                checkNotIsSet(this.nodeDepotIsSet(), "nodeDepot");
                this.nodeDepotValue = (com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)java.util.Objects.requireNonNull(ind, "nodeDepot");
                this.optBits |= OPT_BIT_NODE_DEPOT;
                return this;
            }

            // Optional form bound to JSON "nodeDepot"; an empty Optional stores null but still
            // marks the depot as given.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeDepot" })]
            public Builder nodeDepot(global::java.util.Optional o)
            {
                checkNotIsSet(this.nodeDepotIsSet(), "nodeDepot");
                // Unwraps with orElse(null) and casts to the depot interface, so no non-null
                // guarantee holds on this path.
                this.nodeDepotValue = (com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)o.orElse((object)null);
                this.optBits |= OPT_BIT_NODE_DEPOT;
                return this;
            }

            private bool nodeDepotIsSet()
            {
                bool flag = (this.optBits & OPT_BIT_NODE_DEPOT) != 0L;
                return flag;
            }

            // Sets the offered node once, rejecting null; its bit is the literal 2L instead of a
            // named constant.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder offeredNode(OfferedNode on)
            {
                checkNotIsSet(this.offeredNodeIsSet(), "offeredNode");
                this.offeredNodeValue = (OfferedNode)java.util.Objects.requireNonNull(on, "offeredNode");
                // Literal bit 2L in optBits; the other literal bits in this builder are 1L for
                // locationId, 4L for loadDimension and 8L for lockdownTime.
                this.optBits |= 2L;
                return this;
            }
    }
    }
}
