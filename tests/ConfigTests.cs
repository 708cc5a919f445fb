using System;
using System.Collections.Generic;
using Xunit;
using com.draravan.jopt.config;
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.serialize;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node.geo;
using CapacityResource = com.draravan.jopt.member.unit.resource.CapacityResource;
using OpeningHours = com.draravan.jopt.member.unit.hours.OpeningHours;
using WorkingHours = com.draravan.jopt.member.unit.hours.WorkingHours;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// The configuration jobs: an optimization exported to its configuration, written and read as
    /// JSON, converted back to an optimization and assessed once (a scheme without algorithms,
    /// which needs no licence), and the JSON optimization run from a configuration.
    /// </summary>
    public class ConfigTests
    {
        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        /// <summary>
        /// The window is 08:00–17:00 Berlin time on the given day of March 2027. Before the switch
        /// to summer time that is 07:00–16:00 UTC, which the JSON check for "2027-03-01T07:00:00Z"
        /// relies on.
        /// </summary>
        private static OpeningHours Open(int day)
        {
            return new OpeningHours(java.time.ZonedDateTime.of(2027, 3, day, 8, 0, 0, 0, Zone).toInstant(), java.time.ZonedDateTime.of(2027, 3, day, 17, 0, 0, 0, Zone).toInstant(), Zone);
        }

        private static TimeWindowGeoNode Customer(string id, double latitude, double longitude, int visitMinutes)
        {
            java.util.List openingHours = new java.util.ArrayList();
            openingHours.add(Open(1));
            openingHours.add(Open(2));
            // Customers are open on the first two days, matching the vans' two working days.
            return new TimeWindowGeoNode(id, latitude, longitude, openingHours, java.time.Duration.ofMinutes(visitMinutes), 1);
        }

        private static CapacityResource Van(string id)
        {
            WorkingHours[] workingHours =
            {
                new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone)),
                new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 2, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 2, 17, 0, 0, 0, Zone)),
            };
            return new CapacityResource(id, 50.775346, 6.083887, 9.0, 1200.0, workingHours);
        }

        /// <summary>The problem of example/Program.cs.</summary>
        private static Optimization Example()
        {
            Optimization optimization = new Optimization();
            optimization.addElement(Customer("Koeln", 50.9333, 6.95, 40));
            optimization.addElement(Customer("Oberhausen", 51.4699, 6.8514, 30));
            optimization.addElement(Customer("Essen", 51.4508, 7.0131, 40));
            optimization.addElement(Customer("Heilbronn", 49.1403, 9.22, 30));
            optimization.addElement(Customer("Stuttgart", 48.7667, 9.1833, 40));
            optimization.addElement(Customer("Wuppertal", 51.2667, 7.1833, 30));
            optimization.addElement(Van("Jack"));
            optimization.addElement(Van("John"));
            return optimization;
        }

        /// <summary>
        /// A scheme without algorithms only evaluates the state it is given, so equal input gives
        /// equal routes and cost. get() blocks until the run ends.
        /// </summary>
        private static IOptimizationResult Assess(IOptimization optimization)
        {
            optimization.setOptimizationScheme(new EmptyOptimizationScheme(optimization));
            return (IOptimizationResult)optimization.startRunAsync().get();
        }

        /// <summary>
        /// Reading back must use the same config class, CoreConfig, that this converter exports
        /// with.
        /// </summary>
        private static readonly OptimizationConverter Converter = new OptimizationConverter(new CoreExtensionManifest(), (java.lang.Class)typeof(CoreConfig));

        /// <summary>The example, assessed once, exported to its configuration (with its solution).</summary>
        private static OptimizationConfig AssessedExampleConfig(out IOptimizationResult result)
        {
            Optimization optimization = Example();
            result = Assess(optimization);
            // The export happens after the assessment so the configuration carries the solution.
            return Converter.ExportConfig(ExportTarget.of(optimization));
        }

        private static OptimizationConfig ReadBack(string json)
        {
            return ConfigSerialization.deserialize(json, (java.lang.Class)typeof(CoreConfig));
        }

        /// <summary>Each route as "resource/working hours index: element ids in visiting order".</summary>
        private static List<string> Routes(IOptimizationResult result)
        {
            var routes = new List<string>();
            java.util.Iterator it = result.getRoutes().iterator();
            while (it.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)it.next();
                var ids = new List<string>();
                java.util.Iterator items = result.getOrderedRouteItems(route).iterator();
                while (items.hasNext()) ids.Add(((ILogicRouteElementDetailItem)items.next()).getElement().getId());
                routes.Add(((IOptimizationElement)route.getCurrentVisitingResource()).getId() + "/" + route.getCurrentVisitingResourceWorkingHoursIndex() + ": " + string.Join(",", ids));
            }
            // Sorting makes comparisons independent of the order in which the result yields its
            // routes.
            routes.Sort(StringComparer.Ordinal);
            return routes;
        }

        /// <summary>Each element as "id: duty hours", sorted.</summary>
        private static List<string> Elements(IOptimization optimization)
        {
            var elements = new List<string>();
            java.util.Iterator it = optimization.getAllElements().iterator();
            while (it.hasNext())
            {
                IOptimizationElement element = (IOptimizationElement)it.next();
                var hours = new List<string>();
                java.util.Iterator h = element.getDutyHours().iterator();
                while (h.hasNext())
                {
                    var duty = (com.draravan.jopt.member.unit.hours.IDutyHours)h.next();
                    hours.Add(duty.getTimeWindow().getZonedBegin() + "-" + duty.getTimeWindow().getZonedEnd());
                }
                // The class name is part of the entry, so an element that converts back as another
                // type fails the comparison.
                elements.Add(element.GetType().Name + " " + element.getId() + ": " + string.Join(",", hours));
            }
            elements.Sort(StringComparer.Ordinal);
            return elements;
        }

        [Fact]
        public void ExportedConfigRoundTripsThroughJson()
        {
            OptimizationConfig config = AssessedExampleConfig(out _);

            string json = ConfigSerialization.serialize(config);
            OptimizationConfig back = ReadBack(json);

            Assert.True(config.solution().isPresent());
            // Equality after reading back shows nothing is lost. Serializing the copy again must
            // give the same text, so the output is deterministic.
            Assert.Equal(config, back);
            Assert.Equal(json, ConfigSerialization.serialize(back));
            // The JSON is written as a single line.
            Assert.DoesNotContain("\n", json);
            // Instants are written in UTC with a Z.
            Assert.Contains("\"begin\":\"2027-03-01T07:00:00Z\"", json);
        }

        [Fact]
        public void ConfigConvertsBackToOptimizationWithSameElementsRoutesAndCost()
        {
            Optimization original = Example();
            IOptimizationResult originalResult = Assess(original);
            // This goes through the JSON text, so the converter sees what a file would hold.
            OptimizationConfig config = ReadBack(ConfigSerialization.serialize(Converter.ExportConfig(ExportTarget.of(original))));

            IOptimization converted = Converter.CreateOptimization(config);
            Assert.Equal(Elements(original), Elements(converted));
            IOptimizationResult result = Assess(converted);

            Assert.Equal(Routes(originalResult), Routes(result));
            // The costs are doubles, so they are compared to 9 decimal places.
            Assert.Equal(originalResult.getJobCost(), result.getJobCost(), 9);
        }

        [Fact]
        public void UnsetOvertimeLimitStaysUnsetThroughTheConfig()
        {
            // A van with at most 3 h on a longer route and no overtime of its own: the global
            // margin applies to it before and after the conversion, and the re-export reads back
            // equal.
            Optimization original = new Optimization();
            original.addElement(Customer("Koeln", 50.9333, 6.95, 40));
            original.addElement(Customer("Wuppertal", 51.2667, 7.1833, 30));
            // Jack gets only his first day of working hours.
            original.addElement(new CapacityResource("Jack", 50.775346, 6.083887, 3.0, 1200.0, new[] { (WorkingHours)Van("Jack").getDutyHours().get(0) }));
            var properties = new java.util.Properties();
            properties.setProperty("JOpt.AutoFilter.WorkingHoursExceedMargin", "3600");
            original.addElement(properties);
            IOptimizationResult originalResult = Assess(original);
            OptimizationConfig config = ReadBack(ConfigSerialization.serialize(Converter.ExportConfig(ExportTarget.of(original))));

            IOptimization converted = Converter.CreateOptimization(config);
            Assert.Equal(originalResult.getJobCost(), Assess(converted).getJobCost(), 9);
            OptimizationConfig again = Converter.ExportConfig(ExportTarget.of(converted));
            // A re-export from the converted optimization must survive a JSON round trip
            // unchanged.
            Assert.Equal(again, ReadBack(ConfigSerialization.serialize(again)));
        }

        [Fact]
        public void JsonOptimizationRunsConfigToResultConfig()
        {
            Optimization original = Example();
            IOptimizationResult originalResult = Assess(original);
            OptimizationConfig config = JSONOptimization.fromOptization(original, java.util.Optional.of(JSONConfig.builder().build()));
            // This is read with JSONConfig, the extension the configuration was built with, not
            // CoreConfig.
            OptimizationConfig read = ConfigSerialization.deserialize(JSONOptimization.asJSON(config), (java.lang.Class)typeof(JSONConfig));
            Assert.Equal(config, read);

            JSONOptimization optimization = new JSONOptimization();
            // The future yields the result as a configuration rather than as an optimization
            // result.
            var resultConfig = (OptimizationConfig)optimization.startAsynchConfigFuture(read, java.util.Optional.of(new EmptyOptimizationScheme(optimization))).get();

            var header = (SolutionHeader)((Solution)resultConfig.solution().get()).header().get();
            Assert.Equal(originalResult.getJobCost(), header.totCost(), 9);
            Assert.True(((JSONConfig)resultConfig.extension().get()).textSolution().isPresent());
        }

        [Fact]
        public void MultiRouteWorkingHoursConstraintKeepsItsLinkedRoutesThroughTheConfig()
        {
            // All nodes red, at most 1 % of the hours joined over Jack's and John's first days:
            // the limit sits on Jack's first day and mirrors John's.
            var limit = new com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints.NodeColorMultiRouteConstraint2();
            var red = new com.draravan.jopt.member.unit.color.NodeColor(7, "red");
            limit.AddColorItem(new com.draravan.jopt.member.unit.color.NodeColorLimit(red, 0.01));
            Optimization original = Example();
            java.util.Iterator it = original.getAllElements().iterator();
            while (it.hasNext())
            {
                object element = it.next();
                if (element is com.draravan.jopt.member.unit.node.INode node) node.setNodeColor(red);
            }
            ((WorkingHours)Find(original, "Jack").getDutyHours().get(0)).addConstraint(limit);
            foreach (string id in new[] { "Jack", "John" }) limit.MatchesOwnerHours(id, (WorkingHours)Find(original, id).getDutyHours().get(0));
            IOptimizationResult originalResult = Assess(original);

            OptimizationConfig exported = Converter.ExportConfig(ExportTarget.of(original));
            var jack = (com.draravan.jopt.config.types.Resource)exported.resources().get(0);
            var exportedHours = (com.draravan.jopt.config.types.WorkingHours)jack.workingHours().get(0);
            var exportedLimit = (NodeColorMultiRouteConstraint)((Constraint)((java.util.List)exportedHours.multiWorkingHoursConstraints().get()).get(0)).type();
            Assert.Equal("Jack", jack.id());
            // The export lists the linked hours by resource id and working hours index.
            Assert.Equal(java.util.Arrays.asList(StringIntegerPair.of("Jack", java.lang.Integer.valueOf(0)), StringIntegerPair.of("John", java.lang.Integer.valueOf(2))), exportedLimit.mirrorItem().pairs());

            IOptimizationResult result = Assess(Converter.CreateOptimization(ReadBack(ConfigSerialization.serialize(exported))));

            Assert.Equal(Violations(originalResult), Violations(result));
            // With every node red and a 1 % limit, Jack's first route overuses red nodes, and the
            // same violations must appear after the round trip.
            Assert.Contains("Jack/0: OVERUSAGE OF COLOR CODED NODES", Violations(result));
            Assert.Equal(originalResult.getJobCost(), result.getJobCost(), 9);
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void CarriedSolutionDecidesTheRoutes()
        {
            OptimizationConfig config = AssessedExampleConfig(out _);
            var solution = (Solution)config.solution().get();
            // This is a copy, so the exported solution is not changed in place.
            var routes = new java.util.ArrayList(solution.routes());
            var first = (com.draravan.jopt.config.types.Route)routes.get(0);
            var reversed = new java.util.ArrayList(first.optimizableElementIds());
            // The carried order is reversed and one stop dropped, and the result must follow it
            // exactly.
            java.util.Collections.reverse(reversed);
            // The solution's first stop is taken off its route and its node marked unassigned.
            string unassigned = (string)reversed.remove(0);
            routes.set(0, first.withOptimizableElementIds(reversed));
            var nodes = new java.util.ArrayList();
            java.util.Iterator it = config.nodes().iterator();
            while (it.hasNext())
            {
                var node = (com.draravan.jopt.config.types.Node)it.next();
                // In C#, string == compares values.
                nodes.add(node.id() == unassigned ? node.withIsUnassigned(true) : node);
            }

            IOptimization converted = Converter.CreateOptimization(config.withNodes(nodes).withSolution(solution.withRoutes(routes)));
            IOptimizationResult result = Assess(converted);

            // This assumes the first route belongs to the resource's first working hours (index
            // 0).
            string expected = first.resourceId() + "/0: " + string.Join(",", ToList(reversed));
            Assert.Contains(expected, Routes(result));
            Assert.Equal(unassigned, ((IOptimizationElement)Assert.Single((System.Collections.IEnumerable)result.getUnassignedNodes())).getId());
        }

        [Fact]
        public void PolymorphicTypesKeepTheirSubtypeAndUnknownTypeIdsFail()
        {
            // The solution is dropped so only the problem part is serialized.
            OptimizationConfig config = AssessedExampleConfig(out _).withSolution(java.util.Optional.empty());
            var node = (com.draravan.jopt.config.types.Node)config.nodes().get(0);
            var resource = (com.draravan.jopt.config.types.Resource)config.resources().get(0);
            var typed = config
                .withNodes(WithFirst(config.nodes(), node.withConstraints(Constraint.of(true, TypeConstraint.of(java.util.Arrays.asList("plumber"))))))
                .withResources(WithFirst(config.resources(), resource.withQualifications(Qualification.of(TypeQualification.of(java.util.Arrays.asList("plumber"))))));

            string json = ConfigSerialization.serialize(typed);
            OptimizationConfig back = ReadBack(json);

            Assert.Equal(typed, back);
            var readNode = (com.draravan.jopt.config.types.Node)back.nodes().get(0);
            // The subtypes must come back as themselves, not as their base type.
            Assert.IsType<GeoNode>(readNode.type());
            Assert.IsType<TypeConstraint>(((Constraint)readNode.constraints().get(0)).type());
            IOptimization converted = Converter.CreateOptimization(back);
            var coreNode = (com.draravan.jopt.member.unit.node.INode)Find(converted, node.id());
            var coreConstraint = Assert.IsType<com.draravan.jopt.member.unit.condition.type.TypeConstraint>(coreNode.getConstraints().get(0));
            Assert.True(coreConstraint.isHard());

            string unknown = json.Replace("\"typeName\":\"" + ((TypeConstraint)((Constraint)readNode.constraints().get(0)).type()).typeName() + "\"", "\"typeName\":\"NoSuchConstraint\"");
            // This ensures the replacement hit. Otherwise the throw check below would run on the
            // unchanged JSON.
            Assert.NotEqual(json, unknown);
            Assert.Throws<SerializationException>(() => ReadBack(unknown));
        }

        [Fact]
        public void AbsentOptionalsAreLeftOutAndPresentOnesKept()
        {
            OptimizationConfig config = AssessedExampleConfig(out _).withSolution(java.util.Optional.empty());
            var node = (com.draravan.jopt.config.types.Node)config.nodes().get(0);
            var withInfo = config.withNodes(WithFirst(config.nodes(), node.withExtraInfo("ring twice")));

            string json = ConfigSerialization.serialize(withInfo);

            // An empty Optional is left out of the JSON entirely.
            Assert.DoesNotContain("\"solution\"", json);
            Assert.Contains("\"extraInfo\":\"ring twice\"", json);
            // Split yields one piece more than there are occurrences, so this checks the key
            // appears exactly once.
            Assert.Equal(1, json.Split("\"extraInfo\"").Length - 1);
            var back = ReadBack(json);
            Assert.Equal(withInfo, back);
            Assert.False(back.solution().isPresent());
            Assert.Equal(java.util.Optional.of("ring twice"), ((com.draravan.jopt.config.types.Node)back.nodes().get(0)).extraInfo());
        }

        [Fact]
        public void OlderConfigurationsAreReadBackwardsCompatibly()
        {
            OptimizationConfig config = AssessedExampleConfig(out _).withSolution(java.util.Optional.empty());
            string json = ConfigSerialization.serialize(config);

            // Older files name the type id "_" instead of "typeName", and write instants without a zone.
            string older = json.Replace("\"typeName\":\"Geo\"", "\"_\":\"Geo\"").Replace("\"begin\":\"2027-03-01T07:00:00Z\"", "\"begin\":\"2027-03-01T07:00:00\"");
            // NotEqual only proves that at least one of the two replacements hit.
            Assert.NotEqual(json, older);

            // The zoneless 07:00:00 must read as the same instant as 07:00:00Z, that is, as UTC.
            Assert.Equal(config, ReadBack(older));
        }

        /// <summary>Each route violation as "resource/working hours index: attribute", sorted.</summary>
        private static List<string> Violations(IOptimizationResult result)
        {
            var violations = new List<string>();
            java.util.Iterator it = result.getRoutes().iterator();
            while (it.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)it.next();
                java.util.Iterator v = result.getRouteViolations(route).iterator();
                while (v.hasNext()) violations.Add(((IOptimizationElement)route.getCurrentVisitingResource()).getId() + "/" + route.getCurrentVisitingResourceWorkingHoursIndex() + ": " + ((com.draravan.jopt.member.unit.violation.IViolation)v.next()).getAttribute());
            }
            violations.Sort(StringComparer.Ordinal);
            return violations;
        }

        /// <summary>
        /// Returns null when no element has the id.
        /// </summary>
        private static IOptimizationElement Find(IOptimization optimization, string id)
        {
            java.util.Iterator it = optimization.getAllElements().iterator();
            while (it.hasNext())
            {
                var element = (IOptimizationElement)it.next();
                if (element.getId() == id) return element;
            }
            return null;
        }

        /// <summary>
        /// This copies the list, so the configuration's own list stays as it was.
        /// </summary>
        private static java.util.List WithFirst(java.util.List list, object first)
        {
            var copy = new java.util.ArrayList(list);
            copy.set(0, first);
            return copy;
        }

        private static List<string> ToList(java.util.List list)
        {
            var result = new List<string>();
            java.util.Iterator it = list.iterator();
            while (it.hasNext()) result.Add((string)it.next());
            return result;
        }
    }
}
