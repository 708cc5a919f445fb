using System;

namespace com.draravan.jopt.framework.codedefinition
{	
	/// <summary>
	/// Event to notify the user (e.g print messages) about the state of the optimization engine.
	/// </summary>
	public interface IStatusEvent : IInfoEvent
	{
		
		/// <returns> the description that belongs to the code </returns>
		String getDescription();

	}
}
