// Stand-in for JTS (org.locationtech.jts.geom): Coordinate, GeometryFactory and the
// geometry classes (Geometry, Point, LineString, LinearRing, Polygon, GeometryCollection and
// the Multi* collections). Each geometry wraps a NetTopologySuite geometry, which does all the
// work (overlay operations, distances, lengths, centroids, WKT); results come back wrapped in
// the JTS class of their kind, so "is LineString" / "is GeometryCollection" tests behave as in JTS.
using System;
using Nts = NetTopologySuite.Geometries;

namespace org.locationtech.jts.geom
{
    [Serializable]
    public class Coordinate : java.lang.Object, java.lang.Comparable, java.lang.Cloneable.__Interface
    {
        public double x;
        public double y;
        public double z;

        public Coordinate() : this(0.0, 0.0)
        {
        }

        public Coordinate(double x, double y) : this(x, y, double.NaN)
        {
        }

        public Coordinate(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Coordinate(Coordinate c) : this(c.x, c.y, c.z)
        {
        }

        public double getX() => x;

        public double getY() => y;

        public bool equals2D(Coordinate other)
        {
            return x == other.x && y == other.y;
        }

        // JTS compares coordinates in two dimensions.
        public override bool equals(object other)
        {
            return other is Coordinate c && equals2D(c);
        }

        public override int hashCode()
        {
            int result = 17;
            result = unchecked(37 * result + HashDouble(x));
            result = unchecked(37 * result + HashDouble(y));
            return result;
        }

        private static int HashDouble(double d)
        {
            long bits = java.lang.Double.doubleToLongBits(d);
            return (int)(bits ^ (long)((ulong)bits >> 32));
        }

        // Ordered by x, then y.
        public int compareTo(object o)
        {
            Coordinate other = (Coordinate)o;
            if (x < other.x)
            {
                return -1;
            }
            if (x > other.x)
            {
                return 1;
            }
            if (y < other.y)
            {
                return -1;
            }
            return y > other.y ? 1 : 0;
        }

        public override object clone()
        {
            return new Coordinate(this);
        }

        public override string toString()
        {
            return "(" + java.lang.Double.toString(x) + ", " + java.lang.Double.toString(y) + ", " + java.lang.Double.toString(z) + ")";
        }

        internal Nts.Coordinate ToNts()
        {
            return double.IsNaN(z) ? new Nts.Coordinate(x, y) : new Nts.CoordinateZ(x, y, z);
        }

        internal static Coordinate FromNts(Nts.Coordinate c)
        {
            return c == null ? null : new Coordinate(c.X, c.Y, c.Z);
        }

        internal static Nts.Coordinate[] ToNts(Coordinate[] coordinates)
        {
            if (coordinates == null)
            {
                return new Nts.Coordinate[0];
            }
            Nts.Coordinate[] result = new Nts.Coordinate[coordinates.Length];
            for (int i = 0; i < coordinates.Length; i++)
            {
                result[i] = coordinates[i].ToNts();
            }
            return result;
        }

        internal static Coordinate[] FromNts(Nts.Coordinate[] coordinates)
        {
            Coordinate[] result = new Coordinate[coordinates.Length];
            for (int i = 0; i < coordinates.Length; i++)
            {
                result[i] = FromNts(coordinates[i]);
            }
            return result;
        }
    }

    [Serializable]
    public class GeometryFactory : java.lang.Object
    {
        internal readonly Nts.GeometryFactory Nts;

        public GeometryFactory()
        {
            this.Nts = new Nts.GeometryFactory();
        }

        internal GeometryFactory(Nts.GeometryFactory factory)
        {
            this.Nts = factory;
        }

        public Point createPoint(Coordinate coordinate)
        {
            return (Point)Geometry.Wrap(coordinate == null ? Nts.CreatePoint() : Nts.CreatePoint(coordinate.ToNts()));
        }

        // createLineString(coords): needs 0 or at least 2 points (IllegalArgumentException otherwise).
        public LineString createLineString(Coordinate[] coordinates)
        {
            return (LineString)Geometry.Wrap(Geometry.Guard(() => Nts.CreateLineString(Coordinate.ToNts(coordinates))));
        }

        public Polygon createPolygon(Coordinate[] shell)
        {
            return (Polygon)Geometry.Wrap(Geometry.Guard(() => Nts.CreatePolygon(Coordinate.ToNts(shell))));
        }
    }

    [Serializable]
    public abstract class Geometry : java.lang.Object, java.lang.Comparable
    {
        internal readonly Nts.Geometry Nts;

        internal Geometry(Nts.Geometry geometry)
        {
            this.Nts = geometry;
        }

        // The JTS class for a NetTopologySuite result.
        internal static Geometry Wrap(Nts.Geometry g)
        {
            switch (g)
            {
                case null:
                    return null;
                case Nts.Point p:
                    return new Point(p);
                case Nts.LinearRing r:
                    return new LinearRing(r);
                case Nts.LineString l:
                    return new LineString(l);
                case Nts.Polygon p:
                    return new Polygon(p);
                case Nts.MultiPoint mp:
                    return new MultiPoint(mp);
                case Nts.MultiLineString ml:
                    return new MultiLineString(ml);
                case Nts.MultiPolygon mpg:
                    return new MultiPolygon(mpg);
                case Nts.GeometryCollection gc:
                    return new GeometryCollection(gc);
                default:
                    throw new java.lang.IllegalArgumentException("Unsupported geometry " + g.GeometryType);
            }
        }

        // NetTopologySuite's argument errors become Java's IllegalArgumentException.
        internal static T Guard<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (ArgumentException e)
            {
                throw new java.lang.IllegalArgumentException(e.Message);
            }
        }

        /// <summary>
        /// Each call wraps the NetTopologySuite factory anew, so two calls give different objects,
        /// unlike JTS, which returns the geometry's one factory.
        /// </summary>
        public virtual GeometryFactory getFactory() => new GeometryFactory(Nts.Factory);

        public virtual string getGeometryType() => Nts.GeometryType;

        public virtual bool isEmpty() => Nts.IsEmpty;

        public virtual int getNumGeometries() => Nts.NumGeometries;

        public virtual Geometry getGeometryN(int n) => Wrap(Nts.GetGeometryN(n));

        public virtual int getNumPoints() => Nts.NumPoints;

        public virtual Coordinate[] getCoordinates() => Coordinate.FromNts(Nts.Coordinates);

        public virtual Coordinate getCoordinate() => Coordinate.FromNts(Nts.Coordinate);

        public virtual double getLength() => Nts.Length;

        public virtual Point getCentroid() => (Point)Wrap(Nts.Centroid);

        public virtual Geometry intersection(Geometry other) => Wrap(Nts.Intersection(other.Nts));

        public virtual Geometry union(Geometry other) => Wrap(Nts.Union(other.Nts));

        public virtual Geometry difference(Geometry other) => Wrap(Nts.Difference(other.Nts));

        public virtual double distance(Geometry other) => Nts.Distance(other.Nts);

        public virtual bool isWithinDistance(Geometry other, double distance) => Nts.IsWithinDistance(other.Nts, distance);

        public virtual string toText() => Nts.AsText();

        // JTS: equals(Object) is exact (same class, same coordinates in the same order).
        public override bool equals(object other)
        {
            return other is Geometry g && Nts.EqualsExact(g.Nts);
        }

        public override int hashCode()
        {
            return Nts.EnvelopeInternal.GetHashCode();
        }

        public virtual int compareTo(object other)
        {
            return Nts.CompareTo(((Geometry)other).Nts);
        }

        public override string toString()
        {
            return toText();
        }
    }

    [Serializable]
    public class Point : Geometry
    {
        internal Point(Nts.Point p) : base(p)
        {
        }
    }

    [Serializable]
    public class LineString : Geometry
    {
        internal LineString(Nts.LineString l) : base(l)
        {
        }
    }

    [Serializable]
    public class LinearRing : LineString
    {
        internal LinearRing(Nts.LinearRing r) : base(r)
        {
        }
    }

    [Serializable]
    public class Polygon : Geometry
    {
        internal Polygon(Nts.Polygon p) : base(p)
        {
        }
    }

    [Serializable]
    public class GeometryCollection : Geometry
    {
        internal GeometryCollection(Nts.GeometryCollection gc) : base(gc)
        {
        }
    }

    [Serializable]
    public class MultiPoint : GeometryCollection
    {
        internal MultiPoint(Nts.MultiPoint mp) : base(mp)
        {
        }
    }

    [Serializable]
    public class MultiLineString : GeometryCollection
    {
        internal MultiLineString(Nts.MultiLineString ml) : base(ml)
        {
        }
    }

    [Serializable]
    public class MultiPolygon : GeometryCollection
    {
        internal MultiPolygon(Nts.MultiPolygon mp) : base(mp)
        {
        }
    }
}
