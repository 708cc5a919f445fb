/*
 * Merges the detail items of route nodes that share a time relation into one item per group, and
 * stores the merged items back on the route. Control enters through the operators built in the
 * static constructor. ResultOperator calls UpdateResultDetails, which passes each route of the
 * result's entity through RouteOperatorConsumer to routeDetailOperator, a RouteOperator that calls
 * UpdateRouteDetails. UpdateRouteDetails groups the items and streams the groups through
 * NonEmptyListPredicate, then MergeDetailsFunction (calling MergeGroupedDetails), then
 * RouteDetailSetter (calling SetRouteDetails). The nested classes wrap the private static helpers
 * as java.util.function objects so they can be handed to Java streams and iterables. Merging
 * changes existing detail items in place instead of creating new ones.
 */
namespace com.draravan.jopt.util.RouteHelpers
{
    public sealed partial class RouteDetailHelper : java.lang.Object
    {
        /// <summary>
        /// Holds a RouteOperator, set in the static constructor; UpdateResultDetails hands it to
        /// RouteOperatorConsumer so that UpdateRouteDetails runs on each route.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("Ljava/util/function/UnaryOperator<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        private static java.util.function.UnaryOperator routeDetailOperator;

        /// <summary>
        /// Holds a ResultOperator, set in the static constructor, whose apply runs
        /// UpdateResultDetails on an optimization result and returns that same result.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("Ljava/util/function/UnaryOperator<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
        private static java.util.function.UnaryOperator resultDetailOperator;

        /// <summary>
        /// Has an empty body, but in C# a static constructor runs before any static member is first
        /// used, so calling this makes sure both operator fields are set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
        }

        /// <summary>
        /// Hands a merged item to the route's element detail controller; this is the last stage of
        /// the stream in UpdateRouteDetails, reached through RouteDetailSetter once per group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SetRouteDetails(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item)
        {
            route.getRouteElementsDetailController().setDetails(item);
        }

        /// <summary>
        /// Tells whether node takes part in relation, either as one of its related nodes or as its
        /// master node. relation must also implement INodeRelation, or the cast below throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsNodeInRelation(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation)
        {
            // Related nodes are checked with the collection's contains, which compares by equals.
            if (relation.getRelatedNodes().contains((object) node))
            {
                return true;
            }
            // The master node is compared by reference, not by equals.
            return (object) ((com.draravan.jopt.member.unit.relation.node2node.INodeRelation) relation).getMasterNode() == (object) node;
        }

        /// <summary>
        /// Backs NonEmptyListPredicate and NonEmptyListFilter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsNotEmpty(java.util.List list)
        {
            return !list.isEmpty();
        }

        /// <summary>
        /// Collapses a group of detail items into one. A single item comes back unchanged. With
        /// more items, a sorted copy is taken so the caller's list keeps its order, and the
        /// earliest item by ArrivalTimeComparer is reused as the merged item. That item takes the
        /// departure time of the last item in this order and the sum of all durations. An empty
        /// list would fail at get(0); the NonEmptyListPredicate filter in UpdateRouteDetails keeps
        /// empty groups out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem MergeGroupedDetails(java.util.List details)
        {
            if (details.size() == 1)
            {
                return (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) details.get(0);
            }
            java.util.List sorted = new java.util.ArrayList((java.util.Collection) details);
            java.util.Collections.sort(sorted, com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer);
            com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem first = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) sorted.get(0);
            com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem last = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) sorted.get(sorted.size() - 1);
            // The cast requires the first item to be a LogicRouteElementDetailItem. merged and
            // first are the same object, so the original item is changed in place and is what the
            // method returns.
            com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailItem merged = (com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailItem) first;
            merged.setDepartureTime(last.getDepartureTime());
            // Sums the duration of every item, the first one included: for durations 300, 600 and
            // 120 the merged item gets 1020. Collectors.summingLong yields a boxed Long, hence the
            // cast and longValue.
            long duration = ((java.lang.Long) ((java.util.Collection) sorted).stream().map(new DurationFunction()).collect(java.util.stream.Collectors.summingLong(new DurationToLongFunction()))).longValue();
            merged.setDurationTime(duration);
            return first;
        }

        /// <summary>
        /// Merges, per node, the details of the route's nodes that are tied to it by a time
        /// (tempus) relation into one item, which is then stored on the route. Returns the route.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static com.draravan.jopt.member.bucket.route.ILogicEntityRoute UpdateRouteDetails(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            // The items come sorted by arrival. Each group is therefore started by the earliest
            // ungrouped item whose node has a time relation, and the members of a group keep
            // arrival order.
            java.util.List details = route.getRouteElementsDetailController().getAsSortedListByArrival();
            java.util.List groups = new java.util.ArrayList();
            // Holds the items already placed in a group. Both loops skip these, so each item joins
            // at most one group. Membership relies on the items' equals and hashCode.
            java.util.Set grouped = new java.util.HashSet();
            java.util.Iterator iterator = details.iterator();
            while (iterator.hasNext())
            {
                com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) iterator.next();
                // Items whose element is not an INode never take part in grouping and stay on the
                // route as they are.
                if (grouped.contains(item) || !(item.getElement() is com.draravan.jopt.member.unit.node.INode))
                {
                    continue;
                }
                com.draravan.jopt.member.unit.node.INode node = (com.draravan.jopt.member.unit.node.INode) item.getElement();
                // Keeps only those relations of the node that involve the node itself, as a
                // related node or as master, and that are instances of INode2NodeTempusRelation.
                java.util.List relations = (java.util.List) ((java.util.Collection) node.getNode2NodeRelations()).stream().filter(new NodeRelationPredicate(node)).filter(new RelationTypePredicate(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.relation.node2node.tempus.INode2NodeTempusRelation>.Value)).collect(java.util.stream.Collectors.toList());
                // A node without such a relation starts no group. Its item can still be pulled
                // into a group started by another item whose relations include its node.
                if (relations.isEmpty())
                {
                    continue;
                }
                // The inner scan walks all items again, the current one included. Every kept
                // relation involves the current node, so that item always lands in its own group
                // and the group is never empty here.
                java.util.List group = new java.util.ArrayList();
                java.util.Iterator others = details.iterator();
                while (others.hasNext())
                {
                    com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem other = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) others.next();
                    if (grouped.contains(other) || !(other.getElement() is com.draravan.jopt.member.unit.node.INode))
                    {
                        continue;
                    }
                    com.draravan.jopt.member.unit.node.INode otherNode = (com.draravan.jopt.member.unit.node.INode) other.getElement();
                    // For example, take items A, B and C for nodes a, b and c, and a tempus
                    // relation with master a and related node b. Starting at A, the scan adds A
                    // and B but not C. The outer loop then skips B, and the group [A, B] is merged
                    // into A.
                    if (((java.util.Collection) relations).stream().anyMatch(new NodeRelationFilter(otherNode)))
                    {
                        group.add(other);
                        grouped.add(other);
                    }
                }
                groups.add(group);
            }
            ((java.util.Collection) groups).stream().filter(new NonEmptyListPredicate()).map(new MergeDetailsFunction()).forEach(new RouteDetailSetter(route));
            // Returning the route lets this method serve as the body of a UnaryOperator through
            // RouteOperator.
            return route;
        }

        /// <summary>
        /// Applies UpdateRouteDetails to every route of the result's entity. Returns the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static com.draravan.jopt.framework.outcomewrapper.IOptimizationResult UpdateResultDetails(com.draravan.jopt.framework.outcomewrapper.IOptimizationResult result)
        {
            ((java.lang.Iterable) result.getContainer().getEntity().getRoutes()).forEach(new RouteOperatorConsumer(routeDetailOperator));
            // Returning the same result lets ResultOperator act as a UnaryOperator.
            return result;
        }

        /// <summary>
        /// Runs before any static member of the class is used, so both operators exist before
        /// Initialize returns and before either field is read.
        /// </summary>
        static RouteDetailHelper()
        {
            routeDetailOperator = new RouteOperator();
            resultDetailOperator = new ResultOperator();
        }

        /// <summary>
        /// Private, so the class serves only as a holder of static members and can't be
        /// instantiated from outside.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private RouteDetailHelper()
        {
        }

        /// <summary>
        /// Produces the same result as MergeGroupedDetails by the same steps, summing durations
        /// through DurationMapper and DurationSummer instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;)Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;")]
        private static com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem MergeDetails(java.util.List detailsOrg)
        {
            if (detailsOrg.size() == 1)
            {
                return (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) detailsOrg.get(0);
            }
            java.util.List details = new java.util.ArrayList((java.util.Collection) detailsOrg);
            java.util.Collections.sort(details, com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer);
            com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem first = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) details.get(0);
            com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem last = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) details.get(details.size() - 1);
            com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailItem merged = (com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailItem) first;
            merged.setDepartureTime(last.getDepartureTime());
            long duration = ((java.lang.Long) ((java.util.Collection) details).stream().map(new DurationMapper()).collect(java.util.stream.Collectors.summingLong(new DurationSummer()))).longValue();
            merged.setDurationTime(duration);
            return first;
        }

        /// <summary>
        /// Boxes an item's duration as a java.lang.Long so that DurationSummer can unbox it for
        /// Collectors.summingLong.
        /// </summary>
        private sealed class DurationMapper : java.util.function.Function
        {
            internal DurationMapper()
            {
            }

            public object apply(object item)
            {
                return java.lang.Long.valueOf(((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) item).getDurationTime());
            }

            /// <summary>
            /// Forwards to the default method defined by the Java interface, since a C# class
            /// implementing the interface must supply every member itself.
            /// </summary>
            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Unboxes the Long produced by DurationMapper; any other value type fails the cast.
        /// </summary>
        private sealed class DurationSummer : java.util.function.ToLongFunction
        {
            internal DurationSummer()
            {
            }

            public long applyAsLong(object value)
            {
                return ((java.lang.Long) value).longValue();
            }
        }

        /// <summary>
        /// Captures a node and tests each relation with IsNodeInRelation; UpdateRouteDetails uses
        /// it to keep only relations that involve that node.
        /// </summary>
        private sealed class NodeRelationPredicate : java.util.function.Predicate
        {
            private readonly com.draravan.jopt.member.unit.node.INode node;

            internal NodeRelationPredicate(com.draravan.jopt.member.unit.node.INode node)
            {
                this.node = node;
            }

            public bool test(object relation)
            {
                return RouteDetailHelper.IsNodeInRelation(node, (com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation) relation);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Keeps relations that are instances of the captured class; UpdateRouteDetails passes
        /// INode2NodeTempusRelation.
        /// </summary>
        private sealed class RelationTypePredicate : java.util.function.Predicate
        {
            private readonly java.lang.Class relationType;

            internal RelationTypePredicate(java.lang.Class relationType)
            {
                this.relationType = relationType;
            }

            public bool test(object relation)
            {
                return relationType.isInstance((object) (com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation) relation);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Wraps IsNotEmpty for the group filter in UpdateRouteDetails, so MergeGroupedDetails
        /// never gets an empty list from that stream.
        /// </summary>
        private sealed class NonEmptyListPredicate : java.util.function.Predicate
        {
            internal NonEmptyListPredicate()
            {
            }

            public bool test(object list)
            {
                return RouteDetailHelper.IsNotEmpty((java.util.List) list);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Performs the same test as NodeRelationPredicate. UpdateRouteDetails uses it with
        /// anyMatch to ask whether another item's node belongs to any kept relation of the current
        /// node.
        /// </summary>
        private sealed class NodeRelationFilter : java.util.function.Predicate
        {
            private readonly com.draravan.jopt.member.unit.node.INode node;

            internal NodeRelationFilter(com.draravan.jopt.member.unit.node.INode node)
            {
                this.node = node;
            }

            public bool test(object relation)
            {
                return RouteDetailHelper.IsNodeInRelation(node, (com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation) relation);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Performs the same test as RelationTypePredicate, keeping relations that are instances of
        /// relationType.
        /// </summary>
        private sealed class RelationTypeFilter : java.util.function.Predicate
        {
            private readonly java.lang.Class relationType;

            internal RelationTypeFilter(java.lang.Class relationType)
            {
                this.relationType = relationType;
            }

            public bool test(object relation)
            {
                return relationType.isInstance((object) (com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation) relation);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Performs the same test as NonEmptyListPredicate, based on IsNotEmpty.
        /// </summary>
        private sealed class NonEmptyListFilter : java.util.function.Predicate
        {
            internal NonEmptyListFilter()
            {
            }

            public bool test(object list)
            {
                return RouteDetailHelper.IsNotEmpty((java.util.List) list);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Passes each group list to MergeGroupedDetails and yields the single merged item for
        /// RouteDetailSetter.
        /// </summary>
        private sealed class MergeDetailsFunction : java.util.function.Function
        {
            internal MergeDetailsFunction()
            {
            }

            public object apply(object details)
            {
                return RouteDetailHelper.MergeGroupedDetails((java.util.List) details);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Turns a list into a stream of its elements.
        /// </summary>
        private sealed class ListToStreamFunction : java.util.function.Function
        {
            internal ListToStreamFunction()
            {
            }

            public object apply(object list)
            {
                return ((java.util.Collection) (java.util.List) list).stream();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Stores each merged item on the captured route through SetRouteDetails.
        /// </summary>
        private sealed class RouteDetailSetter : java.util.function.Consumer
        {
            private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

            internal RouteDetailSetter(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
            {
                this.route = route;
            }

            public void accept(object item)
            {
                RouteDetailHelper.SetRouteDetails(route, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) item);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Runs the captured operator on each route for its side effects. The returned value is
        /// dropped, which works because UpdateRouteDetails changes the route in place and returns
        /// that same route.
        /// </summary>
        private sealed class RouteOperatorConsumer : java.util.function.Consumer
        {
            private readonly java.util.function.UnaryOperator routeOperator;

            internal RouteOperatorConsumer(java.util.function.UnaryOperator routeOperator)
            {
                this.routeOperator = routeOperator;
            }

            public void accept(object route)
            {
                ((java.util.function.Function) routeOperator).apply((object) (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) route);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Maps a detail item to its duration as a boxed Long for the sum in MergeGroupedDetails.
        /// </summary>
        private sealed class DurationFunction : java.util.function.Function
        {
            internal DurationFunction()
            {
            }

            public object apply(object item)
            {
                return java.lang.Long.valueOf(((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) item).getDurationTime());
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Unboxes the Long from DurationFunction for Collectors.summingLong.
        /// </summary>
        private sealed class DurationToLongFunction : java.util.function.ToLongFunction
        {
            internal DurationToLongFunction()
            {
            }

            public long applyAsLong(object value)
            {
                return ((java.lang.Long) value).longValue();
            }
        }

        /// <summary>
        /// Adapts UpdateRouteDetails to UnaryOperator; the argument must be an ILogicEntityRoute,
        /// or the cast fails.
        /// </summary>
        private sealed class RouteOperator : java.util.function.UnaryOperator
        {
            internal RouteOperator()
            {
            }

            public object apply(object route)
            {
                return RouteDetailHelper.UpdateRouteDetails((com.draravan.jopt.member.bucket.route.ILogicEntityRoute) route);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Adapts UpdateResultDetails to UnaryOperator, so that one call updates every route of a
        /// result.
        /// </summary>
        private sealed class ResultOperator : java.util.function.UnaryOperator
        {
            internal ResultOperator()
            {
            }

            public object apply(object result)
            {
                return RouteDetailHelper.UpdateResultDetails((com.draravan.jopt.framework.outcomewrapper.IOptimizationResult) result);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
