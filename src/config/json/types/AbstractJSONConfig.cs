namespace com.draravan.jopt.config.json.types
{
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserialize;
	using JsonDeserializeAttribute = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerialize;
	using JsonSerializeAttribute = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;
	using IOptimizationConfig = com.draravan.jopt.config.types.IOptimizationConfig;
	using ICheckConfigExtension = com.draravan.jopt.config.types.ext.ICheckConfigExtension;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnoreProperties;
	using JsonIgnorePropertiesAttribute = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;
	using JsonFormat = com.fasterxml.jackson.annotation.JsonFormat;
	using JsonFormatAttribute = com.fasterxml.jackson.annotation.JsonFormatAttribute;
	using Schema = global::io.swagger.v3.oas.annotations.media.Schema;

	/// <summary>
	/// This is the parent config bean. All config beans must be derivates of this.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(JSONConfig)), JsonSerialize(@as : typeof(JSONConfig))] public abstract class AbstractJSONConfig : global::java.lang.Object, ICheckConfigExtension
	{

	  /// <summary>
	  /// The constructor is internal, so only types in this assembly can derive from this class.
	  /// Jackson reads and writes every instance as JSONConfig, and it skips unknown JSON
	  /// properties instead of failing on them.
	  /// </summary>
	  internal AbstractJSONConfig()
	  {
	  }

	  /// <summary>
	  /// The applicable keySetting.
	  /// <para>
	  /// Optional field. Validation for values are build in.
	  /// </para>
	  /// </summary>
	  [Schema(description : "The keySetting", name : "keySetting", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract java.util.Optional keySetting();

	  /// <summary>
	  /// The applicable creatorSetting. Creators can be used to ensure A unique
	  /// stream for each creator or just to store meta information about the
	  /// optimization.
	  /// <para>
	  /// Optional field. Validation for values are build in.
	  /// </para>
	  /// </summary>
	  [Schema(description : "The creatorSetting", name : "creatorSetting", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract java.util.Optional creatorSetting();

	  /// <summary>
	  /// The applicable textSolution. Can be used to communicate with the
	  /// optimization UI.
	  /// <para>
	  /// Optional field. Validation for values are build in.
	  /// </para>
	  /// </summary>
	  [Schema(description : "The textSolution", name : "textSolution", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract java.util.Optional textSolution();

	  /// <summary>
	  /// The applicable optimizationPersistenceSetting.
	  /// <para>
	  /// Optional field. Validation for values are build in.
	  /// </para>
	  /// </summary>
	  [Schema(description : "The persistenceSetting", name : "persistenceSetting", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract java.util.Optional persistenceSetting();

	  /// <summary>
	  /// The applicable PluginSettings.
	  /// <para>
	  /// Optional field.
	  /// </para>
	  /// </summary>
	  [Schema(description : "The PluginSettings", name : "pluginSettings", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract java.util.Optional pluginSettings();

	  /// <summary>
	  /// The maximal time the given OptimizationMethod will run. This time
	  /// parameter is an 'best effort' implementation. The OptimizationMethod has
	  /// to check the time himself and to cancel if needed. All applicable methods
	  /// will do this for you.
	  /// <para>
	  /// Optional field. Default is 365 days.
	  /// </para>
	  ///
	  /// Returns: Returns the maximal time the given OptimizationMethod will
	  /// run.
	  /// </summary>
	  [JsonFormat(shape : JsonFormat.Shape.STRING)]
	  [Schema(description : "The timeout for the optimization run.", name : "timeOut", implementation : typeof(string), example : "PT2H", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public virtual java.time.Duration timeOut()
	  {
		// This is the default when no timeout is given. It is a best-effort limit, so the method
		// that runs has to check the time and stop itself. Jackson writes the value as an ISO-8601
		// string, for example "PT8760H".
		return java.time.Duration.ofDays(365);
	  }

	  /// <summary>
	  /// Checks the set config. If a check fails, an
	  /// IllegalArgumentException is thrown.
	  /// </summary>
	  ///  <exception cref="IllegalArgumentException"> If the config is
	  /// invalid. </exception>
	  public virtual void checkConfig(IOptimizationConfig config)
	  {
	  }

	}
}
