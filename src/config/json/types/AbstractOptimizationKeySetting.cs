/*
 * Abstract JSON bean holding a single string, jsonLicense, which the schema marks as not required.
 * Jackson skips unknown properties and binds the type to the concrete OptimizationKeySetting both
 * when reading and when writing.
 */
namespace com.draravan.jopt.config.json.types
{
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserialize;
	using JsonDeserializeAttribute = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerialize;
	using JsonSerializeAttribute = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnoreProperties;
	using JsonIgnorePropertiesAttribute = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;
	using Schema = global::io.swagger.v3.oas.annotations.media.Schema;

	/// <summary>
	/// JSON type.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(OptimizationKeySetting)), JsonSerialize(@as : typeof(OptimizationKeySetting))] public abstract class AbstractOptimizationKeySetting : global::java.lang.Object
	{

	  /// <summary>
	  /// The jsonLicense.
	  /// </summary>
	  [Schema(description : "The jsonLicense", name : "jsonLicense", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract string jsonLicense();

	  /// <summary>
	  /// The constructor is internal and sets no state. The only value comes from the jsonLicense
	  /// accessor that a subclass supplies.
	  /// </summary>
	  internal AbstractOptimizationKeySetting()
	  {
	  }

	}
}
