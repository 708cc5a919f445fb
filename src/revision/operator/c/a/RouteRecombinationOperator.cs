/*
 * Swaps a run of stops between two solutions. invoke checks that enough entities are given and
 * passes the first two to Recombine. Recombine picks a start position and a length over the stops
 * of the routes both entities hold. CreatePartialRecombination then cuts that run out of each
 * entity into a partial copy, keeping the cut lists, the copied routes and a map from hard-node
 * stops to their copied route. Recombine drops shared stops, strips each side's incoming stops
 * from the other copy's routes through RemoveTempElements, merges the lists pairwise and lets
 * PlaceSegments put them on the cut routes. The nested classes are Java function objects that feed
 * the stream pipelines.
 */
namespace com.draravan.jopt.revision.@operator.c.a
{
	using com.draravan.jopt.assessment.costassessor;
	using com.draravan.jopt.member.bucket.entity;
	using com.draravan.jopt.member.bucket.route;
	using com.draravan.jopt.member.unit;
	using com.draravan.jopt.revision.@operator;
	using com.draravan.jopt.revision.@operator.helper.condition;
	using HashMap = java.util.HashMap;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using Iterator = java.util.Iterator;
	using Map = java.util.Map;
	using StringBuilder = java.lang.StringBuilder;
	using ArrayList = java.util.ArrayList;
	using Collection = java.util.Collection;
	using List = java.util.List;
	using HashSet = java.util.HashSet;
	using Set = java.util.Set;
	using Function = java.util.function.Function;
	using Predicate = java.util.function.Predicate;
	using Collectors = java.util.stream.Collectors;

    /// <summary>
    /// An operator processes entities by moving sub lists of optimizable elements between routes
    /// to get an altered solution. Requires at least two entities.
    /// </summary>
    public sealed partial class RouteRecombinationOperator : ProbabilisticOperator
	{
		/// <summary>
		/// Recombine reads only entities 0 and 1, so two is the minimum invoke accepts.
		/// </summary>
		public sealed override int getNumRequiredEntites()
		{
			return 2;
		}

		/// <summary>
		/// A null or empty list, or one shorter than getNumRequiredEntites(), throws
		/// IllegalArgumentException; with one entity the message reads "At least 2 are required."
		/// Entities past the second are ignored by Recombine.
		/// </summary>
		public sealed override List invoke(List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				throw new IllegalArgumentException(message);
			}

			if (orginalEntities.size() < this.getNumRequiredEntites())
			{
				string message = (new StringBuilder()).append("At least ").append(this.getNumRequiredEntites()).append(" are required.").toString();
				throw new IllegalArgumentException(message);
			}
			return this.Recombine(orginalEntities);
		}

		public sealed override int getMaxAssignableProbabilityScore()
		{
			return this.maxAssignableProbabilityScore;
		}

		public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxAssignableProbabilityScore = propabilityScore;
		}

		/// <summary>
		/// Used both when cutting segments, to filter hard nodes, and when placing them, through
		/// auditRoute2Route.
		/// </summary>
		private IConditionWatchdog conditionWatchdog;
		/// <summary>
		/// Set to 10000 by the constructor and otherwise changed only through the accessor pair.
		/// </summary>
		private int maxAssignableProbabilityScore;

		/// <summary>
		/// Bounds of the random segment length before it is clamped to the stops left after the
		/// crossover point.
		/// </summary>
		private const int MinSegmentLength = 10, MaxSegmentLength = 20;

		/// <summary>
		/// Cuts a segment of MinSegmentLength to MaxSegmentLength stops, starting at the same
		/// random position of the stop sequence (routes in order), out of partial copies of the
		/// first two entities and swaps the segments: each copy first loses the incoming stops
		/// from wherever it held them, then every cut route gets its own segment replaced by the
		/// other side's. Stops the condition watchdog rejects on a route that were hard nodes go
		/// back to the route they came from as well. Returns the two copies, or the entities
		/// given when there is nothing to swap.
		/// </summary>
		private List Recombine(List orginalEntities)
		{
			IEntity first = (IEntity)orginalEntities.get(0);
			IEntity second = (IEntity)orginalEntities.get(1);
			// With the same reference in both slots there is nothing to swap, so the input list
			// comes back instead of copies.
			if (first == second)
			{
				return orginalEntities;
			}
			// Only route indices that exist in both entities take part: with 3 and 5 routes,
			// indices 0, 1 and 2 are used.
			int routeCount = java.lang.Math.min(first.getRouteCount(), second.getRouteCount());
			List chosenRoutes = (List)java.util.stream.IntStream.range(0, routeCount).boxed().collect(Collectors.toList());
			// The smaller of the two stop totals over those routes, so a position below it exists
			// in both stop sequences.
			int count = java.lang.Math.min(CountElements(first, chosenRoutes), CountElements(second, chosenRoutes));
			if (count == 0)
			{
				return orginalEntities;
			}
			int crossoverPoint = this.nextInt(count).intValue();
			int segmentLength = MinSegmentLength + this.nextInt(MaxSegmentLength - MinSegmentLength + 1).intValue();
			// Keeps the segment from running past count: count 25, crossoverPoint 18 and
			// segmentLength 15 give 7.
			if (segmentLength > count - crossoverPoint)
			{
				segmentLength = count - crossoverPoint;
			}
			PartialRecombination firstPart = CreatePartialRecombination(first, conditionWatchdog, this.getAssessor(), chosenRoutes, crossoverPoint, segmentLength);
			PartialRecombination secondPart = CreatePartialRecombination(second, conditionWatchdog, this.getAssessor(), chosenRoutes, crossoverPoint, segmentLength);
			// A part is null when no route reached the crossover point; both entities then come
			// back unchanged.
			if (firstPart == null || secondPart == null)
			{
				return orginalEntities;
			}
			IEntity firstClone = PartialRecombination.GetPartialEntity(firstPart);
			IEntity secondClone = PartialRecombination.GetPartialEntity(secondPart);
			List firstLists = PartialRecombination.GetTempElementsLists(firstPart);
			List secondLists = PartialRecombination.GetTempElementsLists(secondPart);
			List firstRoutes = PartialRecombination.GetAffectedRoutes(firstPart);
			List secondRoutes = PartialRecombination.GetAffectedRoutes(secondPart);
			int firstSize = firstLists.size();
			int secondSize = secondLists.size();
			// This many list pairs are swapped one to one; the surplus lists of the longer side
			// are handled after the swap.
			int commonSize = firstSize <= secondSize ? firstSize : secondSize;
			// Stops cut on both sides are kept only in the second side's lists, so no stop is
			// moved twice.
			Iterator firstIterator = firstLists.iterator();
			while (firstIterator.hasNext())
			{
				List firstList = (List)firstIterator.next();
				Iterator secondIterator = secondLists.iterator();
				while (secondIterator.hasNext())
				{
					List secondList = (List)secondIterator.next();
					firstList.removeAll(secondList);
					secondList.removeAll(firstList);
				}
			}
			// Flattened stops each side gives away, after de-duplication, used to find the routes
			// of the other copy that must lose them.
			List firstElements = (List)((Collection)firstLists).stream().flatMap(new ListToStreamFunction()).collect(Collectors.toList());
			List secondElements = (List)((Collection)secondLists).stream().flatMap(new ListToStreamFunction()).collect(Collectors.toList());
			// Routes of each copy that already hold stops coming from the other side are copied
			// too, so those stops can be taken off them.
			List firstCandidates = FindRoutesWithElements(firstClone.getRoutes(), secondElements);
			List secondCandidates = FindRoutesWithElements(secondClone.getRoutes(), firstElements);
			List firstExchanged = new ArrayList();
			List secondExchanged = new ArrayList();
			if (!firstCandidates.isEmpty() || !secondCandidates.isEmpty())
			{
				// Routes already copied by the cut are not exchanged again. If any of them were
				// candidates, every cut route of that side joins the exchange list, so they are
				// cleaned as well.
				bool firstRemoved = firstCandidates.removeAll(firstRoutes);
				bool secondRemoved = secondCandidates.removeAll(secondRoutes);
				firstExchanged = firstClone.exchangeExistingRoutesWithClones(firstCandidates);
				secondExchanged = secondClone.exchangeExistingRoutesWithClones(secondCandidates);
				if (firstRemoved)
				{
					firstExchanged.addAll(firstRoutes);
				}
				if (secondRemoved)
				{
					secondExchanged.addAll(secondRoutes);
				}
			}
			// Must run before the merge below, because afterwards each list also holds its own
			// side's stops. Hard nodes removed here are recorded so PlaceSegments can return them
			// if rejected.
			this.RemoveTempElements(secondLists, firstPart, firstExchanged);
			this.RemoveTempElements(firstLists, secondPart, secondExchanged);
			for (int index = 0; index < commonSize; index++)
			{
				// A snapshot taken before the list grows, so the second side receives only the
				// original first-side stops: first [a,b] and second [c] become first [a,b,c] and
				// second [c,a,b].
				ArrayList firstCopy = new ArrayList((List)firstLists.get(index));
				((List)firstLists.get(index)).addAll((List)secondLists.get(index));
				((List)secondLists.get(index)).addAll(firstCopy);
			}
			// Lists without a partner on the other side go to that side's last list.
			if (firstSize > secondSize)
			{
				// Surplus lists are merged from the end: with firstSize 3 and secondSize 1,
				// firstLists[2] and then firstLists[1] go into secondLists[0]. secondSize is at
				// least 1 here, because a null part returned earlier.
				for (int index = 0; index < firstSize - secondSize; index++)
				{
					((List)secondLists.get(secondSize - 1)).addAll((List)firstLists.get(firstSize - index - 1));
				}
			}
			else if (firstSize < secondSize)
			{
				for (int index = 0; index < secondSize - firstSize; index++)
				{
					((List)firstLists.get(firstSize - 1)).addAll((List)secondLists.get(secondSize - index - 1));
				}
			}
			// Routes and lists share positions because CreatePartialRecombination appends them in
			// the same step.
			this.PlaceSegments(firstRoutes, firstLists, firstPart);
			this.PlaceSegments(secondRoutes, secondLists, secondPart);
			ArrayList result = new ArrayList();
			result.add(firstClone);
			result.add(secondClone);
			return result;
		}

		/// <summary>
		/// Sums the optimizable stop counts of the entity's routes at the given indices.
		/// </summary>
		private static int CountElements(IEntity entity, List routeIndices)
		{
			return ((Collection)routeIndices).stream().map(new RouteLookupFunction(entity)).mapToInt(new RouteElementCounter()).sum();
		}

		/// <summary>
		/// Each cut route loses its old segment and gets the combined list; stops the watchdog
		/// rejects that were hard nodes are also put back on the route they came from.
		/// </summary>
		private void PlaceSegments(List routes, List lists, PartialRecombination part)
		{
			// Pairs each route with the list at the same position.
			int listIndex = 0;
			Iterator routeIterator = routes.iterator();
			while (routeIterator.hasNext())
			{
				ILogicEntityRoute route = (ILogicEntityRoute)routeIterator.next();
				// Takes every stop of the combined list off the route first, so stops already on
				// it are not held twice once the list is added.
				route.removeAllFromOptimizableElements((List)lists.get(listIndex));
				// The null argument leaves the source route unset; the audit sees the route
				// without the list, with the list as incoming stops.
				List rejected = conditionWatchdog.auditRoute2Route(this.getAssessor(), (ILogicEntityRoute)null, route, (List)lists.get(listIndex));
				Iterator rejectedIterator = rejected.iterator();
				while (rejectedIterator.hasNext())
				{
					IOptimizationElement element = (IOptimizationElement)rejectedIterator.next();
					ILogicEntityRoute ownerRoute = (ILogicEntityRoute)PartialRecombination.GetHardNodesMap(part).get(element);
					// Only stops recorded as hard nodes have an owner route; other rejected stops
					// get nothing extra. The owner is marked unassessed so its cost is computed
					// again.
					if (ownerRoute != null)
					{
						ownerRoute.addOptimizableElement(element);
						ownerRoute.setIsUnassessed(true);
					}
				}
				// The whole combined list is added, rejected stops included.
				route.addAllToOptimizableElements((List)lists.get(listIndex));
				listIndex++;
			}
		}

		/// <summary>
		/// Starts with a new ConditionWatchdog and a maximum probability score of 10000.
		/// </summary>
		public RouteRecombinationOperator(IEntityCostAssessor ca) : base(ca)
		{
			conditionWatchdog = new ConditionWatchdog();
			maxAssignableProbabilityScore = 10000;
		}

		/// <summary>
		/// Result of cutting one entity: the partial copy, the cut stop lists, the copied routes
		/// they came from in the same order, and the hard-node stops mapped to the copied route
		/// that owns them.
		/// </summary>
		internal sealed class PartialRecombination : java.lang.Object
		{
			public PartialRecombination(IEntity partialClone, List tempElementsLists, List affectedRoutes, Map hardNodesMap) 
            {
				this.partialClone = partialClone;
				this.tempElementsLists = tempElementsLists;
				this.affectedRoutes = affectedRoutes;
				this.hardNodesMap = hardNodesMap;
			}

			/// <summary>
			/// Debug text listing, for each affected route, its visiting resource id, the
			/// duty-hours entry at the route's working-hours index and the cut list at the same
			/// position; f walks the lists in step with the routes.
			/// </summary>
			public sealed override string toString() {
				var e = new StringBuilder();
                e.append(new StringBuilder("\nNum affected routes: ").append(affectedRoutes.size()).toString());
				var f = 0;

				var g = affectedRoutes.iterator();
				while(g.hasNext())
                {
                    ILogicEntityRoute h = (ILogicEntityRoute)g.next();
                    e.append(new StringBuilder("\nVisitor: ").append(((IOptimizationElement)h.getCurrentVisitingResource()).getId()).toString());
                    e.append(new StringBuilder("\nWorkingHour: ").append(((IOptimizationElement)h.getCurrentVisitingResource()).getDutyHours().get(h.getCurrentVisitingResourceWorkingHoursIndex())).toString());
                    StringBuilder j = e;
                    StringBuilder k = new StringBuilder("\n");
                    var l = tempElementsLists;
                    int m = f;
                    f = f + 1;
                    j.append(k.append(l.get(m)).toString());
                }
                e.append("\n");
                
				return e.toString();
			}

			internal static IEntity GetPartialEntity(PartialRecombination e) {
				return e.partialClone;
			}

			internal static List GetTempElementsLists(PartialRecombination e) {
				return e.tempElementsLists;
			}

			internal static List GetAffectedRoutes(PartialRecombination e) {
				return e.affectedRoutes;
			}

			internal static Map GetHardNodesMap(PartialRecombination e) {
				return e.hardNodesMap;
			}

			private List tempElementsLists;
			private List affectedRoutes;
			private Map hardNodesMap;
			private IEntity partialClone;
		}

        /// <summary>
        /// num1 is the running stop total over the routes in index order. A route is cut once that
        /// total reaches cop, from offset distance on the route where the segment starts and from 0
        /// on later routes, with the end capped at the route size. ssl_copie is the part of the
        /// segment still to take, and the loop stops when the total reaches cop + ssl.
        /// </summary>
        private static PartialRecombination CreatePartialRecombination(IEntity en, IConditionWatchdog dog, IEntityCostAssessor aog, List choosenRouteIndices, int cop, int ssl)
        {
            Map hashMap = new HashMap();

            List arrayList1 = new ArrayList();
            List arrayList2 = new ArrayList();
            List list1 = new ArrayList();

            int num1 = 0;
            int ssl_copie = ssl;
            Iterator iterator = choosenRouteIndices.iterator();
            int num6;
            ILogicEntityRoute entityRoute;
            Iterator enumarator;
            while (iterator.hasNext())
            {
                num6 = ((java.lang.Integer)iterator.next()).intValue();
                entityRoute = en.getRoute(num6);
                int num7 = entityRoute.getRouteOptimizableElementCount();
                // Example with route counts 5, 8 and 12, cop 7 and ssl 10: route 0 is passed
                // (total 5). Route 1 gives distance 2 and num10 11, capped to 8, leaving ssl_copie
                // 4. Route 2 gives distance 0 and num10 3, and its total of 25 reaches 17, which
                // ends the loop.
                if ((num1 +=  num7) >= cop)
                {
                    var distance = 0;
                    if(num1 - num7 < cop)
                        distance = cop - (num1 - num7);
                    
                    int num10 = distance + ssl_copie - 1;
                   
                    if (num10 > num7)
                        num10 = num7;
                    
                    ArrayList arrayList3 = new ArrayList(entityRoute.getOptimizableElementsSubList(distance, num10));

                    List list2;
                    // Hard nodes among the cut stops are stored against the original route here
                    // and remapped to its copy below.
                    if (!(list2 = dog.filterHardNode(aog, entityRoute, arrayList3, false, true)).isEmpty())
                    {
                        enumarator = list2.iterator();
                        while (enumarator.hasNext())
                        {
                            var item = (IOptimizationElement)enumarator.next();
                            hashMap.put(item, entityRoute);
                        }            
                    }
     
                    arrayList1.add(arrayList3);
                    arrayList2.add(entityRoute);
                    list1.add(java.lang.Integer.valueOf(num6));

                    ssl_copie -= num10 - distance;
                }

                if (num1 >= cop + ssl) break;
            }

            PartialRecombination result = null;
            if (!arrayList2.isEmpty())
            {
                // Only the cut routes are copied; affectedRoutes fetches the copies by the same
                // indices and flags each one unassessed.
                IEntity tempElementsLists = en.partialCopy(arrayList2);
                List affectedRoutes = (List)list1.stream().map(new RouteByIndexFunction(tempElementsLists)).collect(Collectors.toList());

                // Values are replaced on a copy of the map. Each value was added to arrayList2 in
                // the same step it was stored, so RemapEntryRoute always finds its position.
                var choosenRouteCopies = new HashMap(hashMap);
                choosenRouteCopies.entrySet().forEach(new EntryRemapConsumer(arrayList2, affectedRoutes));
                result = new PartialRecombination(tempElementsLists, arrayList1, affectedRoutes, choosenRouteCopies);
            }
    
            return result;
        }

		/// <summary>
		/// Applied to every cut route of the copy so its cost is computed again.
		/// </summary>
		private static ILogicEntityRoute GetUnassessedRoute(IEntity e, java.lang.Integer f) {
			ILogicEntityRoute g = e.getRoute(f.intValue());
			g.setIsUnassessed(true);
			return g;
		}

		private static bool HasOptimizableElements(ILogicEntityRoute e) {
			return !(e.getRouteOptimizableElements().isEmpty());
		}

		/// <summary>
		/// For each route in recombineHelper and each list in en, removes that list's stops from
		/// the route. When any are removed, the hard nodes of that list on this route are recorded
		/// in the part's map against this route, and the route is marked unassessed.
		/// </summary>
		private void RemoveTempElements(List en, PartialRecombination cleanLists, List recombineHelper)
		{
			Iterator iterator = recombineHelper.iterator();
			while (iterator.hasNext())
			{
				ILogicEntityRoute entityRoute = (ILogicEntityRoute)iterator.next();
				Iterator iterator2 = en.iterator();
				while (iterator2.hasNext())
				{
					List value = (List)iterator2.next();
					if (entityRoute.removeAllFromOptimizableElements(value))
					{
						List list;
						if (!(list = conditionWatchdog.filterHardNode(getAssessor(), entityRoute, value, false, true)).isEmpty())
						{
                            Iterator _enumerator = list.iterator();
                            while (_enumerator.hasNext())
                            {
                                var item = (IOptimizationElement)_enumerator.next();
                                PartialRecombination.GetHardNodesMap(cleanLists).put(item, entityRoute);
                            }
						}
						entityRoute.setIsUnassessed(true);
					}
				}
			}
		}

		/// <summary>
		/// Returns the routes with stops that still hold at least one given stop not claimed by an
		/// earlier route; an empty input gives an empty list at once.
		/// </summary>
		private static List FindRoutesWithElements(List routes, List joinedcleanLists)
		{
			if (joinedcleanLists.size() < 1)
			{
				return new ArrayList();
			}
			// The set is shared by the whole stream and shrinks as routes claim stops. A route
			// whose matching stops were all claimed earlier is left out, and once the set is empty
			// no further route matches.
			HashSet hashSet = new HashSet(joinedcleanLists);
			return (List)((Collection)routes).stream().filter(new HasOptimizableElementsPredicate()).filter(new RemainingElementsPredicate(hashSet)).collect(Collectors.toList());
		}

		/// <summary>
		/// Replaces an entry's original route with the copied route at the same position in f.
		/// </summary>
		private static void RemapEntryRoute(List e, List f, java.util.Map.Entry g) {
			int index = e.indexOf((object)g.getValue());
			var route = (ILogicEntityRoute)f.get(index);
			g.setValue(route);
		}

		/// <summary>
		/// Removes the route's stops from the set and reports whether any were there; with an empty
		/// set the result is false without touching the route.
		/// </summary>
		private static bool RemoveRouteElements(Set e, ILogicEntityRoute f) {
			return !(e.isEmpty()) && e.removeAll(f.getRouteOptimizableElements());
		}

		/// <summary>
		/// Maps an Integer route index to that route of the entity, for CountElements.
		/// </summary>
		private sealed class RouteLookupFunction : Function {
			private readonly IEntity entity;

			internal RouteLookupFunction(IEntity e) {
				this.entity = e;
			}

			public object apply(object e) {
				return this.entity.getRoute(((java.lang.Integer)e).intValue());
			}

			public Function compose(Function e) {
				return Function.__DefaultMethods.compose(this, e);
			}

			public Function andThen(Function e) {
				return Function.__DefaultMethods.andThen(this, e);
			}
		}

		private sealed class RouteElementCounter : java.util.function.ToIntFunction {
			internal RouteElementCounter() {
			}

			public int applyAsInt(object e) {
				return ((ILogicEntityRoute)e).getRouteOptimizableElementCount();
			}
		}

		/// <summary>
		/// Turns each cut list into a stream so flatMap can join all lists of one side.
		/// </summary>
		private sealed class ListToStreamFunction : Function {
			internal ListToStreamFunction() {
			}

			public object apply(object e) {
				return ((Collection)((List)e)).stream();
			}

			public Function compose(Function e) {
				return Function.__DefaultMethods.compose(this, e);
			}

			public Function andThen(Function e) {
				return Function.__DefaultMethods.andThen(this, e);
			}
		}

		/// <summary>
		/// Maps an Integer index to the copy's route and flags it unassessed.
		/// </summary>
		private sealed class RouteByIndexFunction : Function {
			private readonly IEntity entity;

			internal RouteByIndexFunction(IEntity e) {
				this.entity = e;
			}

			public object apply(object e) {
				return RouteRecombinationOperator.GetUnassessedRoute(this.entity, (java.lang.Integer)e);
			}

			public Function compose(Function e) {
				return Function.__DefaultMethods.compose(this, e);
			}

			public Function andThen(Function e) {
				return Function.__DefaultMethods.andThen(this, e);
			}
		}

		/// <summary>
		/// Points each hard-node entry at the copied route in place of the original.
		/// </summary>
		private sealed class EntryRemapConsumer : java.util.function.Consumer {
			private readonly List originalRoutes;
			private readonly List copiedRoutes;

			internal EntryRemapConsumer(List e, List f) {
				this.originalRoutes = e;
				this.copiedRoutes = f;
			}

			public void accept(object e) {
				RouteRecombinationOperator.RemapEntryRoute(this.originalRoutes, this.copiedRoutes, (java.util.Map.Entry)e);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer e) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, e);
			}
		}

		private sealed class HasOptimizableElementsPredicate : Predicate {
			internal HasOptimizableElementsPredicate() {
			}

			public bool test(object e) {
				return RouteRecombinationOperator.HasOptimizableElements((ILogicEntityRoute)e);
			}

			public Predicate and(Predicate e) {
				return Predicate.__DefaultMethods.and(this, e);
			}

			public Predicate negate() {
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate e) {
				return Predicate.__DefaultMethods.or(this, e);
			}
		}

		/// <summary>
		/// Stateful: each test shrinks the set it holds, so results depend on the order of the
		/// routes.
		/// </summary>
		private sealed class RemainingElementsPredicate : Predicate {
			private readonly Set remainingElements;

			internal RemainingElementsPredicate(Set e) {
				this.remainingElements = e;
			}

			public bool test(object e) {
				return RouteRecombinationOperator.RemoveRouteElements(this.remainingElements, (ILogicEntityRoute)e);
			}

			public Predicate and(Predicate e) {
				return Predicate.__DefaultMethods.and(this, e);
			}

			public Predicate negate() {
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate e) {
				return Predicate.__DefaultMethods.or(this, e);
			}
		}
	}
}
