/*
 * Groups the exception InvalidProperty under a class that cannot be instantiated, because its only
 * constructor is private. The exception carries a message and can be rebuilt through .NET
 * serialization by its protected constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.framework.stream.info
{
	public class ErrorCauses : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrorCauses()
		{
		}

		[Serializable]
		public class InvalidProperty : java.lang.Exception
		{
			private const long serialVersionUID = -605193048223427443L;

	        [HideFromJava]
	        protected InvalidProperty(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public InvalidProperty(string message)
				: base(message)
			{
			}
		}
	}
}
