// Stand-in for java.time.ZoneId (Java class library): a time-zone identifier, either a fixed
// ZoneOffset or a region ("Europe/Berlin", "UTC") whose rules come from the machine's tz database
// through System.TimeZoneInfo. Equality is by id, toString is the id.
using System;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using java.time.zone;

namespace java.time
{
    [Serializable]
    public abstract class ZoneId : java.lang.Object, java.io.Serializable.__Interface
    {
        private static readonly ConcurrentDictionary<string, ZoneId> Regions = new ConcurrentDictionary<string, ZoneId>(StringComparer.Ordinal);
        private static readonly Regex RegionIdPattern = new Regex("^[A-Za-z][A-Za-z0-9~/._+-]+$", RegexOptions.CultureInvariant);

        internal ZoneId()
        {
        }

        public abstract string getId();

        public abstract ZoneRules getRules();

        // The JVM default zone: java.util.TimeZone's default, else the machine's zone.
        public static ZoneId systemDefault()
        {
            // Java defines it as TimeZone.getDefault().toZoneId(), so TimeZone.setDefault applies.
            try
            {
                return java.util.TimeZone.getDefault().toZoneId();
            }
            catch (DateTimeException)
            {
            }
            // Java takes the zone from TimeZone.getDefault() alone; this fallback to the machine's
            // zone belongs to the stub. A local zone without a usable id becomes a fixed offset
            // equal to its base offset, so daylight saving is dropped.
            TimeZoneInfo local = TimeZoneInfo.Local;
            string id = local.Id;
            if (id == "Local" || string.IsNullOrEmpty(id))
            {
                int secs = (int)local.BaseUtcOffset.TotalSeconds;
                return ZoneOffset.ofTotalSeconds(secs);
            }
            try
            {
                return of(id);
            }
            catch (DateTimeException)
            {
                return Regions.GetOrAdd(id, k => new ZoneRegion(k, ZoneRules.OfTimeZone(local)));
            }
        }

        public static ZoneId of(string zoneId)
        {
            if (zoneId == null)
            {
                throw new java.lang.NullPointerException("zoneId");
            }
            if (zoneId.Length <= 1 || zoneId.StartsWith("+", StringComparison.Ordinal) || zoneId.StartsWith("-", StringComparison.Ordinal))
            {
                return ZoneOffset.of(zoneId);
            }
            if (zoneId.StartsWith("UTC", StringComparison.Ordinal) || zoneId.StartsWith("GMT", StringComparison.Ordinal))
            {
                return OfWithPrefix(zoneId, 3);
            }
            if (zoneId.StartsWith("UT", StringComparison.Ordinal))
            {
                return OfWithPrefix(zoneId, 2);
            }
            return OfRegion(zoneId);
        }

        // "UTC", "GMT", "UT" alone are fixed regions; "UTC+01:00" and the like carry an offset.
        private static ZoneId OfWithPrefix(string zoneId, int prefixLength)
        {
            string prefix = zoneId.Substring(0, prefixLength);
            if (zoneId.Length == prefixLength)
            {
                return Regions.GetOrAdd(prefix, k => new ZoneRegion(k, ZoneRules.of(ZoneOffset.UTC)));
            }
            char c = zoneId[prefixLength];
            if (c != '+' && c != '-')
            {
                return OfRegion(zoneId);
            }
            ZoneOffset offset;
            try
            {
                offset = ZoneOffset.of(zoneId.Substring(prefixLength));
            }
            catch (DateTimeException e)
            {
                throw new DateTimeException("Invalid ID for offset-based ZoneId: " + zoneId, e);
            }
            if (offset.getTotalSeconds() == 0)
            {
                return Regions.GetOrAdd(prefix, k => new ZoneRegion(k, ZoneRules.of(ZoneOffset.UTC)));
            }
            return ofOffset(prefix, offset);
        }

        public static ZoneId ofOffset(string prefix, ZoneOffset offset)
        {
            if (prefix == null || offset == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (prefix.Length == 0)
            {
                return offset;
            }
            if (prefix != "GMT" && prefix != "UTC" && prefix != "UT")
            {
                throw new java.lang.IllegalArgumentException("prefix should be GMT, UTC or UT, is: " + prefix);
            }
            if (offset.getTotalSeconds() != 0)
            {
                prefix = prefix + offset.getId();
            }
            return Regions.GetOrAdd(prefix, k => new ZoneRegion(k, ZoneRules.of(offset)));
        }

        private static ZoneId OfRegion(string zoneId)
        {
            if (Regions.TryGetValue(zoneId, out ZoneId known))
            {
                return known;
            }
            if (!RegionIdPattern.IsMatch(zoneId))
            {
                throw new DateTimeException("Invalid ID for region-based ZoneId, invalid format: " + zoneId);
            }
            TimeZoneInfo tz;
            try
            {
                tz = TimeZoneInfo.FindSystemTimeZoneById(zoneId);
            }
            catch (Exception e) when (e is TimeZoneNotFoundException || e is InvalidTimeZoneException)
            {
                throw new ZoneRulesException("Unknown time-zone ID: " + zoneId);
            }
            if (!string.Equals(tz.Id, zoneId, StringComparison.Ordinal))
            {
                throw new ZoneRulesException("Unknown time-zone ID: " + zoneId);
            }
            return Regions.GetOrAdd(zoneId, k => new ZoneRegion(k, ZoneRules.OfTimeZone(tz)));
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is ZoneId other && getId() == other.getId();
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(getId());
        }

        public override string toString()
        {
            return getId();
        }
    }

    // A region-based zone id with its rules (Java's package-private ZoneRegion).
    [Serializable]
    internal sealed class ZoneRegion : ZoneId
    {
        private readonly string id;
        [NonSerialized]
        private ZoneRules rules;

        internal ZoneRegion(string id, ZoneRules rules)
        {
            this.id = id;
            this.rules = rules;
        }

        public override string getId()
        {
            return id;
        }

        public override ZoneRules getRules()
        {
            if (rules == null)
            {
                rules = ((ZoneRegion)of(id)).rules ?? ZoneRules.of(ZoneOffset.UTC);
            }
            return rules;
        }
    }
}
