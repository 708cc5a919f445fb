#pragma warning disable 109, 1591
namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// The IKVM attribute attaches a Java source file name to this type, and the type derives from
	/// java.lang.Object rather than directly from System.Object.
	/// </summary>
	[global::IKVM.Attributes.SourceFileAttribute("OptimizationConfigSchemaExamples.java")]
	public class OptimizationConfigSchemaExamples : global::java.lang.Object
	{
		/// <summary>
		/// The constructor is private and empty, so no code outside the class can create an
		/// instance. NoInlining only affects how the JIT compiles this body.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private OptimizationConfigSchemaExamples()
		{
		}
		/// <summary>
		/// The key document is one JSON object with version, identifier, description, contact, a
		/// modules array and a key field. The first module entry has a numeric max, and the second
		/// has creation and due date strings. The module name key is spelled with a trailing colon
		/// inside the quotes, and any reader that looks it up must use that exact spelling. Because
		/// this is a const, C# copies its value into every assembly that references it, so a change
		/// only takes effect after those assemblies are rebuilt.
		/// </summary>
		public new const string KEY_JSON = "{\r\n  \"version\" : \"1.0\",\r\n  \"identifier\" : \"PUBLIC-\",\r\n  \"description\" : \"Key provided to" +
" for evaluation purpose from DRARAVAN evolutions GmbH.\",\r\n  \"contact\" : \"Everybody\",\r\n  \"modules\" : [ {\r\n  " +
"  \"Module:\" : \"Elements\",\r\n    \"max\" : 10\r\n  }, {\r\n    \"Module:\" : \"Date\",\r\n    \"creation\" " +
": \"2020-05-20\",\r\n    \"due\" : \"2021-05-20\"\r\n  } ],\r\n  \"key\" : \"PUBLIC-LICENSE_KEY_PLACEHOLDER" +
"\"\r\n}";
		/// <summary>
		/// A single geo node has a type object whose position holds latitude and longitude. The "_"
		/// discriminator appears both before and after the position. It also has two opening-hour
		/// windows, each a UTC begin/end pair with a zone id. Each window runs 07:00Z to 16:00Z,
		/// which is nine hours on each of two consecutive days. Durations are ISO-8601 strings:
		/// PT20M is 20 minutes and PT1S is one second. The CR/LF and tab characters are only
		/// layout, which JSON parsers skip between tokens.
		/// </summary>
		public new const string NODE_JSON_EXAMPLE = "{\r\n\t\t\t\"id\": \"Aachen\",\r\n\t\t\t\"type\": {\r\n\t\t\t\t\"_\": \"Geo\",\r\n\t\t\t\t\"position\":" +
" {\r\n\t\t\t\t\t\"latitude\": 50.775346,\r\n\t\t\t\t\t\"longitude\": 6.083887\r\n\t\t\t\t},\r\n\t\t\t\t\"_\": \"Geo\"\r\n" +
"\t\t\t},\r\n\t\t\t\"openingHours\": [{\r\n\t\t\t\t\t\"begin\": \"2020-03-06T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2" +
"020-03-06T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}, {\r\n\t\t\t\t\t\"begin\": \"2020-03-07T07" +
":00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-07T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}\r\n\t" +
"\t\t],\r\n\t\t\t\"visitDuration\": \"PT20M\",\r\n\t\t\t\"priority\": 1,\r\n\t\t\t\"minVisitDuration\": \"PT1S\",\r\n" +
"\t\t\t\"isWaitOnEarlyArrivalFirstNode\": false\r\n\t\t}";
		/// <summary>
		/// The array holds seven nodes in this order: Aachen, Oberhausen, Essen, Wuppertal, Koeln,
		/// Heilbronn, Stuttgart. Its first element has the same text as the single-node example
		/// above, so an edit to one should be mirrored in the other if they are meant to match. The
		/// other six differ from it only in id and coordinates. All seven share the same two
		/// opening windows, the 20-minute visit, priority 1, the one-second minimum visit and a
		/// false wait flag.
		/// </summary>
		public new const string NODES_JSON_EXAMPLE = "[{\r\n\t\t\t\"id\": \"Aachen\",\r\n\t\t\t\"type\": {\r\n\t\t\t\t\"_\": \"Geo\",\r\n\t\t\t\t\"position\":" +
" {\r\n\t\t\t\t\t\"latitude\": 50.775346,\r\n\t\t\t\t\t\"longitude\": 6.083887\r\n\t\t\t\t},\r\n\t\t\t\t\"_\": \"Geo\"\r\n" +
"\t\t\t},\r\n\t\t\t\"openingHours\": [{\r\n\t\t\t\t\t\"begin\": \"2020-03-06T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2" +
"020-03-06T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}, {\r\n\t\t\t\t\t\"begin\": \"2020-03-07T07" +
":00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-07T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}\r\n\t" +
"\t\t],\r\n\t\t\t\"visitDuration\": \"PT20M\",\r\n\t\t\t\"priority\": 1,\r\n\t\t\t\"minVisitDuration\": \"PT1S\",\r\n" +
"\t\t\t\"isWaitOnEarlyArrivalFirstNode\": false\r\n\t\t}, {\r\n\t\t\t\"id\": \"Oberhausen\",\r\n\t\t\t\"type\": {\r\n\t\t\t\t\"_\": \"Geo\",\r\n\t\t\t\t\"position\"" +
": {\r\n\t\t\t\t\t\"latitude\": 51.4667,\r\n\t\t\t\t\t\"longitude\": 6.85\r\n\t\t\t\t},\r\n\t\t\t\t\"_\": \"Geo\"\r\n\t\t\t},\r\n" +
"\t\t\t\"openingHours\": [{\r\n\t\t\t\t\t\"begin\": \"2020-03-06T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-06T16:00:00Z" +
"\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}, {\r\n\t\t\t\t\t\"begin\": \"2020-03-07T07:00:00Z\",\r\n\t\t\t\t" +
"\t\"end\": \"2020-03-07T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}\r\n\t\t\t],\r\n\t\t\t\"visit" +
"Duration\": \"PT20M\",\r\n\t\t\t\"priority\": 1,\r\n\t\t\t\"minVisitDuration\": \"PT1S\",\r\n\t\t\t\"isWaitOnEarlyArrival" +
"FirstNode\": false\r\n\t\t}, {\r\n\t\t\t\"id\": \"Essen\",\r\n\t\t\t\"type\": {\r\n\t\t\t\t\"_\": \"Geo\",\r\n\t\t\t\t\"position\": {\r\n\t\t\t\t\t\"lati" +
"tude\": 51.45,\r\n\t\t\t\t\t\"longitude\": 7.01667\r\n\t\t\t\t},\r\n\t\t\t\t\"_\": \"Geo\"\r\n\t\t\t},\r\n\t\t\t\"openingHours\": [{" +
"\r\n\t\t\t\t\t\"begin\": \"2020-03-06T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-06T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\":" +
" \"Europe/Berlin\"\r\n\t\t\t\t}, {\r\n\t\t\t\t\t\"begin\": \"2020-03-07T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-07T1" +
"6:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}\r\n\t\t\t],\r\n\t\t\t\"visitDuration\": \"PT20M\",\r\n\t\t\t" +
"\"priority\": 1,\r\n\t\t\t\"minVisitDuration\": \"PT1S\",\r\n\t\t\t\"isWaitOnEarlyArrivalFirstNode\": false\r\n\t\t}, {\r\n\t\t\t\"id" +
"\": \"Wuppertal\",\r\n\t\t\t\"type\": {\r\n\t\t\t\t\"_\": \"Geo\",\r\n\t\t\t\t\"position\": {\r\n\t\t\t\t\t\"latitude\": 51.2667,\r\n\t\t\t" +
"\t\t\"longitude\": 7.18333\r\n\t\t\t\t},\r\n\t\t\t\t\"_\": \"Geo\"\r\n\t\t\t},\r\n\t\t\t\"openingHours\": [{\r\n\t\t\t\t\t\"begin\": \"" +
"2020-03-06T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-06T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t" +
"\t\t}, {\r\n\t\t\t\t\t\"begin\": \"2020-03-07T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-07T16:00:00Z\",\r\n\t\t\t\t\t\"z" +
"oneId\": \"Europe/Berlin\"\r\n\t\t\t\t}\r\n\t\t\t],\r\n\t\t\t\"visitDuration\": \"PT20M\",\r\n\t\t\t\"priority\": 1,\r\n\t\t\t\"minVi" +
"sitDuration\": \"PT1S\",\r\n\t\t\t\"isWaitOnEarlyArrivalFirstNode\": false\r\n\t\t}, {\r\n\t\t\t\"id\": \"Koeln\",\r\n\t\t" +
"\t\"type\": {\r\n\t\t\t\t\"_\": \"Geo\",\r\n\t\t\t\t\"position\": {\r\n\t\t\t\t\t\"latitude\": 50.9333,\r\n\t\t\t\t\t\"longitude\": 6.95" +
"\r\n\t\t\t\t},\r\n\t\t\t\t\"_\": \"Geo\"\r\n\t\t\t},\r\n\t\t\t\"openingHours\": [{\r\n\t\t\t\t\t\"begin\": \"2020-03-06T07:00:00Z\",\r\n" +
"\t\t\t\t\t\"end\": \"2020-03-06T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}, {\r\n\t\t\t\t\t\"begin\"" +
": \"2020-03-07T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-07T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t" +
"\t\t\t}\r\n\t\t\t],\r\n\t\t\t\"visitDuration\": \"PT20M\",\r\n\t\t\t\"priority\": 1,\r\n\t\t\t\"minVisitDuration\": \"PT1S\",\r\n\t" +
"\t\t\"isWaitOnEarlyArrivalFirstNode\": false\r\n\t\t}, {\r\n\t\t\t\"id\": \"Heilbronn\",\r\n\t\t\t\"type\": {\r\n\t\t\t\t\"_\": " +
"\"Geo\",\r\n\t\t\t\t\"position\": {\r\n\t\t\t\t\t\"latitude\": 49.1403,\r\n\t\t\t\t\t\"longitude\": 9.22\r\n\t\t\t\t},\r\n\t\t" +
"\t\t\"_\": \"Geo\"\r\n\t\t\t},\r\n\t\t\t\"openingHours\": [{\r\n\t\t\t\t\t\"begin\": \"2020-03-06T07:00:00Z\",\r\n\t\t\t\t\t\"" +
"end\": \"2020-03-06T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}, {\r\n\t\t\t\t\t\"begin\": \"2020" +
"-03-07T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-07T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}" +
"\r\n\t\t\t],\r\n\t\t\t\"visitDuration\": \"PT20M\",\r\n\t\t\t\"priority\": 1,\r\n\t\t\t\"minVisitDuration\": \"PT1S\",\r\n\t\t\t\"" +
"isWaitOnEarlyArrivalFirstNode\": false\r\n\t\t}, {\r\n\t\t\t\"id\": \"Stuttgart\",\r\n\t\t\t\"type\": {\r\n\t\t\t\t\"_\": \"Geo\",\r\n" +
"\t\t\t\t\"position\": {\r\n\t\t\t\t\t\"latitude\": 48.7667,\r\n\t\t\t\t\t\"longitude\": 9.18333\r\n\t\t\t\t},\r\n\t\t\t\t\"_\": \"Ge" +
"o\"\r\n\t\t\t},\r\n\t\t\t\"openingHours\": [{\r\n\t\t\t\t\t\"begin\": \"2020-03-06T07:00:00Z\",\r\n\t\t\t\t\t\"end\": \"2020-03-0" +
"6T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}, {\r\n\t\t\t\t\t\"begin\": \"2020-03-07T07:00:00Z\",\r\n" +
"\t\t\t\t\t\"end\": \"2020-03-07T16:00:00Z\",\r\n\t\t\t\t\t\"zoneId\": \"Europe/Berlin\"\r\n\t\t\t\t}\r\n\t\t\t],\r\n\t\t\t\"vis" +
"itDuration\": \"PT20M\",\r\n\t\t\t\"priority\": 1,\r\n\t\t\t\"minVisitDuration\": \"PT1S\",\r\n\t\t\t\"isWaitOnEarlyArrivalFirst" +
"Node\": false\r\n\t\t}\r\n\t]";
	}
}
#pragma warning restore 1591
