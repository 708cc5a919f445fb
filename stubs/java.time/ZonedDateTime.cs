// Stand-in for java.time.ZonedDateTime (Java class library): a local date-time with its offset
// and zone. Built from an instant (offset from the zone's rules) or from a local date-time
// (gap: moved later by the gap; overlap: earlier offset, or the kept one when still valid). Date
// units work on the local time-line, time units on the instant time-line, as Java documents.
// toString is Java's form "2020-05-01T10:00+02:00[Europe/Berlin]".
using System;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class ZonedDateTime : java.lang.Object, Temporal, java.lang.Comparable, java.io.Serializable.__Interface
    {
        private readonly LocalDateTime dateTime;
        private readonly ZoneOffset offset;
        private readonly ZoneId zone;

        private ZonedDateTime(LocalDateTime dateTime, ZoneOffset offset, ZoneId zone)
        {
            this.dateTime = dateTime;
            this.offset = offset;
            this.zone = zone;
        }

        public static ZonedDateTime of(LocalDateTime localDateTime, ZoneId zone)
        {
            return ofLocal(localDateTime, zone, null);
        }

        public static ZonedDateTime of(LocalDate date, LocalTime time, ZoneId zone)
        {
            return ofLocal(LocalDateTime.of(date, time), zone, null);
        }

        public static ZonedDateTime of(int year, int month, int dayOfMonth, int hour, int minute, int second, int nanoOfSecond, ZoneId zone)
        {
            return ofLocal(LocalDateTime.of(year, month, dayOfMonth, hour, minute, second, nanoOfSecond), zone, null);
        }

        public static ZonedDateTime ofLocal(LocalDateTime localDateTime, ZoneId zone, ZoneOffset preferredOffset)
        {
            if (localDateTime == null || zone == null)
            {
                throw new java.lang.NullPointerException(localDateTime == null ? "localDateTime" : "zone");
            }
            if (zone is ZoneOffset zo)
            {
                return new ZonedDateTime(localDateTime, zo, zone);
            }
            long local = localDateTime.toEpochSecond(ZoneOffset.UTC);
            zone.getRules().Resolve(local, preferredOffset, out long adjusted, out ZoneOffset offset);
            if (adjusted != local)
            {
                localDateTime = localDateTime.plusSeconds(adjusted - local);
            }
            return new ZonedDateTime(localDateTime, offset, zone);
        }

        public static ZonedDateTime ofInstant(Instant instant, ZoneId zone)
        {
            if (instant == null || zone == null)
            {
                throw new java.lang.NullPointerException(instant == null ? "instant" : "zone");
            }
            return Create(instant.getEpochSecond(), instant.getNano(), zone);
        }

        public static ZonedDateTime ofInstant(LocalDateTime localDateTime, ZoneOffset offset, ZoneId zone)
        {
            return Create(localDateTime.toEpochSecond(offset), localDateTime.getNano(), zone);
        }

        private static ZonedDateTime Create(long epochSecond, int nano, ZoneId zone)
        {
            ZoneOffset offset = zone as ZoneOffset ?? ZoneOffset.ofTotalSeconds(zone.getRules().OffsetSecondsAt(epochSecond));
            return new ZonedDateTime(LocalDateTime.ofEpochSecond(epochSecond, nano, offset), offset, zone);
        }

        public static ZonedDateTime now()
        {
            return now(ZoneId.systemDefault());
        }

        public static ZonedDateTime now(ZoneId zone)
        {
            return ofInstant(Instant.now(), zone);
        }

        // ISO_ZONED_DATE_TIME: "2020-05-01T10:00+02:00[Europe/Berlin]", the bracketed zone optional.
        public static ZonedDateTime parse(java.lang.CharSequence text)
        {
            return parse(CalendarMath.Text(text));
        }

        public static ZonedDateTime parse(string text)
        {
            return IsoParser.ParseZonedDateTime(text);
        }

        public static ZonedDateTime parse(java.lang.CharSequence text, java.time.format.DateTimeFormatter formatter)
        {
            return parse(CalendarMath.Text(text), formatter);
        }

        public static ZonedDateTime parse(string text, java.time.format.DateTimeFormatter formatter)
        {
            return formatter.ParseFields(text).ToZonedDateTime(text);
        }

        public ZoneId getZone()
        {
            return zone;
        }

        public ZoneOffset getOffset()
        {
            return offset;
        }

        public LocalDateTime toLocalDateTime()
        {
            return dateTime;
        }

        public LocalDate toLocalDate()
        {
            return dateTime.toLocalDate();
        }

        public LocalTime toLocalTime()
        {
            return dateTime.toLocalTime();
        }

        public long toEpochSecond()
        {
            return dateTime.toEpochSecond(offset);
        }

        public Instant toInstant()
        {
            return Instant.ofEpochSecond(toEpochSecond(), dateTime.getNano());
        }

        public int getYear()
        {
            return dateTime.getYear();
        }

        public int getMonthValue()
        {
            return dateTime.getMonthValue();
        }

        public int getDayOfMonth()
        {
            return dateTime.getDayOfMonth();
        }

        public int getDayOfYear()
        {
            return dateTime.getDayOfYear();
        }

        public DayOfWeek getDayOfWeek()
        {
            return dateTime.getDayOfWeek();
        }

        public int getHour()
        {
            return dateTime.getHour();
        }

        public int getMinute()
        {
            return dateTime.getMinute();
        }

        public int getSecond()
        {
            return dateTime.getSecond();
        }

        public int getNano()
        {
            return dateTime.getNano();
        }

        // Re-resolves a changed local date-time, keeping the current offset where it is valid.
        private ZonedDateTime ResolveLocal(LocalDateTime newDateTime)
        {
            if (newDateTime == dateTime)
            {
                return this;
            }
            return ofLocal(newDateTime, zone, offset);
        }

        private ZonedDateTime ResolveInstant(LocalDateTime newDateTime)
        {
            return ofInstant(newDateTime, offset, zone);
        }

        public ZonedDateTime withZoneSameInstant(ZoneId zone)
        {
            if (zone == null)
            {
                throw new java.lang.NullPointerException("zone");
            }
            return this.zone.equals(zone) ? this : Create(toEpochSecond(), dateTime.getNano(), zone);
        }

        public ZonedDateTime with(TemporalAdjuster adjuster)
        {
            switch (adjuster)
            {
                case LocalDate d:
                    return ResolveLocal(LocalDateTime.of(d, dateTime.toLocalTime()));
                case LocalTime t:
                    return ResolveLocal(LocalDateTime.of(dateTime.toLocalDate(), t));
                case LocalDateTime ldt:
                    return ResolveLocal(ldt);
                default:
                    return (ZonedDateTime)adjuster.adjustInto(this);
            }
        }

        public ZonedDateTime withMonth(int month)
        {
            return ResolveLocal(dateTime.withMonth(month));
        }

        public bool isSupported(TemporalUnit unit)
        {
            return dateTime.isSupported(unit);
        }

        public ZonedDateTime plus(long amountToAdd, TemporalUnit unit)
        {
            if (unit is ChronoUnit cu && cu.isTimeBased())
            {
                return ResolveInstant(dateTime.plus(amountToAdd, unit));
            }
            // A unit that is not a ChronoUnit is applied to the local date-time here and then
            // re-resolved. Java passes such a unit to the unit's own addTo instead; minus behaves
            // the same way.
            return ResolveLocal(dateTime.plus(amountToAdd, unit));
        }

        public ZonedDateTime plus(TemporalAmount amount)
        {
            if (amount is Duration d)
            {
                return ResolveInstant(dateTime.plus(d));
            }
            return (ZonedDateTime)amount.addTo(this);
        }

        public ZonedDateTime minus(long amountToSubtract, TemporalUnit unit)
        {
            if (unit is ChronoUnit cu && cu.isTimeBased())
            {
                return ResolveInstant(dateTime.minus(amountToSubtract, unit));
            }
            return ResolveLocal(dateTime.minus(amountToSubtract, unit));
        }

        public ZonedDateTime minus(TemporalAmount amount)
        {
            if (amount is Duration d)
            {
                return ResolveInstant(dateTime.minus(d));
            }
            return (ZonedDateTime)amount.subtractFrom(this);
        }

        public ZonedDateTime plusDays(long days)
        {
            return ResolveLocal(dateTime.plusDays(days));
        }

        // The end is first moved to this zone; date units then count on the local time-line,
        // time units on the instant time-line.
        public long until(Temporal endExclusive, TemporalUnit unit)
        {
            ZonedDateTime end;
            if (endExclusive is ZonedDateTime z)
            {
                end = z.withZoneSameInstant(zone);
            }
            else if (endExclusive is Instant i)
            {
                // An Instant end is read in this zone. Java's ZonedDateTime.from finds no zone in
                // an Instant and throws DateTimeException.
                end = ofInstant(i, zone);
            }
            else
            {
                // Java also accepts an end such as an OffsetDateTime, which this stub rejects
                // here.
                throw new DateTimeException("Unable to obtain ZonedDateTime from TemporalAccessor: " + endExclusive);
            }
            if (unit is ChronoUnit cu && cu.isTimeBased())
            {
                return toInstant().until(end.toInstant(), unit);
            }
            return dateTime.until(end.dateTime, unit);
        }

        public string format(java.time.format.DateTimeFormatter formatter)
        {
            return formatter.format(this);
        }

        // Instant first, then local date-time, then zone id.
        public int compareTo(ZonedDateTime other)
        {
            int c = toEpochSecond().CompareTo(other.toEpochSecond());
            if (c == 0)
            {
                c = getNano() - other.getNano();
            }
            if (c == 0)
            {
                c = dateTime.compareTo(other.dateTime);
            }
            if (c == 0)
            {
                c = string.CompareOrdinal(zone.getId(), other.zone.getId());
            }
            return c;
        }

        public int compareTo(object other)
        {
            return compareTo((ZonedDateTime)other);
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is ZonedDateTime o && dateTime.equals(o.dateTime) && offset.equals(o.offset) && zone.equals(o.zone);
        }

        public override int hashCode()
        {
            return dateTime.hashCode() ^ offset.hashCode() ^ (int)System.Numerics.BitOperations.RotateLeft((uint)zone.hashCode(), 3);
        }

        public override string toString()
        {
            string text = dateTime.toString() + offset.toString();
            if (!ReferenceEquals(offset, zone) && !(zone is ZoneOffset))
            {
                text += "[" + zone.toString() + "]";
            }
            return text;
        }

        Temporal Temporal.plus(long amountToAdd, TemporalUnit unit) => plus(amountToAdd, unit);

        Temporal Temporal.minus(long amountToSubtract, TemporalUnit unit) => minus(amountToSubtract, unit);

        Temporal Temporal.plus(TemporalAmount amount) => plus(amount);

        Temporal Temporal.minus(TemporalAmount amount) => minus(amount);
    }
}
