// Stand-in for JTS's org.locationtech.jts.io WKTReader / ParseException: Well-Known
// Text read by NetTopologySuite; a malformed text gives ParseException (a checked
// java.lang.Exception, as in JTS).
using System;
using NtsIO = NetTopologySuite.IO;

namespace org.locationtech.jts.io
{
    [Serializable]
    public class ParseException : java.lang.Exception
    {
        public ParseException(Exception cause) : base(cause.Message, cause)
        {
        }
    }

    public class WKTReader : java.lang.Object
    {
        private readonly org.locationtech.jts.geom.GeometryFactory factory;

        public WKTReader() : this(new org.locationtech.jts.geom.GeometryFactory())
        {
        }

        public WKTReader(org.locationtech.jts.geom.GeometryFactory factory)
        {
            this.factory = factory;
        }

        public virtual org.locationtech.jts.geom.Geometry read(string wellKnownText)
        {
            if (wellKnownText == null)
            {
                throw new java.lang.NullPointerException();
            }
            try
            {
                NtsIO.WKTReader reader = new NtsIO.WKTReader(new NetTopologySuite.NtsGeometryServices(factory.Nts.PrecisionModel, factory.Nts.SRID));
                return org.locationtech.jts.geom.Geometry.Wrap(reader.Read(wellKnownText));
            }
            catch (ParseException)
            {
                throw;
            }
            catch (Exception e) when (!(e is java.lang.RuntimeException))
            {
                throw new ParseException(e);
            }
        }
    }
}
