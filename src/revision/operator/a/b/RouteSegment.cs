/*
 * Turns two routes into JTS line strings of their stop positions, with latitude as x and longitude
 * as y, and tries to pull them apart. It moves vertices lying near each shared point from one line
 * to the other until the lines stop intersecting, then prints whatever intersection remains.
 * IntersectRoutes is the public path: GetTrip, then CompareTrips, which calls ResolveIntersections
 * before intersecting the reduced lines. MeasureOverlap records the intersection length before and
 * after a similar point-moving loop. The Create methods and RunWktSample build sample trips for
 * these helpers, and an instance only carries a route index and an element count.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.commons.lang3.tuple;
using org.locationtech.jts.geom;
using org.locationtech.jts.io;

namespace com.draravan.jopt.revision.@operator.a.b
{
	public class RouteSegment : java.lang.Object
	{
		/// <summary>
		/// Caps the passes in both ResolveIntersections and MeasureOverlap, so each stops after at
		/// most 1000 rounds even while moves keep being found.
		/// </summary>
		private const int MaxIterations = 1000;

		private int routeIndex;

		private int numElements;

		/// <summary>
		/// Order is start, then the elements in the route's order, then termination, so n
		/// optimizable elements give n + 2 positions and consecutive entries become the line's
		/// segments.
		/// </summary>
		private static List GetTrip(ILogicEntityRoute route)
		{
			List i;
			(i = new ArrayList()).add(route.getRouteStart().getPosition());
			i.addAll((Collection)((Collection)route.getRouteOptimizableElements()).stream().map(new ElementPositionMapper()).collect(Collectors.toList()));
			i.add(route.getRouteTermination().getPosition());
			return i;
		}

		/// <summary>
		/// Latitude becomes x and longitude y; ToPosition passes x then y back to
		/// AbstractPosition.of in the same order.
		/// </summary>
		private static LineString ToLineString(List trip)
		{
			var i = new Coordinate[trip.size()];
			for (var j = 0; j < trip.size(); j++)
			{
				i[j] = new Coordinate(((Position)trip.get(j)).latitude(), ((Position)trip.get(j)).longitude());
			}
			// A fresh factory is built on each call; a trip of exactly one position is rejected by
			// JTS, which needs zero or at least two points.
			return new GeometryFactory().createLineString(i);
		}

		/// <summary>
		/// Returns an empty list when the reduced lines no longer intersect; otherwise it prints
		/// the intersection and both centroids to standard output and returns null, so callers see
		/// one of those two results.
		/// </summary>
		private static List CompareTrips(List one, List two)
		{
			var lineOne = ToLineString(one);
			var lineTwo = ToLineString(two);
			// The lines are reduced in place, so the intersection below uses the reduced lines.
			ResolveIntersections(ref lineOne, ref lineTwo);
			Geometry intersection;
			if (!(intersection = lineOne.intersection(lineTwo)).isEmpty())
			{
				java.lang.System.@out.println(intersection);
				java.lang.System.@out.println(lineOne.getCentroid());
				java.lang.System.@out.println(lineTwo.getCentroid());
			}
			else
			{
				return new ArrayList();
			}
			return null;
		}

		private static Position ToPosition(Coordinate coordinate)
		{
			return AbstractOptimizationConfig.AbstractPosition.of(coordinate.getX(), coordinate.getY());
		}

		private static List ToPositions(LineString trip)
		{
			// An empty line maps to a new empty list rather than going through the stream.
			if (trip.getNumPoints() > 0)
			{
				return (List)((Collection)Arrays.asList((object[])trip.getCoordinates())).stream().map(new CoordinateToPosition()).collect(Collectors.toList());
			}
			return new ArrayList();
		}

		/// <summary>
		/// List.remove(Object) drops only the first vertex equal to coord (JTS coordinates compare
		/// x and y), so on a closed trip only the leading copy of the start goes and the line
		/// opens; a null or absent coord leaves the vertices unchanged.
		/// </summary>
		private static LineString RemoveCoordinate(LineString line, Coordinate coord)
		{
			List coordinates;
			(coordinates = new ArrayList(Arrays.asList((object[])line.getCoordinates()))).remove(coord);
			return line.getFactory().createLineString((Coordinate[])coordinates.toArray(new Coordinate[0]));
		}

		/// <summary>
		/// When the union comes back as one LineString it is returned as is, so the point gets no
		/// vertex of its own; when it is a collection, the point's coordinate is appended after the
		/// last vertex; any other type throws.
		/// </summary>
		private static LineString AddPoint(LineString line, Point point)
		{
			Geometry union;
			if ((union = line.union(point)) is LineString)
			{
				return (LineString)union;
			}
			if (union is GeometryCollection)
			{
				var coordinates = new Coordinate[line.getNumPoints() + 1];
				var index = 0;
				foreach (var coordinate in line.getCoordinates())
				{
					coordinates[index++] = coordinate;
				}
				coordinates[index] = point.getCoordinate();
				return line.getFactory().createLineString(coordinates);
			}
			throw new java.lang.IllegalArgumentException("Unexpected geometry type after union: " + union.getGeometryType());
		}

		private static List ToPoints(LineString lineString)
		{
			List points = new ArrayList();
			var factory = lineString.getFactory();
			foreach (var coordinate in lineString.getCoordinates())
			{
				points.add(factory.createPoint(coordinate));
			}
			return points;
		}

		/// <summary>
		/// The new vertex always goes last, so the receiving line gains a segment from its old end
		/// to the moved vertex.
		/// </summary>
		private static LineString AppendCoordinate(LineString line, Coordinate coord)
		{
			List coordinates;
			(coordinates = new ArrayList(Arrays.asList((object[])line.getCoordinates()))).add(coord);
			return line.getFactory().createLineString((Coordinate[])coordinates.toArray(new Coordinate[0]));
		}

		/// <summary>
		/// Vertices lying exactly on refPoint are skipped, and ties keep the first vertex found.
		/// For vertices (0,0), (3,0), (3,3) and refPoint (3,0), (3,0) is skipped and both others
		/// are 3 away, so (0,0) is returned; null comes back when no vertex qualifies.
		/// </summary>
		private static Coordinate FindNearestCoordinate(LineString line, Point refPoint)
		{
			var minDistance = double.MaxValue;
			Coordinate nearest = null;
			foreach (var coordinate in line.getCoordinates())
			{
				var distance = refPoint.distance(line.getFactory().createPoint(coordinate));
				if (distance > 0 && distance < minDistance)
				{
					minDistance = distance;
					nearest = coordinate;
				}
			}
			return nearest;
		}

		/// <summary>
		/// Strips vertices near each shared point until the two lines no longer intersect or a pass
		/// changes nothing. The reduced lines are handed back through A and B.
		/// </summary>
		private static void ResolveIntersections(ref LineString A, ref LineString B)
		{
			var intersection = A.intersection(B);
			var changed = true;
			var passes = 0;
			// A pass sets changed only when it moves a vertex, so this loop stops when the lines no
			// longer intersect, when no vertex can move, or after MaxIterations passes, since two
			// lines can hand the same vertices back and forth for ever.
			while (changed && !intersection.isEmpty() && passes++ < MaxIterations)
			{
				changed = false;
				// Parts come from the intersection taken before this pass; A and B change inside
				// it, but the intersection is only refreshed after the pass.
				for (var k = 0; k < intersection.getNumGeometries(); k++)
				{
					var part = intersection.getGeometryN(k);
					List points = new ArrayList();
					// A Point part is one shared point, while a LineString part contributes each
					// of its vertices; a part of any other type leaves the list empty and is
					// skipped.
					if (part is Point)
					{
						points = Collections.singletonList((Point)part);
					}
					if (part is LineString)
					{
						points = ToPoints((LineString)part);
					}
					for (var n = 0; n < points.size(); n++)
					{
						var point = (Point)points.get(n);
						var nearestA = FindNearestCoordinate(A, point);
						var nearestB = FindNearestCoordinate(B, point);
						var distanceA = point.distance(A.getFactory().createPoint(nearestA));
						var distanceB = point.distance(B.getFactory().createPoint(nearestB));
						// The line whose nearest vertex is closer gives that vertex to the other
						// line, and on a tie B gives. A line with only two points is left alone,
						// so RemoveCoordinate never produces a one-point line, which JTS rejects.
						if (distanceA < distanceB)
						{
							if (A.getNumPoints() > 2)
							{
								A = RemoveCoordinate(A, nearestA);
								B = AppendCoordinate(B, nearestA);
								changed = true;
							}
						}
						else if (B.getNumPoints() > 2)
						{
							B = RemoveCoordinate(B, nearestB);
							A = AppendCoordinate(A, nearestB);
							changed = true;
						}
					}
				}
				intersection = A.intersection(B);
				java.lang.System.@out.println("Reached");
			}
			java.lang.System.@out.println("XXX");
		}

		private static void RunWktSample()
		{
			var wktReader = new WKTReader();
			// The two fixed line strings are turned into positions and passed to CompareTrips; the
			// result is discarded, so only the printed output shows the outcome.
			var multiLineStringA = (LineString)wktReader.read("LINESTRING (51.0593 6.9959999999999996, 51.057300000000005 6.994, 51.057300000000005 6.989999999999999, 51.0533 6.989999999999999, 51.0533 6.994, 51.0533 6.997999999999999, 51.0533 7.002, 51.057300000000005 7.002, 51.057300000000005 6.997999999999999, 51.0613 6.997999999999999, 51.0613 7.002, 51.0653 7.002, 51.0653 6.997999999999999, 51.0653 6.994, 51.0653 6.989999999999999, 51.0613 6.989999999999999, 51.0613 6.994, 51.0593 6.9959999999999996)\r\n");
			var multiLineStringB = (LineString)wktReader.read("LINESTRING (51.1013 6.9959999999999996, 51.0293 6.994, 51.0293 6.989999999999999, 51.0253 6.989999999999999, 51.0253 6.994, 51.0253 6.997999999999999, 51.0253 7.002, 51.0293 7.002, 51.0293 6.997999999999999, 51.1013 6.9959999999999996)\r\n");
			CompareTrips(ToPositions(multiLineStringA), ToPositions(multiLineStringB));
		}

		/// <summary>
		/// Each Create method returns a Pair of two trips whose first and last positions are equal,
		/// which closes them as rings that ToPolygon can also take.
		/// </summary>
		private static Pair CreateCityTrips()
		{
			List i = new ArrayList();
			List j = new ArrayList();
			i.add(Position.builder().locationId("Duessldorf").latitude(51.22201D).longitude(6.76507D).build());
			i.add(Position.builder().locationId("Wuppertal").latitude(51.2667D).longitude(7.18333D).build());
			i.add(Position.builder().locationId("Essen").latitude(51.45D).longitude(7.01667D).build());
			i.add(Position.builder().locationId("Duisburg").latitude(51.43468D).longitude(6.76507D).build());
			i.add(Position.builder().locationId("Duessldorf").latitude(51.22201D).longitude(6.76507D).build());
			j.add(Position.builder().locationId("Bochum").latitude(51.48379D).longitude(7.21629D).build());
			j.add(Position.builder().locationId("Herne").latitude(51.53698D).longitude(7.22139D).build());
			j.add(Position.builder().locationId("Oberhausen").latitude(51.4667D).longitude(6.85D).build());
			j.add(Position.builder().locationId("ManderRuhr").latitude(51.420168D).longitude(6.883461D).build());
			j.add(Position.builder().locationId("Bochum").latitude(51.48379D).longitude(7.21629D).build());

			return Pair.of(i, j);
		}

		/// <summary>
		/// A 3-by-3 square from (0,0) and a rectangle over latitude 2..4, longitude 1..4; their
		/// outlines cross at (3,1) and (2,3).
		/// </summary>
		private static Pair CreateOverlappingSquares()
		{
			List i = new ArrayList();
			List j = new ArrayList();

			i.add(Position.builder().locationId("A").latitude(0.0D).longitude(0.0D).build());
			i.add(Position.builder().locationId("B").latitude(3.0D).longitude(0.0D).build());
			i.add(Position.builder().locationId("C").latitude(3.0D).longitude(3.0D).build());
			i.add(Position.builder().locationId("D").latitude(0.0D).longitude(3.0D).build());
			i.add(Position.builder().locationId("A").latitude(0.0D).longitude(0.0D).build());
			j.add(Position.builder().locationId("E").latitude(2.0D).longitude(1.0D).build());
			j.add(Position.builder().locationId("F").latitude(4.0D).longitude(1.0D).build());
			j.add(Position.builder().locationId("G").latitude(4.0D).longitude(4.0D).build());
			j.add(Position.builder().locationId("H").latitude(2.0D).longitude(4.0D).build());
			j.add(Position.builder().locationId("E").latitude(2.0D).longitude(1.0D).build());

			return Pair.of(i, j);
		}

		/// <summary>
		/// The triangle's edge from (2,4) to (4,1) cuts the square's corner, crossing its outline
		/// at (3,2.5) and about (2.67,3).
		/// </summary>
		private static Pair CreateSquareAndTriangle()
		{
			List i = new ArrayList();
			List j = new ArrayList();

			i.add(Position.builder().locationId("A").latitude(0.0D).longitude(0.0D).build());
			i.add(Position.builder().locationId("B").latitude(3.0D).longitude(0.0D).build());
			i.add(Position.builder().locationId("C").latitude(3.0D).longitude(3.0D).build());
			i.add(Position.builder().locationId("D").latitude(0.0D).longitude(3.0D).build());
			i.add(Position.builder().locationId("A").latitude(0.0D).longitude(0.0D).build());
			j.add(Position.builder().locationId("F").latitude(4.0D).longitude(1.0D).build());
			j.add(Position.builder().locationId("G").latitude(4.0D).longitude(4.0D).build());
			j.add(Position.builder().locationId("H").latitude(2.0D).longitude(4.0D).build());
			j.add(Position.builder().locationId("F").latitude(4.0D).longitude(1.0D).build());

			return Pair.of(i, j);
		}

		/// <summary>
		/// Both long triangle edges cross the square's latitude-0 and latitude-3 sides, giving four
		/// crossing points in all.
		/// </summary>
		private static Pair CreateCrossingTriangle()
		{
			List i = new ArrayList();
			List j = new ArrayList();
			i.add(Position.builder().locationId("A").latitude(0.0D).longitude(0.0D).build());
			i.add(Position.builder().locationId("B").latitude(3.0D).longitude(0.0D).build());
			i.add(Position.builder().locationId("C").latitude(3.0D).longitude(3.0D).build());
			i.add(Position.builder().locationId("D").latitude(0.0D).longitude(3.0D).build());
			i.add(Position.builder().locationId("A").latitude(0.0D).longitude(0.0D).build());
			j.add(Position.builder().locationId("F").latitude(-0.5D).longitude(1.0D).build());
			j.add(Position.builder().locationId("G").latitude(3.5D).longitude(1.5D).build());
			j.add(Position.builder().locationId("H").latitude(-0.5D).longitude(2.0D).build());
			j.add(Position.builder().locationId("F").latitude(-0.5D).longitude(1.0D).build());

			return Pair.of(i, j);
		}

		private RouteSegment()
		{
		}

		/// <summary>
		/// The result is CompareTrips' result: an empty list when the reduced trips no longer
		/// intersect, otherwise null.
		/// </summary>
		public static List IntersectRoutes(ILogicEntityRoute route1, ILogicEntityRoute route2)
		{
			List areaOne = GetTrip(route1);
			List areaTwo = GetTrip(route2);
			return CompareTrips(areaOne, areaTwo);
		}

		/// <summary>
		/// IntersectionLength is the starting overlap length and TotalLength the length after moves
		/// that shrink the overlap; only Point parts are moved.
		/// </summary>
		private static OverlapMeasure MeasureOverlap(LineString A, LineString B)
		{
			OverlapMeasure measure;
			(measure = new OverlapMeasure()).IntersectionLength = A.intersection(B).getLength();
			var geometry = A.intersection(B);
			// i marks that the last pass kept a move and ji counts passes, so the loop ends after
			// a pass that keeps nothing or after MaxIterations passes.
			for (int i = 1, ji = 0; i != 0 && ji < MaxIterations; ji++)
			{
				i = 0;
				for (int j = 0; j < geometry.getNumGeometries(); j++)
				{
					Geometry geometryN;
					if ((geometryN = geometry.getGeometryN(j)) is Point)
					{
						var point = (Point)geometryN;
						// A is tested first, so a point lying on both lines is handled by this
						// branch.
						if (A.isWithinDistance(point, 0.0D))
						{
							var newAL1 = (LineString)A.difference(point);
							var newBL1 = AddPoint(B, point);
							Geometry newI1;
							// A move is kept only when it strictly shortens the intersection; the
							// scan then restarts on the new geometry.
							if ((newI1 = newAL1.intersection(newBL1)).getLength() < geometry.getLength())
							{
								A = newAL1;
								B = newBL1;
								geometry = newI1;
								i = 1;
								break;
							}
						}
						else if (B.isWithinDistance(point, 0.0D))
						{
							var newAL = AddPoint(A, point);
							var newBL = (LineString)B.difference(point);
							Geometry newI;
							if ((newI = newAL.intersection(newBL)).getLength() < geometry.getLength())
							{
								A = newAL;
								B = newBL;
								geometry = newI;
								i = 1;
								break;
							}
						}
					}
				}
			}
			measure.TotalLength = geometry.getLength();
			return measure;
		}

		/// <summary>
		/// JTS requires a closed ring of at least four coordinates here, otherwise it throws; the
		/// sample trips have four or five.
		/// </summary>
		private static Polygon ToPolygon(List trip)
		{
			var coordinates = new Coordinate[trip.size()];
			for (var i = 0; i < trip.size(); i++)
			{
				coordinates[i] = new Coordinate(((Position)trip.get(i)).latitude(), ((Position)trip.get(i)).longitude());
			}
			return new GeometryFactory().createPolygon(coordinates);
		}

		private static Geometry IntersectTrips(LineString trip1, LineString trip2)
		{
			return trip1.intersection(trip2);
		}

		private static Polygon IntersectAreas(Polygon area1, Polygon area2)
		{
			// The cast throws InvalidCastException whenever the intersection is not a single
			// Polygon, such as a multi-part result.
			return (Polygon)area1.intersection(area2);
		}

		public RouteSegment(int routeIndex, int numElements)
		{
			this.routeIndex = routeIndex;
			this.numElements = numElements;
		}

		public virtual int RouteIndex()
		{
			return routeIndex;
		}

		public virtual int ElementCount()
		{
			return numElements;
		}

		/// <summary>
		/// Holds the overlap length before and after MeasureOverlap's moves.
		/// </summary>
		public sealed class OverlapMeasure : java.lang.Object
		{
			public double IntersectionLength;

			public double TotalLength;

			/// <summary>
			/// True when the moves shortened the overlap: 5.0 before and 3.0 after gives true,
			/// while equal lengths give false.
			/// </summary>
			private bool IsReduced()
			{
				return IntersectionLength > TotalLength;
			}
		}

		/// <summary>
		/// Stream mapper that turns each optimizable element into its position for GetTrip; compose
		/// and andThen use the interface's default behaviour.
		/// </summary>
		private sealed class ElementPositionMapper : Function
		{
			internal ElementPositionMapper()
			{
			}

			public object apply(object element)
			{
				return ((IOptimizationElement)element).getPosition();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Stream mapper that feeds each JTS coordinate to ToPosition for ToPositions.
		/// </summary>
		private sealed class CoordinateToPosition : Function
		{
			internal CoordinateToPosition()
			{
			}

			public object apply(object coordinate)
			{
				return ToPosition((Coordinate)coordinate);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
