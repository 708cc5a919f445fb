/*
 * Holds an immutable geographic node made of a required Position, an optional GeoPillarNode and a
 * type name, and offers three ways to create it: the of factory, a staged Builder, and a JSON
 * path. Jackson fills the mutable nested Json holder through its annotated setters, and fromJson
 * then replays only the properties that were present onto a Builder, so a missing position fails
 * the required-attribute check and a missing type name falls back to the base default. The Builder
 * records which attributes were supplied in two bit sets and hands its fields to a private
 * constructor. The with methods return a modified copy, or the same instance when nothing changes,
 * and equals, hashCode and toString cover all three fields.
 */
#pragma warning disable 109

namespace com.draravan.jopt.config.types
{
	using System.Runtime.CompilerServices;
	using global::java.lang;

	/// <summary>
	/// Unknown JSON properties are ignored during deserialization, so extra keys in a config
	/// document don't cause a failure.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.ConstantPool(new object[]
		{
			(byte)158, "Ljavax/annotation/Nullable;"})]
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[]
		{
			(byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
	[global::javax.annotation.CheckReturnValue(new object[]
		{
			(byte)64, "Ljavax/annotation/CheckReturnValue;"})]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[]
		{
			(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", 
			true})]
	public sealed class GeoNode : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractGeoNode
	{
		// Never null: every constructor path either checks it with requireNonNull or receives it
		// from a Builder whose build refuses to run until position was set.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly global::com.draravan.jopt.config.types.Position positionValue;
		// Null stands for an absent pillar node; pillarNode() wraps it back into an Optional, so
		// callers never see the null directly.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::javax.annotation.Nullable(new object[]
			{
				(byte)64, "Ljavax/annotation/Nullable;"})]
		private readonly global::com.draravan.jopt.config.types.GeoPillarNode pillarNodeValue;
		// Never null once construction finishes, because both the explicit value and the
		// base-class fallback pass through requireNonNull.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly string typeNameValue;
		// Builds a fresh Optional on each call from the nullable field, giving Optional.empty()
		// when no pillar node was supplied.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "pillarNode"})]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;")]
		public sealed override global::java.util.Optional pillarNode()
		{
			return global::java.util.Optional.ofNullable(this.pillarNodeValue);
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position"})]
		public sealed override global::com.draravan.jopt.config.types.Position position()
		{
			return this.positionValue;
		}

		// Creates a node with the base-class default type name; an empty Optional leaves the
		// pillar node absent, and a null position throws NullPointerException with the message
		// "position".
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/Position;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoPillarNode;>;)Lcom/draravan/jopt/config/types/GeoNode;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0, 0})]
		public static global::com.draravan.jopt.config.types.GeoNode of(global::com.draravan.jopt.config.types.Position position, global::java.util.Optional pillarNode)
		{
			return new global::com.draravan.jopt.config.types.GeoNode(position, pillarNode);
		}

		// Forwards to the private Builder constructor; the second argument is not read, and
		// build() always passes null for it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal GeoNode(global::com.draravan.jopt.config.types.GeoNode.Builder builder, global::com.draravan.jopt.config.types.GeoNode synthetic) : this(builder)
		{
		}

		// Copies the Builder's fields without re-checking position, since build() has already
		// verified it; the type name comes from the Builder only when its typeName bit is set,
		// otherwise from base.typeName(), which must not return null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		private GeoNode(global::com.draravan.jopt.config.types.GeoNode.Builder builder)
		{
			this.positionValue = global::com.draravan.jopt.config.types.GeoNode.Builder.PositionOf(builder);
			this.pillarNodeValue = global::com.draravan.jopt.config.types.GeoNode.Builder.PillarNodeOf(builder);
			this.typeNameValue = !global::com.draravan.jopt.config.types.GeoNode.Builder.IsTypeNameSet(builder) ? (string)global::java.util.Objects.requireNonNull(((object)base.typeName()), "typeName") : global::com.draravan.jopt.config.types.GeoNode.Builder.TypeNameOf(builder);
		}

		// Used only by the with methods, which pass fields that are already non-null or validated,
		// so it assigns without checks.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0, 0, 0})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[]
			{
				0, 1, 22, 1, 0, 0, (byte)158, 0, 0})]
		private GeoNode(global::com.draravan.jopt.config.types.Position position, [global::javax.annotation.Nullable(new object[]
			{
				(byte)64, "Ljavax/annotation/Nullable;"})] global::com.draravan.jopt.config.types.GeoPillarNode pillarNode, string typeName)
		{
			this.positionValue = position;
			this.pillarNodeValue = pillarNode;
			this.typeNameValue = typeName;
		}

		// Backs the of factory: the Optional is unwrapped so an empty one stores null, and the
		// type name is always taken from the base class rather than from the caller.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/Position;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoPillarNode;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0, 0})]
		private GeoNode(global::com.draravan.jopt.config.types.Position position, global::java.util.Optional pillarNode)
		{
			this.positionValue = (global::com.draravan.jopt.config.types.Position)global::java.util.Objects.requireNonNull(((object)position), "position");
			this.pillarNodeValue = (global::com.draravan.jopt.config.types.GeoPillarNode)pillarNode.orElse(((object)null));
			this.typeNameValue = (string)global::java.util.Objects.requireNonNull(((object)this.baseTypeName()), "typeName");
		}

		// Returns the Builder typed as its first stage, so outside callers must supply position
		// before the optional setters and build become reachable.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.types.GeoNode.PositionBuildStage builder()
		{
			return new global::com.draravan.jopt.config.types.GeoNode.Builder(((global::com.draravan.jopt.config.types.GeoNode.Builder)null));
		}

		// Position is compared with its own equals, the nullable pillar node through
		// Objects.equals so two absent nodes match, and the type name by string value; the int
		// argument is not read.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0, 0})]
		private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.GeoNode another)
		{
			if (this.positionValue.equals(((object)another.positionValue)) && global::java.util.Objects.equals(((object)this.pillarNodeValue), ((object)another.pillarNodeValue)) && java.lang.String.instancehelper_equals(this.typeNameValue, ((object)(another.typeNameValue))))
			{
				return true;
			}

			return false;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public sealed override string typeName()
		{
			return this.typeNameValue;
		}

		// The reference check comes first, so passing the current instance returns this without a
		// null check; any other value is null-checked and produces a copy keeping the pillar node
		// and type name.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		public global::com.draravan.jopt.config.types.GeoNode withPosition(global::com.draravan.jopt.config.types.Position value)
		{
			if (object.ReferenceEquals(this.positionValue, value))
			{
				return this;
			}
			else
			{
				value = (global::com.draravan.jopt.config.types.Position)global::java.util.Objects.requireNonNull(((object)value), "position");
				return new global::com.draravan.jopt.config.types.GeoNode(value, this.pillarNodeValue, this.typeNameValue);
			}
		}

		// Unlike the Optional overload, this one rejects null, so it cannot be used to clear the
		// pillar node.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		public global::com.draravan.jopt.config.types.GeoNode withPillarNode(global::com.draravan.jopt.config.types.GeoPillarNode value)
		{
			value = (global::com.draravan.jopt.config.types.GeoPillarNode)global::java.util.Objects.requireNonNull(((object)value), "pillarNode");
			if (object.ReferenceEquals(this.pillarNodeValue, value))
			{
				return this;
			}
			else
			{
				return new global::com.draravan.jopt.config.types.GeoNode(this.positionValue, value, this.typeNameValue);
			}
		}

		// An empty Optional maps to null, which removes the pillar node; the copy is skipped only
		// when the unwrapped value is the same reference already stored.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoPillarNode;>;)Lcom/draravan/jopt/config/types/GeoNode;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		public global::com.draravan.jopt.config.types.GeoNode withPillarNode(global::java.util.Optional optional)
		{
			global::com.draravan.jopt.config.types.GeoPillarNode value = (global::com.draravan.jopt.config.types.GeoPillarNode)optional.orElse(((object)null));
			if (object.ReferenceEquals(this.pillarNodeValue, value))
			{
				return this;
			}
			else
			{
				return new global::com.draravan.jopt.config.types.GeoNode(this.positionValue, value, this.typeNameValue);
			}
		}

		// Compares by string value rather than reference, so an equal but distinct string such as
		// a freshly built copy of the current name still returns this.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		public global::com.draravan.jopt.config.types.GeoNode withTypeName(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(((object)value), "typeName");
			if (java.lang.String.instancehelper_equals(this.typeNameValue, ((object)(value))))
			{
				return this;
			}
			else
			{
				return new global::com.draravan.jopt.config.types.GeoNode(this.positionValue, this.pillarNodeValue, value);
			}
		}

		// Only another GeoNode can be equal; a Json holder or another AbstractGeoNode subclass
		// with the same values is not.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[]
			{
				0, 1, 22, 0, 0, 0, (byte)158, 0, 0})]
		public sealed override bool equals([global::javax.annotation.Nullable(new object[]
			{
				(byte)64, "Ljavax/annotation/Nullable;"})] object another)
		{
			if (object.ReferenceEquals(this, another))
			{
				return true;
			}
			else
			{
				return another is global::com.draravan.jopt.config.types.GeoNode && this.equalTo(0, (global::com.draravan.jopt.config.types.GeoNode)another);
			}
		}

		// Each step computes h = 33 * h + fieldHash with int wrap-around; starting from 5381, the
		// first step gives 5381 + 172192 + positionHash = 177573 + positionHash, and the pillar
		// node contributes 0 when absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + this.positionValue.hashCode();
			h += (h << 5) + global::java.util.Objects.hashCode(((object)this.pillarNodeValue));
			h += (h << 5) + java.lang.String.instancehelper_hashCode(this.typeNameValue);
			return h;
		}

		// omitNullValues drops the pillarNode entry when it is absent, so such a node prints only
		// position and typeName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("GeoNode").omitNullValues().@add("position", ((object)(this.positionValue))).@add("pillarNode", ((object)(this.pillarNodeValue))).@add("typeName", ((object)(this.typeNameValue))).toString();
		}

		// Jackson's delegating creator: the JSON is first bound to a Json holder, then each
		// property is copied onto a Builder only if it was present, so a document without position
		// ends in IllegalStateException from build(), and one without typeName gets the base
		// default.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		[global::java.lang.Deprecated(new object[]
			{
				(byte)64, "Ljava/lang/Deprecated;"})]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[]
				{
					(byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
					"DELEGATING"}})]
		internal static global::com.draravan.jopt.config.types.GeoNode fromJson(global::com.draravan.jopt.config.types.GeoNode.Json json)
		{
			// The cast bypasses the staged interfaces so the optional setters can be called even
			// when position is absent.
			global::com.draravan.jopt.config.types.GeoNode.Builder nodeBuilder = (global::com.draravan.jopt.config.types.GeoNode.Builder)builder();
			if (json.positionValue != null)
			{
				nodeBuilder.position(json.positionValue);
			}

			if (json.pillarNodeIsSet)
			{
				nodeBuilder.pillarNode(json.pillarNodeOptional);
			}

			if (json.typeNameIsSet)
			{
				nodeBuilder.typeName(json.typeNameValue);
			}

			return nodeBuilder.build();
		}

		// An existing GeoNode is returned as is, since it is immutable; any other AbstractGeoNode
		// is rebuilt from its accessors, which a Json holder cannot satisfy because they throw
		// UnsupportedOperationException.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				0})]
		public static global::com.draravan.jopt.config.types.GeoNode copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractGeoNode instance)
		{
			if (instance is global::com.draravan.jopt.config.types.GeoNode)
			{
				return (global::com.draravan.jopt.config.types.GeoNode)instance;
			}
			else
			{
				return ((global::com.draravan.jopt.config.types.GeoNode.Builder)builder()).position(instance.position()).pillarNode(instance.pillarNode()).typeName(instance.typeName()).build();
			}
		}

		// Lets the of constructor reach the inherited typeName implementation instead of this
		// class's override, which would read the field being initialized.
		internal string baseTypeName()
		{
			return base.typeName();
		}

		// Strict builder: each attribute may be set once, and a second call for the same attribute
		// throws IllegalStateException naming it. It implements both stage interfaces so the same
		// object serves every step of the chain.
		[global::IKVM.Attributes.SourceFile(null)]
		[global::IKVM.Attributes.Implements(new string[]{
			"com.draravan.jopt.config.types.GeoNode$BuildFinal", 
			"com.draravan.jopt.config.types.GeoNode$PositionBuildStage"})]
		public sealed class Builder : global::com.draravan.jopt.config.types.GeoNode.BuildFinal, global::com.draravan.jopt.config.types.GeoNode.PositionBuildStage
		{
			// Mask for position in initBits; a set bit means the required value is still missing.
			private const long INIT_BIT_POSITION = 1;
			// Mask for pillarNode in optBits, which is separate from initBits, so sharing the
			// value 1 with the position mask doesn't collide.
			private const long OPT_BIT_PILLAR_NODE = 1;
			private const long OPT_BIT_TYPE_NAME = 2;
			// Starts at 1 with the position bit raised; build() accepts only when every bit has
			// been cleared.
			private long initBits;
			// Starts at 0; a raised bit means the matching optional attribute was supplied, even
			// if that supply was an empty Optional.
			private long optBits;
			[global::javax.annotation.Nullable(new object[]
				{
					(byte)64, "Ljavax/annotation/Nullable;"})]
			private global::com.draravan.jopt.config.types.Position positionValue;
			[global::javax.annotation.Nullable(new object[]
				{
					(byte)64, "Ljavax/annotation/Nullable;"})]
			private global::com.draravan.jopt.config.types.GeoPillarNode pillarNodeValue;
			[global::javax.annotation.Nullable(new object[]
				{
					(byte)64, "Ljavax/annotation/Nullable;"})]
			private string typeNameValue;
			// Raises the position bit so build() fails until position(...) has been called.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				this.initBits = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0, 0})]
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new global::java.lang.IllegalStateException("Builder of GeoNode is strict, attribute is already set: " + name);
				}
			}

			// Runs at the start of build(), so no GeoNode is created while a required attribute is
			// missing.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (this.initBits != 0)
				{
					throw new global::java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
				}
			}

			// Lists every missing required attribute; with position unset the message ends in
			// "[position]".
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				global::java.util.List attributes = new global::java.util.ArrayList();
				if (!this.positionIsSet())
				{
					attributes.@add((object)"position");
				}

				return "Cannot build GeoNode, some of required attributes are not set " + java.lang.String.valueOf((object)attributes);
			}

			// Rejects null with NullPointerException, but only after the strictness check, so a
			// repeated call fails with IllegalStateException first.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			public global::com.draravan.jopt.config.types.GeoNode.Builder pillarNode(global::com.draravan.jopt.config.types.GeoPillarNode pillarNode)
			{
				global::com.draravan.jopt.config.types.GeoNode.Builder.checkNotIsSet(this.pillarNodeIsSet(), "pillarNode");
				this.pillarNodeValue = (global::com.draravan.jopt.config.types.GeoPillarNode)global::java.util.Objects.requireNonNull(((object)pillarNode), "pillarNode");
				this.optBits |= 1;
				return this;
			}

			// Also the Jackson-bound setter for pillarNode; an empty Optional stores null yet
			// still raises the set bit, so any later pillarNode call on this Builder throws.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "pillarNode"})]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoPillarNode;>;)Lcom/draravan/jopt/config/types/GeoNode$Builder;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			public global::com.draravan.jopt.config.types.GeoNode.Builder pillarNode(global::java.util.Optional pillarNode)
			{
				global::com.draravan.jopt.config.types.GeoNode.Builder.checkNotIsSet(this.pillarNodeIsSet(), "pillarNode");
				this.pillarNodeValue = (global::com.draravan.jopt.config.types.GeoPillarNode)pillarNode.orElse(((object)null));
				this.optBits |= 1;
				return this;
			}

			private bool pillarNodeIsSet()
			{
				if ((this.optBits & 1) != 0)
				{
					return true;
				}

				return false;
			}

			// Clears the position bit in initBits; a null argument throws before the bit changes,
			// so the Builder stays unbuildable.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position"})]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			public global::com.draravan.jopt.config.types.GeoNode.Builder position(global::com.draravan.jopt.config.types.Position position)
			{
				global::com.draravan.jopt.config.types.GeoNode.Builder.checkNotIsSet(this.positionIsSet(), "position");
				this.positionValue = (global::com.draravan.jopt.config.types.Position)global::java.util.Objects.requireNonNull(((object)position), "position");
				this.initBits &= ~1;
				return this;
			}

			// Inverted relative to the optional checks: position counts as set when its initBits
			// bit is zero.
			private bool positionIsSet()
			{
				if ((this.initBits & 1) == 0)
				{
					return true;
				}

				return false;
			}

			// Once set, the private constructor uses this value instead of the base-class default.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			public global::com.draravan.jopt.config.types.GeoNode.Builder typeName(string typeName)
			{
				global::com.draravan.jopt.config.types.GeoNode.Builder.checkNotIsSet(this.typeNameIsSet(), "typeName");
				this.typeNameValue = (string)global::java.util.Objects.requireNonNull(((object)typeName), "typeName");
				this.optBits |= 2;
				return this;
			}

			private bool typeNameIsSet()
			{
				if ((this.optBits & 2) != 0)
				{
					return true;
				}

				return false;
			}

			// The Builder is not reset afterwards, and its strict checks make it impossible to
			// change an attribute and build again.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.types.GeoNode build()
			{
				this.checkRequiredAttributes();
				return new global::com.draravan.jopt.config.types.GeoNode(this, ((global::com.draravan.jopt.config.types.GeoNode)null));
			}

			// Adapts position(...) to the stage interface's return type; the explicit
			// PositionBuildStage.position implementation below calls it.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.GeoNode.BuildFinal SetPosition(global::com.draravan.jopt.config.types.Position p)
			{
				return this.position(p);
			}

			// Adapts the Optional setter to the BuildFinal return type for the explicit interface
			// method.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.GeoNode.BuildFinal SetPillarNodeOptional(global::java.util.Optional o)
			{
				return this.pillarNode(o);
			}

			// Adapts the direct pillar node setter to the BuildFinal return type for the explicit
			// interface method.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.GeoNode.BuildFinal SetPillarNode(global::com.draravan.jopt.config.types.GeoPillarNode gpn)
			{
				return this.pillarNode(gpn);
			}

			// Adapts typeName(...) to the BuildFinal return type for the explicit interface
			// method.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.GeoNode.BuildFinal SetTypeName(string str)
			{
				return this.typeName(str);
			}

			// Static readers that give the GeoNode constructor access to the Builder's private
			// state.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static global::com.draravan.jopt.config.types.Position PositionOf(global::com.draravan.jopt.config.types.GeoNode.Builder builder_1)
			{
				return builder_1.positionValue;
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static global::com.draravan.jopt.config.types.GeoPillarNode PillarNodeOf(global::com.draravan.jopt.config.types.GeoNode.Builder builder_1)
			{
				return builder_1.pillarNodeValue;
			}

			// Needed because the stored type name alone can't tell an unset value from a set one;
			// only the optBits bit can.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static bool IsTypeNameSet(global::com.draravan.jopt.config.types.GeoNode.Builder builder_1)
			{
				return builder_1.typeNameIsSet();
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static string TypeNameOf(global::com.draravan.jopt.config.types.GeoNode.Builder builder_1)
			{
				return builder_1.typeNameValue;
			}

			// Forwards to the private constructor; the argument is not read, and builder() passes
			// null.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal Builder(global::com.draravan.jopt.config.types.GeoNode.Builder synthetic) : this()
			{
			}

			// Explicit interface implementations route each staged call to the matching setter, so
			// both typed and staged callers share the same strictness checks.
			global::com.draravan.jopt.config.types.GeoNode.BuildFinal BuildFinal.pillarNode(global::com.draravan.jopt.config.types.GeoPillarNode a)
			{
				return this.SetPillarNode(a);
			}

			global::com.draravan.jopt.config.types.GeoNode.BuildFinal BuildFinal.pillarNode(global::java.util.Optional a)
			{
				return this.SetPillarNodeOptional(a);
			}

			global::com.draravan.jopt.config.types.GeoNode.BuildFinal BuildFinal.typeName(string a)
			{
				return this.SetTypeName(a);
			}

			global::com.draravan.jopt.config.types.GeoNode.BuildFinal global::com.draravan.jopt.config.types.GeoNode.PositionBuildStage.position(global::com.draravan.jopt.config.types.Position a)
			{
				return this.SetPosition(a);
			}
		}

		// Mutable holder that Jackson fills through the annotated setters only, since field
		// auto-detection is off and no type id is read; it exists solely as input to fromJson.
		[global::System.Obsolete]
		[global::IKVM.Attributes.SourceFile(null)]
		[global::java.lang.Deprecated(new object[]
			{
				(byte)64, "Ljava/lang/Deprecated;"})]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
		[global::com.fasterxml.jackson.annotation.JsonTypeInfo(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[]
				{
					(byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
					"NONE"}})]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[]
			{
				(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[]
				{
					(byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
					"NONE"}})]
		internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractGeoNode
		{
			// Stays null when the JSON has no position, which fromJson turns into a missing
			// required attribute.
			[global::javax.annotation.Nullable(new object[]
				{
					(byte)64, "Ljavax/annotation/Nullable;"})]
			internal global::com.draravan.jopt.config.types.Position positionValue;
			// Initialized to an empty Optional by the constructor, so it is never null unless
			// setPillarNode is given null.
			[global::javax.annotation.Nullable(new object[]
				{
					(byte)64, "Ljavax/annotation/Nullable;"})]
			[global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;")]
			internal global::java.util.Optional pillarNodeOptional;
			// Tells fromJson whether the JSON carried pillarNode at all; false when the property
			// was absent or bound to null.
			internal bool pillarNodeIsSet;
			[global::javax.annotation.Nullable(new object[]
				{
					(byte)64, "Ljavax/annotation/Nullable;"})]
			internal string typeNameValue;
			// False for both an absent and a null typeName, so in either case the built node uses
			// the base default.
			internal bool typeNameIsSet;
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
				this.pillarNodeOptional = global::java.util.Optional.empty();
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position"})]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			public void setPosition(global::com.draravan.jopt.config.types.Position position)
			{
				this.positionValue = position;
			}

			// A null argument stores null in pillarNodeOptional but leaves the set flag false, so
			// fromJson never reads that null.
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "pillarNode"})]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			public void setPillarNode(global::java.util.Optional pillarNode)
			{
				this.pillarNodeOptional = pillarNode;
				this.pillarNodeIsSet = (object)pillarNode != null;
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
				{
					(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			public void setTypeName(string typeName)
			{
				this.typeNameValue = typeName;
				this.typeNameIsSet = typeName != null;
			}

			// The holder's accessors deliberately fail: only fromJson reads its fields, and any
			// other use of it as an AbstractGeoNode throws.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override global::com.draravan.jopt.config.types.Position position()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;")]
			public sealed override global::java.util.Optional pillarNode()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string typeName()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
		}

		// Second builder stage, reached after position: the optional attributes may be set in any
		// order, then build() creates the node.
		[global::IKVM.Attributes.SourceFile(null)]
		public interface BuildFinal
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			global::com.draravan.jopt.config.types.GeoNode.BuildFinal pillarNode(global::com.draravan.jopt.config.types.GeoPillarNode pillarNode);

			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoPillarNode;>;)Lcom/draravan/jopt/config/types/GeoNode$BuildFinal;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			global::com.draravan.jopt.config.types.GeoNode.BuildFinal pillarNode(global::java.util.Optional pillarNode);

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			global::com.draravan.jopt.config.types.GeoNode.BuildFinal typeName(string typeName);

			global::com.draravan.jopt.config.types.GeoNode build();
		}

		// First builder stage, returned by builder(), so position cannot be skipped when chaining
		// through the typed interfaces.
		[global::IKVM.Attributes.SourceFile(null)]
		public interface PositionBuildStage
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
				{
					0})]
			global::com.draravan.jopt.config.types.GeoNode.BuildFinal position(global::com.draravan.jopt.config.types.Position position);
		}
	}
}
