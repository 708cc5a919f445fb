/*
 * Checked exception that carries only a message. The protected constructor lets .NET serialization
 * rebuild instances, and serialVersionUID fixes the Java serialized form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace com.draravan.jopt.util.optimizationresultanalyzer.exceptions
{
	[Serializable]
	[SourceFile(null)]
	public class ResultStructureNotMatchingException : java.lang.Exception
	{
		private const long serialVersionUID = -1021793375111320273L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResultStructureNotMatchingException(string message)
			: base(message)
		{
		}

		[HideFromJava]
		protected ResultStructureNotMatchingException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
