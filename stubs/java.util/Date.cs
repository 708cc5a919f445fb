// Stand-in for java.util.Date, Calendar, GregorianCalendar and TimeZone (Java class library): a
// millisecond instant (Date), a calendar holding an instant and a zone, and time zones backed by
// .NET TimeZoneInfo (toZoneId hands on to java.time.ZoneId).
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public class Date : global::java.lang.Object, global::java.lang.Comparable, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        private long fastTime;

        public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
        {
        }

        public Date(long date)
        {
            fastTime = date;
        }

        public virtual long getTime()
        {
            return fastTime;
        }

        public virtual void setTime(long time)
        {
            fastTime = time;
        }

        public virtual int compareTo(object other)
        {
            return fastTime.CompareTo(((Date)other).getTime());
        }

        public override bool equals(object obj)
        {
            return obj is Date d && d.getTime() == fastTime;
        }

        public override int hashCode()
        {
            return (int)fastTime ^ (int)(fastTime >> 32);
        }

        public override object clone()
        {
            return MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return clone();
        }

        // Java's format "EEE MMM dd HH:mm:ss zzz yyyy" in the default time zone.
        public override string toString()
        {
            TimeZone tz = TimeZone.getDefault();
            DateTime local = tz.ToLocal(fastTime);
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            // The zone part is always "UTC", "GMT" or a "GMT+hh:mm" offset. Java's Date.toString
            // prints the zone's short name instead, such as "EST" or "CET" for a named zone.
            return local.ToString("ddd MMM dd HH:mm:ss ", inv) + tz.ShortName(fastTime) + local.ToString(" yyyy", inv);
        }
    }

    [Serializable]
    public class TimeZone : global::java.lang.Object, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        private static TimeZone defaultZone;
        private string id;
        private TimeZoneInfo info;

        protected TimeZone()
        {
        }

        private TimeZone(string id, TimeZoneInfo info)
        {
            this.id = id;
            this.info = info;
        }

        public static TimeZone getDefault()
        {
            TimeZone z = defaultZone;
            if (z == null)
            {
                TimeZoneInfo local = TimeZoneInfo.Local;
                string id = local.Id;
                if (string.IsNullOrEmpty(id) || id == "Local")
                {
                    id = CustomId((int)local.BaseUtcOffset.TotalMinutes);
                }
                defaultZone = z = new TimeZone(id, local);
            }
            return (TimeZone)z.clone();
        }

        // Java's custom ID for a fixed offset: "GMT", "GMT+01:00", "GMT-05:30".
        private static string CustomId(int offsetMinutes)
        {
            if (offsetMinutes == 0)
            {
                return "GMT";
            }
            char sign = offsetMinutes < 0 ? '-' : '+';
            int m = Math.Abs(offsetMinutes);
            return "GMT" + sign + (m / 60).ToString("00") + ":" + (m % 60).ToString("00");
        }

        public virtual global::java.time.ZoneId toZoneId()
        {
            return global::java.time.ZoneId.of(id);
        }

        // Offset from UTC in milliseconds at the given instant.
        public virtual int getOffset(long date)
        {
            return (int)info.GetUtcOffset(DateTimeOffset.FromUnixTimeMilliseconds(date)).TotalMilliseconds;
        }

        internal DateTime ToLocal(long millis)
        {
            return TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeMilliseconds(millis), info).DateTime;
        }

        internal string ShortName(long millis)
        {
            int off = getOffset(millis) / 60000;
            if (off == 0)
            {
                return id == "UTC" || id == "Etc/UTC" || id == "Universal" || id == "Zulu" ? "UTC" : "GMT";
            }
            char sign = off < 0 ? '-' : '+';
            off = Math.Abs(off);
            return "GMT" + sign + (off / 60).ToString("00") + ":" + (off % 60).ToString("00");
        }

        public override object clone()
        {
            return MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return clone();
        }

        public override bool equals(object obj)
        {
            return obj is TimeZone z && z.id == id;
        }

        public override int hashCode()
        {
            return JU.Hash(id);
        }
    }

    // Calendar over an instant in a time zone.
    [Serializable]
    public abstract class Calendar : global::java.lang.Object, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        protected long time;
        private TimeZone zone;

        protected Calendar() : this(TimeZone.getDefault())
        {
        }

        protected Calendar(TimeZone zone)
        {
            this.zone = zone;
            time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public Date getTime()
        {
            return new Date(time);
        }

        public virtual long getTimeInMillis()
        {
            return time;
        }

        public virtual void setTimeInMillis(long millis)
        {
            time = millis;
        }

        public virtual TimeZone getTimeZone()
        {
            return zone;
        }

        public override object clone()
        {
            // The copy shares the same TimeZone object. Java's Calendar.clone clones the zone as
            // well.
            return MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return clone();
        }

        public override bool equals(object obj)
        {
            return obj is Calendar c && c.GetType() == GetType() && c.time == time && c.zone.equals(zone);
        }

        public override int hashCode()
        {
            return (int)time ^ (int)(time >> 32) ^ zone.hashCode();
        }
    }

    [Serializable]
    public class GregorianCalendar : Calendar
    {
        public GregorianCalendar()
        {
        }
    }
}
