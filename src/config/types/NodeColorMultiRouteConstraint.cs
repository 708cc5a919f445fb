/*
 * An immutable value with three attributes: a required mirror item, a list of node color
 * capacities, and a type name. It can be made in three ways: the of factories, a staged Builder,
 * or deserialization, where Jackson fills the nested Json holder and fromJson replays its values
 * through the Builder. Each of these paths ends in one of the private constructors, and the with
 * methods return either this or a copy with one attribute replaced. In the Builder, mirrorItem
 * must be set exactly once before build; typeName is optional, and when absent it falls back to
 * the base class's typeName(). equals, hashCode and toString all cover all three attributes.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	
	[global::IKVM.Attributes.SourceFile("NodeColorMultiRouteConstraint.java")]
	[global::IKVM.Attributes.ConstantPool(new object[] { (byte)161, "Ljavax/annotation/Nullable;" })]
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	public sealed partial class NodeColorMultiRouteConstraint : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNodeColorMultiRouteConstraint
	{
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "NodeColorMultiRouteConstraint";
		// Non-null on every construction path: the Builder path requires it to be set, and the
		// other constructors or with methods pass it through requireNonNull.
		private global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItemValue;
		// A Guava ImmutableList, so its contents cannot change after construction, and Guava
		// rejects null elements when it is built.
		private global::com.google.common.collect.ImmutableList nodeColorCapacityList;
		// Either copied from an explicit typeName or taken from the base class's typeName() when
		// none was given.
		private string typeNameValue;

		// Serialized under the JSON property name mirrorItem.
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "mirrorItem" })]
		public sealed override global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem()
		{
			return mirrorItemValue;
		}

		// Returns the stored immutable list itself; callers cannot modify it.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeColorCapacities" })]
		public override global::com.google.common.collect.ImmutableList nodeColorCapacities()
		{
			return nodeColorCapacityList;
		}

		// Overload for a List argument; it casts to Iterable and forwards, so both overloads
		// validate and copy in the same way.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;)Lcom/draravan/jopt/config/types/NodeColorMultiRouteConstraint;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		public static global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint of(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem, global::java.util.List nodeColorCapacities)
		{
			return of(mirrorItem, (global::java.lang.Iterable)nodeColorCapacities);
		}

		// Used by Builder.build, which passes null for the second argument; the argument only
		// selects this overload, and the work happens in the Builder constructor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal NodeColorMultiRouteConstraint(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder builder, global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint _dummy)
			: this(builder)
		{
		}

		// Stores its arguments without any checks. It is reached only from the with methods, which
		// either reuse fields that are already valid or check the new value before calling it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;Ljava/lang/String;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		private NodeColorMultiRouteConstraint(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem, global::com.google.common.collect.ImmutableList nodeColorCapacities, string typeName)
		{
			this.mirrorItemValue = mirrorItem;
			this.nodeColorCapacityList = nodeColorCapacities;
			this.typeNameValue = typeName;
		}

		// Backs the of factories. It null-checks mirrorItem and copies the capacities into an
		// immutable list. The type name comes from the base class's default because no explicit
		// value can be passed here.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeColorCapacity;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		private NodeColorMultiRouteConstraint(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem, global::java.lang.Iterable nodeColorCapacities)
		{
			// A null mirror item throws NullPointerException with the message mirrorItem.
			this.mirrorItemValue = (global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)global::java.util.Objects.requireNonNull((object)mirrorItem, "mirrorItem");
			// A null iterable or a null element inside it makes Guava throw NullPointerException
			// here.
			this.nodeColorCapacityList = global::com.google.common.collect.ImmutableList.copyOf(nodeColorCapacities);
			// Calls baseTypeName() rather than typeName(), because the override of typeName()
			// would return this object's field, which is still unset at this point.
			this.typeNameValue = (string)global::java.util.Objects.requireNonNull((object)baseTypeName(), "typeName");
		}

		// Reads the Builder's state through its static accessors. Builder.build has already
		// checked that mirrorItem was set.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		private NodeColorMultiRouteConstraint(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder builder)
		{
			this.mirrorItemValue = global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder.GetMirrorItem(builder);
			// Builds the accumulated list. Two addAll calls of 2 and 3 elements give a 5-element
			// list in insertion order.
			this.nodeColorCapacityList = global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder.GetNodeColorCapacitiesBuilder(builder).build();
			// If typeName was never called on the builder, the base class's default is used and
			// must be non-null. Otherwise the requested name is used.
			this.typeNameValue = !global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder.IsTypeNameSet(builder) ? (string)global::java.util.Objects.requireNonNull((object)base.typeName(), "typeName") : global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder.GetTypeName(builder);
		}

		// Entry point of the staged builder. The return type exposes only the mirrorItem step, so
		// a caller must supply the mirror item before reaching build. The object underneath is a
		// full Builder.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.MirrorItemBuildStage builder()
		{
			return new global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder(null);
		}

		// Compares the three fields by value. It assumes that this object's mirrorItemValue and
		// typeNameValue are non-null, which every construction path ensures.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		private bool equalTo(int _dummy, global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint another)
		{
			// All three must match. The list comparison is element-wise and depends on order.
			if (mirrorItemValue.equals((object)another.mirrorItemValue) && nodeColorCapacityList.equals((object)another.nodeColorCapacityList) && global::java.lang.String.instancehelper_equals(typeNameValue, (object)another.typeNameValue))
			{
				return true;
			}
			return false;
		}

		// Validates and copies through the Iterable constructor, so an input collection that
		// changes later does not affect the result.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeColorCapacity;>;)Lcom/draravan/jopt/config/types/NodeColorMultiRouteConstraint;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		public static global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint of(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem, global::java.lang.Iterable nodeColorCapacities)
		{
			return new global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint(mirrorItem, nodeColorCapacities);
		}

		// Serialized under the JSON property name typeName.
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
		public sealed override string typeName()
		{
			return typeNameValue;
		}

		// Returns a copy with the mirror item replaced and shares the other two fields. If the
		// same instance is passed, the method returns this unchanged.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint withMirrorItem(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem value)
		{
			// This is a reference comparison, so an equal but distinct item still produces a new
			// object.
			if ((object)this.mirrorItemValue == (object)value)
			{
				return this;
			}
			// A null argument reaches this check, because the stored value is never null, and it
			// throws NullPointerException.
			global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem integerMultiConstraintHelperItem = (global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)global::java.util.Objects.requireNonNull((object)value, "mirrorItem");
			return new global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint(integerMultiConstraintHelperItem, nodeColorCapacityList, typeNameValue);
		}

		// Always builds a new object, even when the elements equal the current list, because there
		// is no equality shortcut in this overload.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint withNodeColorCapacities(params global::com.draravan.jopt.config.types.NodeColorCapacity[] elements)
		{
			// Guava throws NullPointerException on a null array or a null element.
			global::com.google.common.collect.ImmutableList immutableList = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
			return new global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint(mirrorItemValue, immutableList, typeNameValue);
		}

		// Replaces the whole capacity list instead of appending to it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeColorCapacity;>;)Lcom/draravan/jopt/config/types/NodeColorMultiRouteConstraint;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint withNodeColorCapacities(global::java.lang.Iterable elements)
		{
			// Returns this only if the argument is the very list instance already stored, for
			// example the result of nodeColorCapacities().
			if ((object)this.nodeColorCapacityList == (object)elements)
			{
				return this;
			}
			// Copies the argument, so changes the caller makes to it later do not reach the new
			// object.
			global::com.google.common.collect.ImmutableList immutableList = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return new global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint(mirrorItemValue, immutableList, typeNameValue);
		}

		// Returns a copy with the type name replaced. Unlike withMirrorItem, the comparison is by
		// string value, so passing an equal string returns this.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint withTypeName(string value)
		{
			// The null check runs before the comparison, so null always throws even though the
			// stored name is never null.
			string text = (string)global::java.util.Objects.requireNonNull((object)value, "typeName");
			if (global::java.lang.String.instancehelper_equals(typeNameValue, (object)text))
			{
				return this;
			}
			return new global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint(mirrorItemValue, nodeColorCapacityList, text);
		}

		// Value equality over all three attributes. Only instances of this exact sealed type can
		// be equal, not other subclasses of the abstract base.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 0, 161, 0, 0 })]
		public sealed override bool equals([global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
		{
			// Fast path for the same reference.
			if ((object)this == another)
			{
				return true;
			}
			// The type test also handles a null argument, which falls through to false.
			if (another is global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint && equalTo(0, (global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint)another))
			{
				return true;
			}
			return false;
		}

		// Combines the three field hashes in a fixed order, so two equal objects hash the same.
		// Each step computes h = h + (h << 5) + fieldHash, which is h * 33 + fieldHash, and int
		// overflow wraps silently in the default unchecked context.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// The starting value is 5381, and 172192 is 5381 << 5, so this line is 5381 * 33 +
			// mirror hash = 177573 + mirror hash.
			int num = 5381 + (172192 + mirrorItemValue.hashCode());
			int num2 = num;
			// Second step, which folds in the list's hash. If the running value is 10, this adds
			// (10 << 5) + listHash = 320 + listHash, giving 330 + listHash.
			int num3 = num + ((num2 << 5) + nodeColorCapacityList.hashCode());
			num2 = num3;
			// Final step, which folds in the type name's string hash.
			return num3 + ((num2 << 5) + global::java.lang.String.instancehelper_hashCode(typeNameValue));
		}

		// Produces output such as NodeColorMultiRouteConstraint{mirrorItem=...,
		// nodeColorCapacities=[...], typeName=...}. Null fields would be skipped, although the
		// construction paths keep all three non-null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME).omitNullValues().@add("mirrorItem", (object)mirrorItemValue)
				.@add("nodeColorCapacities", (object)nodeColorCapacityList)
				.@add("typeName", (object)typeNameValue)
				.toString();
		}

		// Jackson's delegating creator. Jackson first deserializes the input into a Json holder
		// and then passes it here. Each attribute present in the JSON is forwarded to a fresh
		// Builder, and build enforces the required mirror item.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[] {
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] {
				(byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"DELEGATING"
			}
		})]
		internal static global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint fromJson(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Json json)
		{
			// builder() returns the staged interface, and the cast gives access to every Builder
			// method in any order.
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder builder = (global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder)NodeColorMultiRouteConstraint.builder();
			// If JSON has no mirrorItem, or it is null, this step is skipped, and build then
			// throws IllegalStateException naming mirrorItem.
			if (json.jsonMirrorItem != null)
			{
				builder.mirrorItem(json.jsonMirrorItem);
			}
			// The holder starts with an empty list, so this is null only if the JSON sets the
			// property to null explicitly; that case is treated like an empty list.
			if (json.jsonNodeColorCapacities != null)
			{
				builder.addAllNodeColorCapacities(json.jsonNodeColorCapacities);
			}
			// The flag is true only for a non-null JSON value. Otherwise the builder falls back to
			// the base class's default name.
			if (json.typeNameIsSet)
			{
				builder.typeName(json.jsonTypeName);
			}
			return builder.build();
		}

		// Returns the argument itself if it is already this type. Otherwise it copies the three
		// attributes through the Builder, which rejects a null mirror item or a null type name
		// from the source.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		internal static global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNodeColorMultiRouteConstraint instance)
		{
			if (instance is global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint)
			{
				return (global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint)instance;
			}
			// All three attributes are copied, including the type name, so the copy does not fall
			// back to the base default.
			return ((global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder)builder()).mirrorItem(instance.mirrorItem()).addAllNodeColorCapacities(instance.nodeColorCapacities())
				.typeName(instance.typeName())
				.build();
		}

		// Exposes the same list as nodeColorCapacities() but typed as java.util.List. It is hidden
		// from editor browsing.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::java.util.List GetNodeColorCapacitiesAsList()
		{
			return nodeColorCapacities();
		}

		// Gives constructors access to the base class's typeName() result without going through
		// this class's override.
		internal string baseTypeName()
		{
			return base.typeName();
		}

		[global::IKVM.Attributes.SourceFile("NodeColorMultiRouteConstraint.java")]
		[global::IKVM.Attributes.Implements(new string[]
		{
			"com.draravan.jopt.config.types.NodeColorMultiRouteConstraint$BuildFinal",
			"com.draravan.jopt.config.types.NodeColorMultiRouteConstraint$MirrorItemBuildStage"
		})]
		public sealed partial class Builder : global::java.lang.Object, global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal, global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.MirrorItemBuildStage
		{
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableList.Builder nodeColorCapacities;

			// Fields (declared nowhere else).
			internal global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem builtMirrorItem;
			// Bit 0 is set while the required mirrorItem is still missing. The value starts at 1
			// and must be 0 before build succeeds.
			internal long initBits;
			// Bit 0 records that typeName was given explicitly. It starts at 0 because the default
			// is computed at build time.
			internal long optBits;
			// Holds the explicit type name. It is read only when bit 0 of optBits is set.
			internal string requestedTypeName;

			// Starts with mirrorItem marked missing and an empty list builder. Instances are
			// created only through builder() and the internal constructor, which passes null.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Builder()
			{
				initBits = 1L;
				nodeColorCapacities = global::com.google.common.collect.ImmutableList.builder();
			}

			// Appends every element of the iterable, and repeated calls accumulate. Guava rejects
			// null elements with NullPointerException.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeColorCapacity;>;)Lcom/draravan/jopt/config/types/NodeColorMultiRouteConstraint$Builder;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder addAllNodeColorCapacities(global::java.lang.Iterable elements)
			{
				nodeColorCapacities.addAll(elements);
				return this;
			}

			// Appends one element. Unlike mirrorItem and typeName, the list can be added to any
			// number of times.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder addNodeColorCapacities(global::com.draravan.jopt.config.types.NodeColorCapacity element)
			{
				nodeColorCapacities.@add((object)element);
				return this;
			}

			// Appends the array elements in order, with the same null rejection as the other add
			// methods.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder addNodeColorCapacities(params global::com.draravan.jopt.config.types.NodeColorCapacity[] elements)
			{
				nodeColorCapacities.@add((object[])elements);
				return this;
			}

			// Enforces the strict policy: each single-valued attribute may be set only once per
			// Builder. A second call throws IllegalStateException instead of overwriting.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
			private static void checkNotIsSet(bool isSet, string name)
			{
				int num = (isSet ? 1 : 0);
				if (num != 0)
				{
					string message = global::java.lang.String.instancehelper_concat("Builder of NodeColorMultiRouteConstraint is strict, attribute is already set: ", name);
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			// Called first by build. Any set bit in initBits means a required attribute is
			// missing.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string message = formatRequiredAttributesMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			// Lists the missing required attributes, checking each one against its bit. Only
			// mirrorItem can currently appear, giving a message ending in [mirrorItem].
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				if (!mirrorItemIsSet())
				{
					((global::java.util.List)arrayList).@add((object)"mirrorItem");
				}
				// String.valueOf on the list renders it in bracket form, for example [mirrorItem].
				return global::java.lang.String.instancehelper_concat("Cannot build NodeColorMultiRouteConstraint, some of required attributes are not set ", global::java.lang.String.valueOf((object)arrayList));
			}

			// Sets the required mirror item. A second call throws because of the strict check, and
			// null throws NullPointerException before any state changes.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "mirrorItem" })]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder mirrorItem(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem)
			{
				checkNotIsSet(mirrorItemIsSet(), "mirrorItem");
				builtMirrorItem = (global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)global::java.util.Objects.requireNonNull((object)mirrorItem, "mirrorItem");
				// -2 has every bit set except bit 0, so this clears only the mirrorItem bit: 1 &
				// -2 = 0, which allows build.
				initBits &= -2L;
				return this;
			}

			// The value is set once bit 0 of initBits has been cleared.
			private bool mirrorItemIsSet()
			{
				if ((initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			// Sets the optional type name once. Calling it overrides the base class's default at
			// build time, and a second call throws.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder typeName(string typeName)
			{
				checkNotIsSet(typeNameIsSet(), "typeName");
				requestedTypeName = (string)global::java.util.Objects.requireNonNull((object)typeName, "typeName");
				// Sets bit 0 of optBits only after the null check, so a rejected null leaves the
				// builder unchanged.
				optBits |= 1L;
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

			// Fails with IllegalStateException if mirrorItem is missing. Otherwise it hands this
			// builder to the constructor, which builds the accumulated list.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint build()
			{
				checkRequiredAttributes();
				return new global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint(this, (global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint)null);
			}

			// Bridges the interface return type BuildFinal to the Builder-returning add method. It
			// is reached through the explicit interface implementations below.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.VarArgs | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal AddNodeColorCapacityArray(params global::com.draravan.jopt.config.types.NodeColorCapacity[] nccarr)
			{
				return addNodeColorCapacities(nccarr);
			}

			// Bridges adding a single element for the staged interface.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal AddNodeColorCapacityItem(global::com.draravan.jopt.config.types.NodeColorCapacity ncc)
			{
				return addNodeColorCapacities(ncc);
			}

			// Bridges adding an iterable for the staged interface.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal AddAllNodeColorCapacitiesStep(global::java.lang.Iterable i)
			{
				return addAllNodeColorCapacities(i);
			}

			// Bridges setting the type name for the staged interface. The strict rule against
			// setting it twice still applies.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal SetTypeNameStep(string str)
			{
				return typeName(str);
			}

			// Bridges the first stage. Through the staged interface this is the step that turns a
			// MirrorItemBuildStage into a BuildFinal.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal SetMirrorItemStep(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem helperItem)
			{
				return mirrorItem(helperItem);
			}

			// Static accessor that the outer class's Builder constructor uses to read the stored
			// mirror item.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem GetMirrorItem(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.builtMirrorItem;
			}

			// Returns the live list builder rather than a copy. The outer constructor calls
			// build() on it to obtain the final list.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static global::com.google.common.collect.ImmutableList.Builder GetNodeColorCapacitiesBuilder(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.nodeColorCapacities;
			}

			// Lets the outer constructor choose between the explicit name and the base class's
			// default.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static bool IsTypeNameSet(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			// Meaningful only when IsTypeNameSet is true. Otherwise the field is still null.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static string GetTypeName(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder builder)
			{
				return builder.requestedTypeName;
			}

			// The argument is ignored. builder() passes null, and the constructor chains to the
			// private one for the actual setup.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal Builder(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.Builder unused)
				: this()
			{
			}

			// Explicit interface member that routes calls on a BuildFinal reference to the bridge
			// and then to the public method.
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal NodeColorMultiRouteConstraint.BuildFinal.addNodeColorCapacities(global::com.draravan.jopt.config.types.NodeColorCapacity value)
			{
				return AddNodeColorCapacityItem(value);
			}

			// Routes adding an array from the interface through its bridge.
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal NodeColorMultiRouteConstraint.BuildFinal.addNodeColorCapacities(global::com.draravan.jopt.config.types.NodeColorCapacity[] array)
			{
				return AddNodeColorCapacityArray(array);
			}

			// Routes adding an iterable from the interface through its bridge.
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal NodeColorMultiRouteConstraint.BuildFinal.addAllNodeColorCapacities(global::java.lang.Iterable elements)
			{
				return AddAllNodeColorCapacitiesStep(elements);
			}

			// Routes the interface typeName call, so the strict rule and the null check apply here
			// too.
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal NodeColorMultiRouteConstraint.BuildFinal.typeName(string value)
			{
				return SetTypeNameStep(value);
			}

			// The only member of the first stage. It routes to the same mirrorItem logic as a
			// direct Builder call.
			global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.BuildFinal NodeColorMultiRouteConstraint.MirrorItemBuildStage.mirrorItem(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem)
			{
				return SetMirrorItemStep(mirrorItem);
			}
		}

		[Obsolete]
		[global::IKVM.Attributes.SourceFile("NodeColorMultiRouteConstraint.java")]
		[java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[global::com.fasterxml.jackson.annotation.JsonTypeInfo(new object[] {
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] {
				(byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"NONE"
			}
		})]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] {
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] {
				(byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"NONE"
			}
		})]
		internal sealed partial class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNodeColorMultiRouteConstraint
		{
			// Fields (declared nowhere else).
			internal global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem jsonMirrorItem;
			// Jackson binds these fields only through the annotated setters, because field
			// auto-detection is turned off. fromJson reads them directly.
			internal global::java.util.List jsonNodeColorCapacities;
			// Null when the JSON omits typeName or sets it to null.
			internal string jsonTypeName;
			// Tracks whether a usable type name arrived, so fromJson passes it on only when it is
			// non-null.
			internal bool typeNameIsSet;

			// The list defaults to empty, so a JSON input without nodeColorCapacities yields no
			// elements instead of null.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Json()
			{
				// Guava's shared empty immutable list.
				jsonNodeColorCapacities = global::com.google.common.collect.ImmutableList.of();
			}

			// Accepts null without complaint. The missing-value error appears later, when fromJson
			// calls build.
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "mirrorItem" })]
			public void setMirrorItem(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem)
			{
				jsonMirrorItem = mirrorItem;
			}

			// Replaces the default empty list. A JSON null stores null here, which fromJson then
			// skips.
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeColorCapacities" })]
			public void setNodeColorCapacities(global::java.util.List nodeColorCapacities)
			{
				jsonNodeColorCapacities = nodeColorCapacities;
			}

			// Records both the value and whether it was non-null.
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public void setTypeName(string typeName)
			{
				jsonTypeName = typeName;
				// An explicit JSON null counts as not set, so the base class's default name is
				// used.
				typeNameIsSet = typeName != null;
			}

			// The holder only carries raw input to fromJson. Its getters are never meant to be
			// called, and each one throws.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem mirrorItem()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			// Throws in the same way as mirrorItem(). The stored list is read by fromJson through
			// the field instead.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;")]
			public sealed override global::java.util.List nodeColorCapacities()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			// Throws, so any code that treats a Json holder as a finished value fails immediately
			// instead of seeing partial data.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override string typeName()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
		}
	}
}
