/*
 * Holds an immutable value with four optional attributes (pillar node, master id, related id,
 * creation timestamp) and a required type name, and offers three ways to build one: the static of
 * factories, a strict Builder, and a Jackson delegating creator that reads a mutable Json carrier.
 * Every construction path ends in validate, which returns the shared empty INSTANCE whenever the
 * new value equals it, so the all-empty value with the default type name is a single object. The
 * with methods copy every field except one into a new instance, and return this when that field
 * already holds the requested value. Absent optional fields are stored as null and wrapped back
 * into Optional by the accessors; equals, hashCode and toString all read the same five fields.
 */
namespace com.draravan.jopt.config.types
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::IKVM.Attributes;
	using global::IKVM.Runtime;
	using global::ikvm.@internal;

	/// <summary>
	/// Instances never change after construction, because each field is assigned once in a
	/// constructor. That is why one value can be shared, and the static INSTANCE relies on it.
	/// </summary>
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	public sealed class IdleEventNode : AbstractOptimizationConfig.AbstractIdleEventNode
	{
		/// <summary>
		/// Null means the pillar node is absent; pillarNode() turns it into Optional.empty().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::javax.annotation.Nullable]
		private EventPillarNode pillarNodeValue;
		/// <summary>
		/// Null means there is no master id; masterId() exposes it as an Optional.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::javax.annotation.Nullable]
		private string masterIdValue;
		/// <summary>
		/// Null means there is no related id; relatedId() exposes it as an Optional.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::javax.annotation.Nullable]
		private string relatedIdValue;
		/// <summary>
		/// Kept boxed so that null can stand for an absent timestamp; withCreationTimeStamp(long)
		/// boxes its argument before comparing.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::javax.annotation.Nullable]
		private global::java.lang.Long creationTimeStampValue;
		/// <summary>
		/// Never null. Each constructor takes it from the base typeName() through requireNonNull,
		/// from a Builder value that was null-checked when set, or from an existing instance.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string typeNameValue;

		/// <summary>
		/// The empty value built by the static constructor. validate returns it in place of any new
		/// instance equal to it, and of() hands it out.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		private static IdleEventNode INSTANCE;

		/// <summary>
		/// Has no body. Calling it forces the static constructor to run, because C# runs an
		/// explicit static constructor before the first static member is used, so INSTANCE exists
		/// afterwards.
		/// </summary>
		public static void EnsureInitialized()
		{
		}

		/// <summary>
		/// Wraps the nullable boxed field on each call, so callers get Optional.empty() when no
		/// timestamp was given; the JsonProperty name is the key used in JSON output.
		/// </summary>
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "creationTimeStamp")]
		public sealed override global::java.util.Optional creationTimeStamp()
		{
			return global::java.util.Optional.ofNullable(creationTimeStampValue);
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "masterId")]
		public sealed override global::java.util.Optional masterId()
		{
			return global::java.util.Optional.ofNullable(masterIdValue);
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "pillarNode")]
		public sealed override global::java.util.Optional pillarNode()
		{
			return global::java.util.Optional.ofNullable(pillarNodeValue);
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "relatedId")]
		public sealed override global::java.util.Optional relatedId()
		{
			return global::java.util.Optional.ofNullable(relatedIdValue);
		}

		/// <summary>
		/// Unwraps each Optional to a value or null and takes the type name from the base class,
		/// then passes the result through validate. For example, four empty Optionals produce an
		/// instance equal to INSTANCE, so INSTANCE itself is returned. Each Optional argument must
		/// be non-null, because orElse is called on it.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/IdleEventNode;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public static IdleEventNode of(global::java.util.Optional pillarNode, global::java.util.Optional masterId, global::java.util.Optional relatedId, global::java.util.Optional creationTimeStamp)
		{
			return validate(new IdleEventNode(pillarNode, masterId, relatedId, creationTimeStamp));
		}

		/// <summary>
		/// Lets Builder.build reach the private builder constructor; the second argument is ignored
		/// and build passes null.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal IdleEventNode(IdleEventNode.Builder builder, IdleEventNode unused) : this(builder)
		{
		}

		/// <summary>
		/// Called by Builder.build so that built values get the same replacement by INSTANCE as the
		/// other factories.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static IdleEventNode Canonicalize(IdleEventNode instance)
		{
			return validate(instance);
		}

		/// <summary>
		/// Used only by the static constructor to make the all-absent value held in INSTANCE.
		/// requireNonNull throws NullPointerException with the message "typeName" if the base class
		/// returns null.
		/// </summary>
		private IdleEventNode()
		{
			pillarNodeValue = null;
			masterIdValue = null;
			relatedIdValue = null;
			creationTimeStampValue = null;
			typeNameValue = (string)global::java.util.Objects.requireNonNull(BaseTypeName(), "typeName");
		}

		/// <summary>
		/// Takes fields already in stored form (null for absent) with no checks. Only the with
		/// methods call it, passing the values of this instance with one field replaced.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {0, 4, 22, 0, 0, 0, 194, 0, 0, 22, 1, 0, 0, 194, 0, 0, 22, 2, 0, 0, 194, 0, 0, 22, 3, 0, 0, 194, 0, 0})]
		private IdleEventNode([global::javax.annotation.Nullable] EventPillarNode pillarNode, [global::javax.annotation.Nullable] string masterId, [global::javax.annotation.Nullable] string relatedId, [global::javax.annotation.Nullable] global::java.lang.Long creationTimeStamp, string typeName)
		{
			pillarNodeValue = pillarNode;
			masterIdValue = masterId;
			relatedIdValue = relatedId;
			creationTimeStampValue = creationTimeStamp;
			typeNameValue = typeName;
		}

		/// <summary>
		/// Copies the builder's fields as they are, so an attribute never set, or set from an empty
		/// Optional, stays null. The type name is the builder's only when it was set; otherwise it
		/// is the base class default.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		private IdleEventNode(IdleEventNode.Builder builder)
		{
			pillarNodeValue = IdleEventNode.Builder.GetPillar(builder);
			masterIdValue = IdleEventNode.Builder.GetMasterId(builder);
			relatedIdValue = IdleEventNode.Builder.GetRelatedId(builder);
			creationTimeStampValue = IdleEventNode.Builder.GetCreationStamp(builder);
			typeNameValue = IdleEventNode.Builder.HasTypeName(builder) ? IdleEventNode.Builder.GetTypeName(builder) : (string)global::java.util.Objects.requireNonNull(base.typeName(), "typeName");
		}

		/// <summary>
		/// Backs the four-argument of factory; the type name always comes from the base class here.
		/// </summary>
		[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/Long;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		private IdleEventNode(global::java.util.Optional pillarNode, global::java.util.Optional masterId, global::java.util.Optional relatedId, global::java.util.Optional creationTimeStamp)
		{
			pillarNodeValue = (EventPillarNode)pillarNode.orElse(null);
			masterIdValue = (string)masterId.orElse(null);
			relatedIdValue = (string)relatedId.orElse(null);
			creationTimeStampValue = (global::java.lang.Long)creationTimeStamp.orElse(null);
			typeNameValue = (string)global::java.util.Objects.requireNonNull(BaseTypeName(), "typeName");
		}

		/// <summary>
		/// Each call returns a fresh Builder with no attributes set.
		/// </summary>
		public static IdleEventNode.Builder builder()
		{
			return new IdleEventNode.Builder(null);
		}

		/// <summary>
		/// Compares all five fields, using Objects.equals for the nullable ones; typeName is
		/// compared directly because it is never null. The int argument is not read.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		private bool equalTo(int synthetic, IdleEventNode another)
		{
			if (global::java.util.Objects.equals(pillarNodeValue, another.pillarNodeValue) && global::java.util.Objects.equals(masterIdValue, another.masterIdValue) && global::java.util.Objects.equals(relatedIdValue, another.relatedIdValue) && global::java.util.Objects.equals(creationTimeStampValue, another.creationTimeStampValue) && global::java.lang.String.instancehelper_equals(typeNameValue, another.typeNameValue))
				return true;
			return false;
		}

		/// <summary>
		/// Returns the shared INSTANCE when it exists and equals the candidate, otherwise the
		/// candidate itself. During the static constructor INSTANCE is still null, so the first
		/// empty value is kept and becomes INSTANCE. Callers therefore cannot rely on getting a new
		/// object back; for example, builder().build() returns INSTANCE.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		private static IdleEventNode validate(IdleEventNode instance)
		{
			if (INSTANCE != null && INSTANCE.equalTo(0, instance))
				return INSTANCE;
			return instance;
		}

		/// <summary>
		/// Returns the stored name, which is the base default unless a Builder, Json input or
		/// withTypeName supplied another.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "typeName")]
		public sealed override string typeName()
		{
			return typeNameValue;
		}

		/// <summary>
		/// Rejects null with a NullPointerException named "pillarNode"; to clear the node, use the
		/// Optional overload with an empty Optional. The shortcut compares by reference, so an
		/// equal but distinct node still produces a new instance.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withPillarNode(EventPillarNode value)
		{
			value = (EventPillarNode)global::java.util.Objects.requireNonNull(value, "pillarNode");
			if (pillarNodeValue == value)
				return this;
			return validate(new IdleEventNode(value, masterIdValue, relatedIdValue, creationTimeStampValue, typeNameValue));
		}

		/// <summary>
		/// An empty Optional clears the node. The result goes through validate, so clearing the
		/// last set field can yield INSTANCE.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;)Lcom/draravan/jopt/config/types/IdleEventNode;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withPillarNode(global::java.util.Optional optional)
		{
			EventPillarNode value = (EventPillarNode)optional.orElse(null);
			if (pillarNodeValue == value)
				return this;
			return validate(new IdleEventNode(value, masterIdValue, relatedIdValue, creationTimeStampValue, typeNameValue));
		}

		/// <summary>
		/// The shortcut uses Objects.equals, so passing an equal string returns this unchanged.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withMasterId(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "masterId");
			if (global::java.util.Objects.equals(masterIdValue, value))
				return this;
			return validate(new IdleEventNode(pillarNodeValue, value, relatedIdValue, creationTimeStampValue, typeNameValue));
		}

		/// <summary>
		/// An empty Optional clears the master id; a null Optional throws when orElse is called on
		/// it.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/IdleEventNode;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withMasterId(global::java.util.Optional optional)
		{
			string value = (string)optional.orElse(null);
			if (global::java.util.Objects.equals(masterIdValue, value))
				return this;
			return validate(new IdleEventNode(pillarNodeValue, value, relatedIdValue, creationTimeStampValue, typeNameValue));
		}

		/// <summary>
		/// Null is rejected; clear the related id through the Optional overload instead.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withRelatedId(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "relatedId");
			if (global::java.util.Objects.equals(relatedIdValue, value))
				return this;
			return validate(new IdleEventNode(pillarNodeValue, masterIdValue, value, creationTimeStampValue, typeNameValue));
		}

		/// <summary>
		/// An empty Optional clears the related id, and an unchanged value returns this.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/IdleEventNode;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withRelatedId(global::java.util.Optional optional)
		{
			string value = (string)optional.orElse(null);
			if (global::java.util.Objects.equals(relatedIdValue, value))
				return this;
			return validate(new IdleEventNode(pillarNodeValue, masterIdValue, value, creationTimeStampValue, typeNameValue));
		}

		/// <summary>
		/// The primitive is boxed first so that Objects.equals can compare it with the stored Long;
		/// for example, a stored 42 and an argument of 42 return this.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withCreationTimeStamp(long value)
		{
			global::java.lang.Long newValue = global::java.lang.Long.valueOf(value);
			if (global::java.util.Objects.equals(creationTimeStampValue, newValue))
				return this;
			return validate(new IdleEventNode(pillarNodeValue, masterIdValue, relatedIdValue, newValue, typeNameValue));
		}

		/// <summary>
		/// An empty Optional removes the timestamp, which is the only way to clear it, since the
		/// long overload always sets one.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/IdleEventNode;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withCreationTimeStamp(global::java.util.Optional optional)
		{
			global::java.lang.Long value = (global::java.lang.Long)optional.orElse(null);
			if (global::java.util.Objects.equals(creationTimeStampValue, value))
				return this;
			return validate(new IdleEventNode(pillarNodeValue, masterIdValue, relatedIdValue, value, typeNameValue));
		}

		/// <summary>
		/// The shortcut uses String equality. typeName cannot be cleared, because null is rejected.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		public IdleEventNode withTypeName(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "typeName");
			if (global::java.lang.String.instancehelper_equals(typeNameValue, value))
				return this;
			return validate(new IdleEventNode(pillarNodeValue, masterIdValue, relatedIdValue, creationTimeStampValue, value));
		}

		/// <summary>
		/// Checks identity first, then the type and each field. An instance of another
		/// AbstractIdleEventNode subclass, such as Json, is never equal, even with the same values.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {0, 1, 22, 0, 0, 0, 194, 0, 0})]
		public sealed override bool equals([global::javax.annotation.Nullable] object another)
		{
			if (this == another)
				return true;
			if (another is IdleEventNode && equalTo(0, (IdleEventNode)another))
				return true;
			return false;
		}

		/// <summary>
		/// Folds the five field hashes as h = h * 33 + fieldHash, starting from 5381 and written as
		/// h += (h &lt;&lt; 5) + hash; null fields add 0. For instance, a null pillar node takes h
		/// from 5381 to 5381 + 172192 = 177573. Int overflow wraps silently. Equal instances get
		/// equal codes, because the same fields are used as in equalTo.
		/// </summary>
		public sealed override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + global::java.util.Objects.hashCode(pillarNodeValue);
			h += (h << 5) + global::java.util.Objects.hashCode(masterIdValue);
			h += (h << 5) + global::java.util.Objects.hashCode(relatedIdValue);
			h += (h << 5) + global::java.util.Objects.hashCode(creationTimeStampValue);
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(typeNameValue);
			return h;
		}

		/// <summary>
		/// omitNullValues drops absent fields, so the empty INSTANCE prints only its typeName.
		/// </summary>
		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("IdleEventNode").omitNullValues().@add("pillarNode", pillarNodeValue).@add("masterId", masterIdValue).@add("relatedId", relatedIdValue).@add("creationTimeStamp", creationTimeStampValue).@add("typeName", typeNameValue).toString();
		}

		/// <summary>
		/// Jackson calls this with a Json filled from the input. Only fields whose setter received
		/// a non-null value are copied, so missing keys keep the builder defaults: absent, and the
		/// base type name. Each builder setter is called at most once here, so the strict builder
		/// never throws on this path.
		/// </summary>
		[Obsolete]
		[com.fasterxml.jackson.annotation.JsonCreator(@mode = global::com.fasterxml.jackson.annotation.JsonCreator.Mode.@DELEGATING)]
		[global::java.lang.Deprecated]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		internal static IdleEventNode fromJson(IdleEventNode.Json json)
		{
			IdleEventNode.Builder jsonBuilder = builder();
			if (json.pillarNodeIsSet)
				jsonBuilder.pillarNode(json.pillarNodeOption);
			if (json.masterIdIsSet)
				jsonBuilder.masterId(json.masterIdOption);
			if (json.relatedIdIsSet)
				jsonBuilder.relatedId(json.relatedIdOption);
			if (json.creationTimeStampIsSet)
				jsonBuilder.creationTimeStamp(json.creationStampOption);
			if (json.typeNameIsSet)
				jsonBuilder.typeName(json.typeNameValue);
			return jsonBuilder.build();
		}

		/// <summary>
		/// Returns the shared empty value; every call gives the same object.
		/// </summary>
		public static IdleEventNode of()
		{
			return INSTANCE;
		}

		/// <summary>
		/// Returns the argument itself when it is already an IdleEventNode, since instances are
		/// immutable. Other implementations are copied through the builder, which requires each
		/// accessor to return a non-null Optional and typeName to be non-null.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
		internal static IdleEventNode copyOf(AbstractOptimizationConfig.AbstractIdleEventNode instance)
		{
			if (instance is IdleEventNode)
				return (IdleEventNode)instance;
			return builder().pillarNode(instance.pillarNode()).masterId(instance.masterId()).relatedId(instance.relatedId()).creationTimeStamp(instance.creationTimeStamp()).typeName(instance.typeName()).build();
		}

		/// <summary>
		/// Builds INSTANCE once, before the type is first used; validate sees a null INSTANCE here
		/// and returns the new value unchanged.
		/// </summary>
		static IdleEventNode()
		{
			INSTANCE = validate(new IdleEventNode());
		}

		/// <summary>
		/// Returns the base class type name and bypasses this class's override. Inside a
		/// constructor the override would return the field, which is not yet assigned at that
		/// point.
		/// </summary>
		internal string BaseTypeName()
		{
			return base.typeName();
		}

		/// <summary>
		/// Collects attributes before build. Each setter may be called at most once, tracked by one
		/// bit per attribute in optBits. build does not reset the builder, so calling build twice
		/// yields equal values.
		/// </summary>
		public sealed class Builder : global::java.lang.Object
		{
			/// <summary>
			/// The flags are pillarNode 1, masterId 2, relatedId 4, creationTimeStamp 8 and
			/// typeName 16. After setting pillarNode and typeName, optBits is 17.
			/// </summary>
			private const long OPT_BIT_PILLAR_NODE = 1L;
			private const long OPT_BIT_MASTER_ID = 2L;
			private const long OPT_BIT_RELATED_ID = 4L;
			private const long OPT_BIT_CREATION_TIME_STAMP = 8L;
			private const long OPT_BIT_TYPE_NAME = 16L;
			/// <summary>
			/// Starts at 0, meaning nothing has been set; bits are only ever added, never cleared.
			/// </summary>
			private long optBits;
			[global::javax.annotation.Nullable]
			private EventPillarNode pillarNodeValue;
			[global::javax.annotation.Nullable]
			private string masterIdValue;
			[global::javax.annotation.Nullable]
			private string relatedIdValue;
			[global::javax.annotation.Nullable]
			private global::java.lang.Long creationTimeStampValue;
			/// <summary>
			/// Only read when bit 16 is set; otherwise the built instance falls back to the base
			/// type name.
			/// </summary>
			[global::javax.annotation.Nullable]
			private string typeNameValue;

			private Builder()
			{
			}

			/// <summary>
			/// Throws IllegalStateException naming the attribute when it was already set.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
					throw new global::java.lang.IllegalStateException($"Builder of IdleEventNode is strict, attribute is already set: {name}");
			}

			/// <summary>
			/// Each IsSet test masks optBits with one flag; with optBits 17, masking with 8 gives
			/// 0, so the timestamp counts as unset.
			/// </summary>
			private bool creationTimeStampIsSet()
			{
				if ((optBits & 8L) != 0L)
					return true;
				return false;
			}

			private bool masterIdIsSet()
			{
				if ((optBits & 2L) != 0L)
					return true;
				return false;
			}

			private bool pillarNodeIsSet()
			{
				if ((optBits & 1L) != 0L)
					return true;
				return false;
			}

			private bool relatedIdIsSet()
			{
				if ((optBits & 4L) != 0L)
					return true;
				return false;
			}

			private bool typeNameIsSet()
			{
				if ((optBits & 16L) != 0L)
					return true;
				return false;
			}

			/// <summary>
			/// The strictness check runs first, so a second call fails before the stored value
			/// changes. A null argument throws NullPointerException after the check, leaving the
			/// bit clear, so a later valid call still works.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			public IdleEventNode.Builder pillarNode(EventPillarNode pillarNode)
			{
				checkNotIsSet(pillarNodeIsSet(), "pillarNode");
				pillarNodeValue = (EventPillarNode)global::java.util.Objects.requireNonNull(pillarNode, "pillarNode");
				optBits |= 1L;
				return this;
			}

			/// <summary>
			/// An empty Optional stores null yet still sets bit 1, so a later call for the same
			/// attribute throws even though no node is held.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "pillarNode")]
			public IdleEventNode.Builder pillarNode(global::java.util.Optional pillarNode)
			{
				checkNotIsSet(pillarNodeIsSet(), "pillarNode");
				pillarNodeValue = (EventPillarNode)pillarNode.orElse(null);
				optBits |= 1L;
				return this;
			}

			/// <summary>
			/// Same order as pillarNode: strictness check, null check, then bit 2.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			public IdleEventNode.Builder masterId(string masterId)
			{
				checkNotIsSet(masterIdIsSet(), "masterId");
				masterIdValue = (string)global::java.util.Objects.requireNonNull(masterId, "masterId");
				optBits |= 2L;
				return this;
			}

			/// <summary>
			/// An empty Optional marks masterId as set with a null value.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "masterId")]
			public IdleEventNode.Builder masterId(global::java.util.Optional masterId)
			{
				checkNotIsSet(masterIdIsSet(), "masterId");
				masterIdValue = (string)masterId.orElse(null);
				optBits |= 2L;
				return this;
			}

			/// <summary>
			/// Sets bit 4 only after the argument passes the null check.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			public IdleEventNode.Builder relatedId(string relatedId)
			{
				checkNotIsSet(relatedIdIsSet(), "relatedId");
				relatedIdValue = (string)global::java.util.Objects.requireNonNull(relatedId, "relatedId");
				optBits |= 4L;
				return this;
			}

			/// <summary>
			/// An empty Optional marks relatedId as set with a null value.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "relatedId")]
			public IdleEventNode.Builder relatedId(global::java.util.Optional relatedId)
			{
				checkNotIsSet(relatedIdIsSet(), "relatedId");
				relatedIdValue = (string)relatedId.orElse(null);
				optBits |= 4L;
				return this;
			}

			/// <summary>
			/// Boxes the primitive, so there is no null case; bit 8 is set.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			public IdleEventNode.Builder creationTimeStamp(long creationTimeStamp)
			{
				checkNotIsSet(creationTimeStampIsSet(), "creationTimeStamp");
				creationTimeStampValue = global::java.lang.Long.valueOf(creationTimeStamp);
				optBits |= 8L;
				return this;
			}

			/// <summary>
			/// An empty Optional marks the timestamp as set but absent.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "creationTimeStamp")]
			public IdleEventNode.Builder creationTimeStamp(global::java.util.Optional creationTimeStamp)
			{
				checkNotIsSet(creationTimeStampIsSet(), "creationTimeStamp");
				creationTimeStampValue = (global::java.lang.Long)creationTimeStamp.orElse(null);
				optBits |= 8L;
				return this;
			}

			/// <summary>
			/// Overrides the base default type name for the built instance; fromJson and copyOf
			/// reach this.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "typeName")]
			public IdleEventNode.Builder typeName(string typeName)
			{
				checkNotIsSet(typeNameIsSet(), "typeName");
				typeNameValue = (string)global::java.util.Objects.requireNonNull(typeName, "typeName");
				optBits |= 16L;
				return this;
			}

			/// <summary>
			/// Each call creates a new instance from the current fields and passes it through
			/// Canonicalize; a builder with nothing set yields INSTANCE.
			/// </summary>
			public IdleEventNode build()
			{
				return IdleEventNode.Canonicalize(new IdleEventNode(this, null));
			}

			/// <summary>
			/// Static readers that the IdleEventNode builder constructor uses to reach the private
			/// fields.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
			internal static EventPillarNode GetPillar(IdleEventNode.Builder builder)
			{
				return builder.pillarNodeValue;
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
			internal static string GetMasterId(IdleEventNode.Builder builder)
			{
				return builder.masterIdValue;
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
			internal static string GetRelatedId(IdleEventNode.Builder builder)
			{
				return builder.relatedIdValue;
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
			internal static global::java.lang.Long GetCreationStamp(IdleEventNode.Builder builder)
			{
				return builder.creationTimeStampValue;
			}

			/// <summary>
			/// Tells the instance constructor whether to use the stored type name or fall back to
			/// the base default.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
			internal static bool HasTypeName(IdleEventNode.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
			internal static string GetTypeName(IdleEventNode.Builder builder)
			{
				return builder.typeNameValue;
			}

			/// <summary>
			/// Used by IdleEventNode.builder(), which passes null; the argument is ignored.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal Builder(IdleEventNode.Builder unused) : this()
			{
			}
		}

		/// <summary>
		/// A mutable carrier that Jackson fills through its setters before fromJson turns it into
		/// an IdleEventNode. Field auto-detection is off, so only the annotated setters are used,
		/// and its accessors throw because it is never read as a value.
		/// </summary>
		[Obsolete]
		[global::java.lang.Deprecated]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize]
		[global::com.fasterxml.jackson.annotation.JsonTypeInfo(use = global::com.fasterxml.jackson.annotation.JsonTypeInfo.Id.NONE)]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractIdleEventNode
		{
			/// <summary>
			/// Starts as Optional.empty(); while its flag is false, fromJson ignores it.
			/// </summary>
			[global::javax.annotation.Nullable]
			[Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
			internal global::java.util.Optional pillarNodeOption;
			/// <summary>
			/// True only after setPillarNode received a non-null Optional.
			/// </summary>
			internal bool pillarNodeIsSet;
			[global::javax.annotation.Nullable]
			[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
			internal global::java.util.Optional masterIdOption;
			internal bool masterIdIsSet;
			[global::javax.annotation.Nullable]
			[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
			internal global::java.util.Optional relatedIdOption;
			internal bool relatedIdIsSet;
			[Signature("Ljava/util/Optional<Ljava/lang/Long;>;")]
			[global::javax.annotation.Nullable]
			internal global::java.util.Optional creationStampOption;
			internal bool creationTimeStampIsSet;
			/// <summary>
			/// A plain string rather than an Optional, because typeName is required; null means the
			/// key was not in the input.
			/// </summary>
			[global::javax.annotation.Nullable]
			internal string typeNameValue;
			internal bool typeNameIsSet;

			/// <summary>
			/// Sets the Optional fields to empty; the boolean flags default to false.
			/// </summary>
			internal Json()
			{
				pillarNodeOption = global::java.util.Optional.empty();
				masterIdOption = global::java.util.Optional.empty();
				relatedIdOption = global::java.util.Optional.empty();
				creationStampOption = global::java.util.Optional.empty();
			}

			/// <summary>
			/// A null argument stores null and clears the flag, so the field is treated as missing.
			/// An empty Optional sets the flag, and the builder then records the attribute as set
			/// but absent.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "pillarNode")]
			public void setPillarNode(global::java.util.Optional pillarNode)
			{
				pillarNodeOption = pillarNode;
				pillarNodeIsSet = pillarNode != null;
			}

			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "masterId")]
			public void setMasterId(global::java.util.Optional masterId)
			{
				// Records the flag from the same null test, so a later setter call can undo an
				// earlier one.
				masterIdOption = masterId;
				masterIdIsSet = masterId != null;
			}

			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "relatedId")]
			public void setRelatedId(global::java.util.Optional relatedId)
			{
				relatedIdOption = relatedId;
				relatedIdIsSet = relatedId != null;
			}

			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "creationTimeStamp")]
			public void setCreationTimeStamp(global::java.util.Optional creationTimeStamp)
			{
				// Stored under creationStampOption, which fromJson reads.
				creationStampOption = creationTimeStamp;
				creationTimeStampIsSet = creationTimeStamp != null;
			}

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.None})]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "typeName")]
			public void setTypeName(string typeName)
			{
				// Null leaves typeNameIsSet false, so fromJson keeps the base default.
				typeNameValue = typeName;
				typeNameIsSet = typeName != null;
			}

			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
			public sealed override global::java.util.Optional pillarNode()
			{
				// Throws on every call, because Json only carries input for fromJson.
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
			public sealed override global::java.util.Optional masterId()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
			public sealed override global::java.util.Optional relatedId()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
			public sealed override global::java.util.Optional creationTimeStamp()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override string typeName()
			{
				// Throws like the other accessors; read typeNameValue instead.
				throw new global::java.lang.UnsupportedOperationException();
			}
		}
	}
}
