/*
 * Holds a fixed pairing of a WeightItem with a double weight, read back through the
 * WeightedProperty accessors Property and Weight. Instances come from Create, whose constructor
 * null-checks the item, or from the nested Builder2. Builder2 null-checks the item in SetCostItem,
 * tracks which of its two required fields are still unset in a bit mask, and builds only once both
 * are set. Equality, hashing and the text form all use both fields, so two instances with the same
 * item and bit-identical weight can stand in for each other as keys.
 */
#pragma warning disable 109
using System;
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	[global::IKVM.Attributes.SourceFile(@"")]
	[global::IKVM.Attributes.ConstantPool(new object[] {(byte) 92, @"Ljavax/annotation/Nullable;"})]
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[] {(byte) 64, @"Ljavax/annotation/ParametersAreNonnullByDefault;"})]
	[global::javax.annotation.CheckReturnValue(new object[] {(byte) 64, @"Ljavax/annotation/CheckReturnValue;"})]
	public sealed class WeightAssignment : global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightedProperty
	{
		// Assigned only in constructors, and both construction paths reject a null item before it
		// gets here.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem costItem;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private double value;
		public sealed override global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem Property()
		{
			return costItem;
		}
		public sealed override double Weight()
		{
			return value;
		}
		// Goes through the null-checking two-argument constructor, so a null item throws
		// NullPointerException here.
		[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers [] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public static WeightAssignment Create(global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem costItem, double value)
		{
			return new global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment((global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem)costItem, (double)value);
		}
		// Used by Builder2.Build. The first parameter is ignored and only keeps the signature
		// distinct. It chains to the unchecked constructor because SetCostItem has already
		// rejected null.
		[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal WeightAssignment(global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment unused, global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem costItem, double value) : this((global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem)costItem, (double)value, (byte)0)
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers [] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		private WeightAssignment(global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem costItem, double value)
		{
			// Throws NullPointerException with message "costItem" for a null item. The weight is
			// stored unchecked, so NaN and infinities are accepted.
			this.costItem = (global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem)(object)global::java.util.Objects.requireNonNull((object)costItem, "costItem");
			this.value = (double)value;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers [] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		private WeightAssignment(global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem costItem, double value, byte unused)
		{
			this.costItem = (global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem)costItem;
			this.value = (double)value;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers [] {global::IKVM.Attributes.Modifiers.None})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte [] {(byte) 0, (byte) 1, (byte) 22, (byte) 0, (byte) 0, (byte) 0, (byte) 92, (byte) 0, (byte) 0})]
		public sealed override bool equals([global::javax.annotation.Nullable(new object[] {(byte) 64, @"Ljavax/annotation/Nullable;"})] object another) {
			// Identity shortcut, which also makes an instance equal to itself even when its weight
			// is NaN.
			if ((object)this == another)
			{
				return true;
			}
			if (another is global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment)
			{
				global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment other = (global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment)another;
				// Comparing raw bit patterns makes NaN equal NaN and keeps 0.0 and -0.0 apart,
				// matching how Doubles.hashCode treats them.
				if (costItem.equals((object)other.costItem) && global::java.lang.Double.doubleToLongBits((double)value) == global::java.lang.Double.doubleToLongBits((double)other.value))
				{
					return true;
				}
			}
			return false;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
		public sealed override int hashCode() {
			// The result works out to 33 * hash + Doubles.hashCode(value), with int overflow
			// wrapping silently. Example: with an item hash of 0 and a value hash of 0, hash is
			// 177573 and the result is 5859909.
			int hash = 5381 + (172192 + costItem.hashCode());
			return hash + ((hash << 5) + global::com.google.common.primitives.Doubles.hashCode((double)value));
		}
		[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
		public sealed override string toString() {
			// Produces text such as WeightAssignment{costItem=..., value=...}.
			return (string)global::com.google.common.@base.MoreObjects.toStringHelper((string)"WeightAssignment").omitNullValues().@add((string)"costItem", (object)costItem).@add((string)"value", (double)value).toString();
		}
		[global::IKVM.Attributes.SourceFile(@"")]
		public sealed class Builder2 : global::java.lang.Object
		{
			/// <summary>
			/// Bit 1 marks costItem as unset and bit 2 marks value as unset. A setter clears its
			/// bit, and Build requires the mask to be zero.
			/// </summary>
			private long initBits;
			[global::javax.annotation.Nullable(new object[] {(byte) 64, @"Ljavax/annotation/Nullable;"})]
			private global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem costItem;
			private double value;
			[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
			private Builder2()
			{
				// Both bits start set, so a fresh builder knows neither field.
				this.initBits = (long)3;
			}
			[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers [] {global::IKVM.Attributes.Modifiers.None})]
			public global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment.Builder2 SetValue(double value)
			{
				this.value = (double)value;
				// Masking with -3 clears only bit 2, so calling SetValue again leaves the mask
				// unchanged.
				this.initBits = (long)this.initBits & (long) -3;
				return this;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
			[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers [] {global::IKVM.Attributes.Modifiers.None})]
			public global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment.Builder2 SetCostItem(global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem costItem)
			{
				// Rejecting null here is what lets Build use the unchecked constructor. A rejected
				// call leaves bit 1 set.
				this.costItem = (global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem)(object)global::java.util.Objects.requireNonNull((object)costItem, "costItem");
				this.initBits = (long)this.initBits & (long) -2;
				return this;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
			[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers [] {global::IKVM.Attributes.Modifiers.None})]
			public global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment.Builder2 CopyFrom(global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightedProperty instance)
			{
				// Accepts any WeightedProperty and copies both fields through the setters, so both
				// bits are cleared. A null Property() result throws from SetCostItem after the
				// instance check has passed.
				global::java.util.Objects.requireNonNull((object)instance, "instance");
				this.SetCostItem(instance.Property());
				this.SetValue(instance.Weight());
				return this;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
			public global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment Build() {
				// Example: if only SetValue was called, the mask is 1, so only "costItem" is
				// listed and IllegalStateException reports [costItem].
				if (this.initBits != (long)0)
				{
					global::java.util.ArrayList attributes = new global::java.util.ArrayList();
					if ((this.initBits & (long)1) != (long)0)
					{
						((global::java.util.List)attributes).@add((object)"costItem");
					}
					if ((this.initBits & (long)2) != (long)0)
					{
						((global::java.util.List)attributes).@add((object)"value");
					}
					string message = global::java.lang.String.instancehelper_concat((string)"Cannot build WeightAssignment, some of required attributes are not set ", (string)global::java.lang.String.valueOf((object)attributes));
					throw new global::java.lang.IllegalStateException(message);
				}
				// The builder stays usable afterwards, so each later Build call yields a new
				// instance from the current field values.
				return new global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment((global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightAssignment)null, (global::com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.WeightItem)this.costItem, (double)this.value);
			}
			/// <summary>
			/// Chains to the private constructor, so a builder made this way also starts with both
			/// bits pending.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(0x8)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal Builder2(byte unused) : this()
			{
			}
		}
	}
}
#pragma warning restore 109
