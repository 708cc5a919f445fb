/*
 * Holds an immutable binding resource constraint: a list of ResourceWithPriority entries plus a
 * type name, both exposed through overrides of the abstract base class. Instances come from three
 * paths: the static of factories, the strict Builder, and Jackson deserialization, where the
 * nested Json holder collects properties and fromJson replays them into a Builder. Each path ends
 * in validate, which runs the inherited check before handing the instance out. The with methods
 * never mutate; they return a new validated copy, or this when the value would not change. When no
 * type name is supplied, the base class's own typeName supplies it and must not be null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.google.common.collect;
using com.google.common.@base;
using IKVM.Attributes;

namespace com.draravan.jopt.config.types
{
	[javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	public sealed class BindingResourceConstraint: AbstractOptimizationConfig.AbstractBindingResourceConstraint
	{
		// Immutable list of the entries, returned by resources() and compared in equals and
		// hashCode.
		private readonly ImmutableList resourcesValue;

		// Never null once constructed, because every constructor path either receives a checked
		// value or passes it through requireNonNull.
		private readonly string typeNameValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private BindingResourceConstraint(BindingResourceConstraint.Builder builder)
		{
			// Freezes whatever the builder collected; an empty builder yields an empty list.
			this.resourcesValue = BindingResourceConstraint.Builder.GetResourceBuilder(builder).build();
			// Falls back to the base class's typeName when the builder never set one, so
			// requireNonNull throws a NullPointerException if that default is also null.
			this.typeNameValue = !(BindingResourceConstraint.Builder.IsTypeNameSet(builder))?
						(string)(object)java.util.Objects.requireNonNull((object)base.typeName(), "typeName"): BindingResourceConstraint.Builder.GetTypeName(builder);
		}

		// Stores the list without copying, so callers must already hold an ImmutableList;
		// withResources and withTypeName pass one.
		private BindingResourceConstraint(ImmutableList resources, string typeName)
		{
			this.resourcesValue = resources;
			this.typeNameValue = typeName;
		}

		private BindingResourceConstraint(java.lang.Iterable resources)
		{
			// Guava's copyOf takes a defensive immutable copy and rejects null elements.
			resourcesValue = ImmutableList.copyOf(resources);
			// No type name is given on this path, so the base default is used through
			// GetBaseTypeName.
			typeNameValue = (string)(object)java.util.Objects.requireNonNull((object)this.GetBaseTypeName(), "typeName");
		}

		[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resources" })]
		public override ImmutableList resources()
		{
			return resourcesValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static BindingResourceConstraint.Builder builder()
		{
			// Starts with an empty resource list and no type name set.
			return new BindingResourceConstraint.Builder((BindingResourceConstraint.Builder) null);
		}

		// Lets Builder.build reach the private builder constructor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal BindingResourceConstraint
		(
			BindingResourceConstraint.Builder builder, 
			BindingResourceConstraint unused
		) : this((BindingResourceConstraint.Builder) builder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static BindingResourceConstraint ValidateInstance(BindingResourceConstraint instance)
		{
			// Gives Builder.build access to the private validate step.
			return validate(instance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, BindingResourceConstraint another)
		{
			// Lists compare element by element in order; the type name must match exactly.
			if (resourcesValue.equals((object)another.resourcesValue) && java.lang.String.instancehelper_equals(typeNameValue,
					(object)another.typeNameValue))
				return true;
			return false;
		}

		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/BindingResourceConstraint;")]
		public static BindingResourceConstraint of
		(java.lang.Iterable resources)
		{
			// Both of overloads end here, so the inherited check runs on every instance they
			// create.
			return validate(new BindingResourceConstraint(resources));
		}


		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/BindingResourceConstraint;")]
		public static BindingResourceConstraint of
		(
			java.util.List resources)
		{
			// Casting picks the Iterable overload instead of recursing into this one.
			return of((java.lang.Iterable) resources);
		}

		// Shared final step for every creation path; any failure from check propagates and no
		// instance is returned.
		private static BindingResourceConstraint validate(BindingResourceConstraint instance)
		{
			instance.check();
			return instance;
		}

		[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
		public sealed override string typeName()
		{
			return typeNameValue;
		}

		public BindingResourceConstraint withResources
		(
			params ResourceWithPriority[] elements
		)
		{
			ImmutableList list = ImmutableList.copyOf((object[]) elements);
			// Keeps the current type name and replaces the whole resource list, rather than
			// appending to it.
			return validate(new BindingResourceConstraint(list, typeNameValue));
		}

		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/BindingResourceConstraint;")]
		public BindingResourceConstraint withResources(java.lang.Iterable elements)
		{
			// Reference comparison only: passing the very list this instance holds returns this,
			// while an equal but distinct list still produces a new copy.
			if ((object) resourcesValue == (object) elements)
				return this;
			ImmutableList list = ImmutableList.copyOf(elements);
			return validate(new BindingResourceConstraint(list, typeNameValue));
		}

		public BindingResourceConstraint withTypeName(string value)
		{
			// Rejects null before comparing, so a null value throws instead of matching anything.
			value = (string)(object)java.util.Objects.requireNonNull((object)value, "typeName");
			// An equal name returns the same instance without revalidating.
			if (java.lang.String.instancehelper_equals(typeNameValue, (object)value))
				return this;
			return validate(new BindingResourceConstraint(resourcesValue, value));
		}

		[RuntimeVisibleTypeAnnotations(new byte[]{0, 1, 22, 0, 0, 0, 144, 0, 0})]
		public sealed override bool equals
		(
			[javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another
		)
		{
			// Identity short-circuit before the type test and field comparison.
			if ((object)this == another)
				return true;
			if (another is BindingResourceConstraint && this.equalTo(0,
					(BindingResourceConstraint) another))
				return true;
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Seeds h with 5381 and adds 172192, which is 5381 shifted left by 5, plus the list
			// hash; with a list hash of 0, h is 177573.
			int h = 5381 + (172192 + resourcesValue.hashCode());
			// Adds h times 33 plus the type name hash, so the example gives 5859909 plus that
			// hash; int overflow wraps silently.
			return h + ((h << 5) + java.lang.String.instancehelper_hashCode(typeNameValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// Prints both fields in a form such as BindingResourceConstraint{resources=[...],
			// typeName=...}.
			return MoreObjects.toStringHelper(
					"BindingResourceConstraint").omitNullValues().add("resources", (object) resourcesValue).add("typeName",
					(object) typeNameValue).
				toString();
		}

		[Obsolete]
		[java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
		internal static BindingResourceConstraint fromJson(BindingResourceConstraint.Json json)
		{
			// Jackson hands over a filled Json holder, and it is replayed into a fresh Builder so
			// the strict rules and validation still apply.
			Builder builder = BindingResourceConstraint.builder();
			// Null when the JSON gave resources an explicit null; then nothing is added and the
			// list stays empty.
			if (json.resourcesValue != null)
				builder.addAllResources(json.resourcesValue);
			// Only a non-null name counts as set, so a missing or null typeName falls back to the
			// base default.
			if (json.typeNameIsSet)
				builder.typeName(json.typeNameValue);
			return builder.build();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static BindingResourceConstraint copyOf
			(AbstractOptimizationConfig.AbstractBindingResourceConstraint instance)
		{
			// Already this type and immutable, so the same object is returned without copying or
			// revalidating.
			if ((object) instance is BindingResourceConstraint)
				return (BindingResourceConstraint)(object) instance;
			// Other implementations are rebuilt through the builder, which requires their typeName
			// to be non-null.
			return builder().addAllResources(instance.resources()).typeName(instance.typeName()).build();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public java.util.List
			ResourcesList()
		{
			// Same list as resources(), exposed under a java.util.List return type and hidden from
			// editor completion.
			return resources();
		}

		internal string GetBaseTypeName()
		{
			// Calls the base implementation directly, skipping this class's override, which
			// returns the stored field.
			return base.typeName();
		}

		public sealed class Builder : java.lang.Object
		{
			/// <summary>
			/// Accumulates entries in insertion order; duplicates are kept.
			/// </summary>
			private ImmutableList.Builder resources;

			private string typeNameValue;

			/// <summary>
			/// Bit 0 records that typeName was set; no other bit is read.
			/// </summary>
			private long optBits;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder
			(
				BindingResourceConstraint.Builder unused
			) : this()
			{
			}

			/// <summary>
			/// Makes the builder strict: setting typeName a second time throws
			/// IllegalStateException instead of overwriting it.
			/// </summary>
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
					throw new java.lang.IllegalStateException("Builder of BindingResourceConstraint is strict, attribute is already set: " + name);
			}

			private bool typeNameIsSet()
			{
				if ((this.optBits & 1L) != 0L)
					return true;
				return false;
			}

			public BindingResourceConstraint.Builder addResources(ResourceWithPriority element)
			{
				// Guava's builder rejects a null element with a NullPointerException.
				resources.add((object)element);
				return this;
			}

			public BindingResourceConstraint.Builder addResources(params ResourceWithPriority[] elements)
			{
				// Adds the array's elements in order; an empty array adds nothing.
				resources.add((object[]) elements);
				return this;
			}

			[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/BindingResourceConstraint$Builder;")]
			public BindingResourceConstraint.Builder addAllResources(java.lang.Iterable elements)
			{
				// Appends after any entries already added, rather than replacing them.
				resources.addAll(elements);
				return this;
			}

			[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public BindingResourceConstraint.Builder typeName(string typeName)
			{
				// Checked before the null check, so a second call fails even if its argument is
				// null.
				checkNotIsSet(typeNameIsSet(), "typeName");
				typeNameValue = (string)(object)java.util.Objects.requireNonNull((object)typeName,
					"typeName");
				// Set only after requireNonNull succeeds, so a rejected null leaves the name unset
				// and a later valid call still works.
				optBits |= 1L;
				return this;
			}

			internal static ImmutableList.Builder GetResourceBuilder(BindingResourceConstraint.Builder builder)
			{
				return builder.resources;
			}

			internal static bool IsTypeNameSet(BindingResourceConstraint.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			internal static string GetTypeName(BindingResourceConstraint.Builder builder)
			{
				return builder.typeNameValue;
			}

			private Builder()
			{
				// Each builder owns its own list builder, so builders never share state.
				this.resources = ImmutableList.builder();
			}

			public BindingResourceConstraint build()
			{
				// The builder can be reused, and each build freezes the entries collected so far
				// into a new validated instance.
				return BindingResourceConstraint.ValidateInstance(new BindingResourceConstraint(this, (BindingResourceConstraint) null));

			}
		}

		[com.fasterxml.jackson.annotation.JsonTypeInfoAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
		[com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
		[java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[Obsolete]
		internal sealed class Json : AbstractOptimizationConfig.AbstractBindingResourceConstraint
		{
			// Defaults to an empty list, so a missing resources property means no entries.
			internal java.util.List resourcesValue;

			// Kept apart from the value so fromJson can tell an unset name from a given one.
			internal bool typeNameIsSet;

			internal string typeNameValue;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
				resourcesValue = ImmutableList.of();
			}

			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)V")]
			[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resources" })]
			public void setResources(java.util.List resources)
			{
				this.resourcesValue = resources;
			}

			[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public void setTypeName(string typeName)
			{
				this.typeNameValue = typeName;
				// A JSON null is treated the same as an absent property.
				this.typeNameIsSet = typeName != null;
			}

			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
			public sealed override java.util.List resources()
			{
				// The holder only carries raw JSON values into fromJson; reading it as a
				// constraint is not supported.
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override string typeName()
			{
				throw new java.lang.UnsupportedOperationException();
			}
		}
	}
}
