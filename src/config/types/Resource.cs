/*
 * Holds one resource's optimization settings as a Jackson-mapped type, with one accessor method
 * per JSON key named in its JsonProperty attribute. Accessors come in three kinds. Some check the
 * initShim field: while it is non-null they return its answer, otherwise the backing ...Value
 * field. Others wrap a nullable backing field in java.util.Optional, and the rest return their
 * backing field as is. JsonIgnoreProperties with ignoreUnknown set to true makes Jackson skip JSON
 * keys that match no property when reading. Several accessors carry a CUSTOM JsonInclude filter
 * that decides, when writing, whether the value is left out.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.ConstantPool(new object[]
	{
		(ushort)1010,
		"Ljavax/annotation/Nullable;"
	})]
	[global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[]
	{
		(byte)64,
		"Ljavax/annotation/ParametersAreNonnullByDefault;"
	})]
	[global::javax.annotation.CheckReturnValueAttribute(new object[]
	{
		(byte)64,
		"Ljavax/annotation/CheckReturnValue;"
	})]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
		"ignoreUnknown",
		true
	})]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{
		// Serialized under "acceptableOverdistance"; the Signature attribute gives the type as a
		// Quantity of Length. With Include CUSTOM, Jackson creates the named valueFilter class and
		// calls its equals with the value being written; if that returns true the property is
		// omitted from the output, otherwise it is written as usual.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"acceptableOverdistance"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultQuantityValueMinus1Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override global::javax.measure.Quantity acceptableOverdistance()
		{
			// initShim is read into a local once, so the null check and the delegated call use the
			// same reference even if the field is reassigned between the two steps.
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			global::javax.measure.Quantity result;
			// Shim-backed accessors all pick their source this way. A null shim means the stored
			// field is the answer; a non-null shim overrides it completely, and the field is not
			// consulted at all.
			if (initShim == null)
			{
				result = this.acceptableOverdistanceValue;
			}
			else
			{
				// Whatever the shim returns is passed through unchanged, including a null
				// Quantity.
				result = initShim.acceptableOverdistance();
			}
			return result;
		}

		// Serialized under "acceptableOvertime". JsonFormat with shape STRING asks Jackson to
		// write this Duration as text rather than as a number. The CUSTOM include filter then
		// decides by its equals result whether the value is dropped from the output.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"acceptableOvertime"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationMinus1SecondFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override global::java.time.Duration acceptableOvertime()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			global::java.time.Duration result;
			// Same shim-or-field choice as the other shim-backed accessors. With no shim, the
			// result is whatever Duration reference acceptableOvertimeValue holds, which may be
			// null if it was never assigned.
			if (initShim == null)
			{
				result = this.acceptableOvertimeValue;
			}
			else
			{
				result = initShim.acceptableOvertime();
			}
			return result;
		}

		// Returns a primitive double under the key "averageSpeed", subject to the named CUSTOM
		// include filter on writing. Because the backing field is a C# double, a field that was
		// never assigned reads as 0.0 when initShim is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"averageSpeed"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble22Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override double averageSpeed()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			double result;
			// Example: with initShim null and averageSpeedValue holding 40.0, the call returns
			// 40.0; with a shim that returns 55.0, it returns 55.0 whatever the field holds.
			if (initShim == null)
			{
				result = this.averageSpeedValue;
			}
			else
			{
				result = initShim.averageSpeed();
			}
			return result;
		}

		// Returns capacityValue directly, with no shim lookup and no Optional wrapping; the
		// Signature attribute records the element type as Double. The stored list reference itself
		// is handed to the caller, and no include filter applies.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"capacity"
		})]
		public override global::com.google.common.collect.ImmutableList capacity()
		{
			return this.capacityValue;
		}

		// Unlike most accessors here, this is not an override, so it exists only on this class and
		// not on the abstract base. It returns the stored capacityDegPerStopValue list of Double
		// as is.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"capacityDegPerStop"
		})]
		public global::com.google.common.collect.ImmutableList capacityDegPerStop()
		{
			return this.capacityDegPerStopValue;
		}

		// Optional.ofNullable turns a null co2emissionFactorValue into Optional.empty() and any
		// other value into an Optional holding it. So a stored 0.5 yields an Optional of 0.5, and
		// an unset field yields an empty Optional rather than null. A new Optional is built on
		// each call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"co2emissionFactor"
		})]
		public override global::java.util.Optional co2emissionFactor()
		{
			return global::java.util.Optional.ofNullable(this.co2emissionFactorValue);
		}

		// Shim-backed double serialized as "connectionTimeEfficiencyFactor". On writing, the named
		// CUSTOM filter's equals is called with this value, and a true result omits the key.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"connectionTimeEfficiencyFactor"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override double connectionTimeEfficiencyFactor()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			double result;
			if (initShim == null)
			{
				// Reached only when no shim is present; an unassigned field gives 0.0, as with the
				// other double accessors.
				result = this.connectionTimeEfficiencyFactorValue;
			}
			else
			{
				result = initShim.connectionTimeEfficiencyFactor();
			}
			return result;
		}

		// Wraps the nullable constraintAliasIdValue string. Callers test presence on the returned
		// Optional instead of checking for null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"constraintAliasId"
		})]
		public override global::java.util.Optional constraintAliasId()
		{
			return global::java.util.Optional.ofNullable(this.constraintAliasIdValue);
		}

		// The Signature attribute types this as a List of Constraint. With no shim, the stored
		// list reference itself is returned, so a caller that changes it changes this object's
		// state too. With a shim, the shim's list is returned instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"constraints"
		})]
		public override global::java.util.List constraints()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			global::java.util.List result;
			if (initShim == null)
			{
				result = this.constraintsValue;
			}
			else
			{
				result = initShim.constraints();
			}
			return result;
		}

		// Wraps the nullable destinationPositionValue in an Optional of Position. This differs
		// from position(), which returns its field without any wrapping.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"destinationPosition"
		})]
		public override global::java.util.Optional destinationPosition()
		{
			return global::java.util.Optional.ofNullable(this.destinationPositionValue);
		}

		// An unset extraInfoValue gives Optional.empty(); any string, including an empty one,
		// gives a present Optional.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"extraInfo"
		})]
		public override global::java.util.Optional extraInfo()
		{
			return global::java.util.Optional.ofNullable(this.extraInfoValue);
		}

		// Shim-backed double under "fixCost", with the named CUSTOM include filter. The filter's
		// equals result alone decides whether the key is written.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"fixCost"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble0Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override double fixCost()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			double result;
			// Example: a shim returning 12.0 makes the call return 12.0 even when fixCostValue
			// holds 0.0.
			if (initShim == null)
			{
				result = this.fixCostValue;
			}
			else
			{
				result = initShim.fixCost();
			}
			return result;
		}

		// Optional of Duration under "flexTime", requested in string shape. It carries no
		// JsonInclude filter, so omission is not decided here.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"flexTime"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		public override global::java.util.Optional flexTime()
		{
			return global::java.util.Optional.ofNullable(this.flexTimeValue);
		}

		// Shim-backed double under "hourCost", filtered on writing by the named CUSTOM filter like
		// kilometerCost and overallVisitDurationEfficiency.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"hourCost"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override double hourCost()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			double result;
			if (initShim == null)
			{
				result = this.hourCostValue;
			}
			else
			{
				result = initShim.hourCost();
			}
			return result;
		}

		// Returns idValue directly, with no shim, no Optional and no include filter. The string is
		// written under "id" whatever it holds.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"id"
		})]
		public override string id()
		{
			return this.idValue;
		}

		// Returns the stored initialLoadValue list, typed as ImmutableList of Double by the
		// Signature attribute, without consulting initShim.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"initialLoad"
		})]
		public override global::com.google.common.collect.ImmutableList initialLoad()
		{
			return this.initialLoadValue;
		}

		// Shim-backed bool under "isReductionTimeIncludedInTotalWorkingTime". Unlike
		// isReductionTimeOnlyUsedForDriving and postFlexTimeOnlyOnOvertime, it has no CUSTOM
		// include filter. An unassigned field reads as false when initShim is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"isReductionTimeIncludedInTotalWorkingTime"
		})]
		public override bool isReductionTimeIncludedInTotalWorkingTime()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			bool result;
			if (initShim == null)
			{
				result = this.isReductionTimeIncludedInTotalWorkingTimeValue;
			}
			else
			{
				result = initShim.isReductionTimeIncludedInTotalWorkingTime();
			}
			return result;
		}

		// Shim-backed bool under "isReductionTimeOnlyUsedForDriving". Its CUSTOM filter's equals
		// decides whether the value is written.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"isReductionTimeOnlyUsedForDriving"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override bool isReductionTimeOnlyUsedForDriving()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			bool result;
			if (initShim == null)
			{
				// With no shim, the stored bool is returned; a field never assigned gives false.
				result = this.isReductionTimeOnlyUsedForDrivingValue;
			}
			else
			{
				result = initShim.isReductionTimeOnlyUsedForDriving();
			}
			return result;
		}

		// Shim-backed double under "kilometerCost". It uses the same filter class as hourCost, so
		// both are omitted or kept under the same rule for equal values.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"kilometerCost"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override double kilometerCost()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			double result;
			if (initShim == null)
			{
				result = this.kilometerCostValue;
			}
			else
			{
				result = initShim.kilometerCost();
			}
			return result;
		}

		// Wraps the nullable locationIdValue string in an Optional, empty when the field is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"locationId"
		})]
		public override global::java.util.Optional locationId()
		{
			return global::java.util.Optional.ofNullable(this.locationIdValue);
		}

		// Returns maxDistanceValue, a Quantity of Length, directly; unlike acceptableOverdistance
		// it neither checks initShim nor has an include filter.
		[global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxDistance"
		})]
		public override global::javax.measure.Quantity maxDistance()
		{
			return this.maxDistanceValue;
		}

		// Optional of a Length Quantity under "maxDriveDistanceFirstNode". It is empty when the
		// backing field is null. maxDriveDistanceLastNode follows the same pattern for its own
		// field.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxDriveDistanceFirstNode"
		})]
		public override global::java.util.Optional maxDriveDistanceFirstNode()
		{
			return global::java.util.Optional.ofNullable(this.maxDriveDistanceFirstNodeValue);
		}

		// Same as maxDriveDistanceFirstNode but reads maxDriveDistanceLastNodeValue; the two are
		// independent, so either may be present without the other.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxDriveDistanceLastNode"
		})]
		public override global::java.util.Optional maxDriveDistanceLastNode()
		{
			return global::java.util.Optional.ofNullable(this.maxDriveDistanceLastNodeValue);
		}

		// Optional of Duration under "maxDriveTimeFirstNode", requested in string shape. It is
		// empty when maxDriveTimeFirstNodeValue is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxDriveTimeFirstNode"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		public override global::java.util.Optional maxDriveTimeFirstNode()
		{
			return global::java.util.Optional.ofNullable(this.maxDriveTimeFirstNodeValue);
		}

		// Counterpart of maxDriveTimeFirstNode for maxDriveTimeLastNodeValue, with the same string
		// shape and the same empty result for a null field.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxDriveTimeLastNode"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		public override global::java.util.Optional maxDriveTimeLastNode()
		{
			return global::java.util.Optional.ofNullable(this.maxDriveTimeLastNodeValue);
		}

		// Optional of Duration under "maxPillarAfterHoursTime", string shape. No include filter is
		// attached, unlike the shim-backed Duration accessors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxPillarAfterHoursTime"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		public override global::java.util.Optional maxPillarAfterHoursTime()
		{
			return global::java.util.Optional.ofNullable(this.maxPillarAfterHoursTimeValue);
		}

		// Returns maxTimeValue directly as a non-Optional Duration, with string shape. No shim
		// lookup and no include filter apply.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxTime"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		public override global::java.time.Duration maxTime()
		{
			return this.maxTimeValue;
		}

		// Not an override, so it exists only on this class. It returns the stored
		// minDegratedCapacityValue list, typed by its Signature as ImmutableList of Double.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"minDegratedCapacity"
		})]
		public global::com.google.common.collect.ImmutableList minDegratedCapacity()
		{
			return this.minDegratedCapacityValue;
		}

		// Shim-backed double under "overallVisitDurationEfficiency". It is written or omitted
		// according to the named CUSTOM filter's equals result.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"overallVisitDurationEfficiency"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override double overallVisitDurationEfficiency()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			double result;
			if (initShim == null)
			{
				// Only this branch reads the backing field; a non-null shim hides it entirely.
				result = this.overallVisitDurationEfficiencyValue;
			}
			else
			{
				result = initShim.overallVisitDurationEfficiency();
			}
			return result;
		}

		// Returns positionValue directly. It is not wrapped in Optional, unlike
		// destinationPosition, and has no include filter.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"position"
		})]
		public override global::com.draravan.jopt.config.types.Position position()
		{
			return this.positionValue;
		}

		// Optional of Duration under "postFlexTime", string shape. It is empty when
		// postFlexTimeValue is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"postFlexTime"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		public override global::java.util.Optional postFlexTime()
		{
			return global::java.util.Optional.ofNullable(this.postFlexTimeValue);
		}

		// Shim-backed bool under "postFlexTimeOnlyOnOvertime". Its CUSTOM filter's equals result
		// decides whether the key is written. An unassigned field reads as false when initShim is
		// null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"postFlexTimeOnlyOnOvertime"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override bool postFlexTimeOnlyOnOvertime()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			bool result;
			if (initShim == null)
			{
				result = this.postFlexTimeOnlyOnOvertimeValue;
			}
			else
			{
				result = initShim.postFlexTimeOnlyOnOvertime();
			}
			return result;
		}

		// The only accessor here with both JsonFormat and JsonInclude. The Duration is written in
		// string shape, but only when the named CUSTOM filter's equals returns false for it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"preWorkDrivingTime"
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"STRING"
			}
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override global::java.time.Duration preWorkDrivingTime()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			global::java.time.Duration result;
			if (initShim == null)
			{
				// With no shim, the stored Duration reference is returned as is, null included.
				result = this.preWorkDrivingTimeValue;
			}
			else
			{
				result = initShim.preWorkDrivingTime();
			}
			return result;
		}

		// Shim-backed double under "productionHourCost". It uses the same filter class as fixCost,
		// so equal values of the two are kept or omitted alike.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"productionHourCost"
		})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonInclude;",
			"value",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"CUSTOM"
			},
			"valueFilter",
			new object[]
			{
				(byte)99,
				"Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble0Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		})]
		public override double productionHourCost()
		{
			global::com.draravan.jopt.config.types.Resource.InitShim initShim = this.initShim;
			double result;
			if (initShim == null)
			{
				result = this.productionHourCostValue;
			}
			else
			{
				result = initShim.productionHourCost();
			}
			return result;
		}

		// Not an override. It returns the stored qualificationsValue list, whose elements the
		// Signature attribute types as Qualification, without consulting initShim.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualification;>;")]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"qualifications"
		})]
		public global::com.google.common.collect.ImmutableList qualifications()
		{
			return this.qualificationsValue;
		}
	}
}
