/*
 * Wraps one element together with one gathered value. Accumulate replaces any earlier value rather
 * than combining with it, so GetResult returns only the last value passed in.
 */
using System.Runtime.CompilerServices;
using java.lang;

namespace com.draravan.jopt.util.cluster.b
{
	public sealed class GatheredElement : java.lang.Object, IClusterGatherer
	{
		private object element;

		private object gatheredValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GatheredElement(object element)
		{
			this.element = element;
		}

		public void Accumulate(object gatherValue)
		{
			gatheredValue = gatherValue;
		}

		public object GetResult()
		{
			return gatheredValue;
		}

		public object GetElement()
		{
			return element;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed string toString()
		{
			string s;
			// A null value, whether never set or passed to Accumulate, prints as NOT GATHERED,
			// e.g. "A (NOT GATHERED)" for an element printing as A.
			if (gatheredValue != null)
			{
				s = new StringBuilder().append(gatheredValue).toString();
			}
			else
			{
				s = "NOT GATHERED";
			}
			return new StringBuilder().append(element).append(" (").append(s).append(")")
				.toString();
		}
	}
}
