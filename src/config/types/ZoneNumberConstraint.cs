/*
 * Defines an immutable constraint made of an ordered list of ZoneNumber codes and a non-null type
 * name. New values are built through the of factories, the strict nested Builder, copyOf, or
 * Jackson. For Jackson, the input lands in the mutable Json holder and fromJson copies it into a
 * Builder. The builder hands its collected codes and optional name to a private constructor, which
 * falls back to the base class's typeName() when no name was set. The with methods and the builder
 * never change an existing instance; each change yields this or a new object.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;

namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Both fields are set once in a constructor and read by equals, hashCode and toString in the
	/// same order: codes, then name.
	/// </summary>
	[SourceFile(null)]
	[global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[global::javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	[ConstantPool(new object[] { (byte)138, "Ljavax/annotation/Nullable;" })]
	public sealed class ZoneNumberConstraint : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumberConstraint
	{
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "ZoneNumberConstraint";

		// Always an ImmutableList built from copyOf or an ImmutableList.Builder, so it is never
		// null and holds no null elements.
		private readonly global::com.google.common.collect.ImmutableList zoneCodesValue;
		// Non-null on every constructed instance: each constructor path either uses requireNonNull
		// or copies an already checked value. equalTo and withTypeName depend on this.
		private readonly string typeNameValue;
		// Returns the stored list directly; no copy is needed because it cannot be modified.
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ZoneNumber;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneCodes" })]
		public override global::com.google.common.collect.ImmutableList zoneCodes() => zoneCodesValue;

		// Called by Builder.build(); the second argument is never read and only picks this
		// overload.
		[Modifiers(Modifiers.Synthetic)]
		internal ZoneNumberConstraint(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder, global::com.draravan.jopt.config.types.ZoneNumberConstraint unused)
			: this(builder)
		{
		}

		// Pulls state out of the builder through its static accessors. With no codes added, the
		// list is empty.
		private ZoneNumberConstraint(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder)
		{
			zoneCodesValue = global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder.getZoneCodes(builder).build();
			// A name set on the builder takes priority. Otherwise the base class default is used,
			// and a null default throws NullPointerException with the message typeName.
			typeNameValue = global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder.isTypeNameSet(builder)
				? global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder.getTypeName(builder)
				: (string)global::java.util.Objects.requireNonNull(base.typeName(), "typeName");
		}

		// Stores both values without copying or checking. The with methods pass an already
		// immutable list and a non-null name.
		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ZoneNumber;>;Ljava/lang/String;)V")]
		private ZoneNumberConstraint(global::com.google.common.collect.ImmutableList immutableList, string @string)
		{
			zoneCodesValue = immutableList;
			typeNameValue = @string;
		}

		// Used by the of factories. The codes are copied, so later changes to the caller's
		// iterable do not leak in.
		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ZoneNumber;>;)V")]
		private ZoneNumberConstraint(global::java.lang.Iterable iterable)
		{
			zoneCodesValue = global::com.google.common.collect.ImmutableList.copyOf(iterable);
			// The base value is read through baseTypeName because the overridden typeName() would
			// return typeNameValue, which is not yet assigned here.
			typeNameValue = (string)global::java.util.Objects.requireNonNull(baseTypeName(), "typeName");
		}

		// The null argument only selects the internal constructor; every call returns a new empty
		// builder.
		public static global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder() => new global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder((global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder)null);

		// List equality is order-sensitive and counts duplicates, so codes [A, A] and [A] differ.
		// Calling Equals on the name is safe because constructors keep it non-null.
		private bool equalTo(int seed, global::com.draravan.jopt.config.types.ZoneNumberConstraint other)
		{
			return zoneCodesValue.equals(other.zoneCodesValue) && typeNameValue.Equals(other.typeNameValue);
		}

		// The cast routes the call to the Iterable overload instead of back into this method.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;)Lcom/draravan/jopt/config/types/ZoneNumberConstraint;")]
		public static global::com.draravan.jopt.config.types.ZoneNumberConstraint of(global::java.util.List l) => of((global::java.lang.Iterable)l);

		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ZoneNumber;>;)Lcom/draravan/jopt/config/types/ZoneNumberConstraint;")]
		public static global::com.draravan.jopt.config.types.ZoneNumberConstraint of(global::java.lang.Iterable i) => new global::com.draravan.jopt.config.types.ZoneNumberConstraint(i);

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
		public sealed override string typeName() => typeNameValue;

		// Always allocates a new instance, even for identical codes; an empty array gives an empty
		// list.
		public global::com.draravan.jopt.config.types.ZoneNumberConstraint withZoneCodes(params global::com.draravan.jopt.config.types.ZoneNumber[] znarr)
		{
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf((object[])znarr);
			return new global::com.draravan.jopt.config.types.ZoneNumberConstraint(newValue, typeNameValue);
		}

		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ZoneNumber;>;)Lcom/draravan/jopt/config/types/ZoneNumberConstraint;")]
		public global::com.draravan.jopt.config.types.ZoneNumberConstraint withZoneCodes(global::java.lang.Iterable i)
		{
			// Returns this only when handed the very list object already stored; an equal but
			// distinct list is still copied.
			if ((object)zoneCodesValue == (object)i)
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf(i);
			return new global::com.draravan.jopt.config.types.ZoneNumberConstraint(newValue, typeNameValue);
		}

		// Null is rejected first; an unchanged name returns this instead of a copy.
		public global::com.draravan.jopt.config.types.ZoneNumberConstraint withTypeName(string str)
		{
			string newValue = (string)global::java.util.Objects.requireNonNull(str, "typeName");
			if (typeNameValue.Equals(newValue))
			{
				return this;
			}
			return new global::com.draravan.jopt.config.types.ZoneNumberConstraint(zoneCodesValue, newValue);
		}

		// Checks identity first, then requires this exact class. Null and other
		// AbstractZoneNumberConstraint implementations are never equal.
		[RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)138, (byte)0, (byte)0 })]
		public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is global::com.draravan.jopt.config.types.ZoneNumberConstraint other && equalTo(0, other);
		}

		public sealed override int hashCode()
		{
			// Example: h starts at 5381; after the codes step h = 5381 + 172192 + list hash,
			// because 5381 << 5 is 172192. The name step then adds h << 5 and the name hash again.
			// Int overflow wraps silently, which is fine for a hash.
			int h = 5381;
			h += (h << 5) + zoneCodesValue.hashCode();
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(typeNameValue);
			return h;
		}

		// Output starts with TYPE_NAME, that is "ZoneNumberConstraint", followed by both fields.
		// omitNullValues never drops anything here because both fields are non-null.
		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME)
				.omitNullValues()
				.add("zoneCodes", (object)zoneCodesValue)
				.add("typeName", (object)typeNameValue)
				.toString();
		}

		// Jackson delegating creator: after binding the Json holder, this rebuilds the value
		// through a Builder so that JSON input gets the same default and null checks as code-built
		// instances.
		[Signature("(Lcom/draravan/jopt/config/types/ZoneNumberConstraint$Json;)Lcom/draravan/jopt/config/types/ZoneNumberConstraint;")]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "DELEGATING" } })]
		[Obsolete]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		internal static global::com.draravan.jopt.config.types.ZoneNumberConstraint fromJson(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Json json)
		{
			global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder = ZoneNumberConstraint.builder();
			// A JSON null list is stored as null by setZoneCodes; skipping it leaves the builder
			// with no codes.
			if ((object)json.zoneCodesValue != null)
			{
				builder.addAllZoneCodes(json.zoneCodesValue);
			}
			// setTypeName marks the name as set even for a null value. Such input reaches
			// Builder.typeName, whose requireNonNull throws NullPointerException, so
			// deserialization fails rather than falling back to the default.
			if (json.typeNameIsSet)
			{
				builder.typeName(json.typeNameValue);
			}
			return builder.build();
		}

		// An instance of this class is returned unchanged. Any other implementation is copied
		// through the builder, which throws NullPointerException on a null name or code.
		internal static global::com.draravan.jopt.config.types.ZoneNumberConstraint copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumberConstraint instance)
		{
			if ((object)instance is global::com.draravan.jopt.config.types.ZoneNumberConstraint constraint)
			{
				return constraint;
			}
			return builder().addAllZoneCodes(instance.zoneCodes()).typeName(instance.typeName()).build();
		}

		// Exposes zoneCodes() typed as java.util.List; it is hidden from editor browsing.
		[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
		public global::java.util.List __nfc307100ac94fdd8812d3636() => zoneCodes();

		// Reads the base class's typeName() directly, skipping this class's override.
		internal string baseTypeName() => base.typeName();

		// Codes accumulate across any number of add calls in call order; typeName is strict and
		// may be set only once per builder.
		[SourceFile(null)]
		public sealed class Builder : global::java.lang.Object
		{
			/// <summary>
			/// Guava's builder rejects null elements as soon as they are added, with
			/// NullPointerException.
			/// </summary>
			private global::com.google.common.collect.ImmutableList.Builder zoneCodes;
			private string typeNameValue;
			/// <summary>
			/// Bit 1 means typeName was set; the constructor checks this bit, not whether
			/// typeNameValue is null.
			/// </summary>
			private long optBits;

			private Builder()
			{
				zoneCodes = global::com.google.common.collect.ImmutableList.builder();
			}

			/// <summary>
			/// Throws IllegalStateException naming the attribute when a strict attribute is set a
			/// second time.
			/// </summary>
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new global::java.lang.IllegalStateException("Builder of ZoneNumberConstraint is strict, attribute is already set: " + name);
				}
			}

			private bool typeNameIsSet()
			{
				return (optBits & 1L) != 0L;
			}

			public global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder addZoneCodes(global::com.draravan.jopt.config.types.ZoneNumber zn)
			{
				zoneCodes.add((object)zn);
				return this;
			}

			/// <summary>
			/// Appends the array in order; an empty array leaves the builder unchanged.
			/// </summary>
			public global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder addZoneCodes(params global::com.draravan.jopt.config.types.ZoneNumber[] znarr)
			{
				zoneCodes.add((object[])znarr);
				return this;
			}

			/// <summary>
			/// Appends after existing codes rather than replacing them, in the iterable's order.
			/// </summary>
			[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ZoneNumber;>;)Lcom/draravan/jopt/config/types/ZoneNumberConstraint$Builder;")]
			public global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder addAllZoneCodes(global::java.lang.Iterable i)
			{
				zoneCodes.addAll(i);
				return this;
			}

			/// <summary>
			/// The strictness check comes first and the bit is set last. A null argument throws
			/// NullPointerException without marking the name as set, so a later call can still
			/// supply it.
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder typeName(string str)
			{
				checkNotIsSet(typeNameIsSet(), "typeName");
				typeNameValue = (string)global::java.util.Objects.requireNonNull(str, "typeName");
				optBits |= 1L;
				return this;
			}

			/// <summary>
			/// Reusable: each call builds from the current state, and later additions affect only
			/// later builds.
			/// </summary>
			public global::com.draravan.jopt.config.types.ZoneNumberConstraint build()
			{
				return new global::com.draravan.jopt.config.types.ZoneNumberConstraint(this, (global::com.draravan.jopt.config.types.ZoneNumberConstraint)null);
			}

			/// <summary>
			/// These static accessors let the outer constructor read the builder's private fields.
			/// </summary>
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::com.google.common.collect.ImmutableList.Builder getZoneCodes(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder)
			{
				return builder.zoneCodes;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool isTypeNameSet(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static string getTypeName(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder)
			{
				return builder.typeNameValue;
			}

			[Modifiers(Modifiers.Synthetic)]
			internal Builder(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder unused)
				: this()
			{
			}
		}

		// Mutable holder for Jackson input only. Field auto-detection is off, so values arrive
		// through the annotated setters before fromJson converts the holder.
		[SourceFile(null)]
		[global::com.fasterxml.jackson.annotation.JsonTypeInfo(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo$Id;", "NONE" } })]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[Obsolete]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE" } })]
		internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumberConstraint
		{
			internal global::java.util.List zoneCodesValue;
			internal string typeNameValue;
			internal bool typeNameIsSet;

			internal Json()
			{
				// Starts as an empty list, so input without zoneCodes yields a constraint with no
				// codes.
				zoneCodesValue = global::com.google.common.collect.ImmutableList.of();
			}

			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;)V")]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneCodes" })]
			public void setZoneCodes(global::java.util.List a)
			{
				zoneCodesValue = a;
			}

			// Sets the flag for any value, including null; fromJson then forwards that value to
			// the builder.
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public void setTypeName(string a)
			{
				typeNameValue = a;
				typeNameIsSet = true;
			}

			// The holder never serves as a real constraint, so its accessors throw
			// UnsupportedOperationException.
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;")]
			public sealed override global::java.util.List zoneCodes() => throw new global::java.lang.UnsupportedOperationException();

			public sealed override string typeName() => throw new global::java.lang.UnsupportedOperationException();
		}
	}
}
