using System;
using IKVM;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.member.unit.nodeedge.reduced
{

	using JsonAutoDetect = com.fasterxml.jackson.annotation.JsonAutoDetectAttribute;
	using Visibility = com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility;
	using JsonCreator = com.fasterxml.jackson.annotation.JsonCreatorAttribute;
	using JsonFormat = com.fasterxml.jackson.annotation.JsonFormatAttribute;
	using Shape = com.fasterxml.jackson.annotation.JsonFormat.Shape;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;
	using JsonProperty = com.fasterxml.jackson.annotation.JsonPropertyAttribute;
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using ParametersAreNonnullByDefault = javax.annotation.ParametersAreNonnullByDefaultAttribute;
	using CheckReturnValue = javax.annotation.CheckReturnValueAttribute;
	using NullableAttribute = javax.annotation.NullableAttribute;
	using Deprecated = java.lang.Deprecated;
	using Duration = java.time.Duration;
	using ArrayList = java.util.ArrayList;
	using List = java.util.List;
	using Objects = java.util.Objects;
	using EditorBrowsable = global::System.ComponentModel.EditorBrowsableAttribute;
	using EditorBrowsableState = global::System.ComponentModel.EditorBrowsableState;

	/// <summary>
	/// Immutable implementation of <seealso cref="AbstractReducedNodeEdgeConnectorItem"/>.
	/// <para>
	/// Use the builder to create immutable instances:
	/// {@code ReducedNodeEdgeConnectorItem.builder()}.
	/// Use the static factory method to create immutable instances:
	/// {@code ReducedNodeEdgeConnectorItem.of()}.
	/// </para>
	/// </summary>
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed class ReducedNodeEdgeConnectorItem : AbstractReducedNodeEdgeConnectorItem
	{
	  [JsonProperty("distance")]
	  public sealed override javax.measure.Quantity distance()
	  {
		return distanceValue;
	  }
	  /// <summary>
	  /// The time is written and read as a string, as set by JsonFormat. The Json setter below
	  /// carries the same shape, so the two directions match.
	  /// </summary>
	  [JsonProperty("time")]
	  [JsonFormat(shape = Shape.__Enum.STRING)]
	  public sealed override Duration time()
	  {
		return timeValue;
	  }
	  [JsonProperty("fromElementId")]
	  public sealed override string fromElementId()
	  {
		return fromElementIdValue;
	  }
	  [JsonProperty("toElementId")]
	  public sealed override string toElementId()
	  {
		return toElementIdValue;
	  }

	  private readonly javax.measure.Quantity distanceValue;
	  private readonly java.time.Duration timeValue;
	  private readonly string fromElementIdValue;
	  private readonly string toElementIdValue;

	  /// <summary>
	  /// Construct a new immutable <code>ReducedNodeEdgeConnectorItem</code> instance.
	  /// <para>
	  /// Use a builder when setting relevant attributes: <code>ReducedNodeEdgeConnectorItem.builder()
	  ///    ...build()</code> to ensure all required attributes are set. 
	  /// </para>
	  /// </summary>
	  /// <returns> An immutable instance of ReducedNodeEdgeConnectorItem </returns>
	  public static DistanceBuildStage builder()
	  {
		// The concrete Builder implements every stage, but callers see only the first stage type,
		// so the chain has to be followed in order.
		return new Builder();
	  }

	  // Used for reading ReducedNodeEdgeConnectorItem from JSON
	  [Obsolete, JsonCreator(mode = com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
	  internal static ReducedNodeEdgeConnectorItem fromJson(Json json)
	  {
		// The cast gives access to the public Builder setters, which accept any order. The staged
		// interface returned by builder() would force distance, time, from, to.
		Builder itemBuilder = (Builder) ReducedNodeEdgeConnectorItem.builder();
		// A property absent from the JSON leaves its bit set. build then throws
		// IllegalStateException listing every missing name, so partial JSON never yields an item.
		if (json.distanceValue != null)
		{
		  itemBuilder.distance(json.distanceValue);
		}
		if (json.timeValue != null)
		{
		  itemBuilder.time(json.timeValue);
		}
		if (json.fromIdValue != null)
		{
		  itemBuilder.fromElementId(json.fromIdValue);
		}
		if (json.toIdValue != null)
		{
		  itemBuilder.toElementId(json.toIdValue);
		}
		return itemBuilder.build();
	  }

	  /// <summary>
	  /// Construct a new immutable <code>ReducedNodeEdgeConnectorItem</code> instance.
	  /// </summary>
	  /// <param name="distance"> The value for the {@code distance} attribute </param>
	  /// <param name="time"> The value for the {@code time} attribute </param>
	  /// <param name="fromElementId"> The value for the {@code fromElementId} attribute </param>
	  /// <param name="toElementId"> The value for the {@code toElementId} attribute </param>
	  /// <returns> An immutable ReducedNodeEdgeConnectorItem instance </returns>
	  public static ReducedNodeEdgeConnectorItem of(javax.measure.Quantity distance, Duration time, string fromElementId, string toElementId)
	  {
		// Unlike the builder, this factory takes all four values at once, in a single call with no
		// order enforced beyond the parameter list.
		return new ReducedNodeEdgeConnectorItem(distance, time, fromElementId, toElementId);
	  }

	  /// <summary>
	  /// Creates an immutable copy of a <seealso cref="ReducedNodeEdgeConnectorItem"/> value.
	  /// Uses accessors to get values to initialize the new immutable instance.
	  /// If an instance is already immutable, it is returned as is.
	  /// </summary>
	  /// <param name="instance"> The instance to copy </param>
	  /// <returns> A copied immutable ReducedNodeEdgeConnectorItem instance </returns>
	  public static ReducedNodeEdgeConnectorItem copyOf(AbstractReducedNodeEdgeConnectorItem instance)
	  {
		// An existing immutable instance is returned as is; any other implementation is read
		// through its accessors and rebuilt. A null instance fails on the first accessor call.
		if (instance is ReducedNodeEdgeConnectorItem)
		{
		  return (ReducedNodeEdgeConnectorItem) instance;
		}
		return ReducedNodeEdgeConnectorItem.builder().distance(instance.distance()).time(instance.time()).fromElementId(instance.fromElementId()).toElementId(instance.toElementId()).build();
	  }

	  /// <summary>
	  /// This overload skips the null checks. Callers must pass non-null values, as build and the
	  /// with* methods do. The first argument is not read.
	  /// </summary>
	  private ReducedNodeEdgeConnectorItem(ReducedNodeEdgeConnectorItem original, javax.measure.Quantity distance, Duration time, string fromElementId, string toElementId)
	  {
		this.distanceValue = distance;
		this.timeValue = time;
		this.fromElementIdValue = fromElementId;
		this.toElementIdValue = toElementId;
	  }

	  /// <summary>
	  /// This is the only path that checks all four values for null. of() relies on it, and any
	  /// null argument fails here with the attribute's name.
	  /// </summary>
	  private ReducedNodeEdgeConnectorItem(javax.measure.Quantity distance, Duration time, string fromElementId, string toElementId)
	  {
		this.distanceValue = (javax.measure.Quantity) Objects.requireNonNull(distance, "distance");
		this.timeValue = (Duration) Objects.requireNonNull(time, "time");
		this.fromElementIdValue = (string) Objects.requireNonNull(fromElementId, "fromElementId");
		this.toElementIdValue = (string) Objects.requireNonNull(toElementId, "toElementId");
	  }

	  /// <summary>
	  /// Copy the current immutable object by setting a value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#distance() distance"/> attribute.
	  /// <para>A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.</para>
	  /// </summary>
	  /// <param name="value"> A new value for distance </param>
	  /// <returns> A modified copy of the {@code this} object </returns>
	  public ReducedNodeEdgeConnectorItem withDistance(javax.measure.Quantity value)
	  {
		// The reference check comes before the null check, so passing the current instance returns
		// this without allocating. Any other value, including null, goes on to the null check.
		if (ReferenceEquals(distanceValue, value))
		{
		  return this;
		}
		javax.measure.Quantity newValue = (javax.measure.Quantity) Objects.requireNonNull(value, "distance");
		return new ReducedNodeEdgeConnectorItem(this, newValue, this.timeValue, this.fromElementIdValue, this.toElementIdValue);
	  }

	  /// <summary>
	  /// Copy the current immutable object by setting a value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#time() time"/> attribute.
	  /// <para>A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.</para>
	  /// </summary>
	  /// <param name="value"> A new value for time </param>
	  /// <returns> A modified copy of the {@code this} object </returns>
	  public ReducedNodeEdgeConnectorItem withTime(Duration value)
	  {
		if (ReferenceEquals(timeValue, value))
		{
		  return this;
		}
		Duration newValue = (Duration) Objects.requireNonNull(value, "time");
		return new ReducedNodeEdgeConnectorItem(this, this.distanceValue, newValue, this.fromElementIdValue, this.toElementIdValue);
	  }

	  /// <summary>
	  /// Copy the current immutable object by setting a value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#fromElementId() fromElementId"/> attribute.
	  /// A value strict equality check is used to prevent copying of the same value by returning {@code this}.
	  /// </summary>
	  /// <param name="value"> A new value for fromElementId </param>
	  /// <returns> A modified copy of the {@code this} object </returns>
	  public ReducedNodeEdgeConnectorItem withFromElementId(string value)
	  {
		// Strings are checked for null first and then compared by value. A different but equal
		// string returns this, not a copy.
		string newValue = (string) Objects.requireNonNull(value, "fromElementId");
		if (this.fromElementIdValue.Equals(newValue))
		{
		  return this;
		}
		return new ReducedNodeEdgeConnectorItem(this, this.distanceValue, this.timeValue, newValue, this.toElementIdValue);
	  }

	  /// <summary>
	  /// Copy the current immutable object by setting a value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#toElementId() toElementId"/> attribute.
	  /// A value strict equality check is used to prevent copying of the same value by returning {@code this}.
	  /// </summary>
	  /// <param name="value"> A new value for toElementId </param>
	  /// <returns> A modified copy of the {@code this} object </returns>
	  public ReducedNodeEdgeConnectorItem withToElementId(string value)
	  {
		string newValue = (string) Objects.requireNonNull(value, "toElementId");
		if (this.toElementIdValue.Equals(newValue))
		{
		  return this;
		}
		return new ReducedNodeEdgeConnectorItem(this, this.distanceValue, this.timeValue, this.fromElementIdValue, newValue);
	  }

	  /// <summary>
	  /// This instance is equal to all instances of {@code ReducedNodeEdgeConnectorItem} that have equal attribute values.
	  /// </summary>
	  /// <returns> {@code true} if {@code this} is equal to {@code another} instance </returns>
	  public sealed override bool equals([Nullable] object another)
	  {
		// The same reference is equal without comparing fields; any other type, including null, is
		// unequal.
		if (ReferenceEquals(this, another))
		{
		  return true;
		}
		return another is ReducedNodeEdgeConnectorItem && equalTo(0, (ReducedNodeEdgeConnectorItem) another);
	  }

	  private bool equalTo(int synthetic, ReducedNodeEdgeConnectorItem another)
	  {
		// All four attributes take part, so equal items must match in distance, time and both ids.
		// hashCode below mixes the same four, which keeps the two consistent.
		if (distanceValue.Equals(another.distanceValue) && timeValue.Equals(another.timeValue) && fromElementIdValue.Equals(another.fromElementIdValue) && toElementIdValue.Equals(another.toElementIdValue))
		{
		  return true;
		}
		return false;
	  }

	  /// <summary>
	  /// Computes a hash code from attributes: {@code distance}, {@code time}, {@code fromElementId}, {@code toElementId}.
	  /// </summary>
	  /// <returns> hashCode value </returns>
	  public sealed override int hashCode()
	  {
		// This is the djb2 scheme: each step computes h = h * 33 + part, since (h << 5) + h equals
		// 33h. With the first step, 5381 * 33 = 177573, plus the distance hash. Overflow wraps
		// silently, so the result can be negative.
		int h = 5381;
		h += (h << 5) + distanceValue.GetHashCode();
		h += (h << 5) + timeValue.hashCode();
		h += (h << 5) + java.lang.String.instancehelper_hashCode(fromElementIdValue);
		h += (h << 5) + java.lang.String.instancehelper_hashCode(toElementIdValue);
		return h;
	  }

	  /// <summary>
	  /// Prints the immutable value {@code ReducedNodeEdgeConnectorItem} with attribute values.
	  /// </summary>
	  /// <returns> A string representation of the value </returns>
	  public sealed override string toString()
	  {
		// omitNullValues drops any attribute that is null; the fields are normally non-null, so
		// all four print.
		return com.google.common.@base.MoreObjects.toStringHelper("ReducedNodeEdgeConnectorItem").omitNullValues().add("distance", distanceValue).add("time", timeValue).add("fromElementId", fromElementIdValue).add("toElementId", toElementIdValue).toString();
	  }

	  /// <summary>
	  /// Utility type used to correctly read immutable object from JSON representation.
	  /// @deprecated Do not use this type directly, it exists only for the <em>Jackson</em>-binding infrastructure
	  /// </summary>
	  [Obsolete]
	  [JsonDeserialize]
	  [JsonAutoDetect(fieldVisibility = Visibility.__Enum.NONE)]
	  internal sealed class Json : AbstractReducedNodeEdgeConnectorItem
	  {
		/// <summary>
		/// These fields stay null until Jackson calls the matching setter, and fromJson treats null
		/// as absent.
		/// </summary>
		[Nullable]
		internal javax.measure.Quantity distanceValue;
		[Nullable]
		internal Duration timeValue;
		[Nullable]
		internal string fromIdValue;
		[Nullable]
		internal string toIdValue;
		/// <summary>
		/// Field auto-detection is off on this type, so Jackson fills it only through the annotated
		/// setters.
		/// </summary>
		internal Json()
		{
		}
		  [JsonProperty("distance")]
		public void setDistance(javax.measure.Quantity distance)
		{
		  this.distanceValue = distance;
		}
		  [JsonProperty("time")]
		  [JsonFormat(shape = Shape.__Enum.STRING)]
		public void setTime(Duration time)
		{
		  this.timeValue = time;
		}
		  [JsonProperty("fromElementId")]
		public void setFromElementId(string fromElementId)
		{
		  this.fromIdValue = fromElementId;
		}
		  [JsonProperty("toElementId")]
		public void setToElementId(string toElementId)
		{
		  this.toIdValue = toElementId;
		}
		/// <summary>
		/// This type only gathers JSON values for fromJson. Reading through the abstract accessors
		/// always throws, so it never stands in for a real item.
		/// </summary>
		public sealed override javax.measure.Quantity distance()
		{
		  throw new java.lang.UnsupportedOperationException();
		}
		public sealed override Duration time()
		{
		  throw new java.lang.UnsupportedOperationException();
		}
		public sealed override string fromElementId()
		{
		  throw new java.lang.UnsupportedOperationException();
		}
		public sealed override string toElementId()
		{
		  throw new java.lang.UnsupportedOperationException();
		}
	  }

	  /// <summary>
	  /// Builds instances of type <seealso cref="ReducedNodeEdgeConnectorItem ReducedNodeEdgeConnectorItem"/>.
	  /// Initialize attributes and then invoke the <seealso cref="#build()"/> method to create an
	  /// immutable instance.
	  /// <para><em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection,
	  /// but instead used immediately to create instances.</em>
	  /// </para>
	  /// </summary>
	  public sealed class Builder : ReducedNodeEdgeConnectorItem.DistanceBuildStage, ReducedNodeEdgeConnectorItem.TimeBuildStage, ReducedNodeEdgeConnectorItem.FromElementIdBuildStage, ReducedNodeEdgeConnectorItem.ToElementIdBuildStage, ReducedNodeEdgeConnectorItem.BuildFinal
	  {
		private const long INIT_BIT_DISTANCE = 0x1L;
		private const long INIT_BIT_TIME = 0x2L;
		private const long INIT_BIT_FROM_ELEMENT_ID = 0x4L;
		private const long INIT_BIT_TO_ELEMENT_ID = 0x8L;
		/// <summary>
		/// Each bit marks one attribute that is still unset; 0xF means all four are missing, and
		/// build only succeeds once every bit has been cleared.
		/// </summary>
		private long initBits = 0xFL;

		[Nullable]
		private javax.measure.Quantity distanceValue;
		[Nullable]
		private Duration timeValue;
		[Nullable]
		private string fromElementIdValue;
		[Nullable]
		private string toElementIdValue;

		internal Builder()
		{
		}

		  /// <summary>
		  /// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#distance() distance"/> attribute.
		  /// <para><em>Regular attribute, mandatory</em></para>
		  /// </summary>
		  /// <param name="distance"> The value for distance </param>
		  /// <returns> {@code this} builder for use in a chained invocation </returns>
		  [JsonProperty("distance")]
		public Builder distance(javax.measure.Quantity distance)
		{
		  // A second call for the same attribute throws, so a value cannot be overwritten once
		  // set. The null check follows, so a rejected null leaves the bit set.
		  checkNotIsSet(distanceIsSet(), "distance");
		  this.distanceValue = (javax.measure.Quantity) Objects.requireNonNull(distance, "distance");
		  // The bit is cleared only after the null check succeeds, so a failed call leaves the
		  // attribute counted as missing.
		  initBits &= ~INIT_BIT_DISTANCE;
		  return this;
		}

		private bool distanceIsSet()
		{
			return (initBits & INIT_BIT_DISTANCE) == 0;
		}

		  /// <summary>
		  /// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#time() time"/> attribute.
		  /// <para><em>Regular attribute, mandatory</em></para> </summary>
		  /// <param name="time"> The value for time
		  /// @return {@code this} builder for use in a chained invocation </param>
		  [JsonProperty("time")]
		  [JsonFormat(shape = Shape.__Enum.STRING)]
		public Builder time(Duration time)
		{
		  checkNotIsSet(timeIsSet(), "time");
		  this.timeValue = (Duration) Objects.requireNonNull(time, "time");
		  initBits &= ~INIT_BIT_TIME;
		  return this;
		}

		private bool timeIsSet()
		{
			return (initBits & INIT_BIT_TIME) == 0;
		}

		  /// <summary>
		  /// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#fromElementId() fromElementId"/> attribute.
		  /// <para><em>Regular attribute, mandatory</em></para> </summary>
		  /// <param name="fromElementId"> The value for fromElementId
		  /// @return {@code this} builder for use in a chained invocation </param>
		  [JsonProperty("fromElementId")]
		public Builder fromElementId(string fromElementId)
		{
		  checkNotIsSet(fromElementIdIsSet(), "fromElementId");
		  this.fromElementIdValue = (string) Objects.requireNonNull(fromElementId, "fromElementId");
		  initBits &= ~INIT_BIT_FROM_ELEMENT_ID;
		  return this;
		}

		private bool fromElementIdIsSet()
		{
			return (initBits & INIT_BIT_FROM_ELEMENT_ID) == 0;
		}

		  /// <summary>
		  /// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#toElementId() toElementId"/> attribute.
		  /// <para><em>Regular attribute, mandatory</em></para> </summary>
		  /// <param name="toElementId"> The value for toElementId
		  /// @return {@code this} builder for use in a chained invocation </param>
		  [JsonProperty("toElementId")]
		public Builder toElementId(string toElementId)
		{
		  checkNotIsSet(toElementIdIsSet(), "toElementId");
		  this.toElementIdValue = (string) Objects.requireNonNull(toElementId, "toElementId");
		  initBits &= ~INIT_BIT_TO_ELEMENT_ID;
		  return this;
		}

		private bool toElementIdIsSet()
		{
			return (initBits & INIT_BIT_TO_ELEMENT_ID) == 0;
		}

		private static void checkNotIsSet(bool isSet, string name)
		{
		  if (isSet)
		  {
			throw new java.lang.IllegalStateException("Builder of ReducedNodeEdgeConnectorItem is strict, attribute is already set: " + name);
		  }
		}

		  /// <summary>
		  /// Builds a new <seealso cref="ReducedNodeEdgeConnectorItem ReducedNodeEdgeConnectorItem"/>.
		  /// </summary>
		  /// <returns> An immutable instance of ReducedNodeEdgeConnectorItem </returns>
		  /// <exception cref="java.lang.IllegalStateException"> if any required attributes are missing </exception>
		  public ReducedNodeEdgeConnectorItem build()
		{
		  checkRequiredAttributes();
		  // Passing null picks the constructor without null checks. That is sound here because
		  // checkRequiredAttributes has just proved that every setter ran, and each setter rejects
		  // null.
		  return new ReducedNodeEdgeConnectorItem(null, distanceValue, timeValue, fromElementIdValue, toElementIdValue);
		}

		private void checkRequiredAttributes()
		{
		  // Any nonzero remainder means at least one mandatory attribute was never given.
		  if (initBits != 0)
		  {
			throw new java.lang.IllegalStateException(formatRequiredAttributesMessage());
		  }
		}

		/// <summary>
		/// The message lists the unset attributes in declaration order. For example, a builder with
		/// only distance set reports [time, fromElementId, toElementId].
		/// </summary>
		private string formatRequiredAttributesMessage()
		{
		  List attributes = new ArrayList();
		  if (!distanceIsSet())
		  {
			attributes.add("distance");
		  }
		  if (!timeIsSet())
		  {
			attributes.add("time");
		  }
		  if (!fromElementIdIsSet())
		  {
			attributes.add("fromElementId");
		  }
		  if (!toElementIdIsSet())
		  {
			attributes.add("toElementId");
		  }
		  return "Cannot build ReducedNodeEdgeConnectorItem, some of required attributes are not set " + attributes;
		}

		  /// <summary>
		  /// Each explicit interface member returns the next stage type. This makes a chain started
		  /// from builder() compile only in the order distance, time, fromElementId, toElementId,
		  /// build.
		  /// </summary>
		  TimeBuildStage ReducedNodeEdgeConnectorItem.DistanceBuildStage.distance(javax.measure.Quantity value)
		  {
			  return StageDistance(value);
		  }
		  ToElementIdBuildStage ReducedNodeEdgeConnectorItem.FromElementIdBuildStage.fromElementId(string value)
		  {
			  return StageFromElementId(value);
		  }
		  FromElementIdBuildStage ReducedNodeEdgeConnectorItem.TimeBuildStage.time(Duration value)
		  {
			  return StageTime(value);
		  }
		  BuildFinal ReducedNodeEdgeConnectorItem.ToElementIdBuildStage.toElementId(string value)
		  {
			  return StageToElementId(value);
		  }
		  /// <summary>
		  /// These hidden forwarders let the interface members above reach the public setters,
		  /// which return Builder and so satisfy every stage type.
		  /// </summary>
		  [EditorBrowsable(EditorBrowsableState.Never)]
		  public TimeBuildStage StageDistance(javax.measure.Quantity q)
		  {
			  return distance(q);
		  }
		  [EditorBrowsable(EditorBrowsableState.Never)]
		  public ToElementIdBuildStage StageFromElementId(string str)
		  {
			  return fromElementId(str);
		  }
		  [EditorBrowsable(EditorBrowsableState.Never)]
		  public FromElementIdBuildStage StageTime(Duration d)
		  {
			  return this.time(d);
		  }
		  [EditorBrowsable(EditorBrowsableState.Never)]
		  public BuildFinal StageToElementId(string str)
		  {
			  return toElementId(str);
		  }
	  }

	  /// <summary>
	  /// Collect features for ReducedNodeEdgeConnectorItem, features are also known as 'Stages' for builder
	  /// They also represent stages of initialisation/instantiation/construction of final object(instance).
	  /// </summary>
	  public interface DistanceBuildStage
	  {

		/// <summary>
		/// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#distance() distance"/> attribute.
		/// <para><em>Regular attribute, mandatory</em></para>
		/// @return {@code this} builder for use in a chained invocation
		/// </summary>
		TimeBuildStage distance(javax.measure.Quantity distance);
	  }

	  /// <summary>
	  /// Collect features for ReducedNodeEdgeConnectorItem, features are also known as 'Stages' for builder
	  /// They also represent stages of initialisation/instantiation/construction of final object(instance).
	  /// </summary>
	  public interface TimeBuildStage
	  {

		/// <summary>
		/// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#time() time"/> attribute.
		/// <para><em>Regular attribute, mandatory</em></para>
		/// @return {@code this} builder for use in a chained invocation
		/// </summary>
		FromElementIdBuildStage time(Duration time);
	  }

	  /// <summary>
	  /// Collect features for ReducedNodeEdgeConnectorItem, features are also known as 'Stages' for builder
	  /// They also represent stages of initialisation/instantiation/construction of final object(instance).
	  /// </summary>
	  public interface FromElementIdBuildStage
	  {

		/// <summary>
		/// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#fromElementId() fromElementId"/> attribute.
		/// <para><em>Regular attribute, mandatory</em></para>
		/// @return {@code this} builder for use in a chained invocation
		/// </summary>
		ToElementIdBuildStage fromElementId(string fromElementId);
	  }

	  /// <summary>
	  /// Collect features for ReducedNodeEdgeConnectorItem, features are also known as 'Stages' for builder
	  /// They also represent stages of initialisation/instantiation/construction of final object(instance).
	  /// </summary>
	  public interface ToElementIdBuildStage
	  {

		/// <summary>
		/// Initializes the value for the <seealso cref="AbstractReducedNodeEdgeConnectorItem#toElementId() toElementId"/> attribute.
		/// <para><em>Regular attribute, mandatory</em></para>
		/// @return {@code this} builder for use in a chained invocation
		/// </summary>
		BuildFinal toElementId(string toElementId);
	  }

	  /// <summary>
	  /// collect features for ReducedNodeEdgeConnectorItem, features are also known as 'Stages' for builder
	  /// they also represent stages of initialisation/instantiation/construction of final object(instance).
	  /// </summary>
	  public interface BuildFinal
	  {

		/// <summary>
		/// Builds a new <seealso cref="ReducedNodeEdgeConnectorItem ReducedNodeEdgeConnectorItem"/>.
		/// </summary>
		/// <returns> An immutable instance of ReducedNodeEdgeConnectorItem </returns>
		/// <exception cref="java.lang.IllegalStateException"> if any required attributes are missing </exception>
		ReducedNodeEdgeConnectorItem build();
	  }
	}

}
