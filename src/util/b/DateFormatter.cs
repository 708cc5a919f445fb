using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.time.format;

namespace com.draravan.jopt.util.b
{
	/// <summary>
	/// Formats the dates shown in event texts, in the day/time pattern used by the routes and time
	/// windows, followed by the zone.
	/// </summary>
	[SourceFile(null)]
	public sealed class DateFormatter : Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DateFormatter()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Format(ZonedDateTime date)
		{
			DateTimeFormatter formatter = DateTimeFormatter.ofPattern("dd.MM.yyyy HH:mm:ss");
			return new StringBuilder().append(date.format(formatter)).append(" (").append(date.getZone().toString()).append(")").toString();
		}
	}
}
