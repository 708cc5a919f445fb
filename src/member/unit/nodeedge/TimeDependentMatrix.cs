/*
 * Stores a per-hour table of travel times and distances, laid out as 24 consecutive slots for each
 * bucket that the supplied indexer defines. The constructor checks both arrays against each other
 * and against the bucket count, then keeps them as given. Each lookup asks the indexer which
 * bucket a date-time falls into and adds the hour of day to reach one slot, so both lookups read
 * the same position in their arrays. When the indexer finds no bucket, the result is an empty
 * optional rather than an exception.
 */
#pragma warning disable CS1591

namespace com.draravan.jopt.member.unit.nodeedge
{
    #region TimeDependentMatrix
    [global::IKVM.Attributes.SourceFile("unit/nodeedge/time/DateTimeHourlyDistanceMatrix.java")]
    public sealed class TimeDependentMatrix : global::java.lang.Object,
        global::com.draravan.jopt.member.unit.nodeedge.ITimeValueSource
    {
        /// <summary>
        /// Maps a date-time to a bucket number; its bucket count also fixes the array length the
        /// constructor requires.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::com.draravan.jopt.member.unit.nodeedge.time.TimeIndexer
            indexer;

        /// <summary>
        /// Travel time for each bucket-hour slot, parallel to distances: slot i in one array
        /// describes the same bucket and hour as slot i in the other.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private long[]
            times;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private double[]
            distances;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None
        })]
        public TimeDependentMatrix(
            global::com.draravan.jopt.member.unit.nodeedge.time.TimeIndexer
                indexer,
            long[]
                timeArray,
            double[]
                distanceArray)
        {
            if (timeArray.Length !=
                distanceArray.Length)
            {
                string
                    sizeMessage =
                    "timeArray and distanceArray need to be of equal size";
                throw new global::java.lang.IllegalArgumentException(
                    sizeMessage);
            }
            // For example, an indexer with 3 buckets requires exactly 72 entries; only timeArray
            // is read here, because the previous check has already tied distanceArray to the same
            // length.
            if (timeArray.Length !=
                indexer.timeBuckets().size() *
                24)
            {
                string
                    slotMessage =
                    "timeArray and distanceArray need have 24 slots per bucket";
                throw new global::java.lang.IllegalArgumentException(
                    slotMessage);
            }
            // The arrays are stored, and returned by the getters, as the same instances passed in,
            // so later writes to them change what the lookups return.
            this.indexer =
                indexer;
            this.times =
                timeArray;
            this.distances =
                distanceArray;
        }

        public global::com.draravan.jopt.member.unit.nodeedge.time.TimeIndexer Indexer()
        {
            return this.indexer;
        }

        public long[] Times()
        {
            return this.times;
        }

        public double[] Distances()
        {
            return this.distances;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None
        })]
        public global::java.util.OptionalDouble
        GetDistanceAt(
            global::java.time.LocalDateTime
                dt)
        {
            global::java.util.OptionalInt
                index;
            if ((index = this.indexer.getIndex(
                dt)).isPresent())
            {
                // The slot is the bucket times 24 plus the hour: bucket 2 at 13:45 reads index 2 *
                // 24 + 13 = 61, and minutes and seconds are ignored.
                return global::java.util.OptionalDouble.of(
                    this.distances[index.getAsInt() *
                             24 +
                             dt.getHour()]);
            }
            return global::java.util.OptionalDouble.empty();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None
        })]
        public global::java.util.OptionalLong
        GetTimeAt(
            global::java.time.LocalDateTime
                dt)
        {
            global::java.util.OptionalInt
                index;
            if ((index = this.indexer.getIndex(
                dt)).isPresent())
            {
                // Uses the same slot formula as GetDistanceAt, reading from the times array
                // instead.
                return global::java.util.OptionalLong.of(
                    this.times[index.getAsInt() *
                             24 +
                             dt.getHour()]);
            }
            return global::java.util.OptionalLong.empty();
        }
    }
    #endregion
}
#pragma warning restore CS1591
