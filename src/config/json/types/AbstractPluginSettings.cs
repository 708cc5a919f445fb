namespace com.draravan.jopt.config.json.types
{
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserialize;
	using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerialize;
	using DataConversion = com.draravan.jopt.common.util.DataConversion;
	using Plugin = com.draravan.jopt.plugin.Plugin;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnoreProperties;
	using Schema = io.swagger.v3.oas.annotations.media.Schema;

	/// <summary>
	/// Plugin settings.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(PluginSettings)), JsonSerialize(@as : typeof(PluginSettings))] public abstract class AbstractPluginSettings : object
	{

	  /// <summary>
	  /// The plugins.
	  /// </summary>
	  [Schema(description : "The plugins", name : "plugins", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public abstract java.util.List plugins();

	  /// <summary>
	  /// Only types in this assembly can derive from this class. Jackson binds to PluginSettings
	  /// and ignores unknown properties.
	  /// </summary>
	  internal AbstractPluginSettings()
	  {
	  }

	}
}
