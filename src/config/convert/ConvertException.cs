/*
 * Checked exception whose message lists one or more conversion errors, each on its own line after
 * the platform line separator and a "  - " prefix. The single-string constructor wraps its message
 * in an immutable list and is formatted the same way.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.config.convert
{
	[Serializable]
	public partial class ConvertException : java.lang.Exception
	{
		private const long serialVersionUID = 4843836160802814630L;

		private static string SEPERATOR;

		static ConvertException()
		{
			// Set in the static constructor so that FormatMessages can use the running platform's
			// line separator before any instance exists.
			SEPERATOR = java.lang.System.lineSeparator() + "  - ";
		}

		public ConvertException(string message)
			: this((java.util.List)com.google.common.collect.ImmutableList.of(message))
		{
		}
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public ConvertException(java.util.List messages)
			: base(FormatMessages(messages))
		{
		}

		/// <summary>
		/// Each message on its own bullet line: "&lt;newline&gt;  - a&lt;newline&gt;  - b".
		/// </summary>
		private static string FormatMessages(java.util.List messages)
		{
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			java.util.Iterator it = messages.iterator();
			// An empty list produces an empty message string.
			while (it.hasNext())
			{
				text.append(SEPERATOR).append(java.lang.String.valueOf(it.next()));
			}
			return text.toString();
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}
	}
}
