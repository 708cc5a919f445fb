namespace com.draravan.jopt.config.json.types
{
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserialize;
	using JsonDeserializeAttribute = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerialize;
	using JsonSerializeAttribute = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnoreProperties;
	using JsonIgnorePropertiesAttribute = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;
	using JsonFormat = com.fasterxml.jackson.annotation.JsonFormat;
	using JsonFormatAttribute = com.fasterxml.jackson.annotation.JsonFormatAttribute;
	using Schema = global::io.swagger.v3.oas.annotations.media.Schema;

	/// <summary>
	/// Mongo database.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(MongoOptimizationPersistenceSetting)), JsonSerialize(@as : typeof(MongoOptimizationPersistenceSetting))] public abstract class AbstractMongoOptimizationPersistenceSetting : global::java.lang.Object
	{

	  /// <summary>
	  /// Only types in this assembly can derive from this class. Jackson reads and writes it as
	  /// MongoOptimizationPersistenceSetting.
	  /// </summary>
	  internal AbstractMongoOptimizationPersistenceSetting()
	  {
	  }

	  /// <summary>
	  /// Enable the persistence for a run.
	  /// 
	  /// Returns: Returns 'true' if this run will be processed with persistence.
	  /// </summary>
	  [Schema(description : "The enablePersistence", name : "enablePersistence", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public virtual bool enablePersistence()
	  {
		// Persistence is on by default, so a run that has this setting is stored unless the value
		// is set to false.
		return true;
	  }

	  /// <summary>
	  /// The secret that encrypts the result. If empty, no encryption is
	  /// assigned.
	  /// <para>
	  /// Important: Metadata and stream information like progress is always
	  /// saved as decrypted clear text.
	  /// </para>
	  /// <para>
	  /// Attention: The secret is not saved. If you loose the
	  /// secret, the file CAN NOT be restored.
	  /// </para>
	  ///
	  /// Returns: Returns the secret.
	  /// </summary>
	  [Schema(description : "The secret that encrypts the result. If empty, no encryption is assigned. Important: Metadata and stream information like progress is always saved as decrypted clear text. Attention: The secret is not saved by Example Vendor. If you loose the secret, the file CAN NOT be restored.", name : "secret", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public virtual string secret()
	  {
		// An empty secret means the result is stored without encryption. Metadata and stream data
		// such as progress are always written in clear text, whatever the secret is.
		return "";
	  }

	  /// <summary>
	  /// The time to leave duration of the optimization results.
	  /// </summary>
	  [JsonFormat(shape : JsonFormat.Shape.STRING)]
	  [Schema(description : "The document will be automatically deleted after this duration. The default value is 48 hours.", name : "expiry", implementation : typeof(string), example : "PT48H", required : false)]
	  public virtual java.time.Duration expiry()
	  {
		// The default lifetime of a stored document is 48 hours. Jackson writes the value as an
		// ISO-8601 string, for example "PT48H".
		return java.time.Duration.ofHours(48);
	  }

	  /// <summary>
	  /// The settings for the result.
	  /// </summary>
	  [Schema(description : "The optimizationPersistenceStratgySetting", name : "optimizationPersistenceStratgySetting", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public virtual OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting()
	  {
		// When nothing is set, a new default instance is built on each call, so the caller never
		// gets null here.
		return OptimizationPersistenceStratgySetting.builder().build();
	  }

	  /// <summary>
	  /// The settings for the stream.
	  /// </summary>
	  [Schema(description : "The streamPersistenceStratgySetting", name : "streamPersistenceStratgySetting", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public virtual StreamPersistenceStratgySetting streamPersistenceStratgySetting()
	  {
		// A new default instance is built on each call, so the caller never gets null here.
		return StreamPersistenceStratgySetting.builder().build();
	  }

	}
}
