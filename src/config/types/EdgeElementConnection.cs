/*
 * Holds an immutable connection between edge elements: a required length quantity, an optional
 * duration, optional from and to positions, an optional ConnectionByTime value and a type name.
 * Instances come from three paths: the static of factory, the staged Builder reached through
 * builder(), and Jackson. Jackson fills the nested Json holder through its annotated setters and
 * hands it to fromJson, which replays the supplied properties into a Builder. The with methods
 * return this when the new value matches the current one; otherwise they copy every other field
 * into a new instance through the six-argument constructor. When no type name is given, the
 * constructors fall back to the parent class's typeName() and reject a null result, so every
 * instance ends with a non-null distance and type name.
 */
using IKVM.Attributes;
using System;

#pragma warning disable CS0109, CS1058

namespace com.draravan.jopt.config.types{
    /// <summary>
    /// Optional attributes are stored as nullable references and wrapped in Optional only by the
    /// accessors, so equals, hashCode and toString work on the raw fields and treat null as absent.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::javax.annotation.ParametersAreNonnullByDefault]
    [global::javax.annotation.CheckReturnValue]
    public sealed class EdgeElementConnection : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEdgeElementConnection {

        /// <summary>
        /// Required length. Every construction path rejects null here, so equalTo and hashCode call
        /// instance methods on it without a null guard.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Private)]
        [global::IKVM.Attributes.Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
        private readonly global::javax.measure.Quantity distanceValue;

      /// <summary>
      /// Null means no duration was given; time() turns that into an empty Optional.
      /// </summary>
      [global::javax.annotation.Nullable]
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Private)]
        private readonly global::java.time.Duration timeValue;

      /// <summary>
      /// Start position, null when absent; fromPosition() wraps it with Optional.ofNullable.
      /// </summary>
      [global::javax.annotation.Nullable]
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Private)]
        private readonly Position fromPositionValue;

      /// <summary>
      /// End position, null when absent; toPosition() wraps it with Optional.ofNullable.
      /// </summary>
      [global::javax.annotation.Nullable]
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Private)]
        private readonly Position toPositionValue;

      /// <summary>
      /// Null when no ConnectionByTime value was given; connectionByTime() reports that as an empty
      /// Optional.
      /// </summary>
      [global::javax.annotation.Nullable]
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Private)]
        private readonly ConnectionByTime connectionByTimeValue;

        /// <summary>
        /// Never null once constructed. It is either set through a null-checked path or taken from
        /// the parent's typeName() default, and a null default makes construction throw.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Private)]
        private readonly string typeNameValue;

        /// <summary>
        /// Wraps the nullable field on every call, so an absent value reads as Optional.empty() and
        /// never as null. The JsonProperty name fixes the key Jackson writes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionByTime;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(value="connectionByTime")]
        public sealed override global::java.util.Optional connectionByTime(){
            return global::java.util.Optional.ofNullable((object)this.connectionByTimeValue);
        }

        /// <summary>
        /// Returned directly without an Optional because the field is required and never null.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(value="distance")]
        public sealed override global::javax.measure.Quantity distance(){
            return this.distanceValue;
        }

        /// <summary>
        /// JsonFormat with STRING shape asks Jackson to write the duration in string form rather
        /// than as a number; the Optional is empty when no time was set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(value="time")]
        [global::com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
        public sealed override global::java.util.Optional time(){
            return global::java.util.Optional.ofNullable((object)this.timeValue);
        }

        /// <summary>
        /// Factory taking Optionals for the four optional attributes. Each Optional must itself be
        /// non-null, because the constructor calls orElse on it; an empty one stores null. The type
        /// name cannot be passed here, so it always comes from the parent's default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0)})]
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/ConnectionByTime;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection;")]
        public static com.draravan.jopt.config.types.EdgeElementConnection of(global::javax.measure.Quantity distance, global::java.util.Optional time, global::java.util.Optional fromPosition, global::java.util.Optional toPosition, global::java.util.Optional connectionByTime){
            return new com.draravan.jopt.config.types.EdgeElementConnection(distance, time, fromPosition, toPosition, connectionByTime);
        }

        /// <summary>
        /// Entry point for Builder.build(), which passes null as the second argument; it only
        /// forwards to the constructor that reads the builder's fields.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(Modifiers.Synthetic)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal EdgeElementConnection(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder, com.draravan.jopt.config.types.EdgeElementConnection __unused)
            : this(builder){
        }

        /// <summary>
        /// Copies the builder's fields as they stand without re-checking them. build() runs
        /// checkRequiredAttributes first, and Builder.distance rejects null, so distance is
        /// non-null by the time this runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        private EdgeElementConnection(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder)
            : base(){
            // The optional fields may be null here; a builder that never received them keeps null
            // in its fields.
            this.distanceValue = com.draravan.jopt.config.types.EdgeElementConnection.Builder.getDistance(builder);
            this.timeValue = com.draravan.jopt.config.types.EdgeElementConnection.Builder.getTime(builder);
            this.fromPositionValue = com.draravan.jopt.config.types.EdgeElementConnection.Builder.getFromPosition(builder);
            this.toPositionValue = com.draravan.jopt.config.types.EdgeElementConnection.Builder.getToPosition(builder);
            this.connectionByTimeValue = com.draravan.jopt.config.types.EdgeElementConnection.Builder.getConnectionByTime(builder);
            // Only typeName has a fallback. If the builder never set it, the parent's typeName()
            // default is used, and a null default throws NullPointerException naming typeName. A
            // value that was set was already null-checked by Builder.typeName.
            this.typeNameValue = !com.draravan.jopt.config.types.EdgeElementConnection.Builder.isTypeNameSet(builder) ? (string)global::java.util.Objects.requireNonNull((object)base.typeName(), "typeName") : com.draravan.jopt.config.types.EdgeElementConnection.Builder.getTypeName(builder);
        }

        /// <summary>
        /// Stores all six values without checks. Callers are the with methods, which pass the
        /// fields of an already valid instance plus one replacement value. That value has either
        /// been null-checked or, in the Optional variants, is allowed to be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
            0, 4, 22, 1, 0, 0, 214, 0, 0, 22, 
            2, 0, 0, 214, 0, 0, 22, 3, 0, 0, 214, 
            0, 0, 22, 4, 0, 0, 214, 0, 0
        })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0)})]
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/time/Duration;Lcom/draravan/jopt/config/types/Position;Lcom/draravan/jopt/config/types/Position;Lcom/draravan/jopt/config/types/ConnectionByTime;Ljava/lang/String;)V")]
        private EdgeElementConnection(global::javax.measure.Quantity distance, [global::javax.annotation.Nullable]global::java.time.Duration time, [global::javax.annotation.Nullable]Position fromPosition, [global::javax.annotation.Nullable]Position toPosition, [global::javax.annotation.Nullable]ConnectionByTime connectionByTime, string typeName)
            : base(){
            // Assigned as given. Distance and typeName arrive non-null because the with methods
            // either pass the current fields or check the new value first.
            this.distanceValue = distance;
            this.timeValue = time;
            this.fromPositionValue = fromPosition;
            this.toPositionValue = toPosition;
            this.connectionByTimeValue = connectionByTime;
            this.typeNameValue = typeName;
        }

        /// <summary>
        /// Backs the of factory. It unwraps each Optional to a nullable field and derives the type
        /// name from the parent default, since this signature has no type name parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0)})]
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/ConnectionByTime;>;)V")]
        private EdgeElementConnection(global::javax.measure.Quantity distance, global::java.util.Optional time, global::java.util.Optional fromPosition, global::java.util.Optional toPosition, global::java.util.Optional connectionByTime)
            : base(){
            // Rejects a null distance with a NullPointerException naming distance, so the required
            // field's invariant holds on this path too.
            this.distanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)distance, "distance");
            // orElse(null) turns an empty Optional into a null field. A null Optional argument
            // fails here on the call itself.
            this.timeValue = (global::java.time.Duration)time.orElse((object)null);
            this.fromPositionValue = (Position)fromPosition.orElse((object)null);
            this.toPositionValue = (Position)toPosition.orElse((object)null);
            this.connectionByTimeValue = (ConnectionByTime)connectionByTime.orElse((object)null);
            // Reads the default through baseTypeName, because calling typeName() would reach this
            // class's override, which returns the still unassigned field. A null default throws.
            this.typeNameValue = (string)global::java.util.Objects.requireNonNull((object)this.baseTypeName(), "typeName");
        }

        /// <summary>
        /// Returns the builder typed as DistanceBuildStage, so the only call available is
        /// distance(). That call yields BuildFinal, which offers build() and the optional setters,
        /// so a chain written against these interfaces cannot skip the required distance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static com.draravan.jopt.config.types.EdgeElementConnection.DistanceBuildStage builder(){
            // Each call creates a fresh builder; builders are not shared between chains.
            return new com.draravan.jopt.config.types.EdgeElementConnection.Builder((com.draravan.jopt.config.types.EdgeElementConnection.Builder)null);
        }

        /// <summary>
        /// Compares fields in declaration order and stops at the first mismatch. Distance and
        /// typeName use instance equals because both are non-null by construction, while the
        /// nullable fields go through Objects.equals, which treats two nulls as equal and a null
        /// against a value as unequal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0)})]
        private bool equalTo(int synthetic, com.draravan.jopt.config.types.EdgeElementConnection another){
            return global::java.lang.Object.instancehelper_equals((object)this.distanceValue, (object)another.distanceValue)
                && global::java.util.Objects.equals((object)this.timeValue, (object)another.timeValue)
                && global::java.util.Objects.equals((object)this.fromPositionValue, (object)another.fromPositionValue)
                && global::java.util.Objects.equals((object)this.toPositionValue, (object)another.toPositionValue)
                && global::java.util.Objects.equals((object)this.connectionByTimeValue, (object)another.connectionByTimeValue)
                && global::java.lang.String.instancehelper_equals(this.typeNameValue, (object)another.typeNameValue);
        }

        /// <summary>
        /// The identity check runs before the null check. Passing the very same Quantity returns
        /// this. Because the stored distance is never null, a null argument fails the identity
        /// check and then throws in requireNonNull. An equal but distinct Quantity still produces a
        /// new instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withDistance(global::javax.measure.Quantity value){
            if (this.distanceValue == value)
                return this;
            value = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)value, "distance");
            // All other fields are copied unchanged, including typeName, so a derived instance
            // keeps any explicit type name instead of falling back to the default.
            return new com.draravan.jopt.config.types.EdgeElementConnection(value, this.timeValue, this.fromPositionValue, this.toPositionValue, this.connectionByTimeValue, this.typeNameValue);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withTime(global::java.time.Duration value){
            // Null is rejected here; the Optional overload is the way to clear the time.
            value = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)value, "time");
            // Reference comparison only: a different Duration object of the same length yields a
            // new instance, which still compares equal to this one through equals.
            if (this.timeValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, value, this.fromPositionValue, this.toPositionValue, this.connectionByTimeValue, this.typeNameValue);
        }

        /// <summary>
        /// An empty Optional clears the time to null. If the time was already null, the identity
        /// check returns this, so clearing an absent time allocates nothing.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withTime(global::java.util.Optional optional){
            // A null Optional argument fails on the orElse call before any comparison.
            global::java.time.Duration value = (global::java.time.Duration)optional.orElse((object)null);
            if (this.timeValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, value, this.fromPositionValue, this.toPositionValue, this.connectionByTimeValue, this.typeNameValue);
        }

        /// <summary>
        /// Sets the start position. Null throws NullPointerException naming fromPosition, and the
        /// same Position object returns this unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withFromPosition(Position value){
            value = (Position)global::java.util.Objects.requireNonNull((object)value, "fromPosition");
            if (this.fromPositionValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, this.timeValue, value, this.toPositionValue, this.connectionByTimeValue, this.typeNameValue);
        }

        /// <summary>
        /// Optional form of withFromPosition; empty clears the start position, and clearing an
        /// already absent position returns this.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withFromPosition(global::java.util.Optional optional){
            Position value = (Position)optional.orElse((object)null);
            if (this.fromPositionValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, this.timeValue, value, this.toPositionValue, this.connectionByTimeValue, this.typeNameValue);
        }

        /// <summary>
        /// Sets the end position. Null throws NullPointerException naming toPosition, and the same
        /// Position object returns this unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withToPosition(Position value){
            value = (Position)global::java.util.Objects.requireNonNull((object)value, "toPosition");
            if (this.toPositionValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, this.timeValue, this.fromPositionValue, value, this.connectionByTimeValue, this.typeNameValue);
        }

        /// <summary>
        /// Optional form of withToPosition; empty clears the end position to null, otherwise the
        /// contained Position replaces the current one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withToPosition(global::java.util.Optional optional){
            Position value = (Position)optional.orElse((object)null);
            if (this.toPositionValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, this.timeValue, this.fromPositionValue, value, this.connectionByTimeValue, this.typeNameValue);
        }

        /// <summary>
        /// Null throws NullPointerException naming connectionByTime, and the same object returns
        /// this. Any other value produces a copy with only this field replaced.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withConnectionByTime(ConnectionByTime value){
            value = (ConnectionByTime)global::java.util.Objects.requireNonNull((object)value, "connectionByTime");
            if (this.connectionByTimeValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, this.timeValue, this.fromPositionValue, this.toPositionValue, value, this.typeNameValue);
        }

        /// <summary>
        /// Optional form; an empty Optional stores null, so the resulting instance reports
        /// connectionByTime() as empty.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/ConnectionByTime;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withConnectionByTime(global::java.util.Optional optional){
            ConnectionByTime value = (ConnectionByTime)optional.orElse((object)null);
            if (this.connectionByTimeValue == value)
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, this.timeValue, this.fromPositionValue, this.toPositionValue, value, this.typeNameValue);
        }

        /// <summary>
        /// Unlike the other with methods, this compares by string value. An equal string returns
        /// this even when it is a different string object, and null is rejected first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        public com.draravan.jopt.config.types.EdgeElementConnection withTypeName(string value){
            value = (string)global::java.util.Objects.requireNonNull((object)value, "typeName");
            if (this.typeNameValue.Equals((object)value))
                return this;
            return new com.draravan.jopt.config.types.EdgeElementConnection(this.distanceValue, this.timeValue, this.fromPositionValue, this.toPositionValue, this.connectionByTimeValue, value);
        }

        /// <summary>
        /// Returns true for the same reference, then false for null or any object that is not an
        /// EdgeElementConnection; other implementations of the parent type never compare equal.
        /// Otherwise the result is the field-by-field comparison in equalTo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {0, 1, 22, 0, 0, 0, 214, 0, 0})]
        public sealed override bool equals([global::javax.annotation.Nullable]object another){
            if ((object)this == another)
                return true;
            return another is com.draravan.jopt.config.types.EdgeElementConnection && this.equalTo(0, (com.draravan.jopt.config.types.EdgeElementConnection)another);
        }

        /// <summary>
        /// Folds the fields in the same order equalTo compares them, so equal instances hash alike.
        /// Each step computes h + (h &lt;&lt; 5) + fieldHash, which is h * 33 + fieldHash, starting
        /// from 5381, and a null field contributes Objects.hashCode's 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode(){
            // 172192 is 5381 << 5, so this first step is 5381 * 33 + hash(distance) = 177573 +
            // hash(distance). If the distance hashes to 7, num is 177580, and a null time then
            // gives 177580 * 33 + 0 = 5860140. A few steps later the values pass the int range and
            // wrap.
            var num = 5381 + (172192 + global::java.lang.Object.instancehelper_hashCode((object)this.distanceValue));
            int h = num;
            int num2 = num + ((h << 5) + global::java.util.Objects.hashCode((object)this.timeValue));
            h = num2;
            int num3 = num2 + ((h << 5) + global::java.util.Objects.hashCode((object)this.fromPositionValue));
            h = num3;
            int num4 = num3 + ((h << 5) + global::java.util.Objects.hashCode((object)this.toPositionValue));
            h = num4;
            int num5 = num4 + ((h << 5) + global::java.util.Objects.hashCode((object)this.connectionByTimeValue));
            h = num5;
            return num5 + ((h << 5) + global::java.lang.String.instancehelper_hashCode(this.typeNameValue));
        }

        /// <summary>
        /// omitNullValues drops absent optional attributes, so an instance holding only distance
        /// and typeName prints just those two entries. Distance and typeName always appear because
        /// they are never null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString(){
            return global::com.google.common.@base.MoreObjects.toStringHelper("EdgeElementConnection").omitNullValues().@add("distance", (object)this.distanceValue).@add("time", (object)this.timeValue).@add("fromPosition", (object)this.fromPositionValue).@add("toPosition", (object)this.toPositionValue).@add("connectionByTime", (object)this.connectionByTimeValue).@add("typeName", (object)this.typeNameValue).toString();
        }


        /// <summary>
        /// Jackson's delegating creator. Jackson first binds the input into a Json holder through
        /// its setters, then this method replays each supplied property into a Builder. The cast to
        /// Builder gives access to every setter directly, so properties can be applied without
        /// going through the stage interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        [global::java.lang.Deprecated]
        [global::com.fasterxml.jackson.annotation.JsonCreator(mode=global::com.fasterxml.jackson.annotation.JsonCreator.Mode.DELEGATING)]
        internal static com.draravan.jopt.config.types.EdgeElementConnection fromJson(com.draravan.jopt.config.types.EdgeElementConnection.Json json){
            EdgeElementConnection.Builder builder = (EdgeElementConnection.Builder)(object)EdgeElementConnection.builder();
            // A missing or null distance leaves the required bit set, so build() below throws
            // IllegalStateException listing distance instead of a NullPointerException.
            if (json.distanceValue != null)
                builder.distance(json.distanceValue);
            // The IsSet flags are true only when the holder's setter received a non-null value.
            // Unset properties are skipped so the builder keeps its defaults, and the constructor
            // then takes the parent's typeName default.
            if (json.timeIsSet)
                builder.time(json.timeValue);
            if (json.fromPositionIsSet)
                builder.fromPosition(json.fromPositionValue);
            if (json.toPositionIsSet)
                builder.toPosition(json.toPositionValue);
            if (json.connectionByTimeIsSet)
                builder.connectionByTime(json.connectionByTimeValue);
            // A type name from the input overrides the parent default only when it was supplied
            // and non-null.
            if (json.typeNameIsSet)
                builder.typeName(json.typeNameValue);
            // Fails with IllegalStateException when distance was never supplied; the message lists
            // the missing attribute.
            return builder.build();
        }

        /// <summary>
        /// Returns the argument itself when it already is an EdgeElementConnection, since instances
        /// cannot change. Any other implementation of the parent is read through its accessors and
        /// rebuilt, which re-runs the builder's checks. A null distance() or typeName() throws
        /// NullPointerException, and a null Optional from an accessor fails on orElse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
        internal static com.draravan.jopt.config.types.EdgeElementConnection copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEdgeElementConnection instance){
            if (instance is com.draravan.jopt.config.types.EdgeElementConnection)
                return (com.draravan.jopt.config.types.EdgeElementConnection)instance;
            return ((EdgeElementConnection.Builder)(object)EdgeElementConnection.builder()).distance(instance.distance()).time(instance.time()).fromPosition(instance.fromPosition()).toPosition(instance.toPosition()).connectionByTime(instance.connectionByTime()).typeName(instance.typeName()).build();
        }

        /// <summary>
        /// Exposes the parent's typeName() so constructors can read the default instead of this
        /// class's override, which returns the field being initialised.
        /// </summary>
        internal string baseTypeName(){
            return base.typeName();
        }

        #region Builder
        /// <summary>
        /// Mutable builder that accepts each attribute at most once. initBits tracks required
        /// attributes still missing (a set bit means missing); optBits tracks optional attributes
        /// already given (a set bit means given). It implements both stage interfaces, so one
        /// object serves the whole chain from distance() to build().
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.config.types.EdgeElementConnection$BuildFinal", "com.draravan.jopt.config.types.EdgeElementConnection$DistanceBuildStage" })]
        public sealed class Builder : java.lang.Object, com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal, com.draravan.jopt.config.types.EdgeElementConnection.DistanceBuildStage {
            // Bit in initBits. The OPT_ constants live in the separate optBits word, so sharing
            // the value 1 with OPT_BIT_TIME does not collide.
            private const long INIT_BIT_DISTANCE = 1L;

            // Each optional attribute owns one bit of optBits: after time() and toPosition() are
            // called, optBits is 1 | 4 = 5.
            private const long OPT_BIT_TIME = 1L;

            private const long OPT_BIT_FROM_POSITION = 2L;

            private const long OPT_BIT_TO_POSITION = 4L;

            private const long OPT_BIT_CONNECTION_BY_TIME = 8L;

            // Highest optional bit; with all five optional attributes given, optBits is 31.
            private const long OPT_BIT_TYPE_NAME = 16L;

            // Starts at 1 (distance missing) and becomes 0 once distance is set, which is the only
            // state build() accepts.
            private long initBits;

        // Records which optional attributes were given, including ones given as an empty Optional
        // that stored null.
        private long optBits;

        // Null until distance() is called; build() refuses to proceed while it is unset.
        [global::javax.annotation.Nullable]
            [global::IKVM.Attributes.Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
            private global::javax.measure.Quantity distanceValue;

        // Stays null either when time was never given or when it was given as an empty Optional;
        // only optBits tells the two apart.
        [global::javax.annotation.Nullable]
            private global::java.time.Duration timeValue;

        // Null when the start position was not given or was given as an empty Optional.
        [global::javax.annotation.Nullable]
            private Position fromPositionValue;

        // Null when the end position was not given or was given as an empty Optional.
        [global::javax.annotation.Nullable]
            private Position toPositionValue;

        // Null when connectionByTime was not given or was given as an empty Optional.
        [global::javax.annotation.Nullable]
            private ConnectionByTime connectionByTimeValue;

        // Null while unset. The outer constructor checks isTypeNameSet rather than this value to
        // decide whether to use the parent default.
        [global::javax.annotation.Nullable]
            private string typeNameValue;

            // Marks distance as the only required attribute and leaves every optional bit clear.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() : base(){
                this.initBits = 1L;
            }

            // Enforces one call per attribute: a repeated setter call throws IllegalStateException
            // naming the attribute, even when the repeat would store the same value.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0), ((global::IKVM.Attributes.Modifiers)0)})]
            private static void checkNotIsSet(bool isSet, string name){
                if (isSet)
                    throw new global::java.lang.IllegalStateException((string)("Builder of EdgeElementConnection is strict, attribute is already set: " + name));
            }

            // Any bit still set in initBits means a required attribute is missing; the exception
            // message is built only in that failing case.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes(){
                if (this.initBits != 0L)
                    throw new global::java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
            }

            // Null throws NullPointerException naming connectionByTime; the Optional overload is
            // the way to state an absent value explicitly.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder connectionByTime(ConnectionByTime connectionByTime){
                // The strictness check runs before the null check, so a second call throws
                // IllegalStateException even when its argument is null.
                checkNotIsSet(this.connectionByTimeIsSet(), "connectionByTime");
                this.connectionByTimeValue = (ConnectionByTime)global::java.util.Objects.requireNonNull((object)connectionByTime, "connectionByTime");
                this.optBits |= OPT_BIT_CONNECTION_BY_TIME;
                return this;
            }

            // An empty Optional stores null yet still marks the attribute as set, so a later
            // connectionByTime call throws even though nothing was stored.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/ConnectionByTime;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="connectionByTime")]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder connectionByTime(global::java.util.Optional connectionByTime){
                checkNotIsSet(this.connectionByTimeIsSet(), "connectionByTime");
                this.connectionByTimeValue = (ConnectionByTime)connectionByTime.orElse((object)null);
                this.optBits |= OPT_BIT_CONNECTION_BY_TIME;
                return this;
            }

            // A set bit means the attribute was given, with or without a value.
            private bool connectionByTimeIsSet(){
                return (this.optBits & OPT_BIT_CONNECTION_BY_TIME) != 0L;
            }

            // Setting distance clears its bit, which both records the value and satisfies the
            // required check: initBits goes from 1 to 0.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="distance")]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder distance(global::javax.measure.Quantity distance){
                checkNotIsSet(this.distanceIsSet(), "distance");
                this.distanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)distance, "distance");
                this.initBits &= ~INIT_BIT_DISTANCE;
                return this;
            }

            // The sense is inverted compared with the optional checks: a clear bit means distance
            // was given.
            private bool distanceIsSet(){
                return (this.initBits & INIT_BIT_DISTANCE) == 0L;
            }

            // Lists each missing required attribute. With distance missing, the text ends in
            // [distance], following ArrayList's string form.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage(){
                global::java.util.ArrayList attributes = new global::java.util.ArrayList();
                if (!this.distanceIsSet())
                    ((global::java.util.List)attributes).@add((object)"distance");
                return "Cannot build EdgeElementConnection, some of required attributes are not set " + global::java.lang.String.valueOf((object)attributes);
            }

            // Null throws NullPointerException naming fromPosition; a second call throws
            // IllegalStateException.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder fromPosition(Position fromPosition){
                checkNotIsSet(this.fromPositionIsSet(), "fromPosition");
                this.fromPositionValue = (Position)global::java.util.Objects.requireNonNull((object)fromPosition, "fromPosition");
                this.optBits |= OPT_BIT_FROM_POSITION;
                return this;
            }

            // Optional overload used by Jackson under the fromPosition key; empty stores null but
            // still counts as given.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="fromPosition")]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder fromPosition(global::java.util.Optional fromPosition){
                checkNotIsSet(this.fromPositionIsSet(), "fromPosition");
                this.fromPositionValue = (Position)fromPosition.orElse((object)null);
                this.optBits |= OPT_BIT_FROM_POSITION;
                return this;
            }

            // Checks the fromPosition bit (2) in optBits.
            private bool fromPositionIsSet(){
                return (this.optBits & OPT_BIT_FROM_POSITION) != 0L;
            }

            // Null throws NullPointerException naming time; the Optional overload stores an absent
            // time.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder time(global::java.time.Duration time){
                checkNotIsSet(this.timeIsSet(), "time");
                this.timeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)time, "time");
                this.optBits |= OPT_BIT_TIME;
                return this;
            }

            // Optional overload bound to the time key; JsonFormat STRING requests string form for
            // the duration. Empty stores null and marks time as given.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="time")]
            [global::com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder time(global::java.util.Optional time){
                checkNotIsSet(this.timeIsSet(), "time");
                this.timeValue = (global::java.time.Duration)time.orElse((object)null);
                this.optBits |= OPT_BIT_TIME;
                return this;
            }

            // Checks the time bit (1) in optBits, not in initBits.
            private bool timeIsSet(){
                return (this.optBits & OPT_BIT_TIME) != 0L;
            }

            // Null throws NullPointerException naming toPosition; a second call for toPosition
            // throws IllegalStateException.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder toPosition(Position toPosition){
                checkNotIsSet(this.toPositionIsSet(), "toPosition");
                this.toPositionValue = (Position)global::java.util.Objects.requireNonNull((object)toPosition, "toPosition");
                this.optBits |= OPT_BIT_TO_POSITION;
                return this;
            }

            // Optional overload bound to the toPosition key; an empty Optional leaves the field
            // null but sets the bit, blocking later toPosition calls.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="toPosition")]
            public com.draravan.jopt.config.types.EdgeElementConnection.Builder toPosition(global::java.util.Optional toPosition){
                checkNotIsSet(this.toPositionIsSet(), "toPosition");
                this.toPositionValue = (Position)toPosition.orElse((object)null);
                this.optBits |= OPT_BIT_TO_POSITION;
                return this;
            }

            // Checks the toPosition bit (4) in optBits.
            private bool toPositionIsSet(){
                return (this.optBits & OPT_BIT_TO_POSITION) != 0L;
            }

            // Bridges from the stage interface to the public setter. The Builder it returns is
            // this same object typed as BuildFinal, so further chained calls keep mutating this
            // builder.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal toPositionStage(global::java.util.Optional o){
                return this.toPosition(o);
            }

            // Same routing for a plain Position; null and repeated calls fail inside toPosition as
            // usual.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal toPositionStage(Position p){
                return this.toPosition(p);
            }

            // Reached from DistanceBuildStage.distance. It returns this builder as BuildFinal,
            // which opens build() and the optional setters.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal distanceStage(global::javax.measure.Quantity q){
                return this.distance(q);
            }

            // Routes the stage-typed Optional call to the strict fromPosition setter.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal fromPositionStage(global::java.util.Optional o){
                return this.fromPosition(o);
            }

            // Routes the stage-typed Position call to the strict fromPosition setter, keeping its
            // null and repeat checks.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal fromPositionStage(Position p){
                return this.fromPosition(p);
            }

            // Routes to typeName, whose null and repeat checks apply unchanged.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal typeNameStage(string str){
                return this.typeName(str);
            }

            // Routes the Optional form to the strict connectionByTime setter.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal connectionByTimeStage(global::java.util.Optional o){
                return this.connectionByTime(o);
            }

            // Routes the plain value to connectionByTime; null throws there.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal connectionByTimeStage(ConnectionByTime cbt){
                return this.connectionByTime(cbt);
            }

            // Routes the Optional form of time to the strict setter.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal timeStage(global::java.util.Optional o){
                return this.time(o);
            }

            // Routes a plain Duration to time; null throws there.
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal timeStage(global::java.time.Duration d){
                return this.time(d);
            }

            // Overrides the parent default for the built instance. Null throws
            // NullPointerException naming typeName, and a second call throws
            // IllegalStateException.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="typeName")]
            public global::com.draravan.jopt.config.types.EdgeElementConnection.Builder typeName(string typeName){
                checkNotIsSet(this.typeNameIsSet(), "typeName");
                this.typeNameValue = (string)global::java.util.Objects.requireNonNull((object)typeName, "typeName");
                this.optBits |= OPT_BIT_TYPE_NAME;
                return this;
            }

            // Checks the typeName bit (16) in optBits.
            private bool typeNameIsSet(){
                return ((long)this.optBits & (long)OPT_BIT_TYPE_NAME) != 0;
            }

            // Can be called more than once; each call makes a new instance from the current
            // fields. The strict setters stop already-set attributes from changing between calls,
            // but optional attributes still unset can be added.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public com.draravan.jopt.config.types.EdgeElementConnection build(){
                // Must run before construction because the builder-reading constructor copies
                // distance without a null check.
                checkRequiredAttributes();
                return new com.draravan.jopt.config.types.EdgeElementConnection(this, null);
            }

            // Explicit interface members route stage-typed calls through the Stage bridges to the
            // strict setters, so both call styles share one set of checks and bits.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.time(global::java.time.Duration a){
                return this.timeStage(a);
            }

            // BuildFinal.time with an Optional; routed to the same strict setter as the plain
            // overload.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.time(global::java.util.Optional a){
                return this.timeStage(a);
            }

            // BuildFinal.fromPosition with a Position, routed through fromPositionStage.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.fromPosition(Position a){
                return this.fromPositionStage(a);
            }

            // BuildFinal.fromPosition with an Optional, routed through fromPositionStage.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.fromPosition(global::java.util.Optional a){
                return this.fromPositionStage(a);
            }

            // BuildFinal.toPosition with a Position, routed through toPositionStage.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.toPosition(Position a){
                return this.toPositionStage(a);
            }

            // BuildFinal.toPosition with an Optional, routed through toPositionStage.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.toPosition(global::java.util.Optional a){
                return this.toPositionStage(a);
            }

            // BuildFinal.connectionByTime with a plain value, routed through
            // connectionByTimeStage.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.connectionByTime(ConnectionByTime a){
                return this.connectionByTimeStage(a);
            }

            // BuildFinal.connectionByTime with an Optional, routed through connectionByTimeStage.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.connectionByTime(global::java.util.Optional a){
                return this.connectionByTimeStage(a);
            }

            // BuildFinal.typeName, routed through typeNameStage.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal.typeName(string a){
                return this.typeNameStage(a);
            }

            // The only member of the first stage; after it the chain continues as BuildFinal.
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal com.draravan.jopt.config.types.EdgeElementConnection.DistanceBuildStage.distance(global::javax.measure.Quantity a){
                return this.distanceStage(a);
            }

            // Static field readers used by the outer class's builder constructor; they return raw
            // values without checks.
            [global::IKVM.Attributes.Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static global::javax.measure.Quantity getDistance(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder){
                return builder.distanceValue;
            }

            // Returns null when time was not given or was given as an empty Optional.
            [global::IKVM.Attributes.Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static global::java.time.Duration getTime(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder){
                return builder.timeValue;
            }

            // Returns null when the start position is absent.
            [global::IKVM.Attributes.Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static Position getFromPosition(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder){
                return builder.fromPositionValue;
            }

            // Returns null when the end position is absent.
            [global::IKVM.Attributes.Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static Position getToPosition(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder){
                return builder.toPositionValue;
            }

            // Returns null when no ConnectionByTime value is present.
            [global::IKVM.Attributes.Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static ConnectionByTime getConnectionByTime(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder){
                return builder.connectionByTimeValue;
            }

            // Lets the outer constructor tell an unset typeName from a set one. The field stays
            // null when unset, and the default must then come from the parent.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool isTypeNameSet(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder){
                return builder.typeNameIsSet();
            }

            // Only meaningful when isTypeNameSet is true; otherwise it returns null.
            [global::IKVM.Attributes.Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static string getTypeName(com.draravan.jopt.config.types.EdgeElementConnection.Builder builder){
                return builder.typeNameValue;
            }

            // Called by builder() with null; it only runs the private constructor, which sets
            // initBits.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(Modifiers.Synthetic)]
            internal Builder(com.draravan.jopt.config.types.EdgeElementConnection.Builder unused)
                : this(){
            }
        }
        #endregion

        #region JSON
        /// <summary>
        /// Mutable holder that Jackson fills before fromJson runs. With field auto-detection turned
        /// off, only the JsonProperty setters bind input, and JsonTypeInfo NONE disables type ids
        /// for it. Its accessor overrides all throw UnsupportedOperationException, so it only
        /// carries values into fromJson.
        /// </summary>
        [Obsolete]
        [global::IKVM.Attributes.SourceFile(null)]
        [global::java.lang.Deprecated]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize]
        [global::com.fasterxml.jackson.annotation.JsonTypeInfo(use=global::com.fasterxml.jackson.annotation.JsonTypeInfo.Id.NONE)]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility=global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
        internal sealed class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEdgeElementConnection {

          /// <summary>
          /// Has no IsSet flag; fromJson treats a null distance as absent and build() then reports
          /// it missing.
          /// </summary>
          [global::javax.annotation.Nullable]
            [global::IKVM.Attributes.Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
            internal global::javax.measure.Quantity  distanceValue;

          /// <summary>
          /// Starts as an empty Optional. timeIsSet, not this value, decides whether fromJson
          /// forwards it.
          /// </summary>
          [global::javax.annotation.Nullable]
            [global::IKVM.Attributes.Signature("Ljava/util/Optional<Ljava/time/Duration;>;")]
            internal global::java.util.Optional  timeValue;

            /// <summary>
            /// True only after setTime received a non-null Optional.
            /// </summary>
            internal bool timeIsSet;

          [global::javax.annotation.Nullable]
            [global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
            internal global::java.util.Optional  fromPositionValue;

            /// <summary>
            /// True only after setFromPosition received a non-null Optional.
            /// </summary>
            internal bool fromPositionIsSet;

          [global::javax.annotation.Nullable]
            [global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
            internal global::java.util.Optional  toPositionValue;

            /// <summary>
            /// True only after setToPosition received a non-null Optional.
            /// </summary>
            internal bool toPositionIsSet;

          [global::javax.annotation.Nullable]
            [global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionByTime;>;")]
            internal global::java.util.Optional  connectionByTimeValue;

            /// <summary>
            /// True only after setConnectionByTime received a non-null Optional.
            /// </summary>
            internal bool connectionByTimeIsSet;

          /// <summary>
          /// Stays null unless the input supplies a type name.
          /// </summary>
          [global::javax.annotation.Nullable]
            internal string  typeNameValue;

            /// <summary>
            /// True only after setTypeName received a non-null string; otherwise the built instance
            /// takes the parent default.
            /// </summary>
            internal bool typeNameIsSet;

            /// <summary>
            /// The Optional fields start empty, so an unset property never leaves a null Optional
            /// behind.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() : base(){
                this.timeValue = global::java.util.Optional.empty();
                this.fromPositionValue = global::java.util.Optional.empty();
                this.toPositionValue = global::java.util.Optional.empty();
                this.connectionByTimeValue = global::java.util.Optional.empty();
            }

            /// <summary>
            /// Stores whatever Jackson passes, including null; validation is left to the builder in
            /// fromJson.
            /// </summary>
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="distance")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
            public void setDistance(global::javax.measure.Quantity distance){
                this.distanceValue = distance;
            }

            /// <summary>
            /// A null argument leaves timeIsSet false, so fromJson treats it like a missing
            /// property. An empty Optional counts as set and stores null in the builder, which ends
            /// with the same absent time.
            /// </summary>
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="time")]
            [global::com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            public void setTime(global::java.util.Optional time){
                this.timeValue = time;
                this.timeIsSet = time != null;
            }

            /// <summary>
            /// Same pattern as setTime: a non-null Optional, even an empty one, marks the start
            /// position as supplied.
            /// </summary>
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="fromPosition")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
            public void setFromPosition(global::java.util.Optional fromPosition){
                this.fromPositionValue = fromPosition;
                this.fromPositionIsSet = fromPosition != null;
            }

            /// <summary>
            /// A non-null Optional marks the end position as supplied; null leaves it unset for
            /// fromJson.
            /// </summary>
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="toPosition")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
            public void setToPosition(global::java.util.Optional toPosition){
                this.toPositionValue = toPosition;
                this.toPositionIsSet = toPosition != null;
            }

            /// <summary>
            /// A non-null Optional marks connectionByTime as supplied; null leaves the flag false.
            /// </summary>
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="connectionByTime")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionByTime;>;)V")]
            public void setConnectionByTime(global::java.util.Optional connectionByTime){
                this.connectionByTimeValue = connectionByTime;
                this.connectionByTimeIsSet = connectionByTime != null;
            }

            /// <summary>
            /// Only a non-null string sets typeNameIsSet, so a null type name keeps the parent
            /// default.
            /// </summary>
            [global::com.fasterxml.jackson.annotation.JsonProperty(value="typeName")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            public void setTypeName(string typeName){
                this.typeNameValue = typeName;
                this.typeNameIsSet = typeName != null;
            }

            /// <summary>
            /// The holder's accessors are unsupported; fromJson reads its fields directly instead.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
            public sealed override global::javax.measure.Quantity distance(){
                throw new global::java.lang.UnsupportedOperationException();
            }

            /// <summary>
            /// Throws like every accessor on the holder; the time value is read from timeValue in
            /// fromJson.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional time(){
                throw new global::java.lang.UnsupportedOperationException();
            }

            /// <summary>
            /// Throws; fromJson uses fromPositionValue and its flag instead.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
            public sealed override global::java.util.Optional fromPosition(){
                throw new global::java.lang.UnsupportedOperationException();
            }

            /// <summary>
            /// Throws; fromJson uses toPositionValue and its flag instead.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
            public sealed override global::java.util.Optional toPosition(){
                throw new global::java.lang.UnsupportedOperationException();
            }

            /// <summary>
            /// Throws; fromJson uses connectionByTimeValue and its flag instead.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionByTime;>;")]
            public sealed override global::java.util.Optional connectionByTime(){
                throw new global::java.lang.UnsupportedOperationException();
            }

            /// <summary>
            /// Throws; fromJson uses typeNameValue when typeNameIsSet is true.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override string typeName(){
                throw new global::java.lang.UnsupportedOperationException();
            }

        }
        #endregion

        /// <summary>
        /// First stage returned by builder(); exposing only distance() makes the required attribute
        /// come first in a typed chain.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        public interface DistanceBuildStage {
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$BuildFinal;")]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal distance(global::javax.measure.Quantity distance);
        }

        /// <summary>
        /// Stage reached after distance: build() plus the optional setters, each returning
        /// BuildFinal so they chain in any order. Calling one setter twice still fails in the
        /// builder's strictness check.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        public interface BuildFinal {
            /// <summary>
            /// Fails with IllegalStateException if distance is missing, which cannot happen through
            /// the staged chain.
            /// </summary>
            com.draravan.jopt.config.types.EdgeElementConnection build();

            /// <summary>
            /// An empty Optional still counts as given and blocks a later time call.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$BuildFinal;")]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal time(global::java.util.Optional time);

            /// <summary>
            /// Null is rejected; the Optional overload expresses an absent time.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal time(global::java.time.Duration time);

            /// <summary>
            /// An empty Optional leaves the start position absent but marks it as given.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$BuildFinal;")]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal fromPosition(global::java.util.Optional fromPosition);

            /// <summary>
            /// Null is rejected with NullPointerException.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal fromPosition(Position fromPosition);

            /// <summary>
            /// An empty Optional leaves the end position absent but marks it as given.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$BuildFinal;")]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal toPosition(global::java.util.Optional toPosition);

            /// <summary>
            /// Null is rejected with NullPointerException.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal toPosition(Position toPosition);

            /// <summary>
            /// An empty Optional leaves connectionByTime absent but marks it as given.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/ConnectionByTime;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$BuildFinal;")]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal connectionByTime(global::java.util.Optional connectionByTime);

            /// <summary>
            /// Null is rejected with NullPointerException.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal connectionByTime(ConnectionByTime connectionByTime);

            /// <summary>
            /// Overrides the parent's default type name; null is rejected.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {((global::IKVM.Attributes.Modifiers)0)})]
            com.draravan.jopt.config.types.EdgeElementConnection.BuildFinal typeName(string typeName);
        }

        /// <summary>
        /// An absent start position reads as Optional.empty(), never null.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(value="fromPosition")]
        public sealed override global::java.util.Optional fromPosition(){
            return global::java.util.Optional.ofNullable((object)this.fromPositionValue);
        }

        /// <summary>
        /// An absent end position reads as Optional.empty(), never null.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(value="toPosition")]
        public sealed override global::java.util.Optional toPosition(){
            return global::java.util.Optional.ofNullable((object)this.toPositionValue);
        }

        /// <summary>
        /// Returns the stored name without calling the parent, which is why constructors read the
        /// parent default through base or baseTypeName instead of this override.
        /// </summary>
        [global::com.fasterxml.jackson.annotation.JsonProperty(value="typeName")]
        public sealed override string typeName(){
            return this.typeNameValue;
        }
    }
}
