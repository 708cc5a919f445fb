/*
 * Keeps an ordered list of routes and a set of controllers: cost and violations, joined totals,
 * relationships, invoked operators and multi-route working hours. It answers lookups over the
 * elements, nodes and resources of those routes. Routes are added through the addRoute overloads
 * and removed through the removeRoute overloads, which also keep a separate route counter. The
 * exchange methods swap routes in place, while the copy methods build a new instance from clone()
 * and give it new controller copies and a new route list. The report methods first rebuild the
 * joined totals from the assessed routes and then format them as text, and most queries stream
 * over getRoutes with the small predicate, mapper and consumer classes nested at the end.
 */
#pragma warning disable 109, 1591

namespace com.draravan.jopt.member.bucket.entity
{
    /// <summary>
    /// Implements Serializable and Cloneable. The copy methods start from clone(), which copies
    /// each field of this object as it stands, so the copy shares the controllers and the route
    /// list with this entity until the copy method replaces them.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] {
        "com.draravan.jopt.member.bucket.entity.IEntity"})]
    [global::System.Serializable]
    public class Entity : global::java.lang.Object, global::com.draravan.jopt.member.bucket.entity.IEntity, global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        // Version identifier for Java serialization. Streams written with a different value will
        // not deserialize into this class.
        private const long serialVersionUID = 1680356303506956214L;
        
        // Supplies the violation count, the summary and the job violations printed by the two
        // report methods. The constructor sets a new instance, and the copy methods keep whichever
        // instance clone carried over.
        private global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController entityCostAndViolationController;
        
        // Ordered routes of this entity. Position matters: addRoute(int, ...) renumbers route ids
        // by position, and the resource index map reads list order. getRoutes returns this very
        // list, so callers that change it change the entity.
        [global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        private global::java.util.List routes;
        
        // Initial capacity for the route lists built in the constructor,
        // partialCopyExchangeExistingRoute and copy. It is not an upper bound, because the lists
        // grow past 200 as needed.
        private int initialExpectedNumberOfRoutes = 200;
        
        // Counter returned by getRouteCount. Each addRoute overload raises it, a removeRoute that
        // actually removed an entry lowers it, and no other method here writes it. Copies made
        // through clone start with the original's value.
        private int currentNumberOfRoutes = 0;
        
        // Holds the joined distance and time totals. updateJointEntityBaseValueWithOwnRoutes
        // replaces it with a new instance before summing and keeps only its unassign node manager.
        private global::com.draravan.jopt.member.bucket.entity.controller.detail.IJoinedEntityDetailController joinedEntityDetailController;
        
        // Stored and returned as given. Nothing else in this class reads it.
        private global::com.draravan.jopt.framework.firstentitycreation.IEntityArranger entityArranger;
        
        // Set from outside through setJoinedCost and only printed by the report methods. Nothing
        // here computes it.
        private double joinedCost = 0;
        
        // Starts true. It is set back to true on every copy and when all routes are asked for
        // element details, and only setIsUnassessed can clear it.
        private bool unassessed = true;
        
        // Relationship data. copy() takes its full copy, the two partial copy methods take its
        // partialCopy, and setIsRequestAllRoutesElementDetails replaces its persistent detail map.
        private global::com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController myRelationShipController;
        
        // Each copy method replaces it with its own copy, so a copied entity does not share it
        // with the original.
        private global::com.draravan.jopt.member.bucket.entity.controller.multiroute.IMultiWorkingHoursConstraintController multiWorkingHoursConstraintController;
        
        // The setter never stores null, and the getter creates a default instance when the field
        // is null, so callers of the getter always get a controller.
        private global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.IEntityInvokedOperatorController entityInvokedOperatorController;
        
        // Wall-clock milliseconds from java.lang.System.currentTimeMillis. It is taken at
        // construction, at each copy and before a batch of routes is exchanged with clones.
        private long buildTimestamp = default;
        
        // Gives each new entity an empty route list sized for 200 routes and a default instance of
        // each of the five controllers. The entity arranger stays null until setEntityArranger is
        // called.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Entity()
        {
            this.updateBuildTimeStamp();
            this.routes = new global::java.util.ArrayList(this.initialExpectedNumberOfRoutes);
            this.setJoinedDetailController(new global::com.draravan.jopt.member.bucket.entity.controller.detail.JoinedEntityDetailController());
            this.setEntityCostAndViolationController(new global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.EntityCostAndViolationController());
            this.setRelationShipController(new global::com.draravan.jopt.member.bucket.entity.controller.relationship.RelationshipController());
            this.setEntityInvokedOperatorController(new global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.EntityInvokedOperatorController());
            this.setMultiWorkingHoursConstraintController(new global::com.draravan.jopt.member.bucket.entity.controller.multiroute.MultiWorkingHoursConstraintController());
        }
        
        // Appends a route at the end and raises the route counter. A null route throws
        // IllegalArgumentException before anything changes. Unlike the indexed overload, it does
        // not touch any route id.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void addRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicRoute)
        {
            if (logicRoute == null)
            {
                throw new global::java.lang.IllegalArgumentException("Route to be added is null");
            }
            // The counter and the list change together, so getRouteCount grows by one for each
            // appended route.
            this.currentNumberOfRoutes++;
            this.routes.add(logicRoute);
        }
        
        // Replaces a route of this entity with its own copy at the same position and returns that
        // copy, so later changes to the copy leave the old route object untouched. Returns null
        // when the argument is null or is not in the list. The route counter is unchanged in every
        // case.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute exchangeExistingRouteWithClone(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRoute)
        {
            if (existingRoute != null)
            {
                // getRoutes is synchronized on this same instance. The monitor is reentrant, so
                // calling it inside this block does not block, and other threads locking this
                // object see the lookup, removal and insertion as one step.
                lock (this)
                {
                    int index;
                    // indexOf compares with equals and returns the first match. For example, a
                    // route at position 3 yields index 3, and its copy is put back at 3.
                    if ((index = this.getRoutes().indexOf(existingRoute)) >= 0)
                    {
                        existingRoute = existingRoute.copy();
                        // Removing and then inserting at the same index keeps every other route at
                        // its position.
                        this.getRoutes().remove(index);
                        this.getRoutes().add(index, existingRoute);
                        return existingRoute;
                    }
                }
            }
            return null;
        }
        
        // Collects the elements of every route, in route order, into a LinkedHashSet. An element
        // that appears in several routes is listed once, at its first position: routes [a, b] and
        // [b, c] give [a, b, c]. Repeats are decided by the elements' equals and hashCode, and an
        // entity without routes gives an empty list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        public virtual global::java.util.List getAllEntityElements()
        {
            global::java.util.LinkedHashSet set = new global::java.util.LinkedHashSet();
            {
                global::java.util.Iterator iterator = this.getRoutes().iterator();
                for (
                ; iterator.hasNext(); )
                {
                    global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                    {
                        set.addAll(route.getAllElements());
                    }
                }
            }
            return new global::java.util.ArrayList(set);
        }
        
        // Asks each route for the element with this id and returns one of the matches, or an empty
        // Optional if no route has it. findAny may pick a match from any route, so when several
        // routes hold the id the chosen one is not fixed. The flag is passed unchanged to each
        // route's getElement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        public virtual global::java.util.Optional getElement(string id, bool ignoreStartEnd)
        {
            // Each route is mapped to an Optional, empty ones are dropped, and the rest are
            // unwrapped. OptionalValueMapper relies on the filter before it.
            return this.getRoutes().stream().map(new Entity.RouteElementMapper(id, ignoreStartEnd)).filter(new Entity.OptionalPresentPredicate()).map(new Entity.OptionalValueMapper()).findAny();
        }
        
        public virtual global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController getEntityCostAndViolationController()
        {
            return this.entityCostAndViolationController;
        }
        
        // Creates and stores a default controller when the field is null. This lets the copy
        // methods call copy() on the result without a null check.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.IEntityInvokedOperatorController getEntityInvokedOperatorController()
        {
            if (this.entityInvokedOperatorController == null)
            {
                this.entityInvokedOperatorController = new global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.EntityInvokedOperatorController();
            }
            return this.entityInvokedOperatorController;
        }
        
        // Returns the first route, in list order, that holds the node in one of its element lists,
        // among its pillars, or as its start or termination. Returns an empty Optional when no
        // route does.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/node/INode;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.Optional getFirstMatchingRoute(global::com.draravan.jopt.member.unit.node.INode node)
        {
            return this.getRoutes().stream().filter(new Entity.NodeInRoutePredicate(node)).findFirst();
        }
        
        public virtual double getJoinedCost()
        {
            return this.joinedCost;
        }
        
        public virtual global::com.draravan.jopt.member.bucket.entity.controller.detail.IJoinedEntityDetailController getJoinedDetailController()
        {
            return this.joinedEntityDetailController;
        }
        
        public virtual global::com.draravan.jopt.member.bucket.entity.controller.multiroute.IMultiWorkingHoursConstraintController getMultiWorkingHoursConstraintController()
        {
            return this.multiWorkingHoursConstraintController;
        }
        
        public virtual global::com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController getRelationshipController()
        {
            return this.myRelationShipController;
        }
        
        // Returns the maintained counter, not the list size. See currentNumberOfRoutes for which
        // methods update it.
        public virtual int getRouteCount()
        {
            return this.currentNumberOfRoutes;
        }
        
        // Synchronized on this instance, but it returns the live list, so the caller's iteration
        // and changes happen outside that lock.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.List getRoutes()
        {
            return this.routes;
        }
        
        // Returns every route whose hasNode accepts the id with the given flag, in list order. The
        // list itself is new, but the routes in it are this entity's own objects.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Z)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.List getRoutesContainingElementId(string elementId, bool ignoreStartEnd)
        {
            return (global::java.util.List)this.getRoutes().stream().filter(new Entity.RouteElementFilter(elementId, ignoreStartEnd)).collect(global::java.util.stream.Collectors.toList());
        }
        
        // Marks a route for re-evaluation and sets its detail request flag.
        // RequestElementDetailsConsumer calls it for each route.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void markRouteForElementDetails(bool requestDetails, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            route.setIsUnassessed(true);
            route.setRequestElementDetails(requestDetails);
        }
        
        // Adds the lower-cased id of the route's current visiting resource, so that hasResource
        // can match ids regardless of case. Routes sharing a resource add the same id again, which
        // does not affect contains.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void addResourceId(global::java.util.List ids, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            // ToLower follows the current culture's casing rules. hasResource lowers the queried
            // id with the same call, so both sides are treated alike.
            ids.add(route.getCurrentVisitingResource().getId().ToLower());
        }
        
        // Adds to one list the lower-cased ids of the route's start, termination, non-optimizable,
        // optimizable and optional optimizable elements and pillars, which hasNode then searches.
        // Start and termination ids are always included.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void addRouteNodeIds(global::java.util.List ids, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            ids.add(route.getRouteStart().getId().ToLower());
            ids.add(route.getRouteTermination().getId().ToLower());
            route.getRouteNoneOptimizableElements().forEach(new Entity.NoneOptimizableIdCollector(ids));
            route.getRouteOptimizableElements().forEach(new Entity.OptimizableIdCollector(ids));
            route.getRouteOptionalOptimizableElements().forEach(new Entity.OptionalOptimizableIdCollector(ids));
            route.getRoutePillars().forEach(new Entity.PillarIdCollector(ids));
        }
        
        // Lower-cases one non-optimizable element id into the shared list, for
        // NoneOptimizableIdCollector.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void addNoneOptimizableId(global::java.util.List ids, global::com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            ids.add(element.getId().ToLower());
        }
        
        // Lower-cases one optimizable element id into the shared list, for OptimizableIdCollector.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void addOptimizableId(global::java.util.List ids, global::com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            ids.add(element.getId().ToLower());
        }
        
        // Lower-cases one optional optimizable element id into the shared list, for
        // OptionalOptimizableIdCollector.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void addOptionalOptimizableId(global::java.util.List ids, global::com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            ids.add(element.getId().ToLower());
        }
        
        // Lower-cases one pillar id into the shared list, for PillarIdCollector.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void addPillarId(global::java.util.List ids, global::com.draravan.jopt.member.unit.node.IPillarNode pillar)
        {
            ids.add(pillar.getId().ToLower());
        }
        
        // Delegates to the route's hasNode with the same flag. RouteElementFilter uses it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool routeHasElement(string elementId, bool ignoreStartEnd, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            return route.hasNode(elementId, ignoreStartEnd);
        }
        
        // Compares the visiting resource id with String.Equals, so unlike hasResource this match
        // is case-sensitive. Every route tested needs a current visiting resource.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool isVisitedBy(string visitorId, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            return route.getCurrentVisitingResource().getId().Equals(visitorId);
        }
        
        // Same test as routeHasElement. RouteElementVisitorFilter uses it after the routes have
        // been narrowed to one visitor.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool visitorRouteHasElement(string elementId, bool ignoreStartEnd, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            return route.hasNode(elementId, ignoreStartEnd);
        }
        
        // Returns the route's Optional unchanged, so getElement can drop the empty results
        // afterwards.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;ZLcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static global::java.util.Optional getRouteElement(string id, bool ignoreStartEnd, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            return route.getElement(id, ignoreStartEnd);
        }
        
        // True when the route is not marked unassessed. updateJointEntityBaseValueWithOwnRoutes
        // sums only these routes.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool isAssessedRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            if (route.isUnassessed())
            {
                return false;
            }
            return true;
        }
        
        // Exact, case-sensitive id comparison, used by ElementIdPredicate in
        // getFirstMatchingRoute(string).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool hasElementId(string id, global::com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            return element.getId().Equals(id);
        }
        
        // Compares resources by reference, so a different IResource object with the same id does
        // not match.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool isRouteOfResource(global::com.draravan.jopt.member.unit.resource.IResource resource, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            if (route.getCurrentVisitingResource() == (object)resource)
            {
                return true;
            }
            return false;
        }
        
        // A route counts as anchored when its start, its termination or both have been overridden.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool isAnchoredRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            if (!route.hasOverriddenRouteStart() && !route.hasOverriddenRouteTermination())
            {
                return false;
            }
            return true;
        }
        
        // Checks the four element lists with contains, which uses equals, and compares start and
        // termination by reference. The route matches as soon as any of the six checks finds the
        // node.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool routeContainsNode(global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            if (!route.getRouteNoneOptimizableElements().contains(node) && !route.getRouteOptimizableElements().contains(node) && !route.getRoutePillars().contains(node) && !route.getRouteOptionalOptimizableElements().contains(node) && route.getRouteStart() != (object)node && route.getRouteTermination() != (object)node)
            {
                return false;
            }
            return true;
        }
        
        public virtual void setEntityCostAndViolationController(global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController controller)
        {
            this.entityCostAndViolationController = controller;
        }
        
        // Replaces a null argument with a new default controller, so this setter never leaves the
        // field null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setEntityInvokedOperatorController(global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.IEntityInvokedOperatorController entityInvokedOperatorController)
        {
            if (entityInvokedOperatorController == null)
            {
                entityInvokedOperatorController = new global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.EntityInvokedOperatorController();
            }
            this.entityInvokedOperatorController = entityInvokedOperatorController;
        }
        
        public virtual void setIsUnassessed(bool isUnassessed)
        {
            this.unassessed = isUnassessed;
        }
        
        // Replaces the totals holder. Later report totals are written into and read from the new
        // one.
        public virtual void setJoinedDetailController(global::com.draravan.jopt.member.bucket.entity.controller.detail.IJoinedEntityDetailController joinedDetailController)
        {
            this.joinedEntityDetailController = joinedDetailController;
        }
        
        public virtual void setMultiWorkingHoursConstraintController(global::com.draravan.jopt.member.bucket.entity.controller.multiroute.IMultiWorkingHoursConstraintController controller)
        {
            this.multiWorkingHoursConstraintController = controller;
        }
        
        public virtual void setRelationShipController(global::com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController controller)
        {
            this.myRelationShipController = controller;
        }
        
        // Builds a text report made of a results block and a route block. The results block holds
        // counts, cost, hour and kilometre totals, and the job-violation and unassigned-node
        // sections when they apply. The route block lists the scheduled routes, plus the
        // unscheduled ones when the flag is set. Because the joined totals are rebuilt first, each
        // call replaces the joined detail controller.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string toString(bool showNonSchedudledRoutes)
        {
            // Must run before any total below is read. Otherwise the figures would be those of the
            // last rebuild, or zero for a new entity.
            this.updateJointEntityBaseValueWithOwnRoutes();
            global::java.lang.StringBuilder result = new global::java.lang.StringBuilder();
            global::java.lang.StringBuilder routesResult = new global::java.lang.StringBuilder();
            // Times are in milliseconds, since the hour lines divide by 1000 and then by 3600.
            long totalTime = this.getJoinedDetailController().getCurTransitTime() + this.getJoinedDetailController().getCurIdleTime() + this.getJoinedDetailController().getCurProductiveTime();
            // Stays 0 when no time is recorded, which avoids a division by zero. For example, 3 h
            // productive out of 4 h total gives 0.75, which is printed as 75.
            double utilization = 0;
            if (totalTime > 0)
            {
                utilization = (double)this.getJoinedDetailController().getCurProductiveTime() / (double)totalTime;
            }
            // Starts at the route counter and loses one for each unscheduled route. The result is
            // printed as the scheduled count.
            int totalRouteCount = this.getRouteCount();
            routesResult.append("\n\n----------------------- -----------------------------------");
            routesResult.append("\n--------------------- ROUTES ------------------------------");
            routesResult.append("\n---------------------- ------------------------------------\n");
            // Unscheduled routes are gathered here and listed only at the end, after the results
            // block is built.
            global::java.util.ArrayList nonAssignedRoutes = new global::java.util.ArrayList();
            global::java.util.Iterator iterator = this.getRoutes().iterator();
            for (
            ; iterator.hasNext(); )
            {
                global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                // Only scheduled routes are written into the route listing.
                if (route.isScheduled())
                {
                    routesResult.append(route.toString());
                }
                else
                {
                    totalRouteCount--;
                    nonAssignedRoutes.add(route);
                }
            }
            global::java.lang.StringBuilder routeViolationsResult = new global::java.lang.StringBuilder();
            routeViolationsResult.append("\n-------------------------------- --------------------------");
            routeViolationsResult.append("\n--------------------- RESULTS -----------------------------");
            routeViolationsResult.append("\n----------------- -----------------------------------------");
            // Prints the maintained counter, which includes unscheduled routes.
            routeViolationsResult.append("\n Number of Route         : " + this.getRouteCount());
            routeViolationsResult.append("\n Number of Route (sched.): " + totalRouteCount);
            // Counts distinct elements over all routes, as returned by getAllEntityElements.
            routeViolationsResult.append("\n Total Route Elements    : " + this.getAllEntityElements().size());
            routeViolationsResult.append("\n Cost                    : " + global::java.lang.String.valueOf(this.getJoinedCost()));
            routeViolationsResult.append("\n-----------------------------------------------------------");
            // Integer division truncates: 9,000,000 ms gives 9000 s and then 2 h, not 2.5.
            routeViolationsResult.append("\n Total time        [h]   : " + ((int)(totalTime / ((long)1000) / ((long)3600))));
            routeViolationsResult.append("\n Total idle time   [h]   : " + ((int)(this.getJoinedDetailController().getCurIdleTime() / ((long)1000) / ((long)3600))));
            routeViolationsResult.append("\n Total prod. time  [h]   : " + ((int)(this.getJoinedDetailController().getCurProductiveTime() / ((long)1000) / ((long)3600))));
            routeViolationsResult.append("\n Total tran. time  [h]   : " + ((int)(this.getJoinedDetailController().getCurTransitTime() / ((long)1000) / ((long)3600))));
            // The int cast truncates, so a utilization of 0.759 prints as 75.
            routeViolationsResult.append("\n Total utilization [%]   : " + (int)(utilization * 100));
            // Divides the distance by 1000 for kilometres and truncates with the cast, so 12,700
            // prints as 12.
            routeViolationsResult.append("\n Total distance    [km]  : " + (int)(this.getJoinedDetailController().getCurDistance() / ((double)1000)));
            // Termination transit time uses double division and is truncated only by the final
            // cast.
            routeViolationsResult.append("\n Termi. time       [h]   : " + (int)(this.getJoinedDetailController().getTerminationTransitTime() / ((double)1000) / 3600));
            routeViolationsResult.append("\n Termi. distance   [km]  : " + (int)(this.getJoinedDetailController().getTerminationTransitDistance() / ((double)1000)));
            // The job-violation section appears only when the cost and violation controller
            // reports at least one violation.
            if (this.getEntityCostAndViolationController().getNumJobConstraintViolations() > 0)
            {
                routeViolationsResult.append("\n\n------------------------ ----------------------------------");
                routeViolationsResult.append("\n--------------------- Job-Violations ----------------------");
                routeViolationsResult.append("\n------- ---------------------------------------------------\n");
                routeViolationsResult.append(this.getEntityCostAndViolationController().getViolationSummary());
                {
                    global::java.util.Iterator iterator_1 = this.getEntityCostAndViolationController().getJobViolations().iterator();
                    for (
                    ; iterator_1.hasNext(); )
                    {
                        global::com.draravan.jopt.member.unit.violation.IViolation jv = (global::com.draravan.jopt.member.unit.violation.IViolation)iterator_1.next();
                        routeViolationsResult.append("\n\n" + jv.toString());
                    }
                }
                routeViolationsResult.append("\n-------------------------------------");
            }
            // Checks for null first, so an entity whose detail controller has no unassign manager
            // skips this section instead of failing.
            if (this.getJoinedDetailController().getUnassignNodeManager() != null && this.getJoinedDetailController().getUnassignNodeManager().hasUnassignedNodes())
            {
                routeViolationsResult.append("\n\n-----------------------------------------------------------");
                routeViolationsResult.append("\n--------------------- Unassigned nodes --------------------");
                routeViolationsResult.append("\n------------------------------------------ ----------------\n");
                routeViolationsResult.append("\nNumber of unassigned nodes: " + this.getJoinedDetailController().getUnassignNodeManager().getUnassignedNodesCount() + "\n");
                {
                    global::java.util.Iterator iterator_2 = this.getJoinedDetailController().getUnassignNodeManager().getUnassignedNodes().iterator();
                    for (
                    ; iterator_2.hasNext(); )
                    {
                        global::com.draravan.jopt.member.unit.IOptimizationElement node = (global::com.draravan.jopt.member.unit.IOptimizationElement)iterator_2.next();
                        routeViolationsResult.append("\n" + node.getId());
                        // Each unassigned element is cast to INode, so the manager must hold only
                        // nodes. Any other element type throws InvalidCastException here.
                        if (((global::com.draravan.jopt.member.unit.node.INode)node).isUseJointVisitDuration())
                        {
                            routeViolationsResult.append(" (jointVisitDuration active)");
                        }
                    }
                }
                routeViolationsResult.append("\n-----------  ------------------------");
            }
            // Lists unscheduled routes only when the caller asks for them and at least one exists.
            if (!nonAssignedRoutes.isEmpty() && showNonSchedudledRoutes)
            {
                routesResult.append("\n\n--------------------------------------------------------");
                routesResult.append("\n--------------------- Non-Scheduled Resources ------------");
                routesResult.append("\n------------------------------------------ ----------------\n");
                {
                    global::java.util.Iterator iterator_3 = nonAssignedRoutes.iterator();
                    for (
                    ; iterator_3.hasNext(); )
                    {
                        global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator_3.next();
                        routesResult.append("\n-----------------------------------------------------------");
                        routesResult.append("\nNon-Scheduled Route information");
                        // Each unscheduled route is shown with one of two statuses, finalized or
                        // optimizable.
                        if (route.isFinalized())
                        {
                            routesResult.append("\nRoute Status           : Finalized");
                        }
                        else
                        {
                            routesResult.append("\nRoute Status           : Optimizable");
                        }
                        routesResult.append("\nRouteId                : " + route.getRouteId());
                        routesResult.append("\nResource               : " + route.getCurrentVisitingResource().getId());
                        routesResult.append("\nDefined WorkingHours   : " + route.getRouteDutyHours());
                    }
                }
            }
            // The results block comes first, followed by the route listing.
            result.append(routeViolationsResult.toString() + routesResult.toString());
            // When more than 20 routes are scheduled, the results block is appended again after
            // the listing, so the text also ends with it. With 25 scheduled routes the order is
            // results, routes, results.
            if (totalRouteCount > 20)
            {
                result.append(routeViolationsResult.toString());
            }
            return result.toString();
        }
        
        // Private, so the copy methods reach it by casting the cloned object to Entity right after
        // clone.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void updateBuildTimeStamp()
        {
            this.buildTimestamp = global::java.lang.System.currentTimeMillis();
        }
        
        // Rebuilds the joined totals from scratch: a new detail controller replaces the old one,
        // and then the totals of every assessed route are added to it. Starting from a new
        // controller keeps repeated calls from counting the same routes twice. Two calls on routes
        // of 5 km and 7 km both leave 12 km.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void updateJointEntityBaseValueWithOwnRoutes()
        {
            // The unassign manager is the only part carried over, so the unassigned nodes survive
            // the reset of the totals.
            global::com.draravan.jopt.member.unit.unassign.INodeUnassigner unassignMgr = this.getJoinedDetailController().getUnassignNodeManager();
            var newController = new global::com.draravan.jopt.member.bucket.entity.controller.detail.JoinedEntityDetailController();
            newController.setUnassignNodeManager(unassignMgr);
            this.setJoinedDetailController(newController);
            // Unassessed routes are left out of the totals.
            this.getRoutes().stream().filter(new Entity.AssessedRoutePredicate()).forEach(new Entity.JointValueUpdater(this));
        }
        
        // Adds one route's distance, idle, productive and transit times, and its termination
        // transit distance and time, onto the current joined totals. It resets nothing, so calling
        // it again for a route already summed counts that route twice.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void updateJointEntityBaseValueWithRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            global::com.draravan.jopt.member.bucket.route.controller.detail.IJoinedRouteDetailController intRawInfo = route.getJoinedDetailController();
            this.getJoinedDetailController().addCurDistance(intRawInfo.getCurDistance());
            this.getJoinedDetailController().addCurIdleTime(intRawInfo.getCurIdleTime());
            this.getJoinedDetailController().addCurProductiveTime(intRawInfo.getCurProductiveTime());
            this.getJoinedDetailController().addCurTransitTime(intRawInfo.getCurTransitTime());
            this.getJoinedDetailController().addTerminationTransitDistance(intRawInfo.getTerminationTransitDistance());
            this.getJoinedDetailController().addTerminationTransitTime(intRawInfo.getTerminationTransitTime());
        }
        
        public virtual long getBuildTimeStamp()
        {
            return this.buildTimestamp;
        }
        
        public virtual bool isUnassessed()
        {
            return this.unassessed;
        }
        
        public virtual void setJoinedCost(double cost)
        {
            this.joinedCost = cost;
        }
        
        // Inserts a route at a position from 0 up to the list size and raises the counter. It then
        // raises by one the route id of every route after the inserted one. A null route or an
        // out-of-range position throws IllegalArgumentException before the list changes.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void addRoute(int index, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicRoute)
        {
            if (logicRoute == null)
            {
                throw new global::java.lang.IllegalArgumentException("Route to be added is null");
            }
            if (index < 0)
            {
                throw new global::java.lang.IllegalArgumentException("Route can not be added at an index position smaller than zero.");
            }
            if (index > this.routes.size())
            {
                throw new global::java.lang.IllegalArgumentException("Route can not be added at an index position that is bigger than the routes vector.");
            }
            // An insert at the end is passed to the appending overload, which raises the counter
            // itself. Either branch therefore raises the counter exactly once.
            if (index == this.routes.size())
            {
                this.addRoute(logicRoute);
            }
            else
            {
                this.routes.add(index, logicRoute);
                this.currentNumberOfRoutes++;
            }
            // The loop starts right after the new route, so the new route's own id stays as it is.
            // Ids [0, 1, 2] with an insert at 1 leave the old routes with ids 0, 2 and 3. An
            // insert at the end never runs the loop body.
            index++;
            for (
            ; index < this.routes.size(); index++)
            {
                ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)this.routes.get(index)).setRouteId(((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)this.routes.get(index)).getRouteId() + 1);
            }
        }
        
        // Removes the first route equal to the argument. The counter goes down only if a route was
        // removed, so removing an absent route changes nothing. A null argument throws
        // IllegalArgumentException.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute remRoute)
        {
            if (remRoute == null)
            {
                throw new global::java.lang.IllegalArgumentException("Route to be removed is null");
            }
            if (this.routes.remove(remRoute))
            {
                this.currentNumberOfRoutes--;
            }
        }
        
        // Removes by position; an index outside the list throws IndexOutOfBoundsException from the
        // list. The counter goes down when the removed entry is not null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeRoute(int index)
        {
            if ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)this.routes.remove(index) != null)
            {
                this.currentNumberOfRoutes--;
            }
        }
        
        // When the flag is true, marks every route unassessed with element details requested and
        // marks the entity unassessed. When it is false, the routes and the entity flag stay as
        // they are. In both cases the relationship controller gets a new, empty persistent detail
        // map.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setIsRequestAllRoutesElementDetails(bool requestAllElementDetails)
        {
            if (requestAllElementDetails)
            {
                this.getRoutes().forEach(new Entity.RequestElementDetailsConsumer(requestAllElementDetails));
                this.setIsUnassessed(true);
            }
            // ConcurrentHashMap with initial capacity 16, load factor 0.9 and concurrency level 1.
            this.getRelationshipController().setPersistentRelationShipDetailMap(new global::java.util.concurrent.ConcurrentHashMap(16, 0.9f, 1));
        }
        
        // A list iterator over the live list. Its remove, add and set change the routes without
        // touching the route counter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/ListIterator<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.ListIterator getRouteIterator()
        {
            return this.routes.listIterator();
        }
        
        // Reads by position; an index outside the list throws IndexOutOfBoundsException from the
        // list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute getRoute(int index)
        {
            return (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)this.routes.get(index);
        }
        
        // Stores the caller's list object itself, so the entity shares that list from then on. The
        // route counter keeps its previous value.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
        public virtual void setRoutes(global::java.util.List routes)
        {
            this.routes = routes;
        }
        
        // Sums each route's own optimizable element count, so an element counted by two routes
        // adds twice. getTotalRoutesDistinctElementsCount removes such repeats and covers every
        // element kind.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int getTotalRoutesOptimizableElementsCount()
        {
            return this.getRoutes().stream().mapToInt(new Entity.OptimizableElementCounter()).sum();
        }
        
        // Size of the de-duplicated list from getAllEntityElements, which is rebuilt on each call.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int getTotalRoutesDistinctElementsCount()
        {
            return this.getAllEntityElements().size();
        }
        
        // Puts the replacement at the position of the first route equal to the original and
        // returns true. Returns false when either argument is null or the original is not in the
        // list. The counter is unchanged because one route takes another's place.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool exchangeExistingRouteWithExistingRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteOrg, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteReplace)
        {
            if (existingRouteOrg != null && existingRouteReplace != null)
            {
                lock (this)
                {
                    int index;
                    if ((index = this.getRoutes().indexOf(existingRouteOrg)) >= 0)
                    {
                        this.getRoutes().remove(index);
                        this.getRoutes().add(index, existingRouteReplace);
                        return true;
                    }
                }
            }
            return false;
        }
        
        // Replaces each listed route that this entity holds with its copy and returns the copies
        // in argument order. Routes it does not hold yield null from
        // exchangeExistingRouteWithClone and are dropped, so passing [r1, x] when only r1 is held
        // returns [copy of r1]. A null or empty argument returns a new empty list without touching
        // the timestamp.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.List exchangeExistingRoutesWithClones(global::java.util.List existingRoutes)
        {
            if (existingRoutes == null)
            {
                return new global::java.util.ArrayList();
            }
            if (existingRoutes.isEmpty())
            {
                return new global::java.util.ArrayList();
            }
            lock (this)
            {
                // The timestamp is refreshed once for the whole batch, before any route is
                // exchanged.
                this.updateBuildTimeStamp();
                // The stream runs while this lock is held. Each exchange takes the same monitor
                // again, which is allowed because it is reentrant.
                return (global::java.util.List)existingRoutes.stream().map(new Entity.RouteCloneExchanger(this)).filter(new Entity.NonNullRoutePredicate()).collect(global::java.util.stream.Collectors.toList());
            }
        }
        
        // Copies the entity but copies only the routes found in the given list, while every other
        // route stays the same object as in this entity. The copy gets its own timestamp, a
        // partial relationship copy, and copies of the invoked operator and multi working hours
        // controllers, and it is marked unassessed. The cost and violation and joined detail
        // controllers are the ones clone carried over.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)Lcom/draravan/jopt/member/bucket/entity/IEntity;")]
        public virtual global::com.draravan.jopt.member.bucket.entity.IEntity partialCopy(global::java.util.List routes2BeCopied)
        {
            global::com.draravan.jopt.member.bucket.entity.IEntity retEntity = null;
            // If clone throws CloneNotSupportedException, the error is logged and null is
            // returned, so callers must handle a null result.
            try
            {
                ((global::com.draravan.jopt.member.bucket.entity.Entity)(retEntity = ((global::com.draravan.jopt.member.bucket.entity.IEntity)this.clone()))).updateBuildTimeStamp();
                // Sized by the route counter, while the other two copy methods use the fixed 200.
                // Either way the list grows as needed.
                global::java.util.ArrayList routes = new global::java.util.ArrayList(this.getRouteCount());
                retEntity.setRelationShipController(this.getRelationshipController().partialCopy());
                retEntity.setEntityInvokedOperatorController(this.getEntityInvokedOperatorController().copy());
                retEntity.setMultiWorkingHoursConstraintController(this.getMultiWorkingHoursConstraintController().copy());
                {
                    global::java.util.Iterator iterator = this.getRoutes().iterator();
                    for (
                    ; iterator.hasNext(); )
                    {
                        global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                        // contains uses equals, so routes2BeCopied selects routes equal to this
                        // entity's own. A null list throws NullReferenceException as soon as a
                        // route is checked.
                        if (routes2BeCopied.contains(route))
                        {
                            route = route.copy();
                        }
                        routes.add(route);
                    }
                }
                // The new list replaces the one shared through clone, so later changes to the
                // copy's route list leave this entity's list as it is.
                retEntity.setRoutes(routes);
                retEntity.setIsUnassessed(true);
            }
            catch (global::java.lang.CloneNotSupportedException e)
            {
                global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<Entity>.Value).error("Route was not copied succesfully!", e.getCause());
            }
            return retEntity;
        }
        
        // Copies the entity with the same routes, except that the original route, found by
        // reference, is replaced by the given one. No route is copied. Controllers and the
        // unassessed flag are handled as in partialCopy, and a failed clone is logged and returns
        // null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.draravan.jopt.member.bucket.entity.IEntity partialCopyExchangeExistingRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteOrg, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute existingRouteReplace)
        {
            global::com.draravan.jopt.member.bucket.entity.IEntity retEntity = null;
            try
            {
                ((global::com.draravan.jopt.member.bucket.entity.Entity)(retEntity = ((global::com.draravan.jopt.member.bucket.entity.IEntity)this.clone()))).updateBuildTimeStamp();
                global::java.util.ArrayList routes = new global::java.util.ArrayList(this.initialExpectedNumberOfRoutes);
                retEntity.setRelationShipController(this.getRelationshipController().partialCopy());
                retEntity.setEntityInvokedOperatorController(this.getEntityInvokedOperatorController().copy());
                retEntity.setMultiWorkingHoursConstraintController(this.getMultiWorkingHoursConstraintController().copy());
                {
                    global::java.util.Iterator iterator = this.getRoutes().iterator();
                    for (
                    ; iterator.hasNext(); )
                    {
                        global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                        // Compares by reference, unlike the equals-based indexOf in
                        // exchangeExistingRouteWithExistingRoute. Every position holding that very
                        // object is replaced, and if it is absent the copy has the same routes as
                        // this entity.
                        if (route == (object)existingRouteOrg)
                        {
                            route = existingRouteReplace;
                        }
                        routes.add(route);
                    }
                }
                retEntity.setRoutes(routes);
                retEntity.setIsUnassessed(true);
            }
            catch (global::java.lang.CloneNotSupportedException e)
            {
                global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<Entity>.Value).error("Route was not copied succesfully!", e.getCause());
            }
            return retEntity;
        }
        
        // Full copy: every route is copied, and the relationship controller is copied with copy()
        // instead of partialCopy(). The multi working hours and invoked operator controllers are
        // copied as in the partial methods, the cost and violation and joined detail controllers
        // come from clone, and the result is marked unassessed. On CloneNotSupportedException the
        // error is logged and null is returned.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.draravan.jopt.member.bucket.entity.IEntity copy()
        {
            global::com.draravan.jopt.member.bucket.entity.IEntity retEntity = null;
            try
            {
                ((global::com.draravan.jopt.member.bucket.entity.Entity)(retEntity = ((global::com.draravan.jopt.member.bucket.entity.IEntity)this.clone()))).updateBuildTimeStamp();
                global::java.util.ArrayList routes = new global::java.util.ArrayList(this.initialExpectedNumberOfRoutes);
                retEntity.setRelationShipController(this.getRelationshipController().copy());
                retEntity.setMultiWorkingHoursConstraintController(this.getMultiWorkingHoursConstraintController().copy());
                retEntity.setEntityInvokedOperatorController(this.getEntityInvokedOperatorController().copy());
                {
                    global::java.util.Iterator iterator = this.getRoutes().iterator();
                    for (
                    ; iterator.hasNext(); )
                    {
                        // Copies are added in the original order, so each route keeps its
                        // position.
                        global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next()).copy();
                        routes.add(route);
                    }
                }
                retEntity.setRoutes(routes);
                retEntity.setIsUnassessed(true);
            }
            catch (global::java.lang.CloneNotSupportedException e)
            {
                global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<Entity>.Value).error("Entity was not copied succesfully!", e.getCause());
            }
            return retEntity;
        }
        
        // Produces the same results block as toString, with the job-violation and unassigned-node
        // sections, but without a route listing. It also rebuilds the joined totals first, so each
        // call replaces the joined detail controller.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string toOverviewResult()
        {
            this.updateJointEntityBaseValueWithOwnRoutes();
            global::java.lang.StringBuilder routeViolationsResult = new global::java.lang.StringBuilder();
            global::java.lang.StringBuilder routesResult = new global::java.lang.StringBuilder();
            long totalTime = this.getJoinedDetailController().getCurTransitTime() + this.getJoinedDetailController().getCurIdleTime() + this.getJoinedDetailController().getCurProductiveTime();
            double utilization = 0;
            if (totalTime > 0)
            {
                utilization = (double)this.getJoinedDetailController().getCurProductiveTime() / (double)totalTime;
            }
            // Scheduled count as in toString: the counter minus one for each route whose
            // isScheduled is false.
            int totalRouteCount = this.getRouteCount();
            global::java.util.ArrayList nonAssignedRoutes = new global::java.util.ArrayList();
            {
                global::java.util.Iterator iterator = this.getRoutes().iterator();
                for (
                ; iterator.hasNext(); )
                {
                    global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                    if (!route.isScheduled())
                    {
                        totalRouteCount--;
                        nonAssignedRoutes.add(route);
                    }
                }
            }
            routeViolationsResult.append("\n-------------------------------- --------------------------");
            routeViolationsResult.append("\n--------------------- RESULTS -----------------------------");
            routeViolationsResult.append("\n----------------- -----------------------------------------");
            routeViolationsResult.append("\n Number of Route         : " + this.getRouteCount());
            routeViolationsResult.append("\n Number of Route (sched.): " + totalRouteCount);
            routeViolationsResult.append("\n Total Route Elements    : " + this.getAllEntityElements().size());
            routeViolationsResult.append("\n Cost                    : " + global::java.lang.String.valueOf(this.getJoinedCost()));
            routeViolationsResult.append("\n-----------------------------------------------------------");
            // Same truncating conversion from milliseconds to hours as toString, so 5,400,000 ms
            // prints as 1.
            routeViolationsResult.append("\n Total time        [h]   : " + ((int)(totalTime / ((long)1000) / ((long)3600))));
            routeViolationsResult.append("\n Total idle time   [h]   : " + ((int)(this.getJoinedDetailController().getCurIdleTime() / ((long)1000) / ((long)3600))));
            routeViolationsResult.append("\n Total prod. time  [h]   : " + ((int)(this.getJoinedDetailController().getCurProductiveTime() / ((long)1000) / ((long)3600))));
            routeViolationsResult.append("\n Total tran. time  [h]   : " + ((int)(this.getJoinedDetailController().getCurTransitTime() / ((long)1000) / ((long)3600))));
            routeViolationsResult.append("\n Total utilization [%]   : " + (int)(utilization * 100));
            routeViolationsResult.append("\n Total distance    [km]  : " + (int)(this.getJoinedDetailController().getCurDistance() / ((double)1000)));
            routeViolationsResult.append("\n Termi. time       [h]   : " + (int)(this.getJoinedDetailController().getTerminationTransitTime() / ((double)1000) / 3600));
            routeViolationsResult.append("\n Termi. distance   [km]  : " + (int)(this.getJoinedDetailController().getTerminationTransitDistance() / ((double)1000)));
            if (this.getEntityCostAndViolationController().getNumJobConstraintViolations() > 0)
            {
                routeViolationsResult.append("\n\n------------------------ ----------------------------------");
                routeViolationsResult.append("\n--------------------- Job-Violations ----------------------");
                routeViolationsResult.append("\n------- ---------------------------------------------------\n");
                routeViolationsResult.append(this.getEntityCostAndViolationController().getViolationSummary());
                {
                    global::java.util.Iterator iterator_1 = this.getEntityCostAndViolationController().getJobViolations().iterator();
                    for (
                    ; iterator_1.hasNext(); )
                    {
                        global::com.draravan.jopt.member.unit.violation.IViolation jv = (global::com.draravan.jopt.member.unit.violation.IViolation)iterator_1.next();
                        routeViolationsResult.append("\n\n" + jv.toString());
                    }
                }
                routeViolationsResult.append("\n-------------------------------------");
            }
            // As in toString, the unassigned-node section is skipped when no unassign manager is
            // set.
            if (this.getJoinedDetailController().getUnassignNodeManager() != null && this.getJoinedDetailController().getUnassignNodeManager().hasUnassignedNodes())
            {
                routeViolationsResult.append("\n\n-----------------------------------------------------------");
                routeViolationsResult.append("\n--------------------- Unassigned nodes --------------------");
                routeViolationsResult.append("\n------------------------------------------ ----------------\n");
                routeViolationsResult.append("\nNumber of unassigned nodes: " + this.getJoinedDetailController().getUnassignNodeManager().getUnassignedNodesCount() + "\n");
                {
                    global::java.util.Iterator iterator_2 = this.getJoinedDetailController().getUnassignNodeManager().getUnassignedNodes().iterator();
                    for (
                    ; iterator_2.hasNext(); )
                    {
                        global::com.draravan.jopt.member.unit.IOptimizationElement node = (global::com.draravan.jopt.member.unit.IOptimizationElement)iterator_2.next();
                        routeViolationsResult.append("\n" + node.getId());
                        // Casts to INode as in toString, so any element in the unassigned list
                        // that is not a node throws here.
                        if (((global::com.draravan.jopt.member.unit.node.INode)node).isUseJointVisitDuration())
                        {
                            routeViolationsResult.append(" (jointVisitDuration active)");
                        }
                    }
                }
                routeViolationsResult.append("\n-----------  ------------------------");
            }
            return routeViolationsResult.toString() + routesResult.toString();
        }
        
        // Full report that includes the unscheduled routes.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return this.toString(true);
        }
        
        // Returns one summary per route, in list order, taken from each route's cost and violation
        // controller. Every route contributes a summary, whether or not it has violations.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/a;>;")]
        public virtual global::java.util.List getRouteViolationSummaries()
        {
            global::java.util.ArrayList routeViolationSummaries = new global::java.util.ArrayList();
            {
                global::java.util.Iterator iterator = this.getRoutes().iterator();
                for (
                ; iterator.hasNext(); )
                {
                    global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                    routeViolationSummaries.add(route.getRouteCostAndViolationController().getViolationSummary());
                }
            }
            return routeViolationSummaries;
        }
        
        public virtual void setEntityArranger(global::com.draravan.jopt.framework.firstentitycreation.IEntityArranger entityArranger)
        {
            this.entityArranger = entityArranger;
        }
        
        public virtual global::com.draravan.jopt.framework.firstentitycreation.IEntityArranger getEntityArranger()
        {
            return this.entityArranger;
        }
        
        // Like getAllEntityElements, but only for routes whose current visiting resource id equals
        // resourceId exactly, with case counted. An unknown id gives an empty list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        public virtual global::java.util.List getAllRoutesElements(string resourceId)
        {
            global::java.util.LinkedHashSet set = new global::java.util.LinkedHashSet();
            {
                global::java.util.Iterator iterator = this.getRoutes().iterator();
                for (
                ; iterator.hasNext(); )
                {
                    global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                    if (route.getCurrentVisitingResource().getId().Equals(resourceId))
                    {
                        set.addAll(route.getAllElements());
                    }
                }
            }
            return new global::java.util.ArrayList(set);
        }
        
        // Maps each resource to the list index where a run of consecutive routes with that
        // resource begins. Each resource is compared by reference with the previous route's
        // resource, starting from null, so the first route always starts a run. Resources A, A, B,
        // B give A→0 and B→2. If A comes back later, as in A, B, A, the later run overwrites the
        // entry and A maps to 2.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/resource/IResource;Ljava/lang/Integer;>;")]
        public virtual global::java.util.Map getResourceFirstOccurenceAbsoluteIndexMap()
        {
            global::com.draravan.jopt.member.unit.resource.IResource lastOne = null;
            global::java.util.HashMap occIndices = new global::java.util.HashMap();
            {
                for (int i = 0; i < this.getRoutes().size(); i++)
                {
                    global::com.draravan.jopt.member.unit.resource.IResource res;
                    if ((res = ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)this.getRoutes().get(i)).getCurrentVisitingResource()) != (object)lastOne)
                    {
                        occIndices.put(res, global::java.lang.Integer.valueOf(i));
                    }
                    lastOne = res;
                }
            }
            return occIndices;
        }
        
        // Finds the first element with exactly this id among the entity's distinct elements. If
        // its flavour is geo node, event node or pillar, returns the first route holding it
        // through the INode overload. Any other flavour, or no element with the id, gives an empty
        // Optional.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.Optional getFirstMatchingRoute(string nodeId)
        {
            global::java.util.Optional opt;
            if ((opt = this.getAllEntityElements().stream().filter(new Entity.ElementIdPredicate(nodeId)).findFirst()).isPresent())
            {
                global::com.draravan.jopt.member.unit.IOptimizationElement ope = (global::com.draravan.jopt.member.unit.IOptimizationElement)opt.get();
                global::com.draravan.jopt.member.unit.IOptimizationElement el = ope;
                // Flavours are compared by reference against the three static values.
                if (ope.getFlavour() == (object)global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoNodeFlavourValue || el.getFlavour() == (object)global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue || el.getFlavour() == (object)global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.PillarFlavourValue)
                {
                    return this.getFirstMatchingRoute((global::com.draravan.jopt.member.unit.node.INode)el);
                }
                return global::java.util.Optional.empty();
            }
            return global::java.util.Optional.empty();
        }
        
        // Returns all routes whose current visiting resource is this very object, in list order.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.List getRoutesByResource(global::com.draravan.jopt.member.unit.resource.IResource res)
        {
            return (global::java.util.List)this.getRoutes().stream().filter(new Entity.ResourceMatchPredicate(res)).collect(global::java.util.stream.Collectors.toList());
        }
        
        // Returns the routes with an overridden start or termination, in list order, in a new
        // list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.List getAnchoredRoutes()
        {
            return (global::java.util.List)this.getRoutes().stream().filter(new Entity.AnchoredRoutePredicate()).collect(global::java.util.stream.Collectors.toList());
        }
        
        // Builds the lower-cased resource ids of all routes and looks for the lower-cased
        // argument, so the match ignores case. A null id throws NullReferenceException at ToLower.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool hasResource(string resourceId)
        {
            // Capacity equals the number of routes, since each route adds one id.
            global::java.util.ArrayList resources = new global::java.util.ArrayList(this.getRoutes().size());
            this.getRoutes().forEach(new Entity.ResourceIdCollector(resources));
            return resources.contains(resourceId.ToLower());
        }
        
        // Collects the lower-cased ids of every route's start, termination, elements and pillars
        // and looks for the lower-cased argument, so "N1" matches a node with id "n1". The list is
        // rebuilt on each call and can hold repeats, which do not affect contains.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool hasNode(string nodeId)
        {
            global::java.util.ArrayList elements = new global::java.util.ArrayList();
            this.getRoutes().forEach(new Entity.RouteNodeIdCollector(elements));
            return elements.contains(nodeId.ToLower());
        }
        
        // Calls the two-argument overload with ignoreStartEnd set to false.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.List getRoutesContainingElementId(string elementId)
        {
            return this.getRoutesContainingElementId(elementId, false);
        }
        
        // Returns, as an Optional, the first route in list order that is visited by a resource
        // with exactly the visitor id and whose hasNode accepts the element id. The visitor filter
        // runs first, so routes of other visitors are never searched.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/String;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        public virtual global::java.util.Optional getRoutesContainingElementId(string elementId, string visitor, bool ignoreStartEnd)
        {
            return this.getRoutes().stream().filter(new Entity.VisitorIdPredicate(visitor)).filter(new Entity.RouteElementVisitorFilter(elementId, ignoreStartEnd)).findFirst();
        }
        
        // Non-optimizable elements of all routes, de-duplicated, with each kept at its first
        // position.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        public virtual global::java.util.List getNoneOptimizableElements()
        {
            global::java.util.LinkedHashSet set = new global::java.util.LinkedHashSet();
            {
                global::java.util.Iterator iterator = this.getRoutes().iterator();
                for (
                ; iterator.hasNext(); )
                {
                    global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                    set.addAll(route.getRouteNoneOptimizableElements());
                }
            }
            return new global::java.util.ArrayList(set);
        }
        
        // Optimizable elements of all routes, de-duplicated, with each kept at its first position.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        public virtual global::java.util.List getOptimizableElements()
        {
            global::java.util.LinkedHashSet set = new global::java.util.LinkedHashSet();
            {
                global::java.util.Iterator iterator = this.getRoutes().iterator();
                for (
                ; iterator.hasNext(); )
                {
                    global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next();
                    set.addAll(route.getRouteOptimizableElements());
                }
            }
            return new global::java.util.ArrayList(set);
        }
        
        // Calls the two-argument overload with ignoreStartEnd set to false.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        public virtual global::java.util.Optional getElement(string id)
        {
            return this.getElement(id, false);
        }
        
        // .NET serialization hook that passes the object to IKVM's Java-style writeObject.
        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        // The explicit interface member forwards to the protected virtual method, so a subclass
        // override is the one that runs.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            GetObjectData(info, context);
        }
        
        // Deserialization constructor. It does not call the default constructor, so no default
        // controllers or timestamp are created here; field values come from readObject. If the
        // invoked operator field ends up null, its getter still supplies a controller.
        [global::IKVM.Attributes.HideFromJava]
        protected Entity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
        
        // setIsRequestAllRoutesElementDetails applies this consumer to each route. It carries the
        // request flag into markRouteForElementDetails.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class RequestElementDetailsConsumer : global::java.util.function.Consumer
        {
            
            // The flag handed to every route. The only caller creates this consumer with true.
            private readonly bool requestDetails;
            
            internal RequestElementDetailsConsumer(bool requestDetails)
            {
                this.requestDetails = requestDetails;
            }
            
            public void accept(object item)
            {
                Entity.markRouteForElementDetails(this.requestDetails, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            // Runs this consumer and then the given one, using the interface's default behaviour.
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Maps each route to its optimizable element count for the sum in
        // getTotalRoutesOptimizableElementsCount.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.ToIntFunction"})]
        private sealed class OptimizableElementCounter : global::java.util.function.ToIntFunction
        {
            
            internal OptimizableElementCounter()
            {
            }
            
            public int applyAsInt(object item)
            {
                return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item).getRouteOptimizableElementCount();
            }
        }
        
        // Holds the entity so that each route in a stream can be exchanged with its copy. Routes
        // the entity does not hold yield null, which NonNullRoutePredicate then drops.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Function"})]
        private sealed class RouteCloneExchanger : global::java.util.function.Function
        {
            
            // The entity whose route list the exchange changes.
            private readonly global::com.draravan.jopt.member.bucket.entity.Entity entity;
            
            internal RouteCloneExchanger(global::com.draravan.jopt.member.bucket.entity.Entity entity)
            {
                this.entity = entity;
            }
            
            public object apply(object item)
            {
                return this.entity.exchangeExistingRouteWithClone((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            // compose and andThen use the interface's default behaviour to chain this function
            // with another.
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Keeps only the non-null results of the clone exchange.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class NonNullRoutePredicate : global::java.util.function.Predicate
        {
            
            internal NonNullRoutePredicate()
            {
            }
            
            public bool test(object item)
            {
                return global::java.util.Objects.nonNull((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            // and, negate and or use the interface's default behaviour to combine this predicate
            // with others.
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Filter used by updateJointEntityBaseValueWithOwnRoutes so that only assessed routes are
        // summed.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class AssessedRoutePredicate : global::java.util.function.Predicate
        {
            
            internal AssessedRoutePredicate()
            {
            }
            
            public bool test(object item)
            {
                return Entity.isAssessedRoute((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Adds each assessed route's totals to the entity's current detail controller. That
        // controller is the new one set just before by updateJointEntityBaseValueWithOwnRoutes.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class JointValueUpdater : global::java.util.function.Consumer
        {
            
            // The entity whose joined totals are increased.
            private readonly global::com.draravan.jopt.member.bucket.entity.Entity entity;
            
            internal JointValueUpdater(global::com.draravan.jopt.member.bucket.entity.Entity entity)
            {
                this.entity = entity;
            }
            
            public void accept(object item)
            {
                this.entity.updateJointEntityBaseValueWithRoute((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Matches elements by exact id for getFirstMatchingRoute(string).
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class ElementIdPredicate : global::java.util.function.Predicate
        {
            
            private readonly string elementId;
            
            internal ElementIdPredicate(string elementId)
            {
                this.elementId = elementId;
            }
            
            public bool test(object item)
            {
                return Entity.hasElementId(this.elementId, (global::com.draravan.jopt.member.unit.IOptimizationElement)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Matches routes whose visiting resource is the held object, for getRoutesByResource.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class ResourceMatchPredicate : global::java.util.function.Predicate
        {
            
            // The resource compared by reference with each route's current visiting resource.
            private readonly global::com.draravan.jopt.member.unit.resource.IResource resource;
            
            internal ResourceMatchPredicate(global::com.draravan.jopt.member.unit.resource.IResource resource)
            {
                this.resource = resource;
            }
            
            public bool test(object item)
            {
                return Entity.isRouteOfResource(this.resource, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Keeps the routes with an overridden start or termination, for getAnchoredRoutes.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class AnchoredRoutePredicate : global::java.util.function.Predicate
        {
            
            internal AnchoredRoutePredicate()
            {
            }
            
            public bool test(object item)
            {
                return Entity.isAnchoredRoute((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Keeps the routes holding the node, for getFirstMatchingRoute(INode).
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class NodeInRoutePredicate : global::java.util.function.Predicate
        {
            
            private readonly global::com.draravan.jopt.member.unit.node.INode node;
            
            internal NodeInRoutePredicate(global::com.draravan.jopt.member.unit.node.INode node)
            {
                this.node = node;
            }
            
            public bool test(object item)
            {
                return Entity.routeContainsNode(this.node, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Fills the list passed in by hasResource. The list is written to directly, not copied.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class ResourceIdCollector : global::java.util.function.Consumer
        {
            
            private readonly global::java.util.List resourceIds;
            
            internal ResourceIdCollector(global::java.util.List resourceIds)
            {
                this.resourceIds = resourceIds;
            }
            
            public void accept(object item)
            {
                Entity.addResourceId(this.resourceIds, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Fills the list passed in by hasNode with the node ids of each route.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class RouteNodeIdCollector : global::java.util.function.Consumer
        {
            
            private readonly global::java.util.List nodeIds;
            
            internal RouteNodeIdCollector(global::java.util.List nodeIds)
            {
                this.nodeIds = nodeIds;
            }
            
            public void accept(object item)
            {
                Entity.addRouteNodeIds(this.nodeIds, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Keeps the routes whose hasNode accepts the id and flag, for the list form of
        // getRoutesContainingElementId.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class RouteElementFilter : global::java.util.function.Predicate
        {
            
            private readonly string elementId;
            
            private readonly bool ignoreStartEnd;
            
            internal RouteElementFilter(string elementId, bool ignoreStartEnd)
            {
                this.elementId = elementId;
                this.ignoreStartEnd = ignoreStartEnd;
            }
            
            public bool test(object item)
            {
                return Entity.routeHasElement(this.elementId, this.ignoreStartEnd, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // First filter in the three-argument getRoutesContainingElementId. It keeps the routes
        // visited by the resource with the exact id.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class VisitorIdPredicate : global::java.util.function.Predicate
        {
            
            private readonly string visitorId;
            
            internal VisitorIdPredicate(string visitorId)
            {
                this.visitorId = visitorId;
            }
            
            public bool test(object item)
            {
                return Entity.isVisitedBy(this.visitorId, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Second filter in the three-argument getRoutesContainingElementId, applied only to routes
        // of the chosen visitor.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class RouteElementVisitorFilter : global::java.util.function.Predicate
        {
            
            private readonly string elementId;
            
            private readonly bool ignoreStartEnd;
            
            internal RouteElementVisitorFilter(string elementId, bool ignoreStartEnd)
            {
                this.elementId = elementId;
                this.ignoreStartEnd = ignoreStartEnd;
            }
            
            public bool test(object item)
            {
                return Entity.visitorRouteHasElement(this.elementId, this.ignoreStartEnd, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Maps each route to the Optional from its element lookup, for getElement.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Function"})]
        private sealed class RouteElementMapper : global::java.util.function.Function
        {
            
            private readonly string elementId;
            
            private readonly bool ignoreStartEnd;
            
            internal RouteElementMapper(string elementId, bool ignoreStartEnd)
            {
                this.elementId = elementId;
                this.ignoreStartEnd = ignoreStartEnd;
            }
            
            public object apply(object item)
            {
                return Entity.getRouteElement(this.elementId, this.ignoreStartEnd, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Drops the empty Optionals before OptionalValueMapper unwraps the rest.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Predicate"})]
        private sealed class OptionalPresentPredicate : global::java.util.function.Predicate
        {
            
            internal OptionalPresentPredicate()
            {
            }
            
            public bool test(object item)
            {
                return ((global::java.util.Optional)item).isPresent();
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
        
        // Must come after OptionalPresentPredicate in the stream, since get on an empty Optional
        // throws NoSuchElementException.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Function"})]
        private sealed class OptionalValueMapper : global::java.util.function.Function
        {
            
            internal OptionalValueMapper()
            {
            }
            
            public object apply(object item)
            {
                return (global::com.draravan.jopt.member.unit.IOptimizationElement)((global::java.util.Optional)item).get();
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Writes the lower-cased ids of a route's non-optimizable elements into the list built by
        // hasNode.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class NoneOptimizableIdCollector : global::java.util.function.Consumer
        {
            
            private readonly global::java.util.List ids;
            
            internal NoneOptimizableIdCollector(global::java.util.List ids)
            {
                this.ids = ids;
            }
            
            public void accept(object item)
            {
                Entity.addNoneOptimizableId(this.ids, (global::com.draravan.jopt.member.unit.IOptimizationElement)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Writes the lower-cased ids of a route's optimizable elements into the list built by
        // hasNode.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class OptimizableIdCollector : global::java.util.function.Consumer
        {
            
            private readonly global::java.util.List ids;
            
            internal OptimizableIdCollector(global::java.util.List ids)
            {
                this.ids = ids;
            }
            
            public void accept(object item)
            {
                Entity.addOptimizableId(this.ids, (global::com.draravan.jopt.member.unit.IOptimizationElement)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Writes the lower-cased ids of a route's optional optimizable elements into the list
        // built by hasNode.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class OptionalOptimizableIdCollector : global::java.util.function.Consumer
        {
            
            private readonly global::java.util.List ids;
            
            internal OptionalOptimizableIdCollector(global::java.util.List ids)
            {
                this.ids = ids;
            }
            
            public void accept(object item)
            {
                Entity.addOptionalOptimizableId(this.ids, (global::com.draravan.jopt.member.unit.IOptimizationElement)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
        
        // Writes the lower-cased ids of a route's pillars into the list built by hasNode. Each
        // item is cast to IPillarNode.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.function.Consumer"})]
        private sealed class PillarIdCollector : global::java.util.function.Consumer
        {
            
            private readonly global::java.util.List ids;
            
            internal PillarIdCollector(global::java.util.List ids)
            {
                this.ids = ids;
            }
            
            public void accept(object item)
            {
                Entity.addPillarId(this.ids, (global::com.draravan.jopt.member.unit.node.IPillarNode)item);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
