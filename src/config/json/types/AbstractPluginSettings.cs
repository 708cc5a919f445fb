/*
 * Abstract JSON bean wrapping the list of plugin entries, bound by Jackson to PluginSettings. The
 * schema marks plugins as required. The list is a raw java.util.List, so its element type is not
 * fixed here.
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
	/// Plugin settings.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(PluginSettings)), JsonSerialize(@as : typeof(PluginSettings))] public abstract class AbstractPluginSettings : global::java.lang.Object
	{

	  /// <summary>
	  /// The plugins.
	  /// </summary>
	  [Schema(description : "The plugins", name : "plugins", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public abstract java.util.List plugins();

	  /// <summary>
	  /// The internal constructor keeps subclassing within this assembly and holds no state.
	  /// </summary>
	  internal AbstractPluginSettings()
	  {
	  }

	}
}
