/*
 * Exposes a resource's configuration values as accessor methods that Jackson maps to named JSON
 * properties. Accessors follow three patterns. Some read through initShim whenever that field
 * holds an object and otherwise return their backing field. Nullable fields come back wrapped in
 * java.util.Optional, so callers get an empty Optional instead of null. Identity, position, limits
 * and the Guava ImmutableList fields are returned exactly as stored. Nothing here writes state, so
 * results depend only on initShim and the backing fields, while the attributes decide JSON
 * inclusion, duration shape and, at class level, that unknown JSON properties are ignored on
 * reading.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using com.google.common.@base;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using java.time;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.ConstantPool(new object[]
	{
		(ushort)967,
		"Ljavax/annotation/Nullable;"
	})]
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[]
	{
		(byte)64,
		"Ljavax/annotation/ParametersAreNonnullByDefault;"
	})]
	[global::javax.annotation.CheckReturnValue(new object[]
	{
		(byte)64,
		"Ljavax/annotation/CheckReturnValue;"
	})]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
		"ignoreUnknown",
		true
	})]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{
		// Shim-first lookup: while initShim references an object, its acceptableOverdistance()
		// supplies the length and _acceptableOverdistance is not consulted. When writing JSON,
		// Jackson uses CUSTOM inclusion and asks the named filter class whether to omit the value.
		// The Signature attribute records the Java generic type Quantity<Length>, which the C#
		// return type Quantity does not carry.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "acceptableOverdistance" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultQuantityValueMinus1Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override Quantity acceptableOverdistance()
		{
			// Reading the field once into a local makes the null test and the delegated call use
			// the same reference, even if initShim is reassigned between the two steps.
			InitShim initShim = this.initShim;
			// A non-null shim takes priority, so in that state changing the backing field has no
			// visible effect through this accessor.
			if (initShim is object)
			{
				return initShim.acceptableOverdistance();
			}
			// Reached only when initShim is null; the stored reference is returned without
			// substitution, so a null field reaches the caller as null.
			return this._acceptableOverdistance;
		}

		// Same shim-first order as acceptableOverdistance, but returns a java.time.Duration. The
		// STRING shape asks Jackson to write it as text, and its own inclusion filter decides
		// whether it is omitted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "acceptableOvertime" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationMinus1SecondFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override Duration acceptableOvertime()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.acceptableOvertime();
			}
			// The backing Duration is returned as is once no shim is present.
			return this._acceptableOvertime;
		}

		// Primitive double version of the shim-first lookup, so neither path can produce null; the
		// filter class named here is not shared with any other accessor in this file.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "averageSpeed" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble22Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override double averageSpeed()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.averageSpeed();
			}
			return this._averageSpeed;
		}

		// Returns the stored ImmutableList of doubles directly, with no shim check and no
		// Optional. Because Guava's ImmutableList rejects mutation, callers can share the
		// reference without copying. Nothing here replaces a null field with an empty list.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacity" })]
		public global::com.google.common.collect.ImmutableList capacity()
		{
			return this._capacity;
		}

		// Direct list return like capacity; nothing in this accessor ties its size or entries to
		// those of capacity.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacityDegPerStop" })]
		public global::com.google.common.collect.ImmutableList capacityDegPerStop()
		{
			return this._capacityDegPerStop;
		}

		// Optional.ofNullable maps a null _co2emissionFactor to Optional.empty() and a stored
		// value to a present Optional, so the result itself is never null. Unlike the primitive
		// accessors there is no initShim lookup, and no inclusion filter is declared.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "co2emissionFactor" })]
		public sealed override global::java.util.Optional co2emissionFactor()
		{
			return global::java.util.Optional.ofNullable(this._co2emissionFactor);
		}

		// Shim-first double. The filter class named here is shared with hourCost, kilometerCost,
		// overallVisitDurationEfficiency and skillEfficiencyFactor, so editing that filter changes
		// when Jackson omits any of these five properties.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "connectionTimeEfficiencyFactor" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override double connectionTimeEfficiencyFactor()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.connectionTimeEfficiencyFactor();
			}
			return this._connectionTimeEfficiencyFactor;
		}

		// Shim-first like the scalars, but returns a java.util.List of Constraint. The list
		// reference comes back as held by the shim or the field, so this accessor guarantees
		// nothing about copying or immutability.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraints" })]
		public sealed override global::java.util.List constraints()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.constraints();
			}
			return this._constraints;
		}

		// Wrapped in Optional, unlike position(), which returns its Position raw. An empty result
		// means _destinationPosition is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "destinationPosition" })]
		public sealed override global::java.util.Optional destinationPosition()
		{
			return global::java.util.Optional.ofNullable(this._destinationPosition);
		}

		// Shim-first double whose inclusion filter class differs from the one on hourCost and
		// kilometerCost, so its omission rule is changed separately from theirs.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fixCost" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble0Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override double fixCost()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.fixCost();
			}
			return this._fixCost;
		}

		// A null _flexTime yields Optional.empty(). When a value is present, the Duration inside
		// is written in string shape, as with the other Duration accessors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "flexTime" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		public sealed override global::java.util.Optional flexTime()
		{
			return global::java.util.Optional.ofNullable(this._flexTime);
		}

		// Shim-first double sharing the filter class described at connectionTimeEfficiencyFactor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "hourCost" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override double hourCost()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.hourCost();
			}
			return this._hourCost;
		}

		// Plain field read with no shim, Optional or NoInlining marker; a null id passes through
		// unchanged.
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
		public sealed override string id()
		{
			return this._id;
		}

		// Direct ImmutableList return like capacity; nothing here checks its entries against
		// capacity's.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "initialLoad" })]
		public global::com.google.common.collect.ImmutableList initialLoad()
		{
			return this._initialLoad;
		}

		// Shim-first boolean. Unlike isReductionTimeOnlyUsedForDriving it declares no JsonInclude
		// filter, so the mapper's general inclusion setting applies to it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeIncludedInTotalWorkingTime" })]
		public sealed override bool isReductionTimeIncludedInTotalWorkingTime()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.isReductionTimeIncludedInTotalWorkingTime();
			}
			return this._isReductionTimeIncludedInTotalWorkingTime;
		}

		// Shim-first boolean. Its filter class differs from the one on postFlexTimeOnlyOnOvertime,
		// so the two booleans are omitted from JSON under different rules.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDriving" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override bool isReductionTimeOnlyUsedForDriving()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.isReductionTimeOnlyUsedForDriving();
			}
			return this._isReductionTimeOnlyUsedForDriving;
		}

		// Shim-first double using the same filter class as hourCost.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "kilometerCost" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override double kilometerCost()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.kilometerCost();
			}
			return this._kilometerCost;
		}

		// Returned as stored, without initShim and without Optional, in contrast to
		// acceptableOverdistance and the maxDriveDistance accessors. A null field reaches the
		// caller as null.
		[global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDistance" })]
		public sealed override Quantity maxDistance()
		{
			return this._maxDistance;
		}

		// Optional of a Quantity<Length>; empty when _maxDriveDistanceFirstNode is null. No shim
		// or inclusion filter is involved.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceFirstNode" })]
		public sealed override global::java.util.Optional maxDriveDistanceFirstNode()
		{
			return global::java.util.Optional.ofNullable(this._maxDriveDistanceFirstNode);
		}

		// Mirror of maxDriveDistanceFirstNode, reading _maxDriveDistanceLastNode instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceLastNode" })]
		public sealed override global::java.util.Optional maxDriveDistanceLastNode()
		{
			return global::java.util.Optional.ofNullable(this._maxDriveDistanceLastNode);
		}

		// Optional Duration, empty when the field is null; a present value is written in string
		// shape.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeFirstNode" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		public sealed override global::java.util.Optional maxDriveTimeFirstNode()
		{
			return global::java.util.Optional.ofNullable(this._maxDriveTimeFirstNode);
		}

		// Mirror of maxDriveTimeFirstNode for _maxDriveTimeLastNode, with the same Optional and
		// string-shape handling.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeLastNode" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		public sealed override global::java.util.Optional maxDriveTimeLastNode()
		{
			return global::java.util.Optional.ofNullable(this._maxDriveTimeLastNode);
		}

		// Same Optional Duration pattern as the drive-time limits; no inclusion filter is
		// declared.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxPillarAfterHoursTime" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		public sealed override global::java.util.Optional maxPillarAfterHoursTime()
		{
			return global::java.util.Optional.ofNullable(this._maxPillarAfterHoursTime);
		}

		// Returned directly rather than as Optional, unlike the other duration limits above. It
		// has string shape but no shim lookup and no filter.
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxTime" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		public sealed override Duration maxTime()
		{
			return this._maxTime;
		}

		// Direct ImmutableList of doubles, handled the same way as capacity and initialLoad.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minDegratedCapacity" })]
		public global::com.google.common.collect.ImmutableList minDegratedCapacity()
		{
			return this._minDegratedCapacity;
		}

		// Shim-first double that shares the filter class noted at connectionTimeEfficiencyFactor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "overallVisitDurationEfficiency" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override double overallVisitDurationEfficiency()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.overallVisitDurationEfficiency();
			}
			return this._overallVisitDurationEfficiency;
		}

		// Direct field read; callers receive the stored Position or null, with no Optional
		// wrapping.
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position" })]
		public sealed override Position position()
		{
			return this._position;
		}

		// Optional Duration in string shape; empty when _postFlexTime is null. It is read
		// independently of postFlexTimeOnlyOnOvertime, so callers must combine the two themselves.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTime" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		public sealed override global::java.util.Optional postFlexTime()
		{
			return global::java.util.Optional.ofNullable(this._postFlexTime);
		}

		// Shim-first boolean that carries the filter class noted at
		// isReductionTimeOnlyUsedForDriving.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTimeOnlyOnOvertime" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override bool postFlexTimeOnlyOnOvertime()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.postFlexTimeOnlyOnOvertime();
			}
			return this._postFlexTimeOnlyOnOvertime;
		}

		// The only accessor that combines a shim-first lookup, string shape and a custom inclusion
		// filter, so all three apply to this Duration.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "preWorkDrivingTime" })]
		[global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override Duration preWorkDrivingTime()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.preWorkDrivingTime();
			}
			return this._preWorkDrivingTime;
		}

		// Returns the stored ImmutableList of Qualification directly, with no shim and no
		// Optional.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualification;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "qualifications" })]
		public global::com.google.common.collect.ImmutableList qualifications()
		{
			return this._qualifications;
		}

		// Optional of the depot reference, which is empty when _resourceDepot is null. The
		// reference is returned as stored, not copied.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resourceDepot" })]
		public sealed override global::java.util.Optional resourceDepot()
		{
			return global::java.util.Optional.ofNullable(this._resourceDepot);
		}

		// Shim-first double that shares the filter class noted at connectionTimeEfficiencyFactor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "skillEfficiencyFactor" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override double skillEfficiencyFactor()
		{
			InitShim initShim = this.initShim;
			if (initShim is object)
			{
				return initShim.skillEfficiencyFactor();
			}
			return this._skillEfficiencyFactor;
		}

		// The only Optional-returning accessor here that declares a custom inclusion filter, so
		// its JSON omission is decided by that filter class rather than by the mapper's general
		// setting.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeDefinition" })]
		[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeDefinitionFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
		public sealed override global::java.util.Optional startReductionTimeDefinition()
		{
			// Empty Optional when no definition is stored, and the Optional itself is never null.
			return global::java.util.Optional.ofNullable(this._startReductionTimeDefinition);
		}
	}
}
