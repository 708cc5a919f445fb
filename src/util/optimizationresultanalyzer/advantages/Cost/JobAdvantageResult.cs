/*
 * Holds an immutable record comparing two costs for one job: a base cost, a compare cost, an
 * integer reported as the rank, a list of restriction ids, three optional violation metrics, and
 * an optional list and map of per-item results. Instances come from the staged builder that
 * NewBuilder returns. Callers must supply base cost, then compare cost, then the unit ident before
 * the optional fields and Build become reachable through the step interfaces. Each With method
 * returns this when nothing changes and otherwise a new instance, so existing instances are never
 * mutated. Equality and hashing cover all nine fields, and doubles are compared by their bit
 * patterns.
 */
namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Cost {
    using System.ComponentModel;

    [javax.annotation.CheckReturnValueAttribute(new object[] {(byte) 64, "Ljavax/annotation/CheckReturnValue;"})]
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {(byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    public sealed partial class JobAdvantageResult : JobCostComparison {
        // The base side of the comparison, returned by BaseCost and compared bit-for-bit in equals
        // and WithBaseCost.
        private double baseCost;
        
        // The compare side of the comparison, returned by CompareCost and compared bit-for-bit in
        // equals and WithCompareCost.
        private double compareCost;
        
        // Exposed through Rank rather than under its own name; it is the third required builder
        // attribute.
        private int unitIdent;
        
        // Restriction ids, kept as an immutable list. equals and hashCode call methods on it
        // directly, so it must be non-null for those to work.
        private global::com.google.common.collect.ImmutableList invokedRestrictionIds;
        
        // Null stands for "absent" here and in the other nullable fields; the getters turn null
        // into an empty Optional via ofNullable.
        [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
        private global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedBaseRoutesSummary;
        
        // Null when no compare-side metrics were given; CompareViolation wraps it in an Optional.
        [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
        private global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedCompareRoutesSummary;
        
        // Null when no difference metrics were given; exposed through Violation rather than a
        // getter with a matching name.
        [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
        private global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedDiffRoutesSummary;
        
        // Exposed through CostItems; null means the builder never received a value or received an
        // empty Optional.
        [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
        private global::java.util.List routesSingleAdvantagesResults;
        
        // Exposed through ItemsByGroup; null means unset or set from an empty Optional.
        [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
        private global::java.util.Map restrictionIdSingleAdvantagesMap;
        
        // Returns the stored value unchanged. There is no rounding or derivation.
        public sealed override double BaseCost() {
            return this.baseCost;
        }
        
        // Starts the staged chain. The returned builder is typed only as the first step, so the
        // caller must call WithBaseCost, then WithCompareCost, then WithUnitIdent before any
        // optional setter or Build is visible.
        public static JobAdvantageResult.IBaseCostStep NewBuilder() {
            return new JobAdvantageResult.Builder2(default(byte));
        }
        
        // Returns the compare cost exactly as it was set.
        public sealed override double CompareCost() {
            return this.compareCost;
        }
        
        // Stores every argument as given, with no copying and no null checks. The With methods and
        // the internal builder constructor use it so that an already-immutable list is passed
        // straight through.
        private JobAdvantageResult(double baseCost, double compareCost, int unitIdent, global::com.google.common.collect.ImmutableList invokedRestrictionIds, [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedBaseRoutesSummary, [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedCompareRoutesSummary, [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedDiffRoutesSummary, [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] global::java.util.List routesSingleAdvantagesResults, [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] global::java.util.Map restrictionIdSingleAdvantagesMap) {
            JobAdvantageResult _ = this;
            _.baseCost = baseCost;
            _.compareCost = compareCost;
            _.unitIdent = unitIdent;
            _.invokedRestrictionIds = invokedRestrictionIds;
            _.joinedBaseRoutesSummary = joinedBaseRoutesSummary;
            _.joinedCompareRoutesSummary = joinedCompareRoutesSummary;
            _.joinedDiffRoutesSummary = joinedDiffRoutesSummary;
            _.routesSingleAdvantagesResults = routesSingleAdvantagesResults;
            _.restrictionIdSingleAdvantagesMap = restrictionIdSingleAdvantagesMap;
        }
        
        // Factory-side constructor. It copies the ids into an ImmutableList, which rejects null
        // elements, and unwraps each Optional so that an empty one becomes a null field. Every
        // Optional argument must itself be non-null, because orElse is called on it.
        private JobAdvantageResult(double baseCost, double compareCost, int unitIdent, global::java.lang.Iterable invokedRestrictionIds, global::java.util.Optional joinedBaseRoutesSummary, global::java.util.Optional joinedCompareRoutesSummary, global::java.util.Optional joinedDiffRoutesSummary, global::java.util.Optional routesSingleAdvantagesResults, global::java.util.Optional restrictionIdSingleAdvantagesMap) {
            JobAdvantageResult _ = this;
            _.baseCost = baseCost;
            _.compareCost = compareCost;
            _.unitIdent = unitIdent;
            _.invokedRestrictionIds = global::com.google.common.collect.ImmutableList.copyOf((global::java.lang.Iterable)invokedRestrictionIds);
            _.joinedBaseRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)joinedBaseRoutesSummary.orElse((object)null);
            _.joinedCompareRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)joinedCompareRoutesSummary.orElse((object)null);
            _.joinedDiffRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)joinedDiffRoutesSummary.orElse((object)null);
            _.routesSingleAdvantagesResults = (global::java.util.List)routesSingleAdvantagesResults.orElse((object)null);
            _.restrictionIdSingleAdvantagesMap = (global::java.util.Map)restrictionIdSingleAdvantagesMap.orElse((object)null);
        }
        
        // Rank is answered from unitIdent. For example, a builder given WithUnitIdent(3) yields an
        // instance whose Rank() is 3.
        public sealed override int Rank() {
            return this.unitIdent;
        }
        
        // Returns the stored immutable list itself, so callers cannot alter it.
        public global::com.google.common.collect.ImmutableList InvokedRestrictionIds() {
            return this.invokedRestrictionIds;
        }
        
        // This getter and the four below it wrap a nullable field with Optional.ofNullable, so a
        // null field reads as Optional.empty() and never as a null Optional.
        public sealed override global::java.util.Optional BaseViolation() {
            return global::java.util.Optional.ofNullable((object)this.joinedBaseRoutesSummary);
        }
        
        // Reports the compare-side metrics or empty.
        public sealed override global::java.util.Optional CompareViolation() {
            return global::java.util.Optional.ofNullable((object)this.joinedCompareRoutesSummary);
        }
        
        // Reports the difference metrics held in joinedDiffRoutesSummary, or empty.
        public sealed override global::java.util.Optional Violation() {
            return global::java.util.Optional.ofNullable((object)this.joinedDiffRoutesSummary);
        }
        
        // Reports routesSingleAdvantagesResults or empty.
        public sealed override global::java.util.Optional CostItems() {
            return global::java.util.Optional.ofNullable((object)this.routesSingleAdvantagesResults);
        }
        
        // Reports restrictionIdSingleAdvantagesMap or empty.
        public sealed override global::java.util.Optional ItemsByGroup() {
            return global::java.util.Optional.ofNullable((object)this.restrictionIdSingleAdvantagesMap);
        }
        
        // Compares bit patterns rather than using ==, so NaN replacing NaN returns this, while 0.0
        // replaced by -0.0 yields a new instance because their bits differ.
        private JobAdvantageResult WithBaseCost(double value) {
            if (global::java.lang.Double.doubleToLongBits(this.baseCost) == global::java.lang.Double.doubleToLongBits(value))
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(value, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // Same bit-pattern short-circuit as WithBaseCost, applied to the compare cost; the other
        // eight fields carry over by reference.
        private JobAdvantageResult WithCompareCost(double value) {
            if (global::java.lang.Double.doubleToLongBits(this.compareCost) == global::java.lang.Double.doubleToLongBits(value))
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, value, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // Returns this when the int is unchanged; otherwise it builds a copy that differs only in
        // unitIdent.
        private JobAdvantageResult WithUnitIdent(int value) {
            if (this.unitIdent == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, value, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // Always builds a new instance, with no sameness check. The array is copied into an
        // ImmutableList, so a null element makes copyOf throw.
        private JobAdvantageResult WithInvokedRestrictionIds(params string[] elements) {
            global::com.google.common.collect.ImmutableList unitIdentN = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, unitIdentN, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // The short-circuit is reference identity only: passing the very list already held returns
        // this, while an equal but distinct iterable still produces a new instance holding a fresh
        // copy.
        public JobAdvantageResult WithInvokedRestrictionIds(global::java.lang.Iterable elements) {
            if ((object)this.invokedRestrictionIds == (object)elements)
                return this;
            global::com.google.common.collect.ImmutableList unitIdentN = global::com.google.common.collect.ImmutableList.copyOf(elements);
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, unitIdentN, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // Public setters take a non-null value and throw with the field name on null. Clearing the
        // field goes through the private Optional overload with an empty Optional instead.
        // Sameness is checked by reference, not by equals.
        public JobAdvantageResult WithJoinedBaseRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics value) {
            value = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)value, (string)"joinedBaseRoutesSummary");
            if (this.joinedBaseRoutesSummary == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, value, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // Accepts an Optional so that empty can clear the field to null; returns this when the
        // resulting reference is the one already held.
        private JobAdvantageResult WithJoinedBaseRoutesSummary(global::java.util.Optional optional) {
            global::com.draravan.jopt.member.unit.violation.IViolationMetrics value = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)optional.orElse((object)null);
            if (this.joinedBaseRoutesSummary == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, value, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // Null is rejected up front, and the identical reference returns this; otherwise only the
        // compare-side summary changes.
        public JobAdvantageResult WithJoinedCompareRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics value) {
            value = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)value, (string)"joinedCompareRoutesSummary");
            if (this.joinedCompareRoutesSummary == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, value, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // An empty Optional becomes null and clears the compare-side summary.
        private JobAdvantageResult WithJoinedCompareRoutesSummary(global::java.util.Optional optional) {
            global::com.draravan.jopt.member.unit.violation.IViolationMetrics value = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)optional.orElse((object)null);
            if (this.joinedCompareRoutesSummary == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, value, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // Rejects null, and short-circuits on the identical reference, for the difference summary.
        public JobAdvantageResult WithJoinedDiffRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics value) {
            value = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)value, (string)"joinedDiffRoutesSummary");
            if (this.joinedDiffRoutesSummary == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, value, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // An empty Optional clears the difference summary to null.
        private JobAdvantageResult WithJoinedDiffRoutesSummary(global::java.util.Optional optional) {
            global::com.draravan.jopt.member.unit.violation.IViolationMetrics value = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)optional.orElse((object)null);
            if (this.joinedDiffRoutesSummary == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, value, instance.routesSingleAdvantagesResults, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // The list is stored by reference, not copied, so later changes to the caller's list would
        // be visible through CostItems.
        public JobAdvantageResult WithRoutesSingleAdvantagesResults(global::java.util.List value) {
            value = (global::java.util.List)(object)global::java.util.Objects.requireNonNull((object)value, (string)"routesSingleAdvantagesResults");
            if (this.routesSingleAdvantagesResults == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, value, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // An empty Optional clears the per-item list to null.
        private JobAdvantageResult WithRoutesSingleAdvantagesResults(global::java.util.Optional optional) {
            global::java.util.List value = (global::java.util.List)optional.orElse((object)null);
            if (this.routesSingleAdvantagesResults == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, value, instance.restrictionIdSingleAdvantagesMap);
        }
        
        // The map is stored by reference after the null check, and is not copied.
        public JobAdvantageResult WithRestrictionIdSingleAdvantagesMap(global::java.util.Map value) {
            value = (global::java.util.Map)(object)global::java.util.Objects.requireNonNull((object)value, (string)"restrictionIdSingleAdvantagesMap");
            if (this.restrictionIdSingleAdvantagesMap == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, value);
        }
        
        // An empty Optional clears the map to null; the same map reference returns this.
        private JobAdvantageResult WithRestrictionIdSingleAdvantagesMap(global::java.util.Optional optional) {
            global::java.util.Map value = (global::java.util.Map)optional.orElse((object)null);
            if (this.restrictionIdSingleAdvantagesMap == value)
                return this;
            JobAdvantageResult instance = this;
            return (JobAdvantageResult)(object)new JobAdvantageResult(instance.baseCost, instance.compareCost, instance.unitIdent, instance.invokedRestrictionIds, instance.joinedBaseRoutesSummary, instance.joinedCompareRoutesSummary, instance.joinedDiffRoutesSummary, instance.routesSingleAdvantagesResults, value);
        }
        
        // Checks identity first, then requires the other object to be a JobAdvantageResult and
        // compares all nine fields. Doubles compare by bit pattern, the id lists by equals, and
        // the nullable fields by Objects.equals, so two nulls match.
        public sealed override bool equals([javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] object another) {
            if ((object)this == another)
                return true;
            if (another is JobAdvantageResult) {
                JobAdvantageResult instance = this;
                JobAdvantageResult that = (JobAdvantageResult)another;
                JobAdvantageResult _ = instance;
                // The ternary yields 0 as soon as any field differs and 1 only when every field
                // matches, so true is returned only on a full match. For example, base costs 0.0
                // and -0.0 have different bits and make the result false.
                if ((global::java.lang.Double.doubleToLongBits(instance.baseCost) != global::java.lang.Double.doubleToLongBits(that.baseCost) || global::java.lang.Double.doubleToLongBits(_.compareCost) != global::java.lang.Double.doubleToLongBits(that.compareCost) || _.unitIdent != that.unitIdent || !_.invokedRestrictionIds.equals((object)that.invokedRestrictionIds) || !global::java.util.Objects.equals((object)_.joinedBaseRoutesSummary, (object)that.joinedBaseRoutesSummary) || !global::java.util.Objects.equals((object)_.joinedCompareRoutesSummary, (object)that.joinedCompareRoutesSummary) || !global::java.util.Objects.equals((object)_.joinedDiffRoutesSummary, (object)that.joinedDiffRoutesSummary) || !global::java.util.Objects.equals((object)_.routesSingleAdvantagesResults, (object)that.routesSingleAdvantagesResults) || !global::java.util.Objects.equals((object)_.restrictionIdSingleAdvantagesMap, (object)that.restrictionIdSingleAdvantagesMap) ? 0 : 1) != 0)
                    return true;
            }
            // Reached for null, for other types, and for a JobAdvantageResult that differs in any
            // field.
            return false;
        }
        
        // Runs the same nine comparisons as equals, joined with &&, for a caller that already
        // holds a JobAdvantageResult. another must be non-null.
        private bool EqualTo(JobAdvantageResult another) {
            JobAdvantageResult _ = this;
            if (global::java.lang.Double.doubleToLongBits(_.baseCost) == global::java.lang.Double.doubleToLongBits(another.baseCost) && global::java.lang.Double.doubleToLongBits(_.compareCost) == global::java.lang.Double.doubleToLongBits(another.compareCost) && _.unitIdent == another.unitIdent && _.invokedRestrictionIds.equals((object)another.invokedRestrictionIds) && global::java.util.Objects.equals((object)_.joinedBaseRoutesSummary, (object)another.joinedBaseRoutesSummary) && global::java.util.Objects.equals((object)_.joinedCompareRoutesSummary, (object)another.joinedCompareRoutesSummary) && global::java.util.Objects.equals((object)_.joinedDiffRoutesSummary, (object)another.joinedDiffRoutesSummary) && global::java.util.Objects.equals((object)_.routesSingleAdvantagesResults, (object)another.routesSingleAdvantagesResults) && global::java.util.Objects.equals((object)_.restrictionIdSingleAdvantagesMap, (object)another.restrictionIdSingleAdvantagesMap))
                return true;
            return false;
        }
        
        // Folds the fields in a fixed order with h = h*33 + fieldHash, starting from 5381. The
        // order is base cost, compare cost, unit ident, ids, the three summaries, the list, then
        // the map. Changing that order changes every hash value.
        public sealed override int hashCode() {
            // 172192 is 5381 shifted left by 5, so this line is 5381 + 5381*32 + hash(baseCost).
            // For baseCost 0.0, whose hash is 0, it gives 177573. Despite its name, this local
            // holds the base-cost step.
            int unitIdentHashCode = 5381 + (172192 + global::com.google.common.primitives.Doubles.hashCode(this.baseCost));
            int result = unitIdentHashCode;
            int baseCostHashCode;
            // result still equals the previous sum, so h + (h << 5) + x is h*33 + x. Each local
            // name refers to the field folded in by the step before it.
            result = baseCostHashCode = unitIdentHashCode + ((result << 5) + global::com.google.common.primitives.Doubles.hashCode(this.compareCost));
            int compareCostHashCode;
            result = compareCostHashCode = baseCostHashCode + ((result << 5) + this.unitIdent);
            int invokedRestrictionIdsHashCode;
            result = invokedRestrictionIdsHashCode = compareCostHashCode + ((result << 5) + this.invokedRestrictionIds.hashCode());
            int joinedBaseRoutesSummaryHashCode;
            result = joinedBaseRoutesSummaryHashCode = invokedRestrictionIdsHashCode + ((result << 5) + global::java.util.Objects.hashCode((object)this.joinedBaseRoutesSummary));
            int joinedCompareRoutesSummaryHashCode;
            result = joinedCompareRoutesSummaryHashCode = joinedBaseRoutesSummaryHashCode + ((result << 5) + global::java.util.Objects.hashCode((object)this.joinedCompareRoutesSummary));
            int joinedDiffRoutesSummaryHashCode;
            result = joinedDiffRoutesSummaryHashCode = joinedCompareRoutesSummaryHashCode + ((result << 5) + global::java.util.Objects.hashCode((object)this.joinedDiffRoutesSummary));
            int routesSingleAdvantagesResultsHashCode;
            result = routesSingleAdvantagesResultsHashCode = joinedDiffRoutesSummaryHashCode + ((result << 5) + global::java.util.Objects.hashCode((object)this.routesSingleAdvantagesResults));
            // The final step folds in the map's hash, which is 0 when the map is null, because
            // Objects.hashCode maps null to 0.
            return routesSingleAdvantagesResultsHashCode + ((result << 5) + global::java.util.Objects.hashCode((object)this.restrictionIdSingleAdvantagesMap));
        }
        
        // Widens the list to Iterable and forwards it, so the ids are copied by the
        // Optional-taking constructor.
        private static JobAdvantageResult Of(double baseCost, double compareCost, int unitIdent, global::java.util.List invokedRestrictionIds, global::java.util.Optional joinedBaseRoutesSummary, global::java.util.Optional joinedCompareRoutesSummary, global::java.util.Optional joinedDiffRoutesSummary, global::java.util.Optional routesSingleAdvantagesResults, global::java.util.Optional restrictionIdSingleAdvantagesMap) {
            return new JobAdvantageResult(baseCost, compareCost, unitIdent, (global::java.lang.Iterable)invokedRestrictionIds, joinedBaseRoutesSummary, joinedCompareRoutesSummary, joinedDiffRoutesSummary, routesSingleAdvantagesResults, restrictionIdSingleAdvantagesMap);
        }
        
        // Forwards to the Optional-taking constructor, which copies the ids and unwraps each
        // Optional.
        private static JobAdvantageResult Of(double baseCost, double compareCost, int unitIdent, global::java.lang.Iterable invokedRestrictionIds, global::java.util.Optional joinedBaseRoutesSummary, global::java.util.Optional joinedCompareRoutesSummary, global::java.util.Optional joinedDiffRoutesSummary, global::java.util.Optional routesSingleAdvantagesResults, global::java.util.Optional restrictionIdSingleAdvantagesMap) {
            return new JobAdvantageResult(baseCost, compareCost, unitIdent, invokedRestrictionIds, joinedBaseRoutesSummary, joinedCompareRoutesSummary, joinedDiffRoutesSummary, routesSingleAdvantagesResults, restrictionIdSingleAdvantagesMap);
        }
        
        // Returns the argument itself when it is already this type. Any other JobCostComparison is
        // rebuilt through the builder, reading its ids from Notes and its optional parts from the
        // Optional getters.
        private static JobAdvantageResult CopyOf(JobCostComparison instance) {
            if (instance is JobAdvantageResult)
                return (JobAdvantageResult)instance;
            // The cast to Builder2 reaches the Set methods, which the staged step interfaces do
            // not expose. Every optional bit ends up set here, even when the source reports empty.
            return (JobAdvantageResult)(object)((JobAdvantageResult.Builder2)(object)JobAdvantageResult.NewBuilder()).SetBaseCost((double)instance.BaseCost()).SetCompareCost((double)instance.CompareCost()).SetUnitIdent((int)instance.Rank()).AddAllInvokedRestrictionIds((global::java.lang.Iterable)instance.Notes()).SetJoinedBaseRoutesSummaryFromOptional((global::java.util.Optional)instance.BaseViolation()).SetJoinedCompareRoutesSummaryFromOptional((global::java.util.Optional)instance.CompareViolation()).SetJoinedDiffRoutesSummaryFromOptional((global::java.util.Optional)instance.Violation()).SetRoutesSingleAdvantagesResultsFromOptional((global::java.util.Optional)instance.CostItems()).SetRestrictionIdSingleAdvantagesMapFromOptional((global::java.util.Optional)instance.ItemsByGroup()).Build();
        }
        
        // Hidden from editor completion. It exists to satisfy JobCostComparison and returns the
        // restriction ids as a List.
        [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::java.util.List Notes() {
            // Returns the same immutable list that InvokedRestrictionIds holds.
            return (global::java.util.List)(object)this.InvokedRestrictionIds();
        }
        
        // The first parameter only tells this overload apart from the private ones. Builder.Build
        // calls it, and it forwards to the storing constructor without copying.
        internal JobAdvantageResult(JobAdvantageResult unused, double baseCost, double compareCost, int unitIdent, global::com.google.common.collect.ImmutableList invokedRestrictionIds, global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedBaseRoutesSummary, global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedCompareRoutesSummary, global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedDiffRoutesSummary, global::java.util.List routesSingleAdvantagesResults, global::java.util.Map restrictionIdSingleAdvantagesMap) : this((double)baseCost, (double)compareCost, unitIdent, invokedRestrictionIds, joinedBaseRoutesSummary, joinedCompareRoutesSummary, joinedDiffRoutesSummary, routesSingleAdvantagesResults, restrictionIdSingleAdvantagesMap) {
        }
        
        public sealed partial class Builder2 : global::java.lang.Object, JobAdvantageResult.IBaseCostStep, JobAdvantageResult.IResultBuilder, JobAdvantageResult.ICompareCostStep, JobAdvantageResult.IUnitIdentStep {
            /// <summary>
            /// The three InitBit values mark required attributes still missing. A bit is cleared
            /// once its attribute is set.
            /// </summary>
            private const long InitBitBaseCost = 1L;
            
            private const long InitBitCompareCost = 2L;
            
            private const long InitBitUnitIdent = 4L;
            
            /// <summary>
            /// The OptBit values record which optional attributes have been assigned. Once a bit is
            /// set, a second assignment throws.
            /// </summary>
            private const long OptBitJoinedBaseRoutesSummary = 1L;
            
            private const long OptBitJoinedCompareRoutesSummary = 2L;
            
            private const long OptBitJoinedDiffRoutesSummary = 4L;
            
            private const long OptBitRoutesSingleAdvantagesResults = 8L;
            
            private const long OptBitRestrictionIdSingleAdvantagesMap = 16L;
            
            /// <summary>
            /// Starts at 7 (1|2|4), meaning all three required attributes are missing. Build
            /// succeeds only when it has dropped to 0.
            /// </summary>
            private long initBits;

            /// <summary>
            /// Starts at 0. A bit is turned on even when the value came from an empty Optional, so
            /// "set to empty" still counts as set.
            /// </summary>
            private long optBits;
            
            /// <summary>
            /// Holds the value given to SetBaseCost. It is meaningful only once bit 1 of initBits
            /// is clear.
            /// </summary>
            private double baseCost;

            private double compareCost;

            private int unitIdent;
            
            /// <summary>
            /// Builder copies of the nullable fields. They stay null until set, and a null passes
            /// straight into the built instance as "absent".
            /// </summary>
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            private global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedBaseRoutesSummary;
            
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            private global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedCompareRoutesSummary;
            
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            private global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedDiffRoutesSummary;
            
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            private global::java.util.List routesSingleAdvantagesResults;
            
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            private global::java.util.Map restrictionIdSingleAdvantagesMap;
            
            // Collects the invoked restriction IDs in the order they are added.
            private global::com.google.common.collect.ImmutableList.Builder invokedRestrictionIds;
            
            /// <summary>
            /// Used by NewBuilder; the byte argument only picks this overload, and the constructor
            /// chains to the private one that initialises the bits and the id builder.
            /// </summary>
            internal Builder2(byte unused) : this() {
            }
            
            /// <summary>
            /// Validates the required bits and then builds. Its state is left untouched, so a
            /// second Build yields an equal instance.
            /// </summary>
            public JobAdvantageResult Build() {
                JobAdvantageResult.Builder2 _ = this;
                // A non-zero mask means at least one required attribute is missing. The names are
                // collected in the fixed order baseCost, compareCost, unitIdent.
                if (_.initBits != 0L) {
                    JobAdvantageResult.Builder2 instancea = _;
                    global::java.util.ArrayList instance1 = new global::java.util.ArrayList();
                    if (!instancea.IsBaseCostSet())
                        instance1.add((object)"baseCost");
                    if (!instancea.IsCompareCostSet())
                        instance1.add((object)"compareCost");
                    if (!instancea.IsUnitIdentSet())
                        instance1.add((object)"unitIdent");
                    // Java list formatting gives, for example, "[compareCost, unitIdent]" when
                    // only the base cost was set. That text is appended to the exception message.
                    string str = global::java.lang.String.valueOf((object)instance1);
                    global::System.Exception u1 = (global::System.Exception)new global::java.lang.IllegalStateException(global::java.lang.String.instancehelper_concat("Cannot build JobAdvantageResult, some of required attributes are not set ", str));
                    throw u1;
                }
                // The accumulated ids are frozen with build(), and the result goes through the
                // non-copying internal constructor.
                return new JobAdvantageResult((JobAdvantageResult)null, _.baseCost, _.compareCost, _.unitIdent, _.invokedRestrictionIds.build(), _.joinedBaseRoutesSummary, _.joinedCompareRoutesSummary, _.joinedDiffRoutesSummary, _.routesSingleAdvantagesResults, _.restrictionIdSingleAdvantagesMap);
            }
            
            /// <summary>
            /// Strict: a second call throws IllegalStateException naming unitIdent rather than
            /// overwriting.
            /// </summary>
            public JobAdvantageResult.Builder2 SetUnitIdent(int unitIdent) {
                CheckNotIsSet(this.IsUnitIdentSet(), "unitIdent");
                this.unitIdent = unitIdent;
                // -5 is every bit except 4, so only the unit-ident bit is cleared. For example, 7
                // & -5 = 3.
                this.initBits &= -5L;
                return this;
            }
            
            /// <summary>
            /// Strict like every setter here: a repeated call throws instead of replacing the
            /// earlier value.
            /// </summary>
            public JobAdvantageResult.Builder2 SetBaseCost(double baseCost) {
                CheckNotIsSet(this.IsBaseCostSet(), "baseCost");
                this.baseCost = baseCost;
                // -2 clears only bit 1. For example, 7 becomes 6, leaving compareCost and
                // unitIdent still required.
                this.initBits &= -2L;
                return this;
            }
            
            /// <summary>
            /// No strictness check: ids accumulate across calls in insertion order, and a null
            /// element makes the Guava builder throw.
            /// </summary>
            public JobAdvantageResult.Builder2 AddAllInvokedRestrictionIds(global::java.lang.Iterable elements) {
                this.invokedRestrictionIds.addAll(elements);
                return this;
            }
            
            /// <summary>
            /// Throws if the compare cost was already set; otherwise it stores the value and clears
            /// its required bit.
            /// </summary>
            public JobAdvantageResult.Builder2 SetCompareCost(double compareCost) {
                CheckNotIsSet(this.IsCompareCostSet(), "compareCost");
                this.compareCost = compareCost;
                // -3 clears only bit 2. For example, 6 becomes 4 once both costs are set.
                this.initBits &= -3L;
                return this;
            }
            
            /// <summary>
            /// Accepts an empty Optional and stores null, yet still sets the bit, so this attribute
            /// cannot be assigned a second time. The Optional itself must be non-null.
            /// </summary>
            public JobAdvantageResult.Builder2 SetJoinedBaseRoutesSummaryFromOptional(global::java.util.Optional joinedBaseRoutesSummary) {
                CheckNotIsSet(this.IsJoinedBaseRoutesSummarySet(), "joinedBaseRoutesSummary");
                this.joinedBaseRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)joinedBaseRoutesSummary.orElse((object)null);
                // Marks bit 1 of optBits, which IsJoinedBaseRoutesSummarySet tests.
                this.optBits |= 1L;
                return this;
            }
            
            /// <summary>
            /// Same empty-to-null handling and set-once rule, for the compare-side summary.
            /// </summary>
            public JobAdvantageResult.Builder2 SetJoinedCompareRoutesSummaryFromOptional(global::java.util.Optional joinedCompareRoutesSummary) {
                CheckNotIsSet(this.IsJoinedCompareRoutesSummarySet(), "joinedCompareRoutesSummary");
                this.joinedCompareRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)joinedCompareRoutesSummary.orElse((object)null);
                this.optBits |= 2L;
                return this;
            }
            
            /// <summary>
            /// Same empty-to-null handling and set-once rule, for the difference summary.
            /// </summary>
            public JobAdvantageResult.Builder2 SetJoinedDiffRoutesSummaryFromOptional(global::java.util.Optional joinedDiffRoutesSummary) {
                CheckNotIsSet(this.IsJoinedDiffRoutesSummarySet(), "joinedDiffRoutesSummary");
                this.joinedDiffRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)joinedDiffRoutesSummary.orElse((object)null);
                this.optBits |= 4L;
                return this;
            }
            
            /// <summary>
            /// Same set-once rule; the contained list is stored by reference.
            /// </summary>
            public JobAdvantageResult.Builder2 SetRoutesSingleAdvantagesResultsFromOptional(global::java.util.Optional routesSingleAdvantagesResults) {
                CheckNotIsSet(this.IsRoutesSingleAdvantagesResultsSet(), "routesSingleAdvantagesResults");
                this.routesSingleAdvantagesResults = (global::java.util.List)routesSingleAdvantagesResults.orElse((object)null);
                this.optBits |= 8L;
                return this;
            }
            
            /// <summary>
            /// Same set-once rule; the contained map is stored by reference.
            /// </summary>
            public JobAdvantageResult.Builder2 SetRestrictionIdSingleAdvantagesMapFromOptional(global::java.util.Optional restrictionIdSingleAdvantagesMap) {
                CheckNotIsSet(this.IsRestrictionIdSingleAdvantagesMapSet(), "restrictionIdSingleAdvantagesMap");
                this.restrictionIdSingleAdvantagesMap = (global::java.util.Map)restrictionIdSingleAdvantagesMap.orElse((object)null);
                this.optBits |= 16L;
                return this;
            }
            
            /// <summary>
            /// Establishes the two invariants the setters rely on: all three required bits are on,
            /// and the id accumulator exists before any Add call.
            /// </summary>
            private Builder2() {
                JobAdvantageResult.Builder2 _ = this;
                _.initBits = 7L;
                // Must exist before any Add call and before Build, which calls build() on it
                // unconditionally.
                _.invokedRestrictionIds = global::com.google.common.collect.ImmutableList.builder();
            }
            
            /// <summary>
            /// Shared guard for every setter and assigner in the builder; it throws only when the
            /// attribute's bit already says set.
            /// </summary>
            private static void CheckNotIsSet(bool isSet, string name) {
                if (isSet) {
                    global::System.Exception u1 = (global::System.Exception)new global::java.lang.IllegalStateException(global::java.lang.String.instancehelper_concat("Builder of JobAdvantageResult is strict, attribute is already set: ", name));
                    throw u1;
                }
            }
            
            /// <summary>
            /// For optional attributes a bit that is on means set, the opposite sense from the
            /// required bits below.
            /// </summary>
            private bool IsJoinedBaseRoutesSummarySet() {
                return (((long)this.optBits & 1L) != 0L ? 1 : 0) != 0;
            }
            
            private bool IsJoinedCompareRoutesSummarySet() {
                return (((long)this.optBits & 2L) != 0L ? 1 : 0) != 0;
            }
            
            private bool IsJoinedDiffRoutesSummarySet() {
                return (((long)this.optBits & 4L) != 0L ? 1 : 0) != 0;
            }
            
            private bool IsRoutesSingleAdvantagesResultsSet() {
                return (((long)this.optBits & 8L) != 0L ? 1 : 0) != 0;
            }
            
            private bool IsRestrictionIdSingleAdvantagesMapSet() {
                return (((long)this.optBits & 16L) != 0L ? 1 : 0) != 0;
            }
            
            /// <summary>
            /// For required attributes a bit that is off means set. For example, initBits of 6
            /// means the base cost is set and the other two are not.
            /// </summary>
            private bool IsBaseCostSet() {
                return (((long)this.initBits & 1L) == 0L ? 1 : 0) != 0;
            }
            
            private bool IsCompareCostSet() {
                return (((long)this.initBits & 2L) == 0L ? 1 : 0) != 0;
            }
            
            private bool IsUnitIdentSet() {
                return (((long)this.initBits & 4L) == 0L ? 1 : 0) != 0;
            }
            
            /// <summary>
            /// Builds the same message that Build assembles inline, listing the missing required
            /// names in fixed order.
            /// </summary>
            private string FormatRequiredAttributesMessage() {
                global::java.util.ArrayList instance1 = new global::java.util.ArrayList();
                if (!this.IsBaseCostSet())
                    instance1.add((object)"baseCost");
                if (!this.IsCompareCostSet())
                    instance1.add((object)"compareCost");
                if (!this.IsUnitIdentSet())
                    instance1.add((object)"unitIdent");
                // For example, with nothing set the message ends in "[baseCost, compareCost,
                // unitIdent]".
                return global::java.lang.String.instancehelper_concat("Cannot build JobAdvantageResult, some of required attributes are not set ", global::java.lang.String.valueOf((object)instance1));
            }
            
            /// <summary>
            /// Appends one id with no set-once check; a null element makes the Guava builder throw.
            /// </summary>
            private JobAdvantageResult.Builder2 AppendInvokedRestrictionId(string element) {
                this.invokedRestrictionIds.add((object)element);
                return this;
            }
            
            /// <summary>
            /// Appends the whole array in order; repeated calls keep adding.
            /// </summary>
            private JobAdvantageResult.Builder2 AppendInvokedRestrictionIds(params string[] elements) {
                this.invokedRestrictionIds.add((object[])elements);
                return this;
            }
            
            /// <summary>
            /// Unlike the FromOptional form, this rejects null. It shares the same set-once bit, so
            /// using both forms on one attribute throws.
            /// </summary>
            private JobAdvantageResult.Builder2 AssignJoinedBaseRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedBaseRoutesSummary) {
                CheckNotIsSet(this.IsJoinedBaseRoutesSummarySet(), "joinedBaseRoutesSummary");
                this.joinedBaseRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)joinedBaseRoutesSummary, (string)"joinedBaseRoutesSummary");
                this.optBits |= 1L;
                return this;
            }
            
            /// <summary>
            /// Null-rejecting, set-once assignment for the compare-side summary.
            /// </summary>
            private JobAdvantageResult.Builder2 AssignJoinedCompareRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedCompareRoutesSummary) {
                CheckNotIsSet(this.IsJoinedCompareRoutesSummarySet(), "joinedCompareRoutesSummary");
                this.joinedCompareRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)joinedCompareRoutesSummary, (string)"joinedCompareRoutesSummary");
                this.optBits |= 2L;
                return this;
            }
            
            /// <summary>
            /// Null-rejecting, set-once assignment for the difference summary.
            /// </summary>
            private JobAdvantageResult.Builder2 AssignJoinedDiffRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedDiffRoutesSummary) {
                CheckNotIsSet(this.IsJoinedDiffRoutesSummarySet(), "joinedDiffRoutesSummary");
                this.joinedDiffRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)joinedDiffRoutesSummary, (string)"joinedDiffRoutesSummary");
                this.optBits |= 4L;
                return this;
            }
            
            /// <summary>
            /// Null-rejecting, set-once assignment; the list is kept by reference.
            /// </summary>
            private JobAdvantageResult.Builder2 AssignRoutesSingleAdvantagesResults(global::java.util.List routesSingleAdvantagesResults) {
                CheckNotIsSet(this.IsRoutesSingleAdvantagesResultsSet(), "routesSingleAdvantagesResults");
                this.routesSingleAdvantagesResults = (global::java.util.List)(object)global::java.util.Objects.requireNonNull((object)routesSingleAdvantagesResults, (string)"routesSingleAdvantagesResults");
                this.optBits |= 8L;
                return this;
            }
            
            /// <summary>
            /// Null-rejecting, set-once assignment; the map is kept by reference.
            /// </summary>
            private JobAdvantageResult.Builder2 AssignRestrictionIdSingleAdvantagesMap(global::java.util.Map restrictionIdSingleAdvantagesMap) {
                CheckNotIsSet(this.IsRestrictionIdSingleAdvantagesMapSet(), "restrictionIdSingleAdvantagesMap");
                this.restrictionIdSingleAdvantagesMap = (global::java.util.Map)(object)global::java.util.Objects.requireNonNull((object)restrictionIdSingleAdvantagesMap, (string)"restrictionIdSingleAdvantagesMap");
                this.optBits |= 16L;
                return this;
            }
            
            /// <summary>
            /// Standalone form of the required-attribute check that Build performs inline; it
            /// throws with the formatted message when any required bit is still on.
            /// </summary>
            private void CheckRequiredAttributes() {
                if (this.initBits != 0L) {
                    string str = this.FormatRequiredAttributesMessage();
                    global::System.Exception u1 = (global::System.Exception)new global::java.lang.IllegalStateException(str);
                    throw u1;
                }
            }
            
            /// <summary>
            /// Step-interface entry point that delegates to the FromOptional setter and returns the
            /// builder typed as IResultBuilder.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetJoinedCompareRoutesSummary(global::java.util.Optional joinedCompareRoutesSummary) {
                return this.SetJoinedCompareRoutesSummaryFromOptional(joinedCompareRoutesSummary);
            }
            
            /// <summary>
            /// Direct-value form for the staged interface. It repeats
            /// AssignJoinedCompareRoutesSummary inline: set-once check, then non-null check, then
            /// bit 2.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetJoinedCompareRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics value) {
                JobAdvantageResult.Builder2 _ = this;
                global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedCompareRoutesSummary = value;
                JobAdvantageResult.Builder2 instance1 = _;
                CheckNotIsSet(_.IsJoinedCompareRoutesSummarySet(), "joinedCompareRoutesSummary");
                instance1.joinedCompareRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)joinedCompareRoutesSummary, (string)"joinedCompareRoutesSummary");
                instance1.optBits |= 2L;
                return (JobAdvantageResult.IResultBuilder)instance1;
            }
            
            /// <summary>
            /// Appends all given ids in order through the staged interface; it can be called any
            /// number of times.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder AddInvokedRestrictionIds(params string[] restrictionIds) {
                JobAdvantageResult.Builder2 _ = this;
                string[] elements = restrictionIds;
                JobAdvantageResult.Builder2 instance1 = _;
                _.invokedRestrictionIds.add((object[])elements);
                return (JobAdvantageResult.IResultBuilder)instance1;
            }
            
            /// <summary>
            /// Appends a single id through the staged interface, with no set-once rule.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder AddInvokedRestrictionId(string restrictionId) {
                JobAdvantageResult.Builder2 _ = this;
                string element = restrictionId;
                JobAdvantageResult.Builder2 instance1 = _;
                _.invokedRestrictionIds.add((object)element);
                return (JobAdvantageResult.IResultBuilder)instance1;
            }
            
            /// <summary>
            /// Final required step; the strict setter still throws if the unit ident was somehow
            /// set earlier.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder WithUnitIdent(int unitIdent) {
                return this.SetUnitIdent(unitIdent);
            }
            
            /// <summary>
            /// Iterable form that delegates to AddAllInvokedRestrictionIds, so ids accumulate.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder AddInvokedRestrictionIds(global::java.lang.Iterable elements) {
                return this.AddAllInvokedRestrictionIds(elements);
            }
            
            /// <summary>
            /// Second staged step; the return type exposes only WithUnitIdent next.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IUnitIdentStep WithCompareCost(double compareCost) {
                return this.SetCompareCost(compareCost);
            }
            
            /// <summary>
            /// First staged step; the return type exposes only WithCompareCost next, which enforces
            /// the required order at compile time.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.ICompareCostStep WithBaseCost(double baseCost) {
                return this.SetBaseCost(baseCost);
            }
            
            /// <summary>
            /// Delegates to the FromOptional setter, so an empty Optional clears the list and still
            /// marks it as set.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetRoutesSingleAdvantagesResults(global::java.util.Optional routesSingleAdvantagesResults) {
                return this.SetRoutesSingleAdvantagesResultsFromOptional(routesSingleAdvantagesResults);
            }
            
            /// <summary>
            /// Direct-list form: set-once check, null check, then bit 8.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetRoutesSingleAdvantagesResults(global::java.util.List value) {
                JobAdvantageResult.Builder2 _ = this;
                global::java.util.List routesSingleAdvantagesResults = value;
                JobAdvantageResult.Builder2 instance1 = _;
                CheckNotIsSet(_.IsRoutesSingleAdvantagesResultsSet(), "routesSingleAdvantagesResults");
                instance1.routesSingleAdvantagesResults = (global::java.util.List)(object)global::java.util.Objects.requireNonNull((object)routesSingleAdvantagesResults, (string)"routesSingleAdvantagesResults");
                instance1.optBits |= 8L;
                return (JobAdvantageResult.IResultBuilder)instance1;
            }
            
            /// <summary>
            /// Delegates to the FromOptional setter for the difference summary.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetJoinedDiffRoutesSummary(global::java.util.Optional joinedDiffRoutesSummary) {
                return this.SetJoinedDiffRoutesSummaryFromOptional(joinedDiffRoutesSummary);
            }
            
            /// <summary>
            /// Direct-value form for the difference summary; null throws and a second assignment
            /// throws.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetJoinedDiffRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics value) {
                JobAdvantageResult.Builder2 _ = this;
                global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedDiffRoutesSummary = value;
                JobAdvantageResult.Builder2 instance1 = _;
                CheckNotIsSet(_.IsJoinedDiffRoutesSummarySet(), "joinedDiffRoutesSummary");
                instance1.joinedDiffRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)joinedDiffRoutesSummary, (string)"joinedDiffRoutesSummary");
                instance1.optBits |= 4L;
                return (JobAdvantageResult.IResultBuilder)instance1;
            }
            
            /// <summary>
            /// Delegates to the FromOptional setter for the base-side summary.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetJoinedBaseRoutesSummary(global::java.util.Optional joinedBaseRoutesSummary) {
                return this.SetJoinedBaseRoutesSummaryFromOptional(joinedBaseRoutesSummary);
            }
            
            /// <summary>
            /// Direct-value form for the base-side summary, with the same checks in the same order.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetJoinedBaseRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics value) {
                JobAdvantageResult.Builder2 _ = this;
                global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedBaseRoutesSummary = value;
                JobAdvantageResult.Builder2 instance1 = _;
                CheckNotIsSet(_.IsJoinedBaseRoutesSummarySet(), "joinedBaseRoutesSummary");
                instance1.joinedBaseRoutesSummary = (global::com.draravan.jopt.member.unit.violation.IViolationMetrics)(object)global::java.util.Objects.requireNonNull((object)joinedBaseRoutesSummary, (string)"joinedBaseRoutesSummary");
                instance1.optBits |= 1L;
                return (JobAdvantageResult.IResultBuilder)instance1;
            }
            
            /// <summary>
            /// Delegates to the FromOptional setter for the map.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetRestrictionIdSingleAdvantagesMap(global::java.util.Optional restrictionIdSingleAdvantagesMap) {
                return this.SetRestrictionIdSingleAdvantagesMapFromOptional(restrictionIdSingleAdvantagesMap);
            }
            
            /// <summary>
            /// Direct-map form: set-once check, null check, then bit 16.
            /// </summary>
            [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public JobAdvantageResult.IResultBuilder SetRestrictionIdSingleAdvantagesMap(global::java.util.Map value) {
                JobAdvantageResult.Builder2 _ = this;
                global::java.util.Map restrictionIdSingleAdvantagesMap = value;
                JobAdvantageResult.Builder2 instance1 = _;
                CheckNotIsSet(_.IsRestrictionIdSingleAdvantagesMapSet(), "restrictionIdSingleAdvantagesMap");
                instance1.restrictionIdSingleAdvantagesMap = (global::java.util.Map)(object)global::java.util.Objects.requireNonNull((object)restrictionIdSingleAdvantagesMap, (string)"restrictionIdSingleAdvantagesMap");
                instance1.optBits |= 16L;
                return (JobAdvantageResult.IResultBuilder)instance1;
            }
        }
        
        // First stage of the required chain; only the base cost can be supplied here.
        public interface IBaseCostStep {
            JobAdvantageResult.ICompareCostStep WithBaseCost(double baseCost);
        }
        
        // Reached only after all three required values are in; from here, optional values and ids
        // can be given in any order before Build.
        public interface IResultBuilder {
            JobAdvantageResult Build();
            
            /// <summary>
            /// Each Add method returns the same builder, so several calls accumulate ids in order.
            /// </summary>
            JobAdvantageResult.IResultBuilder AddInvokedRestrictionId(string element);
            
            JobAdvantageResult.IResultBuilder AddInvokedRestrictionIds(params string[] elements);
            
            /// <summary>
            /// Iterable overload; its elements are appended in iteration order.
            /// </summary>
            JobAdvantageResult.IResultBuilder AddInvokedRestrictionIds(global::java.lang.Iterable elements);
            
            /// <summary>
            /// Each attribute has two overloads: the direct one rejects null, while the Optional
            /// one lets empty mean absent. Either overload can be used only once per attribute.
            /// </summary>
            JobAdvantageResult.IResultBuilder SetJoinedBaseRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedBaseRoutesSummary);
            
            /// <summary>
            /// An empty Optional leaves the field null and still counts as set.
            /// </summary>
            JobAdvantageResult.IResultBuilder SetJoinedBaseRoutesSummary(global::java.util.Optional joinedBaseRoutesSummary);
            
            JobAdvantageResult.IResultBuilder SetJoinedCompareRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedCompareRoutesSummary);
            
            JobAdvantageResult.IResultBuilder SetJoinedCompareRoutesSummary(global::java.util.Optional joinedCompareRoutesSummary);
            
            JobAdvantageResult.IResultBuilder SetJoinedDiffRoutesSummary(global::com.draravan.jopt.member.unit.violation.IViolationMetrics joinedDiffRoutesSummary);
            
            JobAdvantageResult.IResultBuilder SetJoinedDiffRoutesSummary(global::java.util.Optional joinedDiffRoutesSummary);
            
            JobAdvantageResult.IResultBuilder SetRoutesSingleAdvantagesResults(global::java.util.List routesSingleAdvantagesResults);
            
            JobAdvantageResult.IResultBuilder SetRoutesSingleAdvantagesResults(global::java.util.Optional routesSingleAdvantagesResults);
            
            JobAdvantageResult.IResultBuilder SetRestrictionIdSingleAdvantagesMap(global::java.util.Map restrictionIdSingleAdvantagesMap);
            
            JobAdvantageResult.IResultBuilder SetRestrictionIdSingleAdvantagesMap(global::java.util.Optional restrictionIdSingleAdvantagesMap);
        }
        
        // Second stage; only the compare cost can be supplied here.
        public interface ICompareCostStep {
            JobAdvantageResult.IUnitIdentStep WithCompareCost(double compareCost);
        }
        
        // Third stage; supplying the unit ident unlocks IResultBuilder.
        public interface IUnitIdentStep {
            JobAdvantageResult.IResultBuilder WithUnitIdent(int unitIdent);
        }
    }
}
