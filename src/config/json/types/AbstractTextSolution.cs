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
	/// Textual solution used for UI elements.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown : true), JsonDeserialize(@as : typeof(TextSolution)), JsonSerialize(@as : typeof(TextSolution))] public abstract class AbstractTextSolution : global::java.lang.Object
	{

	  /// <summary>
	  /// The Optimization UI text solution.
	  /// <para>
	  /// Required field. Validation for values are build in.
	  /// 
	  /// </para>
	  /// Returns: Returns the Optimization UI text solution.
	  /// </summary>
	  [Schema(description : "The textSolution", name : "textSolution", requiredMode : Schema.RequiredMode.REQUIRED)]
	  public abstract string textSolution();

	  /// <summary>
	  /// Only types in this assembly can derive from this class. Jackson always binds to
	  /// TextSolution and ignores unknown properties.
	  /// </summary>
	  internal AbstractTextSolution()
	  {
	  }

	}
}
