/*
 * Builds modified copies of a Resource, each differing from the receiver in one field. Every
 * method reads the current fields and passes them to the forty-eight-argument constructor with one
 * argument swapped, then returns whatever validate gives back for the new object. The receiver's
 * fields are only read. List fields take a double[] or an Iterable and are stored as Guava
 * ImmutableList snapshots. Object fields take either a required non-null value or an Optional,
 * where an empty Optional stores null. Most forms first compare the incoming value with the stored
 * one by reference and return this on a match, skipping construction and validation.
 */
#pragma warning disable 109

namespace com.draravan.jopt.config.types
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(
	ignoreUnknown=true
	)]
	
	public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
	{
		/// <summary>
		/// Replaces this.capacityValue from a varargs array. Doubles.asList wraps the primitive
		/// array as a List of boxed Doubles without copying, and ImmutableList.copyOf then takes
		/// the snapshot, so later writes to the caller's array do not reach the new Resource. There
		/// is no identity shortcut, so calling withCapacity(1.0, 2.0) twice builds and validates
		/// two separate instances. A null array reference throws inside Doubles.asList before
		/// anything is built. An empty call, withCapacity(), stores an empty list rather than null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withCapacity(params double[] elements)
		{
			// The cast to Collection picks copyOf's Collection overload. The view from
			// Doubles.asList holds boxed primitives, so it can never contain a null element and
			// this copy cannot fail on one. Example: elements {10.0, 20.0} become the immutable
			// two-element list [10.0, 20.0].
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf((global::java.util.Collection)global::com.google.common.primitives.Doubles.asList(elements));
			// The new list takes the this.capacityValue position; the other 47 arguments are this object's
			// current values. The result goes through validate, so a rejected setting fails here
			// and leaves this instance as it was.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, copy, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Replaces this.capacityValue from any Iterable of Double. The Iterable is copied, never kept, so the new
		/// Resource owns its list.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource" +
		";")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withCapacity(global::java.lang.Iterable elements)
		{
			// This is a reference comparison, not equals. The shortcut fires only when the caller
			// passes the exact list object already held in this.capacityValue. An equal but
			// distinct list, such as a fresh ArrayList holding the same numbers, fails the test
			// and produces a new instance.
			if (((global::java.lang.Object)this.capacityValue == (global::java.lang.Object)elements))
			{
				// No new object is built and validate is not run again on this path, so a call
				// that changes nothing hands back the identical reference.
				return this;
			}
			// copyOf(Iterable) walks the input once. Guava's ImmutableList rejects null elements
			// with a NullPointerException, so an Iterable containing a null Double fails here,
			// before the constructor or validate sees it. An empty Iterable yields an empty list,
			// not null.
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf(elements);
			// The copy goes in the fifteenth argument, the capacity slot, the same slot the array
			// overload uses. Every other argument, including the initial-load, degraded-capacity
			// and per-stop lists, is passed from this object as it stands.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, copy, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Same rules as the double[] withCapacity: a boxed snapshot of the array, always a new
		/// validated Resource, and the result goes into the this.initialLoadValue position.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withInitialLoad(params double[] elements)
		{
			// The snapshot goes in the this.initialLoadValue slot, right after this.capacityValue. Moving it by one position would
			// overwrite the capacity list instead.
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf((global::java.util.Collection)global::com.google.common.primitives.Doubles.asList(elements));
			// Argument sixteen carries the snapshot. this.capacityValue in slot fifteen and
			// this.minDegratedCapacityValue in slot seventeen are forwarded from the receiver.
			// Example: a Resource with capacity [100.0] given withInitialLoad(30.0) is rebuilt
			// with capacity [100.0] and initial load [30.0], and that object is what validate
			// receives.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, copy, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Replaces this.initialLoadValue. The reference shortcut below returns this only for the very list already
		/// held.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource" +
		";")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withInitialLoad(global::java.lang.Iterable elements)
		{
			// The identity test is against this.initialLoadValue, not the capacity list. Only the
			// very list object held in that field returns this; a newly built list with the same
			// values goes on to be copied and rebuilt.
			if (((global::java.lang.Object)this.initialLoadValue == (global::java.lang.Object)elements))
			{
				// The receiver comes back as is, without another round of construction and
				// validation.
				return this;
			}
			// This is the same Guava copy as in the capacity overload. A null element inside the
			// Iterable throws, and the input is read in a single pass, so an Iterable that can be
			// walked only once is used up by this call.
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf(elements);
			// The copy goes in slot sixteen. Slot fifteen keeps this.capacityValue, so a capacity
			// list set earlier survives a later change to the initial load.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, copy, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The double[] form for this.minDegratedCapacityValue: it always builds a new Resource, and the array is copied.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMinDegratedCapacity(params double[] elements)
		{
			// Boxes the primitives through a Doubles.asList view and takes a snapshot of them. A
			// null array throws before this copy exists, and zero arguments produce an empty list.
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf((global::java.util.Collection)global::com.google.common.primitives.Doubles.asList(elements));
			// The snapshot lands in argument seventeen, between this.initialLoadValue and
			// this.capacityDegPerStopValue. The constructor runs on every call, and the caller
			// receives the result of validate.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, copy, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Iterable form for this.minDegratedCapacityValue. An Iterable is copied, never kept.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource" +
		";")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMinDegratedCapacity(global::java.lang.Iterable elements)
		{
			// Compares references with this.minDegratedCapacityValue. If the held list is [5.0],
			// passing that same list object returns this, but passing a newly created list [5.0]
			// builds a new Resource.
			if (((global::java.lang.Object)this.minDegratedCapacityValue == (global::java.lang.Object)elements))
			{
				// On a match there is no new object and no validate call.
				return this;
			}
			// Takes a snapshot of the Iterable. A null element makes Guava throw a
			// NullPointerException here, and an empty Iterable gives an empty immutable list.
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf(elements);
			// Argument seventeen receives the copy. The fifteenth and sixteenth keep this object's
			// capacity and initial-load lists, and the eighteenth keeps the per-stop list.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, copy, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The double[] form for this.capacityDegPerStopValue. No shortcut applies, so even the same numbers give a new
		/// instance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withCapacityDegPerStop(params double[] elements)
		{
			// This is the same array-to-immutable-list snapshot used by the other double[]
			// setters. Empty input gives an empty list, not null, and a null array reference
			// throws before the constructor is reached.
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf((global::java.util.Collection)global::com.google.common.primitives.Doubles.asList(elements));
			// The copy takes argument eighteen, the last of the four list slots replaced in this
			// file. this.startReductionTimeDefinitionValue follows it unchanged in slot nineteen.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, copy, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Iterable form for this.capacityDegPerStopValue, with the same copy and null-element rules as the other list
		/// setters.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource" +
		";")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withCapacityDegPerStop(global::java.lang.Iterable elements)
		{
			// This is a reference comparison with this.capacityDegPerStopValue. An equal but
			// separately built list fails the test and leads to a rebuild and a fresh validate.
			if (((global::java.lang.Object)this.capacityDegPerStopValue == (global::java.lang.Object)elements))
			{
				// The receiver is returned unchanged, skipping construction and validate.
				return this;
			}
			// A null element in the Iterable throws here. An empty Iterable gives an empty
			// immutable list that is then passed on like any other.
			global::com.google.common.collect.ImmutableList copy = global::com.google.common.collect.ImmutableList.copyOf(elements);
			// Slot eighteen receives the copy, the same slot the array overload fills.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, copy, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.startReductionTimeDefinitionValue from a required value. A null argument
		/// throws a NullPointerException with the message "startReductionTimeDefinition" before any
		/// comparison, so this form cannot clear the field; the Optional overload is the way to
		/// pass null. The object is handed to the constructor as given.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withStartReductionTimeDefinition(global::com.draravan.jopt.config.types.StartReductionTimeDefinition value)
		{
			// requireNonNull returns its argument unchanged, so the reassignment only adds the
			// null check. The string becomes the exception message and names the offending field
			// for the caller.
			value = (global::com.draravan.jopt.config.types.StartReductionTimeDefinition)global::java.util.Objects.requireNonNull(value, "startReductionTimeDefinition");
			// This is reference equality. The same StartReductionTimeDefinition object returns
			// this, while a different object leads to a new Resource, even if its equals would
			// report true.
			if (((global::java.lang.Object)this.startReductionTimeDefinitionValue == (global::java.lang.Object)value))
			{
				// When the reference is already held, nothing is rebuilt and validate is not
				// called.
				return this;
			}
			// value occupies argument nineteen, immediately after the four list slots. The pillar
			// and include definitions in slots twenty and twenty-one are forwarded unchanged.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, value, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Optional form for this.startReductionTimeDefinitionValue. An empty Optional stores null, and a present value is used as
		/// given. A null Optional reference fails at orElse.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeDefinitio" +
		"n;>;)Lcom/draravan/jopt/config/types/Resource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withStartReductionTimeDefinition(global::java.util.Optional optional)
		{
			// orElse(null) turns an empty Optional into null and a present one into its content.
			// Example: Optional.empty() on a Resource whose field holds an object yields null,
			// which differs from the field and so clears it in the rebuilt copy.
			global::com.draravan.jopt.config.types.StartReductionTimeDefinition newValue = (global::com.draravan.jopt.config.types.StartReductionTimeDefinition)optional.orElse(null);
			// When both sides are null, that is, an empty Optional on a Resource whose field is
			// already null, this test succeeds and the receiver is returned without validation.
			if (((global::java.lang.Object)this.startReductionTimeDefinitionValue == (global::java.lang.Object)newValue))
			{
				// The receiver is returned in two cases: the same object was passed, or the field
				// was already cleared.
				return this;
			}
			// newValue may be null here, so the constructor and validate can receive a cleared
			// field in slot nineteen.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, newValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.startReductionTimePillarDefinitionValue. The plain form requires a value; use the Optional form to clear it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withStartReductionTimePillarDefinition(global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition value)
		{
			// A null argument fails with the message "startReductionTimePillarDefinition". The
			// check runs before the identity test, so a null argument never reaches the
			// comparison, even when the field itself is null.
			value = (global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition)global::java.util.Objects.requireNonNull(value, "startReductionTimePillarDefinition");
			// This is an identity comparison with the stored pillar definition. Equal but distinct
			// objects do not take the shortcut.
			if (((global::java.lang.Object)this.startReductionTimePillarDefinitionValue == (global::java.lang.Object)value))
			{
				// If the same object is passed, no new Resource is built and validate is not
				// called.
				return this;
			}
			// The value goes in argument twenty. Slot nineteen keeps
			// this.startReductionTimeDefinitionValue and slot twenty-one keeps the include
			// definition, so the three reduction-time settings change independently.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, value, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// An empty Optional clears this.startReductionTimePillarDefinitionValue to null, with no requireNonNull on this path.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimePillarDef" +
		"inition;>;)Lcom/draravan/jopt/config/types/Resource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withStartReductionTimePillarDefinition(global::java.util.Optional optional)
		{
			// An empty Optional becomes null and a present one yields its object. A null Optional
			// reference throws at this call, before any comparison.
			global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition newValue = (global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition)optional.orElse(null);
			// Null against null also matches, so clearing an already-empty pillar definition
			// returns this.
			if (((global::java.lang.Object)this.startReductionTimePillarDefinitionValue == (global::java.lang.Object)newValue))
			{
				// Nothing is rebuilt for the same object or for a repeated clear.
				return this;
			}
			// Argument twenty carries newValue, which may be null when the Optional was empty.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, newValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.startReductionTimeIncludeDefinitionValue. The value must be non-null; identity with the current value means no change.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withStartReductionTimeIncludeDefinition(global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition value)
		{
			// Rejects null with the message "startReductionTimeIncludeDefinition" before the
			// comparison, so a null field cannot be matched through this form.
			value = (global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)global::java.util.Objects.requireNonNull(value, "startReductionTimeIncludeDefinition");
			// This is a reference test against this.startReductionTimeIncludeDefinitionValue. A
			// different object that equals the current one still leads to a rebuild.
			if (((global::java.lang.Object)this.startReductionTimeIncludeDefinitionValue == (global::java.lang.Object)value))
			{
				// If the same instance is passed, the receiver is returned without validation.
				return this;
			}
			// value goes into argument twenty-one, the last of the three reduction-time
			// definitions. this.flexTimeValue follows in slot twenty-two.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, value, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Optional form for this.startReductionTimeIncludeDefinitionValue. Empty means null in the copy.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDe" +
		"finition;>;)Lcom/draravan/jopt/config/types/Resource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withStartReductionTimeIncludeDefinition(global::java.util.Optional optional)
		{
			// Unwraps the Optional. An empty one gives null for argument twenty-one, and a present
			// one gives its object unchanged.
			global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition newValue = (global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)optional.orElse(null);
			// The test succeeds for the identical object and for null against a null field.
			if (((global::java.lang.Object)this.startReductionTimeIncludeDefinitionValue == (global::java.lang.Object)newValue))
			{
				// The receiver is returned and construction is skipped.
				return this;
			}
			// newValue, which may be null, replaces only argument twenty-one. The other
			// forty-seven arguments come from this object.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, newValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.flexTimeValue. A Duration is compared by reference, so an equal Duration from another call
		/// still rebuilds the object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withFlexTime(global::java.time.Duration value)
		{
			// requireNonNull uses the message "flexTime". A null Duration throws here and never
			// reaches the comparison.
			value = (global::java.time.Duration)global::java.util.Objects.requireNonNull(value, "flexTime");
			// Duration.ZERO is a single shared constant, so passing Duration.ZERO when the field
			// already holds that constant does take the shortcut. Any other separately created
			// Duration does not.
			if (((global::java.lang.Object)this.flexTimeValue == (global::java.lang.Object)value))
			{
				// If the identical Duration object is passed, the receiver is returned unchanged
				// and validate is not run.
				return this;
			}
			// value goes in argument twenty-two. this.postFlexTimeValue next to it in slot
			// twenty-three is forwarded unchanged.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, value, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// An empty Optional clears this.flexTimeValue. A present Duration replaces it unless it is the same
		/// instance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Res" +
		"ource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withFlexTime(global::java.util.Optional optional)
		{
			// An empty Optional yields null and so clears flex time in the copy. A present
			// Duration is taken as it is.
			global::java.time.Duration newValue = (global::java.time.Duration)optional.orElse(null);
			// null == null matches, so clearing an already-cleared flex time is a no-op that
			// returns this.
			if (((global::java.lang.Object)this.flexTimeValue == (global::java.lang.Object)newValue))
			{
				// On a match, no construction takes place.
				return this;
			}
			// newValue, which may be null, goes in argument twenty-two.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, newValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.postFlexTimeValue. The same null and identity rules as withFlexTime apply.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withPostFlexTime(global::java.time.Duration value)
		{
			// Null is rejected with the message "postFlexTime" before the comparison runs.
			value = (global::java.time.Duration)global::java.util.Objects.requireNonNull(value, "postFlexTime");
			// This is a reference test against this.postFlexTimeValue, the second of the two
			// flex-time Durations.
			if (((global::java.lang.Object)this.postFlexTimeValue == (global::java.lang.Object)value))
			{
				// If the same object is passed, the receiver is returned.
				return this;
			}
			// The value takes argument twenty-three, and argument twenty-two keeps the current
			// flex time. A Resource given withFlexTime and then withPostFlexTime therefore carries
			// both values.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, value, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Optional form for this.postFlexTimeValue. Empty means null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Res" +
		"ource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withPostFlexTime(global::java.util.Optional optional)
		{
			// orElse(null) unwraps the Optional, and an empty one gives null.
			global::java.time.Duration newValue = (global::java.time.Duration)optional.orElse(null);
			// The test matches for the same object, or for null against a null field.
			if (((global::java.lang.Object)this.postFlexTimeValue == (global::java.lang.Object)newValue))
			{
				// The receiver is returned unchanged, with no construction and no validate.
				return this;
			}
			// newValue goes in argument twenty-three and may be null.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, newValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.postFlexTimeOnlyOnOvertimeValue. Unlike the object-valued setters, there is no null case, and equality is by
		/// value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withPostFlexTimeOnlyOnOvertime(bool value)
		{
			// Example: setting true on a Resource whose flag is already true returns this. Only an
			// actual flip, false to true or true to false, constructs and validates a new
			// Resource.
			if (this.postFlexTimeOnlyOnOvertimeValue == value)
			{
				// The flag is unchanged, so the receiver is returned.
				return this;
			}
			// The flag takes argument twenty-four, between this.postFlexTimeValue and
			// this.maxPillarAfterHoursTimeValue.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, value, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.maxPillarAfterHoursTimeValue. Null is rejected; the same instance returns this.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxPillarAfterHoursTime(global::java.time.Duration value)
		{
			// Null throws with the message "maxPillarAfterHoursTime" before the comparison, so
			// this form cannot clear the field.
			value = (global::java.time.Duration)global::java.util.Objects.requireNonNull(value, "maxPillarAfterHoursTime");
			// This is a reference comparison. Equal Durations created by separate calls do not
			// match and cause a rebuild.
			if (((global::java.lang.Object)this.maxPillarAfterHoursTimeValue == (global::java.lang.Object)value))
			{
				// If the same Duration object is passed, the receiver is returned.
				return this;
			}
			// The value goes in argument twenty-five. Every other argument, including the
			// drive-time and drive-distance limits after it, comes from this object.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, value, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Optional form for this.maxPillarAfterHoursTimeValue. Empty clears it to null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Res" +
		"ource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxPillarAfterHoursTime(global::java.util.Optional optional)
		{
			// An empty Optional yields null, which clears the after-hours limit in the copy.
			global::java.time.Duration newValue = (global::java.time.Duration)optional.orElse(null);
			// Null against null returns this, so repeated clears do not rebuild.
			if (((global::java.lang.Object)this.maxPillarAfterHoursTimeValue == (global::java.lang.Object)newValue))
			{
				// On a match, there is no rebuild and no validate.
				return this;
			}
			// Argument twenty-five receives newValue, which may be null.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, newValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.maxDriveTimeFirstNodeValue. Null is rejected with the name maxDriveTimeFirstNode.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxDriveTimeFirstNode(global::java.time.Duration value)
		{
			// The null check runs first, so even a Resource whose field is already null cannot be
			// given null through this overload. Clearing goes through the Optional form.
			value = (global::java.time.Duration)global::java.util.Objects.requireNonNull(value, "maxDriveTimeFirstNode");
			// This is a reference test on this.maxDriveTimeFirstNodeValue. A Duration of equal
			// length created elsewhere does not match.
			if (((global::java.lang.Object)this.maxDriveTimeFirstNodeValue == (global::java.lang.Object)value))
			{
				// If the same object is passed, the receiver is returned without validation.
				return this;
			}
			// The value goes in argument twenty-six, ahead of the first-node distance in slot
			// twenty-seven.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, value, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Optional form for this.maxDriveTimeFirstNodeValue. Empty clears it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Res" +
		"ource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxDriveTimeFirstNode(global::java.util.Optional optional)
		{
			// An empty Optional gives null and a present one gives its Duration. A null Optional
			// reference throws here.
			global::java.time.Duration newValue = (global::java.time.Duration)optional.orElse(null);
			// Null against null counts as a match.
			if (((global::java.lang.Object)this.maxDriveTimeFirstNodeValue == (global::java.lang.Object)newValue))
			{
				// The receiver is returned and nothing is built.
				return this;
			}
			// newValue, possibly null, goes in argument twenty-six.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, newValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.maxDriveDistanceFirstNodeValue from a Length quantity. The generic bound exists only in the signature
		/// attribute, so the .NET signature accepts any Quantity, and the unit is not checked in
		/// this method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/con" +
		"fig/types/Resource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxDriveDistanceFirstNode(global::javax.measure.Quantity value)
		{
			// Null fails with the message "maxDriveDistanceFirstNode". Beyond this null check,
			// this method inspects nothing about the quantity's amount.
			value = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull(value, "maxDriveDistanceFirstNode");
			// This is a reference test. Two Quantity objects for the same amount and unit are
			// different references, so passing the second one triggers a rebuild.
			if (((global::java.lang.Object)this.maxDriveDistanceFirstNodeValue == (global::java.lang.Object)value))
			{
				// If the same Quantity object is passed, the receiver is returned.
				return this;
			}
			// The value goes in argument twenty-seven, between this.maxDriveTimeFirstNodeValue and
			// this.maxDriveTimeLastNodeValue.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, value, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Optional form for this.maxDriveDistanceFirstNodeValue. Empty clears it to null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length" +
		";>;>;)Lcom/draravan/jopt/config/types/Resource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxDriveDistanceFirstNode(global::java.util.Optional optional)
		{
			// The Optional's content is cast to Quantity, and an empty Optional yields null.
			global::javax.measure.Quantity newValue = (global::javax.measure.Quantity)optional.orElse(null);
			// The test matches for the same object or for null against null.
			if (((global::java.lang.Object)this.maxDriveDistanceFirstNodeValue == (global::java.lang.Object)newValue))
			{
				// The receiver is returned without construction.
				return this;
			}
			// Argument twenty-seven receives newValue, which may be null.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, newValue, this.maxDriveTimeLastNodeValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.maxDriveTimeLastNodeValue. Null is rejected; the same instance returns this.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxDriveTimeLastNode(global::java.time.Duration value)
		{
			// Null throws with the message "maxDriveTimeLastNode" before the comparison.
			value = (global::java.time.Duration)global::java.util.Objects.requireNonNull(value, "maxDriveTimeLastNode");
			// This is a reference comparison with this.maxDriveTimeLastNodeValue. The first-node
			// time in slot twenty-six is not consulted.
			if (((global::java.lang.Object)this.maxDriveTimeLastNodeValue == (global::java.lang.Object)value))
			{
				// If the same Duration object is passed, the receiver is returned.
				return this;
			}
			// The value goes in argument twenty-eight. The first-node time and distance in slots
			// twenty-six and twenty-seven are kept.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, value, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// The Optional form for this.maxDriveTimeLastNodeValue. Empty clears it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Res" +
		"ource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxDriveTimeLastNode(global::java.util.Optional optional)
		{
			// An empty Optional becomes null and clears the last-node time in the copy.
			global::java.time.Duration newValue = (global::java.time.Duration)optional.orElse(null);
			// Null against null matches, so a repeated clear returns this.
			if (((global::java.lang.Object)this.maxDriveTimeLastNodeValue == (global::java.lang.Object)newValue))
			{
				// The receiver is returned and no validate runs.
				return this;
			}
			// newValue, possibly null, goes in argument twenty-eight.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, newValue, this.maxDriveDistanceLastNodeValue, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
		
		/// <summary>
		/// Sets this.maxDriveDistanceLastNodeValue from a Length quantity. The Java type parameter is not enforced by the .NET
		/// signature.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/con" +
		"fig/types/Resource;")]
		[global::IKVM.Attributes.MethodParameters(
		new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0
		}
		)]
		public global::com.draravan.jopt.config.types.Resource withMaxDriveDistanceLastNode(global::javax.measure.Quantity value)
		{
			// Null is rejected with the message "maxDriveDistanceLastNode". Any non-null Quantity
			// passes this method's only check.
			value = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull(value, "maxDriveDistanceLastNode");
			// This is a reference comparison. When it fails, value is passed as argument
			// twenty-nine of the forty-eight.
			if (((global::java.lang.Object)this.maxDriveDistanceLastNodeValue == (global::java.lang.Object)value))
			{
				// If the same Quantity object is passed, the receiver is returned unchanged
				// without validate.
				return this;
			}
			// The value goes in the this.maxDriveDistanceLastNodeValue slot, the last one replaced in this file. The 37 arguments
			// after it pass through unchanged.
			return validate(new global::com.draravan.jopt.config.types.Resource(this.idValue, this.extraInfoValue, this.locationIdValue, this.constraintAliasIdValue, this.typeValue, this.positionValue, this.workingHoursValue, this.maxTimeValue, this.maxDistanceValue, this.destinationPositionValue, this.stayOutDefinitionValue, this.stayOutCycleDefinitionValue, this.stayOutPolicyTimeValue, this.stayOutPolicyDistanceValue, this.capacityValue, this.initialLoadValue, this.minDegratedCapacityValue, this.capacityDegPerStopValue, this.startReductionTimeDefinitionValue, this.startReductionTimePillarDefinitionValue, this.startReductionTimeIncludeDefinitionValue, this.flexTimeValue, this.postFlexTimeValue, this.postFlexTimeOnlyOnOvertimeValue, this.maxPillarAfterHoursTimeValue, this.maxDriveTimeFirstNodeValue, this.maxDriveDistanceFirstNodeValue, this.maxDriveTimeLastNodeValue, value, this.kilometerCostValue, this.hourCostValue, this.productionHourCostValue, this.fixCostValue, this.preWorkDrivingTimeValue, this.isReductionTimeIncludedInTotalWorkingTimeValue, this.isReductionTimeOnlyUsedForDrivingValue, this.skillEfficiencyFactorValue, this.acceptableOvertimeValue, this.strictOvertimeValue, this.acceptableOverdistanceValue, this.strictOverdistanceValue, this.averageSpeedValue, this.qualificationsValue, this.constraintsValue, this.connectionTimeEfficiencyFactorValue, this.co2emissionFactorValue, this.resourceDepotValue, this.overallVisitDurationEfficiencyValue));
		}
	}
}
#pragma warning restore 109
