// Stand-in for java.time.zone.ZoneRules and ZoneRulesException (Java class library): the offset
// rules of a zone, either fixed or read from the machine's tz database through TimeZoneInfo.
// Local date-times in a gap are moved forward by the gap's length; in an overlap the earlier
// offset is taken unless the preferred one is valid, as Java resolves them.
using System;

namespace java.time.zone
{
    [Serializable]
    public sealed class ZoneRules : java.lang.Object, java.io.Serializable.__Interface
    {
        private readonly java.time.ZoneOffset fixedOffset;
        [NonSerialized]
        private readonly TimeZoneInfo zone;

        private ZoneRules(java.time.ZoneOffset fixedOffset, TimeZoneInfo zone)
        {
            this.fixedOffset = fixedOffset;
            this.zone = zone;
        }

        public static ZoneRules of(java.time.ZoneOffset offset)
        {
            if (offset == null)
            {
                throw new java.lang.NullPointerException("offset");
            }
            return new ZoneRules(offset, null);
        }

        internal static ZoneRules OfTimeZone(TimeZoneInfo zone)
        {
            if (zone.GetAdjustmentRules().Length == 0)
            {
                return new ZoneRules(java.time.ZoneOffset.ofTotalSeconds((int)zone.BaseUtcOffset.TotalSeconds), null);
            }
            return new ZoneRules(null, zone);
        }

        internal int OffsetSecondsAt(long epochSecond)
        {
            if (fixedOffset != null)
            {
                return fixedOffset.getTotalSeconds();
            }
            long min = (DateTime.MinValue.AddDays(2) - DateTime.UnixEpoch).Ticks / TimeSpan.TicksPerSecond;
            long max = (DateTime.MaxValue.AddDays(-2) - DateTime.UnixEpoch).Ticks / TimeSpan.TicksPerSecond;
            long clamped = Math.Clamp(epochSecond, min, max);
            DateTime utc = DateTime.SpecifyKind(DateTime.UnixEpoch.AddSeconds(clamped), DateTimeKind.Utc);
            return (int)Math.Round(zone.GetUtcOffset(utc).TotalSeconds);
        }

        public java.time.ZoneOffset getOffset(java.time.Instant instant)
        {
            return fixedOffset ?? java.time.ZoneOffset.ofTotalSeconds(OffsetSecondsAt(instant.getEpochSecond()));
        }

        // The offset for a local date-time: the single valid one, the earlier one in an overlap,
        // the one before the transition in a gap.
        public java.time.ZoneOffset getOffset(java.time.LocalDateTime localDateTime)
        {
            if (fixedOffset != null)
            {
                return fixedOffset;
            }
            long local = localDateTime.toEpochSecond(java.time.ZoneOffset.UTC);
            FindOffsets(local, out int before, out int after, out int validCount);
            if (validCount == 0)
            {
                return java.time.ZoneOffset.ofTotalSeconds(before);
            }
            return java.time.ZoneOffset.ofTotalSeconds(IsValid(local, before) ? before : after);
        }

        private bool IsValid(long localEpochSecond, int offset)
        {
            return OffsetSecondsAt(localEpochSecond - offset) == offset;
        }

        // Offsets in force a day before and a day after the local time (as seconds of the local
        // time read as UTC), and how many of them are valid for it.
        private void FindOffsets(long local, out int before, out int after, out int validCount)
        {
            before = OffsetSecondsAt(local - 86400);
            after = OffsetSecondsAt(local + 86400);
            validCount = 0;
            if (IsValid(local, before))
            {
                validCount++;
            }
            if (after != before && IsValid(local, after))
            {
                validCount++;
            }
            if (validCount == 0 && before == after)
            {
                // More than one transition within two days: take the offset at the local time.
                int here = OffsetSecondsAt(local);
                before = after = here;
                validCount = 1;
            }
        }

        // Resolves a local date-time to a valid (local, offset) pair as ZonedDateTime.ofLocal does.
        internal void Resolve(long localEpochSecond, java.time.ZoneOffset preferred, out long adjustedLocal, out java.time.ZoneOffset offset)
        {
            if (fixedOffset != null)
            {
                adjustedLocal = localEpochSecond;
                offset = fixedOffset;
                return;
            }
            FindOffsets(localEpochSecond, out int before, out int after, out int validCount);
            if (validCount == 0)
            {
                // Gap: move later by the length of the gap and take the offset after it.
                adjustedLocal = localEpochSecond + (after - before);
                offset = java.time.ZoneOffset.ofTotalSeconds(after);
                return;
            }
            adjustedLocal = localEpochSecond;
            if (validCount == 2 && preferred != null && preferred.getTotalSeconds() == after)
            {
                offset = preferred;
                return;
            }
            offset = java.time.ZoneOffset.ofTotalSeconds(IsValid(localEpochSecond, before) ? before : after);
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (!(obj is ZoneRules other))
            {
                return false;
            }
            if (fixedOffset != null || other.fixedOffset != null)
            {
                return fixedOffset != null && fixedOffset.equals(other.fixedOffset);
            }
            return zone.HasSameRules(other.zone);
        }

        public override int hashCode()
        {
            return fixedOffset != null ? fixedOffset.hashCode() : zone.BaseUtcOffset.GetHashCode();
        }

        public override string toString()
        {
            return fixedOffset != null ? "FixedRules:" + fixedOffset : "ZoneRules[" + zone.Id + "]";
        }
    }

    public class ZoneRulesException : java.time.DateTimeException
    {
        public ZoneRulesException(string message) : base(message)
        {
        }
    }
}
