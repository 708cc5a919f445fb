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
	/// Savings setting for persistence.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(StreamPersistenceStratgySetting)), JsonSerialize(@as : typeof(StreamPersistenceStratgySetting))] public abstract class AbstractStreamPersistenceStratgySetting : global::java.lang.Object
	{

	  /// <summary>
	  /// Only types in this assembly can derive from this class. Jackson binds to
	  /// StreamPersistenceStratgySetting.
	  /// </summary>
	  internal AbstractStreamPersistenceStratgySetting()
	  {
	  }

	  /// <summary>
	  /// Store the progress?
	  /// </summary>
	  [Schema(description : "The saveProgress", name : "saveProgress", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public virtual bool saveProgress()
	  {
		// Progress is saved by default. When this is false, cycleProgress has no effect.
		return true;
	  }

	  /// <summary>
	  /// Cycle progress. Only takes action if saveProgress is true.
	  /// </summary>
	  [Schema(description : "Cycle progress. Only takes action if saveProgress is true.", name : "cycleProgress", requiredMode : Schema.RequiredMode.NOT_REQUIRED, example : "true")]
	  public virtual bool cycleProgress()
	  {
		// The cycle setting for progress applies only while saveProgress is true.
		return true;
	  }

	  /// <summary>
	  /// Store the status messages?
	  /// </summary>
	  [Schema(description : "The saveStatus", name : "saveStatus", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public virtual bool saveStatus()
	  {
		// Status messages are saved by default. When this is false, cycleStatus has no effect.
		return true;
	  }

	  /// <summary>
	  /// Cycle status. Only takes action if saveStatus is true.
	  /// </summary>
	  [Schema(description : "Cycle status. Only takes action if saveStatus is true.", name : "cycleStatus", requiredMode : Schema.RequiredMode.NOT_REQUIRED, example : "true")]
	  public virtual bool cycleStatus()
	  {
		// The cycle setting for status applies only while saveStatus is true.
		return true;
	  }

	  /// <summary>
	  /// Store the warning messages?
	  /// </summary>
	  [Schema(description : "The saveWarning", name : "saveWarning", requiredMode : Schema.RequiredMode.REQUIRED, example : "true")]
	  public virtual bool saveWarning()
	  {
		// Warnings are saved by default and have no cycle option.
		return true;
	  }

	  /// <summary>
	  /// Store the error messages?
	  /// </summary>
	  [Schema(description : "The saveError", name : "saveError", requiredMode : Schema.RequiredMode.REQUIRED, example : "true")]
	  public virtual bool saveError()
	  {
		// Errors are saved by default and have no cycle option.
		return true;
	  }

	}
}
