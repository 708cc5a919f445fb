/*
 * Exception deriving from IllegalStateException that carries only a description string as its
 * message.
 */
using System;
using java.lang;

namespace com.draravan.jopt.framework.exception.caught
{
	[Serializable]
	public class InvalidElementCreationException : IllegalStateException
	{

		private const long serialVersionUID = -1645236566164267465L;

		public InvalidElementCreationException(string description)
			: base(description)
		{
		}

		/// <summary>
		/// Serialization constructor that passes the stored data straight to the base class.
		/// </summary>
		protected InvalidElementCreationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
