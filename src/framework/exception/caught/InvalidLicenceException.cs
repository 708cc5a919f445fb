/*
 * Exception deriving from java.lang.Exception that carries only a description string as its
 * message.
 */
using System;
using java.lang;

namespace com.draravan.jopt.framework.exception.caught
{
	[Serializable]
	public class InvalidLicenceException : java.lang.Exception
	{

		private const long serialVersionUID = 1L;

		public InvalidLicenceException(string description)
			: base(description)
		{
		}

		/// <summary>
		/// Serialization constructor that passes the stored data straight to the base class.
		/// </summary>
		protected InvalidLicenceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	}
}
