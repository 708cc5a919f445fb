/*
 * Holds an immutable constraint made of one required mirrorItem, an immutable list of
 * AbsoluteNodeColorCapacity values, and a typeName that falls back to the base class default.
 * Instances come from the staged Builder, the of factories, fromJson through the Json holder, or
 * copyOf. The staged Builder's builder() exposes only mirrorItem at first, then the final stage
 * with capacities, typeName and build. The with* methods return this when nothing changes, and
 * otherwise build a new instance through the unchecked three-argument constructor. equals,
 * hashCode and toString all cover the same three fields.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

#pragma warning disable 109

namespace com.draravan.jopt.config.types
{
	[SourceFile(null)]
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed partial class AbsoluteNodeColorMultiRouteConstraint : AbstractOptimizationConfig.AbstractAbsoluteNodeColorMultiRouteConstraint
	{
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "AbsoluteNodeColorMultiRouteConstraint";

		/// <summary>
		/// Never null once constructed: every constructor path either requires it to be non-null or
		/// copies it from an already built instance.
		/// </summary>
		private readonly IntegerMultiConstraintHelperItem mirrorItemValue;

		private readonly ImmutableList absoluteNodeColorCapacitiesValue;

		/// <summary>
		/// Holds the value given to the builder or, when none was given, base.typeName(), which
		/// must then be non-null.
		/// </summary>
		private readonly string typeNameValue;

		/// <summary>
		/// Mutable and strict: mirrorItem and typeName may each be set only once, while capacities
		/// accumulate across any number of add calls. Bit 0 of initBits tracks the missing required
		/// mirrorItem, and bit 0 of optBits tracks an explicitly set typeName.
		/// </summary>
		[SourceFile(null)]
		public sealed class Builder : Object, AbsoluteNodeColorMultiRouteConstraint.BuildFinal, AbsoluteNodeColorMultiRouteConstraint.MirrorItemBuildStage
		{
			private long initBits;

			private long optBits;

			private IntegerMultiConstraintHelperItem mirrorItemValue;

			private ImmutableList.Builder absoluteNodeColorCapacities;

			private string typeNameValue;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
				: base()
			{
				// Bit 0 set means mirrorItem is still missing; build fails until mirrorItem clears
				// it.
				initBits = 1L;
				absoluteNodeColorCapacities = ImmutableList.builder();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AbsoluteNodeColorMultiRouteConstraint.Builder addAbsoluteNodeColorCapacities(AbsoluteNodeColorCapacity element)
			{
				// Guava's ImmutableList.Builder rejects null elements, so a null capacity throws
				// here rather than at build.
				absoluteNodeColorCapacities.add((object)element);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AbsoluteNodeColorMultiRouteConstraint.Builder addAbsoluteNodeColorCapacities(params AbsoluteNodeColorCapacity[] elements)
			{
				absoluteNodeColorCapacities.add((object[])elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;)Lcom/draravan/jopt/config/types/AbsoluteNodeColorMultiRouteConstraint$Builder;")]
			public AbsoluteNodeColorMultiRouteConstraint.Builder addAllAbsoluteNodeColorCapacities(Iterable elements)
			{
				// Appends rather than replaces, so repeated calls concatenate and duplicates are
				// kept.
				absoluteNodeColorCapacities.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				int num = isSet ? 1 : 0;
				if (num != 0)
				{
					// The message names the attribute, e.g. ending in "already set: mirrorItem" on
					// a second mirrorItem call.
					string message = String.instancehelper_concat("Builder of AbsoluteNodeColorMultiRouteConstraint is strict, attribute is already set: ", name);
					throw new IllegalStateException(message);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				// Any bit left in initBits is a required attribute that was never set; with
				// mirrorItem as the only required one, this is nonzero exactly when mirrorItem is
				// missing.
				if (initBits != 0L)
				{
					string message = formatRequiredAttributesMessage();
					throw new IllegalStateException(message);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				// Collects the names of the missing required attributes for the exception text,
				// e.g. "[mirrorItem]".
				List list = new ArrayList();
				if (!mirrorItemIsSet())
				{
					list.add((object)"mirrorItem");
				}
				return String.instancehelper_concat("Cannot build AbsoluteNodeColorMultiRouteConstraint, some of required attributes are not set ", String.valueOf((object)list));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("mirrorItem")]
			public AbsoluteNodeColorMultiRouteConstraint.Builder mirrorItem(IntegerMultiConstraintHelperItem mirrorItem)
			{
				// The strictness check runs before the null check, so a second call throws
				// IllegalStateException even when its argument is null.
				checkNotIsSet(mirrorItemIsSet(), "mirrorItem");
				mirrorItemValue = (IntegerMultiConstraintHelperItem)Objects.requireNonNull((object)mirrorItem, "mirrorItem");
				// -2 has every bit set except bit 0, so this clears only the mirrorItem bit; e.g.
				// initBits 1 becomes 0.
				initBits &= -2L;
				return this;
			}

			private bool mirrorItemIsSet()
			{
				// Opposite sense to optBits: here a cleared bit means the attribute is set.
				if ((initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("typeName")]
			public AbsoluteNodeColorMultiRouteConstraint.Builder typeName(string typeName)
			{
				checkNotIsSet(typeNameIsSet(), "typeName");
				typeNameValue = (string)Objects.requireNonNull((object)typeName, "typeName");
				// Sets bit 0 of optBits; the outer constructor reads it to choose between this
				// value and the base default.
				optBits = optBits | 1L;
				return this;
			}

			private bool typeNameIsSet()
			{
				if ((optBits & 1L) != 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AbsoluteNodeColorMultiRouteConstraint build()
			{
				// Throws IllegalStateException listing the missing attributes before any instance
				// exists; calling build again on the same builder yields an equal instance.
				checkRequiredAttributes();
				return new AbsoluteNodeColorMultiRouteConstraint(this, (AbsoluteNodeColorMultiRouteConstraint)null);
			}

			/// <summary>
			/// The staged-view interface members route through the hidden *Final helpers, which
			/// return this same builder typed as BuildFinal, so a staged chain is one mutable
			/// object throughout.
			/// </summary>
			AbsoluteNodeColorMultiRouteConstraint.BuildFinal AbsoluteNodeColorMultiRouteConstraint.BuildFinal.addAbsoluteNodeColorCapacities(AbsoluteNodeColorCapacity element)
			{
				return AddCapacitiesFinal(element);
			}

			AbsoluteNodeColorMultiRouteConstraint.BuildFinal AbsoluteNodeColorMultiRouteConstraint.BuildFinal.addAbsoluteNodeColorCapacities(AbsoluteNodeColorCapacity[] elements)
			{
				return AddCapacitiesFinal(elements);
			}

			AbsoluteNodeColorMultiRouteConstraint.BuildFinal AbsoluteNodeColorMultiRouteConstraint.BuildFinal.addAllAbsoluteNodeColorCapacities(Iterable elements)
			{
				return AddAllCapacitiesFinal(elements);
			}

			AbsoluteNodeColorMultiRouteConstraint.BuildFinal AbsoluteNodeColorMultiRouteConstraint.BuildFinal.typeName(string typeName)
			{
				return TypeNameFinal(typeName);
			}

			/// <summary>
			/// Completes the first stage: a staged caller only sees build after mirrorItem has been
			/// given.
			/// </summary>
			AbsoluteNodeColorMultiRouteConstraint.BuildFinal AbsoluteNodeColorMultiRouteConstraint.MirrorItemBuildStage.mirrorItem(IntegerMultiConstraintHelperItem mirrorItem)
			{
				return MirrorItemFinal(mirrorItem);
			}

			/// <summary>
			/// Hidden from editor completion; lets the explicit interface members reuse the public
			/// strict setters.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public AbsoluteNodeColorMultiRouteConstraint.BuildFinal AddCapacitiesFinal(params AbsoluteNodeColorCapacity[] elements)
			{
				return addAbsoluteNodeColorCapacities(elements);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public AbsoluteNodeColorMultiRouteConstraint.BuildFinal AddCapacitiesFinal(AbsoluteNodeColorCapacity element)
			{
				return addAbsoluteNodeColorCapacities(element);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public AbsoluteNodeColorMultiRouteConstraint.BuildFinal TypeNameFinal(string value)
			{
				return typeName(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public AbsoluteNodeColorMultiRouteConstraint.BuildFinal MirrorItemFinal(IntegerMultiConstraintHelperItem item)
			{
				return mirrorItem(item);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public AbsoluteNodeColorMultiRouteConstraint.BuildFinal AddAllCapacitiesFinal(Iterable elements)
			{
				return addAllAbsoluteNodeColorCapacities(elements);
			}

			/// <summary>
			/// These static readers hand builder state to the outer constructor without checks of
			/// their own; build runs checkRequiredAttributes before that constructor uses them.
			/// </summary>
			internal static IntegerMultiConstraintHelperItem ReadMirrorItem(AbsoluteNodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.mirrorItemValue;
			}

			internal static ImmutableList.Builder ReadCapacitiesBuilder(AbsoluteNodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.absoluteNodeColorCapacities;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsTypeNameSet(AbsoluteNodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			internal static string ReadTypeName(AbsoluteNodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.typeNameValue;
			}

			/// <summary>
			/// Runs the parameterless constructor, giving a fresh builder with mirrorItem missing
			/// and an empty capacity list.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(AbsoluteNodeColorMultiRouteConstraint.Builder builder)
				: this()
			{
			}
		}

		/// <summary>
		/// The JsonProperty names on these getters match the Json holder's setters.
		/// </summary>
		[JsonProperty("mirrorItem")]
		public sealed override IntegerMultiConstraintHelperItem mirrorItem()
		{
			return mirrorItemValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public List AbsoluteNodeColorCapacitiesAsList()
		{
			return absoluteNodeColorCapacities();
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;")]
		[JsonProperty("absoluteNodeColorCapacities")]
		public override ImmutableList absoluteNodeColorCapacities()
		{
			return absoluteNodeColorCapacitiesValue;
		}

		[JsonProperty("typeName")]
		public sealed override string typeName()
		{
			return typeNameValue;
		}

		/// <summary>
		/// Exposes the base default type name to the of() constructor.
		/// </summary>
		internal string BaseTypeName()
		{
			return base.typeName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Ljava/util/List<Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;)Lcom/draravan/jopt/config/types/AbsoluteNodeColorMultiRouteConstraint;")]
		public static AbsoluteNodeColorMultiRouteConstraint of(IntegerMultiConstraintHelperItem mirrorItem, List absoluteNodeColorCapacities)
		{
			// The cast selects the Iterable overload instead of calling this one again.
			return of(mirrorItem, (Iterable)absoluteNodeColorCapacities);
		}

		/// <summary>
		/// Jackson calls this with a filled Json holder because of the delegating creator. A
		/// missing or null mirrorItem is skipped here, so build throws IllegalStateException naming
		/// it. A null capacity list adds nothing. typeName is passed on only when a non-null value
		/// arrived; otherwise the base default applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Obsolete]
		[DeprecatedAttribute]
		[JsonCreator(mode = JsonCreator.Mode.DELEGATING)]
		internal static AbsoluteNodeColorMultiRouteConstraint fromJson(AbsoluteNodeColorMultiRouteConstraint.Json json)
		{
			// The cast past the staged interface lets attributes be set conditionally and in any
			// order.
			AbsoluteNodeColorMultiRouteConstraint.Builder constraintBuilder = (AbsoluteNodeColorMultiRouteConstraint.Builder)builder();
			if (json.mirrorItemValue != null)
			{
				constraintBuilder.mirrorItem(json.mirrorItemValue);
			}
			if (json.absoluteNodeColorCapacitiesValue != null)
			{
				constraintBuilder.addAllAbsoluteNodeColorCapacities(json.absoluteNodeColorCapacitiesValue);
			}
			if (json.typeNameIsSet)
			{
				constraintBuilder.typeName(json.typeNameValue);
			}
			return constraintBuilder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static AbsoluteNodeColorMultiRouteConstraint copyOf(AbstractOptimizationConfig.AbstractAbsoluteNodeColorMultiRouteConstraint instance)
		{
			// An instance of this type is already immutable, so it is returned as is without
			// copying.
			if (((object)instance) is AbsoluteNodeColorMultiRouteConstraint)
			{
				return (AbsoluteNodeColorMultiRouteConstraint)(object)instance;
			}
			// Any other implementation is rebuilt through the builder. Its mirrorItem() and
			// typeName() must both be non-null, because the builder setters reject null with
			// NullPointerException.
			return ((AbsoluteNodeColorMultiRouteConstraint.Builder)builder()).mirrorItem(instance.mirrorItem()).addAllAbsoluteNodeColorCapacities(instance.absoluteNodeColorCapacities()).typeName(instance.typeName()).build();
		}

		/// <summary>
		/// Called only from Builder.build; delegates to the constructor that reads the builder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal AbsoluteNodeColorMultiRouteConstraint(AbsoluteNodeColorMultiRouteConstraint.Builder builder, AbsoluteNodeColorMultiRouteConstraint absoluteNodeColorMultiRouteConstraint)
			: this(builder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private AbsoluteNodeColorMultiRouteConstraint(AbsoluteNodeColorMultiRouteConstraint.Builder builder)
		{
			mirrorItemValue = AbsoluteNodeColorMultiRouteConstraint.Builder.ReadMirrorItem(builder);
			// Calling build() on the Guava builder snapshots the elements, so later adds on the
			// same builder do not change this instance.
			absoluteNodeColorCapacitiesValue = AbsoluteNodeColorMultiRouteConstraint.Builder.ReadCapacitiesBuilder(builder).build();
			// Example: for a builder whose typeName was never called, the value is
			// base.typeName(); if that is null, requireNonNull throws NullPointerException with
			// message "typeName".
			typeNameValue = (!AbsoluteNodeColorMultiRouteConstraint.Builder.IsTypeNameSet(builder)) ? ((string)Objects.requireNonNull((object)base.typeName(), "typeName")) : AbsoluteNodeColorMultiRouteConstraint.Builder.ReadTypeName(builder);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;Ljava/lang/String;)V")]
		private AbsoluteNodeColorMultiRouteConstraint(IntegerMultiConstraintHelperItem mirrorItem, ImmutableList absoluteNodeColorCapacities, string typeName)
		{
			mirrorItemValue = mirrorItem;
			absoluteNodeColorCapacitiesValue = absoluteNodeColorCapacities;
			typeNameValue = typeName;
		}

		/// <summary>
		/// Used by of(): mirrorItem must be non-null, ImmutableList.copyOf throws on null elements,
		/// and typeName always comes from the base default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;)V")]
		private AbsoluteNodeColorMultiRouteConstraint(IntegerMultiConstraintHelperItem mirrorItem, Iterable absoluteNodeColorCapacities)
		{
			mirrorItemValue = (IntegerMultiConstraintHelperItem)Objects.requireNonNull((object)mirrorItem, "mirrorItem");
			absoluteNodeColorCapacitiesValue = ImmutableList.copyOf(absoluteNodeColorCapacities);
			typeNameValue = (string)Objects.requireNonNull((object)BaseTypeName(), "typeName");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;)Lcom/draravan/jopt/config/types/AbsoluteNodeColorMultiRouteConstraint;")]
		public static AbsoluteNodeColorMultiRouteConstraint of(IntegerMultiConstraintHelperItem mirrorItem, Iterable absoluteNodeColorCapacities)
		{
			return new AbsoluteNodeColorMultiRouteConstraint(mirrorItem, absoluteNodeColorCapacities);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static AbsoluteNodeColorMultiRouteConstraint.MirrorItemBuildStage builder()
		{
			return new AbsoluteNodeColorMultiRouteConstraint.Builder((AbsoluteNodeColorMultiRouteConstraint.Builder)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, AbsoluteNodeColorMultiRouteConstraint another)
		{
			// Compares field by field, with the capacity lists compared in order; all three fields
			// are non-null, so no null guards are needed.
			if (mirrorItemValue.equals((object)another.mirrorItemValue) && absoluteNodeColorCapacitiesValue.equals((object)another.absoluteNodeColorCapacitiesValue) && String.instancehelper_equals(typeNameValue, (object)another.typeNameValue))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbsoluteNodeColorMultiRouteConstraint withMirrorItem(IntegerMultiConstraintHelperItem value)
		{
			// The reference check comes before the null check; because the field is never null, a
			// null value always reaches requireNonNull and throws.
			if ((object)mirrorItemValue == (object)value)
			{
				return this;
			}
			value = (IntegerMultiConstraintHelperItem)Objects.requireNonNull((object)value, "mirrorItem");
			return new AbsoluteNodeColorMultiRouteConstraint(value, absoluteNodeColorCapacitiesValue, typeNameValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbsoluteNodeColorMultiRouteConstraint withAbsoluteNodeColorCapacities(params AbsoluteNodeColorCapacity[] elements)
		{
			// This overload has no shortcut: even identical elements yield a new instance.
			ImmutableList immutableList = ImmutableList.copyOf((object[])elements);
			return new AbsoluteNodeColorMultiRouteConstraint(mirrorItemValue, immutableList, typeNameValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/AbsoluteNodeColorCapacity;>;)Lcom/draravan/jopt/config/types/AbsoluteNodeColorMultiRouteConstraint;")]
		public AbsoluteNodeColorMultiRouteConstraint withAbsoluteNodeColorCapacities(Iterable elements)
		{
			// Only the identical list object returns this; an equal but distinct iterable still
			// produces a new instance.
			if ((object)absoluteNodeColorCapacitiesValue == (object)elements)
			{
				return this;
			}
			ImmutableList immutableList = ImmutableList.copyOf(elements);
			return new AbsoluteNodeColorMultiRouteConstraint(mirrorItemValue, immutableList, typeNameValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbsoluteNodeColorMultiRouteConstraint withTypeName(string value)
		{
			// Null is rejected first; after that, equal text returns this, not just the same
			// string reference.
			value = (string)Objects.requireNonNull((object)value, "typeName");
			if (String.instancehelper_equals(typeNameValue, (object)value))
			{
				return this;
			}
			return new AbsoluteNodeColorMultiRouteConstraint(mirrorItemValue, absoluteNodeColorCapacitiesValue, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals([Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			// The class is sealed, so this type test admits only exact instances of this class.
			if (!(another is AbsoluteNodeColorMultiRouteConstraint) || !equalTo(0, (AbsoluteNodeColorMultiRouteConstraint)another))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Each step computes h = h + (h << 5) + fieldHash, i.e. 33*h + fieldHash. The first
			// line equals 33*5381 plus the mirrorItem hash, because 5381 + 172192 = 177573 =
			// 33*5381.
			int num = 5381 + (172192 + mirrorItemValue.hashCode());
			int num2 = num;
			int num3 = num + ((num2 << 5) + absoluteNodeColorCapacitiesValue.hashCode());
			num2 = num3;
			return num3 + ((num2 << 5) + String.instancehelper_hashCode(typeNameValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues drops null fields, though all three are non-null once built. Output
			// has the form AbsoluteNodeColorMultiRouteConstraint{mirrorItem=...,
			// absoluteNodeColorCapacities=[...], typeName=...}.
			return com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME).omitNullValues().@add("mirrorItem", (object)mirrorItemValue).@add("absoluteNodeColorCapacities", (object)absoluteNodeColorCapacitiesValue)
				.@add("typeName", (object)typeNameValue)
				.toString();
		}
	}
}
