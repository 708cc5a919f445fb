using System;

namespace com.draravan.jopt.config.json.types
{
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserialize;
	using JsonDeserializeAttribute = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerialize;
	using JsonSerializeAttribute = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;
	using ConfigConditions = com.draravan.jopt.config.types.ConfigConditions;
	using ObjectMapper = com.fasterxml.jackson.databind.ObjectMapper;
	using JacksonException = com.fasterxml.jackson.core.JacksonException;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnoreProperties;
	using JsonIgnorePropertiesAttribute = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;
	using JsonIgnore = com.fasterxml.jackson.annotation.JsonIgnore;
	using JsonIgnoreAttribute = com.fasterxml.jackson.annotation.JsonIgnoreAttribute;
	using Schema = global::io.swagger.v3.oas.annotations.media.Schema;

	/// <summary>
	/// Plugin setting.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(PluginSetting)), JsonSerialize(@as : typeof(PluginSetting))] public abstract class AbstractPluginSetting : global::java.lang.Object
	{

	  /// <summary>
	  /// Checks if the given JSON-String is valid. No time out checks...
	  /// </summary>
	  ///  <returns> Returns 'true' if the string is valid. </returns>
	  [JsonIgnore]
	  public static bool isValid(string json)
	  {
		// Only JacksonException counts as invalid JSON. Any other exception passes on to the
		// caller.
		try
		{
		  // The shared mapper parses the text. The parsed tree is thrown away, because only the
		  // parse itself decides the result.
		  com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().readTree(json);
		  return true;
		}
		catch (com.fasterxml.jackson.core.JacksonException)
		{
		  // Syntax errors end up here and give false instead of throwing.
		  return false;
		}
	  }

	  /// <summary>
	  /// Only types in this assembly can derive from this class. Jackson binds to PluginSetting.
	  /// </summary>
	  internal AbstractPluginSetting()
	  {
	  }

	  /// <summary>
	  /// The jsonSetting.
	  /// </summary>
	  [Schema(description : "The jsonSetting", name : "jsonSetting", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public abstract string jsonSetting();

	  /// <summary>
	  /// The pluginName.
	  /// </summary>
	  [Schema(description : "The pluginName", name : "pluginName", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public abstract string pluginName();

	  /// <summary>
	  /// The plugin can be deactivated. By default, if a setting exists, the
	  /// plugin is also activated.
	  /// </summary>
	  [Schema(description : "The plugin can be deactivated. By default, if a setting exists, the plugin is also activated", name : "isActive", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public virtual bool isActive()
	  {
		// A plugin that has a setting is active unless this value is set to false.
		return true;
	  }

	  ///  <exception cref="com.draravan.jopt.config.types.ConfigConditions.ConfigConditionNotFulfilledException"> If a constraint was violated. </exception>
	  protected internal virtual void check()
	  {
		// The name is checked first, so an empty name is reported before the JSON is parsed. A
		// failed check throws ConfigConditionNotFulfilledException.
		bool condition1 = !java.lang.String.instancehelper_isEmpty(pluginName());
		com.draravan.jopt.config.types.ConfigConditions.check(condition1, "'pluginName' cannot be empty");
		// Any text that Jackson can read as JSON passes this check, not only JSON objects.
		bool condition2 = isValid(jsonSetting());
		com.draravan.jopt.config.types.ConfigConditions.check(condition2, "'jsonSetting' seems to be a non-valid JSON object.");
	  }

	}
}
