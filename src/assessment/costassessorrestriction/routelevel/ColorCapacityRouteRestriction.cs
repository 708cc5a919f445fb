/*
 * Charges a route for node-color workloads that exceed their share of the route's working time,
 * and can describe each excess as a violation. invokeRestriction reads the route's duty hours and
 * resolves each present color code to a color limit. It keeps the colors with positive productive
 * time and checks each one against its own limit. It then checks the combined time of all those
 * colors against the largest limit. Every check goes through CreateCapacityViolation, which adds
 * the adjusted cost to the route's controller and returns a violation only when results are
 * requested. The small nested function classes are the stream steps of that pipeline.
 */
using System;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel
{
	public class ColorCapacityRouteRestriction : global::java.lang.Object, global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction, global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction
	{
		/// <summary>
		/// Upper bound, in hours, on the overusage that is priced; larger overusage is clamped to
		/// this value before the base cost and growth factor are computed.
		/// </summary>
		private double maxOverusage;

		/// <summary>
		/// Holds the result of the last call of invokeRestriction that got past both early exits;
		/// the early exits return a fresh empty result and leave this field as it was.
		/// </summary>
		private global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult restrictionResult;

		private global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster costAdjuster;

		private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;

		public ColorCapacityRouteRestriction(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			this.maxOverusage = 1000.0;
			this.costAdjuster = new global::com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster();
			this.SetPropertyProvider(propertyProvider);
		}

		/// <summary>
		/// Builds a long from val scaled by 1512775.0 plus the fixed offset, truncates it with
		/// Java's double-to-long rules, shifts it into the upper 32 bits and reads those 64 bits as
		/// a double. The result therefore rises as val rises within the range the caller uses.
		/// </summary>
		private static double FastExp(double val)
		{
			return global::java.lang.Double.longBitsToDouble(global::IKVM.Runtime.ByteCodeHelper.d2l(val * 1512775.0 + 1.072632447E+09) << 32);
		}

		/// <summary>
		/// Turns an overusage ratio into a cost: ratio times compare hours gives overusage hours,
		/// which are capped at maxOverusage and priced linearly, then multiplied by a growth factor
		/// from FastExp. For example, ratio 0.25 over 8 hours gives 2 overusage hours and a base
		/// cost of 1000 times the two weights. A ratio of exactly 0 gives 0 hours, so growth stays
		/// 0 and the cost is 0.
		/// </summary>
		private double CalculateOverusageCost(double overusageRatio, double compareTimeHours)
		{
			double result;
			bool flag = overusageRatio < 0.0;
			if (flag)
			{
				result = 0.0;
			}
			else
			{
				double overusage = compareTimeHours * overusageRatio;
				double cappedOverusage = overusage;
				bool flag2 = overusage > this.maxOverusage;
				if (flag2)
				{
					cappedOverusage = this.maxOverusage;
				}
				// d2i truncates toward zero and clamps to the int range, so any fractional part of
				// the base cost is dropped before the growth factor is applied.
				double baseCost = global::IKVM.Runtime.ByteCodeHelper.d2i(cappedOverusage * 500.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightColorCapacity() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime());
				double growth = 0.0;
				bool flag3 = cappedOverusage > 0.0;
				if (flag3)
				{
					growth = ColorCapacityRouteRestriction.FastExp(cappedOverusage * 9.0E-05 * 3600.0);
				}
				result = baseCost * growth;
			}
			return result;
		}

		/// <summary>
		/// Compares the share of compare time used with the allowed share. For example, 6
		/// productive hours in 8 with a limit of 0.5 gives usage 0.75, overusage 0.25 and 120
		/// minutes over. The cost is recorded on the route even when no violation object is built.
		/// An empty Optional therefore means either no positive adjusted cost or resultRequested
		/// false.
		/// </summary>
		private global::java.util.Optional CreateCapacityViolation(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double productiveTimeHours, double curCompareTimeHours, double maxJoinableUsage, string affectedColors, string preVioString, bool resultRequested)
		{
			// With zero or negative compare time, usage is taken as 100%, so any limit below 1.0
			// still counts as overused.
			double usage = 1.0;
			if (curCompareTimeHours > 0.0)
			{
				usage = productiveTimeHours / curCompareTimeHours;
			}
			double overusage = usage - maxJoinableUsage;
			double cost = this.CalculateOverusageCost(overusage, curCompareTimeHours);
			// Adjustment type 1 is passed to the shared EntityCostAdjuster; only a positive
			// adjusted cost is booked and reported.
			double adjustedCost = this.costAdjuster.getAdjustedCost(route, cost, 1);
			if (adjustedCost > 0.0)
			{
				// The cost goes into both the route's total and its color-capacity bucket, so the
				// two totals stay in step.
				route.getRouteCostAndViolationController().addCost(adjustedCost);
				double costColorCapacityUsage = route.getRouteCostAndViolationController().getCostColorCapacityUsage();
				route.getRouteCostAndViolationController().setCostColorCapacityUsage(costColorCapacityUsage + adjustedCost);
				global::com.draravan.jopt.member.unit.violation.IViolation violation = null;
				if (resultRequested)
				{
					// The prototype violation is copied so that setting its value does not change
					// the shared instance.
					violation = global::com.draravan.jopt.member.unit.violation.ViolationFactory.ColorCapacityUsage.copy();
					// overusage + maxJoinableUsage equals usage, so the "Used" minutes are usage
					// times compare hours times 60.
					string description = new global::java.lang.StringBuilder(global::java.lang.String.valueOf((object)preVioString)).append(affectedColors).append(" :  Used: ").append(usage * 100.0).append(" [%], ").append((overusage + maxJoinableUsage) * curCompareTimeHours * 60.0).append(" [min] , ").append(" Limit:  ").append(maxJoinableUsage * 100.0).append(" [%], ").append(maxJoinableUsage * curCompareTimeHours * 60.0).append(" [min] ").toString();
					// The value is the minutes above the limit: overusage ratio times compare
					// hours times 60.
					violation.setValue(description, global::java.lang.String.valueOf(overusage * curCompareTimeHours * 60.0));
				}
				// violation is still null when resultRequested is false, so ofNullable yields an
				// empty Optional here even though the cost was added.
				return global::java.util.Optional.ofNullable((object)violation);
			}
			return global::java.util.Optional.empty();
		}

		/// <summary>
		/// Checks one color-limit-to-milliseconds entry against that limit's own maximum usage and
		/// returns null instead of an empty Optional, so the stream can drop the entry with a
		/// non-null filter.
		/// </summary>
		private global::com.draravan.jopt.member.unit.violation.IViolation ToViolation(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double compareTimeHours, bool resultRequested, global::java.util.Map.Entry entry)
		{
			global::com.draravan.jopt.member.unit.color.NodeColorLimit colorLimit = (global::com.draravan.jopt.member.unit.color.NodeColorLimit)entry.getKey();
			// The map holds milliseconds; dividing by 1000 and then by 3600 gives hours, so
			// 7,200,000 ms becomes 2.0 h.
			double productiveTimeHours = ((global::java.lang.Long)entry.getValue()).longValue() / 1000.0 / 3600.0;
			double maxJoinableUsage = (double)colorLimit.GetMaxJoinableUsage();
			global::java.util.Optional violation = this.CreateCapacityViolation(route, productiveTimeHours, compareTimeHours, maxJoinableUsage, colorLimit.toString(), " Exceeded threshold for ", resultRequested);
			if (violation.isPresent())
			{
				return (global::com.draravan.jopt.member.unit.violation.IViolation)violation.@get();
			}
			return null;
		}

		/// <summary>
		/// Pairs a color limit with the route's productive time for its color code, but only when
		/// that time is positive. Colors with no joined work drop out before both the per-color
		/// check and the joint check.
		/// </summary>
		private static global::java.util.Optional FindProductiveTime(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.color.NodeColorLimit colorLimit)
		{
			long productiveTimeByColorCode = route.getJoinedDetailController().getProductiveTimeByColorCode(colorLimit.GetColorCode());
			if (productiveTimeByColorCode > 0L)
			{
				return global::java.util.Optional.of((object)global::org.apache.commons.math3.util.Pair.create(colorLimit, global::java.lang.Long.valueOf(productiveTimeByColorCode)));
			}
			return global::java.util.Optional.empty();
		}

		/// <summary>
		/// Looks up, by color code, the capacity item configured in the route's duty hours; the
		/// Optional it returns is empty for codes without an item and is filtered out downstream.
		/// </summary>
		private static global::java.util.Optional FindCapacityItem(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::java.lang.Integer colorCode)
		{
			return ((global::com.draravan.jopt.member.unit.hours.IWorkingHours)route.getRouteDutyHours()).getColorCapacityItemByColorCode(colorCode.intValue());
		}

		private static global::org.apache.commons.math3.util.Pair AsPair(object value)
		{
			return (global::org.apache.commons.math3.util.Pair)value;
		}

		/// <summary>
		/// Converts an entry's millisecond value to hours, as ToViolation does, for summing the
		/// joint productive time.
		/// </summary>
		private static double ToHours(global::java.util.Map.Entry entry)
		{
			return ((global::java.lang.Long)entry.getValue()).longValue() / 1000.0 / 3600.0;
		}

		/// <summary>
		/// A null provider is replaced by a new PropertyCatalog, so the weight lookups in
		/// CalculateOverusageCost always have a provider to call.
		/// </summary>
		private void SetPropertyProvider(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			bool flag = propertyProvider == null;
			if (flag)
			{
				this.propertyProvider = new global::com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propertyProvider;
			}
		}

		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(global::java.util.Optional prevRouteOpt, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, bool resultRequested)
		{
			// Both the joined work and the duty hours must use node color coding; otherwise the
			// route gets an empty result and no cost.
			if (!route.getJoinedDetailController().isNodeColorCodingInUse())
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			global::com.draravan.jopt.member.unit.hours.IWorkingHours dutyHours = (global::com.draravan.jopt.member.unit.hours.IWorkingHours)route.getRouteDutyHours();
			if (!dutyHours.isNodeColorCodingInUse())
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			// The route's maximum working hours is the compare time for both the per-color checks
			// and the joint check.
			double maxWorkingHours = (double)route.getMaxWorkingHours();
			// Color codes, then Optional capacity items, then present items only, then unwrapped
			// color limits. The filter must come before the unwrap, because get on an empty
			// Optional throws.
			global::java.util.List colorLimits = (global::java.util.List)((global::java.util.Collection)dutyHours.getPresentColorCodes()).stream().map(new ColorCapacityRouteRestriction.CapacityItemLookup(route)).filter(new ColorCapacityRouteRestriction.PresentOptionalFilter()).map(new ColorCapacityRouteRestriction.ColorFromOptional()).collect(global::java.util.stream.Collectors.toList());
			// Builds a map from color limit to productive milliseconds. Collectors.toMap throws if
			// two limits are equal as keys, so each color limit must appear once.
			global::java.util.Map productiveTimeByColor = (global::java.util.Map)((global::java.util.Collection)colorLimits).stream().map(new ColorCapacityRouteRestriction.ProductiveTimeLookup(route)).filter(new ColorCapacityRouteRestriction.ProductiveTimePresentFilter()).map(new ColorCapacityRouteRestriction.OptionalValueSelector()).map(new ColorCapacityRouteRestriction.AsPairCaster()).collect(global::java.util.stream.Collectors.toMap(new ColorCapacityRouteRestriction.PairColorSelector(), new ColorCapacityRouteRestriction.PairDurationSelector()));
			// One check per color against its own limit; entries without a positive adjusted cost
			// map to null and are removed.
			global::java.util.List list = (global::java.util.List)((global::java.util.Collection)productiveTimeByColor.entrySet()).stream().map(new ColorCapacityRouteRestriction.ThresholdViolationMapper(this, route, maxWorkingHours, resultRequested)).filter(new ColorCapacityRouteRestriction.NonNullViolationFilter()).collect(global::java.util.stream.Collectors.toList());
			global::java.util.Set set = productiveTimeByColor.keySet();
			global::java.util.Optional optional = global::java.util.Optional.empty();
			// The joint check runs only with two or more colors with productive time. For example,
			// limits 0.3 and 0.4 with 2 h and 3 h in 8 h each pass alone, but jointly 5 h is 0.625
			// against 0.4.
			if (set.size() > 1)
			{
				// The joint limit is the largest single-color limit among the colors present.
				global::java.util.OptionalDouble optionalDouble = ((global::java.util.Collection)set).stream().mapToDouble(new ColorCapacityRouteRestriction.ColorCapacityValueSelector()).max();
				if (!optionalDouble.isPresent())
				{
					return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
				}
				double maxJoinableUsage = optionalDouble.getAsDouble();
				// Sums the productive hours of every color in the map to get the joint usage
				// numerator.
				double jointProductiveTimeHours = ((global::java.util.Collection)productiveTimeByColor.entrySet()).stream().mapToDouble(new ColorCapacityRouteRestriction.EntryHoursSelector()).sum();
				optional = this.CreateCapacityViolation(route, jointProductiveTimeHours, maxWorkingHours, maxJoinableUsage, global::java.lang.Object.instancehelper_toString((object)set), " (Joint) Exceeded threshold for ", resultRequested);
			}
			global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult entityRestrictionResult = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			entityRestrictionResult.addViolations(list);
			if (optional.isPresent())
			{
				entityRestrictionResult.addViolation((global::com.draravan.jopt.member.unit.violation.IViolation)optional.@get());
			}
			// Per-color violations are added first and the joint violation, if any, last.
			this.restrictionResult = entityRestrictionResult;
			return this.restrictionResult;
		}

		public virtual void updateRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
		}

		/// <summary>
		/// Stream step mapping an Integer color code to the route's Optional capacity item; it
		/// keeps the route so one instance serves one invokeRestriction call.
		/// </summary>
		private sealed class CapacityItemLookup : global::java.util.function.Function
		{
			private readonly global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			internal CapacityItemLookup(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
			{
				this.route = route;
			}

			public object apply(object value)
			{
				return ColorCapacityRouteRestriction.FindCapacityItem(this.route, (global::java.lang.Integer)value);
			}

			/// <summary>
			/// compose and andThen delegate to the interface's default implementations, as in the
			/// other nested function classes.
			/// </summary>
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps only capacity lookups whose Optional holds a value.
		/// </summary>
		private sealed class PresentOptionalFilter : global::java.util.function.Predicate
		{
			internal PresentOptionalFilter()
			{
			}

			public bool test(object value)
			{
				return ((global::java.util.Optional)value).isPresent();
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Unwraps a present Optional into its color limit; it relies on PresentOptionalFilter
		/// having run first.
		/// </summary>
		private sealed class ColorFromOptional : global::java.util.function.Function
		{
			internal ColorFromOptional()
			{
			}

			public object apply(object value)
			{
				return (global::com.draravan.jopt.member.unit.color.NodeColorLimit)((global::java.util.Optional)value).@get();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Stream step mapping a color limit to its Optional pair of limit and productive
		/// milliseconds for the captured route.
		/// </summary>
		private sealed class ProductiveTimeLookup : global::java.util.function.Function
		{
			private readonly global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			internal ProductiveTimeLookup(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
			{
				this.route = route;
			}

			public object apply(object value)
			{
				return ColorCapacityRouteRestriction.FindProductiveTime(this.route, (global::com.draravan.jopt.member.unit.color.NodeColorLimit)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps only colors whose productive time lookup found a positive value.
		/// </summary>
		private sealed class ProductiveTimePresentFilter : global::java.util.function.Predicate
		{
			internal ProductiveTimePresentFilter()
			{
			}

			public bool test(object value)
			{
				return ((global::java.util.Optional)value).isPresent();
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Unwraps a present Optional; it relies on ProductiveTimePresentFilter having run first.
		/// </summary>
		private sealed class OptionalValueSelector : global::java.util.function.Function
		{
			internal OptionalValueSelector()
			{
			}

			public object apply(object value)
			{
				return ((global::java.util.Optional)value).@get();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Casts the unwrapped object to Pair so the key and value selectors can read its parts.
		/// </summary>
		private sealed class AsPairCaster : global::java.util.function.Function
		{
			internal AsPairCaster()
			{
			}

			public object apply(object value)
			{
				return ColorCapacityRouteRestriction.AsPair(value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Key selector for the map: the pair's first part, the color limit.
		/// </summary>
		private sealed class PairColorSelector : global::java.util.function.Function
		{
			internal PairColorSelector()
			{
			}

			public object apply(object value)
			{
				return (global::com.draravan.jopt.member.unit.color.NodeColorLimit)((global::org.apache.commons.math3.util.Pair)value).getFirst();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Value selector for the map: the pair's second part, the productive time in milliseconds.
		/// </summary>
		private sealed class PairDurationSelector : global::java.util.function.Function
		{
			internal PairDurationSelector()
			{
			}

			public object apply(object value)
			{
				return (global::java.lang.Long)((global::org.apache.commons.math3.util.Pair)value).getSecond();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Carries the owner, route, compare hours and request flag into the stream, so each map
		/// entry can be passed to the private ToViolation.
		/// </summary>
		private sealed class ThresholdViolationMapper : global::java.util.function.Function
		{
			private readonly ColorCapacityRouteRestriction owner;

			private readonly global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			private readonly double compareTimeHours;

			private readonly bool resultRequested;

			internal ThresholdViolationMapper(ColorCapacityRouteRestriction owner, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double compareTimeHours, bool resultRequested)
			{
				this.owner = owner;
				this.route = route;
				this.compareTimeHours = compareTimeHours;
				this.resultRequested = resultRequested;
			}

			public object apply(object value)
			{
				return this.owner.ToViolation(this.route, this.compareTimeHours, this.resultRequested, (global::java.util.Map.Entry)value);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Removes the nulls that ToViolation returns for colors without cost.
		/// </summary>
		private sealed class NonNullViolationFilter : global::java.util.function.Predicate
		{
			internal NonNullViolationFilter()
			{
			}

			public bool test(object value)
			{
				return global::java.util.Objects.nonNull((object)(global::com.draravan.jopt.member.unit.violation.IViolation)value);
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Reads a color limit's maximum joinable usage, which the joint check then takes the
		/// maximum of.
		/// </summary>
		private sealed class ColorCapacityValueSelector : global::java.util.function.ToDoubleFunction
		{
			internal ColorCapacityValueSelector()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((global::com.draravan.jopt.member.unit.color.NodeColorLimit)value).GetMaxJoinableUsage();
			}
		}

		/// <summary>
		/// Reads one map entry as hours, for the joint sum.
		/// </summary>
		private sealed class EntryHoursSelector : global::java.util.function.ToDoubleFunction
		{
			internal EntryHoursSelector()
			{
			}

			public double applyAsDouble(object value)
			{
				return ColorCapacityRouteRestriction.ToHours((global::java.util.Map.Entry)value);
			}
		}
	}
}
