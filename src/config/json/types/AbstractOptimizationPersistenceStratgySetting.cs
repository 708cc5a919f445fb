/*
 * Abstract JSON bean that decides how much of a run is persisted, bound by Jackson to
 * OptimizationPersistenceStratgySetting. Both flags default to false unless a subclass overrides
 * them. saveConnections is documented to matter only when saveOnlyResult is false, so the two are
 * read together.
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
	/// Result save setting for persistence.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(OptimizationPersistenceStratgySetting)), JsonSerialize(@as : typeof(OptimizationPersistenceStratgySetting))] public abstract class AbstractOptimizationPersistenceStratgySetting : global::java.lang.Object
	{

	  /// <summary>
	  /// The internal constructor keeps subclasses inside this assembly.
	  /// </summary>
	  internal AbstractOptimizationPersistenceStratgySetting()
	  {
	  }

	  /// <summary>
	  /// Store only the result (true) or the whole progress (false)?
	  /// </summary>
	  [Schema(description : "The saveOnlyResult", name : "saveOnlyResult", requiredMode : Schema.RequiredMode.REQUIRED, example : "false")]
	  public virtual bool saveOnlyResult()
	  {
		// The default is false, so when no value is given the whole progress is stored rather than
		// only the result.
		return false;
	  }

	  /// <summary>
	  /// Save the connection? Only takes action if saveOnlyResult is false.
	  /// </summary>
	  [Schema(description : "The saveConnections. Only takes action if saveOnlyResult is false.", name : "saveConnections", requiredMode : Schema.RequiredMode.NOT_REQUIRED, example : "false")]
	  public virtual bool saveConnections()
	  {
		// The default is false. Combined with the saveOnlyResult default, progress is kept but
		// connections are not.
		return false;
	  }

	}
}
