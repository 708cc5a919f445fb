/*
 * Writes a routing solution to a caller's stream as a KML document. Each route becomes one colored
 * line, and the document also gets pins for starts, positioned stops and ends. export first writes
 * the header and styles, then streams the routes. Each route's line is printed as soon as it is
 * built, while its pins are only collected as strings. All pins are printed together after every
 * line and before the closing tags. Between stops, the line follows a matching stored trip
 * polyline when there is one. Pin text goes through forHTML, which turns markup and punctuation
 * into character entities.
 */
using System;
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using com.google.common.collect;
using java.io;
using java.lang;
using java.text;
using java.util;
using java.util.function;
using java.util.stream;
using Object = java.lang.Object;
using String = java.lang.String;

namespace com.draravan.jopt.io.exporting.kml
{
	/// <summary>
	/// The export path reads no instance fields, so the output depends only on the solution, the
	/// stream, and the current time used when a title is missing.
	/// </summary>
	public class SolutionKMLExporter : Object
	{
		public SolutionKMLExporter()
		{
			exportTitle = "";
			placeMarkPoints = new ArrayList();
		}

		/// <summary>
		/// Pads the code to three digits before wrapping it as a numeric entity. For example, 9
		/// gives "&amp;#009;", 44 gives "&amp;#044;" and 123 gives "&amp;#123;". Codes of 100 or
		/// more get no padding.
		/// </summary>
		private static void addCharEntity(Integer aIdx, StringBuilder aBuilder)
		{
			string str = "";
			if (aIdx.intValue() <= 9)
				str = "00";
			else if (aIdx.intValue() <= 99)
				str = "0";
			string str2 = new StringBuilder(String.valueOf((object)str)).append(aIdx.toString()).toString();
			aBuilder.append(new StringBuilder("&#").append(str2).append(";").toString());
		}

		/// <summary>
		/// Builds one stop pin. Its description has a General section with the visitor, arrival,
		/// duration and departure, then an optional load exchange section and an optional violation
		/// section. The coordinates are longitude first, with a fixed altitude of 10.
		/// </summary>
		private static string createPlacemarkPointNode(RouteElementDetail detail, Position curPos, string style, string elementIdPrefix)
		{
			StringBuilder violationText;
			Optional violationsOpt;
			violationText = new StringBuilder();
			// The violation section appears only when the detail carries a violation list at all.
			// An absent list adds nothing, while a present but empty list adds the NO VIOLATIONS
			// line.
			if ((violationsOpt = detail.nodeViolations()).isPresent())
			{
				List violations;
				violationText.append("======== Violation ========");
				if ((violations = (List)violationsOpt.get()).isEmpty())
				{
					violationText.append("<br/>NO VIOLATIONS");
				}
				else
				{
					((Iterable)violations).forEach((Consumer)(object)new ViolationAppender(violationText));
				}
			}
			string loadText = "";
			Optional depotOpt;
			// Each load in the before-visit depot adds its id, its value as a double, and whether
			// it is a request or a supply.
			if ((depotOpt = detail.beforeVisitNodeDepot()).isPresent())
			{
				INodeDepot depot;
				ILoad load;
				depot = (INodeDepot)depotOpt.get();
				loadText = "<br/>====== Load Exchange ======";
				loadText = loadText + "<br/><u>Before visit:</u>";
				Iterator iterator = depot.getItems().iterator();
				while (iterator.hasNext())
				{
					load = (ILoad)(object)iterator.next();
					loadText = loadText + forHTML(new StringBuilder(BREAK_TAG).append(load.getId()).append(": ").append((double)load.getLoadValue()).append(!load.isRequest() ? " (supply)" : " (request)").toString());
				}
			}
			if ((depotOpt = detail.afterVisitNodeDepot()).isPresent())
			{
				INodeDepot depot;
				Iterator iterator2;
				ILoad load;
				depot = (INodeDepot)depotOpt.get();
				// The separator is added only when a before-visit section was written, so a stop
				// with only an after-visit depot starts directly with its heading.
				if (!String.instancehelper_isEmpty(loadText))
				{
					loadText = loadText + "<br/>---";
				}
				loadText = loadText + "<br/><u>After visit:</u>";
				iterator2 = depot.getItems().iterator();
				while (iterator2.hasNext())
				{
					load = (ILoad)(object)iterator2.next();
					loadText = loadText + forHTML(new StringBuilder(BREAK_TAG).append(load.getId()).append(": ").append((double)load.getLoadValue()).append(!load.isRequest() ? " (supply)" : " (request)").toString());
				}
			}
			string styleUrl = "";
			// Duration.toMinutes drops partial minutes, so a 150-second visit shows as 2. Both
			// times go through millisTodate, so they use the machine's default time zone.
			string description = (new StringBuilder("<description>========= General =========<br/>Visitor: ").append(forHTML(detail.visitorId())).append("<br/>Arrival: ").append(millisTodate(detail.arrivalTime().toEpochMilli())).append("<br/>Visit duration: ").append((int)detail.durationTime().toMinutes()).append(" [min]<br/>").append("Departure: ").append(millisTodate(detail.departureTime().toEpochMilli())).append(styleUrl).append(loadText).append(BREAK_TAG).append(forHTML(violationText.toString())).append("</description>").toString());
			string placemark = "";
			styleUrl = (new StringBuilder("<styleUrl>#").append(style).append("</styleUrl> ").toString());
			// The pin name is the prefix followed by the element id, escaped. With an empty
			// prefix, as writeRoute passes, the name is just the id.
			return new StringBuilder(placemark).append("<Placemark><name>").append(forHTML(new StringBuilder(elementIdPrefix).append(detail.elementId()).toString())).append("</name>").append(styleUrl).append(description).append("<Point><coordinates>").append(curPos.longitude()).append(",").append(curPos.latitude()).append(",10</coordinates></Point></Placemark>").toString();
		}

		/// <summary>
		/// Builds the start or end pin of a route. The name gets "Start - " or "End - " by
		/// isRouteStart, and the style id is wrapped as a styleUrl reference.
		/// </summary>
		private static string createStartEndPlacemarkPoint(string elementId, string visitorId, Position curPos, string style, bool isRouteStart)
		{
			string namePrefix;
			namePrefix = "";
			if (isRouteStart)
			{
				namePrefix = "Start - ";
			}
			if (!isRouteStart)
			{
				namePrefix = "End - ";
			}
			string placemark = "";
			style = new StringBuilder("<styleUrl>#").append(style).append("</styleUrl> ").toString();
			string description = "";
			// A description naming the visiting resource is added only when the pin's id differs
			// from the resource id. This avoids repeating the same id when a route starts or ends
			// at its own resource.
			if (!String.instancehelper_equals(elementId, (object)visitorId))
			{
				description = new StringBuilder("<description><br/>Visting Resource: ").append(forHTML(visitorId)).append("</description>").toString();
			}
			return new StringBuilder(placemark).append("<Placemark><name>").append(forHTML(new StringBuilder(namePrefix).append(elementId).toString())).append("</name> ").append(style).append(description).append("<Point><coordinates>").append(curPos.longitude()).append(",").append(curPos.latitude()).append(",10</coordinates></Point></Placemark>").toString();
		}

		/// <summary>
		/// Returns an empty Optional when the route has no trip data or no trip matches the pair.
		/// If several trips share the pair, findAny may return any one of them.
		/// </summary>
		private static Optional extractResoureTrip(Optional resourceTripsOpt, string targetFromId, string targetToId)
		{
			Optional result = Optional.empty();
			if (resourceTripsOpt.isPresent())
			{
				result = ((Collection)(List)resourceTripsOpt.get()).stream().filter((Predicate)(object)new ResourceTripMatcher(targetFromId, targetToId)).findAny();
			}
			return result;
		}

		/// <summary>
		/// Copies the text one character at a time. The four markup characters become named
		/// entities, the listed punctuation becomes three-digit numeric entities through
		/// addCharEntity, and everything else is copied as is. An empty string gives an empty
		/// result.
		/// </summary>
		private static string forHTML(string aText)
		{
			StringBuilder result = new StringBuilder();
			StringCharacterIterator iterator = new StringCharacterIterator(aText);
			int character = iterator.current();
			// 65535 is the DONE value that StringCharacterIterator returns once the iterator runs
			// past the end, so it ends the loop.
			while (character != 65535)
			{
				if (character == 60)
				{
					result.append("&lt;");
				}
				else if (character == 62)
				{
					result.append("&gt;");
				}
				else if (character == 38)
				{
					result.append("&amp;");
				}
				else if (character == 34)
				{
					result.append("&quot;");
				}
				else if (character == 9)
				{
					addCharEntity(Integer.valueOf(9), result);
				}
				else if (character == 33)
				{
					addCharEntity(Integer.valueOf(33), result);
				}
				else if (character == 35)
				{
					addCharEntity(Integer.valueOf(35), result);
				}
				else if (character == 36)
				{
					addCharEntity(Integer.valueOf(36), result);
				}
				else if (character == 37)
				{
					addCharEntity(Integer.valueOf(37), result);
				}
				else if (character == 39)
				{
					addCharEntity(Integer.valueOf(39), result);
				}
				else if (character == 40)
				{
					addCharEntity(Integer.valueOf(40), result);
				}
				else if (character == 41)
				{
					addCharEntity(Integer.valueOf(41), result);
				}
				else if (character == 42)
				{
					addCharEntity(Integer.valueOf(42), result);
				}
				else if (character == 43)
				{
					addCharEntity(Integer.valueOf(43), result);
				}
				else if (character == 44)
				{
					addCharEntity(Integer.valueOf(44), result);
				}
				else if (character == 45)
				{
					addCharEntity(Integer.valueOf(45), result);
				}
				else if (character == 46)
				{
					addCharEntity(Integer.valueOf(46), result);
				}
				else if (character == 47)
				{
					addCharEntity(Integer.valueOf(47), result);
				}
				else if (character == 58)
				{
					addCharEntity(Integer.valueOf(58), result);
				}
				else if (character == 59)
				{
					addCharEntity(Integer.valueOf(59), result);
				}
				else if (character == 61)
				{
					addCharEntity(Integer.valueOf(61), result);
				}
				else if (character == 63)
				{
					addCharEntity(Integer.valueOf(63), result);
				}
				else if (character == 64)
				{
					addCharEntity(Integer.valueOf(64), result);
				}
				else if (character == 91)
				{
					addCharEntity(Integer.valueOf(91), result);
				}
				else if (character == 92)
				{
					addCharEntity(Integer.valueOf(92), result);
				}
				else if (character == 93)
				{
					addCharEntity(Integer.valueOf(93), result);
				}
				else if (character == 94)
				{
					addCharEntity(Integer.valueOf(94), result);
				}
				else if (character == 95)
				{
					addCharEntity(Integer.valueOf(95), result);
				}
				else if (character == 96)
				{
					addCharEntity(Integer.valueOf(96), result);
				}
				else if (character == 123)
				{
					addCharEntity(Integer.valueOf(123), result);
				}
				else if (character == 124)
				{
					addCharEntity(Integer.valueOf(124), result);
				}
				else if (character == 125)
				{
					addCharEntity(Integer.valueOf(125), result);
				}
				else if (character == 126)
				{
					addCharEntity(Integer.valueOf(126), result);
				}
				else
					result.append((char)character);
				character = iterator.next();
			}
			return result.toString();
		}

		private string generatePlacemarkPointINode(ILogicEntityRoute curRoute, INode element, double curLat, double curLon, string style, string elementIdPrefix, bool isWithinRoute)
		{
			ILogicRouteElementDetailItem detailItem;
			List violations;
			StringBuilder violationText;
			string description;
			detailItem = curRoute.getRouteElementsDetailController().getElementDetails(element);
			violations = curRoute.getRouteCostAndViolationController().getNodeViolations(((IOptimizationElement)element).getId());
			violationText = new StringBuilder();
			if (isWithinRoute)
			{
				Iterator iterator = violations.iterator();
				while (iterator.hasNext())
				{
					IViolation violation = (IViolation)(object)iterator.next();
					violationText.append(new StringBuilder().append("\n").append((object)violation).toString());
				}
				if (String.instancehelper_isEmpty(violationText.toString()))
				{
					violationText.append("NO VIOLATIONS");
				}
				string clusterText = "";
				string openingText = "";
				if (detailItem.getElement() is INode)
				{
					INode node = (INode)detailItem.getElement();
					int hoursIndex = detailItem.getChosenOpeningHoursIndex();
					TimeWindow timeWindow = ((IDutyHours)(object)((IOptimizationElement)node).getDutyHours().get(hoursIndex)).getTimeWindow();
					openingText = new StringBuilder("Open: ").append(millis2date(timeWindow.getHoursBeginInMillis())).append(" to ").append(millis2date(timeWindow.getHoursEndInMillis())).append(BREAK_TAG).toString();
					if (node.isUseJointVisitDuration())
					{
						clusterText = "<br/>Wants to be part of a cluster: true";
					}
				}
				description = (new StringBuilder("<description>").append(openingText).append("Arrival time: ").append(millis2date(detailItem.getArrivalTime())).append("<br/>Visit duration  : ").append((int)(detailItem.getDurationTime() / 1000d / 60d)).append(" [min]<br/>").append("Depature time   : ").append(millis2date(detailItem.getDepartureTime())).append("<br/>Visting Resource: ").append(forHTML(((IOptimizationElement)curRoute.getCurrentVisitingResource()).getId())).append(clusterText)
					.append("<br/>Violations: ").append(forHTML(violationText.toString())).append("</description>").toString());
			}
			else
			{
				description = (new StringBuilder("<description><br/>Visting Resource: ").append(forHTML(((IOptimizationElement)curRoute.getCurrentVisitingResource()).getId())).append("</description>").toString());
			}
			string placemark = "";
			string styleUrl = new StringBuilder("<styleUrl>#").append(style).append("</styleUrl> ").toString();
			return new StringBuilder(placemark).append("<Placemark><name>").append(forHTML(new StringBuilder(elementIdPrefix).append(((IOptimizationElement)element).getId()).toString())).append("</name>").append(styleUrl).append(description).append("<Point><coordinates>").append(curLon).append(",").append(curLat).append(",10</coordinates></Point></Placemark>").toString();
		}

		private string generatePlacemarkPointIResource(IResource element, double curLat, double curLon, string style, string elementIdPrefix)
		{
			string placemark;
			placemark = "";
			style = new StringBuilder("<styleUrl>#").append(style).append("</styleUrl> ").toString();
			return new StringBuilder(placemark).append("<Placemark><name>").append(forHTML(new StringBuilder(elementIdPrefix).append(((IOptimizationElement)element).getId()).toString())).append("</name> ").append(style).append("<Point><coordinates>").append(curLon).append(",").append(curLat).append(",10</coordinates></Point></Placemark>").toString();
		}

		/// <summary>
		/// Routes with no element details fail this test, so writeSolution skips them entirely,
		/// including their start and end pins.
		/// </summary>
		private static bool hasElementDetails(Route route)
		{
			if (route.elementDetails().isEmpty())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adapter that reorders arguments for RouteWriter. The Solution argument is passed through
		/// but not read by writeRoute.
		/// </summary>
		private static Optional writeRouteOf(Solution solution, PrintWriter writer, string[] colors, Route route)
		{
			return writeRoute(solution, route, writer, colors);
		}

		private static void appendViolation(StringBuilder builder, com.draravan.jopt.config.types.Violation violation)
		{
			builder.append(new StringBuilder().append("\n").append((object)violation).toString());
		}

		/// <summary>
		/// Uses the position's location id when it has one, otherwise the given element id. For
		/// example, a stop "N1" at location "L7" gives "L7", and without a location it gives "N1".
		/// </summary>
		private static string effectiveLocationIdOf(string fallbackId, Position position)
		{
			return (string)position.locationId().orElse((object)fallbackId);
		}

		private static string endLocationIdOf(string fallbackId, Position position)
		{
			return (string)position.locationId().orElse((object)fallbackId);
		}

		/// <summary>
		/// Both ids must match exactly and in this direction, so a trip from A to B does not match
		/// a search from B to A.
		/// </summary>
		private static bool isTripBetween(string fromId, string toId, ResourceTrip trip)
		{
			if (String.instancehelper_equals(trip.fromElementId(), (object)fromId) && String.instancehelper_equals(trip.toElementId(), (object)toId))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes one coordinate line in KML order, longitude then latitude then altitude. Unlike
		/// writeLatLon, it does not flush, because writeTrip flushes once after the whole polyline.
		/// </summary>
		private static void writeCoordinate(PrintWriter writer, double altitude, Position position)
		{
			writer.println(new StringBuilder().append(position.longitude()).append(",").append(position.latitude()).append(",").append(altitude)
				.toString());
		}

		private string millis2date(long millis)
		{
			SimpleDateFormat format;
			GregorianCalendar calendar;
			format = new SimpleDateFormat("dd.MM.yyyy HH:mm:ss");
			(calendar = new GregorianCalendar()).setTimeInMillis(millis);
			return format.format(calendar.getTime());
		}

		/// <summary>
		/// Creates a new formatter on every call and formats in the default time zone and locale.
		/// For example, 0 millis in a UTC zone gives "01.01.1970 00:00:00".
		/// </summary>
		private static string millisTodate(long millis)
		{
			SimpleDateFormat format;
			GregorianCalendar calendar;
			format = new SimpleDateFormat("dd.MM.yyyy HH:mm:ss");
			(calendar = new GregorianCalendar()).setTimeInMillis(millis);
			return format.format(calendar.getTime());
		}

		/// <summary>
		/// Closes the Document and kml elements opened by writeKmlHeader, so it must be the last
		/// write. It flushes but leaves the stream open.
		/// </summary>
		private void writeEndDocument(PrintWriter targetWriter)
		{
			targetWriter.println("</Document></kml>");
			targetWriter.flush();
		}

		/// <summary>
		/// Opens the kml and Document elements, sets the document name and defines every style that
		/// the line and pins later refer to by id.
		/// </summary>
		private static void writeKmlHeader(Solution sol, PrintWriter targetWriter, string[] colors)
		{
			targetWriter.println("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			targetWriter.println("<kml xmlns=\"http://www.opengis.net/kml/2.2\">");
			targetWriter.println("<Document>");
			string title;
			Optional identOpt;
			title = "";
			if ((identOpt = sol.ident()).isPresent())
			{
				title = (string)identOpt.get();
			}
			// An empty ident is treated like a missing one, so the name falls back to "Export_"
			// followed by the current epoch millis.
			if (String.instancehelper_isEmpty(title))
			{
				title = new StringBuilder("Export_").append(java.lang.System.currentTimeMillis()).toString();
			}
			targetWriter.println(new StringBuilder("<name>").append(title).append("</name>").toString());
			// Defines one line style per color, named color0, color1 and so on. writeRoute picks
			// one by route id modulo the number of colors. The "ff" prefix is the alpha byte that
			// KML colors start with, which makes the line opaque.
			for (int index = 0; index < colors.Length; index++)
			{
				targetWriter.println(new StringBuilder("<Style id=\"color").append(index).append("\"><LineStyle><color>ff").append(colors[index]).append("</color><width>4</width></LineStyle><PolyStyle><color>7f00ff00</color></PolyStyle></Style>").toString());
			}
			// Defines the icon styles that pins refer to in styleUrl. writeRoute uses
			// DefaultStartTerminationStyle for start and end pins and DefaultNodeStyle for stops.
			targetWriter.println("<Style id=\"DefaultStartTerminationStyle\"><IconStyle><Icon><href>https://maps.google.com/mapfiles/kml/pushpin/blue-pushpin.png</href> </Icon></IconStyle> </Style><Style id=\"DefaultNodeStyle\"><IconStyle><Icon><href>https://maps.google.com/mapfiles/kml/pushpin/ylw-pushpin.png</href></Icon></IconStyle></Style><Style id=\"DefaultEventNodeStyle\"><IconStyle><Icon><href>https://maps.google.com/mapfiles/kml/pushpin/grn-pushpin.png</href></Icon></IconStyle></Style>");
			targetWriter.flush();
		}

		/// <summary>
		/// Writes a single coordinate and flushes at once. writeRoute uses it for the start point,
		/// for stops without a trip and for the end.
		/// </summary>
		private static void writeLatLon(PrintWriter targetWriter, Position lastKnowPos, double alt)
		{
			targetWriter.println(new StringBuilder().append(lastKnowPos.longitude()).append(",").append(lastKnowPos.latitude()).append(",").append(alt)
				.toString());
			targetWriter.flush();
		}

		/// <summary>
		/// Joins every pin with a leading newline and prints the whole text once. An empty list
		/// prints only a blank line.
		/// </summary>
		private static void writePlaceMarks(List points, PrintWriter targetWriter)
		{
			Iterator iterator;
			StringBuilder text = new StringBuilder();
			iterator = points.iterator();
			while (iterator.hasNext())
			{
				string point = (string)iterator.next();
				text.append(new StringBuilder().append("\n").append(point).toString());
			}
			targetWriter.println(text.toString());
			targetWriter.flush();
		}

		/// <summary>
		/// Writes one route's LineString to the writer and returns its pins, or returns an empty
		/// Optional when the route cannot be placed. The pin list holds the start pin first, then
		/// the stop pins in detail order, then the end pin if there is one.
		/// </summary>
		private static Optional writeRoute(Solution sol, Route r, PrintWriter targetWriter, string[] colors)
		{
			ImmutableList details;
			Optional tripsOpt;
			ArrayList placemarks;
			details = r.elementDetails();
			// Holds the route's trip list when the route carries trip data, and stays empty
			// otherwise. In that case every segment is drawn straight.
			tripsOpt = r.routeTrip().map((Function)(object)new RouteTripsSelector());
			placemarks = new ArrayList();
			Optional startOpt;
			if (!(startOpt = r.startPosition()).isPresent())
			{
				return Optional.empty();
			}
			Position lastPos;
			Optional locationOpt;
			// A start without a location id also drops the route, because later trip matching
			// needs an id to start from.
			if (!(locationOpt = (lastPos = (Position)startOpt.get()).locationId()).isPresent())
			{
				return Optional.empty();
			}
			string lastLocationId = (string)locationOpt.get();
			// The route's line is opened only once the start checks have passed, so a route that
			// is dropped writes nothing. The line starts at the start position.
			targetWriter.println(new StringBuilder().append("<Placemark> <name>").append(r.startElementId()).append("</name><styleUrl>#color").append(r.id() % colors.Length).append("</styleUrl><LineString> <extrude>1</extrude><tessellate>1</tessellate><altitudeMode>clampToGround </altitudeMode><coordinates>")
				.toString());
			// Every point of the line, including trip polyline points, is written with altitude
			// 1000. Pins use altitude 10.
			writeLatLon(targetWriter, lastPos, (double)1000);
			targetWriter.flush();
			// The start pin uses the route's start element id as its name and is compared with the
			// resource id to decide whether it gets a description.
			placemarks.add((object)createStartEndPlacemarkPoint(r.startElementId(), r.resourceId(), lastPos, "DefaultStartTerminationStyle", true));
			Iterator iterator = details.iterator();
			while (iterator.hasNext())
			{
				RouteElementDetail detail;
				string elementId;
				Optional tripOpt;
				Optional positionOpt;
				Position position;
				elementId = (detail = (RouteElementDetail)(object)iterator.next()).elementId();
				// A detail without an effective position also falls back to its element id here.
				string locationId = (string)detail.effectivePosition().map((Function)(object)new EffectiveLocationMapper(elementId)).orElse((object)elementId);
				// A trip is matched by the exact pair from the previous location id to this one.
				// If no trip matches, only the current point is written, so the line is drawn
				// straight.
				tripOpt = extractResoureTrip(tripsOpt, lastLocationId, locationId);
				// A detail without an effective position adds neither a coordinate nor a pin.
				if ((positionOpt = detail.effectivePosition()).isPresent())
				{
					position = (Position)positionOpt.get();
					if (tripOpt.isPresent())
					{
						writeTrip(targetWriter, ((ResourceTrip)tripOpt.get()).line(), (double)1000);
					}
					else
					{
						// Without a trip the current position is written, so the line runs straight
						// from the previous point to it. For stops A then B with no trips, the line
						// is start, A, B, end.
						writeLatLon(targetWriter, position, (double)1000);
					}
					placemarks.add((object)createPlacemarkPointNode(detail, position, "DefaultNodeStyle", ""));
					lastPos = position;
				}
				// The id moves forward even when the detail had no position. The next trip search
				// then starts from this element's id, although the line never passed through it.
				lastLocationId = locationId;
			}
			Optional endOpt;
			if ((endOpt = r.endPosition()).isPresent())
			{
				string endElementId = r.endElementId();
				// The end's location id is preferred, and the route's end element id is the
				// fallback. The result serves both as the trip target and as the end pin's name.
				string endId = (string)endOpt.map((Function)(object)new EndLocationMapper(endElementId)).orElse((object)endElementId);
				Optional endTripOpt;
				if ((endTripOpt = extractResoureTrip(tripsOpt, lastLocationId, endId)).isPresent())
				{
					writeTrip(targetWriter, ((ResourceTrip)endTripOpt.get()).line(), (double)1000);
				}
				else
				{
					// Without a matching trip, the line goes straight to the end position.
					writeLatLon(targetWriter, (Position)endOpt.get(), (double)1000);
				}
				placemarks.add((object)createStartEndPlacemarkPoint(endId, r.resourceId(), (Position)endOpt.get(), "DefaultStartTerminationStyle", false));
			}
			// Closes the LineString even when the route has no end. In that case the line stops at
			// the last positioned stop.
			targetWriter.println("</coordinates></LineString></Placemark>");
			targetWriter.flush();
			return Optional.of((object)placemarks);
		}

		/// <summary>
		/// Runs a sequential stream over the routes. Each route's line is written as a side effect
		/// while collect pulls that route through RouteWriter, so all lines appear in route order
		/// before any pin is printed. The result flattens every route's pins into one list, keeping
		/// route order.
		/// </summary>
		private static List writeSolution(Solution sol, PrintWriter targetWriter, string[] colors)
		{
			return (List)(object)sol.routes().stream().filter((Predicate)(object)new RouteHasElementDetailsFilter()).map((Function)(object)new RouteWriter(sol, targetWriter, colors)).filter((Predicate)(object)new PresentOptionalFilter()).map((Function)(object)new OptionalListUnwrapper()).flatMap((Function)(object)new ListToStreamMapper()).collect(Collectors.toList());
		}

		/// <summary>
		/// Writes every decoded point of the trip's polyline into the open coordinates list, then
		/// flushes once.
		/// </summary>
		private static void writeTrip(PrintWriter targetWriter, EncodedPolyline trip, double alt)
		{
			((Iterable)trip.decodedPolyline()).forEach((Consumer)(object)new PositionCoordinateWriter(targetWriter, alt));
			targetWriter.flush();
		}

		/// <summary>
		/// Returns true whenever no exception escapes. The order of the three calls forms the
		/// document: header and styles, then all route lines and all pins, then the closing tags.
		/// </summary>
		public virtual bool export(Solution sol, OutputStream fileOutputStream)
		{
			PrintWriter writer;
			// The writer is flushed in writeEndDocument but never closed, so the caller keeps
			// ownership of the stream and must close it. It writes UTF-8, as the header declares.
			writer = new PrintWriter(new OutputStreamWriter(fileOutputStream, java.nio.charset.StandardCharsets.UTF_8));
			writeKmlHeader(sol, writer, COLORS);
			writePlaceMarks(writeSolution(sol, writer, COLORS), writer);
			writeEndDocument(writer);
			return true;
		}

		private string generatePlacemarkPoint(ILogicEntityRoute curRoute, IOptimizationElement element, double curLat, double curLon, bool isRouteStart, bool isRouteTermination)
		{
			string namePrefix;
			namePrefix = "";
			if (isRouteStart)
			{
				namePrefix = "Start - ";
			}
			if (isRouteTermination)
			{
				namePrefix = "End - ";
			}
			if (element.getFlavour() == IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue)
			{
				return generatePlacemarkPointIResource((IResource)(object)element, curLat, curLon, "DefaultStartTerminationStyle", namePrefix);
			}
			if (element.getFlavour() == IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue)
			{
				return generatePlacemarkPointINode(curRoute, (INode)(object)element, curLat, curLon, "DefaultEventNodeStyle", namePrefix, !(isRouteStart || isRouteTermination));
			}
			if (element.hasRealGeoLocation())
			{
				string style = "DefaultNodeStyle";
				if (isRouteStart || isRouteTermination)
				{
					style = "DefaultStartTerminationStyle";
				}
				return generatePlacemarkPointINode(curRoute, (INode)(object)element, curLat, curLon, style, namePrefix, !(isRouteStart || isRouteTermination));
			}
			return "";
		}

		private void writePlaceMarkPoints(List points, PrintWriter targetWriter)
		{
			Iterator iterator;
			StringBuilder text;
			text = new StringBuilder();
			iterator = points.iterator();
			while (iterator.hasNext())
			{
				string point = (string)iterator.next();
				text.append(new StringBuilder().append("\n").append(point).toString());
			}
			targetWriter.println(text.toString());
			targetWriter.flush();
		}

		private void addPlaceMarkPoint(string point)
		{
			placeMarkPoints.add((object)point);
		}

		private List getPlaceMarkPoints()
		{
			return placeMarkPoints;
		}

		private const string BREAK_TAG = "<br/>";
		internal string exportTitle;
		/// <summary>
		/// Ten line colors, as six hex digits each, used by style index. For example, a route with
		/// id 13 uses color3, since 13 % 10 is 3.
		/// </summary>
		private static string[] COLORS = new string[10]
		{
			"aa0000",
			"00aa00",
			"0000aa",
			"cc6600",
			"cc0066",
			"0099cc",
			"999900",
			"003300",
			"003333",
			"660099"
		};
		private const string URL_RES = "https://maps.google.com/mapfiles/kml/pushpin/blue-pushpin.png";
		private const string URL_TWGN = "https://maps.google.com/mapfiles/kml/pushpin/ylw-pushpin.png";
		private const string URL_EVENT = "https://maps.google.com/mapfiles/kml/pushpin/grn-pushpin.png";
		private List placeMarkPoints;

		/// <summary>
		/// Predicate used by extractResoureTrip to keep trips whose from and to ids equal the
		/// stored pair. The and, negate and or members only forward to the interface defaults, as
		/// in the other nested predicates and functions.
		/// </summary>
		private sealed class ResourceTripMatcher : Predicate
		{
			private readonly string fromId;

			private readonly string toId;

			internal ResourceTripMatcher(string fromId, string toId)
			{
				this.fromId = fromId;
				this.toId = toId;
			}

			public bool test(object a)
			{
				return SolutionKMLExporter.isTripBetween(fromId, toId, (ResourceTrip)a);
			}

			public Predicate @and(Predicate a)
			{
				return Predicate.__DefaultMethods.@and(this, a);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate a)
			{
				return Predicate.__DefaultMethods.@or(this, a);
			}
		}

		/// <summary>
		/// Maps a route's RouteTrip to its trip list, so writeRoute holds an Optional list that is
		/// empty when the route has no trip data.
		/// </summary>
		private sealed class RouteTripsSelector : Function
		{
			internal RouteTripsSelector()
			{
			}

			public object apply(object a)
			{
				return (List)(object)((RouteTrip)a).trips();
			}

			public Function compose(Function a)
			{
				return Function.__DefaultMethods.compose(this, a);
			}

			public Function andThen(Function a)
			{
				return Function.__DefaultMethods.andThen(this, a);
			}
		}

		/// <summary>
		/// Maps a stop's effective position to its location id, falling back to the stop's element
		/// id.
		/// </summary>
		private sealed class EffectiveLocationMapper : Function
		{
			private readonly string fallbackId;

			internal EffectiveLocationMapper(string fallbackId)
			{
				this.fallbackId = fallbackId;
			}

			public object apply(object a)
			{
				return SolutionKMLExporter.effectiveLocationIdOf(fallbackId, (Position)a);
			}

			public Function compose(Function a)
			{
				return Function.__DefaultMethods.compose(this, a);
			}

			public Function andThen(Function a)
			{
				return Function.__DefaultMethods.andThen(this, a);
			}
		}

		/// <summary>
		/// Maps the end position to its location id, falling back to the route's end element id.
		/// </summary>
		private sealed class EndLocationMapper : Function
		{
			private readonly string fallbackId;

			internal EndLocationMapper(string fallbackId)
			{
				this.fallbackId = fallbackId;
			}

			public object apply(object a)
			{
				return SolutionKMLExporter.endLocationIdOf(fallbackId, (Position)a);
			}

			public Function compose(Function a)
			{
				return Function.__DefaultMethods.compose(this, a);
			}

			public Function andThen(Function a)
			{
				return Function.__DefaultMethods.andThen(this, a);
			}
		}

		/// <summary>
		/// Writes each decoded polyline point as a coordinate with a fixed altitude, without
		/// flushing per point.
		/// </summary>
		private sealed class PositionCoordinateWriter : Consumer
		{
			private readonly PrintWriter writer;

			private readonly double altitude;

			internal PositionCoordinateWriter(PrintWriter writer, double altitude)
			{
				this.writer = writer;
				this.altitude = altitude;
			}

			public void accept(object a)
			{
				SolutionKMLExporter.writeCoordinate(writer, altitude, (Position)a);
			}

			public Consumer andThen(Consumer a)
			{
				return Consumer.__DefaultMethods.andThen(this, a);
			}
		}

		/// <summary>
		/// Appends each violation's string form after a newline into the builder shared by one
		/// stop's violation section.
		/// </summary>
		private sealed class ViolationAppender : Consumer
		{
			private readonly StringBuilder builder;

			internal ViolationAppender(StringBuilder builder)
			{
				this.builder = builder;
			}

			public void accept(object a)
			{
				SolutionKMLExporter.appendViolation(builder, (com.draravan.jopt.config.types.Violation)a);
			}

			public Consumer andThen(Consumer a)
			{
				return Consumer.__DefaultMethods.andThen(this, a);
			}
		}

		/// <summary>
		/// First stage of writeSolution. It keeps only routes that have element details.
		/// </summary>
		private sealed class RouteHasElementDetailsFilter : Predicate
		{
			internal RouteHasElementDetailsFilter()
			{
			}

			public bool test(object a)
			{
				return SolutionKMLExporter.hasElementDetails((Route)a);
			}

			public Predicate @and(Predicate a)
			{
				return Predicate.__DefaultMethods.@and(this, a);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate a)
			{
				return Predicate.__DefaultMethods.@or(this, a);
			}
		}

		/// <summary>
		/// Carries the solution, writer and colors into the stream. Applying it writes the route's
		/// line as a side effect and returns the route's optional pin list.
		/// </summary>
		private sealed class RouteWriter : Function
		{
			private readonly Solution solution;

			private readonly PrintWriter writer;

			private readonly string[] colors;

			internal RouteWriter(Solution solution, PrintWriter writer, string[] colors)
			{
				this.solution = solution;
				this.writer = writer;
				this.colors = colors;
			}

			public object apply(object a)
			{
				return SolutionKMLExporter.writeRouteOf(solution, writer, colors, (Route)a);
			}

			public Function compose(Function a)
			{
				return Function.__DefaultMethods.compose(this, a);
			}

			public Function andThen(Function a)
			{
				return Function.__DefaultMethods.andThen(this, a);
			}
		}

		/// <summary>
		/// Drops the empty results of routes that writeRoute skipped for lacking a usable start.
		/// </summary>
		private sealed class PresentOptionalFilter : Predicate
		{
			internal PresentOptionalFilter()
			{
			}

			public bool test(object a)
			{
				return ((Optional)a).isPresent();
			}

			public Predicate @and(Predicate a)
			{
				return Predicate.__DefaultMethods.@and(this, a);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate a)
			{
				return Predicate.__DefaultMethods.@or(this, a);
			}
		}

		/// <summary>
		/// Runs only after PresentOptionalFilter, so get is never called on an empty Optional.
		/// </summary>
		private sealed class OptionalListUnwrapper : Function
		{
			internal OptionalListUnwrapper()
			{
			}

			public object apply(object a)
			{
				return (List)((Optional)a).get();
			}

			public Function compose(Function a)
			{
				return Function.__DefaultMethods.compose(this, a);
			}

			public Function andThen(Function a)
			{
				return Function.__DefaultMethods.andThen(this, a);
			}
		}

		/// <summary>
		/// Lets flatMap join the pin lists of all routes into one stream, keeping route order.
		/// </summary>
		private sealed class ListToStreamMapper : Function
		{
			internal ListToStreamMapper()
			{
			}

			public object apply(object a)
			{
				return ((Collection)(List)a).stream();
			}

			public Function compose(Function a)
			{
				return Function.__DefaultMethods.compose(this, a);
			}

			public Function andThen(Function a)
			{
				return Function.__DefaultMethods.andThen(this, a);
			}
		}
	}
}
