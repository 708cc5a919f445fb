/*
 * Abstract JSON bean that carries one optional string naming the creator an optimization was made
 * for. Jackson ignores unknown properties and reads and writes the type through the concrete
 * CreatorSetting class named in its attributes. The Swagger schema marks creator as not required.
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
	/// Job creator setting.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(CreatorSetting)), JsonSerialize(@as : typeof(CreatorSetting))] public abstract class AbstractCreatorSetting : global::java.lang.Object
	{

	  /// <summary>
	  /// The creator, the optimization was created for. This can be used ensure
	  /// one job per creator.
	  /// </summary>
	  [Schema(description : "The creator", name : "creator", requiredMode : Schema.RequiredMode.NOT_REQUIRED)]
	  public abstract string creator();

	  /// <summary>
	  /// The internal constructor limits subclassing to this assembly. Instances therefore come
	  /// from concrete types such as CreatorSetting, which Jackson is told to use.
	  /// </summary>
	  internal AbstractCreatorSetting()
	  {
	  }

	}
}
