using System;

namespace com.draravan.jopt.framework.codedefinition
{		
	/// <summary>
	/// Event to notify the user (e.g print messages) about a warning in a user input. A warning occurs
	/// if the optimization problem is valid but due to missing or irrelevant input the optimization
	/// result might be unsatisfactuary.
	/// </summary>
	public interface IWarningEvent : IInfoEvent
	{
		
		/// <returns> the description that belongs to the code </returns>
		String getDescription();

	}
}
