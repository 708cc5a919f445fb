/*
 * Applies a sequence of edit tasks to copies of a routing entity and returns the edited copy.
 * ApplyTasks reads each task's GetIterations value, casts the task to the matching type and calls
 * one private helper: move nodes, remove nodes, exchange two nodes, move pillars or set a route
 * start offset. Each helper copies the entity and looks up elements by id through a Function that
 * picks a list from each route. It then edits the routes' lists, marks what changed as unassessed
 * and returns the copy in an Optional; an empty Optional means the task failed and the previous
 * entity is kept. Pillar moves also recompute the route's effective latest pillar arrival map
 * through the cost assessor. The small nested classes wrap the static helpers as
 * java.util.function objects so they can be passed to streams.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.commons.math3.util;
using org.apache.logging.log4j;

namespace com.draravan.jopt.util.EntityTasks
{
    /// <summary>
    /// Has only static members; the constructor is private, so the class is used without creating
    /// instances.
    /// </summary>
    public class EntityTaskApplier : Object
    {
        internal partial interface IQuadFunction
        {
            /// <summary>
            /// Takes four arguments and returns one result, all typed as object.
            /// </summary>
            object apply(object obj, object obj2, object obj3, object obj4);

            /// <summary>
            /// Returns a function that applies this one and passes its result to after.
            /// </summary>
            IQuadFunction AndThen(Function after);

            /// <summary>
            /// Body of the composed function: applies function and hands its result to after.
            /// </summary>
            static object ApplyThen(IQuadFunction function, Function after, object a, object b, object c, object d)
            {
                return after.apply(function.apply(a, b, c, d));
            }

            /// <summary>
            /// Default AndThen: composes function with after, which must not be null.
            /// </summary>
            static IQuadFunction DefaultAndThen(IQuadFunction function, Function after)
            {
                // A null after throws here, when the functions are composed, rather than later
                // when the composed function is applied.
                Objects.requireNonNull(after);
                return new QuadFunctionWithAfter(function, after);
            }

            /// <summary>
            /// Keeps the inner function and the after function; each apply runs them in that order
            /// through ApplyThen.
            /// </summary>
            internal sealed class QuadFunctionWithAfter : IQuadFunction
            {
                private readonly IQuadFunction function;

                private readonly Function after;

                internal QuadFunctionWithAfter(IQuadFunction j, Function k)
                {
                    this.function = j;
                    this.after = k;
                }

                public object apply(object j, object k, object l, object m)
                {
                    return IQuadFunction.ApplyThen(this.function, this.after, j, k, l, m);
                }

                public IQuadFunction AndThen(Function j)
                {
                    // Calling AndThen on a composed function wraps it again, so the after
                    // functions run in the order AndThen was called.
                    return IQuadFunction.DefaultAndThen(this, j);
                }
            }
        }

        internal partial interface IQuinFunction
        {
            /// <summary>
            /// Five-argument counterpart of IQuadFunction; composition works the same way.
            /// </summary>
            object apply(object obj, object b, object c, object d, object e);

            IQuinFunction AndThen(Function after);

            /// <summary>
            /// Body of the composed function: applies function and hands its result to after.
            /// </summary>
            static object ApplyThen(IQuinFunction function, Function after, object a, object b, object c, object d, object e)
            {
                return after.apply(function.apply(a, b, c, d, e));
            }

            /// <summary>
            /// Default AndThen: composes function with after, which must not be null.
            /// </summary>
            static IQuinFunction DefaultAndThen(IQuinFunction function, Function after)
            {
                Objects.requireNonNull(after);
                return new QuinFunctionWithAfter(function, after);
            }

            /// <summary>
            /// Keeps the inner five-argument function and the after function, and applies them in
            /// that order.
            /// </summary>
            internal sealed class QuinFunctionWithAfter : IQuinFunction
            {
                private readonly IQuinFunction function;

                private readonly Function after;

                internal QuinFunctionWithAfter(IQuinFunction j, Function k)
                {
                    this.function = j;
                    this.after = k;
                }

                public object apply(object j, object k, object l, object m, object n)
                {
                    return IQuinFunction.ApplyThen(this.function, this.after, j, k, l, m, n);
                }

                public IQuinFunction AndThen(Function j)
                {
                    return IQuinFunction.DefaultAndThen(this, j);
                }
            }
        }

        internal partial interface ITriFunction
        {
            /// <summary>
            /// Three-argument counterpart of IQuadFunction; composition works the same way.
            /// </summary>
            object apply(object obj, object b, object c);

            ITriFunction AndThen(Function after);

            /// <summary>
            /// Body of the composed function: applies function and hands its result to after.
            /// </summary>
            static object ApplyThen(ITriFunction function, Function after, object a, object b, object c)
            {
                return after.apply(function.apply(a, b, c));
            }

            /// <summary>
            /// Default AndThen: composes function with after, which must not be null.
            /// </summary>
            static ITriFunction DefaultAndThen(ITriFunction function, Function after)
            {
                Objects.requireNonNull(after);
                return new TriFunctionWithAfter(function, after);
            }

            /// <summary>
            /// Keeps the inner three-argument function and the after function, and applies them in
            /// that order.
            /// </summary>
            internal sealed class TriFunctionWithAfter : ITriFunction
            {
                private readonly ITriFunction function;

                private readonly Function after;

                internal TriFunctionWithAfter(ITriFunction j, Function k)
                {
                    this.function = j;
                    this.after = k;
                }

                public object apply(object j, object k, object l)
                {
                    return ITriFunction.ApplyThen(this.function, this.after, j, k, l);
                }

                public ITriFunction AndThen(Function j)
                {
                    return ITriFunction.DefaultAndThen(this, j);
                }
            }
        }

        /// <summary>
        /// Receives a debug message for each task that fails and for each failing step inside the
        /// helpers.
        /// </summary>
        private static readonly Logger Log = LogManager.getLogger(typeof(EntityTaskApplier));

        /// <summary>
        /// True only for a list of exactly two pairs whose second values are consecutive integers,
        /// as tested by IsConsecutivePair.
        /// </summary>
        private static readonly Predicate ConsecutivePairs = new ConsecutivePairPredicate();

        /// <summary>
        /// Works on en.copy() and not on the argument. Tasks run in list order, and each one sees
        /// the result of the tasks before it that succeeded. Each helper copies the entity again,
        /// so a failed task leaves the working entity as it was before that task. as1 is used only
        /// by the pillar moves.
        /// </summary>
        public static IEntity ApplyTasks(IEntity en, IEntityCostAssessor as1, List tasks)
        {
            en = en.copy();
            Iterator iterator = tasks.iterator();
            while (iterator.hasNext())
            {
                ITask task = (ITask)iterator.next();
                Optional result;
                string failureMessage;
                // The GetIterations value selects both the helper and the cast, so a task whose
                // value does not match its type throws ClassCastException. Values outside 0 to 5
                // are skipped without a log entry.
                switch (task.GetIterations())
                {
                    case 0:
                        MoveNodesTask moveNodesTask = (MoveNodesTask)task;
                        result = EntityTaskApplier.MoveNodes(en, moveNodesTask.GetMoveNodes(), moveNodesTask.GetNewResId(), moveNodesTask.GetNewResWorkingHoursIndex(), moveNodesTask.GetAfterNodeId());
                        failureMessage = "Moving optimizable nodes was not performed successfully. TASK: ";
                        break;
                    case 1:
                        RemoveNodesTask removeNodesTask = (RemoveNodesTask)task;
                        result = EntityTaskApplier.RemoveNodes(en, removeNodesTask.GetRemoveNodes());
                        failureMessage = "Removing optimizable nodes was not performed successfully. TASK: ";
                        break;
                    case 2:
                        ExchangeTask exchangeTask = (ExchangeTask)task;
                        result = EntityTaskApplier.ExchangeNodes(en, exchangeTask.GetFirstNodeId(), exchangeTask.GetSecondNodeId());
                        failureMessage = "Exchanging optimizable nodes was not performed successfully. TASK: ";
                        break;
                    case 3:
                        MoveNodesIndexedTask indexedTask = (MoveNodesIndexedTask)task;
                        // Cases 3 and 4 both use MovePillars. Case 3 passes a list of pillar ids;
                        // case 4 wraps its single pillar id in a one-item list.
                        result = EntityTaskApplier.MovePillars(en, indexedTask.GetMoveNodes(), indexedTask.GetNewResId(), indexedTask.GetNewResWorkingHoursIndex(), as1, indexedTask.GetAfterNodeId());
                        failureMessage = "Moving pillars was not performed successfully. TASK: ";
                        break;
                    case 4:
                        MovePillarTask movePillarTask = (MovePillarTask)task;
                        result = EntityTaskApplier.MovePillars(en, Collections.singletonList(movePillarTask.GetMovePillar()), movePillarTask.GetNewResId(), movePillarTask.GetNewResWorkingHoursIndex(), as1, movePillarTask.GetAfterNodeId());
                        failureMessage = "Positioning pillar was not performed successfully. TASK: ";
                        break;
                    case 5:
                        TimeOffsetTask offsetTask = (TimeOffsetTask)task;
                        result = EntityTaskApplier.SetRouteOffset(en, offsetTask.GetResId(), offsetTask.GetWorkingHoursIndex(), offsetTask.GetOffsetMillis(), offsetTask.IsAddingToExistingOffset());
                        failureMessage = "Setting new route offset not performed successfully. TASK: ";
                        break;
                    default:
                        // continue skips the result check below, so result and failureMessage are
                        // only read after one of the cases has set them.
                        continue;
                }
                // On success the returned copy becomes the working entity. On failure the message
                // and the task label are logged and the earlier entity stays in use.
                if (result.isPresent())
                {
                    en = (IEntity)result.get();
                }
                else
                {
                    EntityTaskApplier.Log.debug(new StringBuilder(failureMessage).append(task.GetLabel()).toString());
                }
            }
            return en;
        }

        /// <summary>
        /// Flags the route and the entity as unassessed and asks for element details. It then runs
        /// a full assessment with as1 and lists the route's detail items sorted by arrival. For
        /// each element of els that appears in that order, it returns a Pair of the detail item and
        /// its position. Elements that are not found are skipped, so the result can be shorter than
        /// els. For example, arrival order [A, B, C] and els [C, X] give [(detail of C, 2)].
        /// </summary>
        private static List GetDetailItemsWithIndex(IEntityCostAssessor as1, IEntity en, ILogicEntityRoute r, List els)
        {
            r.setIsUnassessed(true);
            r.setRequestElementDetails(true);
            en.setIsUnassessed(true);
            // The assessment runs after the flags are set, so the detail list reflects the route's
            // current contents.
            as1.assess(en, false);
            List l = r.getRouteElementsDetailController().getAsSortedListByArrival();
            List elements = (List)l.stream().map(new DetailToElement()).collect(Collectors.toList());
            List list2 = new ArrayList();
            Iterator iterator = els.iterator();
            while (iterator.hasNext())
            {
                IOptimizationElement optimizationElement = (IOptimizationElement)iterator.next();
                int num;
                // indexOf matches through equals and returns the first position, and detail items
                // and elements share the same arrival order, so num indexes both l and elements.
                if ((num = elements.indexOf(optimizationElement)) >= 0)
                {
                    list2.add(Pair.create(l.get(num), Integer.valueOf(num)));
                }
            }
            return list2;
        }

        private EntityTaskApplier()
        {
        }

        /// <summary>
        /// Removes the pillar from its route and then takes every optimizable element off the
        /// route, so the latest-arrival map is computed over the pillars alone. The elements are
        /// added back, and the route marked unassessed again, whether or not that map is present.
        /// </summary>
        private static IPillarNode RemovePillarFromRoute(IEntityCostAssessor j, Pair k)
        {
            IPillarNode pillarNode = (IPillarNode)k.getFirst();
            ILogicEntityRoute iLogicEntityRoute = (ILogicEntityRoute)k.getSecond();
            ILogicEntityRoute t = iLogicEntityRoute;
            // The pillar goes to removeRoutePillars inside a new mutable one-item list.
            iLogicEntityRoute.removeRoutePillars(new ArrayList(Collections.singletonList(pillarNode)));
            t.setIsUnassessed(true);
            // The elements are copied into a separate list before they leave the route, so the
            // same objects can be added back afterwards.
            ArrayList list = new ArrayList(t.getRouteOptimizableElements());
            t.removeAllFromOptimizableElements(list);
            Optional optional;
            // When no map is produced, the route keeps whatever effective latest arrival map it
            // already had.
            if ((optional = PillarDroper.calcEffectiveLatestsPillarArrivalsMap(t, j)).isPresent())
            {
                t.setEffectivePillarLatestArrivalMap((Map)optional.get());
            }
            t.addAllToOptimizableElements(list);
            t.setIsUnassessed(true);
            // The removed pillar is returned so the caller can collect it and insert it into the
            // target route.
            return pillarNode;
        }

        /// <summary>
        /// Looks up the route's index in en, copies en, and takes the route at that same index from
        /// the copy, so the edit lands on the copy. The distance is the after item's arrival index
        /// minus the moving item's index. A distance of 1 means the item already follows directly,
        /// and the copy is returned unchanged. A negative distance, for example after at 2 and move
        /// at 5, gives -3 and sets a large fixed offset for the after pillar. A positive distance
        /// above 1 returns empty.
        /// </summary>
        private static Optional AdjustPillarOrder(IEntity en, ILogicEntityRoute route, Pair moveItemDetailAndIndex, Pair afterItemDetailAndIndex)
        {
            int routeIndex = en.getRoutes().indexOf(route);
            route = (en = en.copy()).getRoute(routeIndex);
            int distance;
            if ((distance = ((Integer)afterItemDetailAndIndex.getSecond()).intValue() - ((Integer)moveItemDetailAndIndex.getSecond()).intValue()) == 1)
            {
                return Optional.of(en);
            }
            if (distance < 0)
            {
                // The after item's element is cast to IPillarNode, so this branch expects the
                // after item to be a pillar.
                route.putEffectivePillarLatestArrivalOffset((IPillarNode)((ILogicRouteElementDetailItem)afterItemDetailAndIndex.getFirst()).getElement(), Long.valueOf(4611686018427387903L));
                return Optional.of(en);
            }
            return Optional.empty();
        }

        private static Optional FindRoute(IEntity en, string newResId, int newResWorkingHoursIndex)
        {
            // Returns the first route in getRoutes order whose visiting resource id and working
            // hours index both match; returns empty if no route matches.
            return ((Collection)en.getRoutes()).stream().filter(new RouteMatchesResource(newResId, newResWorkingHoursIndex)).findFirst();
        }

        private static Optional FindElementWithRoute(IEntity en, string id, Function func)
        {
            // Searches the routes in order, so an id present in two routes resolves to the first
            // route. The result is a Pair of the element and the route that holds it.
            return ((Collection)en.getRoutes()).stream().map(new RouteToMatchingElement(func, id)).filter(new PresentOptionalCheck()).map(new OptionalValueGetter()).findFirst();
        }

        private static List FindElementsWithRoutes(IEntity en, List moveNodes, Function func)
        {
            // Looks up each id separately and silently drops ids that are not found. The result
            // keeps the order of moveNodes, and a repeated id gives repeated pairs. Callers
            // compare its size against the ids to detect misses.
            return (List)moveNodes.stream().map(new IdToRouteElement(en, func)).filter(new PresentOptionalFilter()).map(new OptionalToPair()).collect(Collectors.toList());
        }

        /// <summary>
        /// Reorders the arguments for FindElementWithRoute so IdToRouteElement can pass the id
        /// last.
        /// </summary>
        private static Optional FindElementForId(IEntity j, Function k, string l)
        {
            return EntityTaskApplier.FindElementWithRoute(j, l, k);
        }

        private static List GetOptimizableElements(ILogicEntityRoute j)
        {
            return j.getRouteOptimizableElements();
        }

        private static IOptimizationElement GetDetailElement(ILogicRouteElementDetailItem j)
        {
            return j.getElement();
        }

        private static bool IsRouteOfResource(string resId, int workingHoursIndex, ILogicEntityRoute route)
        {
            // The visiting resource is cast to IOptimizationElement to read its id; both the id
            // and the working hours index must match.
            bool sameResource = String.instancehelper_equals(((IOptimizationElement)route.getCurrentVisitingResource()).getId(), (object)resId);
            bool sameWorkingHours = route.getCurrentVisitingResourceWorkingHoursIndex() == workingHoursIndex;
            return sameResource && sameWorkingHours;
        }

        private static bool HasId(string id, IOptimizationElement element)
        {
            return String.instancehelper_equals(element.getId(), (object)id);
        }

        /// <summary>
        /// Returns false for any size other than two. For example, second values 3 then 4 give
        /// true, while 4 then 3 or 3 then 5 give false.
        /// </summary>
        private static bool IsConsecutivePair(List pairs)
        {
            if (pairs.isEmpty() || pairs.size() != 2)
            {
                return false;
            }
            int first = ((Integer)((Pair)pairs.get(0)).getSecond()).intValue();
            int second = ((Integer)((Pair)pairs.get(1)).getSecond()).intValue();
            return first + 1 == second;
        }

        private static bool HasOptionalId(Optional id, IOptimizationElement element)
        {
            // id.get() throws if id is empty; the only caller builds its predicate inside an
            // isPresent check.
            return String.instancehelper_equals(element.getId(), id.get());
        }

        private static bool PillarHasOptionalId(Optional id, IPillarNode pillar)
        {
            return String.instancehelper_equals(((IOptimizationElement)pillar).getId(), id.get());
        }

        /// <summary>
        /// func chooses which list of the route is searched, such as the optimizable elements or
        /// the pillars. The first element with a matching id is paired with the route.
        /// </summary>
        private static Optional FindElementInRoute(Function func, string id, ILogicEntityRoute route)
        {
            Optional match;
            if ((match = ((List)func.apply(route)).stream().filter(new ElementMatchesId(id)).findFirst()).isPresent())
            {
                return Optional.of(Pair.create((IOptimizationElement)match.get(), route));
            }
            return Optional.empty();
        }

        /// <summary>
        /// Removes the element from its route, marks that route unassessed, and returns the
        /// element, so a stream map step both edits the routes and collects the removed elements in
        /// order.
        /// </summary>
        private static IOptimizationElement RemoveElementFromRoute(Pair pair)
        {
            IOptimizationElement element = (IOptimizationElement)pair.getFirst();
            ILogicEntityRoute route = (ILogicEntityRoute)pair.getSecond();
            route.removeAllFromOptimizableElements(new ArrayList(Collections.singletonList(element)));
            route.setIsUnassessed(true);
            return element;
        }

        private static List GetRemovableElements(ILogicEntityRoute j)
        {
            return j.getRouteOptimizableElements();
        }

        /// <summary>
        /// Same steps as RemoveElementFromRoute; it is used by RemoveNodes.
        /// </summary>
        private static IOptimizationElement RemoveNodeFromRoute(Pair pair)
        {
            IOptimizationElement element = (IOptimizationElement)pair.getFirst();
            ILogicEntityRoute route = (ILogicEntityRoute)pair.getSecond();
            route.removeAllFromOptimizableElements(new ArrayList(Collections.singletonList(element)));
            route.setIsUnassessed(true);
            return element;
        }

        private static List GetExchangeableElements(ILogicEntityRoute j)
        {
            return j.getRouteOptimizableElements();
        }

        /// <summary>
        /// Gives the pillar's id, which is used only to build a log message.
        /// </summary>
        private static string GetPillarId(Pair j)
        {
            return ((IOptimizationElement)(IPillarNode)j.getFirst()).getId();
        }

        private static List GetOptimizableItems(ILogicEntityRoute j)
        {
            return j.getRouteOptimizableElements();
        }

        private static List GetPillarItems(ILogicEntityRoute j)
        {
            return j.getRoutePillars();
        }

        private static List GetRoutePillars(ILogicEntityRoute j)
        {
            return j.getRoutePillars();
        }

        /// <summary>
        /// Checks that the target route exists on the original entity, then copies it and looks up
        /// the pillars and the target route again in the copy. This matters because routeOut must
        /// belong to the copy for the edits to land there. The task fails when no pillar is found;
        /// if only some are found, those are moved and the rest are logged. Each pillar leaves its
        /// source route before the insert position is computed, so the position is taken from the
        /// list without the moved pillars.
        /// </summary>
        private static Optional MovePillars(IEntity en, List moveNodes, string newResId, int newResWorkingHoursIndex, IEntityCostAssessor as1, Optional afterNodeId)
        {
            if (en == null || moveNodes == null || moveNodes.isEmpty())
            {
                EntityTaskApplier.Log.debug("Either entity or movePillars is empty or null.");
                return Optional.empty();
            }
            if (!EntityTaskApplier.FindRoute(en, newResId, newResWorkingHoursIndex).isPresent())
            {
                EntityTaskApplier.Log.debug("Targetroute does not exist.");
                return Optional.empty();
            }
            List eList;
            if ((eList = EntityTaskApplier.FindElementsWithRoutes(en = en.copy(), moveNodes, new RouteToPillarSource())).isEmpty())
            {
                EntityTaskApplier.Log.debug("Move pillars were not found in entity.");
                return Optional.empty();
            }
            if (eList.size() < moveNodes.size())
            {
                EntityTaskApplier.Log.debug(new StringBuilder().append("Not all move pillars were not found in entity. Found pillars which will be moved: ").append(eList.stream().map(new PairToPillarIdText()).collect(Collectors.toList())).toString());
            }
            Optional optional;
            if (!(optional = EntityTaskApplier.FindRoute(en, newResId, newResWorkingHoursIndex)).isPresent())
            {
                EntityTaskApplier.Log.debug("Targetroute after creating safety copy does not exist.");
                return Optional.empty();
            }
            ILogicEntityRoute routeOut = (ILogicEntityRoute)optional.get();
            // The map step runs inside collect, and each pillar is removed from its source route
            // before the next one. The collected list keeps the order of eList.
            List iOptElements = (List)eList.stream().map(new PillarRemover(as1)).collect(Collectors.toList());
            // From here on, newResWorkingHoursIndex holds the insert position, and -1 means append
            // at the end.
            newResWorkingHoursIndex = -1;
            if (afterNodeId.isPresent())
            {
                // afterNodeId is replaced by an Optional holding the matching pillar, so indexOf
                // below looks up the pillar object itself.
                if ((afterNodeId = routeOut.getRoutePillars().stream().filter(new PillarMatchesAfterId(afterNodeId)).findFirst()).isPresent())
                {
                    newResWorkingHoursIndex = routeOut.getRoutePillars().indexOf(afterNodeId.get());
                }
                else
                {
                    EntityTaskApplier.Log.debug("After element pillar id not found. After element needs to be a pillar. Move pillars will be putat last pillar position in target route.");
                }
            }
            if (newResWorkingHoursIndex != -1)
            {
                // addAll behind the after pillar's index places the moved pillars right after it.
                // For example, with pillars [A, B, C], after B at index 1 and moved [X], the
                // result is [A, B, X, C].
                routeOut.getRoutePillars().addAll(newResWorkingHoursIndex + 1, iOptElements);
                routeOut.setIsUnassessed(true);
            }
            else
            {
                routeOut.getRoutePillars().addAll(iOptElements);
                routeOut.setIsUnassessed(true);
                PillarDroper.calcEffectiveLatestsPillarArrivalsMap(routeOut, as1);
            }
            // The optimizable elements are taken off so that the arrival map is computed over
            // pillars only. They are re-added whether or not the map is present.
            ArrayList iOptElements2 = new ArrayList(routeOut.getRouteOptimizableElements());
            routeOut.removeAllFromOptimizableElements(iOptElements2);
            Optional effectiveLatestsPillarArrivalsMap;
            if ((effectiveLatestsPillarArrivalsMap = PillarDroper.calcEffectiveLatestsPillarArrivalsMap(routeOut, as1)).isPresent())
            {
                routeOut.setEffectivePillarLatestArrivalMap((Map)effectiveLatestsPillarArrivalsMap.get());
            }
            routeOut.addAllToOptimizableElements(iOptElements2);
            routeOut.setIsUnassessed(true);
            // The entity is also flagged, so the next assessment covers the edited route.
            en.setIsUnassessed(true);
            return Optional.of(en);
        }

        /// <summary>
        /// Follows the same copy, find, remove and insert steps as MovePillars, without recomputing
        /// arrival maps and without logging. Ids that are not found are dropped; if none are found,
        /// the copy is still returned with nothing moved. An after id that is not in the target
        /// route makes the nodes go to the end. Example: in target [A, B, C], moving B after C
        /// removes B to give [A, C]; C is then at index 1, and the insert at 2 gives [A, C, B].
        /// </summary>
        private static Optional MoveNodes(IEntity en, List moveNodes, string newResId, int newResWorkingHoursIndex, Optional afterNodeId)
        {
            if (en == null || moveNodes == null || moveNodes.isEmpty())
            {
                return Optional.empty();
            }
            if (!EntityTaskApplier.FindRoute(en, newResId, newResWorkingHoursIndex).isPresent())
            {
                return Optional.empty();
            }
            // moveNodes is replaced here: it held ids and now holds the (element, route) pairs
            // found in the copy.
            moveNodes = EntityTaskApplier.FindElementsWithRoutes(en = en.copy(), moveNodes, new RouteToOptimizableNodes());
            Optional optional;
            if (!(optional = EntityTaskApplier.FindRoute(en, newResId, newResWorkingHoursIndex)).isPresent())
            {
                return Optional.empty();
            }
            ILogicEntityRoute routeOut = (ILogicEntityRoute)optional.get();
            // The removal from each source route happens while collecting, before the after
            // element's index is looked up.
            List iOptElements2 = (List)moveNodes.stream().map(new PairToRemovedNode()).collect(Collectors.toList());
            newResWorkingHoursIndex = -1;
            if (afterNodeId.isPresent())
            {
                // The after element is looked up among the optimizable elements of the target
                // route only.
                if ((afterNodeId = routeOut.getRouteOptimizableElements().stream().filter(new ElementMatchesAfterId(afterNodeId)).findFirst()).isPresent())
                {
                    newResWorkingHoursIndex = routeOut.getRouteOptimizableElements().indexOf(afterNodeId.get());
                }
            }
            if (newResWorkingHoursIndex != -1)
            {
                // Inserting behind the after element's index places the moved nodes right after
                // that element.
                routeOut.addAllToOptimizableElements(newResWorkingHoursIndex + 1, iOptElements2);
                routeOut.setIsUnassessed(true);
            }
            else
            {
                routeOut.addAllToOptimizableElements(iOptElements2);
                routeOut.setIsUnassessed(true);
            }
            return Optional.of(en);
        }

        private static Optional SetRouteOffset(IEntity en, string resId, int resWorkingHoursIndex, long newOffset, bool addToExistingOffset)
        {
            // value is 1 when the offset should be added to the existing one, and 0 when it should
            // replace it.
            int value = addToExistingOffset ? 1 : 0;
            Optional optional;
            // en must not be null, because copy is called on it before any lookup.
            if (!(optional = EntityTaskApplier.FindRoute(en = en.copy(), resId, resWorkingHoursIndex)).isPresent())
            {
                EntityTaskApplier.Log.debug("Targetroute does not exist.");
                return Optional.empty();
            }
            ILogicEntityRoute iLogicEntityRoute = (ILogicEntityRoute)optional.get();
            if (value != 0)
            {
                // An absent existing offset counts as 0. For example, an existing 600000 plus a
                // newOffset of 300000 stores 900000; with no existing offset it stores 300000.
                Long existingOffset = (Long)iLogicEntityRoute.getAdditionalRouteStartOffset().orElse(Long.valueOf(0L));
                java.lang.System.@out.println(String.instancehelper_concat("Adding to exsting: ", String.valueOf((object)existingOffset)));
                iLogicEntityRoute.setAdditionalRouteStartOffset(Optional.of(Long.valueOf(existingOffset.longValue() + newOffset)));
            }
            else
            {
                iLogicEntityRoute.setAdditionalRouteStartOffset(Optional.of(Long.valueOf(newOffset)));
            }
            // Both prints write to standard output and not to Log.
            java.lang.System.@out.println(new StringBuilder().append("New Offset: ").append(
                iLogicEntityRoute.getAdditionalRouteStartOffset().orElse(Long.valueOf(0L))).toString());
            iLogicEntityRoute.setIsUnassessed(true);
            // Requesting element details makes the next assessment of this route produce
            // per-element detail items.
            iLogicEntityRoute.setRequestElementDetails(true);
            en.setIsUnassessed(true);
            return Optional.of(en);
        }

        /// <summary>
        /// Rejects null or empty ids. Equal ids return an unchanged copy as success. Both ids must
        /// be found among optimizable elements, or the task fails. Each element's index is recorded
        /// before either is removed, and then each element is inserted at the other's index in the
        /// other's route.
        /// </summary>
        private static Optional ExchangeNodes(IEntity en, string nodeOneId, string nodeTwoId)
        {
            if (en == null || nodeOneId == null || nodeTwoId == null || String.instancehelper_isEmpty(nodeOneId) ||
                String.instancehelper_isEmpty(nodeTwoId))
            {
                return Optional.empty();
            }
            // The copy is made before the equal-id check, so even the no-op case returns a new
            // entity.
            IEntity out1 = en.copy();
            if (String.instancehelper_equals(nodeOneId, (object)nodeTwoId))
            {
                return Optional.of(out1);
            }
            ArrayList arrayList;
            ((List)(arrayList = new ArrayList())).add(nodeOneId);
            ((List)arrayList).add(nodeTwoId);
            List list;
            if ((list = EntityTaskApplier.FindElementsWithRoutes(out1, arrayList,
                     new RouteToSwapList())).size() != 2)
            {
                return Optional.empty();
            }
            Pair pair = (Pair)list.get(0);
            Pair pair2 = (Pair)list.get(1);
            ILogicEntityRoute iLogicEntityRoute = (ILogicEntityRoute)pair.getSecond();
            ILogicEntityRoute iLogicEntityRoute2 = (ILogicEntityRoute)pair2.getSecond();
            IOptimizationElement iOptimizationElement = (IOptimizationElement)pair.getFirst();
            IOptimizationElement iOptimizationElement2 = (IOptimizationElement)pair2.getFirst();
            int num = iLogicEntityRoute.getRouteOptimizableElements().indexOf((object)iOptimizationElement);
            int num2 = iLogicEntityRoute2.getRouteOptimizableElements().indexOf((object)iOptimizationElement2);
            iLogicEntityRoute.removeOptimizableElement(iOptimizationElement);
            iLogicEntityRoute2.removeOptimizableElement(iOptimizationElement2);
            // The lower index is filled first so that, when both elements share a route, the
            // higher index is still correct. Example: [A, B, C, D], swapping B at 1 and D at 3,
            // leaves [A, C] after both removals. Inserting D at 1 gives [A, D, C], and inserting B
            // at 3 gives [A, D, C, B].
            if (num < num2)
            {
                iLogicEntityRoute.addOptimizableElement(iOptimizationElement2, num);
                iLogicEntityRoute2.addOptimizableElement(iOptimizationElement, num2);
            }
            else
            {
                iLogicEntityRoute2.addOptimizableElement(iOptimizationElement, num2);
                iLogicEntityRoute.addOptimizableElement(iOptimizationElement2, num);
            }
            // Both routes are flagged; when they are the same route, it is simply flagged twice.
            iLogicEntityRoute.setIsUnassessed(true);
            iLogicEntityRoute2.setIsUnassessed(true);
            return Optional.of(out1);
        }

        /// <summary>
        /// Removes every optimizable element whose id is listed and ignores ids that are not found,
        /// so it succeeds even when nothing is removed.
        /// </summary>
        private static Optional RemoveNodes(IEntity en, List removeNodes)
        {
            if (en == null || removeNodes == null || removeNodes.isEmpty())
            {
                return Optional.empty();
            }
            // The collected list is not kept. The terminal collect is what runs the map step, and
            // that step does the removals.
            EntityTaskApplier.FindElementsWithRoutes(en = en.copy(), removeNodes,
                new RouteToNodeList()).stream().map(new PairToRemovedNodeItem())
                .collect(Collectors.toList());
            return Optional.of(en);
        }

        /// <summary>
        /// Gives MoveNodes the optimizable elements of each route as the list to search.
        /// </summary>
        private sealed class RouteToOptimizableNodes : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetOptimizableElements((ILogicEntityRoute)j);
            }

            public Function compose(Function j)
            {
                // compose runs j first and then this function; both compose and andThen use the
                // interface's default implementations, as in each nested class below.
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Stream map step that removes a pair's element from its route and returns the element.
        /// </summary>
        private sealed class PairToRemovedNode : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.RemoveElementFromRoute((Pair)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Matches elements whose id equals the stored afterId, which must be present when test is
        /// called.
        /// </summary>
        private sealed class ElementMatchesAfterId : Predicate
        {
            private readonly Optional afterId;

            internal ElementMatchesAfterId(Optional j)
            {
                this.afterId = j;
            }

            public bool test(object j)
            {
                return EntityTaskApplier.HasOptionalId(this.afterId, (IOptimizationElement)j);
            }

            public Predicate @and(Predicate j)
            {
                return Predicate.__DefaultMethods.and(this, j);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate j)
            {
                return Predicate.__DefaultMethods.or(this, j);
            }
        }

        /// <summary>
        /// Gives RemoveNodes the optimizable elements of each route as the list to search.
        /// </summary>
        private sealed class RouteToNodeList : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetRemovableElements((ILogicEntityRoute)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Stream map step for RemoveNodes that removes a pair's element from its route.
        /// </summary>
        private sealed class PairToRemovedNodeItem : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.RemoveNodeFromRoute((Pair)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Gives ExchangeNodes the optimizable elements of each route, so only those, and not
        /// pillars, can be exchanged.
        /// </summary>
        private sealed class RouteToSwapList : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetExchangeableElements((ILogicEntityRoute)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Maps a route to its optimizable elements.
        /// </summary>
        private sealed class RouteToOptimizableItems : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetOptimizableItems((ILogicEntityRoute)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Maps a route to its pillars.
        /// </summary>
        private sealed class RouteToPillarItems : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetPillarItems((ILogicEntityRoute)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Adds each accepted item to the target list; an item that is not an IOptimizationElement
        /// throws ClassCastException.
        /// </summary>
        private sealed class ElementCollector : Consumer
        {
            private readonly List target;

            internal ElementCollector(List j)
            {
                this.target = j;
            }

            public void accept(object j)
            {
                this.target.add((IOptimizationElement)j);
            }

            public Consumer andThen(Consumer j)
            {
                return Consumer.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Maps a detail item to its element, so GetDetailItemsWithIndex can search the arrival
        /// order by element.
        /// </summary>
        private sealed class DetailToElement : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetDetailElement((ILogicRouteElementDetailItem)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Adds each accepted item to the target list as an IOptimizationElement, like
        /// ElementCollector.
        /// </summary>
        private sealed class NodeCollector : Consumer
        {
            private readonly List target;

            internal NodeCollector(List j)
            {
                this.target = j;
            }

            public void accept(object j)
            {
                this.target.add((IOptimizationElement)j);
            }

            public Consumer andThen(Consumer j)
            {
                return Consumer.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Gives MovePillars each route's pillars as the list to search, so the moved ids are
        /// matched against pillars only.
        /// </summary>
        private sealed class RouteToPillarSource : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetRoutePillars((ILogicEntityRoute)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Maps a (pillar, route) pair to the pillar id for the partial-match log message.
        /// </summary>
        private sealed class PairToPillarIdText : Function
        {
            public object apply(object j)
            {
                return EntityTaskApplier.GetPillarId((Pair)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Carries the cost assessor because RemovePillarFromRoute needs it to recompute the source
        /// route's arrival map.
        /// </summary>
        private sealed class PillarRemover : Function
        {
            private readonly IEntityCostAssessor costAssessor;

            internal PillarRemover(IEntityCostAssessor j)
            {
                this.costAssessor = j;
            }

            public object apply(object j)
            {
                return EntityTaskApplier.RemovePillarFromRoute(this.costAssessor, (Pair)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Matches pillars whose id equals the stored afterId, which must be present when test is
        /// called.
        /// </summary>
        private sealed class PillarMatchesAfterId : Predicate
        {
            private readonly Optional afterId;

            internal PillarMatchesAfterId(Optional j)
            {
                this.afterId = j;
            }

            public bool test(object j)
            {
                return EntityTaskApplier.PillarHasOptionalId(this.afterId, (IPillarNode)j);
            }

            public Predicate @and(Predicate j)
            {
                return Predicate.__DefaultMethods.and(this, j);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate j)
            {
                return Predicate.__DefaultMethods.or(this, j);
            }
        }

        /// <summary>
        /// Holds a resource id and a working hours index, and matches routes that have both, for
        /// FindRoute.
        /// </summary>
        private sealed class RouteMatchesResource : Predicate
        {
            private readonly string resId;

            private readonly int workingHoursIndex;

            internal RouteMatchesResource(string j, int k)
            {
                this.resId = j;
                this.workingHoursIndex = k;
            }

            public bool test(object j)
            {
                return EntityTaskApplier.IsRouteOfResource(this.resId, this.workingHoursIndex, (ILogicEntityRoute)j);
            }

            public Predicate @and(Predicate j)
            {
                return Predicate.__DefaultMethods.and(this, j);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate j)
            {
                return Predicate.__DefaultMethods.or(this, j);
            }
        }

        /// <summary>
        /// Maps an id to an Optional (element, route) pair found in the captured entity, which in
        /// every caller is the working copy.
        /// </summary>
        private sealed class IdToRouteElement : Function
        {
            private readonly IEntity entity;

            private readonly Function elementSource;

            internal IdToRouteElement(IEntity j, Function k)
            {
                this.entity = j;
                this.elementSource = k;
            }

            public object apply(object j)
            {
                return EntityTaskApplier.FindElementForId(this.entity, this.elementSource, (string)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Keeps only present Optionals, so the following OptionalToPair can call get without it
        /// throwing.
        /// </summary>
        private sealed class PresentOptionalFilter : Predicate
        {
            public bool test(object j)
            {
                return ((Optional)j).isPresent();
            }

            public Predicate @and(Predicate j)
            {
                return Predicate.__DefaultMethods.and(this, j);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate j)
            {
                return Predicate.__DefaultMethods.or(this, j);
            }
        }

        /// <summary>
        /// Unwraps an Optional that the preceding filter has already checked as present.
        /// </summary>
        private sealed class OptionalToPair : Function
        {
            public object apply(object j)
            {
                return (Pair)((Optional)j).get();
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Maps a route to an Optional pair for the element with the stored id, searching the list
        /// chosen by elementSource.
        /// </summary>
        private sealed class RouteToMatchingElement : Function
        {
            private readonly Function elementSource;

            private readonly string id;

            internal RouteToMatchingElement(Function j, string k)
            {
                this.elementSource = j;
                this.id = k;
            }

            public object apply(object j)
            {
                return EntityTaskApplier.FindElementInRoute(this.elementSource, this.id, (ILogicEntityRoute)j);
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Keeps only present Optionals ahead of OptionalValueGetter.
        /// </summary>
        private sealed class PresentOptionalCheck : Predicate
        {
            public bool test(object j)
            {
                return ((Optional)j).isPresent();
            }

            public Predicate @and(Predicate j)
            {
                return Predicate.__DefaultMethods.and(this, j);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate j)
            {
                return Predicate.__DefaultMethods.or(this, j);
            }
        }

        /// <summary>
        /// Unwraps an Optional that has already been checked as present.
        /// </summary>
        private sealed class OptionalValueGetter : Function
        {
            public object apply(object j)
            {
                return ((Optional)j).get();
            }

            public Function compose(Function j)
            {
                return Function.__DefaultMethods.compose(this, j);
            }

            public Function andThen(Function j)
            {
                return Function.__DefaultMethods.andThen(this, j);
            }
        }

        /// <summary>
        /// Matches elements whose id equals the stored id, using a string equality check.
        /// </summary>
        private sealed class ElementMatchesId : Predicate
        {
            private readonly string id;

            internal ElementMatchesId(string j)
            {
                this.id = j;
            }

            public bool test(object j)
            {
                return EntityTaskApplier.HasId(this.id, (IOptimizationElement)j);
            }

            public Predicate @and(Predicate j)
            {
                return Predicate.__DefaultMethods.and(this, j);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate j)
            {
                return Predicate.__DefaultMethods.or(this, j);
            }
        }

        /// <summary>
        /// Wraps IsConsecutivePair; each tested object must be a List of pairs with Integer second
        /// values.
        /// </summary>
        private sealed class ConsecutivePairPredicate : Predicate
        {
            public bool test(object j)
            {
                return EntityTaskApplier.IsConsecutivePair((List)j);
            }

            public Predicate @and(Predicate j)
            {
                return Predicate.__DefaultMethods.and(this, j);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate j)
            {
                return Predicate.__DefaultMethods.or(this, j);
            }
        }
    }
}
