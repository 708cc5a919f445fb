/*
 * Writes the routes of an optimization entity to a stream as a KML document. The three public
 * export overloads narrow a result to its container and the container to its entity, and the
 * entity overload then calls writeHeader, writeRoute once per route, writePlaceMarkPoints and
 * writeEndDocument in that order. While writeRoute draws each route's line, it builds one pin
 * placemark string per drawn stop and stores it in the instance-wide placeMarkPoints list. All
 * pins are therefore written after every route line. The list is cleared at the start of each
 * export, so one instance must not run two exports at the same time.
 */
using System;
namespace com.draravan.jopt.io.exporting.kml
{
	
	/// <summary>
	/// Keeps three pieces of per-instance state: the title, the ten line colours and the pending
	/// pin list. The pin list is filled during writeRoute and emptied at the start of the next
	/// export.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.draravan.jopt.io.exporting.IEntityExporter"})]
	[Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EntityKMLExporter : global::com.draravan.jopt.io.exporting.IEntityExporter, global::com.draravan.jopt.io.exporting.IExporter, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Used to end the opening-hours line in node descriptions; the other line breaks in
		// descriptions are written as literals.
		private const string BREAK_TAG = "<br/>";
		
		private const long serialVersionUID = 2288741180998689394L;
		
		// An empty title makes writeHeader generate a name from the current time instead.
		internal string exportTitle;
		
		private const string URL_RES = "http://maps.google.com/mapfiles/kml/pushpin/blue-pushpin.png";
		
		private const string URL_TWGN = "http://maps.google.com/mapfiles/kml/pushpin/ylw-pushpin.png";
		
		private const string URL_EVENT = "http://maps.google.com/mapfiles/kml/pushpin/grn-pushpin.png";
		
		// Holds ready-made Placemark strings, one per pin, in the order writeRoute produced them;
		// entries may be empty strings.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List placeMarkPoints;
		
		// Six hex digits per entry; writeHeader turns index i into a style named "color" plus i,
		// and writeRoute picks the entry at routeId modulo the array length.
		internal string[] color;
		
		// Appends the numeric character reference for the given code to aBuilder rather than
		// returning it, so forHTML can stream the result into its own buffer.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0})]
		private static void  addCharEntity(global::java.lang.Integer aIdx, global::java.lang.StringBuilder aBuilder)
		{
			// Pads the code to three digits, so 9 becomes "&#009;" and 33 becomes "&#033;". Codes
			// of 100 and above, such as 123, are written unpadded as "&#123;".
			string padding = "";
			if (aIdx.intValue() <= 9)
			{
				padding = "00";
			}
			else if (aIdx.intValue() <= 99)
			{
				padding = "0";
			}
			string numbers = new global::java.lang.StringBuilder().append(padding).append(aIdx.toString()).toString();
			aBuilder.append(new global::java.lang.StringBuilder().append("&#").append(numbers).append(";").toString());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0})]
		private void  addPlaceMarkPoint(string point)
		{
			placeMarkPoints.add(point);
		}
		
		// Returns the live array rather than a copy, so a caller that changes an entry changes the
		// styles written by later exports.
		public virtual string[] getColors()
		{
			return color;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0})]
		public virtual bool export(global::com.draravan.jopt.io.shared.IEntityContainer enc, global::java.io.OutputStream fileOutputStream)
		{
			if (enc == null)
			{
				string errorMessage = "The entity container can not be null.";
				throw new global::java.lang.IllegalStateException(errorMessage);
			}
			global::com.draravan.jopt.member.bucket.entity.IEntity entity = enc.getEntity();
			return export(entity, fileOutputStream);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0})]
		public virtual bool export(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::java.io.OutputStream fileOutputStream)
		{
			EntityKMLExporter __internalClosure = this;
			if (en == null)
			{
				string errorMessage = "The entity in the provided container can not be null.";
				throw new global::java.lang.IllegalStateException(errorMessage);
			}
			global::java.io.PrintWriter targetWriter = new global::java.io.PrintWriter(fileOutputStream);
			// Pins left from an earlier export of this exporter are dropped.
			placeMarkPoints.clear();
			writeHeader(targetWriter);
			// Each route becomes one line placemark, written in the order getRoutes iterates them.
			global::java.util.Iterator routesIterator = en.getRoutes().iterator();
			while (routesIterator.hasNext())
			{
				global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) routesIterator.next();
				writeRoute(curRoute, targetWriter);
			}
			// Pins are written only after every route is finished, because writeRoute collects
			// them instead of printing them.
			writePlaceMarkPoints(__internalClosure.getPlaceMarkPoints(), targetWriter);
			writeEndDocument(targetWriter);
			return true;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0})]
		private string  forHTML(string aText)
		{
			global::java.lang.StringBuilder result = new global::java.lang.StringBuilder();
			global::java.text.StringCharacterIterator iterator = new global::java.text.StringCharacterIterator(aText);
			int character = iterator.current();
			while (character != '\uffff')
			{
				if (character == '<')
				{
					result.append("&lt;");
				}
				else if (character == '>')
				{
					result.append("&gt;");
				}
				else if (character == '&')
				{
					result.append("&amp;");
				}
				else if (character == '"')
				{
					result.append("&quot;");
				}
				else if (character == 9)
				{
					addCharEntity(global::java.lang.Integer.valueOf(9), result);
				}
				else if (character == 33)
				{
					addCharEntity(global::java.lang.Integer.valueOf(33), result);
				}
				else if (character == 35)
				{
					addCharEntity(global::java.lang.Integer.valueOf(35), result);
				}
				else if (character == 36)
				{
					addCharEntity(global::java.lang.Integer.valueOf(36), result);
				}
				else if (character == 37)
				{
					addCharEntity(global::java.lang.Integer.valueOf(37), result);
				}
				else if (character == 39)
				{
					addCharEntity(global::java.lang.Integer.valueOf(39), result);
				}
				else if (character == 40)
				{
					addCharEntity(global::java.lang.Integer.valueOf(40), result);
				}
				else if (character == 41)
				{
					addCharEntity(global::java.lang.Integer.valueOf(41), result);
				}
				else if (character == 42)
				{
					addCharEntity(global::java.lang.Integer.valueOf(42), result);
				}
				else if (character == 43)
				{
					addCharEntity(global::java.lang.Integer.valueOf(43), result);
				}
				else if (character == 44)
				{
					addCharEntity(global::java.lang.Integer.valueOf(44), result);
				}
				else if (character == 45)
				{
					addCharEntity(global::java.lang.Integer.valueOf(45), result);
				}
				else if (character == 46)
				{
					addCharEntity(global::java.lang.Integer.valueOf(46), result);
				}
				else if (character == 47)
				{
					addCharEntity(global::java.lang.Integer.valueOf(47), result);
				}
				else if (character == 58)
				{
					addCharEntity(global::java.lang.Integer.valueOf(58), result);
				}
				else if (character == 59)
				{
					addCharEntity(global::java.lang.Integer.valueOf(59), result);
				}
				else if (character == 61)
				{
					addCharEntity(global::java.lang.Integer.valueOf(61), result);
				}
				else if (character == 63)
				{
					addCharEntity(global::java.lang.Integer.valueOf(63), result);
				}
				else if (character == 64)
				{
					addCharEntity(global::java.lang.Integer.valueOf(64), result);
				}
				else if (character == 91)
				{
					addCharEntity(global::java.lang.Integer.valueOf(91), result);
				}
				else if (character == 92)
				{
					addCharEntity(global::java.lang.Integer.valueOf(92), result);
				}
				else if (character == 93)
				{
					addCharEntity(global::java.lang.Integer.valueOf(93), result);
				}
				else if (character == 94)
				{
					addCharEntity(global::java.lang.Integer.valueOf(94), result);
				}
				else if (character == 95)
				{
					addCharEntity(global::java.lang.Integer.valueOf(95), result);
				}
				else if (character == 96)
				{
					addCharEntity(global::java.lang.Integer.valueOf(96), result);
				}
				else if (character == 123)
				{
					addCharEntity(global::java.lang.Integer.valueOf(123), result);
				}
				else if (character == 124)
				{
					addCharEntity(global::java.lang.Integer.valueOf(124), result);
				}
				else if (character == 125)
				{
					addCharEntity(global::java.lang.Integer.valueOf(125), result);
				}
				else if (character == 126)
				{
					addCharEntity(global::java.lang.Integer.valueOf(126), result);
				}
				else
				{
					// Letters, digits, spaces and non-ASCII characters fall through to here and
					// are copied as they are.
					result.append((char) character);
				}
				character = iterator.next();
			}
			return result.toString();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0, 0, 0, 0, 0})]
		private string  generatePlacemarkPoint(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.member.unit.IOptimizationElement element, double curLat, double curLon, bool isRouteStart, bool isRouteTermination)
		{
			int start = isRouteStart ? 1 : 0;
			int end = isRouteTermination ? 1 : 0;
			string rangeString = "";
			if (start != 0)
			{
				rangeString = "Start - ";
			}
			if (end != 0)
			{
				rangeString = "End - ";
			}
			if (element.getFlavour() == global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue)
			{
				return generatePlacemarkPointIResource((global::com.draravan.jopt.member.unit.resource.IResource) element, curLat, curLon, "DefaultStartTerminationStyle", rangeString);
			}
			if (element.getFlavour() == global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue)
			{
				// The last argument is true only when the stop is neither start nor end, so end
				// points get a short description with just the visiting resource.
				return generatePlacemarkPointINode(curRoute, (global::com.draravan.jopt.member.unit.node.INode) element, curLat, curLon, "DefaultEventNodeStyle", rangeString, (start != 0 || end != 0 ? 0 : 1) != 0);
			}
			if (element.hasRealGeoLocation())
			{
				string style_1 = "DefaultNodeStyle";
				if (start != 0 || end != 0)
				{
					style_1 = "DefaultStartTerminationStyle";
				}
				return generatePlacemarkPointINode(curRoute, (global::com.draravan.jopt.member.unit.node.INode) element, curLat, curLon, style_1, rangeString, (start != 0 || end != 0 ? 0 : 1) != 0);
			}
			else
			{
				// The caller still stores this empty string, which becomes a blank line among the
				// pins.
				return "";
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0, 0, 0, 0, 0, 0})]
		private string  generatePlacemarkPointINode(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.member.unit.node.INode element, double curLat, double curLon, string style, string elementIdPrefix, bool isWithinRoute)
		{
			int withinRoute = isWithinRoute ? 1 : 0;
			global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem details = curRoute.getRouteElementsDetailController().getElementDetails(element);
			// Violations are looked up by node id in the route's cost-and-violation controller.
			global::java.util.List violations = curRoute.getRouteCostAndViolationController().getNodeViolations(element.getId());
			global::java.lang.StringBuilder violationsSting = new global::java.lang.StringBuilder();
			if (withinRoute != 0)
			{
				global::java.util.Iterator violationsIterator = violations.iterator();
				while (violationsIterator.hasNext())
				{
					global::com.draravan.jopt.member.unit.violation.IViolation currentViolation = (global::com.draravan.jopt.member.unit.violation.IViolation) violationsIterator.next();
					// Each violation goes on its own line; String.valueOf writes "null" for a null
					// entry instead of throwing.
					violationsSting.append("\n" + global::java.lang.String.valueOf(currentViolation));
				}
				// The fallback text appears only for stops inside a route, since the builder stays
				// empty otherwise.
				if (global::java.lang.String.instancehelper_isEmpty(violationsSting.toString()))
				{
					violationsSting.append("NO VIOLATIONS");
				}
			}
			string additionalInfo = "";
			string timeWindowInfo = "";
			// The time window and cluster text are added only when the detail's element is itself
			// a node.
			if (withinRoute != 0 && details.getElement() is global::com.draravan.jopt.member.unit.node.INode)
			{
				global::com.draravan.jopt.member.unit.node.INode inode = (global::com.draravan.jopt.member.unit.node.INode) details.getElement();
				// The chosen opening-hours index selects which duty-hours entry's time window is
				// shown.
				int index = details.getChosenOpeningHoursIndex();
				global::com.draravan.jopt.member.unit.hours.TimeWindow window = ((global::com.draravan.jopt.member.unit.hours.IDutyHours) inode.getDutyHours().get(index)).getTimeWindow();
				timeWindowInfo = new global::java.lang.StringBuilder().append("Open: ").append(millis2date(window.getHoursBeginInMillis())).append(" to ").append(millis2date(window.getHoursEndInMillis())).append(EntityKMLExporter.BREAK_TAG).toString();
				if (inode.isUseJointVisitDuration())
				{
					additionalInfo = "<br/>Wants to be part of a cluster: true";
				}
			}
			string additionalDesc;
			if (withinRoute != 0)
			{
				// Integer division gives whole minutes, so a duration of 150000 becomes 150000 /
				// 1000 = 150, then 150 / 60 = 2, with the half minute dropped. The resource id and
				// violation text go through forHTML, but the break tags stay as literal markup.
				additionalDesc = new global::java.lang.StringBuilder().append("<description>").append(timeWindowInfo).append("Arrival time: ").append(millis2date(details.getArrivalTime())).append("<br/>Visit duration  : ").append(((int) (details.getDurationTime() / 1000 / 60))).append(" [min]<br/>").append("Departure time   : ").append(millis2date(details.getDepartureTime())).append("<br/>Visting Resource: ").append(forHTML(curRoute.getCurrentVisitingResource().getId())).append(additionalInfo).append("<br/>Violations: ").append(forHTML(violationsSting.toString())).append("</description>").toString();
			}
			else
			{
				additionalDesc = new global::java.lang.StringBuilder().append("<description><br/>Visting Resource: ").append(forHTML(curRoute.getCurrentVisitingResource().getId())).append("</description>").toString();
			}
			string result = "";
			string style_1 = new global::java.lang.StringBuilder().append("<styleUrl>#").append(style).append("</styleUrl> ").toString();
			// KML coordinates are longitude first, then latitude, then altitude, which is fixed at
			// 10 here.
			result = new global::java.lang.StringBuilder().append(result).append("<Placemark><name>").append(forHTML(new global::java.lang.StringBuilder().append(elementIdPrefix).append(element.getId()).toString())).append("</name>").append(style_1).append(additionalDesc).append("<Point><coordinates>").append(curLon).append(",").append(curLat).append(",10</coordinates></Point></Placemark>").toString();
			return result;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0, 0, 0, 0})]
		private string  generatePlacemarkPointIResource(global::com.draravan.jopt.member.unit.resource.IResource element, double curLat, double curLon, string style, string elementIdPrefix)
		{
			string result = "";
			string style_1 = new global::java.lang.StringBuilder().append("<styleUrl>#").append(style).append("</styleUrl> ").toString();
			result = new global::java.lang.StringBuilder().append(result).append("<Placemark><name>").append(forHTML(new global::java.lang.StringBuilder().append(elementIdPrefix).append(element.getId()).toString())).append("</name> ").append(style_1).append("<Point><coordinates>").append(curLon).append(",").append(curLat).append(",10</coordinates></Point></Placemark>").toString();
			return result;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EntityKMLExporter()
		: base()
		{
			exportTitle = "";
			color = new string[]{ "aa0000", "00aa00", "0000aa", "cc6600", "cc0066", "0099cc", "999900", "003300", "003333", "660099" };
			placeMarkPoints = new global::java.util.ArrayList();
		}
		
		[IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List  getPlaceMarkPoints()
		{
			return placeMarkPoints;
		}
		
		// An empty value here makes writeHeader generate a title.
		public virtual string  getTitel()
		{
			return exportTitle;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0})]
		private string  millis2date(long millis)
		{
			global::java.text.SimpleDateFormat format = new global::java.text.SimpleDateFormat("dd.MM.yyyy HH:mm:ss");
			global::java.util.GregorianCalendar calendar = (new global::java.util.GregorianCalendar());
			calendar.setTimeInMillis(millis);
			return format.format(calendar.getTime());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0})]
		private void  writeEndDocument(global::java.io.PrintWriter targetWriter)
		{
			targetWriter.println("</Document></kml>");
			targetWriter.flush();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0})]
		private void  writeHeader(global::java.io.PrintWriter targetWriter)
		{
			targetWriter.println("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			targetWriter.println("<kml xmlns=\"http://www.opengis.net/kml/2.2\">");
			targetWriter.println("<Document>");
			string title;
			if (!global::java.lang.String.instancehelper_isEmpty(getTitel()))
			{
				title = getTitel();
			}
			else
			{
				// The fallback title is "Export_" followed by the current epoch milliseconds, so
				// each untitled export gets a different name.
				title = new global::java.lang.StringBuilder().append("Export_").append(global::java.lang.System.currentTimeMillis()).toString();
			}
			targetWriter.println(new global::java.lang.StringBuilder().append("<name>").append(title).append("</name>").toString());
			for (int i = 0; i < color.Length; i++)
			{
				// Prefixing "ff" turns each six-digit colour into the eight-digit KML form with
				// full opacity; every line is 4 wide.
				targetWriter.println(new global::java.lang.StringBuilder().append("<Style id=\"color").append(i).append("\"><LineStyle><color>ff").append(getColors()[i]).append("</color><width>4</width></LineStyle><PolyStyle><color>7f00ff00</color></PolyStyle></Style>").toString());
			}
			// These three style ids must match the names passed by generatePlacemarkPoint, or pins
			// lose their icons.
			targetWriter.println("<Style id=\"DefaultStartTerminationStyle\"><IconStyle><Icon><href>http://maps.google.com/mapfiles/kml/pushpin/blue-pushpin.png</href> </Icon></IconStyle> </Style><Style id=\"DefaultNodeStyle\"><IconStyle><Icon><href>http://maps.google.com/mapfiles/kml/pushpin/ylw-pushpin.png</href></Icon></IconStyle></Style><Style id=\"DefaultEventNodeStyle\"><IconStyle><Icon><href>http://maps.google.com/mapfiles/kml/pushpin/grn-pushpin.png</href></Icon></IconStyle></Style>");
			targetWriter.flush();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;Ljava/io/PrintWriter;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0})]
		private void  writePlaceMarkPoints(global::java.util.List points, global::java.io.PrintWriter targetWriter)
		{
			global::java.lang.StringBuilder result = new global::java.lang.StringBuilder();
			global::java.util.Iterator iterator = points.iterator();
			while (iterator.hasNext())
			{
				string point = (string) iterator.next();
				result.append("\n" + point);
			}
			targetWriter.println(result.toString());
			targetWriter.flush();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0})]
		private void  writeRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::java.io.PrintWriter targetWriter)
		{
			EntityKMLExporter __internalClosure = this;
			global::java.io.PrintWriter jClsThis = targetWriter;
			// For example, with ten colours, route id 23 uses style color3.
			jClsThis.println(new global::java.lang.StringBuilder().append("<Placemark> <name>").append(curRoute.getRouteStart().getId()).append("</name><styleUrl>#color").append(curRoute.getRouteId() % __internalClosure.color.Length).append("</styleUrl><LineString> <extrude>1</extrude><tessellate>1</tessellate><altitudeMode>clampToGround </altitudeMode><coordinates>").toString());
			targetWriter.flush();
			global::com.draravan.jopt.member.unit.IOptimizationElement curElement = curRoute.getRouteStart();
			double startLatitude = curElement.getLatitude();
			double startLongitude = curElement.getLongitude();
			double prevLatitude = startLatitude;
			double prevLongitude = startLongitude;
			targetWriter.println(new global::java.lang.StringBuilder().append(startLongitude).append(",").append(startLatitude).append(",10").toString());
			targetWriter.flush();
			// The start pin gets the "Start - " prefix and the start/termination style.
			__internalClosure.addPlaceMarkPoint(__internalClosure.generatePlacemarkPoint(curRoute, curElement, startLatitude, startLongitude, true, false));
			// Sorting by arrival time makes the line follow the visit order.
			global::java.util.Iterator iter = curRoute.getRouteElementsDetailController().getAsSortedList(global::com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer).iterator();
			while (iter.hasNext())
			{
				global::com.draravan.jopt.member.unit.IOptimizationElement element = ((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) iter.next()).getElement();
				// Located stops also update the last known position, which later stops without a
				// location reuse.
				if (element.hasRealGeoLocation())
				{
					string chunk = new global::java.lang.StringBuilder().append(element.getLongitude()).append(",").append(element.getLatitude()).append(",1000").toString();
					targetWriter.println(chunk);
					targetWriter.flush();
					prevLatitude = element.getLatitude();
					prevLongitude = element.getLongitude();
					__internalClosure.addPlaceMarkPoint(__internalClosure.generatePlacemarkPoint(curRoute, element, prevLatitude, prevLongitude, false, false));
				}
				else if (element.getFlavour() == global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue)
				{
					string chunk = new global::java.lang.StringBuilder().append(prevLongitude).append(",").append(prevLatitude).append(",1000").toString();
					targetWriter.println(chunk);
					targetWriter.flush();
					__internalClosure.addPlaceMarkPoint(__internalClosure.generatePlacemarkPoint(curRoute, element, prevLatitude, prevLongitude, false, false));
				}
			}
			// An end point is drawn for closed routes and for routes ending at an element other
			// than the visiting resource. An open route that ends at the resource itself stops at
			// its last visited stop.
			if (curRoute.isClosedRoute() || curRoute.getRouteTermination() != curRoute.getCurrentVisitingResource())
			{
				double endLat;
				double endLon;
				global::com.draravan.jopt.member.unit.IOptimizationElement routeTermination = curRoute.getRouteTermination();
				// A resource with an alternate destination ends the line at that destination
				// instead of its own position.
				if (routeTermination.getFlavour() == global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue)
				{
					if (((global::com.draravan.jopt.member.unit.resource.IResource) routeTermination).hasAlternateDestination())
					{
						endLat = ((global::com.draravan.jopt.member.unit.resource.IResource) routeTermination).getDestinationLatitude();
						endLon = ((global::com.draravan.jopt.member.unit.resource.IResource) routeTermination).getDestinationLongitude();
					}
					else
					{
						endLat = routeTermination.getLatitude();
						endLon = routeTermination.getLongitude();
					}
				}
				else
				{
					// A termination without a real location repeats the last known position, so
					// the line does not jump elsewhere.
					if (!routeTermination.hasRealGeoLocation())
					{
						endLat = prevLatitude;
						endLon = prevLongitude;
					}
					else
					{
						endLat = routeTermination.getLatitude();
						endLon = routeTermination.getLongitude();
					}
				}
				targetWriter.println(new global::java.lang.StringBuilder().append(endLon).append(",").append(endLat).append(",10").toString());
				targetWriter.flush();
				// The end pin gets the "End - " prefix and is built from the termination's own
				// latitude and longitude.
				__internalClosure.addPlaceMarkPoint(__internalClosure.generatePlacemarkPoint(curRoute, routeTermination, routeTermination.getLatitude(), routeTermination.getLongitude(), false, true));
			}
			// Closes the line placemark; the pins queued above are written later by export.
			targetWriter.println("</coordinates></LineString></Placemark>");
			targetWriter.flush();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0, 0})]
		public virtual bool export(global::com.draravan.jopt.framework.outcomewrapper.IOptimizationResult result, global::java.io.OutputStream fileOutputStream)
		{
			if (result == null)
			{
				string errorMessage = "The Result can not be null.";
				throw new global::java.lang.IllegalStateException(errorMessage);
			}
			global::com.draravan.jopt.io.shared.IEntityContainer enc = result.getContainer();
			if (enc == null)
			{
				string errorMessage = "The entity container can not be null.";
				throw new global::java.lang.IllegalStateException(errorMessage);
			}
			global::com.draravan.jopt.member.bucket.entity.IEntity entity = enc.getEntity();
			return export(entity, fileOutputStream);
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {0})]
		public virtual void  setTitle(string exportTitle)
		{
			this.exportTitle = exportTitle;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool export(object obj, global::java.io.OutputStream os)
		{
			return export((global::com.draravan.jopt.io.shared.IEntityContainer) obj, os);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(EntityKMLExporter value)
		{
			return global::java.io.Serializable.Cast(value);
		}
		
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		// Forwards the interface call to the protected virtual method so subclasses can override
		// it.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected EntityKMLExporter(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
