using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.config.convert
{
	[Serializable]
	public partial class ConvertException : java.lang.Exception
	{
		private const long serialVersionUID = 4843836160802814630L;

		/// <summary>
		/// Prefix for each listed message line: a newline followed by an indented dash.
		/// </summary>
		private static string SEPERATOR;

		static ConvertException()
		{
			SEPERATOR = java.lang.System.lineSeparator() + "  - ";
		}

		/// <summary>
		/// A single message is wrapped in a one-element immutable list.
		/// </summary>
		public ConvertException(string message)
			: this((java.util.List)com.google.common.collect.ImmutableList.of(message))
		{
		}
	}
}
