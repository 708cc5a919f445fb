/*
 * Holds an immutable trip made of an encoded polyline, a start element id, an end element id and
 * an optional raw JSON node. Instances come from of(), copyOf(), the with-methods, or a Builder
 * that tracks which attributes are set with bit masks and refuses to build until all three
 * required ones are present. The stage interfaces expose the Builder as a fixed chain: line, then
 * fromElementId, then toElementId, then optional rawJson and build. JSON input goes through the
 * nested Json holder: Jackson fills it through its setters, and fromJson copies only the supplied
 * values into a Builder.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Equality, hashing and toString all cover the same four fields, so two trips with equal
	/// values are interchangeable as map keys.
	/// </summary>
	[SourceFile(null)]
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ResourceTrip : AbstractOptimizationConfig.AbstractResourceTrip
	{
		/// <summary>
		/// Required and non-null on every instance produced by of(), the Builder, copyOf or the
		/// with-methods.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private EncodedPolyline lineValue;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string fromElementIdValue;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string toElementIdValue;

		/// <summary>
		/// Null means no raw JSON; rawJson() wraps this field back into an Optional, and equals,
		/// hashCode and toString treat null as a value.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Nullable]
		private JsonNode rawJsonValue;

		/// <summary>
		/// Forwards to the five-argument constructor, and neither ResourceTrip argument is read;
		/// Builder.build passes null for both.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal ResourceTrip(ResourceTrip a, EncodedPolyline b, string c, string d, JsonNode e, ResourceTrip f)
			: this(a, b, c, d, e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/config/types/EncodedPolyline;Ljava/lang/String;Ljava/lang/String;Ljava/util/Optional<+Lcom/fasterxml/jackson/databind/JsonNode;>;)V")]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0 })]
		private ResourceTrip(EncodedPolyline line, string fromElementId, string toElementId, Optional rawJson)
		{
			lineValue = (EncodedPolyline)Objects.requireNonNull((object)line, "line");
			fromElementIdValue = (string)Objects.requireNonNull((object)fromElementId, "fromElementId");
			toElementIdValue = (string)Objects.requireNonNull((object)toElementId, "toElementId");
			// An empty Optional is stored as null, so of(line, "a", "b", Optional.empty()) ends
			// with rawJsonValue null.
			rawJsonValue = (JsonNode)rawJson.orElse((object)null);
		}

		/// <summary>
		/// Stores the values without any checks, and the first argument is not read, so every
		/// caller must already have null-checked line, fromElementId and toElementId.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0, 0 })]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 4, 0, 0, 152, 0, 0 })]
		private ResourceTrip(ResourceTrip original, EncodedPolyline line, string fromElementId, string toElementId, [Nullable] JsonNode rawJson)
		{
			lineValue = line;
			fromElementIdValue = fromElementId;
			toElementIdValue = toElementId;
			rawJsonValue = rawJson;
		}

		/// <summary>
		/// The returned Builder is typed as its first stage, so a chained caller can reach build()
		/// only after calling line, fromElementId and toElementId in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static LineBuildStage builder()
		{
			return new Builder((Builder)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		private bool equalTo(int synthetic, ResourceTrip another)
		{
			// Strings compare by value, and rawJson goes through Objects.equals because either
			// side may be null.
			if (lineValue.equals((object)another.lineValue) && String.instancehelper_equals(fromElementIdValue, (object)another.fromElementIdValue) && String.instancehelper_equals(toElementIdValue, (object)another.toElementIdValue) && Objects.equals((object)rawJsonValue, (object)another.rawJsonValue))
			{
				return true;
			}
			return false;
		}

		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "line" })]
		public sealed override EncodedPolyline line()
		{
			return lineValue;
		}

		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fromElementId" })]
		public sealed override string fromElementId()
		{
			return fromElementIdValue;
		}

		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "toElementId" })]
		public sealed override string toElementId()
		{
			return toElementIdValue;
		}

		/// <summary>
		/// Rebuilds the Optional on each call from the nullable field, giving empty when no raw
		/// JSON was given.
		/// </summary>
		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "rawJson" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/fasterxml/jackson/databind/JsonNode;>;")]
		public sealed override Optional rawJson()
		{
			return Optional.ofNullable((object)rawJsonValue);
		}

		/// <summary>
		/// Returns a copy that differs only in line and keeps the other three fields as they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		public ResourceTrip withLine(EncodedPolyline value)
		{
			// The identity shortcut runs before the null check, so passing the current polyline
			// returns this; any other value must be non-null.
			if ((object)lineValue == (object)value)
			{
				return this;
			}
			value = (EncodedPolyline)Objects.requireNonNull((object)value, "line");
			return new ResourceTrip(this, value, fromElementIdValue, toElementIdValue, rawJsonValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		public ResourceTrip withFromElementId(string value)
		{
			// The null check comes first, so a null id fails even though the equality test below
			// would otherwise reject it as different.
			value = (string)Objects.requireNonNull((object)value, "fromElementId");
			// Comparing by value rather than identity means an equal but distinct string still
			// returns this without allocating.
			if (String.instancehelper_equals(fromElementIdValue, (object)value))
			{
				return this;
			}
			return new ResourceTrip(this, lineValue, value, toElementIdValue, rawJsonValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		public ResourceTrip withToElementId(string value)
		{
			value = (string)Objects.requireNonNull((object)value, "toElementId");
			if (String.instancehelper_equals(toElementIdValue, (object)value))
			{
				return this;
			}
			return new ResourceTrip(this, lineValue, fromElementIdValue, value, rawJsonValue);
		}

		/// <summary>
		/// Rejects null, so this overload can only set or replace the raw JSON; clearing it goes
		/// through the Optional overload.
		/// </summary>
		[MethodParameters(new Modifiers[] { 0 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResourceTrip withRawJson(JsonNode value)
		{
			value = (JsonNode)Objects.requireNonNull((object)value, "rawJson");
			// Only an identical node returns this; an equal but distinct node still produces a new
			// instance.
			if ((object)rawJsonValue == (object)value)
			{
				return this;
			}
			return new ResourceTrip(this, lineValue, fromElementIdValue, toElementIdValue, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<+Lcom/fasterxml/jackson/databind/JsonNode;>;)Lcom/draravan/jopt/config/types/ResourceTrip;")]
		[MethodParameters(new Modifiers[] { 0 })]
		public ResourceTrip withRawJson(Optional optional)
		{
			// An empty Optional clears the value: on a trip that has raw JSON,
			// withRawJson(Optional.empty()) returns a copy whose rawJson() is empty, and on a trip
			// without raw JSON it returns this.
			JsonNode a = (JsonNode)optional.orElse((object)null);
			if ((object)rawJsonValue == (object)a)
			{
				return this;
			}
			return new ResourceTrip(this, lineValue, fromElementIdValue, toElementIdValue, a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 0, 152, 0, 0 })]
		public sealed override bool equals([Nullable] object another)
		{
			// The identity check is a shortcut; otherwise the argument must be a ResourceTrip
			// whose four fields match.
			if ((object)this == another)
			{
				return true;
			}
			if (another is ResourceTrip && equalTo(0, (ResourceTrip)another))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Starts from 5381 and folds in each field as h = h + (h << 5) + fieldHash, which is h
			// * 33 + fieldHash. The constant 172192 is 5381 << 5, so with a line hash of 0 the
			// first step gives 5381 * 33 = 177573. Overflow wraps silently, and a null rawJson
			// contributes 0 through Objects.hashCode.
			int b = 5381 + (172192 + lineValue.hashCode());
			int a = b;
			int c = b + ((a << 5) + String.instancehelper_hashCode(fromElementIdValue));
			a = c;
			int d = c + ((a << 5) + String.instancehelper_hashCode(toElementIdValue));
			a = d;
			return d + ((a << 5) + Objects.hashCode((object)rawJsonValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues drops rawJson when it is absent, so the output shows only line,
			// fromElementId and toElementId, for example ResourceTrip{line=..., fromElementId=a,
			// toElementId=b}.
			return MoreObjects.toStringHelper("ResourceTrip").omitNullValues().add("line", (object)lineValue)
				.add("fromElementId", (object)fromElementIdValue)
				.add("toElementId", (object)toElementIdValue)
				.add("rawJson", (object)rawJsonValue)
				.toString();
		}

		/// <summary>
		/// Jackson binds the input to a Json holder and then hands it to this method, which turns
		/// it into a validated ResourceTrip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
		[System.Obsolete]
		[Deprecated]
		[MethodParameters(new Modifiers[] { 0 })]
		internal static ResourceTrip fromJson(Json json)
		{
			Builder a = (Builder)builder();
			// Each value is copied only when present, so a missing field does not trip a builder
			// null check and instead reaches build(), whose error names every missing attribute.
			if ((object)json.PendingLine != null)
			{
				a.line(json.PendingLine);
			}
			if (json.PendingFromElementId != null)
			{
				a.fromElementId(json.PendingFromElementId);
			}
			if (json.PendingToElementId != null)
			{
				a.toElementId(json.PendingToElementId);
			}
			// Tested through rawJsonIsSet rather than a null check, because PendingRawJson starts
			// as an empty Optional and must not mark the builder's rawJson as set unless a setter
			// supplied it.
			if (json.rawJsonIsSet)
			{
				a.rawJson(json.PendingRawJson);
			}
			return a.build();
		}

		/// <summary>
		/// Throws at once if any required argument is null; rawJson may be empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/config/types/EncodedPolyline;Ljava/lang/String;Ljava/lang/String;Ljava/util/Optional<+Lcom/fasterxml/jackson/databind/JsonNode;>;)Lcom/draravan/jopt/config/types/ResourceTrip;")]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0 })]
		public static ResourceTrip of(EncodedPolyline line, string fromElementId, string toElementId, Optional rawJson)
		{
			return new ResourceTrip(line, fromElementId, toElementId, rawJson);
		}

		/// <summary>
		/// Returns the same object when it is already a ResourceTrip; any other implementation is
		/// read through its four accessors into a new Builder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		internal static ResourceTrip copyOf(AbstractOptimizationConfig.AbstractResourceTrip instance)
		{
			if ((object)instance is ResourceTrip)
			{
				return (ResourceTrip)(object)instance;
			}
			// Goes through the concrete Builder type, so the setters can be called without the
			// stage interfaces. A Json holder passed here throws, because its accessors do.
			return ((Builder)builder()).line(instance.line()).fromElementId(instance.fromElementId()).toElementId(instance.toElementId()).rawJson(instance.rawJson())
				.build();
		}

		/// <summary>
		/// Mutable and not meant to be reused after build; each setter may be called only once, and
		/// a second call throws IllegalStateException.
		/// </summary>
		[Implements(new string[] { "com.draravan.jopt.config.types.ResourceTrip$BuildFinal", "com.draravan.jopt.config.types.ResourceTrip$FromElementIdBuildStage", "com.draravan.jopt.config.types.ResourceTrip$LineBuildStage", "com.draravan.jopt.config.types.ResourceTrip$ToElementIdBuildStage" })]
		[SourceFile(null)]
		public sealed class Builder : Object, BuildFinal, FromElementIdBuildStage, LineBuildStage, ToElementIdBuildStage
		{
			// The three INIT bits share initBits, where a set bit means the attribute is still
			// missing.
			private const long INIT_BIT_LINE = 1L;

			private const long INIT_BIT_FROM_ELEMENT_ID = 2L;

			private const long INIT_BIT_TO_ELEMENT_ID = 4L;

			// Lives in the separate optBits word, so reusing the value 1 does not clash with
			// INIT_BIT_LINE.
			private const long OPT_BIT_RAW_JSON = 1L;

			private long initBits;

			private long optBits;

			[Nullable]
			private EncodedPolyline lineValue;

			[Nullable]
			private string fromElementIdValue;

			[Nullable]
			private string toElementIdValue;

			[Nullable]
			private JsonNode rawJsonValue;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				// 7 is 1 | 2 | 4, which marks all three required attributes as missing.
				initBits = 7L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { 0, 0 })]
			private static void checkNotIsSet(bool isSet, string name)
			{
				// Throws when the attribute was already given, which keeps the builder strict: for
				// example, calling line twice fails on the second call.
				int a = isSet ? 1 : 0;
				if (a != 0)
				{
					string b = String.instancehelper_concat("Builder of ResourceTrip is strict, attribute is already set: ", name);
					throw new IllegalStateException(b);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				// Any remaining bit means a required attribute was never set. After line and
				// toElementId only, initBits is 7 & ~1 & ~4 = 2, and build fails.
				if (initBits != 0L)
				{
					string a = formatRequiredAttributesMessage();
					throw new IllegalStateException(a);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				ArrayList a = new ArrayList();
				if (!lineIsSet())
				{
					((List)a).add((object)"line");
				}
				if (!fromElementIdIsSet())
				{
					((List)a).add((object)"fromElementId");
				}
				if (!toElementIdIsSet())
				{
					((List)a).add((object)"toElementId");
				}
				// String.valueOf on the list yields text such as [fromElementId], appended to the
				// fixed message.
				return String.instancehelper_concat("Cannot build ResourceTrip, some of required attributes are not set ", String.valueOf((object)a));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fromElementId" })]
			public Builder fromElementId(string fromElementId)
			{
				checkNotIsSet(fromElementIdIsSet(), "fromElementId");
				fromElementIdValue = (string)Objects.requireNonNull((object)fromElementId, "fromElementId");
				// -3L is ~2L, so this clears only the fromElementId bit and leaves the other
				// missing-attribute bits untouched.
				initBits &= -3L;
				return this;
			}

			private bool fromElementIdIsSet()
			{
				// The logic is inverted: a cleared bit in initBits means the value was supplied.
				if ((initBits & 2L) == 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "line" })]
			public Builder line(EncodedPolyline line)
			{
				checkNotIsSet(lineIsSet(), "line");
				lineValue = (EncodedPolyline)Objects.requireNonNull((object)line, "line");
				// -2L is ~1L, so this clears only the line bit.
				initBits &= -2L;
				return this;
			}

			private bool lineIsSet()
			{
				if ((initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { 0 })]
			public Builder rawJson(JsonNode rawJson)
			{
				// The duplicate check runs before the null check, so a second call throws
				// IllegalStateException even if its argument is null.
				checkNotIsSet(rawJsonIsSet(), "rawJson");
				rawJsonValue = (JsonNode)Objects.requireNonNull((object)rawJson, "rawJson");
				optBits |= 1L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/fasterxml/jackson/databind/JsonNode;>;)Lcom/draravan/jopt/config/types/ResourceTrip$Builder;")]
			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "rawJson" })]
			public Builder rawJson(Optional rawJson)
			{
				checkNotIsSet(rawJsonIsSet(), "rawJson");
				// An empty Optional leaves rawJsonValue null but still sets the opt bit, so a
				// later rawJson call of either overload throws.
				rawJsonValue = (JsonNode)rawJson.orElse((object)null);
				optBits |= 1L;
				return this;
			}

			private bool rawJsonIsSet()
			{
				if ((optBits & 1L) != 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "toElementId" })]
			public Builder toElementId(string toElementId)
			{
				checkNotIsSet(toElementIdIsSet(), "toElementId");
				toElementIdValue = (string)Objects.requireNonNull((object)toElementId, "toElementId");
				// -5L is ~4L, so this clears only the toElementId bit.
				initBits &= -5L;
				return this;
			}

			private bool toElementIdIsSet()
			{
				if ((initBits & 4L) == 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ResourceTrip build()
			{
				// Validation happens here rather than in the constructor, which trusts its
				// arguments; the setters have already rejected null for the three required values.
				checkRequiredAttributes();
				return new ResourceTrip((ResourceTrip)null, lineValue, fromElementIdValue, toElementIdValue, rawJsonValue, (ResourceTrip)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public FromElementIdBuildStage LineStageBridge(EncodedPolyline ep)
			{
				// Each named stage method only forwards to the matching Builder setter. Because
				// Builder implements every stage interface, returning this satisfies whichever
				// stage type the caller expects.
				return line(ep);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public BuildFinal ToElementIdStageBridge(string str)
			{
				return toElementId(str);
			}

			// The explicit interface implementations route stage calls through the public
			// forwarding methods, so a call made through an interface and a direct call on the
			// Builder both end in the same setter.
			BuildFinal BuildFinal.rawJson(JsonNode a)
			{
				return RawJsonNodeStage(a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public BuildFinal RawJsonOptionalStage(Optional o)
			{
				return rawJson(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public BuildFinal RawJsonNodeStage(JsonNode jn)
			{
				return rawJson(jn);
			}

			BuildFinal BuildFinal.rawJson(Optional a)
			{
				return RawJsonOptionalStage(a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public ToElementIdBuildStage FromElementIdStageBridge(string str)
			{
				return fromElementId(str);
			}

			ToElementIdBuildStage FromElementIdBuildStage.fromElementId(string a)
			{
				return FromElementIdStageBridge(a);
			}

			FromElementIdBuildStage LineBuildStage.line(EncodedPolyline a)
			{
				return LineStageBridge(a);
			}

			BuildFinal ToElementIdBuildStage.toElementId(string a)
			{
				return ToElementIdStageBridge(a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder(Builder a)
				: this()
			{
			}
		}

		/// <summary>
		/// A mutable holder used only while reading JSON. Field auto-detection is off, so Jackson
		/// fills it through the annotated setters alone.
		/// </summary>
		[System.Obsolete]
		[JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
		[Deprecated]
		[SourceFile(null)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractResourceTrip
		{
			[Nullable]
			internal EncodedPolyline PendingLine;

			[Nullable]
			internal string PendingFromElementId;

			[Nullable]
			internal string PendingToElementId;

			// Starts as an empty Optional and is replaced only by setRawJson.
			[Signature("Ljava/util/Optional<Lcom/fasterxml/jackson/databind/JsonNode;>;")]
			[Nullable]
			internal Optional PendingRawJson;

			// Records whether setRawJson received a non-null Optional, which tells an explicit
			// rawJson value apart from the default empty one.
			internal bool rawJsonIsSet;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
				PendingRawJson = Optional.empty();
			}

			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "line" })]
			public void setLine(EncodedPolyline line)
			{
				PendingLine = line;
			}

			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fromElementId" })]
			public void setFromElementId(string fromElementId)
			{
				PendingFromElementId = fromElementId;
			}

			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "toElementId" })]
			public void setToElementId(string toElementId)
			{
				PendingToElementId = toElementId;
			}

			[Signature("(Ljava/util/Optional<Lcom/fasterxml/jackson/databind/JsonNode;>;)V")]
			[MethodParameters(new Modifiers[] { 0 })]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "rawJson" })]
			public void setRawJson(Optional rawJson)
			{
				PendingRawJson = rawJson;
				// A null Optional leaves the flag false, so fromJson treats that rawJson as
				// absent.
				rawJsonIsSet = ((object)rawJson != null) ? true : false;
			}

			// Each accessor throws UnsupportedOperationException, because this holder exists only
			// to collect values for fromJson and never acts as a real trip.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override EncodedPolyline line()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string fromElementId()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string toElementId()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/fasterxml/jackson/databind/JsonNode;>;")]
			public sealed override Optional rawJson()
			{
				throw new UnsupportedOperationException();
			}
		}

		/// <summary>
		/// The last stage, reached after all required values are set; rawJson is optional here and
		/// build produces the instance.
		/// </summary>
		[SourceFile(null)]
		public interface BuildFinal
		{
			[MethodParameters(new Modifiers[] { 0 })]
			BuildFinal rawJson(JsonNode rawJson);

			[Signature("(Ljava/util/Optional<+Lcom/fasterxml/jackson/databind/JsonNode;>;)Lcom/draravan/jopt/config/types/ResourceTrip$BuildFinal;")]
			[MethodParameters(new Modifiers[] { 0 })]
			BuildFinal rawJson(Optional rawJson);

			ResourceTrip build();
		}

		/// <summary>
		/// The second stage; it accepts only the start element id and leads to the end element id.
		/// </summary>
		[SourceFile(null)]
		public interface FromElementIdBuildStage
		{
			[MethodParameters(new Modifiers[] { 0 })]
			ToElementIdBuildStage fromElementId(string fromElementId);
		}

		/// <summary>
		/// The first stage, returned by builder(); it accepts only the polyline.
		/// </summary>
		[SourceFile(null)]
		public interface LineBuildStage
		{
			[MethodParameters(new Modifiers[] { 0 })]
			FromElementIdBuildStage line(EncodedPolyline line);
		}

		/// <summary>
		/// The third stage; setting the end element id unlocks BuildFinal.
		/// </summary>
		[SourceFile(null)]
		public interface ToElementIdBuildStage
		{
			[MethodParameters(new Modifiers[] { 0 })]
			BuildFinal toElementId(string toElementId);
		}
	}
}
