/*
 * Copies optimization entities, resources and nodes by converting them to configuration form and
 * back, and places routes into an entity so that each resource's duty-hours list stays aligned
 * with the routes that visit it. A route refers to its resource plus an index into that resource's
 * duty hours. Adding a route therefore also inserts a duty-hours entry and moves later routes on
 * the same resource up one index, and removing a route deletes the entry at its index.
 * CopyWithAddedRoutes rejects routes already in the entity, copies the entity with CopyEntity, and
 * adds each route through AddRouteEntry. It then validates plausibility and hands a valid result
 * to the cost assessor. Placement relies on each resource's routes sitting next to each other in
 * the entity's route list, ordered by time window. The nested classes wrap the static helpers as
 * java.util.function and Comparator objects so they can be passed to stream calls.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.convert.transformation;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.inputplausibility;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.util.Routing;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;
using Object = System.Object;
using String = System.String;

namespace com.draravan.jopt.util.RouteCopy
{
    /// <summary>
    /// Holds only static helpers and a shared logger, so every method works only on the arguments
    /// it receives and keeps nothing between calls.
    /// </summary>
    public class RouteCopier : Object
    {
        /// <summary>
        /// Log4j logger shared by the static methods. A conversion exception in CopyEntity is
        /// logged at error level, and the other failure paths here log at debug level.
        /// </summary>
        private static readonly Logger logger =
            LogManager.getLogger(ikvm.@internal.ClassLiteral<RouteCopier>.Value);

        /// <summary>
        /// The private constructor stops callers from creating instances, since every member is
        /// static.
        /// </summary>
        private RouteCopier()
        {
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        public static void DoNothing() { }

        /// <summary>
        /// Builds a copy of an entity as a round trip: it exports the entity into an
        /// OptimizationConfig, configures a brand-new Optimization from that config, and returns
        /// that optimization's work entity. A ConvertException from either step is logged and turns
        /// into an empty Optional.
        /// </summary>
        public static Optional CopyEntity(IEntity sourceEntity)
        {
            OptimizationConfig config;
            Optimization optimization;
            Optional value2;
            try
            {
                // First half of the round trip: the entity is turned into configuration data. Each
                // of the two calls gets its own new CoreExtensionManifest instance.
                config = OptimizationConfiguration.exportConfig(
                    ExportTarget.of(sourceEntity),
                    new CoreExtensionManifest());
                // Second half: the new Optimization is assigned inline and filled from the
                // exported config, so the entity returned below is built from the configuration.
                OptimizationConfiguration.configureOptimization(
                    optimization = new Optimization(), config,
                    new CoreExtensionManifest());
                // Only the work entity is handed back; the Optimization that holds it is not
                // returned.
                value2 =
                    Optional.of(((IOptimization)optimization).getWorkEntity());
            }
            catch (ConvertException e)
            {
                // The cause goes to the error log; the caller only sees an empty Optional and
                // cannot tell which step failed.
                logger.error("Copy operation failed.", e);
                return Optional.empty();
            }

            return value2;
        }

        /// <summary>
        /// Builds one window that runs from the begin of the first entry's window to the end of the
        /// last entry's, in the first entry's zone. Only the two ends of the list are read, so the
        /// list must be non-empty and in time order, and any gaps are absorbed. For example,
        /// 08:00-12:00 and 13:00-17:00 merge into 08:00-17:00.
        /// </summary>
        public static TimeWindow MergeTimeWindows(List hours)
        {
            // A single entry returns its own window object rather than a new one.
            if (hours.size() == 1)
                return ((IDutyHours)hours.get(0)).getTimeWindow();

            // TimeWindow's static setup runs before the constructor below is called.
            com.draravan.jopt.member.unit.hours.TimeWindow.InitializeStatics();
            return new TimeWindow(
                ((IDutyHours)hours.get(0)).getTimeWindow()
                .getHoursBeginInMillis(),
                ((IDutyHours)hours.get(hours.size() - 1)).getTimeWindow()
                .getHoursEndInMillis(),
                ((IDutyHours)hours.get(0)).getTimeWindow().getZoneId());
        }

        /// <summary>
        /// Copies a node by converting it to a configuration Node and back, and resolves its
        /// resources through resourceMap. If the first conversion yields nothing, it logs and
        /// returns empty. Otherwise the result is whatever the second conversion's toOption gives.
        /// </summary>
        public static Optional CopyNode(INode node, Map resourceMap)
        {
            Optional value;
            if ((value = ConvertOptimization.toNode(node).toOption())
                .isPresent())
                return ConvertConfig.toINode(
                        (com.draravan.jopt.config.types.Node)value.get(),
                        resourceMap)
                    .toOption();

            logger.debug("Json copy resource failed.");
            return Optional.empty();
        }

        /// <summary>
        /// Runs plausibility validation with the property provider from ppOpt if one is present,
        /// and with a null provider otherwise. CopyWithAddedRoutes reads the result as an Optional
        /// holding the validated entity.
        /// </summary>
        private static Optional ValidateCopiedEntity(IEntity en, Optional ppOpt)
        {
            return ppOpt.isPresent()
                ? PlausibilityValidator.ValidateEntityPlausibility(en, (IPropertyProvider)ppOpt.get())
                : PlausibilityValidator.ValidateEntityPlausibility(en, (IPropertyProvider)null);
        }

        /// <summary>
        /// Orders routes by duty-hours index from high to low, because the two indices reach
        /// Double.compare in swapped order. For first = 2 and second = 5 it compares 5 with 2 and
        /// returns a positive value, so the route with index 5 sorts first.
        /// </summary>
        private static int CompareByHoursIndexDescending(ILogicEntityRoute first,
            ILogicEntityRoute second)
        {
            return java.lang.Double.compare(
                (double)second.getCurrentVisitingResourceWorkingHoursIndex(),
                (double)first.getCurrentVisitingResourceWorkingHoursIndex());
        }

        /// <summary>
        /// True when a route with window beginInMillis..endInMillis fits in the gap just before
        /// routes[index]. The route at index must start at or after the new end, and the route
        /// before it, if there is one, must end at or before the new begin. Example: existing
        /// routes 08-10 and 14-16 with a new route 11-13. Index 0 fails because 8 &lt; 13; index 1
        /// passes because 14 &gt;= 13 and 10 &lt;= 11.
        /// </summary>
        private static bool IsInsertIndex(List routes, long endInMillis,
            long beginInMillis, int index)
        {
            return ((ILogicEntityRoute)routes.get(index)).getRouteDutyHours()
                .getTimeWindow().getHoursBeginInMillis() >= endInMillis &&
                   (index <= 0 || ((ILogicEntityRoute)routes.get(index - 1))
                        .getRouteDutyHours().getTimeWindow()
                        .getHoursEndInMillis() <= beginInMillis);
        }

        /// <summary>
        /// True when any route in the list has the same resource id and duty-hours index as the
        /// given route. An empty list gives false.
        /// </summary>
        private static bool ContainsSameSlot(List routes, ILogicEntityRoute route)
        {
            return routes.stream().anyMatch(new SameSlotPredicate(route));
        }

        /// <summary>
        /// Two routes share a slot when their visiting resources have equal ids and they point at
        /// the same duty-hours index. The ids are compared with String.Equals, so two null ids also
        /// count as equal.
        /// </summary>
        private static bool IsSameSlot(ILogicEntityRoute first,
            ILogicEntityRoute second)
        {
            return String.Equals(second.getCurrentVisitingResource().getId(),
                       first.getCurrentVisitingResource().getId()) &&
                   second.getCurrentVisitingResourceWorkingHoursIndex() ==
                   first.getCurrentVisitingResourceWorkingHoursIndex();
        }

        /// <summary>
        /// Relies on the list's contains, so the result depends on how the routes implement equals.
        /// </summary>
        private static bool IsNotContained(List routes, ILogicEntityRoute route)
        {
            return !routes.contains(route);
        }

        /// <summary>
        /// Takes a route off the entity and deletes the duty-hours entry it used from its resource.
        /// The resource and index are read from the route first and used after the route is
        /// removed.
        /// </summary>
        private static void RemoveRouteEntry(IEntity entity,
            ILogicEntityRoute route)
        {
            IResource currentVisitingResource =
                route.getCurrentVisitingResource();
            int currentVisitingResourceWorkingHoursIndex =
                route.getCurrentVisitingResourceWorkingHoursIndex();
            entity.removeRoute(route);
            // Passing an int selects List.remove(int), so the entry is deleted by position, not by
            // value.
            currentVisitingResource.getDutyHours()
                .remove(currentVisitingResourceWorkingHoursIndex);
        }

        /// <summary>
        /// Inserts a route so that its resource's duty hours and route order follow time. There are
        /// four outcomes: the resource has no routes yet, the route fits a gap, the route goes
        /// after the last route, or the window overlaps and the route is only logged. It returns
        /// nothing, so callers such as AddRouteAction cannot tell whether the route was placed;
        /// AddRoute applies the same rules and reports the outcome.
        /// </summary>
        private static void AddRouteEntry(IEntity entity, ILogicEntityRoute route)
        {
            String id = route.getCurrentVisitingResource().getId();
            // The new route's window bounds, used to find where it fits among the routes already
            // on this resource.
            long beginInMillis =
                route.getRouteDutyHours().getTimeWindow().getHoursBeginInMillis();
            long endInMillis =
                route.getRouteDutyHours().getTimeWindow().getHoursEndInMillis();
            List list;
            // These are the routes already in the entity for this resource id. When there are
            // none, the route brings its own resource.
            if ((list = EntityRouteUtil.GetRoutesByResourceId(entity, id)).isEmpty())
            {
                // The given route object itself is added here, not a copy, and it is re-pointed
                // below to a trimmed copy of its resource.
                entity.addRoute(route);
                Optional value;
                Optional value2;
                // The resource is copied by converting it to configuration form and back; that
                // copy, not the route's current resource, is what gets trimmed below.
                if ((value = ConvertOptimization.toResource(
                        route.getCurrentVisitingResource()).toOption())
                    .isPresent())
                    value2 =
                        ConvertConfig.toIResource(
                                (com.draravan.jopt.config.types.Resource)value.get())
                            .toOption();
                else
                {
                    logger.debug("Json copy resource failed.");
                    value2 = Optional.empty();
                }

                Optional value3 = value2;
                if (value2.isPresent())
                {
                    IResource iresource;
                    // Keeps only the duty hours this route used. The entry at the route's index
                    // becomes the only entry of the copied resource, so the route's index is reset
                    // to 0. For example, a route on index 2 of a three-entry resource ends up on
                    // index 0 of a one-entry copy.
                    IDutyHours hours =
                        (IDutyHours)((IOptimizationElement)(iresource =
                                (IResource)value3.get())).getDutyHours()
                        .get(route.getCurrentVisitingResourceWorkingHoursIndex());
                    List list2 = new java.util.ArrayList();
                    list2.add(hours);
                    ((IOptimizationElement)iresource).setDutyHours(list2);
                    route.setCurrentVisitingResource(iresource, 0);
                }
                else
                {
                    // The route stays in the entity but still points at its original resource and
                    // index.
                    logger.debug("Copying res failed.");
                }
            }
            else
            {
                OptionalInt optionalInt;
                // Finds the first position among this resource's routes where the new window fits
                // before an existing route.
                if (!(optionalInt =
                        IntStream.range(0, list.size()).filter(
                                new RouteWindowFilter(list, endInMillis,
                                    beginInMillis))
                            .findFirst()).isPresent())
                {
                    // With no gap free, the route can only go at the end, and only if it starts no
                    // earlier than the last route ends.
                    long lastEndInMillis = ((ILogicEntityRoute)list.get(list.size() - 1))
                        .getRouteDutyHours().getTimeWindow()
                        .getHoursEndInMillis();
                    if (beginInMillis >= lastEndInMillis)
                    {
                        int size = list.size();
                        // The entity position is the position of the resource's first route plus
                        // the number of its routes, which relies on those routes being adjacent in
                        // the entity list. For example, routes at positions 4, 5 and 6 give 4 + 3
                        // = 7.
                        int routeIndex = entity.getRoutes().indexOf(list.get(0)) + size;
                        ILogicEntityRoute logicEntityRoute;
                        (logicEntityRoute = route.copy()).setRouteId(routeIndex);
                        entity.addRoute(routeIndex, logicEntityRoute);
                        // Existing routes of this resource are expected to share one resource
                        // object, which is taken from the first of them. The new route's duty
                        // hours are copied onto that object.
                        IResource currentVisitingResource =
                            ((ILogicEntityRoute)list.get(0))
                            .getCurrentVisitingResource();
                        IDutyHours hours2 =
                            route.getRouteDutyHours().copy();
                        // The appended entry lands at index size, the index the new route is given
                        // just below.
                        currentVisitingResource.getDutyHours().add(hours2);
                        logicEntityRoute.setCurrentVisitingResource(
                            currentVisitingResource, size);
                    }
                    else
                    {
                        // The window overlaps existing routes and fits nowhere, so nothing is
                        // inserted.
                        logger.debug(
                            "Extracting new index for add route failed.");
                    }
                }
                else
                {
                    // asInt is both the route's offset within this resource's routes and the index
                    // its duty hours take.
                    int asInt = optionalInt.getAsInt();
                    int routeIndex = entity.getRoutes().indexOf(list.get(0)) + asInt;
                    ILogicEntityRoute logicEntityRoute2;
                    (logicEntityRoute2 = route.copy()).setRouteId(routeIndex);
                    entity.addRoute(routeIndex, logicEntityRoute2);
                    IResource currentVisitingResource2 =
                        ((ILogicEntityRoute)list.get(0))
                        .getCurrentVisitingResource();
                    IDutyHours hours3 =
                        route.getRouteDutyHours().copy();
                    // Inserting at asInt pushes every later duty-hours entry up by one. The loop
                    // therefore raises the matching routes' indices so each still points at its
                    // own entry. Example: hours [A, B] with routes on 0 and 1, and a new entry N
                    // at 1, give [A, N, B], and the route for B moves to 2.
                    currentVisitingResource2.getDutyHours().add(asInt, hours3);
                    for (int i = asInt; i < list.size(); i++)
                    {
                        ILogicEntityRoute laterRoute = (ILogicEntityRoute)list.get(i);
                        laterRoute.setCurrentVisitingResource(currentVisitingResource2,
                            laterRoute.getCurrentVisitingResourceWorkingHoursIndex() + 1);
                    }
                    // The new route points at the entry just inserted.
                    logicEntityRoute2.setCurrentVisitingResource(
                        currentVisitingResource2, asInt);
                }
            }
        }

        /// <summary>
        /// Copies a resource by converting it to configuration form and back. If the first
        /// conversion yields nothing, it logs and returns empty.
        /// </summary>
        private static Optional CopyResource(IResource sourceResource)
        {
            Optional value;
            if ((value = ConvertOptimization.toResource(sourceResource)
                    .toOption()).isPresent())
                return ConvertConfig.toIResource(
                        (com.draravan.jopt.config.types.Resource)value.get())
                    .toOption();

            logger.debug("Json copy resource failed.");
            return Optional.empty();
        }

        /// <summary>
        /// Follows the same steps as RemoveRouteEntry: the route's resource and index are read, the
        /// route is removed from the entity, and the duty-hours entry at that index is deleted by
        /// position.
        /// </summary>
        private static void RemoveRoute(IEntity en, ILogicEntityRoute removeRoute)
        {
            IResource currentVisitingResource =
                removeRoute.getCurrentVisitingResource();
            int currentVisitingResourceWorkingHoursIndex =
                removeRoute.getCurrentVisitingResourceWorkingHoursIndex();
            en.removeRoute(removeRoute);
            currentVisitingResource.getDutyHours()
                .remove(currentVisitingResourceWorkingHoursIndex);
        }

        /// <summary>
        /// Applies the same placement rules as AddRouteEntry but reports the outcome. It returns
        /// true when the route was inserted, and false when no slot is free or the resource copy
        /// fails. In the copy-failure case the route has already been added to the entity before
        /// false comes back.
        /// </summary>
        private static bool AddRoute(IEntity en, ILogicEntityRoute addRoute)
        {
            String id = addRoute.getCurrentVisitingResource().getId();
            long beginInMillis = addRoute.getRouteDutyHours().getTimeWindow()
                .getHoursBeginInMillis();
            long endInMillis =
                addRoute.getRouteDutyHours().getTimeWindow()
                    .getHoursEndInMillis();
            List list;
            Optional value2;
            Optional value;
            if ((list = EntityRouteUtil.GetRoutesByResourceId(en, id)).isEmpty())
            {
                // The route object itself is added before the resource copy is tried, so a later
                // false does not take it back out.
                en.addRoute(addRoute);
                Optional value3;
                if ((value2 = ConvertOptimization.toResource(
                        addRoute.getCurrentVisitingResource()).toOption())
                    .isPresent())
                    value3 =
                        ConvertConfig.toIResource(
                                (com.draravan.jopt.config.types.Resource)value2.get())
                            .toOption();
                else
                {
                    logger.debug("Json copy resource failed.");
                    value3 = Optional.empty();
                }

                value = value3;
                if (!value3.isPresent())
                {
                    logger.debug("Copying res failed.");
                    // The route remains in the entity and points at its original resource and
                    // index.
                    return false;
                }

                IResource iresource;
                // The copied resource is trimmed to the single duty-hours entry the route used,
                // and the route's index becomes 0.
                IDutyHours dutyHours =
                    (IDutyHours)((IOptimizationElement)(iresource =
                            (IResource)value.get())).getDutyHours()
                    .get(addRoute.getCurrentVisitingResourceWorkingHoursIndex());
                List list2 = new java.util.ArrayList();
                list2.add(dutyHours);
                ((IOptimizationElement)iresource).setDutyHours(list2);
                addRoute.setCurrentVisitingResource(iresource, 0);
                return true;
            }

            OptionalInt optionalInt;
            if (!(optionalInt =
                    IntStream.range(0, list.size()).filter(
                        new RouteWindowIntPredicate(list, endInMillis,
                            beginInMillis)).findFirst()).isPresent())
            {
                // The route is appended only if it starts at or after the point where the
                // resource's last route ends.
                long lastEndInMillis = ((ILogicEntityRoute)list.get(list.size() - 1))
                    .getRouteDutyHours().getTimeWindow()
                    .getHoursEndInMillis();
                if (beginInMillis >= lastEndInMillis)
                {
                    int size = list.size();
                    // This uses the same adjacency assumption as AddRouteEntry: first route's
                    // entity position plus the count of the resource's routes.
                    int routeIndex = en.getRoutes().indexOf(list.get(0)) + size;
                    ILogicEntityRoute logicEntityRoute;
                    (logicEntityRoute = addRoute.copy()).setRouteId(
                        routeIndex);
                    en.addRoute(routeIndex, logicEntityRoute);
                    IResource iresource2 = ((ILogicEntityRoute)list.get(0))
                        .getCurrentVisitingResource();
                    ((IOptimizationElement)iresource2).getDutyHours()
                        .add(addRoute.getRouteDutyHours().copy());
                    logicEntityRoute.setCurrentVisitingResource(
                        iresource2, size);
                    return true;
                }

                logger.debug(
                    "Extracting new index for add route failed.");
                // The window overlaps and fits nowhere; nothing was inserted on this path.
                return false;
            }

            {
                // A gap was found at asInt. The copy is inserted at that offset, its hours are
                // inserted at that index, and later routes are shifted.
                int asInt = optionalInt.getAsInt();
                int routeIndex = en.getRoutes().indexOf(list.get(0)) + asInt;
                ILogicEntityRoute logicEntityRoute2;
                (logicEntityRoute2 = addRoute.copy()).setRouteId(routeIndex);
                en.addRoute(routeIndex, logicEntityRoute2);
                IResource iresource3 =
                    ((ILogicEntityRoute)list.get(0))
                    .getCurrentVisitingResource();
                IDutyHours hours = addRoute.getRouteDutyHours().copy();
                ((IOptimizationElement)iresource3).getDutyHours()
                    .add(asInt, hours);
                // Every route on the resource from asInt onward moves up one index, because the
                // new hours entry now sits before theirs.
                for (int i = asInt; i < list.size(); i++)
                {
                    ILogicEntityRoute laterRoute = (ILogicEntityRoute)list.get(i);
                    laterRoute.setCurrentVisitingResource(iresource3,
                        laterRoute.getCurrentVisitingResourceWorkingHoursIndex() + 1);
                }
                logicEntityRoute2.setCurrentVisitingResource(iresource3,
                    asInt);
            }
            return true;
        }

        /// <summary>
        /// Returns a validated copy of en with addRoutes placed into it; the routes are added to
        /// the copy, never to en. The result is empty if en or addRoutes is null or empty, if any
        /// route to add is already in en, or if the copy fails. Otherwise it returns the
        /// plausibility result, which may itself be empty; a present result has been marked
        /// unassessed and assessed before it is returned.
        /// </summary>
        private static Optional CopyWithAddedRoutes(IEntityCostAssessor assessor,
            Optional ppOpt, IEntity en, List addRoutes)
        {
            if (en == null || addRoutes == null || addRoutes.isEmpty())
            {
                logger.debug(
                    "Entity or add routes is null or empty.");
                return Optional.empty();
            }

            List list;
            // Keeps the entity's routes that are not in addRoutes. A drop in size means overlap:
            // for example, 4 routes with one also in addRoutes leave 3, and 3 != 4 rejects the
            // call.
            List list2 = (List)(list = en.getRoutes()).stream()
                .filter(new NotInListFilter(addRoutes)).collect(
                    Collectors.toList());
            if (list2.size() != list.size())
            {
                logger.debug(
                    "Add routes contains routes, which are already present in entity.");
                return Optional.empty();
            }

            Optional value;
            if ((value = CopyEntity(en)).isPresent())
            {
                // From here on, en refers to the copy, so the caller's entity is not touched by
                // the adds below.
                en = (IEntity)value.get();
                // Each route goes through AddRouteEntry. A route that cannot be placed is only
                // logged, and the remaining routes are still added.
                addRoutes.stream().forEach(new AddRouteAction(en));
                // ppOpt is reused to hold the validation result. Only an entity that passes
                // validation is flagged unassessed and given to the assessor, with true as the
                // second argument.
                if ((ppOpt = ValidateCopiedEntity(en, ppOpt)).isPresent())
                {
                    (en = (IEntity)ppOpt.get()).setIsUnassessed(true);
                    assessor.assess(en, true);
                }

                // The returned Optional holds the entity from validation, or is empty when
                // validation produced none.
                return ppOpt;
            }

            // CopyEntity returned empty; its cause is already in the error log.
            logger.debug("Copying existing entity failed.");
            return Optional.empty();
        }

        /// <summary>
        /// Predicate that is true for routes that the captured list contains.
        /// </summary>
        private sealed class ContainsRoutePredicate : Predicate
        {
            private readonly List routes;

            internal ContainsRoutePredicate(List list)
            {
                routes = list;
            }

            public bool test(Object obj)
            {
                return routes.contains((ILogicEntityRoute)obj);
            }

            /// <summary>
            /// The and, or and negate members pass this instance to static members of Predicate and
            /// return what those build.
            /// </summary>
            public Predicate and(Predicate predicate)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this,
                    predicate);
            }

            public Predicate negate()
            {
                return
                    Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate or(Predicate predicate)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (Predicate)this, predicate);
            }
        }

        /// <summary>
        /// Comparator that orders routes by duty-hours index from high to low through
        /// CompareByHoursIndexDescending. The other members pass this instance on to static members
        /// of Comparator.
        /// </summary>
        private sealed class RouteIndexComparer : Comparator
        {
            internal RouteIndexComparer()
            {
            }

            public int compare(Object obj1, Object obj2)
            {
                return RouteCopier.CompareByHoursIndexDescending(
                    (ILogicEntityRoute)obj1, (ILogicEntityRoute)obj2);
            }

            public Comparator thenComparing(Comparator comparator)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(
                    (Comparator)this, comparator);
            }

            /// <summary>
            /// Equality is java.lang.Object's.
            /// </summary>
            public bool equals(Object obj)
            {
                return java.lang.Object.instancehelper_equals(this, obj);
            }

            public Comparator reversed()
            {
                return Comparator.__n0fc25931f46fc65a052dbe47((Comparator)this);
            }

            public Comparator thenComparing(Function function,
                Comparator comparator)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(
                    (Comparator)this, function, comparator);
            }

            public Comparator thenComparing(Function function)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(
                    (Comparator)this, function);
            }

            public Comparator thenComparingInt(ToIntFunction toIntFunction)
            {
                return Comparator.__nb04b953c84fde04b7646fdaf((Comparator)this,
                    toIntFunction);
            }

            public Comparator thenComparingLong(ToLongFunction toLongFunction)
            {
                return Comparator.__na9863834c1fecd6e3862a9ac(
                    (Comparator)this, toLongFunction);
            }

            public Comparator thenComparingDouble(
                ToDoubleFunction toDoubleFunction)
            {
                return Comparator.__nf585929e0bbd59de4c59f838((Comparator)this,
                    toDoubleFunction);
            }
        }

        /// <summary>
        /// Predicate that is true when the tested route shares a resource id and duty-hours index
        /// with some route in the captured list.
        /// </summary>
        private sealed class HasMatchingRoutePredicate : Predicate
        {
            private readonly List routes;

            internal HasMatchingRoutePredicate(List list)
            {
                routes = list;
            }

            public bool test(Object obj)
            {
                return RouteCopier.ContainsSameSlot(routes, (ILogicEntityRoute)obj);
            }

            public Predicate and(Predicate predicate)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this,
                    predicate);
            }

            public Predicate negate()
            {
                return
                    Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate or(Predicate predicate)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (Predicate)this, predicate);
            }
        }

        /// <summary>
        /// Consumer that removes each route it receives from the captured entity, together with the
        /// route's duty-hours entry.
        /// </summary>
        private sealed class RemoveRouteConsumer : Consumer
        {
            private readonly IEntity entity;

            internal RemoveRouteConsumer(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(Object obj)
            {
                RouteCopier.RemoveRouteEntry(entity, (ILogicEntityRoute)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(
                    (Consumer)this, consumer);
            }
        }

        /// <summary>
        /// Predicate that is true for routes missing from the captured list.
        /// </summary>
        private sealed class NotInListPredicate : Predicate
        {
            private readonly List routes;

            internal NotInListPredicate(List list)
            {
                routes = list;
            }

            public bool test(Object obj)
            {
                return RouteCopier.IsNotContained(routes, (ILogicEntityRoute)obj);
            }

            public Predicate and(Predicate predicate)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this,
                    predicate);
            }

            public Predicate negate()
            {
                return
                    Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate or(Predicate predicate)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (Predicate)this, predicate);
            }
        }

        /// <summary>
        /// Consumer that places each route into the captured entity with AddRouteEntry, so
        /// placement failures are only logged.
        /// </summary>
        private sealed class AddRouteConsumer : Consumer
        {
            private readonly IEntity entity;

            internal AddRouteConsumer(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(Object obj)
            {
                RouteCopier.AddRouteEntry(entity, (ILogicEntityRoute)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(
                    (Consumer)this, consumer);
            }
        }

        /// <summary>
        /// Applies the same membership test as ContainsRoutePredicate.
        /// </summary>
        private sealed class ContainsRouteFilter : Predicate
        {
            private readonly List routes;

            internal ContainsRouteFilter(List list)
            {
                routes = list;
            }

            public bool test(Object obj)
            {
                return routes.contains((ILogicEntityRoute)obj);
            }

            public Predicate and(Predicate predicate)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this,
                    predicate);
            }

            public Predicate negate()
            {
                return
                    Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate or(Predicate predicate)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (Predicate)this, predicate);
            }
        }

        /// <summary>
        /// Applies the same high-to-low duty-hours ordering as RouteIndexComparer.
        /// </summary>
        private sealed class RouteIndexOrderComparer : Comparator
        {
            internal RouteIndexOrderComparer()
            {
            }

            public int compare(Object obj1, Object obj2)
            {
                return RouteCopier.CompareByHoursIndexDescending(
                    (ILogicEntityRoute)obj1, (ILogicEntityRoute)obj2);
            }

            public Comparator thenComparing(Comparator comparator)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(
                    (Comparator)this, comparator);
            }

            /// <summary>
            /// Equality is java.lang.Object's.
            /// </summary>
            public bool equals(Object obj)
            {
                return java.lang.Object.instancehelper_equals(this, obj);
            }

            public Comparator reversed()
            {
                return Comparator.__n0fc25931f46fc65a052dbe47((Comparator)this);
            }

            public Comparator thenComparing(Function function,
                Comparator comparator)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(
                    (Comparator)this, function, comparator);
            }

            public Comparator thenComparing(Function function)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(
                    (Comparator)this, function);
            }

            public Comparator thenComparingInt(ToIntFunction toIntFunction)
            {
                return Comparator.__nb04b953c84fde04b7646fdaf((Comparator)this,
                    toIntFunction);
            }

            public Comparator thenComparingLong(ToLongFunction toLongFunction)
            {
                return Comparator.__na9863834c1fecd6e3862a9ac(
                    (Comparator)this, toLongFunction);
            }

            public Comparator thenComparingDouble(
                ToDoubleFunction toDoubleFunction)
            {
                return Comparator.__nf585929e0bbd59de4c59f838((Comparator)this,
                    toDoubleFunction);
            }
        }

        /// <summary>
        /// Applies the same slot test against a captured list as HasMatchingRoutePredicate.
        /// </summary>
        private sealed class HasMatchingRouteFilter : Predicate
        {
            private readonly List routes;

            internal HasMatchingRouteFilter(List list)
            {
                routes = list;
            }

            public bool test(Object obj)
            {
                return RouteCopier.ContainsSameSlot(routes, (ILogicEntityRoute)obj);
            }

            public Predicate and(Predicate predicate)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this,
                    predicate);
            }

            public Predicate negate()
            {
                return
                    Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate or(Predicate predicate)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (Predicate)this, predicate);
            }
        }

        /// <summary>
        /// Removes routes the same way as RemoveRouteConsumer.
        /// </summary>
        private sealed class RemoveRouteAction : Consumer
        {
            private readonly IEntity entity;

            internal RemoveRouteAction(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(Object obj)
            {
                RouteCopier.RemoveRouteEntry(entity, (ILogicEntityRoute)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(
                    (Consumer)this, consumer);
            }
        }

        /// <summary>
        /// IntPredicate over positions in one resource's route list. It is true where the captured
        /// window fits before the route at that position, and AddRoute takes the first such
        /// position with findFirst.
        /// </summary>
        private sealed class RouteWindowIntPredicate : IntPredicate
        {
            /// <summary>
            /// The routes of one resource, in time order, that the window is tested against.
            /// </summary>
            private readonly List routes;
            /// <summary>
            /// Window bounds of the route being placed; these are fixed when the predicate is
            /// built.
            /// </summary>
            private readonly long endInMillis;
            private readonly long beginInMillis;

            internal RouteWindowIntPredicate(List routes, long routeEndInMillis,
                long routeBeginInMillis)
            {
                this.routes = routes;
                endInMillis = routeEndInMillis;
                beginInMillis = routeBeginInMillis;
            }

            public bool test(int index)
            {
                return RouteCopier.IsInsertIndex(
                    routes, endInMillis, beginInMillis, index);
            }

            public IntPredicate and(IntPredicate intPredicate)
            {
                return IntPredicate.__n25bf7eae7cd432260432898c(
                    (IntPredicate)this, intPredicate);
            }

            public IntPredicate negate()
            {
                return IntPredicate.__nb80c15481f5b7b3aabb3d495(
                    (IntPredicate)this);
            }

            public IntPredicate or(IntPredicate intPredicate)
            {
                return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (IntPredicate)this, intPredicate);
            }
        }

        /// <summary>
        /// Predicate that CopyWithAddedRoutes uses to keep only the entity routes that are absent
        /// from addRoutes.
        /// </summary>
        private sealed class NotInListFilter : Predicate
        {
            private readonly List routes;

            internal NotInListFilter(List list)
            {
                routes = list;
            }

            public bool test(Object obj)
            {
                return RouteCopier.IsNotContained(routes, (ILogicEntityRoute)obj);
            }

            public Predicate and(Predicate predicate)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this,
                    predicate);
            }

            public Predicate negate()
            {
                return
                    Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate or(Predicate predicate)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (Predicate)this, predicate);
            }
        }

        /// <summary>
        /// Consumer that CopyWithAddedRoutes uses to place each route into the copied entity
        /// through AddRouteEntry.
        /// </summary>
        private sealed class AddRouteAction : Consumer
        {
            private readonly IEntity entity;

            internal AddRouteAction(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(Object obj)
            {
                RouteCopier.AddRouteEntry(entity, (ILogicEntityRoute)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(
                    (Consumer)this, consumer);
            }
        }

        /// <summary>
        /// Predicate that is true for a route in the same slot as the captured route.
        /// ContainsSameSlot runs it with anyMatch.
        /// </summary>
        private sealed class SameSlotPredicate : Predicate
        {
            private readonly ILogicEntityRoute route;

            internal SameSlotPredicate(ILogicEntityRoute route)
            {
                this.route = route;
            }

            /// <summary>
            /// The captured route is passed as the first argument, though the slot test gives the
            /// same answer either way round.
            /// </summary>
            public bool test(Object obj)
            {
                return RouteCopier.IsSameSlot(route, (ILogicEntityRoute)obj);
            }

            public Predicate and(Predicate predicate)
            {
                return Predicate.__n25bf7eae7cd432260432898c((Predicate)this,
                    predicate);
            }

            public Predicate negate()
            {
                return
                    Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
            }

            public Predicate or(Predicate predicate)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (Predicate)this, predicate);
            }
        }

        /// <summary>
        /// Applies the same gap test as RouteWindowIntPredicate; this is the one AddRouteEntry uses
        /// with findFirst.
        /// </summary>
        private sealed class RouteWindowFilter : IntPredicate
        {
            /// <summary>
            /// The resource's routes, in time order, fetched before the new route is inserted.
            /// </summary>
            private readonly List routes;
            /// <summary>
            /// Window bounds of the route being placed.
            /// </summary>
            private readonly long endInMillis;
            private readonly long beginInMillis;

            internal RouteWindowFilter(List routes, long routeEndInMillis,
                long routeBeginInMillis)
            {
                this.routes = routes;
                endInMillis = routeEndInMillis;
                beginInMillis = routeBeginInMillis;
            }

            public bool test(int index)
            {
                return RouteCopier.IsInsertIndex(
                    routes, endInMillis, beginInMillis, index);
            }

            public IntPredicate and(IntPredicate intPredicate)
            {
                return IntPredicate.__n25bf7eae7cd432260432898c(
                    (IntPredicate)this, intPredicate);
            }

            public IntPredicate negate()
            {
                return IntPredicate.__nb80c15481f5b7b3aabb3d495(
                    (IntPredicate)this);
            }

            public IntPredicate or(IntPredicate intPredicate)
            {
                return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (IntPredicate)this, intPredicate);
            }
        }
    }
}
