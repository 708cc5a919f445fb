/*
 * Provides the copy-on-change setters, equals and hashCode for the immutable Resource type. Each
 * with method compares the requested value with the stored one and returns this when they already
 * match. Otherwise it calls the 48-argument constructor with every current field, puts the new
 * value in that one slot, and returns what validate gives back for the new object. How "already
 * match" is tested depends on the kind of field: bit patterns for doubles, 0 or 1 for flags,
 * object identity for references, and Objects.equals for the boxed CO2 factor. No setter assigns
 * to the receiver, so callers must keep the returned instance. hashCode folds the fields, in a
 * fixed order, into a chain that multiplies by 33 at each step.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.google.common.collect;
using com.google.common.primitives;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using javax.measure;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using Object = java.lang.Object;

namespace com.draravan.jopt.config.types
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{
		/// <summary>
		/// Replaces the maximum drive distance to the last node. The value comes wrapped in an
		/// Optional, so an empty one clears it. The Signature attribute keeps the Java type
		/// Optional&lt;? extends Quantity&lt;Length&gt;&gt;, which the plain Optional parameter
		/// does not carry.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lco" +
		           "m/draravan/jopt/config/types/Resource;")]
		public Resource withMaxDriveDistanceLastNode(Optional optional)
		{
			// orElse(null) turns an empty Optional into null, which lets the field be cleared. The
			// Optional itself must not be null, because orElse is called on it. The cast to
			// Quantity is the only type check applied to its contents here.
			Quantity quantity = (Quantity)optional.orElse(null);
			// This is an identity test, not a value comparison. Two separate Quantity objects with
			// the same amount and unit fail it and lead to a new copy. If the stored value and the
			// unwrapped one are both null, the test passes and nothing is built.
			bool condition = ReferenceEquals(this.maxDriveDistanceLastNodeValue, quantity);
			Resource result;
			if (condition)
			{
				// Handing back the receiver means a chain of with calls allocates nothing for
				// values that did not change. A caller may therefore get back the very object it
				// called on.
				result = this;
			}
			else
			{
				// Every other field is passed through unchanged. Only the position that holds this.maxDriveDistanceLastNodeValue
				// takes the new value, so the argument order must match the constructor exactly.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, quantity, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.kilometerCostValue changes. The shortcut uses the same bit-pattern rule as the other double
		/// setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withKilometerCost(double value)
		{
			// doubleToLongBits maps every NaN to one canonical pattern, so NaN over NaN keeps
			// this. It keeps 0.0 and -0.0 apart (0 against 0x8000000000000000), so
			// withKilometerCost(-0.0) on a resource holding 0.0 builds a new copy. A plain == test
			// would give the opposite answer in both cases.
			bool flag = global::java.lang.Double.doubleToLongBits(this.kilometerCostValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The new cost is the 30th of the 48 constructor arguments. The 29 arguments
				// before it and the 18 after it are the receiver's own fields, so the copy differs
				// from this in that single slot.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, value, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.hourCostValue changes. A NaN replacing NaN keeps the same instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withHourCost(double value)
		{
			// Example: with a stored hour cost of 25.0, a value of 25.0 gives equal bits and
			// returns this. A value of 30.0 differs and goes on to the constructor.
			bool flag = global::java.lang.Double.doubleToLongBits(this.hourCostValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The new hour cost is the 31st argument, directly after this.kilometerCostValue.
				// Swapping these two neighbouring doubles would still compile, so the position is
				// the only thing that keeps them apart.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, value, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.productionHourCostValue changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withProductionHourCost(double value)
		{
			// This method rejects no double itself. Negatives, infinities and NaN all pass the bit
			// test unchanged and reach the constructor and validate.
			bool flag = global::java.lang.Double.doubleToLongBits(this.productionHourCostValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The production hour cost is the 32nd argument, between this.hourCostValue and
				// this.fixCostValue.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, value, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.fixCostValue changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withFixCost(double value)
		{
			// The fix cost is compared by bits like the other costs. Re-applying the value already
			// stored, including a NaN, costs no allocation.
			bool flag = global::java.lang.Double.doubleToLongBits(this.fixCostValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The fix cost is the 33rd argument. Everything after it, from
				// this.preWorkDrivingTimeValue to the last efficiency factor, is copied from the
				// receiver.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, value, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the pre-work driving time. Unlike the double setters, sameness here means
		/// object identity, and null is rejected, but only after the identity test.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withPreWorkDrivingTime(Duration value)
		{
			// Two separate Duration objects of the same length fail this test and produce a new
			// copy. Only passing the stored object itself returns this.
			bool flag = ReferenceEquals(this.preWorkDrivingTimeValue, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// requireNonNull throws NullPointerException with the message preWorkDrivingTime,
				// and otherwise returns its argument. hashCode calls this field's own hashCode, so
				// the copy needs a non-null value here.
				value = (Duration)Objects.requireNonNull(value, "preWorkDrivingTime");
				// The driving time is the 34th argument, directly after this.fixCostValue.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, value, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces this.isReductionTimeIncludedInTotalWorkingTimeValue. Both flags are compared in
		/// a 0-or-1 integer form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withIsReductionTimeIncludedInTotalWorkingTime(bool value)
		{
			// true becomes 1 and false becomes 0, for the argument and for the stored flag alike.
			int num = value ? 1 : 0;
			int num2 = this.isReductionTimeIncludedInTotalWorkingTimeValue ? 1 : 0;
			// Example: stored true with value true gives 1 == 1, and this is returned. Value false
			// gives 0 against 1, and a copy is built.
			bool flag = num2 == num;
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// This restores the bool from the 0 or 1 form. It is the value placed in the this.isReductionTimeIncludedInTotalWorkingTimeValue
				// position of the copy.
				bool value2 = num != 0;
				// A flag that changed can only be the negation of the stored one, so the copy
				// always holds !isReductionTimeIncludedInTotalWorkingTimeValue, as the 35th
				// argument.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, value2, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces this.isReductionTimeOnlyUsedForDrivingValue, using the same 0-or-1 comparison
		/// as the flag setter above it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withIsReductionTimeOnlyUsedForDriving(bool value)
		{
			int num = value ? 1 : 0;
			int num2 = this.isReductionTimeOnlyUsedForDrivingValue ? 1 : 0;
			// Equal integers mean the flag already holds the requested value, and the receiver is
			// returned unchanged.
			bool flag = num2 == num;
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The converted flag goes into the this.isReductionTimeOnlyUsedForDrivingValue position.
				bool value2 = num != 0;
				// The new flag is the 36th argument, placed right after
				// this.isReductionTimeIncludedInTotalWorkingTimeValue. The two adjacent bools must
				// not be swapped.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, value2, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.skillEfficiencyFactorValue changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withSkillEfficiencyFactor(double value)
		{
			// The factor is compared by bits. hashCode feeds the same field through
			// Doubles.hashCode, which also starts from doubleToLongBits.
			bool flag = global::java.lang.Double.doubleToLongBits(this.skillEfficiencyFactorValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The skill efficiency factor is the 37th argument, between the two reduction-time
				// flags and this.acceptableOvertimeValue.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, value, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the acceptable overtime Duration, with an identity test first and a null check
		/// only for a different reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withAcceptableOvertime(Duration value)
		{
			// Only the stored Duration object itself counts as unchanged. An equal but separate
			// Duration builds a copy.
			bool flag = ReferenceEquals(this.acceptableOvertimeValue, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// A null argument that is not the stored reference throws NullPointerException
				// with the message acceptableOvertime. hashCode calls hashCode on this field
				// directly.
				value = (Duration)Objects.requireNonNull(value, "acceptableOvertime");
				// Acceptable overtime is the 38th argument, just before the strict overtime. Both
				// are Durations, so swapping them would still compile.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, value, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the strict overtime Duration, using the same identity-then-null-check pattern
		/// as withAcceptableOvertime.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withStrictOvertime(Duration value)
		{
			// This compares references, not lengths. Passing the same Duration object that is
			// already stored is the only way to get this back.
			bool flag = ReferenceEquals(this.strictOvertimeValue, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The message strictOvertime names the field in the NullPointerException thrown
				// for a null argument.
				value = (Duration)Objects.requireNonNull(value, "strictOvertime");
				// Strict overtime is the 39th argument, following this.acceptableOvertimeValue.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, value, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the acceptable overdistance. The Signature keeps the Java type
		/// Quantity&lt;Length&gt;. The C# parameter is a raw Quantity, so nothing in this method
		/// checks that the unit is a length.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types" +
		           "/Resource;")]
		public Resource withAcceptableOverdistance(Quantity value)
		{
			// Identity test: a separate Quantity with the same amount and unit still produces a
			// copy.
			bool flag = ReferenceEquals(this.acceptableOverdistanceValue, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// Null is rejected with NullPointerException carrying the message
				// acceptableOverdistance, and only after the identity test has failed.
				value = (Quantity)Objects.requireNonNull(value, "acceptableOverdistance");
				// Acceptable overdistance is the 40th argument.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, value, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the strict overdistance. It has the same Quantity&lt;Length&gt; signature and
		/// the same identity-then-null-check order as the acceptable overdistance.
		/// </summary>
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types" +
		           "/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withStrictOverdistance(Quantity value)
		{
			// Only the stored Quantity object itself counts as unchanged.
			bool flag = ReferenceEquals(this.strictOverdistanceValue, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// hashCode hashes this field through its own hashCode, so the copy is given a
				// non-null value here.
				value = (Quantity)Objects.requireNonNull(value, "strictOverdistance");
				// Strict overdistance is the 41st argument, after the acceptable overdistance,
				// which is also a Quantity.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, value, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.averageSpeedValue changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withAverageSpeed(double value)
		{
			// The average speed is compared by bits, so 0.0 and -0.0 count as different values and
			// NaN over NaN returns this.
			bool flag = global::java.lang.Double.doubleToLongBits(this.averageSpeedValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The average speed is the 42nd argument, directly before
				// this.qualificationsValue.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, value, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the qualifications with the given elements. Unlike the other setters it has no
		/// sameness test, so every call builds and validates a new Resource, even when the elements
		/// match the stored list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withQualifications(params Qualification[] elements)
		{
			// Guava's ImmutableList.copyOf snapshots the array, so later changes to the caller's
			// array do not reach the resource. It throws NullPointerException on a null element.
			// An empty call gives an empty list.
			ImmutableList value = ImmutableList.copyOf(elements);
			// The list is the 43rd argument.
			return validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, value, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}


		/// <summary>
		/// Replaces the qualifications from any Iterable. The Signature records Iterable&lt;?
		/// extends Qualification&gt;, and the raw Iterable parameter does not enforce the element
		/// type.
		/// </summary>
		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;)Lcom/draravan/jopt/" +
		           "config/types/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withQualifications(Iterable elements)
		{
			// Passing the stored list object itself returns this. Any other Iterable, even one
			// with the same elements, is copied and leads to a new Resource.
			bool flag = ReferenceEquals(this.qualificationsValue, elements);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The copy detaches the stored list from the caller's Iterable. Guava rejects null
				// elements with NullPointerException, and a null Iterable also fails here.
				ImmutableList value = ImmutableList.copyOf(elements);
				// The freshly copied list takes the 43rd slot, just as in the params overload.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, value, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the constraints. The Signature keeps the Java type List&lt;Constraint&gt;.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)Lcom/draravan/jopt/conf" +
		           "ig/types/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withConstraints(List value)
		{
			// Identity test: a different list holding the same constraints still builds a copy.
			bool flag = ReferenceEquals(this.constraintsValue, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// Unlike the qualification setters, no copy is made here. requireNonNull returns
				// the same reference, so the caller's list object is what reaches the constructor.
				// A null list throws NullPointerException with the message constraints.
				value = (List)Objects.requireNonNull(value, "constraints");
				// The constraints are the 44th argument.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, value, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.connectionTimeEfficiencyFactorValue changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withConnectionTimeEfficiencyFactor(double value)
		{
			// The factor is compared by bits, and an unchanged value returns the receiver.
			bool flag = global::java.lang.Double.doubleToLongBits(this.connectionTimeEfficiencyFactorValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The connection time efficiency factor is the 45th argument, just before the CO2
				// factor.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, value, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Sets the CO2 emission factor from a plain double, so this overload can only store a
		/// value, never clear one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withCo2emissionFactor(double value)
		{
			// The value is boxed so the comparison matches the nullable storage in this.co2emissionFactorValue.
			// Double.equals compares bit patterns, so NaN matches NaN and 0.0 differs from -0.0,
			// as in the primitive setters.
			global::java.lang.Double @double = global::java.lang.Double.valueOf(value);
			// If the stored factor is null, Objects.equals with the boxed argument is false.
			// Example: a null factor with withCo2emissionFactor(0.5) builds a copy holding 0.5.
			bool flag = Objects.equals(this.co2emissionFactorValue, @double);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The boxed value is the 46th argument, the one nullable double in the list.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, @double, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Sets or clears the CO2 factor. The Signature records Optional&lt;Double&gt;, and the
		/// Optional itself must not be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource;")]
		public Resource withCo2emissionFactor(Optional optional)
		{
			// An empty Optional stores null, which clears the factor. If this.co2emissionFactorValue is already null,
			// nothing changes and this instance is returned.
			global::java.lang.Double @double = (global::java.lang.Double)optional.orElse(null);
			// Objects.equals counts two nulls as equal. Example: a stored 0.5 with
			// Optional.of(0.5) returns this, while Optional.empty() builds a copy holding null.
			bool flag = Objects.equals(this.co2emissionFactorValue, @double);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The unwrapped value, possibly null, takes the 46th slot.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, @double, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Replaces the resource depot. Null is rejected outright, so clearing the depot goes
		/// through the Optional overload instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withResourceDepot(IResourceDepot value)
		{
			// The null check runs before the identity test. A null argument throws
			// NullPointerException with the message resourceDepot, even when the stored depot is
			// also null.
			value = (IResourceDepot)Objects.requireNonNull(value, "resourceDepot");
			// Only the stored depot object itself counts as unchanged, and any other instance
			// leads to a copy.
			bool flag = ReferenceEquals(this.resourceDepotValue, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The depot is the 47th argument, second to last.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, value, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Sets or clears the depot. The Signature records Optional&lt;? extends
		/// IResourceDepot&gt;.
		/// </summary>
		[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>" +
		           ";)Lcom/draravan/jopt/config/types/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withResourceDepot(Optional optional)
		{
			// An empty Optional becomes null, which clears the depot. The cast is the only check
			// on the Optional's contents.
			IResourceDepot resourceDepot = (IResourceDepot)optional.orElse(null);
			// If both the stored depot and the unwrapped one are null, the receiver comes back
			// unchanged.
			bool flag = ReferenceEquals(this.resourceDepotValue, resourceDepot);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The possibly null depot fills the 47th slot. hashCode hashes this field through
				// Objects.hashCode, where a null contributes 0.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, resourceDepot, this.overallVisitDurationEfficiencyValue));
			}
			return result;
		}


		/// <summary>
		/// Only this.overallVisitDurationEfficiencyValue, the last constructor argument, changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withOverallVisitDurationEfficiency(double value)
		{
			// The factor is compared by bits, so re-setting the stored value, NaN included,
			// returns this.
			bool flag = global::java.lang.Double.doubleToLongBits(this.overallVisitDurationEfficiencyValue) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The new factor is the 48th and final argument. Every earlier slot comes from the
				// receiver.
				result = validate(new Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, value));
			}
			return result;
		}


		/// <summary>
		/// Value equality for Resource. It delegates to equalTo after two quick checks, and the
		/// Nullable mark on the parameter records that null is an accepted argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[RuntimeVisibleTypeAnnotations(new byte[]
		{
			0,
			1,
			22,
			0,
			0,
			3,
			242,
			0,
			0
		})]
		public sealed override bool equals([Nullable] object another)
		{
			// Comparing an instance with itself returns true at once, without touching any field.
			bool flag = ReferenceEquals(this, another);
			bool result;
			if (flag)
			{
				result = true;
			}
			else
			{
				// A null argument, or any object that is not a Resource, fails the is test and
				// gives false, so equalTo only ever receives a non-null Resource. Because Resource
				// is sealed, the test matches exact Resource instances only.
				bool flag2 = another is Resource && this.equalTo(0, (Resource)another);
				result = flag2;
			}
			return result;
		}


		/// <summary>
		/// Under the Object.hashCode contract, two instances that equals reports as equal must give
		/// the same value here. A field added to or removed from the comparison therefore needs the
		/// same change in this chain. Reordering the steps changes every result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// This is a djb2-style hash: each step computes h + (h << 5) + x, which is h * 33 + x.
			// The first step folds in the seed: 5381 << 5 is 172192, so the result is 5381 * 33 +
			// hash(this.idValue). this.idValue must not be null here, because it is hashed directly.
			int num = 5381 + (172192 + global::java.lang.String.instancehelper_hashCode(this.idValue));
			int num2 = num;
			// Worked step: if num is 100 and this.extraInfoValue hashes to 7, num3 is 100 + (3200
			// + 7) = 3307, which is 100 * 33 + 7. num2 only carries the previous total into the
			// shift.
			int num3 = num + ((num2 << 5) + Objects.hashCode(this.extraInfoValue));
			num2 = num3;
			int num4 = num3 + ((num2 << 5) + Objects.hashCode(this.locationIdValue));
			num2 = num4;
			int num5 = num4 + ((num2 << 5) + Objects.hashCode(this.constraintAliasIdValue));
			num2 = num5;
			// this.typeValue is hashed directly, so it must not be null. Fields hashed through
			// Objects.hashCode may be null and contribute 0.
			int num6 = num5 + ((num2 << 5) + Object.instancehelper_hashCode(this.typeValue));
			num2 = num6;
			// this.positionValue must be non-null here. The same holds for each later field whose
			// hashCode is called on the field itself, such as this.capacityValue,
			// this.preWorkDrivingTimeValue, this.qualificationsValue and
			// this.workingHoursMapValue.
			int num7 = num6 + ((num2 << 5) + this.positionValue.hashCode());
			num2 = num7;
			int num8 = num7 + ((num2 << 5) + this.workingHoursValue.hashCode());
			num2 = num8;
			int num9 = num8 + ((num2 << 5) + this.maxTimeValue.hashCode());
			num2 = num9;
			// this.maxDistanceValue is hashed through the helper rather than Objects.hashCode, and
			// this step comes right after the maximum time.
			int num10 = num9 + ((num2 << 5) + Object.instancehelper_hashCode(this.maxDistanceValue));
			num2 = num10;
			int num11 = num10 + ((num2 << 5) + Objects.hashCode(this.destinationPositionValue));
			num2 = num11;
			int num12 = num11 + ((num2 << 5) + Objects.hashCode(this.stayOutDefinitionValue));
			num2 = num12;
			int num13 = num12 + ((num2 << 5) + Objects.hashCode(this.stayOutCycleDefinitionValue));
			num2 = num13;
			int num14 = num13 + ((num2 << 5) + Objects.hashCode(this.stayOutPolicyTimeValue));
			num2 = num14;
			int num15 = num14 + ((num2 << 5) + Objects.hashCode(this.stayOutPolicyDistanceValue));
			num2 = num15;
			int num16 = num15 + ((num2 << 5) + this.capacityValue.hashCode());
			num2 = num16;
			int num17 = num16 + ((num2 << 5) + this.initialLoadValue.hashCode());
			num2 = num17;
			int num18 = num17 + ((num2 << 5) + this.minDegratedCapacityValue.hashCode());
			num2 = num18;
			int num19 = num18 + ((num2 << 5) + this.capacityDegPerStopValue.hashCode());
			num2 = num19;
			int num20 = num19 + ((num2 << 5) + Objects.hashCode(this.startReductionTimeDefinitionValue));
			num2 = num20;
			int num21 = num20 + ((num2 << 5) + Objects.hashCode(this.startReductionTimePillarDefinitionValue));
			num2 = num21;
			int num22 = num21 + ((num2 << 5) + Objects.hashCode(this.startReductionTimeIncludeDefinitionValue));
			num2 = num22;
			int num23 = num22 + ((num2 << 5) + Objects.hashCode(this.flexTimeValue));
			num2 = num23;
			int num24 = num23 + ((num2 << 5) + Objects.hashCode(this.postFlexTimeValue));
			num2 = num24;
			// Booleans.hashCode gives 1231 for true and 1237 for false, so flipping this flag
			// shifts the running total by 6 at this step, before later multiplications spread the
			// change.
			int num25 = num24 + ((num2 << 5) + Booleans.hashCode(this.postFlexTimeOnlyOnOvertimeValue));
			num2 = num25;
			int num26 = num25 + ((num2 << 5) + Objects.hashCode(this.maxPillarAfterHoursTimeValue));
			num2 = num26;
			int num27 = num26 + ((num2 << 5) + Objects.hashCode(this.maxDriveTimeFirstNodeValue));
			num2 = num27;
			int num28 = num27 + ((num2 << 5) + Objects.hashCode(this.maxDriveDistanceFirstNodeValue));
			num2 = num28;
			int num29 = num28 + ((num2 << 5) + Objects.hashCode(this.maxDriveTimeLastNodeValue));
			num2 = num29;
			int num30 = num29 + ((num2 << 5) + Objects.hashCode(this.maxDriveDistanceLastNodeValue));
			num2 = num30;
			// Doubles.hashCode XORs the high and low halves of the doubleToLongBits pattern. 0.0
			// hashes to 0 and -0.0 to -2147483648, in line with the setters treating the two as
			// different values.
			int num31 = num30 + ((num2 << 5) + Doubles.hashCode(this.kilometerCostValue));
			num2 = num31;
			int num32 = num31 + ((num2 << 5) + Doubles.hashCode(this.hourCostValue));
			num2 = num32;
			int num33 = num32 + ((num2 << 5) + Doubles.hashCode(this.productionHourCostValue));
			num2 = num33;
			int num34 = num33 + ((num2 << 5) + Doubles.hashCode(this.fixCostValue));
			num2 = num34;
			// From here to the end, the chain follows the constructor's argument order. The only
			// exception is this.workingHoursMapValue, which no setter passes.
			int num35 = num34 + ((num2 << 5) + this.preWorkDrivingTimeValue.hashCode());
			num2 = num35;
			int num36 = num35 + ((num2 << 5) + Booleans.hashCode(this.isReductionTimeIncludedInTotalWorkingTimeValue));
			num2 = num36;
			int num37 = num36 + ((num2 << 5) + Booleans.hashCode(this.isReductionTimeOnlyUsedForDrivingValue));
			num2 = num37;
			int num38 = num37 + ((num2 << 5) + Doubles.hashCode(this.skillEfficiencyFactorValue));
			num2 = num38;
			int num39 = num38 + ((num2 << 5) + this.acceptableOvertimeValue.hashCode());
			num2 = num39;
			int num40 = num39 + ((num2 << 5) + this.strictOvertimeValue.hashCode());
			num2 = num40;
			// The overdistance quantities are hashed by value through their own hashCode, while
			// their setters test identity. An equal but separate Quantity therefore still yields a
			// new copy, even though it hashes the same.
			int num41 = num40 + ((num2 << 5) + Object.instancehelper_hashCode(this.acceptableOverdistanceValue));
			num2 = num41;
			int num42 = num41 + ((num2 << 5) + Object.instancehelper_hashCode(this.strictOverdistanceValue));
			num2 = num42;
			int num43 = num42 + ((num2 << 5) + Doubles.hashCode(this.averageSpeedValue));
			num2 = num43;
			// The setters store qualifications as an ImmutableList, whose hashCode follows the
			// List rule. It depends on element order, so the same qualifications in another order
			// give another hash.
			int num44 = num43 + ((num2 << 5) + this.qualificationsValue.hashCode());
			num2 = num44;
			int num45 = num44 + ((num2 << 5) + this.constraintsValue.hashCode());
			num2 = num45;
			int num46 = num45 + ((num2 << 5) + Doubles.hashCode(this.connectionTimeEfficiencyFactorValue));
			num2 = num46;
			int num47 = num46 + ((num2 << 5) + Objects.hashCode(this.co2emissionFactorValue));
			num2 = num47;
			// this.workingHoursMapValue is not among the 48 constructor arguments that the setters
			// pass, yet it takes part in the hash, between the CO2 factor and the depot.
			int num48 = num47 + ((num2 << 5) + this.workingHoursMapValue.hashCode());
			num2 = num48;
			int num49 = num48 + ((num2 << 5) + Objects.hashCode(this.resourceDepotValue));
			num2 = num49;
			// The last step adds the final efficiency factor. The sums overflow for almost any
			// resource and, in C#'s default unchecked context, wrap around instead of throwing, so
			// the result can be any int, negatives included.
			int result = num49 + ((num2 << 5) + Doubles.hashCode(this.overallVisitDurationEfficiencyValue));
			return result;
		}
	}
}
