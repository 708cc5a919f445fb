using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using System.Runtime.CompilerServices;



namespace com.draravan.jopt.framework.codedefinition
{
	/// <summary>
	/// Abstract shape of the setting; the generated immutable subclass and the JSON delegate both
	/// implement these two accessors, and unknown JSON properties are ignored.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown = true)] public abstract partial class AbstractErrorCodeValidationSetting
	{
	  /// <summary>
	  /// Whether the error code used in validation process is valid for error soft overtime (i.e., whether is existed in error
	  /// registering table).
	  /// </summary>
	  // validSoftOvertime(): the defined version is in AbstractErrorCodeValidationSetting.cs.

	  /// <summary>
	  /// Whether the error code used in validation process is valid for error soft overdistance (i.e., whether is existed in error
	  /// registering table).
	  /// </summary>
	  // validSoftOverdistance(): the defined version is in AbstractErrorCodeValidationSetting.cs.
	} // class

} // namespace
