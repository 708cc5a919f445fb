/*
 * Defines one immutable report column: a header text, four functions that pull costs or values
 * from routes and their controllers, a ValueExtractionMode, and an int that is returned as the
 * display width. The ReportColumn overrides expose these values. Callers create an instance
 * through a strict staged builder: NewBuilder returns the INameStep view, and each step interface
 * offers only the next setter. So name, cost getter, route-elements extractor, route extractor,
 * direct route extractor, mode and width are set in that order, and only then Build. The builder
 * records which attributes are still unset in a bit mask and rejects a second assignment of any
 * attribute. Built items compare and hash by all seven values.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.costandviolation;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.util;
using com.google.common.@base;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.item
{
	/// <summary>
	/// Sealed, so no subclass can change what the ReportColumn overrides return. The
	/// javax.annotation markers make parameters non-null by default, which matches the
	/// requireNonNull checks in the checking constructor and in the builder setters.
	/// </summary>
	[SourceFile(default(string))]
	[ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	[ConstantPool(new object[] { (byte)161, "Ljavax/annotation/Nullable;" })]
	public sealed class CostComparisonAdvantageItem : ReportColumn
	{
		// Column header text, returned by Header. It is never null once constructed through the
		// checking constructor or the builder.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;

		// The Signature attribute gives this Function a Double result. It is handed out unchanged
		// by ViolationCostSelector.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;")]
		private global::java.util.function.Function costGetterFunction;

		// BiFunction taking a route cost-and-violation controller and a list of route element
		// detail items, returning an Optional list. It is returned by ViolationSummarySelector.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;")]
		private global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction;

		// Function from a route cost-and-violation controller to an Optional result. It is
		// returned by ClusterSelector.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;")]
		private global::java.util.function.Function optionalRouteViolationExtractorFunction;

		// Function from an ILogicEntityRoute to an Optional Double. It is returned by
		// RouteCostSelector.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;")]
		private global::java.util.function.Function optionalDirectRouteValueExtractorFunction;

		// Mode reported by ExtractionMode. It also takes part in equals and hashCode through its
		// own equals and hashCode.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode;

		// Plain int with no range check anywhere in this class, so zero or negative values are
		// stored as given. DisplayWidth returns it.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int valueUnitIdent;

		// Returns the stored name as is. Two items with equal names still differ in equals if any
		// function differs.
		public sealed override string Header()
		{
			return name;
		}

		// Returns the stored cost getter by reference, so every caller shares the same function
		// object.
		[Signature("()Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;")]
		public sealed override global::java.util.function.Function ViolationCostSelector()
		{
			return costGetterFunction;
		}

		// Hands out the two-argument route-elements extractor. The method name does not match the
		// field name, but the mapping is fixed here.
		[Signature("()Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;")]
		public sealed override global::java.util.function.BiFunction ViolationSummarySelector()
		{
			return optionalRouteElementsViolationExtractorFunction;
		}

		// Hands out the one-argument controller extractor stored in
		// optionalRouteViolationExtractorFunction.
		[Signature("()Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;")]
		public sealed override global::java.util.function.Function ClusterSelector()
		{
			return optionalRouteViolationExtractorFunction;
		}

		// Hands out the per-route extractor whose result is an Optional Double.
		[Signature("()Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;")]
		public sealed override global::java.util.function.Function RouteCostSelector()
		{
			return optionalDirectRouteValueExtractorFunction;
		}

		// Returns the mode given at construction; it cannot be null for a built instance.
		public sealed override global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode ExtractionMode()
		{
			return valueExtractionMode;
		}

		// Returns valueUnitIdent unchanged as the width, with no scaling.
		public sealed override int DisplayWidth()
		{
			return valueUnitIdent;
		}

		// Entry point used by Builder2.Build, which passes null as the first argument. The first
		// parameter is ignored; the call forwards to the unchecked constructor, because the
		// builder has already null-checked every reference.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal CostComparisonAdvantageItem(global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem unused, string name, global::java.util.function.Function costGetterFunction, global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction, global::java.util.function.Function optionalRouteViolationExtractorFunction, global::java.util.function.Function optionalDirectRouteValueExtractorFunction, global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode, int valueUnitIdent) : this(name, costGetterFunction, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, valueExtractionMode, valueUnitIdent, (byte)0)
		{
		}

		// Checking constructor used by Of. Every reference argument goes through requireNonNull,
		// so a null argument throws NullPointerException naming that parameter before any later
		// field is assigned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/ValueExtractionMode;I)V")]
		[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0 })]
		private CostComparisonAdvantageItem(string name, global::java.util.function.Function costGetterFunction, global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction, global::java.util.function.Function optionalRouteViolationExtractorFunction, global::java.util.function.Function optionalDirectRouteValueExtractorFunction, global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode, int valueUnitIdent)
		{
			// Checks run in field order, so when several arguments are null, the exception names
			// the first of them, starting with name.
			this.name = (string)(object)global::java.util.Objects.requireNonNull((object)name, "name");
			this.costGetterFunction = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)costGetterFunction, "costGetterFunction");
			this.optionalRouteElementsViolationExtractorFunction = (global::java.util.function.BiFunction)(object)global::java.util.Objects.requireNonNull((object)optionalRouteElementsViolationExtractorFunction, "optionalRouteElementsViolationExtractorFunction");
			this.optionalRouteViolationExtractorFunction = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)optionalRouteViolationExtractorFunction, "optionalRouteViolationExtractorFunction");
			this.optionalDirectRouteValueExtractorFunction = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)optionalDirectRouteValueExtractorFunction, "optionalDirectRouteValueExtractorFunction");
			this.valueExtractionMode = (global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode)(object)global::java.util.Objects.requireNonNull((object)valueExtractionMode, "valueExtractionMode");
			// The int needs no null check; any value, including zero, is accepted.
			this.valueUnitIdent = valueUnitIdent;
		}

		// Unchecked constructor. The trailing byte only selects this overload. It copies arguments
		// straight into fields, so callers must supply non-null values themselves; the copy
		// helpers and the builder do this.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/ValueExtractionMode;IB)V")]
		[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0 })]
		private CostComparisonAdvantageItem(string name, global::java.util.function.Function costGetterFunction, global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction, global::java.util.function.Function optionalRouteViolationExtractorFunction, global::java.util.function.Function optionalDirectRouteValueExtractorFunction, global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode, int valueUnitIdent, byte marker)
		{
			// Plain assignment with no validation. A null reaching here would surface only later,
			// in equals, hashCode or the accessor callers.
			this.name = name;
			this.costGetterFunction = costGetterFunction;
			this.optionalRouteElementsViolationExtractorFunction = optionalRouteElementsViolationExtractorFunction;
			this.optionalRouteViolationExtractorFunction = optionalRouteViolationExtractorFunction;
			this.optionalDirectRouteValueExtractorFunction = optionalDirectRouteValueExtractorFunction;
			this.valueExtractionMode = valueExtractionMode;
			this.valueUnitIdent = valueUnitIdent;
		}

		// Starts the staged build. The returned object is a Builder2, but through the INameStep
		// type the caller sees only WithName, so the required order is enforced at compile time.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.INameStep NewBuilder()
		{
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2((byte)0);
		}

		// Returns a copy with a new name, or this same instance when the new name is equal by
		// String.equals. For example, passing the current name again allocates nothing.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyWithName(string value)
		{
			// The null check comes before the equality test, so passing null always throws, even
			// though the stored name is non-null.
			value = (string)(object)global::java.util.Objects.requireNonNull((object)value, "name");
			if (global::java.lang.String.instancehelper_equals(name, (object)value))
			{
				return this;
			}
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(value, costGetterFunction, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, valueExtractionMode, valueUnitIdent, (byte)0);
		}

		// Copies with a different cost getter. Sameness is tested by reference, so an equal but
		// distinct function object still produces a new instance.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b;")]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyWithCostGetterFunction(global::java.util.function.Function value)
		{
			// The reference comparison runs before the null check. A null argument differs from
			// the non-null field, falls through, and is then rejected by requireNonNull.
			if ((object)costGetterFunction == (object)value)
			{
				return this;
			}
			value = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)value, "costGetterFunction");
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(name, value, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, valueExtractionMode, valueUnitIdent, (byte)0);
		}

		// Same pattern for the route-elements BiFunction: reference identity returns this,
		// otherwise the value is null-checked and all other fields are reused.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b;")]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyWithOptionalRouteElementsViolationExtractorFunction(global::java.util.function.BiFunction value)
		{
			if ((object)optionalRouteElementsViolationExtractorFunction == (object)value)
			{
				return this;
			}
			value = (global::java.util.function.BiFunction)(object)global::java.util.Objects.requireNonNull((object)value, "optionalRouteElementsViolationExtractorFunction");
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(name, costGetterFunction, value, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, valueExtractionMode, valueUnitIdent, (byte)0);
		}

		// Replaces only the controller extractor. The six remaining fields are passed through
		// unchanged to the unchecked constructor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b;")]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyWithOptionalRouteViolationExtractorFunction(global::java.util.function.Function value)
		{
			if ((object)optionalRouteViolationExtractorFunction == (object)value)
			{
				return this;
			}
			value = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)value, "optionalRouteViolationExtractorFunction");
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(name, costGetterFunction, optionalRouteElementsViolationExtractorFunction, value, optionalDirectRouteValueExtractorFunction, valueExtractionMode, valueUnitIdent, (byte)0);
		}

		// Replaces only the per-route extractor, returning this when the exact same function
		// object is given.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b;")]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyWithOptionalDirectRouteValueExtractorFunction(global::java.util.function.Function value)
		{
			if ((object)optionalDirectRouteValueExtractorFunction == (object)value)
			{
				return this;
			}
			value = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)value, "optionalDirectRouteValueExtractorFunction");
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(name, costGetterFunction, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, value, valueExtractionMode, valueUnitIdent, (byte)0);
		}

		// Copies with a different mode. The comparison is by reference after the null check, which
		// works for enum-like singletons.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyWithValueExtractionMode(global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode value)
		{
			value = (global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode)(object)global::java.util.Objects.requireNonNull((object)value, "valueExtractionMode");
			if ((object)valueExtractionMode == (object)value)
			{
				return this;
			}
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(name, costGetterFunction, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, value, valueUnitIdent, (byte)0);
		}

		// An int compares by value, so the same width (for example 12 when 12 is stored) returns
		// this without allocating.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyWithValueUnitIdent(int value)
		{
			if (valueUnitIdent == value)
			{
				return this;
			}
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(name, costGetterFunction, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, valueExtractionMode, value, (byte)0);
		}

		// Value equality over all seven attributes. The String and function comparisons go through
		// the Java equals helpers, so functions count as equal only when their own equals says so.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		[RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)161, (byte)0, (byte)0 })]
		public sealed override bool equals([Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
		{
			// Fast path: an instance is always equal to itself, without comparing any attributes.
			if ((object)this == another)
			{
				return true;
			}
			// Any other type, including null, fails this test and falls through to false, so
			// equals never throws on null.
			if (another is global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem)
			{
				global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem other = (global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem)another;
				// The condition short-circuits: the first differing attribute, checked from name
				// through valueUnitIdent, ends the comparison with false.
				if ((!global::java.lang.String.instancehelper_equals(name, (object)other.name) || !global::java.lang.Object.instancehelper_equals((object)costGetterFunction, (object)other.costGetterFunction) || !global::java.lang.Object.instancehelper_equals((object)optionalRouteElementsViolationExtractorFunction, (object)other.optionalRouteElementsViolationExtractorFunction) || !global::java.lang.Object.instancehelper_equals((object)optionalRouteViolationExtractorFunction, (object)other.optionalRouteViolationExtractorFunction) || !global::java.lang.Object.instancehelper_equals((object)optionalDirectRouteValueExtractorFunction, (object)other.optionalDirectRouteValueExtractorFunction) || !valueExtractionMode.equals((object)other.valueExtractionMode) || valueUnitIdent != other.valueUnitIdent) ? false : true)
				{
					return true;
				}
			}
			return false;
		}

		// Same seven-attribute comparison as equals, but without the identity and type checks.
		// Passing null throws on the first field access instead of returning false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0 })]
		private bool EqualTo(global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem another)
		{
			// All seven comparisons must hold. The int uses plain equality and the mode uses its
			// own equals.
			if (global::java.lang.String.instancehelper_equals(name, (object)another.name) && global::java.lang.Object.instancehelper_equals((object)costGetterFunction, (object)another.costGetterFunction) && global::java.lang.Object.instancehelper_equals((object)optionalRouteElementsViolationExtractorFunction, (object)another.optionalRouteElementsViolationExtractorFunction) && global::java.lang.Object.instancehelper_equals((object)optionalRouteViolationExtractorFunction, (object)another.optionalRouteViolationExtractorFunction) && global::java.lang.Object.instancehelper_equals((object)optionalDirectRouteValueExtractorFunction, (object)another.optionalDirectRouteValueExtractorFunction) && valueExtractionMode.equals((object)another.valueExtractionMode) && valueUnitIdent == another.valueUnitIdent)
			{
				return true;
			}
			return false;
		}

		// Hash consistent with equals: it mixes the hash of each of the seven attributes that
		// equals compares, in the same order.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Each step computes hash = hash*33 + part, because hash + (hash << 5) equals 33 *
			// hash. The first step gives 5381*33 = 177573 plus the name's hash. Int arithmetic
			// wraps on overflow.
			int hash = 5381;
			hash += (hash << 5) + global::java.lang.String.instancehelper_hashCode(name);
			hash += (hash << 5) + global::java.lang.Object.instancehelper_hashCode((object)costGetterFunction);
			hash += (hash << 5) + global::java.lang.Object.instancehelper_hashCode((object)optionalRouteElementsViolationExtractorFunction);
			hash += (hash << 5) + global::java.lang.Object.instancehelper_hashCode((object)optionalRouteViolationExtractorFunction);
			hash += (hash << 5) + global::java.lang.Object.instancehelper_hashCode((object)optionalDirectRouteValueExtractorFunction);
			hash += (hash << 5) + valueExtractionMode.hashCode();
			// The width is mixed in last, so two items that differ only in width (for example 10
			// and 11) get hashes that differ by exactly 1.
			return hash + ((hash << 5) + valueUnitIdent);
		}

		// Builds a Guava toStringHelper output of the form CostComparisonAdvantageItem{name=...,
		// ...}. Functions print through their own toString.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues would drop null attributes, but built instances hold none, so all
			// seven entries normally appear.
			return MoreObjects.toStringHelper("CostComparisonAdvantageItem").omitNullValues().@add("name", (object)name)
				.@add("costGetterFunction", (object)costGetterFunction)
				.@add("optionalRouteElementsViolationExtractorFunction", (object)optionalRouteElementsViolationExtractorFunction)
				.@add("optionalRouteViolationExtractorFunction", (object)optionalRouteViolationExtractorFunction)
				.@add("optionalDirectRouteValueExtractorFunction", (object)optionalDirectRouteValueExtractorFunction)
				.@add("valueExtractionMode", (object)valueExtractionMode)
				.@add("valueUnitIdent", valueUnitIdent)
				.toString();
		}

		// Static factory that goes through the checking constructor, so, unlike the builder, it
		// has no order or set-once rules, only null checks.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/ValueExtractionMode;I)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b;")]
		[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0 })]
		private static global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem Of(string name, global::java.util.function.Function costGetterFunction, global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction, global::java.util.function.Function optionalRouteViolationExtractorFunction, global::java.util.function.Function optionalDirectRouteValueExtractorFunction, global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode, int valueUnitIdent)
		{
			return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem(name, costGetterFunction, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, valueExtractionMode, valueUnitIdent);
		}

		// Converts any ReportColumn into this type. An instance that already is a
		// CostComparisonAdvantageItem is returned as is, with no copy.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		private static global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem CopyOf(global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ReportColumn instance)
		{
			// Because the class is immutable, sharing the existing instance is equivalent to
			// copying it.
			if ((object)instance is global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem)
			{
				return (global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem)(object)instance;
			}
			// Casting to Builder2 exposes the Set methods, which return Builder2 rather than the
			// next step interface. Each accessor of the source column feeds the matching setter,
			// and a null from any accessor throws NullPointerException in that setter.
			return ((global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2)(object)NewBuilder()).SetName(instance.Header()).SetCostGetterFunction(instance.ViolationCostSelector()).SetOptionalRouteElementsViolationExtractorFunction(instance.ViolationSummarySelector()).SetOptionalRouteViolationExtractorFunction(instance.ClusterSelector()).SetOptionalDirectRouteValueExtractorFunction(instance.RouteCostSelector())
				.SetValueExtractionMode(instance.ExtractionMode())
				.SetValueUnitIdent(instance.DisplayWidth())
				.Build();
		}

		// Mutable, single-use builder that implements every step interface. Each With method
		// delegates to its Set method and returns this object typed as the next step.
		[SourceFile(default(string))]
		[Implements(new string[] { "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$a", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$c", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$d", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$e", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$f", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$g", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$h", "com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.b$i" })]
		public sealed class Builder2 : global::java.lang.Object, IBuildStep, ICostGetterStep, INameStep, IDirectRouteValueStep, IRouteElementsStep, IRouteViolationStep, IValueExtractionModeStep, IValueUnitIdentStep
		{
			// One bit per attribute. A set bit in initBits means the attribute is still missing;
			// the seven values 1, 2, 4, 8, 16, 32 and 64 add up to 127.
			private const long InitBitName = 1L;

			private const long InitBitCostGetterFunction = 2L;

			private const long InitBitOptionalRouteElementsViolationExtractorFunction = 4L;

			private const long InitBitOptionalRouteViolationExtractorFunction = 8L;

			private const long InitBitOptionalDirectRouteValueExtractorFunction = 16L;

			private const long InitBitValueExtractionMode = 32L;

			private const long InitBitValueUnitIdent = 64L;

			// Starts at 127 with all seven bits set. Each successful setter clears its bit, and
			// Build requires the mask to be zero.
			private long initBits;

			// Builder fields stay null until their setter runs. Only the initBits mask, not a null
			// check, tells whether they were set.
			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string name;

			[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;")]
			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private global::java.util.function.Function costGetterFunction;

			[Signature("Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;")]
			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction;

			[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;")]
			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private global::java.util.function.Function optionalRouteViolationExtractorFunction;

			[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;")]
			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private global::java.util.function.Function optionalDirectRouteValueExtractorFunction;

			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode;

			// The int field defaults to 0, but it still counts as unset until SetValueUnitIdent
			// clears bit 64, so an explicit 0 is required.
			private int valueUnitIdent;

			// Private; instances come from NewBuilder through the byte-taking constructor.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder2()
			{
				// Marks all seven attributes as required and unset.
				initBits = 127L;
			}

			// Sets the width once; a second call throws IllegalStateException before anything is
			// changed. There is no null check because the value is an int.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2 SetValueUnitIdent(int valueUnitIdent)
			{
				// The set-once check precedes the assignment, so a repeated call leaves the first
				// value in place.
				CheckNotIsSet(IsValueUnitIdentSet(), "valueUnitIdent");
				this.valueUnitIdent = valueUnitIdent;
				// Clears bit 64. For example, a mask of 64 becomes 0, which lets Build proceed.
				initBits &= ~InitBitValueUnitIdent;
				return this;
			}

			// Sets the mode once and rejects null. If requireNonNull throws, the bit stays set, so
			// a later call with a valid mode is still accepted.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2 SetValueExtractionMode(global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode)
			{
				// The order matters: a second call throws IllegalStateException for the duplicate
				// even when the new argument is null.
				CheckNotIsSet(IsValueExtractionModeSet(), "valueExtractionMode");
				this.valueExtractionMode = (global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode)(object)global::java.util.Objects.requireNonNull((object)valueExtractionMode, "valueExtractionMode");
				initBits &= ~InitBitValueExtractionMode;
				return this;
			}

			// Sets the header once. A null name throws NullPointerException and leaves bit 1 set.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2 SetName(string name)
			{
				CheckNotIsSet(this.IsNameSet(), "name");
				this.name = (string)(object)global::java.util.Objects.requireNonNull((object)name, "name");
				initBits &= ~InitBitName;
				return this;
			}

			// Stores the route-elements BiFunction under the same rules: set once, non-null, then
			// clear bit 4.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$b;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2 SetOptionalRouteElementsViolationExtractorFunction(global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction)
			{
				CheckNotIsSet(this.IsOptionalRouteElementsViolationExtractorFunctionSet(), "optionalRouteElementsViolationExtractorFunction");
				this.optionalRouteElementsViolationExtractorFunction = (global::java.util.function.BiFunction)(object)global::java.util.Objects.requireNonNull((object)optionalRouteElementsViolationExtractorFunction, "optionalRouteElementsViolationExtractorFunction");
				initBits &= ~InitBitOptionalRouteElementsViolationExtractorFunction;
				return this;
			}

			// Stores the cost getter, then clears bit 2. After SetName and this call on a fresh
			// builder, initBits is 127 - 1 - 2 = 124.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$b;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2 SetCostGetterFunction(global::java.util.function.Function costGetterFunction)
			{
				CheckNotIsSet(this.IsCostGetterFunctionSet(), "costGetterFunction");
				this.costGetterFunction = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)costGetterFunction, "costGetterFunction");
				initBits &= ~InitBitCostGetterFunction;
				return this;
			}

			// Shared guard for all Set methods: it throws IllegalStateException whose message ends
			// with the attribute name when that attribute was already assigned.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0 })]
			private static void CheckNotIsSet(bool isSet, string name)
			{
				// Set already means the bit was cleared earlier, so the builder never silently
				// overwrites a value.
				if (isSet)
				{
					string message = global::java.lang.String.instancehelper_concat("Builder of CostComparisonAdvantageItem is strict, attribute is already set: ", name);
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			// Reports true when bit 1 is cleared. The same mask test is repeated below, once for
			// each attribute bit.
			private bool IsNameSet()
			{
				// A zero result means the bit was cleared, so the attribute was set.
				if ((initBits & InitBitName) == 0L)
				{
					return true;
				}
				return false;
			}

			// Sets the controller extractor once, non-null, and clears bit 8.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$b;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2 SetOptionalRouteViolationExtractorFunction(global::java.util.function.Function optionalRouteViolationExtractorFunction)
			{
				CheckNotIsSet(this.IsOptionalRouteViolationExtractorFunctionSet(), "optionalRouteViolationExtractorFunction");
				this.optionalRouteViolationExtractorFunction = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)optionalRouteViolationExtractorFunction, "optionalRouteViolationExtractorFunction");
				initBits &= ~InitBitOptionalRouteViolationExtractorFunction;
				return this;
			}

			// True once SetCostGetterFunction has cleared bit 2.
			private bool IsCostGetterFunctionSet()
			{
				if ((initBits & InitBitCostGetterFunction) == 0L)
				{
					return true;
				}
				return false;
			}

			// Sets the per-route extractor once, non-null, and clears bit 16.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$b;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.Builder2 SetOptionalDirectRouteValueExtractorFunction(global::java.util.function.Function optionalDirectRouteValueExtractorFunction)
			{
				CheckNotIsSet(this.IsOptionalDirectRouteValueExtractorFunctionSet(), "optionalDirectRouteValueExtractorFunction");
				this.optionalDirectRouteValueExtractorFunction = (global::java.util.function.Function)(object)global::java.util.Objects.requireNonNull((object)optionalDirectRouteValueExtractorFunction, "optionalDirectRouteValueExtractorFunction");
				initBits &= ~InitBitOptionalDirectRouteValueExtractorFunction;
				return this;
			}

			// True once bit 4 is cleared by the route-elements setter.
			private bool IsOptionalRouteElementsViolationExtractorFunctionSet()
			{
				if ((initBits & InitBitOptionalRouteElementsViolationExtractorFunction) == 0L)
				{
					return true;
				}
				return false;
			}

			private bool IsOptionalRouteViolationExtractorFunctionSet()
			{
				if ((initBits & InitBitOptionalRouteViolationExtractorFunction) == 0L)
				{
					return true;
				}
				return false;
			}

			// True once bit 16 is cleared by the per-route extractor setter.
			private bool IsOptionalDirectRouteValueExtractorFunctionSet()
			{
				if ((initBits & InitBitOptionalDirectRouteValueExtractorFunction) == 0L)
				{
					return true;
				}
				return false;
			}

			// True once bit 32 is cleared by SetValueExtractionMode.
			private bool IsValueExtractionModeSet()
			{
				if ((initBits & InitBitValueExtractionMode) == 0L)
				{
					return true;
				}
				return false;
			}

			// True once bit 64 is cleared by SetValueUnitIdent.
			private bool IsValueUnitIdentSet()
			{
				if ((initBits & InitBitValueUnitIdent) == 0L)
				{
					return true;
				}
				return false;
			}

			// Lists the names of every attribute still unset, in declaration order, and appends
			// that list to a fixed prefix. CheckRequiredAttributes uses the result.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string FormatRequiredAttributesMessage()
			{
				global::java.util.ArrayList attributes = new global::java.util.ArrayList();
				if (!this.IsNameSet())
				{
					((global::java.util.List)attributes).@add((object)"name");
				}
				if (!this.IsCostGetterFunctionSet())
				{
					((global::java.util.List)attributes).@add((object)"costGetterFunction");
				}
				if (!this.IsOptionalRouteElementsViolationExtractorFunctionSet())
				{
					((global::java.util.List)attributes).@add((object)"optionalRouteElementsViolationExtractorFunction");
				}
				if (!this.IsOptionalRouteViolationExtractorFunctionSet())
				{
					((global::java.util.List)attributes).@add((object)"optionalRouteViolationExtractorFunction");
				}
				if (!this.IsOptionalDirectRouteValueExtractorFunctionSet())
				{
					((global::java.util.List)attributes).@add((object)"optionalDirectRouteValueExtractorFunction");
				}
				if (!IsValueExtractionModeSet())
				{
					((global::java.util.List)attributes).@add((object)"valueExtractionMode");
				}
				if (!IsValueUnitIdentSet())
				{
					((global::java.util.List)attributes).@add((object)"valueUnitIdent");
				}
				// The list is rendered by String.valueOf, giving bracketed text such as
				// [valueExtractionMode, valueUnitIdent].
				return global::java.lang.String.instancehelper_concat("Cannot build CostComparisonAdvantageItem, some of required attributes are not set ", global::java.lang.String.valueOf((object)attributes));
			}

			// Creates the immutable item once all seven bits are cleared. Otherwise it throws
			// IllegalStateException naming every missing attribute, not just the first.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem Build()
			{
				// Any remaining bit blocks construction. For example, a mask of 96 means both the
				// mode (32) and the width (64) are missing.
				if (initBits != 0L)
				{
					// Collects missing names in declaration order, so the message lists them as
					// name, costGetterFunction and so on, down to valueUnitIdent.
					global::java.util.ArrayList attributes = new global::java.util.ArrayList();
					if (!IsNameSet())
					{
						((global::java.util.List)attributes).@add((object)"name");
					}
					if (!IsCostGetterFunctionSet())
					{
						((global::java.util.List)attributes).@add((object)"costGetterFunction");
					}
					if (!IsOptionalRouteElementsViolationExtractorFunctionSet())
					{
						((global::java.util.List)attributes).@add((object)"optionalRouteElementsViolationExtractorFunction");
					}
					if (!IsOptionalRouteViolationExtractorFunctionSet())
					{
						((global::java.util.List)attributes).@add((object)"optionalRouteViolationExtractorFunction");
					}
					if (!IsOptionalDirectRouteValueExtractorFunctionSet())
					{
						((global::java.util.List)attributes).@add((object)"optionalDirectRouteValueExtractorFunction");
					}
					if (!IsValueExtractionModeSet())
					{
						((global::java.util.List)attributes).@add((object)"valueExtractionMode");
					}
					if (!IsValueUnitIdentSet())
					{
						((global::java.util.List)attributes).@add((object)"valueUnitIdent");
					}
					// Same wording and format as FormatRequiredAttributesMessage, built here
					// directly.
					string message = global::java.lang.String.instancehelper_concat("Cannot build CostComparisonAdvantageItem, some of required attributes are not set ", global::java.lang.String.valueOf((object)attributes));
					throw new global::java.lang.IllegalStateException(message);
				}
				// The null first argument selects the entry constructor that skips re-validation.
				// The builder stays usable, but its set-once checks block any change after Build.
				return new global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem((global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem)null, name, costGetterFunction, optionalRouteElementsViolationExtractorFunction, optionalRouteViolationExtractorFunction, optionalDirectRouteValueExtractorFunction, valueExtractionMode, valueUnitIdent);
			}

			// Throws the same IllegalStateException as Build when any required bit is still set,
			// using FormatRequiredAttributesMessage.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void CheckRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string message = FormatRequiredAttributesMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			// Step method of IRouteViolationStep. It is hidden from editor completion and returns
			// this builder typed as IDirectRouteValueStep, so the next call can only set the
			// per-route extractor.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IDirectRouteValueStep WithOptionalRouteViolationExtractorFunction(global::java.util.function.Function function)
			{
				return this.SetOptionalRouteViolationExtractorFunction(function);
			}

			// Final data step: after the width, only Build is offered through IBuildStep.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IBuildStep WithValueUnitIdent(int valueUnitIdent)
			{
				return this.SetValueUnitIdent(valueUnitIdent);
			}

			// Moves from the route-elements step to IRouteViolationStep, so the controller
			// extractor must come next.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IRouteViolationStep WithOptionalRouteElementsViolationExtractorFunction(global::java.util.function.BiFunction function)
			{
				return this.SetOptionalRouteElementsViolationExtractorFunction(function);
			}

			// After the cost getter, only the route-elements BiFunction can be set.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IRouteElementsStep WithCostGetterFunction(global::java.util.function.Function function)
			{
				return this.SetCostGetterFunction(function);
			}

			// After the mode, only the width can be set.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IValueUnitIdentStep WithValueExtractionMode(global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode mode)
			{
				return this.SetValueExtractionMode(mode);
			}

			// First step reached from NewBuilder. It sets the name and exposes ICostGetterStep.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.ICostGetterStep WithName(string name)
			{
				return this.SetName(name);
			}

			// After the per-route extractor, only the mode can be set.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IValueExtractionModeStep WithOptionalDirectRouteValueExtractorFunction(global::java.util.function.Function function)
			{
				return this.SetOptionalDirectRouteValueExtractorFunction(function);
			}

			// Constructor reachable by NewBuilder. The byte argument only distinguishes it from
			// the private no-argument constructor it delegates to, which sets initBits to 127.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder2(byte marker)
				: this()
			{
			}
		}

		// Last stage of the staged builder: all seven attributes are set, and only Build remains.
		[SourceFile(default(string))]
		public interface IBuildStep
		{
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem Build();
		}

		// Second stage, returned by WithName: it accepts the cost getter and leads to
		// IRouteElementsStep.
		[SourceFile(default(string))]
		public interface ICostGetterStep
		{
			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/violation/a;Ljava/lang/Double;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$f;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IRouteElementsStep WithCostGetterFunction(global::java.util.function.Function costGetterFunction);
		}

		// Entry stage returned by NewBuilder: it accepts only the name.
		[SourceFile(default(string))]
		public interface INameStep
		{
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.ICostGetterStep WithName(string name);
		}

		// Fifth stage: it accepts the per-route extractor and leads to IValueExtractionModeStep.
		[SourceFile(default(string))]
		public interface IDirectRouteValueStep
		{
			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/Optional<Ljava/lang/Double;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$h;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IValueExtractionModeStep WithOptionalDirectRouteValueExtractorFunction(global::java.util.function.Function optionalDirectRouteValueExtractorFunction);
		}

		// Third stage: it accepts the controller-and-element-list BiFunction and leads to
		// IRouteViolationStep.
		[SourceFile(default(string))]
		public interface IRouteElementsStep
		{
			[Signature("(Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/a;>;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$g;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IRouteViolationStep WithOptionalRouteElementsViolationExtractorFunction(global::java.util.function.BiFunction optionalRouteElementsViolationExtractorFunction);
		}

		// Fourth stage: it accepts the controller extractor and leads to IDirectRouteValueStep.
		[SourceFile(default(string))]
		public interface IRouteViolationStep
		{
			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/controller/costandviolation/ILogicRouteCostAndViolationController;Ljava/util/Optional<Lcom/draravan/jopt/util/cluster/c/a;>;>;)Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b$e;")]
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IDirectRouteValueStep WithOptionalRouteViolationExtractorFunction(global::java.util.function.Function optionalRouteViolationExtractorFunction);
		}

		// Sixth stage: it accepts the mode and leads to IValueUnitIdentStep.
		[SourceFile(default(string))]
		public interface IValueExtractionModeStep
		{
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IValueUnitIdentStep WithValueExtractionMode(global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.ValueExtractionMode valueExtractionMode);
		}

		// Seventh stage: it accepts the int width and leads to IBuildStep.
		[SourceFile(default(string))]
		public interface IValueUnitIdentStep
		{
			[MethodParameters(new Modifiers[] { (Modifiers)0 })]
			global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.CostComparisonAdvantageItem.IBuildStep WithValueUnitIdent(int valueUnitIdent);
		}
	}
}
