using System;
using java.time;
using java.util;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
	/// <summary>Utility function used to build an table containing all the time buckets.</summary>
	/// <remarks>Utility function used to build an table containing all the time buckets. A time bucket are only constructed for the weekday weigths.</remarks>
	public sealed class TimeIndexer : Object
	{
		/// <summary>List of daydefs to look for</summary>
		private readonly List buckets;

		/// <summary>Creates a index lookup of the given DayDefs</summary>
		/// <param name="timeBuckets"> buckets to use </param>
		public TimeIndexer(List timeBuckets)
		{
			// An empty list is rejected because getIndex could then never return a value.
			if (timeBuckets == null || timeBuckets.isEmpty())
			{
				throw new java.lang.IllegalArgumentException("timeBuckets in TimeIndexer cannot be empty");
			}
			// The caller's list is stored as given rather than copied. Later changes to that list
			// change the lookup results.
			this.buckets = timeBuckets;
		}

		public List timeBuckets()
		{
			return buckets;
		}

		/// <summary>Returns the index for the passed in date.</summary>
		/// <param name="dt"> datetime </param>
		/// <returns> index in the daydef list </returns>
		public java.util.OptionalInt getIndex(LocalDateTime dt)
		{
			// Buckets are tested in list order and the first match wins. When ranges overlap, a
			// bucket placed earlier takes precedence.
			for (int i = 0; i < buckets.size(); i++)
			{
				DateDef bucket = (DateDef) buckets.get(i);
				if (bucket.isOn(dt))
				{
					return OptionalInt.of(i);
				}
			}
			// An empty result means no bucket covers this time.
			return OptionalInt.empty();
		}

		/// <summary>Returns the index for the given range def.</summary>
		/// <param name="bucket"> daydef </param>
		/// <returns> index or null </returns>
		public java.util.OptionalInt getIndex(DateDef bucket)
		{

			for (int i = 0; i < buckets.size(); i++)
			{
				// The lookup uses the buckets' equals, so any value-equal range is found, not only
				// the same instance.
				if (((DateDef) buckets.get(i)).equals(bucket))
				{
					return OptionalInt.of(i);
				}
			}
			return OptionalInt.empty();
		}
	}
}
