using System;

namespace com.draravan.jopt.framework.codedefinition
{
	
	using System;
	
	/// <summary>
	/// Event to declare exceptions
	/// </summary>
	public interface IErrorEvent : IInfoEvent
	{
		
		/// <summary>
		/// The exception this error event reports.
		/// </summary>
		Exception getCause();
	}
}
