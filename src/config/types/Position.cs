/*
 * Holds an immutable geographic position: a latitude, a longitude and three optional parts (a
 * location id, a GeoAddress and LocationParameters). Instances come from the static of factory,
 * from Builder.build once both coordinates are set, or from fromJson, which reads a mutable Json
 * holder filled by Jackson and replays its set fields into a Builder. Absent optional parts are
 * stored as null and handed out wrapped in Optional. Each with* method returns the same instance
 * when the new value matches the stored one (by bits, equals or reference, depending on the
 * field), and otherwise a new Position that shares every unchanged field. Equality and hashing
 * cover all five fields, with the two doubles compared by their bit patterns.
 */
using System;


namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Parameters are non-null unless marked otherwise, and return values are flagged to be
	/// checked. The fields and parameters that may legitimately hold null carry a Nullable
	/// annotation of their own.
	/// </summary>
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.ConstantPool(new object[] { (byte)168, "Ljavax/annotation/Nullable;" })]
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed class Position : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition
    {
        // Stored exactly as given. None of the constructors, builder setters or with methods in
        // this class check its range, so any double, NaN included, is accepted.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private double latitudeValue;
        
        // Like latitudeValue, it takes any double and is compared by bit pattern in equalTo and
        // withLongitude.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private double longitudeValue;
        
        // Null means the location id is absent. The locationId accessor turns null into an empty
        // Optional, and toString leaves the entry out.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        private string locationIdValue;
        
        // Null means no address. The value is compared by reference in both withGeoAddress
        // overloads but with equals in equalTo.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        private global::com.draravan.jopt.config.types.GeoAddress geoAddressValue;
        
        // Null means no parameters. As with geoAddressValue, the with methods compare by reference
        // while equalTo uses equals.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        private global::com.draravan.jopt.config.types.LocationParameters locationParametersValue;
        
        // Forwards unchanged to the base-class implementation with the same signature, so its
        // result depends entirely on AbstractPosition.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        public sealed override bool exactMatchesOtherPosition(global::com.draravan.jopt.config.types.Position p)
        {
            return base.exactMatchesOtherPosition(p);
        }

        // Rejects null through requireNonNull, which throws NullPointerException. To clear the id,
        // use the Optional overload with an empty Optional. A string that is equal by equals to
        // the current id returns this instance unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withLocationId(string value)	{
            value = (string)global::java.util.Objects.requireNonNull(value, (string)"locationId");
            if (global::java.util.Objects.equals(this.locationIdValue, value)) {
                return this;
            }
            // The first argument goes to the private six-argument constructor, which never reads
            // it. Coordinates and the other optional parts are shared with this instance.
            return new global::com.draravan.jopt.config.types.Position(this, this.latitudeValue, this.longitudeValue, (string)value, this.geoAddressValue, this.locationParametersValue);
        }
        
        // The null argument only selects the internal Builder constructor. That constructor chains
        // to the private one, which starts with both required-coordinate bits set.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.Position.Builder builder()	{
            return new global::com.draravan.jopt.config.types.Position.Builder((global::com.draravan.jopt.config.types.Position.Builder)null);
        }

        // The JsonProperty name fixes the key used when a Position is written to JSON. It matches
        // the key the Json holder's setLatitude accepts on the way in.
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "latitude" })]
        public sealed override double latitude() {
            return this.latitudeValue;
        }
        
        // Serialized under the key longitude, which pairs with Json.setLongitude for reading.
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "longitude" })]
        public sealed override double longitude() {
            return this.longitudeValue;
        }

        // Any non-Position argument, null included, yields false. Because Position is sealed, the
        // type test admits only exact Position instances.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)168, (byte)0, (byte)0 })]
        public sealed override bool equals([global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]object another) {
            // An identical reference short-circuits before any field comparison.
            if ((object)this == another) {
                return true;
            }
            else if (another is global::com.draravan.jopt.config.types.Position && this.equalTo(0, (global::com.draravan.jopt.config.types.Position)another)) {
                return true;
            }
            else {
                return false;
            }
        }
        
        // Applies the multiply-by-33 scheme (h += (h << 5) + fieldHash) over the five fields in
        // declaration order, starting from 5381. Because the doubles are hashed by value, this
        // stays consistent with equalTo's bit comparison.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            int hashLatitude;
            // 172192 is 5381 << 5, so this line is the first round of the scheme. For latitude
            // 0.0, whose hash is 0, the result is 5381 + 172192 + 0 = 177573.
            hashLatitude = 5381 + (172192 + global::com.google.common.primitives.Doubles.hashCode(this.latitudeValue));
            int hashLongitude;
            hashLongitude = (int)hashLatitude;
            // Continuing the example with longitude 0.0: 177573 + (177573 << 5) + 0 = 177573 * 33
            // = 5859909.
            hashLongitude = (int)(hashLatitude + ((int)(hashLongitude << 5) + global::com.google.common.primitives.Doubles.hashCode(this.longitudeValue)));
            int hashLocationId;
            hashLocationId = (int)hashLongitude;
            // A null location id hashes to 0, so with null here the example becomes 5859909 * 33 =
            // 193376997.
            hashLocationId = (int)(hashLongitude + ((int)(hashLocationId << 5) + global::java.util.Objects.hashCode((object)this.locationIdValue)));
            int hashGeoAddress;
            hashGeoAddress = (int)hashLocationId;
            // With a null address, 193376997 * 33 = 6381440901 overflows int and wraps to
            // 2086473605. The arithmetic is unchecked, so overflow silently wraps rather than
            // throwing.
            hashGeoAddress = (int)(hashLocationId + ((int)(hashGeoAddress << 5) + global::java.util.Objects.hashCode((object)this.geoAddressValue)));
            int hashLocationParameters;
            hashLocationParameters = (int)hashGeoAddress;
            // The last round adds the parameters' hash (0 when null). Its result is the final hash
            // code.
            hashLocationParameters = (int)(hashGeoAddress + ((int)(hashLocationParameters << 5) + global::java.util.Objects.hashCode((object)this.locationParametersValue)));
            return (int)hashLocationParameters;
        }

        // Used only by Builder.build, which passes null for the first and last arguments. The
        // trailing parameter is never read; it only gives this overload a distinct signature
        // before forwarding everything else.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
        internal Position(global::com.draravan.jopt.config.types.Position original, double latitude, double longitude, string locationId, global::com.draravan.jopt.config.types.GeoAddress geoAddress, global::com.draravan.jopt.config.types.LocationParameters locationParameters, global::com.draravan.jopt.config.types.Position unused)
            : this(original, (double)latitude, (double)longitude, locationId, geoAddress, locationParameters) {
        }
        
        // Backs the public static of factory. Each Optional is unwrapped with orElse(null), so an
        // empty Optional stores null. The Optional references themselves must not be null, since a
        // method is called on each one.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(DDLjava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoAddress;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/LocationParameters;>;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
        private Position(double latitude, double longitude, global::java.util.Optional locationId, global::java.util.Optional geoAddress, global::java.util.Optional locationParameters) {
            this.latitudeValue = (double)latitude;
            this.longitudeValue = (double)longitude;
            this.locationIdValue = (string)locationId.orElse((object)null);
            this.geoAddressValue = (global::com.draravan.jopt.config.types.GeoAddress)geoAddress.orElse((object)null);
            this.locationParametersValue = (global::com.draravan.jopt.config.types.LocationParameters)locationParameters.orElse((object)null);
        }

        // Assigns the values directly, without null checks or unwrapping; callers have already
        // resolved nulls. The original parameter is accepted but never read.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)3, (byte)22, (byte)3, (byte)0, (byte)0, (byte)168, (byte)0, (byte)0, (byte)22, (byte)4, (byte)0, (byte)0, (byte)168, (byte)0, (byte)0, (byte)22, (byte)5, (byte)0, (byte)0, (byte)168, (byte)0, (byte)0 })]
        private Position(global::com.draravan.jopt.config.types.Position original, double latitude, double longitude, [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]string locationId, [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]global::com.draravan.jopt.config.types.GeoAddress geoAddress, [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]global::com.draravan.jopt.config.types.LocationParameters locationParameters) {
            this.latitudeValue = (double)latitude;
            this.longitudeValue = (double)longitude;
            this.locationIdValue = locationId;
            this.geoAddressValue = geoAddress;
            this.locationParametersValue = locationParameters;
        }

        // Compares the doubles through doubleToLongBits. As a result, NaN equals NaN, while 0.0
        // and -0.0 are unequal because their bit patterns differ. The three reference fields go
        // through Objects.equals, which treats two nulls as equal.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.Position another) {
            // All five conditions are joined with &&, so comparison stops at the first field that
            // differs.
            if (global::java.lang.Double.doubleToLongBits(this.latitudeValue) == global::java.lang.Double.doubleToLongBits(another.latitudeValue) && global::java.lang.Double.doubleToLongBits(this.longitudeValue) == global::java.lang.Double.doubleToLongBits(another.longitudeValue) && global::java.util.Objects.equals(this.locationIdValue, another.locationIdValue) && global::java.util.Objects.equals(this.geoAddressValue, another.geoAddressValue) && global::java.util.Objects.equals(this.locationParametersValue, another.locationParametersValue)) {
                return true;
            }
            else {
                return false;
            }
        }

        // Wraps the nullable field on every call, so a null id comes out as Optional.empty()
        // rather than null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
        public sealed override global::java.util.Optional locationId() {
            return global::java.util.Optional.ofNullable(this.locationIdValue);
        }
        
        // Returns Optional.empty() when no address is stored.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoAddress;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "geoAddress" })]
        public sealed override global::java.util.Optional geoAddress() {
            return global::java.util.Optional.ofNullable(this.geoAddressValue);
        }
        
        // Returns Optional.empty() when no parameters are stored.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LocationParameters;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationParameters" })]
        public sealed override global::java.util.Optional locationParameters() {
            return global::java.util.Optional.ofNullable(this.locationParametersValue);
        }
        
        // Uses the same bit comparison as equalTo. For example, withLatitude(-0.0) on a position
        // at 0.0 builds a new instance, while withLatitude(NaN) on a NaN latitude returns this.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withLatitude(double value) {
            if (global::java.lang.Double.doubleToLongBits(this.latitudeValue) == global::java.lang.Double.doubleToLongBits((double)value)) {
                return this;
            }
            return new global::com.draravan.jopt.config.types.Position(this, (double)value, this.longitudeValue, this.locationIdValue, this.geoAddressValue, this.locationParametersValue);
        }
        
        // Mirrors withLatitude for the longitude, with the same bit-level sameness rule.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withLongitude(double value) {
            if (global::java.lang.Double.doubleToLongBits(this.longitudeValue) == global::java.lang.Double.doubleToLongBits((double)value)) {
                return this;
            }
            return new global::com.draravan.jopt.config.types.Position(this, this.latitudeValue, (double)value, this.locationIdValue, this.geoAddressValue, this.locationParametersValue);
        }

        // Unlike the string overload, this one accepts an empty Optional, which clears the id to
        // null. An empty Optional on a position that already has no id returns this, since
        // Objects.equals(null, null) is true.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Position;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withLocationId(global::java.util.Optional optional) {
            string newLocationId;
            newLocationId = (string)optional.orElse((object)null);
            if (global::java.util.Objects.equals(this.locationIdValue, newLocationId)) {
                return this;
            }
            return new global::com.draravan.jopt.config.types.Position(this, this.latitudeValue, this.longitudeValue, (string)newLocationId, this.geoAddressValue, this.locationParametersValue);
        }

        // Sameness is tested by reference, not by equals. Passing a distinct GeoAddress that is
        // equal to the stored one still creates a new Position. A null argument throws through
        // requireNonNull.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withGeoAddress(global::com.draravan.jopt.config.types.GeoAddress value) {
            value = (global::com.draravan.jopt.config.types.GeoAddress)global::java.util.Objects.requireNonNull(value, (string)"geoAddress");
            if ((object)this.geoAddressValue == (object)value) {
                return this;
            }
            return new global::com.draravan.jopt.config.types.Position(this, this.latitudeValue, this.longitudeValue, this.locationIdValue, (global::com.draravan.jopt.config.types.GeoAddress)value, this.locationParametersValue);
        }
        
        // An empty Optional clears the address. If none was stored, both sides are null, the
        // reference test succeeds and this instance is returned.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoAddress;>;)Lcom/draravan/jopt/config/types/Position;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withGeoAddress(global::java.util.Optional optional)	{
            global::com.draravan.jopt.config.types.GeoAddress newGeoAddress;
            newGeoAddress = (global::com.draravan.jopt.config.types.GeoAddress)optional.orElse((object)null);
            if ((object)this.geoAddressValue == (object)newGeoAddress) {
                return this;
            }
            return new global::com.draravan.jopt.config.types.Position(this, this.latitudeValue, this.longitudeValue, this.locationIdValue, (global::com.draravan.jopt.config.types.GeoAddress)newGeoAddress, this.locationParametersValue);
        }
        
        // Null is rejected with NullPointerException. Only the identical LocationParameters
        // reference returns this; an equal copy yields a new Position.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withLocationParameters(global::com.draravan.jopt.config.types.LocationParameters value) {
            value = (global::com.draravan.jopt.config.types.LocationParameters)global::java.util.Objects.requireNonNull(value, (string)"locationParameters");
            if ((object)this.locationParametersValue == (object)value) {
                return this;
            }
            return new global::com.draravan.jopt.config.types.Position(this, this.latitudeValue, this.longitudeValue, this.locationIdValue, this.geoAddressValue, (global::com.draravan.jopt.config.types.LocationParameters)value);
        }

        // An empty Optional removes the parameters. With nothing stored, the null-to-null
        // reference check returns this unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/LocationParameters;>;)Lcom/draravan/jopt/config/types/Position;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        public global::com.draravan.jopt.config.types.Position withLocationParameters(global::java.util.Optional optional) {
            global::com.draravan.jopt.config.types.LocationParameters newLocationParameters;
            newLocationParameters = (global::com.draravan.jopt.config.types.LocationParameters)optional.orElse((object)null);
            if ((object)this.locationParametersValue == (object)newLocationParameters) {
                return this;
            }
            return new global::com.draravan.jopt.config.types.Position(this, this.latitudeValue, this.longitudeValue, this.locationIdValue, this.geoAddressValue, (global::com.draravan.jopt.config.types.LocationParameters)newLocationParameters);
        }
        
        // omitNullValues drops absent optional parts, while the doubles are always printed. For
        // latitude 1.5, longitude 2.0 and nothing else, the output is Position{latitude=1.5,
        // longitude=2.0}.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return global::com.google.common.@base.MoreObjects.toStringHelper((string)"Position").omitNullValues().add((string)"latitude", this.latitudeValue).add((string)"longitude", this.longitudeValue).add((string)"locationId", (object)this.locationIdValue).add((string)"geoAddress", (object)this.geoAddressValue).add((string)"locationParameters", (object)this.locationParametersValue).toString();
        }

        // Jackson's delegating creator first binds the whole JSON value to a Json holder and then
        // calls this method with it. The holder's fields are read directly, because its accessor
        // methods throw.
        [global::System.Obsolete]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        internal static global::com.draravan.jopt.config.types.Position fromJson(global::com.draravan.jopt.config.types.Position.Json json)	{
            global::com.draravan.jopt.config.types.Position.Builder positionBuilder;
            positionBuilder = global::com.draravan.jopt.config.types.Position.builder();
            // A coordinate is passed to the builder only if its setter ran during binding. A JSON
            // object without latitude leaves the builder's bit set, and build then fails.
            if (json.latitudeIsSet) {
                positionBuilder.latitude((double)json.LatitudeValue);
            }
            if (json.longitudeIsSet) {
                positionBuilder.longitude((double)json.LongitudeValue);
            }
            // The holder starts with empty Optionals, so null appears here only when a setter
            // stored null. An empty Optional is still forwarded, where it sets the builder field
            // to null, which is also the builder's default.
            if (json.LocationIdValue != null) {
                positionBuilder.locationId((global::java.util.Optional)json.LocationIdValue);
            }
            if (json.GeoAddressValue != null) {
                positionBuilder.geoAddress((global::java.util.Optional)json.GeoAddressValue);
            }
            if (json.LocationParametersValue != null) {
                positionBuilder.locationParameters((global::java.util.Optional)json.LocationParametersValue);
            }
            // Throws IllegalStateException naming whichever of latitude and longitude the JSON
            // omitted.
            return positionBuilder.build();
        }
        
        // Public factory that requires all five values at once. There is no default for the
        // coordinates, and each Optional must be non-null, with empty meaning absent.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(DDLjava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoAddress;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/LocationParameters;>;)Lcom/draravan/jopt/config/types/Position;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
        public static global::com.draravan.jopt.config.types.Position of(double latitude, double longitude, global::java.util.Optional locationId, global::java.util.Optional geoAddress, global::java.util.Optional locationParameters)	{
            return new global::com.draravan.jopt.config.types.Position((double)latitude, (double)longitude, (global::java.util.Optional)locationId, (global::java.util.Optional)geoAddress, (global::java.util.Optional)locationParameters);
        }

        // An existing Position is returned as is, with no copy, which is sound because Position is
        // immutable. Any other AbstractPosition is rebuilt field by field through the Builder.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
        internal static global::com.draravan.jopt.config.types.Position copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition instance)	{
            if (instance is global::com.draravan.jopt.config.types.Position) {
                return (global::com.draravan.jopt.config.types.Position)instance;
            }
            // Builder.from calls the instance's accessors, so passing a Json holder ends in
            // UnsupportedOperationException from its latitude method.
            return global::com.draravan.jopt.config.types.Position.builder().from(instance).build();
        }
        
        // Forwards the code length to the base-class implementation unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        public sealed override string toOpenLocationCode(int i) {
            return base.toOpenLocationCode(i);
        }

        // Delegates to the base class's parameterless form; the code produced depends only on that
        // implementation.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        public sealed override string toOpenLocationCode() {
            return base.toOpenLocationCode();
        }

        // Static forwarder to AbstractPosition.of, exposed on Position with the same two
        // coordinate parameters.
        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSig("<accessstub>0|of", "(DD)Lcom.draravan.jopt.config.types.Position;")]
        public static new global::com.draravan.jopt.config.types.Position of(double latitude, double longitude) {
            return global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition.of((double)latitude, (double)longitude);
        }
        
        // Static forwarder that widens the Position to AbstractPosition and calls the base's
        // single-argument static conversion.
        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSig("<accessstub>1|toOpenLocationCode", "(Lcom.draravan.jopt.config.types.Position;)Ljava.lang.String;")]
        public static new string toOpenLocationCode(global::com.draravan.jopt.config.types.Position position) {
            return global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition.toOpenLocationCode((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition)position);
        }
        
        // Static forwarder that passes both the position and the requested code length to the
        // base's two-argument static conversion.
        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSig("<accessstub>2|toOpenLocationCode", "(Lcom.draravan.jopt.config.types.Position;I)Ljava.lang.String;")]
        public static new string toOpenLocationCode(global::com.draravan.jopt.config.types.Position position, int codeLength) {
            return global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition.toOpenLocationCode((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition)position, (int)codeLength);
        }

        // Mutable, single-use-style builder. The two coordinates are tracked as required through
        // initBits, while the optional parts default to null. Setters may be called repeatedly,
        // and the last value wins.
        [global::IKVM.Attributes.SourceFile((string)null)]
		public sealed class Builder : global::java.lang.Object
        {
            /// <summary>
            /// Each required attribute owns one bit of initBits: latitude uses 1 and longitude uses
            /// 2. A set bit means the attribute has not been provided yet.
            /// </summary>
            private const long INIT_BIT_LATITUDE = (long)1L;

            private const long INIT_BIT_LONGITUDE = (long)2L;

            /// <summary>
            /// Starts at 3 (both bits set). build accepts only 0, which means every required
            /// coordinate was supplied at least once.
            /// </summary>
            private long initBits;

            private double latitudeValue;

            private double longitudeValue;
            
            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private string locationIdValue;

            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private global::com.draravan.jopt.config.types.GeoAddress geoAddressValue;

            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private global::com.draravan.jopt.config.types.LocationParameters locationParametersValue;
            
            /// <summary>
            /// Any remaining bit makes build fail before a Position is created, so a Position never
            /// receives unset coordinates through this path.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.Position build()	{
                // For example, after only latitude(...) the value is 2, which is non-zero, so the
                // builder refuses and reports longitude.
                if (this.initBits != (long)0L) {
                    string message;
                    message = this.formatRequiredAttributesMessage();
                    throw new global::java.lang.IllegalStateException(message);
                }
                // Passes the builder's fields directly, nulls included, so absent optional parts
                // stay null in the new instance. Calling build again later returns a separate,
                // equal Position.
                return new global::com.draravan.jopt.config.types.Position((global::com.draravan.jopt.config.types.Position)null, (double)this.latitudeValue, (double)this.longitudeValue, (string)this.locationIdValue, (global::com.draravan.jopt.config.types.GeoAddress)this.geoAddressValue, (global::com.draravan.jopt.config.types.LocationParameters)this.locationParametersValue, (global::com.draravan.jopt.config.types.Position)null);
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "latitude" })]
            public global::com.draravan.jopt.config.types.Position.Builder latitude(double latitude)	{
                this.latitudeValue = (double)latitude;
                this.initBits &= (long)-2L;
                return this;
            }
            
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "longitude" })]
            public global::com.draravan.jopt.config.types.Position.Builder longitude(double longitude)	{
                this.longitudeValue = (double)longitude;
                this.initBits &= (long)-3L;
                return this;
            }

            /// <summary>
            /// Private, so callers obtain builders only through Position.builder or the internal
            /// forwarding constructor.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() {
                this.initBits = (long)3L;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()	{
                global::java.util.ArrayList attributes;
                attributes = new global::java.util.ArrayList();
                if ((long)(this.initBits & (long)1L) != (long)0L) {
                    attributes.add((object)"latitude");
                }
                if ((long)(this.initBits & (long)2L) != (long)0L) {
                    attributes.add((object)"longitude");
                }
                return global::java.lang.String.instancehelper_concat("Cannot build Position, some of required attributes are not set ", global::java.lang.String.valueOf((object)attributes));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            internal global::com.draravan.jopt.config.types.Position.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition instance) {
                global::java.util.Objects.requireNonNull(instance, (string)"instance");
                this.latitude((double)instance.latitude());
                this.longitude((double)instance.longitude());
                global::java.util.Optional optional;
                // The same local variable is reused for the location id and then for the address.
                // Each check reads a fresh accessor result, so the reuse carries nothing between
                // them.
                if ((optional = instance.locationId()).isPresent()) {
                    this.locationId(optional);
                }
                if ((optional = instance.geoAddress()).isPresent()) {
                    this.geoAddress(optional);
                }
                global::java.util.Optional parametersOptional;
                if ((parametersOptional = instance.locationParameters()).isPresent()) {
                    this.locationParameters(parametersOptional);
                }
                return this;
            }

            /// <summary>
            /// An empty Optional stores null, clearing any address set earlier. A null Optional
            /// reference fails because orElse is called on it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/GeoAddress;>;)Lcom/draravan/jopt/config/types/Position$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "geoAddress" })]
            public global::com.draravan.jopt.config.types.Position.Builder geoAddress(global::java.util.Optional geoAddress)	{
                this.geoAddressValue = (global::com.draravan.jopt.config.types.GeoAddress)geoAddress.orElse((object)null);
                return this;
            }

            /// <summary>
            /// Accepts an empty Optional to reset the id to null; a present one stores its string.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Position$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
            public global::com.draravan.jopt.config.types.Position.Builder locationId(global::java.util.Optional locationId)	{
                this.locationIdValue = (string)locationId.orElse((object)null);
                return this;
            }
            
            /// <summary>
            /// An empty Optional sets the parameters back to null; a present one stores its value.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/LocationParameters;>;)Lcom/draravan/jopt/config/types/Position$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationParameters" })]
            public global::com.draravan.jopt.config.types.Position.Builder locationParameters(global::java.util.Optional locationParameters)	{
                this.locationParametersValue = (global::com.draravan.jopt.config.types.LocationParameters)locationParameters.orElse((object)null);
                return this;
            }

            /// <summary>
            /// Typed convenience overload that widens the argument and reuses the AbstractPosition
            /// copy logic.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            public global::com.draravan.jopt.config.types.Position.Builder from(global::com.draravan.jopt.config.types.Position instance) {
                return this.from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition)instance);
            }
            
            /// <summary>
            /// Null is rejected with NullPointerException; use the Optional overload to clear the
            /// id.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            public global::com.draravan.jopt.config.types.Position.Builder locationId(string locationId) {
                this.locationIdValue = (string)global::java.util.Objects.requireNonNull(locationId, (string)"locationId");
                return this;
            }

            /// <summary>
            /// Requires a non-null address. requireNonNull throws on null before the field changes.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            public global::com.draravan.jopt.config.types.Position.Builder geoAddress(global::com.draravan.jopt.config.types.GeoAddress geoAddress) {
                this.geoAddressValue = (global::com.draravan.jopt.config.types.GeoAddress)global::java.util.Objects.requireNonNull(geoAddress, (string)"geoAddress");
                return this;
            }
            
            /// <summary>
            /// Requires non-null parameters; a null argument leaves the field as it was and throws.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            public global::com.draravan.jopt.config.types.Position.Builder locationParameters(global::com.draravan.jopt.config.types.LocationParameters locationParameters) {
                this.locationParametersValue = (global::com.draravan.jopt.config.types.LocationParameters)global::java.util.Objects.requireNonNull(locationParameters, (string)"locationParameters");
                return this;
            }

            /// <summary>
            /// The argument is not read. Position.builder reaches the private constructor through
            /// this overload by passing null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(global::com.draravan.jopt.config.types.Position.Builder unused) : this() {
            }
        }
        
        // Mutable holder that Jackson fills during deserialization, used only as the input of
        // fromJson. Field auto-detection is switched off, so binding goes through the
        // JsonProperty-annotated setters alone.
        [global::IKVM.Attributes.SourceFile((string)null)]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::System.Obsolete]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition
        {
            // Pairs with latitudeIsSet, because 0.0 is a valid latitude and cannot itself signal
            // that the key was missing.
            internal double LatitudeValue;
            
            // Becomes true only through setLatitude. fromJson reads it to decide whether to pass
            // the latitude to the builder.
            internal bool latitudeIsSet;
            
            // Like LatitudeValue, it is meaningful only when longitudeIsSet is true.
            internal double LongitudeValue;
            
            internal bool longitudeIsSet;
            
            // Starts as an empty Optional, not null. Null appears only if setLocationId stores
            // one, and fromJson skips null here.
            [global::IKVM.Attributes.Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal global::java.util.Optional LocationIdValue;

            [global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoAddress;>;")]
            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal global::java.util.Optional GeoAddressValue;

            [global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/LocationParameters;>;")]
            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal global::java.util.Optional LocationParametersValue;
            
            // Starting every optional part as empty lets fromJson treat a key that never appeared
            // the same as one explicitly set to an empty Optional.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() {
                this.LocationIdValue = global::java.util.Optional.empty();
                this.GeoAddressValue = global::java.util.Optional.empty();
                this.LocationParametersValue = global::java.util.Optional.empty();
            }

            // Records both the value and the fact that it arrived, so fromJson can tell a missing
            // key from an explicit zero.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "latitude" })]
            public void setLatitude(double latitude) {
                this.LatitudeValue = (double)latitude;
                this.latitudeIsSet = true;
            }
            
            // Sets longitudeIsSet alongside the value for the same reason as setLatitude.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "longitude" })]
            public void setLongitude(double longitude) {
                this.LongitudeValue = (double)longitude;
                this.longitudeIsSet = true;
            }
            
            // Stores whatever Optional it receives, null included, without unwrapping. fromJson
            // performs the unwrapping later through the builder.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
            public void setLocationId(global::java.util.Optional locationId) {
                this.LocationIdValue = (global::java.util.Optional)locationId;
            }
            
            // Keeps the Optional as given; a null here makes fromJson leave the builder's address
            // unset.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "geoAddress" })]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoAddress;>;)V")]
            public void setGeoAddress(global::java.util.Optional geoAddress) {
                this.GeoAddressValue = (global::java.util.Optional)geoAddress;
            }
            
            // Keeps the Optional as given; a null here makes fromJson skip the parameters
            // entirely.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationParameters" })]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/LocationParameters;>;)V")]
            public void setLocationParameters(global::java.util.Optional locationParameters) {
                this.LocationParametersValue = (global::java.util.Optional)locationParameters;
            }

            // Each of the five AbstractPosition accessors on the holder throws
            // UnsupportedOperationException, so code that reads a Json through the abstract type,
            // such as Builder.from, fails. The values are reachable only through the fields.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double latitude() {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            // Throws unconditionally, like the other accessors of the holder.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double longitude() {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override global::java.util.Optional locationId() {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoAddress;>;")]
            public sealed override global::java.util.Optional geoAddress() {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LocationParameters;>;")]
            public sealed override global::java.util.Optional locationParameters() {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}
