using System;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;

namespace Example
{
    /// <summary>
    /// A small tour: six customers around Cologne with opening hours, two vans with working hours.
    /// Without arguments the first solution is built and assessed once (a scheme without
    /// algorithms, which needs no licence); with the argument "optimize" the default scheme
    /// (construction, simulated annealing, genetic evolution) runs, which needs a licence.
    /// Progress and status arrive through the optimization's events.
    /// </summary>
    internal sealed class ExampleOptimization : Optimization
    {
        public override void onProgress(IOptimizationProgress progress)
        {
            Console.WriteLine("progress: " + progress.getProgressString());
        }

        public override void onStatus(IStatusEvent statusEvent)
        {
            Console.WriteLine("status:   " + statusEvent);
        }

        public override void onWarning(IWarningEvent warningEvent)
        {
            Console.WriteLine("warning:  " + warningEvent);
        }

        public override void onError(IErrorEvent errorEvent)
        {
            Console.WriteLine("error:    " + errorEvent);
        }
    }

    internal static class Program
    {
        /// <summary>
        /// Both the hours built below and the printed arrival times use this zone, so the printed
        /// times compare directly with the 08:00 to 17:00 windows.
        /// </summary>
        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        /// <summary>
        /// One opening window on the given day of the month, in local time of Zone, stored as two
        /// instants together with the zone.
        /// </summary>
        private static OpeningHours Open(int day, int fromHour, int toHour)
        {
            return new OpeningHours(
                java.time.ZonedDateTime.of(2027, 3, day, fromHour, 0, 0, 0, Zone).toInstant(),
                java.time.ZonedDateTime.of(2027, 3, day, toHour, 0, 0, 0, Zone).toInstant(),
                Zone);
        }

        /// <summary>
        /// Every customer is open on the same two days the vans work, so each can be visited on
        /// either working day. visitMinutes becomes the visit duration.
        /// </summary>
        private static TimeWindowGeoNode Customer(string id, double latitude, double longitude, int visitMinutes)
        {
            java.util.List openingHours = new java.util.ArrayList();
            openingHours.add(Open(1, 8, 17));
            openingHours.add(Open(2, 8, 17));
            return new TimeWindowGeoNode(id, latitude, longitude, openingHours, java.time.Duration.ofMinutes(visitMinutes), 1);
        }

        /// <summary>
        /// Two working days of 08:00 to 17:00 each. The route header printed in Main reports a
        /// working hours index next to the resource.
        /// </summary>
        private static CapacityResource Van(string id, double latitude, double longitude)
        {
            WorkingHours[] workingHours =
            {
                new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone)),
                new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 2, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 2, 17, 0, 0, 0, Zone)),
            };
            // Nine hours and 1200 km a day at most.
            return new CapacityResource(id, latitude, longitude, 9.0, 1200.0, workingHours);
        }

        private static void Main(string[] args)
        {
            ExampleOptimization optimization = new ExampleOptimization();

            optimization.addElement(Customer("Koeln", 50.9333, 6.95, 40));
            optimization.addElement(Customer("Oberhausen", 51.4699, 6.8514, 30));
            optimization.addElement(Customer("Essen", 51.4508, 7.0131, 40));
            optimization.addElement(Customer("Heilbronn", 49.1403, 9.22, 30));
            optimization.addElement(Customer("Stuttgart", 48.7667, 9.1833, 40));
            optimization.addElement(Customer("Wuppertal", 51.2667, 7.1833, 30));

            // Both vans start from the same position, so only their routes tell them apart.
            optimization.addElement(Van("Jack", 50.775346, 6.083887));
            optimization.addElement(Van("John", 50.775346, 6.083887));

            // Only an exact, case-sensitive first argument "optimize" selects the licensed default
            // scheme. No argument, or any other one, only builds and assesses the first solution.
            bool optimize = args.Length > 0 && args[0] == "optimize";
            optimization.setOptimizationScheme(optimize
                ? new DefaultOptimizationScheme(optimization)
                : new EmptyOptimizationScheme(optimization));

            // get() blocks until the run ends. Meanwhile the event overrides above print progress,
            // status, warnings and errors.
            IOptimizationResult result = (IOptimizationResult)optimization.startRunAsync().get();

            java.util.Iterator routes = result.getRoutes().iterator();
            while (routes.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                Console.WriteLine();
                Console.WriteLine("Route of " + ((IOptimizationElement)route.getCurrentVisitingResource()).getId()
                    + " (working hours " + route.getCurrentVisitingResourceWorkingHoursIndex() + "):");
                java.util.Iterator items = result.getOrderedRouteItems(route).iterator();
                while (items.hasNext())
                {
                    ILogicRouteElementDetailItem item = (ILogicRouteElementDetailItem)items.next();
                    // Arrival times are epoch milliseconds. Shown in Zone, they read like the
                    // opening hours they must fall into.
                    java.time.ZonedDateTime arrival = java.time.Instant.ofEpochMilli(item.getArrivalTime()).atZone(Zone);
                    Console.WriteLine("  " + item.getElement().getId() + " arrives " + arrival.toLocalDateTime());
                }
            }
            Console.WriteLine();
            Console.WriteLine("Job cost: " + result.getJobCost());
        }
    }
}
