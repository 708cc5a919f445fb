/*
 * Holds one travel leg as a start date-time, a length quantity and a duration, and exposes each
 * through a getter. The constructor rejects a negative distance or duration with
 * IllegalArgumentException before assigning any field, so every instance that exists has passed
 * both checks.
 */
#pragma warning disable CS1591

namespace com.draravan.jopt.member.unit.nodeedge
{
    #region TravelSegment
    [global::IKVM.Attributes.SourceFile("unit/nodeedge/time/DateTimeDistance.java")]
    public sealed class TravelSegment : global::java.lang.Object,
        global::com.draravan.jopt.member.unit.nodeedge.IDistanceTimeSource
    {
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::java.time.LocalDateTime
            startTime;

        /// <summary>
        /// A length quantity whose unit travels with it; the constructor checks only its number,
        /// not its unit.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::javax.measure.Quantity
            distance;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::java.time.Duration
            duration;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/time/LocalDateTime;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/time/Duration;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None
        })]
        private TravelSegment(
            global::java.time.LocalDateTime
                dateTime,
            global::javax.measure.Quantity
                distance,
            global::java.time.Duration
                duration)
        {
            // The number is truncated to a long before the test, so a value such as 12.9 is
            // compared as 12.
            if (distance.getValue().longValue() <
                0L)
            {
                string
                    distanceMessage =
                    "distance cannot be negative";
                throw new global::java.lang.IllegalArgumentException(
                    distanceMessage);
            }
            // The duration is tested in whole milliseconds: a duration of minus two seconds gives
            // -2000 and is rejected, while zero is accepted.
            if (duration.toMillis() <
                0L)
            {
                string
                    durationMessage =
                    "duration cannot be negative";
                throw new global::java.lang.IllegalArgumentException(
                    durationMessage);
            }
            // The start time itself is not checked and is stored as given.
            this.startTime =
                dateTime;
            this.distance =
                distance;
            this.duration =
                duration;
        }

        /// <summary>
        /// Returned as stored; LocalDateTime and Duration are immutable in java.time, so handing
        /// them out does not let callers change the segment.
        /// </summary>
        public global::java.time.LocalDateTime StartTime()
        {
            return this.startTime;
        }

        [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
        public global::javax.measure.Quantity
            GetDistance()
        {
            return this.distance;
        }

        public global::java.time.Duration
            GetDuration()
        {
            return this.duration;
        }
    }
    #endregion
}
#pragma warning restore CS1591
