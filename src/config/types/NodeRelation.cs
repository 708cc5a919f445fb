/*
 * Holds an immutable relation from one master node id to a list of related node ids, with a
 * relation type and a relation mode. Instances come from the static of factories, from the
 * Builder, or from JSON. For JSON, Jackson fills the nested Json holder through its setters,
 * fromJson copies the non-null values into a Builder, and build checks that the two required
 * values were set before the private constructor copies them out. The with methods return the same
 * instance when nothing changes and otherwise a new instance that shares the unchanged fields.
 * Equality and hash code cover all four values.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.member.unit.relation.node2node;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.collect;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using IKVM.Attributes;

namespace com.draravan.jopt.config.types
{

	/// <summary>
	/// masterNodeId and type are required. relatedNodeIds defaults to empty, and relationMode, when
	/// not given to the Builder, falls back to the base class's relationMode(). Unknown JSON
	/// properties are ignored when reading.
	/// </summary>
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed class NodeRelation : AbstractOptimizationConfig.AbstractNodeRelation
	{
		private readonly string mmasterNodeId;

		/// <summary>
		/// Immutable, so the accessor can return it directly and instances made by the with methods
		/// can share it.
		/// </summary>
		private readonly ImmutableList mrelatedNodeIds;

		private readonly NodeRelationType mtype;

		private readonly AbstracNode2NodeRelation.RelationMode mrelationMode;

		[JsonProperty(new string[] {
			"masterNodeId"
		})]
		public sealed override string masterNodeId()
		{
			return this.mmasterNodeId;
		}

		/// <summary>
		/// Accepts either a JSON array or a single string, under the name relatedNodeIds or
		/// relatedNodeId; a lone "a" reads as the list ["a"].
		/// </summary>
		[SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
		[JsonProperty(new string[] {
			"relatedNodeIds"
		})]
		[JsonAlias(new string[] {
			"relatedNodeId"
		})]
		[JsonFormat(with = new JsonFormat.Feature[] {
			JsonFormat.Feature.ACCEPT_SINGLE_VALUE_AS_ARRAY
		})]
		public override ImmutableList relatedNodeIds()
		{
			return this.mrelatedNodeIds;
		}

		[JsonProperty(new string[] {
			"relationMode"
		})]
		public sealed override AbstracNode2NodeRelation.RelationMode relationMode()
		{
			return this.mrelationMode;
		}

		[JsonProperty(new string[] {
			"type"
		})]
		public sealed override NodeRelationType type()
		{
			return this.mtype;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder()
		{
			// The null argument only selects the synthetic Builder constructor, which delegates to
			// the private no-argument one.
			return new Builder((Builder)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues leaves out any null field instead of printing null; values appear in
			// the order masterNodeId, relatedNodeIds, type, relationMode.
			return MoreObjects.toStringHelper("NodeRelation").omitNullValues().@add("masterNodeId", (object)(this.mmasterNodeId)).@add("relatedNodeIds", (object)(this.mrelatedNodeIds)).@add("type", (object)(this.mtype)).@add("relationMode", (object)(this.mrelationMode))
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal NodeRelation(Builder a, NodeRelation b)
			: this(a)
		{
		}

		/// <summary>
		/// Reached through Builder.build after its initBits check, so masterNodeId and type have
		/// been set by the time this runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private NodeRelation(Builder builder)
		{
			this.mmasterNodeId = Builder.ReadMasterNodeId(builder);
			// Freezes the builder's list; ids the Builder adds afterwards do not reach this
			// instance.
			this.mrelatedNodeIds = Builder.ReadRelatedNodeIds(builder).build();
			this.mtype = Builder.ReadNodeType(builder);
			// A relationMode left unset on the Builder falls back to the base class's
			// relationMode(), and a null from there throws with the message relationMode.
			this.mrelationMode = (object)Builder.ReadRelationMode(builder) == null ? (AbstracNode2NodeRelation.RelationMode)(object)Objects.requireNonNull((object)base.relationMode(), "relationMode") : Builder.ReadRelationMode(builder);
		}

		/// <summary>
		/// Used by the with methods: takes already checked values as they are, with no null checks
		/// or copying, so the new instance shares the unchanged fields with the one it came from.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SignatureAttribute("(Lcom/draravan/jopt/config/types/NodeRelation;Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;Lcom/draravan/jopt/config/types/NodeRelationType;Lcom/draravan/jopt/member/unit/relation/node2node/AbstracNode2NodeRelation$RelationMode;)V")]
		private NodeRelation(NodeRelation original, string masterNodeId, ImmutableList relatedNodeIds, NodeRelationType type, AbstracNode2NodeRelation.RelationMode relationMode)
		{
			this.mmasterNodeId = masterNodeId;
			this.mrelatedNodeIds = relatedNodeIds;
			this.mtype = type;
			this.mrelationMode = relationMode;
		}

		/// <summary>
		/// Backs the of factories. Each scalar is checked for null, and the related ids are copied
		/// into an immutable list, so later changes to the caller's Iterable do not reach this
		/// instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SignatureAttribute("(Ljava/lang/String;Ljava/lang/Iterable<Ljava/lang/String;>;Lcom/draravan/jopt/config/types/NodeRelationType;Lcom/draravan/jopt/member/unit/relation/node2node/AbstracNode2NodeRelation$RelationMode;)V")]
		private NodeRelation(string masterNodeId, Iterable relatedNodeIds, NodeRelationType type, AbstracNode2NodeRelation.RelationMode relationMode)
		{
			this.mmasterNodeId = (string)(object)Objects.requireNonNull((object)masterNodeId, "masterNodeId");
			this.mrelatedNodeIds = ImmutableList.copyOf(relatedNodeIds);
			this.mtype = (NodeRelationType)(object)Objects.requireNonNull((object)type, "type");
			this.mrelationMode = (AbstracNode2NodeRelation.RelationMode)(object)Objects.requireNonNull((object)relationMode, "relationMode");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, NodeRelation another)
		{
			// Compares all four fields by value; related ids compare element by element in order,
			// so [a, b] differs from [b, a].
			return java.lang.String.instancehelper_equals(this.mmasterNodeId, (object)another.mmasterNodeId) && this.mrelatedNodeIds.equals((object)another.mrelatedNodeIds) && java.lang.Object.instancehelper_equals((object)this.mtype, (object)another.mtype) && this.mrelationMode.equals((object)another.mrelationMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SignatureAttribute("(Ljava/lang/String;Ljava/lang/Iterable<Ljava/lang/String;>;Lcom/draravan/jopt/config/types/NodeRelationType;Lcom/draravan/jopt/member/unit/relation/node2node/AbstracNode2NodeRelation$RelationMode;)Lcom/draravan/jopt/config/types/NodeRelation;")]
		public static NodeRelation of(string masterNodeId, Iterable relatedNodeIds, NodeRelationType type, AbstracNode2NodeRelation.RelationMode relationMode)
		{
			return new NodeRelation(masterNodeId, relatedNodeIds, type, relationMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeRelation withMasterNodeId(string value)
		{
			value = (string)(object)Objects.requireNonNull((object)value, "masterNodeId");
			// Returning this for an equal id avoids an allocation and keeps identity. For example,
			// withMasterNodeId("n1") on an instance whose id is "n1" yields the same object.
			if (java.lang.String.instancehelper_equals(this.mmasterNodeId, (object)value))
			{
				return this;
			}
			return new NodeRelation(this, value, this.mrelatedNodeIds, this.mtype, this.mrelationMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeRelation withRelatedNodeIds(params string[] elements)
		{
			// Builds a new instance even if the elements equal the current list.
			ImmutableList a = ImmutableList.copyOf((object[])elements);
			return new NodeRelation(this, this.mmasterNodeId, a, this.mtype, this.mrelationMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SignatureAttribute("(Ljava/lang/Iterable<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/NodeRelation;")]
		public NodeRelation withRelatedNodeIds(Iterable elements)
		{
			// Only the very same list object short-circuits; an equal but distinct Iterable is
			// copied and yields a new instance.
			if ((object)this.mrelatedNodeIds == (object)elements)
			{
				return this;
			}
			ImmutableList a = ImmutableList.copyOf(elements);
			return new NodeRelation(this, this.mmasterNodeId, a, this.mtype, this.mrelationMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeRelation withType(NodeRelationType value)
		{
			// The identity test runs before the null check. A null value differs from a set type,
			// so it falls through to requireNonNull and throws with the message type.
			if ((object)this.mtype == (object)value)
			{
				return this;
			}
			value = (NodeRelationType)(object)Objects.requireNonNull((object)value, "type");
			return new NodeRelation(this, this.mmasterNodeId, this.mrelatedNodeIds, value, this.mrelationMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeRelation withRelationMode(AbstracNode2NodeRelation.RelationMode value)
		{
			// Unlike withType, null is rejected before the identity test.
			value = (AbstracNode2NodeRelation.RelationMode)(object)Objects.requireNonNull((object)value, "relationMode");
			if ((object)this.mrelationMode == (object)value)
			{
				return this;
			}
			return new NodeRelation(this, this.mmasterNodeId, this.mrelatedNodeIds, this.mtype, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals([Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			// Only NodeRelation instances can match; another AbstractNodeRelation implementation
			// with the same values is not equal.
			if (another is NodeRelation && this.equalTo(0, (NodeRelation)another))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Starts from 5381 and folds each field in with h = h + (h << 5) + fieldHash, that is
			// h*33 + fieldHash; 172192 is 5381 << 5, the first fold already applied. For a
			// masterNodeId whose hash is 0, the first step gives 5381 + 172192 = 177573. Overflow
			// wraps silently.
			int b = 5381 + (172192 + java.lang.String.instancehelper_hashCode(this.mmasterNodeId));
			int a = b;
			int num = b + ((a << 5) + this.mrelatedNodeIds.hashCode());
			a = num;
			int num2 = num + ((a << 5) + java.lang.Object.instancehelper_hashCode((object)this.mtype));
			a = num2;
			return num2 + ((a << 5) + this.mrelationMode.hashCode());
		}

		/// <summary>
		/// Jackson first binds the JSON object into a Json holder, then this copies only the fields
		/// that were present and non-null into a Builder. build therefore still throws
		/// IllegalStateException when masterNodeId or type is missing, and an absent relationMode
		/// falls back as in the private constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[JsonCreator(mode = JsonCreator.Mode.DELEGATING)]
		internal static NodeRelation fromJson(Json json)
		{
			Builder a = builder();
			if (json.mmasterNodeId != null)
			{
				a.masterNodeId(json.mmasterNodeId);
			}
			// An explicit JSON null for relatedNodeIds is skipped here, which leaves the list
			// empty.
			if ((object)json.mrelatedNodeIds != null)
			{
				a.addAllRelatedNodeIds(json.mrelatedNodeIds);
			}
			if (json.mtype != null)
			{
				a.type(json.mtype);
			}
			if ((object)json.mrelationMode != null)
			{
				a.relationMode(json.mrelationMode);
			}
			return a.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SignatureAttribute("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;Lcom/draravan/jopt/config/types/NodeRelationType;Lcom/draravan/jopt/member/unit/relation/node2node/AbstracNode2NodeRelation$RelationMode;)Lcom/draravan/jopt/config/types/NodeRelation;")]
		public static NodeRelation of(string masterNodeId, List relatedNodeIds, NodeRelationType type, AbstracNode2NodeRelation.RelationMode relationMode)
		{
			return NodeRelation.of(masterNodeId, (Iterable)relatedNodeIds, type, relationMode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static NodeRelation copyOf(AbstractOptimizationConfig.AbstractNodeRelation instance)
		{
			// Returns an existing NodeRelation unchanged; any other implementation is copied value
			// by value through the Builder.
			if ((object)instance is NodeRelation)
			{
				return (NodeRelation)(object)instance;
			}
			return builder().@from(instance).build();
		}

		public sealed class Builder : java.lang.Object
		{
			/// <summary>
			/// Bit 1 marks masterNodeId as still unset and bit 2 marks type. The constructor sets
			/// both (3) and the setters clear them, so build proceeds only at 0. relationMode and
			/// relatedNodeIds have no bit because they are optional.
			/// </summary>
			private long initBits;

			private string mmasterNodeId;

			private ImmutableList.Builder mrelatedNodeIds;

			private NodeRelationType mtype;

			private AbstracNode2NodeRelation.RelationMode mrelationMode;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public NodeRelation build()
			{
				// Example: after only masterNodeId(...), initBits is 2, so build throws with a
				// message ending in [type].
				if (this.initBits != 0L)
				{
					string a = this.formatRequiredAttributesMessage();
					throw new IllegalStateException(a);
				}
				return new NodeRelation(this, (NodeRelation)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(new string[] {
				"masterNodeId"
			})]
			public Builder masterNodeId(string masterNodeId)
			{
				this.mmasterNodeId = (string)(object)Objects.requireNonNull((object)masterNodeId, "masterNodeId");
				// -2L has every bit but bit 1 set, so this clears only the masterNodeId flag;
				// calling it twice just overwrites the value.
				this.initBits &= -2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SignatureAttribute("(Ljava/lang/Iterable<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/NodeRelation$Builder;")]
			[JsonProperty(new string[] {
				"relatedNodeIds"
			})]
			[JsonAlias(new string[] {
				"relatedNodeId"
			})]
			[JsonFormat(with = new JsonFormat.Feature[] {
				JsonFormat.Feature.ACCEPT_SINGLE_VALUE_AS_ARRAY
			})]
			public Builder relatedNodeIds(Iterable elements)
			{
				// Replaces the list collected so far instead of adding to it, unlike
				// addAllRelatedNodeIds.
				this.mrelatedNodeIds = ImmutableList.builder();
				return this.addAllRelatedNodeIds(elements);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(new string[] {
				"relationMode"
			})]
			public Builder relationMode(AbstracNode2NodeRelation.RelationMode relationMode)
			{
				// No initBits flag is cleared, because relationMode is optional.
				this.mrelationMode = (AbstracNode2NodeRelation.RelationMode)(object)Objects.requireNonNull((object)relationMode, "relationMode");
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(new string[] {
				"type"
			})]
			public Builder type(NodeRelationType type)
			{
				this.mtype = (NodeRelationType)(object)Objects.requireNonNull((object)type, "type");
				// -3L clears bit 2, the type flag, and leaves bit 1 untouched.
				this.initBits &= -3L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				this.initBits = 3L;
				this.mrelatedNodeIds = ImmutableList.builder();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SignatureAttribute("(Ljava/lang/Iterable<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/NodeRelation$Builder;")]
			public Builder addAllRelatedNodeIds(Iterable elements)
			{
				// Appends to whatever ids were added before; Guava's list builder rejects null
				// elements with a NullPointerException.
				this.mrelatedNodeIds.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				ArrayList a = new ArrayList();
				if ((this.initBits & 1L) != 0L)
				{
					((List)a).@add((object)"masterNodeId");
				}
				if ((this.initBits & 2L) != 0L)
				{
					((List)a).@add((object)"type");
				}
				// Lists the names whose flags are still set, for example [masterNodeId, type] when
				// neither was given.
				return java.lang.String.instancehelper_concat("Cannot build NodeRelation, some of required attributes are not set ", java.lang.String.valueOf((object)a));
			}

			/// <summary>
			/// Copies all four values from the instance. The related ids are appended rather than
			/// replacing any already added, and a null relationMode on the instance throws here
			/// instead of falling back.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder @from(AbstractOptimizationConfig.AbstractNodeRelation instance)
			{
				Objects.requireNonNull((object)instance, "instance");
				this.masterNodeId(instance.masterNodeId());
				this.addAllRelatedNodeIds(instance.relatedNodeIds());
				this.type(instance.type());
				this.relationMode(instance.relationMode());
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder @from(NodeRelation instance)
			{
				// The cast routes to the general overload, which copies value by value like any
				// other implementation.
				return this.@from((AbstractOptimizationConfig.AbstractNodeRelation)instance);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder addRelatedNodeIds(string element)
			{
				this.mrelatedNodeIds.@add((object)element);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder addRelatedNodeIds(params string[] elements)
			{
				this.mrelatedNodeIds.@add((object[])elements);
				return this;
			}

			/// <summary>
			/// These static accessors let the outer class's private constructor read the Builder's
			/// private fields.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static string ReadMasterNodeId(Builder a)
			{
				return a.mmasterNodeId;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static ImmutableList.Builder ReadRelatedNodeIds(Builder a)
			{
				return a.mrelatedNodeIds;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static NodeRelationType ReadNodeType(Builder a)
			{
				return a.mtype;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static AbstracNode2NodeRelation.RelationMode ReadRelationMode(Builder a)
			{
				return a.mrelationMode;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder(Builder a)
				: this()
			{
			}
		}

		[Obsolete]
		[JsonDeserialize]
		[JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractNodeRelation
		{
			/// <summary>
			/// Fields stay null until the matching setter runs, so fromJson can tell absent values
			/// from given ones.
			/// </summary>
			internal string mmasterNodeId;

			internal List mrelatedNodeIds;

			internal NodeRelationType mtype;

			internal AbstracNode2NodeRelation.RelationMode mrelationMode;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
				// Input without relatedNodeIds therefore yields an empty list rather than null.
				this.mrelatedNodeIds = ImmutableList.of();
			}

			[JsonProperty(new string[] {
				"masterNodeId"
			})]
			public void setMasterNodeId(string masterNodeId)
			{
				this.mmasterNodeId = masterNodeId;
			}

			[SignatureAttribute("(Ljava/util/List<Ljava/lang/String;>;)V")]
			[JsonProperty(new string[] {
				"relatedNodeIds"
			})]
			[JsonAlias(new string[] {
				"relatedNodeId"
			})]
			[JsonFormat(with = new JsonFormat.Feature[] {
				JsonFormat.Feature.ACCEPT_SINGLE_VALUE_AS_ARRAY
			})]
			public void setRelatedNodeIds(List relatedNodeIds)
			{
				this.mrelatedNodeIds = relatedNodeIds;
			}

			[JsonProperty(new string[] {
				"type"
			})]
			public void setType(NodeRelationType type)
			{
				this.mtype = type;
			}

			[JsonProperty(new string[] {
				"relationMode"
			})]
			public void setRelationMode(AbstracNode2NodeRelation.RelationMode relationMode)
			{
				this.mrelationMode = relationMode;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string masterNodeId()
			{
				// The holder serves only as a setter target for Jackson, so reading it as a
				// relation throws.
				throw new UnsupportedOperationException();
			}

			[SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override List relatedNodeIds()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override NodeRelationType type()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override AbstracNode2NodeRelation.RelationMode relationMode()
			{
				throw new UnsupportedOperationException();
			}
		}
	}

}
