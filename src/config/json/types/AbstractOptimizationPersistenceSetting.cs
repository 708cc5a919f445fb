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
	/// Database setting. You can pick a database that's is available to you self.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(OptimizationPersistenceSetting)), JsonSerialize(@as : typeof(OptimizationPersistenceSetting))] public abstract class AbstractOptimizationPersistenceSetting : global::java.lang.Object
	{

	  /// <summary>
	  /// The store setting.
	  /// 
	  /// Returns: Returns tbe given store setting.
	  /// </summary>
	  [Schema(description : "The mongoSettings", name : "mongoSettings", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract java.util.Optional mongoSettings();

	  /// <summary>
	  /// Only types in this assembly can derive from this class. Jackson binds to
	  /// OptimizationPersistenceSetting and ignores unknown properties.
	  /// </summary>
	  internal AbstractOptimizationPersistenceSetting()
	  {
	  }

	}
}
