namespace com.draravan.jopt.config.types;

using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using javax.annotation;
using System;
using java.util;

/// <summary>
/// Immutable implementation of <seealso cref="AbstractOptimizationConfig.AbstractGeoAddress"/>.
/// <para>
/// Use the builder to create immutable instances:
/// {@code GeoAddress.builder()}.
/// Use the static factory method to create immutable instances:
/// {@code GeoAddress.of()}.
/// </para>
/// </summary>
[javax.annotation.ParametersAreNonnullByDefault, javax.annotation.CheckReturnValue]
public sealed class GeoAddress : AbstractOptimizationConfig.AbstractGeoAddress
{
  [Nullable]
  private readonly string locationIdValue;

  [Nullable]
  private readonly string housenumberValue;

  [Nullable]
  private readonly string streetnameValue;

  [NonSerialized]
  private readonly Optional streetValue;

  [Nullable]
  private readonly string cityValue;

  [Nullable]
  private readonly string countyValue;

  [Nullable]
  private readonly string countycodeValue;

  [Nullable]
  private readonly string stateValue;

  [Nullable]
  private readonly string statecodeValue;

  [Nullable]
  private readonly string countryValue;

  [Nullable]
  private readonly string macrocountryValue;

  [Nullable]
  private readonly string countrycodeValue;

  [Nullable]
  private readonly string postalcodeValue;

  [Nullable]
  private readonly string layerValue;

  [Nullable]
  private readonly string sourceValue;

  [Nullable]
  private readonly string accuracyValue;

  [Nullable]
  private readonly java.lang.Double confidenceValue;

  [Nullable]
  private readonly string labelValue;

  // CONSTRUCTOR
  private GeoAddress(
      [Nullable] string locationId,
      [Nullable] string housenumber,
      [Nullable] string streetname,
      [Nullable] string city,
      [Nullable] string county,
      [Nullable] string countycode,
      [Nullable] string state,
      [Nullable] string statecode,
      [Nullable] string country,
      [Nullable] string macrocountry,
      [Nullable] string countrycode,
      [Nullable] string postalcode,
      [Nullable] string layer,
      [Nullable] string source,
      [Nullable] string accuracy,
      [Nullable] java.lang.Double confidence,
      [Nullable] string label)
  {
    this.locationIdValue = locationId;
    this.housenumberValue = housenumber;
    this.streetnameValue = streetname;
    this.cityValue = city;
    this.countyValue = county;
    this.countycodeValue = countycode;
    this.stateValue = state;
    this.statecodeValue = statecode;
    this.countryValue = country;
    this.macrocountryValue = macrocountry;
    this.countrycodeValue = countrycode;
    this.postalcodeValue = postalcode;
    this.layerValue = layer;
    this.sourceValue = source;
    this.accuracyValue = accuracy;
    this.confidenceValue = confidence;
    this.labelValue = label;
    // The derived street is computed once here, after every other field is assigned, because
    // StreetFromBase reads this instance through the base accessors; moving this line above any
    // assignment would derive street from a null field. A null result fails construction with
    // "street", so street is never null afterwards.
    this.streetValue = (Optional) Objects.requireNonNull(StreetFromBase(), "street");
  }

  // CONSTRUCTOR
  private GeoAddress(
      Optional locationId,
      Optional housenumber,
      Optional streetname,
      Optional city,
      Optional county,
      Optional countycode,
      Optional state,
      Optional statecode,
      Optional country,
      Optional macrocountry,
      Optional countrycode,
      Optional postalcode,
      Optional layer,
      Optional source,
      Optional accuracy,
      Optional label)
  {
    this.locationIdValue = (string) locationId.orElse(null);
    this.housenumberValue = (string) housenumber.orElse(null);
    this.streetnameValue = (string) streetname.orElse(null);
    this.cityValue = (string) city.orElse(null);
    this.countyValue = (string) county.orElse(null);
    this.countycodeValue = (string) countycode.orElse(null);
    this.stateValue = (string) state.orElse(null);
    this.statecodeValue = (string) statecode.orElse(null);
    this.countryValue = (string) country.orElse(null);
    this.macrocountryValue = (string) macrocountry.orElse(null);
    this.countrycodeValue = (string) countrycode.orElse(null);
    this.postalcodeValue = (string) postalcode.orElse(null);
    this.layerValue = (string) layer.orElse(null);
    this.sourceValue = (string) source.orElse(null);
    this.accuracyValue = (string) accuracy.orElse(null);
    // This overload takes no confidence parameter, so instances made through it or through of()
    // always have an absent confidence.
    this.confidenceValue = null;
    this.labelValue = (string) label.orElse(null);
    // Same rule as the other constructor: street is derived last, from the fully assigned fields,
    // and stored so equality, hashing and toString all see one fixed value.
    this.streetValue = (Optional) Objects.requireNonNull(StreetFromBase(), "street");
  }

  /// <summary>
  /// Creates a new builder.
  /// </summary>
  /// <returns> A new builder </returns>
  public static Builder builder()
  {
    return new Builder();
  }

  // 'equals' and 'hashCode' are based on all available fields (and their values).
  private bool equalTo(int synthetic, GeoAddress another)
  {
    // Street is compared with plain equals, with no null guard, because the constructors guarantee
    // it is non-null. Confidence is compared as a boxed java.lang.Double, so equality follows
    // Double.equals rather than ==; for example NaN equals NaN, while 0.0 and -0.0 differ.
    return Objects.equals(locationIdValue, another.locationIdValue)
      && Objects.equals(housenumberValue, another.housenumberValue)
      && Objects.equals(streetnameValue, another.streetnameValue)
      && streetValue.equals(another.streetValue)
      && Objects.equals(cityValue, another.cityValue)
      && Objects.equals(countyValue, another.countyValue)
      && Objects.equals(countycodeValue, another.countycodeValue)
      && Objects.equals(stateValue, another.stateValue)
      && Objects.equals(statecodeValue, another.statecodeValue)
      && Objects.equals(countryValue, another.countryValue)
      && Objects.equals(macrocountryValue, another.macrocountryValue)
      && Objects.equals(countrycodeValue, another.countrycodeValue)
      && Objects.equals(postalcodeValue, another.postalcodeValue)
      && Objects.equals(layerValue, another.layerValue)
      && Objects.equals(sourceValue, another.sourceValue)
      && Objects.equals(accuracyValue, another.accuracyValue)
      && Objects.equals(confidenceValue, another.confidenceValue)
      && Objects.equals(labelValue, another.labelValue);
  }

  /// <returns> The value of the {@code locationId} attribute </returns>
  [JsonProperty("locationId")]
  public sealed override Optional locationId()
  {
    return Optional.ofNullable(locationIdValue);
  }

  /// <returns> The value of the {@code housenumber} attribute </returns>
  [JsonProperty("housenumber")]
  public sealed override Optional housenumber()
  {
    return Optional.ofNullable(housenumberValue);
  }

  /// <returns> The value of the {@code streetname} attribute </returns>
  [JsonProperty("streetname")]
  public sealed override Optional streetname()
  {
    return Optional.ofNullable(streetnameValue);
  }

  /// <returns> The value of the derived {@code street} attribute </returns>
  [JsonProperty("street")]
  [JsonIgnore]
  public sealed override Optional street()
  {
    return streetValue;
  }

  /// <returns> The value of the {@code city} attribute </returns>
  [JsonProperty("city")]
  public sealed override Optional city()
  {
    return Optional.ofNullable(cityValue);
  }

  /// <returns> The value of the {@code county} attribute </returns>
  [JsonProperty("county")]
  public sealed override Optional county()
  {
    return Optional.ofNullable(countyValue);
  }

  /// <returns> The value of the {@code countycode} attribute </returns>
  [JsonProperty("countycode")]
  public sealed override Optional countycode()
  {
    return Optional.ofNullable(countycodeValue);
  }

  /// <returns> The value of the {@code state} attribute </returns>
  [JsonProperty("state")]
  public sealed override Optional state()
  {
    return Optional.ofNullable(stateValue);
  }

  /// <returns> The value of the {@code statecode} attribute </returns>
  [JsonProperty("statecode")]
  public sealed override Optional statecode()
  {
    return Optional.ofNullable(statecodeValue);
  }

  /// <returns> The value of the {@code country} attribute </returns>
  [JsonProperty("country")]
  public sealed override Optional country()
  {
    return Optional.ofNullable(countryValue);
  }

  /// <returns> The value of the {@code macrocountry} attribute </returns>
  [JsonProperty("macrocountry")]
  public sealed override Optional macrocountry()
  {
    return Optional.ofNullable(macrocountryValue);
  }

  /// <returns> The value of the {@code countrycode} attribute </returns>
  [JsonProperty("countrycode")]
  public sealed override Optional countrycode()
  {
    return Optional.ofNullable(countrycodeValue);
  }

  /// <returns> The value of the {@code postalcode} attribute </returns>
  [JsonProperty("postalcode")]
  public sealed override Optional postalcode()
  {
    return Optional.ofNullable(postalcodeValue);
  }

  /// <returns> The value of the {@code layer} attribute </returns>
  [JsonProperty("layer")]
  public sealed override Optional layer()
  {
    return Optional.ofNullable(layerValue);
  }

  /// <returns> The value of the {@code source} attribute </returns>
  [JsonProperty("source")]
  public sealed override Optional source()
  {
    return Optional.ofNullable(sourceValue);
  }

  /// <returns> The value of the {@code accuracy} attribute </returns>
  [JsonProperty("accuracy")]
  public sealed override Optional accuracy()
  {
    return Optional.ofNullable(accuracyValue);
  }

  /// <returns> The value of the {@code confidence} attribute </returns>
  [JsonProperty("confidence")]
  public sealed override Optional confidence()
  {
    return Optional.ofNullable(confidenceValue);
  }

  /// <returns> The value of the {@code label} attribute </returns>
  [JsonProperty("label")]
  public sealed override Optional label()
  {
    return Optional.ofNullable(labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code locationId} attribute.
  /// </summary>
  /// <param name="value"> The {@code locationId} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withLocationId(string value)
  {
    // Null is rejected here; to clear the attribute, pass an empty Optional to the overload
    // instead.
    var v = (string) Objects.requireNonNull(value, "locationId");
    // If the value is unchanged, this same instance is returned rather than a copy, so callers
    // must not rely on getting a distinct object. Any new instance derives street again from the
    // updated fields.
    return Objects.equals(locationIdValue, v) ? this : new GeoAddress(v, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code locationId} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code locationId} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withLocationId(Optional optional)
  {
    // An empty Optional clears the attribute to null. A null Optional reference fails on the
    // orElse call.
    var v = (string) optional.orElse(null);
    return Objects.equals(locationIdValue, v) ? this : new GeoAddress(v, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code housenumber} attribute.
  /// </summary>
  /// <param name="value"> The {@code housenumber} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withHousenumber(string value)
  {
    var v = (string) Objects.requireNonNull(value, "housenumber");
    // Changing housenumber builds a new instance, which recomputes the derived street.
    return Objects.equals(housenumberValue, v) ? this : new GeoAddress(locationIdValue, v, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code housenumber} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code housenumber} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withHousenumber(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(housenumberValue, v) ? this : new GeoAddress(locationIdValue, v, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code streetname} attribute.
  /// </summary>
  /// <param name="value"> The {@code streetname} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withStreetname(string value)
  {
    var v = (string) Objects.requireNonNull(value, "streetname");
    // Changing streetname goes through the constructor, so the derived street is recomputed for
    // the copy.
    return Objects.equals(streetnameValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, v, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code streetname} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code streetname} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withStreetname(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(streetnameValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, v, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code city} attribute.
  /// </summary>
  /// <param name="value"> The {@code city} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCity(string value)
  {
    var v = (string) Objects.requireNonNull(value, "city");
    return Objects.equals(cityValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, v, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code city} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code city} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCity(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(cityValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, v, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code county} attribute.
  /// </summary>
  /// <param name="value"> The {@code county} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCounty(string value)
  {
    var v = (string) Objects.requireNonNull(value, "county");
    return Objects.equals(countyValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, v, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code county} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code county} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCounty(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(countyValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, v, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code countycode} attribute.
  /// </summary>
  /// <param name="value"> The {@code countycode} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCountycode(string value)
  {
    var v = (string) Objects.requireNonNull(value, "countycode");
    return Objects.equals(countycodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, v, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code countycode} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code countycode} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCountycode(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(countycodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, v, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code state} attribute.
  /// </summary>
  /// <param name="value"> The {@code state} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withState(string value)
  {
    var v = (string) Objects.requireNonNull(value, "state");
    return Objects.equals(stateValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, v, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code state} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code state} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withState(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(stateValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, v, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code statecode} attribute.
  /// </summary>
  /// <param name="value"> The {@code statecode} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withStatecode(string value)
  {
    var v = (string) Objects.requireNonNull(value, "statecode");
    return Objects.equals(statecodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, v, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code statecode} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code statecode} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withStatecode(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(statecodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, v, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code country} attribute.
  /// </summary>
  /// <param name="value"> The {@code country} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCountry(string value)
  {
    var v = (string) Objects.requireNonNull(value, "country");
    return Objects.equals(countryValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, v, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code country} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code country} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCountry(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(countryValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, v, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code macrocountry} attribute.
  /// </summary>
  /// <param name="value"> The {@code macrocountry} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withMacrocountry(string value)
  {
    var v = (string) Objects.requireNonNull(value, "macrocountry");
    return Objects.equals(macrocountryValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, v, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code macrocountry} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code macrocountry} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withMacrocountry(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(macrocountryValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, v, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code countrycode} attribute.
  /// </summary>
  /// <param name="value"> The {@code countrycode} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCountrycode(string value)
  {
    var v = (string) Objects.requireNonNull(value, "countrycode");
    return Objects.equals(countrycodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, v, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code countrycode} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code countrycode} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withCountrycode(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(countrycodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, v, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code postalcode} attribute.
  /// </summary>
  /// <param name="value"> The {@code postalcode} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withPostalcode(string value)
  {
    var v = (string) Objects.requireNonNull(value, "postalcode");
    return Objects.equals(postalcodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, v, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code postalcode} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code postalcode} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withPostalcode(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(postalcodeValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, v, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code layer} attribute.
  /// </summary>
  /// <param name="value"> The {@code layer} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withLayer(string value)
  {
    var v = (string) Objects.requireNonNull(value, "layer");
    return Objects.equals(layerValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, v, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code layer} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code layer} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withLayer(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(layerValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, v, sourceValue, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code source} attribute.
  /// </summary>
  /// <param name="value"> The {@code source} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withSource(string value)
  {
    var v = (string) Objects.requireNonNull(value, "source");
    return Objects.equals(sourceValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, v, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code source} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code source} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withSource(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(sourceValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, v, accuracyValue, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code accuracy} attribute.
  /// </summary>
  /// <param name="value"> The {@code accuracy} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withAccuracy(string value)
  {
    var v = (string) Objects.requireNonNull(value, "accuracy");
    return Objects.equals(accuracyValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, v, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code accuracy} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code accuracy} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withAccuracy(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(accuracyValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, v, confidenceValue, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code confidence} attribute.
  /// </summary>
  /// <param name="value"> The {@code confidence} to set </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withConfidence(double value)
  {
    // The double is boxed first so that the unchanged check compares Double objects with
    // Double.equals, the same rule equalTo uses.
    var v = java.lang.Double.valueOf(value);
    return Objects.equals(confidenceValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, v, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code confidence} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code confidence} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withConfidence(Optional optional)
  {
    // An empty Optional clears confidence. The value inside the Optional must be a
    // java.lang.Double, otherwise the cast throws.
    var v = (java.lang.Double) optional.orElse(null);
    return Objects.equals(confidenceValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, v, labelValue);
  }

  /// <summary>
  /// Copy the current immutable object by setting a value for the {@code label} attribute.
  /// </summary>
  /// <param name="value"> The {@code label} to set, must not be null </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withLabel(string value)
  {
    var v = (string) Objects.requireNonNull(value, "label");
    return Objects.equals(labelValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, v);
  }

  /// <summary>
  /// Copy the current immutable object by setting an optional value for the {@code label} attribute.
  /// </summary>
  /// <param name="optional"> The value for {@code label} </param>
  /// <returns> A modified copy of {@code this} object </returns>
  public GeoAddress withLabel(Optional optional)
  {
    var v = (string) optional.orElse(null);
    return Objects.equals(labelValue, v) ? this : new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, v);
  }

  /// <summary>
  /// This instance is equal to all instances of {@code GeoAddress} that have equal attribute values.
  /// </summary>
  /// <returns> {@code true} if {@code this} is equal to {@code another} instance </returns>
  public sealed override bool equals([Nullable] object another)
  {
    // Identity short-cut; in every other case the full field-by-field comparison in equalTo runs.
    if (this == another)
      return true;

    // The type test rejects null and any other AbstractGeoAddress implementation, even one with
    // identical accessor values. Use copyOf first to compare across types.
    return another is GeoAddress && equalTo(0, (GeoAddress) another);
  }

  /// <summary> Computes a hash code from attributes: {@code locationId}, {@code housenumber}, {@code streetname}, {@code street}, {@code city}, {@code county}, {@code countycode}, {@code state}, {@code statecode}, {@code country}, {@code macrocountry}, {@code countrycode}, {@code postalcode}, {@code layer}, {@code source}, {@code accuracy}, {@code confidence}, {@code label}. </summary>
  public sealed override int hashCode()
  {
    // Starts from 5381 and folds each field in as h = h * 33 + fieldHash, since h += (h << 5) + x
    // adds 32h + x to h. Int overflow simply wraps. Example: with every field null and street's
    // hash 0, the first step gives 5381 * 33 = 177573. The field order here has to match equalTo
    // so that equal instances hash alike.
    int h = 5381;
    h += (h << 5) + Objects.hashCode(locationIdValue);
    h += (h << 5) + Objects.hashCode(housenumberValue);
    h += (h << 5) + Objects.hashCode(streetnameValue);
    // Street is never null after construction, so it is hashed directly instead of through
    // Objects.hashCode.
    h += (h << 5) + streetValue.hashCode();
    h += (h << 5) + Objects.hashCode(cityValue);
    h += (h << 5) + Objects.hashCode(countyValue);
    h += (h << 5) + Objects.hashCode(countycodeValue);
    h += (h << 5) + Objects.hashCode(stateValue);
    h += (h << 5) + Objects.hashCode(statecodeValue);
    h += (h << 5) + Objects.hashCode(countryValue);
    h += (h << 5) + Objects.hashCode(macrocountryValue);
    h += (h << 5) + Objects.hashCode(countrycodeValue);
    h += (h << 5) + Objects.hashCode(postalcodeValue);
    h += (h << 5) + Objects.hashCode(layerValue);
    h += (h << 5) + Objects.hashCode(sourceValue);
    h += (h << 5) + Objects.hashCode(accuracyValue);
    // Uses the boxed Double hash, which agrees with the Double.equals comparison in equalTo.
    h += (h << 5) + Objects.hashCode(confidenceValue);
    h += (h << 5) + Objects.hashCode(labelValue);
    return h;
  }

  /// <summary>
  /// Prints the immutable value {@code GeoAddress} with attribute values.
  /// </summary>
  /// <returns> A string representation of this value </returns>
  public sealed override string toString()
  {
    // omitNullValues drops unset plain fields. Street is an Optional and is never null, so it
    // always appears, even when it is empty.
    return MoreObjects.toStringHelper("GeoAddress")
      .omitNullValues()
      .add("locationId", locationIdValue)
      .add("housenumber", housenumberValue)
      .add("streetname", streetnameValue)
      .add("street", streetValue)
      .add("city", cityValue)
      .add("county", countyValue)
      .add("countycode", countycodeValue)
      .add("state", stateValue)
      .add("statecode", statecodeValue)
      .add("country", countryValue)
      .add("macrocountry", macrocountryValue)
      .add("countrycode", countrycodeValue)
      .add("postalcode", postalcodeValue)
      .add("layer", layerValue)
      .add("source", sourceValue)
      .add("accuracy", accuracyValue)
      .add("confidence", confidenceValue)
      .add("label", labelValue)
      .toString();
  }

  /// <summary>
  /// Creates an immutable {@code GeoAddress} instance from its JSON-bound helper.
  /// Only attributes that were present in the JSON input are set.
  /// </summary>
  /// <param name="json"> The JSON-bound helper instance </param>
  /// <returns> An immutable GeoAddress instance </returns>
  [Obsolete, java.lang.Deprecated, JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
  internal static GeoAddress fromJson(Json json)
  {
    // A builder is used so that only keys seen in the JSON are touched. Each builder attribute may
    // be set once, and absent keys stay null.
    var addressBuilder = builder();

    // The flag is true only when the JSON setter ran with a non-null Optional; an empty Optional
    // still counts as set and stores null.
    if (json.locationIdIsSet)
      addressBuilder.locationId(json.LocationIdOptional);

    if (json.housenumberIsSet)
      addressBuilder.housenumber(json.HousenumberOptional);

    if (json.streetnameIsSet)
      addressBuilder.streetname(json.StreetnameOptional);

    if (json.cityIsSet)
      addressBuilder.city(json.CityOptional);

    if (json.countyIsSet)
      addressBuilder.county(json.CountyOptional);

    if (json.countycodeIsSet)
      addressBuilder.countycode(json.CountycodeOptional);

    if (json.stateIsSet)
      addressBuilder.state(json.StateOptional);

    if (json.statecodeIsSet)
      addressBuilder.statecode(json.StatecodeOptional);

    if (json.countryIsSet)
      addressBuilder.country(json.CountryOptional);

    if (json.macrocountryIsSet)
      addressBuilder.macrocountry(json.MacrocountryOptional);

    if (json.countrycodeIsSet)
      addressBuilder.countrycode(json.CountrycodeOptional);

    if (json.postalcodeIsSet)
      addressBuilder.postalcode(json.PostalcodeOptional);

    if (json.layerIsSet)
      addressBuilder.layer(json.LayerOptional);

    if (json.sourceIsSet)
      addressBuilder.source(json.SourceOptional);

    if (json.accuracyIsSet)
      addressBuilder.accuracy(json.AccuracyOptional);

    // The Optional must hold a java.lang.Double, or the cast inside the builder throws during
    // deserialization.
    if (json.confidenceIsSet)
      addressBuilder.confidence(json.ConfidenceOptional);

    if (json.labelIsSet)
      addressBuilder.label(json.LabelOptional);

    // Street is not taken from the JSON; build derives it from the fields supplied.
    return addressBuilder.build();
  }

  /// <summary>
  /// Construct a new immutable {@code GeoAddress} instance. The {@code confidence} attribute stays absent.
  /// </summary>
  /// <param name="locationId"> The value for the {@code locationId} attribute </param>
  /// <param name="housenumber"> The value for the {@code housenumber} attribute </param>
  /// <param name="streetname"> The value for the {@code streetname} attribute </param>
  /// <param name="city"> The value for the {@code city} attribute </param>
  /// <param name="county"> The value for the {@code county} attribute </param>
  /// <param name="countycode"> The value for the {@code countycode} attribute </param>
  /// <param name="state"> The value for the {@code state} attribute </param>
  /// <param name="statecode"> The value for the {@code statecode} attribute </param>
  /// <param name="country"> The value for the {@code country} attribute </param>
  /// <param name="macrocountry"> The value for the {@code macrocountry} attribute </param>
  /// <param name="countrycode"> The value for the {@code countrycode} attribute </param>
  /// <param name="postalcode"> The value for the {@code postalcode} attribute </param>
  /// <param name="layer"> The value for the {@code layer} attribute </param>
  /// <param name="source"> The value for the {@code source} attribute </param>
  /// <param name="accuracy"> The value for the {@code accuracy} attribute </param>
  /// <param name="label"> The value for the {@code label} attribute </param>
  /// <returns> An immutable GeoAddress instance </returns>
  public static GeoAddress of(
      Optional locationId,
      Optional housenumber,
      Optional streetname,
      Optional city,
      Optional county,
      Optional countycode,
      Optional state,
      Optional statecode,
      Optional country,
      Optional macrocountry,
      Optional countrycode,
      Optional postalcode,
      Optional layer,
      Optional source,
      Optional accuracy,
      Optional label)
  {
    // Absent Optionals become null fields. Confidence is not a parameter, so it is always absent
    // here.
    return new GeoAddress(locationId, housenumber, streetname, city, county, countycode, state, statecode, country, macrocountry, countrycode, postalcode, layer, source, accuracy, label);
  }

  /// <summary>
  /// Creates an immutable copy of a {@link AbstractOptimizationConfig.AbstractGeoAddress} value.
  /// Uses accessors to get values to initialize the new immutable instance.
  /// If an instance is already immutable, it is returned as is.
  /// </summary>
  /// <param name="instance"> The instance to copy </param>
  /// <returns> A copied immutable GeoAddress instance </returns>
  internal static GeoAddress copyOf(AbstractOptimizationConfig.AbstractGeoAddress instance)
  {
    // Another GeoAddress is returned as is, since it is already immutable. Any other
    // implementation is rebuilt from its accessors, and every accessor must return a non-null
    // Optional. The accessors of the Json helper throw, so it cannot be copied this way.
    return instance is GeoAddress ? (GeoAddress) instance : builder()
      .locationId(instance.locationId())
      .housenumber(instance.housenumber())
      .streetname(instance.streetname())
      .city(instance.city())
      .county(instance.county())
      .countycode(instance.countycode())
      .state(instance.state())
      .statecode(instance.statecode())
      .country(instance.country())
      .macrocountry(instance.macrocountry())
      .countrycode(instance.countrycode())
      .postalcode(instance.postalcode())
      .layer(instance.layer())
      .source(instance.source())
      .accuracy(instance.accuracy())
      .confidence(instance.confidence())
      .label(instance.label())
      .build();
  }

  /// <summary>
  /// Feeds the street derivation in both constructors; it must only be called once every field it
  /// may read through the base accessors has been assigned.
  /// </summary>
  internal Optional StreetFromBase()
  {
    return base.street();
  }

  /// <summary>
  /// Builds instances of type {@link GeoAddress GeoAddress}.
  /// Obtain instance of {@code Builder} with the {@linkplain GeoAddress#builder()}.
  /// Each attribute can be set only once.
  /// </summary>
  public sealed class Builder : Object
  {
    /// <summary>
    /// Each attribute owns one distinct bit, from 0x1 for locationId up to 0x10000 for label, 17
    /// bits in all. A set bit means "already initialized", and that is what enforces the one-time
    /// rule. New attributes need a fresh, unused bit.
    /// </summary>
    private const long OPT_BIT_LOCATION_ID = 0x1L;
    private const long OPT_BIT_HOUSENUMBER = 0x2L;
    private const long OPT_BIT_STREETNAME = 0x4L;
    private const long OPT_BIT_CITY = 0x8L;
    private const long OPT_BIT_COUNTY = 0x10L;
    private const long OPT_BIT_COUNTYCODE = 0x20L;
    private const long OPT_BIT_STATE = 0x40L;
    private const long OPT_BIT_STATECODE = 0x80L;
    private const long OPT_BIT_COUNTRY = 0x100L;
    private const long OPT_BIT_MACROCOUNTRY = 0x200L;
    private const long OPT_BIT_COUNTRYCODE = 0x400L;
    private const long OPT_BIT_POSTALCODE = 0x800L;
    private const long OPT_BIT_LAYER = 0x1000L;
    private const long OPT_BIT_SOURCE = 0x2000L;
    private const long OPT_BIT_ACCURACY = 0x4000L;
    private const long OPT_BIT_CONFIDENCE = 0x8000L;
    private const long OPT_BIT_LABEL = 0x10000L;
    /// <summary>
    /// Starts at 0, so nothing is marked as set. It only gains bits and is never cleared, so
    /// reusing a builder cannot reset an attribute.
    /// </summary>
    private long optBits;

    [Nullable]
    private string locationIdValue;
    [Nullable]
    private string housenumberValue;
    [Nullable]
    private string streetnameValue;
    [Nullable]
    private string cityValue;
    [Nullable]
    private string countyValue;
    [Nullable]
    private string countycodeValue;
    [Nullable]
    private string stateValue;
    [Nullable]
    private string statecodeValue;
    [Nullable]
    private string countryValue;
    [Nullable]
    private string macrocountryValue;
    [Nullable]
    private string countrycodeValue;
    [Nullable]
    private string postalcodeValue;
    [Nullable]
    private string layerValue;
    [Nullable]
    private string sourceValue;
    [Nullable]
    private string accuracyValue;
    [Nullable]
    private java.lang.Double confidenceValue;
    [Nullable]
    private string labelValue;

    internal Builder()
    {
    }

    private bool accuracyIsSet()
    {
      return (optBits & OPT_BIT_ACCURACY) != 0;
    }

    /// <summary>
    /// The strict builder throws IllegalStateException on a second assignment, even when the new
    /// value is equal or empty.
    /// </summary>
    private static void checkNotIsSet(bool isSet, string name)
    {
      if (isSet)
        throw new java.lang.IllegalStateException("Builder of GeoAddress is strict, attribute is already set: " + name);
    }

    private bool cityIsSet()
    {
      return (optBits & OPT_BIT_CITY) != 0;
    }

    private bool confidenceIsSet()
    {
      return (optBits & OPT_BIT_CONFIDENCE) != 0;
    }

    private bool countryIsSet()
    {
      return (optBits & OPT_BIT_COUNTRY) != 0;
    }

    private bool countrycodeIsSet()
    {
      return (optBits & OPT_BIT_COUNTRYCODE) != 0;
    }

    private bool countyIsSet()
    {
      return (optBits & OPT_BIT_COUNTY) != 0;
    }

    private bool countycodeIsSet()
    {
      return (optBits & OPT_BIT_COUNTYCODE) != 0;
    }

    private bool housenumberIsSet()
    {
      return (optBits & OPT_BIT_HOUSENUMBER) != 0;
    }

    private bool labelIsSet()
    {
      return (optBits & OPT_BIT_LABEL) != 0;
    }

    private bool layerIsSet()
    {
      return (optBits & OPT_BIT_LAYER) != 0;
    }

    private bool locationIdIsSet()
    {
      return (optBits & OPT_BIT_LOCATION_ID) != 0;
    }

    private bool macrocountryIsSet()
    {
      return (optBits & OPT_BIT_MACROCOUNTRY) != 0;
    }

    private bool postalcodeIsSet()
    {
      return (optBits & OPT_BIT_POSTALCODE) != 0;
    }

    private bool sourceIsSet()
    {
      return (optBits & OPT_BIT_SOURCE) != 0;
    }

    private bool stateIsSet()
    {
      return (optBits & OPT_BIT_STATE) != 0;
    }

    private bool statecodeIsSet()
    {
      return (optBits & OPT_BIT_STATECODE) != 0;
    }

    private bool streetnameIsSet()
    {
      return (optBits & OPT_BIT_STREETNAME) != 0;
    }

    /// <summary>
    /// Initializes the {@code locationId} attribute; the value must not be null.
    /// </summary>
    /// <param name="locationId"> The {@code locationId} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder locationId(string locationId)
    {
      // The check runs before the value is stored, so a rejected second call leaves the earlier
      // value untouched.
      checkNotIsSet(locationIdIsSet(), "locationId");
      // The null check comes before the bit is set, so a failed null check leaves the attribute
      // unset and free to be set again.
      locationIdValue = (string) Objects.requireNonNull(locationId, "locationId");
      optBits |= OPT_BIT_LOCATION_ID;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code locationId} attribute.
    /// </summary>
    /// <param name="locationId"> the {@code locationId} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("locationId")]
    public Builder locationId(Optional locationId)
    {
      checkNotIsSet(locationIdIsSet(), "locationId");
      // An empty Optional still marks the attribute as set, storing null; after that, a later call
      // for the same attribute throws.
      locationIdValue = (string) locationId.orElse(null);
      optBits |= OPT_BIT_LOCATION_ID;
      return this;
    }

    /// <summary>
    /// Initializes the {@code housenumber} attribute; the value must not be null.
    /// </summary>
    /// <param name="housenumber"> The {@code housenumber} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder housenumber(string housenumber)
    {
      checkNotIsSet(housenumberIsSet(), "housenumber");
      housenumberValue = (string) Objects.requireNonNull(housenumber, "housenumber");
      optBits |= OPT_BIT_HOUSENUMBER;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code housenumber} attribute.
    /// </summary>
    /// <param name="housenumber"> the {@code housenumber} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("housenumber")]
    public Builder housenumber(Optional housenumber)
    {
      checkNotIsSet(housenumberIsSet(), "housenumber");
      housenumberValue = (string) housenumber.orElse(null);
      optBits |= OPT_BIT_HOUSENUMBER;
      return this;
    }

    /// <summary>
    /// Initializes the {@code streetname} attribute; the value must not be null.
    /// </summary>
    /// <param name="streetname"> The {@code streetname} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder streetname(string streetname)
    {
      checkNotIsSet(streetnameIsSet(), "streetname");
      streetnameValue = (string) Objects.requireNonNull(streetname, "streetname");
      optBits |= OPT_BIT_STREETNAME;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code streetname} attribute.
    /// </summary>
    /// <param name="streetname"> the {@code streetname} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("streetname")]
    public Builder streetname(Optional streetname)
    {
      checkNotIsSet(streetnameIsSet(), "streetname");
      streetnameValue = (string) streetname.orElse(null);
      optBits |= OPT_BIT_STREETNAME;
      return this;
    }

    /// <summary>
    /// Initializes the {@code city} attribute; the value must not be null.
    /// </summary>
    /// <param name="city"> The {@code city} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder city(string city)
    {
      checkNotIsSet(cityIsSet(), "city");
      cityValue = (string) Objects.requireNonNull(city, "city");
      optBits |= OPT_BIT_CITY;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code city} attribute.
    /// </summary>
    /// <param name="city"> the {@code city} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("city")]
    public Builder city(Optional city)
    {
      checkNotIsSet(cityIsSet(), "city");
      cityValue = (string) city.orElse(null);
      optBits |= OPT_BIT_CITY;
      return this;
    }

    /// <summary>
    /// Initializes the {@code county} attribute; the value must not be null.
    /// </summary>
    /// <param name="county"> The {@code county} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder county(string county)
    {
      checkNotIsSet(countyIsSet(), "county");
      countyValue = (string) Objects.requireNonNull(county, "county");
      optBits |= OPT_BIT_COUNTY;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code county} attribute.
    /// </summary>
    /// <param name="county"> the {@code county} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("county")]
    public Builder county(Optional county)
    {
      checkNotIsSet(countyIsSet(), "county");
      countyValue = (string) county.orElse(null);
      optBits |= OPT_BIT_COUNTY;
      return this;
    }

    /// <summary>
    /// Initializes the {@code countycode} attribute; the value must not be null.
    /// </summary>
    /// <param name="countycode"> The {@code countycode} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder countycode(string countycode)
    {
      checkNotIsSet(countycodeIsSet(), "countycode");
      countycodeValue = (string) Objects.requireNonNull(countycode, "countycode");
      optBits |= OPT_BIT_COUNTYCODE;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code countycode} attribute.
    /// </summary>
    /// <param name="countycode"> the {@code countycode} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("countycode")]
    public Builder countycode(Optional countycode)
    {
      checkNotIsSet(countycodeIsSet(), "countycode");
      countycodeValue = (string) countycode.orElse(null);
      optBits |= OPT_BIT_COUNTYCODE;
      return this;
    }

    /// <summary>
    /// Initializes the {@code state} attribute; the value must not be null.
    /// </summary>
    /// <param name="state"> The {@code state} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder state(string state)
    {
      checkNotIsSet(stateIsSet(), "state");
      stateValue = (string) Objects.requireNonNull(state, "state");
      optBits |= OPT_BIT_STATE;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code state} attribute.
    /// </summary>
    /// <param name="state"> the {@code state} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("state")]
    public Builder state(Optional state)
    {
      checkNotIsSet(stateIsSet(), "state");
      stateValue = (string) state.orElse(null);
      optBits |= OPT_BIT_STATE;
      return this;
    }

    /// <summary>
    /// Initializes the {@code statecode} attribute; the value must not be null.
    /// </summary>
    /// <param name="statecode"> The {@code statecode} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder statecode(string statecode)
    {
      checkNotIsSet(statecodeIsSet(), "statecode");
      statecodeValue = (string) Objects.requireNonNull(statecode, "statecode");
      optBits |= OPT_BIT_STATECODE;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code statecode} attribute.
    /// </summary>
    /// <param name="statecode"> the {@code statecode} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("statecode")]
    public Builder statecode(Optional statecode)
    {
      checkNotIsSet(statecodeIsSet(), "statecode");
      statecodeValue = (string) statecode.orElse(null);
      optBits |= OPT_BIT_STATECODE;
      return this;
    }

    /// <summary>
    /// Initializes the {@code country} attribute; the value must not be null.
    /// </summary>
    /// <param name="country"> The {@code country} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder country(string country)
    {
      checkNotIsSet(countryIsSet(), "country");
      countryValue = (string) Objects.requireNonNull(country, "country");
      optBits |= OPT_BIT_COUNTRY;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code country} attribute.
    /// </summary>
    /// <param name="country"> the {@code country} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("country")]
    public Builder country(Optional country)
    {
      checkNotIsSet(countryIsSet(), "country");
      countryValue = (string) country.orElse(null);
      optBits |= OPT_BIT_COUNTRY;
      return this;
    }

    /// <summary>
    /// Initializes the {@code macrocountry} attribute; the value must not be null.
    /// </summary>
    /// <param name="macrocountry"> The {@code macrocountry} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder macrocountry(string macrocountry)
    {
      checkNotIsSet(macrocountryIsSet(), "macrocountry");
      macrocountryValue = (string) Objects.requireNonNull(macrocountry, "macrocountry");
      optBits |= OPT_BIT_MACROCOUNTRY;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code macrocountry} attribute.
    /// </summary>
    /// <param name="macrocountry"> the {@code macrocountry} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("macrocountry")]
    public Builder macrocountry(Optional macrocountry)
    {
      checkNotIsSet(macrocountryIsSet(), "macrocountry");
      macrocountryValue = (string) macrocountry.orElse(null);
      optBits |= OPT_BIT_MACROCOUNTRY;
      return this;
    }

    /// <summary>
    /// Initializes the {@code countrycode} attribute; the value must not be null.
    /// </summary>
    /// <param name="countrycode"> The {@code countrycode} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder countrycode(string countrycode)
    {
      checkNotIsSet(countrycodeIsSet(), "countrycode");
      countrycodeValue = (string) Objects.requireNonNull(countrycode, "countrycode");
      optBits |= OPT_BIT_COUNTRYCODE;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code countrycode} attribute.
    /// </summary>
    /// <param name="countrycode"> the {@code countrycode} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("countrycode")]
    public Builder countrycode(Optional countrycode)
    {
      checkNotIsSet(countrycodeIsSet(), "countrycode");
      countrycodeValue = (string) countrycode.orElse(null);
      optBits |= OPT_BIT_COUNTRYCODE;
      return this;
    }

    /// <summary>
    /// Initializes the {@code postalcode} attribute; the value must not be null.
    /// </summary>
    /// <param name="postalcode"> The {@code postalcode} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder postalcode(string postalcode)
    {
      checkNotIsSet(postalcodeIsSet(), "postalcode");
      postalcodeValue = (string) Objects.requireNonNull(postalcode, "postalcode");
      optBits |= OPT_BIT_POSTALCODE;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code postalcode} attribute.
    /// </summary>
    /// <param name="postalcode"> the {@code postalcode} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("postalcode")]
    public Builder postalcode(Optional postalcode)
    {
      checkNotIsSet(postalcodeIsSet(), "postalcode");
      postalcodeValue = (string) postalcode.orElse(null);
      optBits |= OPT_BIT_POSTALCODE;
      return this;
    }

    /// <summary>
    /// Initializes the {@code layer} attribute; the value must not be null.
    /// </summary>
    /// <param name="layer"> The {@code layer} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder layer(string layer)
    {
      checkNotIsSet(layerIsSet(), "layer");
      layerValue = (string) Objects.requireNonNull(layer, "layer");
      optBits |= OPT_BIT_LAYER;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code layer} attribute.
    /// </summary>
    /// <param name="layer"> the {@code layer} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("layer")]
    public Builder layer(Optional layer)
    {
      checkNotIsSet(layerIsSet(), "layer");
      layerValue = (string) layer.orElse(null);
      optBits |= OPT_BIT_LAYER;
      return this;
    }

    /// <summary>
    /// Initializes the {@code source} attribute; the value must not be null.
    /// </summary>
    /// <param name="source"> The {@code source} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder source(string source)
    {
      checkNotIsSet(sourceIsSet(), "source");
      sourceValue = (string) Objects.requireNonNull(source, "source");
      optBits |= OPT_BIT_SOURCE;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code source} attribute.
    /// </summary>
    /// <param name="source"> the {@code source} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("source")]
    public Builder source(Optional source)
    {
      checkNotIsSet(sourceIsSet(), "source");
      sourceValue = (string) source.orElse(null);
      optBits |= OPT_BIT_SOURCE;
      return this;
    }

    /// <summary>
    /// Initializes the {@code accuracy} attribute; the value must not be null.
    /// </summary>
    /// <param name="accuracy"> The {@code accuracy} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder accuracy(string accuracy)
    {
      checkNotIsSet(accuracyIsSet(), "accuracy");
      accuracyValue = (string) Objects.requireNonNull(accuracy, "accuracy");
      optBits |= OPT_BIT_ACCURACY;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code accuracy} attribute.
    /// </summary>
    /// <param name="accuracy"> the {@code accuracy} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("accuracy")]
    public Builder accuracy(Optional accuracy)
    {
      checkNotIsSet(accuracyIsSet(), "accuracy");
      accuracyValue = (string) accuracy.orElse(null);
      optBits |= OPT_BIT_ACCURACY;
      return this;
    }

    /// <summary>
    /// Initializes the value for the {@code confidence} attribute.
    /// </summary>
    /// <param name="confidence"> The value for confidence </param>
    /// <returns> {@code this} builder for chained invocation </returns>
    public Builder confidence(double confidence)
    {
      checkNotIsSet(confidenceIsSet(), "confidence");
      // A primitive double cannot be null, so this overload always stores a value, NaN included.
      confidenceValue = java.lang.Double.valueOf(confidence);
      optBits |= OPT_BIT_CONFIDENCE;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code confidence} attribute.
    /// </summary>
    /// <param name="confidence"> The value for confidence </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("confidence")]
    public Builder confidence(Optional confidence)
    {
      checkNotIsSet(confidenceIsSet(), "confidence");
      confidenceValue = (java.lang.Double) confidence.orElse(null);
      optBits |= OPT_BIT_CONFIDENCE;
      return this;
    }

    /// <summary>
    /// Initializes the {@code label} attribute; the value must not be null.
    /// </summary>
    /// <param name="label"> The {@code label} to set </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    public Builder label(string label)
    {
      checkNotIsSet(labelIsSet(), "label");
      labelValue = (string) Objects.requireNonNull(label, "label");
      optBits |= OPT_BIT_LABEL;
      return this;
    }

    /// <summary>
    /// Initializes the optional {@code label} attribute.
    /// </summary>
    /// <param name="label"> the {@code label} to set. </param>
    /// <returns> {@code this} builder for use in a chained invocation </returns>
    [JsonProperty("label")]
    public Builder label(Optional label)
    {
      checkNotIsSet(labelIsSet(), "label");
      labelValue = (string) label.orElse(null);
      optBits |= OPT_BIT_LABEL;
      return this;
    }

    /// <summary>
    /// Builds a new <seealso cref="GeoAddress GeoAddress"/>.
    /// </summary>
    /// <returns> An immutable instance of GeoAddress </returns>
    public GeoAddress build()
    {
      // Unset attributes are passed as null. Every call to build creates a new instance with
      // street derived again.
      return new GeoAddress(locationIdValue, housenumberValue, streetnameValue, cityValue, countyValue, countycodeValue, stateValue, statecodeValue, countryValue, macrocountryValue, countrycodeValue, postalcodeValue, layerValue, sourceValue, accuracyValue, confidenceValue, labelValue);
    }
  }

  /// <summary>
  /// A mutable helper used only as the Jackson delegate for fromJson. It records, for each key,
  /// whether the key was present, so that absent keys are left unset rather than set to empty.
  /// </summary>
  [Obsolete, java.lang.Deprecated]
  [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
  [JsonDeserialize]
  internal sealed class Json : AbstractOptimizationConfig.AbstractGeoAddress
  {
    /// <summary>
    /// These fields start empty and not set. They change only through the annotated setters.
    /// </summary>
    [Nullable]
    internal Optional LocationIdOptional = Optional.empty();
    internal bool locationIdIsSet;
    [Nullable]
    internal Optional HousenumberOptional = Optional.empty();
    internal bool housenumberIsSet;
    [Nullable]
    internal Optional StreetnameOptional = Optional.empty();
    internal bool streetnameIsSet;
    [Nullable]
    internal Optional CityOptional = Optional.empty();
    internal bool cityIsSet;
    [Nullable]
    internal Optional CountyOptional = Optional.empty();
    internal bool countyIsSet;
    [Nullable]
    internal Optional CountycodeOptional = Optional.empty();
    internal bool countycodeIsSet;
    [Nullable]
    internal Optional StateOptional = Optional.empty();
    internal bool stateIsSet;
    [Nullable]
    internal Optional StatecodeOptional = Optional.empty();
    internal bool statecodeIsSet;
    [Nullable]
    internal Optional CountryOptional = Optional.empty();
    internal bool countryIsSet;
    [Nullable]
    internal Optional MacrocountryOptional = Optional.empty();
    internal bool macrocountryIsSet;
    [Nullable]
    internal Optional CountrycodeOptional = Optional.empty();
    internal bool countrycodeIsSet;
    [Nullable]
    internal Optional PostalcodeOptional = Optional.empty();
    internal bool postalcodeIsSet;
    [Nullable]
    internal Optional LayerOptional = Optional.empty();
    internal bool layerIsSet;
    [Nullable]
    internal Optional SourceOptional = Optional.empty();
    internal bool sourceIsSet;
    [Nullable]
    internal Optional AccuracyOptional = Optional.empty();
    internal bool accuracyIsSet;
    [Nullable]
    internal Optional ConfidenceOptional = Optional.empty();
    internal bool confidenceIsSet;
    [Nullable]
    internal Optional LabelOptional = Optional.empty();
    internal bool labelIsSet;

    internal Json()
    {
    }

    [JsonProperty("locationId")]
    public void setLocationId(Optional locationId)
    {
      LocationIdOptional = locationId;
      // A null Optional leaves the flag false and also stores null in the field. This assignment
      // runs after the field write, so a later null call undoes an earlier non-null one.
      locationIdIsSet = locationId == null ? false : true;
    }

    [JsonProperty("housenumber")]
    public void setHousenumber(Optional housenumber)
    {
      HousenumberOptional = housenumber;
      housenumberIsSet = housenumber == null ? false : true;
    }

    [JsonProperty("streetname")]
    public void setStreetname(Optional streetname)
    {
      StreetnameOptional = streetname;
      streetnameIsSet = streetname == null ? false : true;
    }

    [JsonProperty("city")]
    public void setCity(Optional city)
    {
      CityOptional = city;
      cityIsSet = city == null ? false : true;
    }

    [JsonProperty("county")]
    public void setCounty(Optional county)
    {
      CountyOptional = county;
      countyIsSet = county == null ? false : true;
    }

    [JsonProperty("countycode")]
    public void setCountycode(Optional countycode)
    {
      CountycodeOptional = countycode;
      countycodeIsSet = countycode == null ? false : true;
    }

    [JsonProperty("state")]
    public void setState(Optional state)
    {
      StateOptional = state;
      stateIsSet = state == null ? false : true;
    }

    [JsonProperty("statecode")]
    public void setStatecode(Optional statecode)
    {
      StatecodeOptional = statecode;
      statecodeIsSet = statecode == null ? false : true;
    }

    [JsonProperty("country")]
    public void setCountry(Optional country)
    {
      CountryOptional = country;
      countryIsSet = country == null ? false : true;
    }

    [JsonProperty("macrocountry")]
    public void setMacrocountry(Optional macrocountry)
    {
      MacrocountryOptional = macrocountry;
      macrocountryIsSet = macrocountry == null ? false : true;
    }

    [JsonProperty("countrycode")]
    public void setCountrycode(Optional countrycode)
    {
      CountrycodeOptional = countrycode;
      countrycodeIsSet = countrycode == null ? false : true;
    }

    [JsonProperty("postalcode")]
    public void setPostalcode(Optional postalcode)
    {
      PostalcodeOptional = postalcode;
      postalcodeIsSet = postalcode == null ? false : true;
    }

    [JsonProperty("layer")]
    public void setLayer(Optional layer)
    {
      LayerOptional = layer;
      layerIsSet = layer == null ? false : true;
    }

    [JsonProperty("source")]
    public void setSource(Optional source)
    {
      SourceOptional = source;
      sourceIsSet = source == null ? false : true;
    }

    [JsonProperty("accuracy")]
    public void setAccuracy(Optional accuracy)
    {
      AccuracyOptional = accuracy;
      accuracyIsSet = accuracy == null ? false : true;
    }

    [JsonProperty("confidence")]
    [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Double;>;)V")]
    public void setConfidence(Optional confidence)
    {
      ConfidenceOptional = confidence;
      confidenceIsSet = confidence == null ? false : true;
    }

    [JsonProperty("label")]
    public void setLabel(Optional label)
    {
      LabelOptional = label;
      labelIsSet = label == null ? false : true;
    }

    public sealed override Optional locationId()
    {
      // The helper only collects input. Its accessors always throw, so it must never be read as an
      // address, for example by copyOf.
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional housenumber()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional streetname()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    [JsonIgnore]
    public sealed override Optional street()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional city()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional county()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional countycode()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional state()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional statecode()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional country()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional macrocountry()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional countrycode()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional postalcode()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional layer()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional source()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional accuracy()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional confidence()
    {
      throw new java.lang.UnsupportedOperationException();
    }

    public sealed override Optional label()
    {
      throw new java.lang.UnsupportedOperationException();
    }
  }
}
