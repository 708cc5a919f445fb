using System;

namespace com.draravan.jopt.framework.codedefinition
{
	/// <summary>
	/// Pairs a numeric event code with its message; the code identifies the event.
	/// </summary>
	public interface IInfoCode
	{
		
		/// <returns> the unique code-value that represents the event </returns>
		int getCode();
		
		/// <returns> the message that is related to the event </returns>
		String getCodeMessage();
	}
}
