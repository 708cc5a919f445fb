namespace com.draravan.jopt.framework.codedefinition
{
	/// <summary>
	/// Interface for the use of information-events in jOpt-RAPOT. Information-events can be executed
	/// from the engine to notify the user about special events. An IInfoEvent is a wrapper for a
	/// ICode-value. For each use-case of the engine a specific ICode is defined. The codes can be
	/// enlisted in an enumeration.
	/// </summary>
	public interface IInfoEvent
	{
		
		/// <summary>
		/// all info-events obtain a special code see InfoCodes from com.draravan.jopt.framework.CodeDefinition
		/// </summary>
		IInfoCode getCode();

	}
}
