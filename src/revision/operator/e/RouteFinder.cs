/*
 * Picks route indices or routes of an entity, either at random or by searching outward from a
 * hint, for use by revision operators. Each search tests candidates against a time-window overlap,
 * a visiting resource, a blacklist or a caller-supplied predicate, and gives up with -1, or an
 * empty or short list, after a bounded number of tries. Shared predicates and predicate factories
 * are built once in the static constructor from small nested classes. Each nested class forwards
 * its test or apply call to a private static helper, and the shared objects are exposed through
 * read-only static properties. Randomness comes from ThreadLocalRandom on each call, so the class
 * holds no random state. Methods that draw an index without first checking the route count need an
 * entity with at least one route, since nextInt throws for a bound of zero.
 */
namespace com.draravan.jopt.revision.@operator.e
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public sealed class RouteFinder : java.lang.Object
	{
		/// <summary>
		/// Shared predicate that passes routes with at least one optimizable element. It is set
		/// once in the static constructor and read through the NonEmptyRouteFilter property.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		internal static java.util.function.Predicate NonEmptyRouteFilter2;
		
		/// <summary>
		/// Shared predicate that passes routes whose optimizable element count is exactly zero, the
		/// complement of the one above.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		internal static java.util.function.Predicate EmptyRouteFilter;
		
		/// <summary>
		/// Shared predicate that passes routes for which isFinalized returns false.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		internal static java.util.function.Predicate UnfinalizedRouteFilter;
		
		/// <summary>
		/// Shared predicate that passes routes whose current visiting resource working-hours index
		/// is above zero, so a route at index 0 fails it.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		internal static java.util.function.Predicate BusyRouteFilter;
		
		/// <summary>
		/// Factory that takes a route and a time window and returns a predicate. The predicate
		/// passes any route whose duty-hours window overlaps that window, and only the window
		/// decides the result.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/member/unit/hours/TimeWindow;Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;>;")]
		internal static java.util.function.BiFunction OverlapCombinerSource;
		
		/// <summary>
		/// Factory that maps a reference route to a predicate passing routes whose duty hours begin
		/// strictly earlier, in milliseconds, than the reference's.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;>;")]
		internal static java.util.function.Function EarlierStartFilterMapper;
		
		/// <summary>
		/// Factory that maps a reference route to a predicate passing every route except that same
		/// instance, compared by reference.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;>;")]
		internal static java.util.function.Function OtherRouteFilterMapper;
		
		/// <summary>
		/// Factory that maps a reference route to a predicate passing routes whose current visiting
		/// resource is the very same object as the reference's.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Function<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;>;")]
		internal static java.util.function.Function SameResourceFilterMapper;
		
		/// <summary>
		/// The body is empty, but a call still makes sure the static constructor that fills the
		/// shared filters has run, because C# runs an explicit static constructor before the first
		/// access to a static member.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}
		
		/// <summary>
		/// Draws up to maxTries independent random indices and returns the first whose route holds
		/// at least one optimizable element. It returns -1 when every draw misses or maxTries is
		/// zero or less. Draws are made with replacement, so the same empty route can be hit again.
		/// With 10 routes of which 1 is non-empty and maxTries 5, the chance of success is 1 -
		/// 0.9^5, about 41%. The route count is read on every draw and must be positive.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
		public static int RandomNonEmptyRouteIndex(com.draravan.jopt.member.bucket.entity.IEntity curEntity, int maxTries)
		{
			for (int i = 0; i < maxTries; i++) {
				int index = java.util.concurrent.ThreadLocalRandom.current().nextInt(curEntity.getRouteCount());
				if (curEntity.getRoute(index).getRouteOptimizableElementCount() > 0) {
					return index;
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Samples random route indices up to maxTries times and returns the first whose route
		/// duty-hours window overlaps the element's merged duty hours, else -1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
		public static int RandomOverlappingRouteIndex(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.unit.IOptimizationElement element, int maxTries)
		{
			// The element's list of duty hours is merged once, before the loop, so each try costs
			// a single overlap check against this one window rather than one check per entry.
			com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
			for (int i = 0; i < maxTries; i++) {
				// No route-count guard precedes this draw, so an entity without routes makes
				// nextInt throw.
				int index = java.util.concurrent.ThreadLocalRandom.current().nextInt(curEntity.getRouteCount());
				com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = curEntity.getRoute(index).getRouteDutyHours().getTimeWindow();
				if (com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow)) {
					return index;
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Returns -1 at once for an entity with no routes. With a filter present, it samples up to
		/// maxTries random indices and returns the first whose route passes. Without a filter, it
		/// returns one uniform random index and does not use maxTries.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/Optional<Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;>;I)I")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
		public static int RandomFilteredRouteIndex(com.draravan.jopt.member.bucket.entity.IEntity curEntity, java.util.Optional filterOpt, int maxTries)
		{
			int routeCount;
			// This guard keeps the no-filter branch from calling nextInt with a bound of zero,
			// which would throw.
			if ((routeCount = curEntity.getRouteCount()) == 0) {
				return -1;
			}
			if (filterOpt.isPresent()) {
				java.util.function.Predicate filter = (java.util.function.Predicate)(object)filterOpt.@get();
				// Draws are made with replacement, so a route that fails the filter can be drawn
				// again and uses up another try.
				for (int i = 0; i < maxTries; i++) {
					int index = java.util.concurrent.ThreadLocalRandom.current().nextInt(routeCount);
					com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = curEntity.getRoute(index);
					if (filter.test((object)route)) {
						return index;
					}
				}
			} else {
				// This branch returns an index even when maxTries is 0. The filtered branch
				// returns -1 in that case.
				return java.util.concurrent.ThreadLocalRandom.current().nextInt(curEntity.getRouteCount());
			}
			// Reached only when a filter was given and every draw failed it.
			return -1;
		}
		
		/// <summary>
		/// Searches outward from indexHint for a route whose visiting resource is the same object
		/// as desiredVisitor and whose duty window overlaps the element's chosen opening-hours
		/// window. At each step it checks indexHint - step before indexHint + step, so ties go to
		/// the lower index, and step 0 checks indexHint on both sides. With indexHint 4, maxMoves 3
		/// and 10 routes, the order is 4, 4, 3, 5, 2, 6. Indices farther than maxMoves - 1 from the
		/// hint are never examined, and -1 means no match within that band.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0 })]
		public static int FindVisitorOverlapIndex(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail, com.draravan.jopt.member.unit.resource.IResource desiredVisitor, int maxMoves, int indexHint)
		{
			// Only the opening-hours entry at getChosenOpeningHoursIndex is used, not a merged
			// window, so that index must be valid for the element's duty-hours list.
			com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = ((com.draravan.jopt.member.unit.hours.IDutyHours)(object)detail.getElement().getDutyHours().@get(detail.getChosenOpeningHoursIndex())).getTimeWindow();
			for (int step = 0; step < maxMoves; step++) {
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
				com.draravan.jopt.member.unit.hours.TimeWindow routeWindow;
				// The lower side only checks for a negative index, so indexHint itself must be
				// below the route count or step 0 reads past the end.
				if (indexHint - step >= 0) {
					// The visitor is compared by reference, so a different resource object that is
					// equal by value does not match.
					if ((object)(route = curEntity.getRoute(indexHint - step)).getCurrentVisitingResource() == (object)desiredVisitor) {
						routeWindow = route.getRouteDutyHours().getTimeWindow();
						if (com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow)) {
							return indexHint - step;
						}
					}
				}
				// The upper side stops at the route count. Once one end is passed, the search
				// keeps going on the side still in range until maxMoves steps are used.
				if (indexHint + step < curEntity.getRouteCount()) {
					if ((object)(route = curEntity.getRoute(indexHint + step)).getCurrentVisitingResource() == (object)desiredVisitor) {
						routeWindow = route.getRouteDutyHours().getTimeWindow();
						if (com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow)) {
							return indexHint + step;
						}
					}
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Samples up to maxTries random indices and returns the first route whose current visiting
		/// resource is a different object from curVisitor and whose duty window overlaps the
		/// element's merged duty hours, else -1. When curVisitor is non-null, a route with a null
		/// visiting resource counts as different.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0 })]
		public static int RandomOtherVisitorRouteIndex(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.unit.IOptimizationElement element, com.draravan.jopt.member.unit.resource.IResource curVisitor, int maxTries)
		{
			com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
			for (int i = 0; i < maxTries; i++) {
				int index = java.util.concurrent.ThreadLocalRandom.current().nextInt(curEntity.getRouteCount());
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = curEntity.getRoute(index);
				// This is a reference comparison, so two distinct resource objects that are equal
				// by value still count as different visitors.
				if ((object)curVisitor != (object)route.getCurrentVisitingResource()) {
					com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = route.getRouteDutyHours().getTimeWindow();
					if (com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow)) {
						return index;
					}
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Runs the same outward search as FindVisitorOverlapIndex, with two differences: indices
		/// in indexBlackList are skipped, and the element's duty hours are merged into one window
		/// instead of using a chosen opening. With indexHint 2, maxMoves 3, 10 routes and blacklist
		/// [1, 2], the order 2, 2, 1, 3, 0, 4 reduces to 3, 0, 4. The result is -1 if none of those
		/// overlaps with the right visitor.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/resource/IResource;IILjava/util/List<Ljava/lang/Integer;>;)I")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0, 0 })]
		public static int FindOverlappingIndexExcluding(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.unit.IOptimizationElement element, com.draravan.jopt.member.unit.resource.IResource desiredVisitor, int maxMoves, int indexHint, java.util.List indexBlackList)
		{
			com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
			for (int step = 0; step < maxMoves; step++) {
				int index;
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
				com.draravan.jopt.member.unit.hours.TimeWindow routeWindow;
				// As in the other outward search, the lower side does not check the upper bound,
				// so indexHint must be a valid index.
				if (indexHint - step >= 0) {
					index = indexHint - step;
					// List.contains compares with equals, so a boxed Integer of the same value
					// matches whatever instance the list holds.
					if (!indexBlackList.contains((object)java.lang.Integer.valueOf(index))) {
						if ((object)(route = curEntity.getRoute(index)).getCurrentVisitingResource() == (object)desiredVisitor) {
							routeWindow = route.getRouteDutyHours().getTimeWindow();
							if (com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow)) {
								return index;
							}
						}
					}
				}
				// Indices at or above the route count are skipped on the upper side, and the
				// blacklist is not consulted for them.
				if (indexHint + step < curEntity.getRouteCount()) {
					index = indexHint + step;
					if (!indexBlackList.contains((object)java.lang.Integer.valueOf(index))) {
						if ((object)(route = curEntity.getRoute(index)).getCurrentVisitingResource() == (object)desiredVisitor) {
							routeWindow = route.getRouteDutyHours().getTimeWindow();
							if (com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow)) {
								return index;
							}
						}
					}
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Returns up to numDesiredRoutes distinct route indices chosen at random. It returns an
		/// empty list when the entity has no routes or when more routes are asked for than exist.
		/// With a filter, at most maxTries draws are made and the result may be shorter than
		/// requested. Without a filter, maxTries is not used and numDesiredRoutes distinct indices
		/// are produced.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/Optional<Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;>;II)Ljava/util/List<Ljava/lang/Integer;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0 })]
		public static java.util.List RandomDistinctRoutes(com.draravan.jopt.member.bucket.entity.IEntity curEntity, java.util.Optional filterOpt, int numDesiredRoutes, int maxTries)
		{
			int routeCount;
			if ((routeCount = curEntity.getRouteCount()) == 0) {
				return new java.util.ArrayList();
			}
			// Without this check, the unfiltered stream below could never collect enough distinct
			// indices and would not end.
			if (numDesiredRoutes > routeCount) {
				return new java.util.ArrayList();
			}
			// The set drops repeated draws, so a try that hits an index already chosen adds
			// nothing but still uses up one of maxTries. The list built from the set has no
			// defined order.
			java.util.HashSet chosen = new java.util.HashSet();
			if (filterOpt.isPresent()) {
				java.util.function.Predicate filter = (java.util.function.Predicate)(object)filterOpt.@get();
				for (int i = 0; i < maxTries; i++) {
					int index = java.util.concurrent.ThreadLocalRandom.current().nextInt(curEntity.getRouteCount());
					com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = curEntity.getRoute(index);
					// The size test keeps the set from growing past numDesiredRoutes, and the
					// break just after it stops drawing once the set is full.
					if (((java.util.Set)chosen).size() < numDesiredRoutes && filter.test((object)route)) {
						((java.util.Set)chosen).@add((object)java.lang.Integer.valueOf(index));
					}
					if (((java.util.Set)chosen).size() >= numDesiredRoutes) {
						break;
					}
				}
				return new java.util.ArrayList((java.util.Collection)chosen);
			}
			// Generates random indices without end, drops repeats with distinct and stops after
			// numDesiredRoutes of them. Since numDesiredRoutes is at most the route count, enough
			// distinct values exist, but the number of draws needed is random. Indices come out in
			// the order they were first drawn.
			return (java.util.List)(object)java.util.stream.Stream.generate((java.util.function.Supplier)(object)new RouteFinder.RandomIndexSupplier(curEntity)).distinct().limit((long)numDesiredRoutes).collect(java.util.stream.Collectors.toList());
		}
		
		/// <summary>
		/// Collects routes, not indices, near startIndex that pass filter. The start route comes
		/// first, then the routes at distances 1 to radius in shuffled order, and collection stops
		/// once the set reaches numDesiredRoutes. Both sides of an offset are added before the size
		/// check, so the result can hold one more route than numDesiredRoutes. It returns an empty
		/// list for numDesiredRoutes of zero or less or for an entity without routes, and
		/// startIndex must be a valid index.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;III)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0 })]
		public static java.util.List RandomNeighbourRoutes(com.draravan.jopt.member.bucket.entity.IEntity curEntity, java.util.function.Predicate filter, int numDesiredRoutes, int startIndex, int radius)
		{
			if (numDesiredRoutes <= 0) {
				return new java.util.ArrayList();
			}
			int count = curEntity.getRouteCount();
			int routeCount = count;
			if (count == 0) {
				return new java.util.ArrayList();
			}
			// This is a set of route objects, so duplicates collapse by the routes' equals and
			// hashCode, and the returned list has no defined order.
			java.util.HashSet chosen = new java.util.HashSet();
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute startRoute = curEntity.getRoute(startIndex);
			if (filter.test((object)startRoute)) {
				((java.util.Set)chosen).@add((object)startRoute);
			}
			// Offsets run from 1 to radius. For startIndex 5, radius 3 and 7 routes, a shuffle of
			// [2, 3, 1] visits 3 (7 is out of range), then 2 (8 is out of range), then 4 and 6. A
			// radius of zero or less gives no offsets, so only the start route is considered.
			java.util.List offsetList = (java.util.List)(object)java.util.stream.IntStream.range(1, radius + 1).boxed().collect(java.util.stream.Collectors.toList());
			java.util.List offsets = offsetList;
			// The shuffle works in place on the list that offsets also names, so the loop reads
			// the shuffled order. This spreads the picks over the whole radius instead of always
			// taking the nearest routes first.
			java.util.Collections.shuffle(offsetList);
			int i = 0;
			for (; i < radius; i += 1) {
				int offset = ((java.lang.Integer)(object)offsets.@get(i)).intValue();
				bool hasLower = startIndex - offset >= 0;
				if (hasLower) {
					com.draravan.jopt.member.bucket.route.ILogicEntityRoute lowerRoute = curEntity.getRoute(startIndex - offset);
					if (filter.test((object)lowerRoute)) {
						((java.util.Set)chosen).@add((object)lowerRoute);
					}
				}
				bool hasUpper = startIndex + offset < routeCount;
				if (hasUpper) {
					com.draravan.jopt.member.bucket.route.ILogicEntityRoute upperRoute = curEntity.getRoute(startIndex + offset);
					if (filter.test((object)upperRoute)) {
						((java.util.Set)chosen).@add((object)upperRoute);
					}
				}
				// This check runs once per offset, after both neighbours have been tried.
				if (((java.util.Set)chosen).size() >= numDesiredRoutes) {
					break;
				}
			}
			return new java.util.ArrayList((java.util.Collection)chosen);
		}
		
		/// <summary>
		/// Draws one route at random from the routes the entity lists for visitor. If its duty
		/// window overlaps the element's merged duty hours, it returns that route's position in the
		/// entity's full route list. There is no retry, so a miss returns -1 at once. The visitor
		/// must have at least one route, because nextInt throws for a bound of zero.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
		public static int RandomRouteIndexOfVisitor(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.unit.resource.IResource visitor, com.draravan.jopt.member.unit.IOptimizationElement element)
		{
			java.util.List visitorRoutes = curEntity.getRoutesByResource(visitor);
			com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
			int index = java.util.concurrent.ThreadLocalRandom.current().nextInt(visitorRoutes.size());
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
			com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = (route = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)visitorRoutes.@get(index)).getRouteDutyHours().getTimeWindow();
			if (com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow)) {
				// indexOf converts the route from the visitor's sub-list back to an index into
				// getRoutes. It returns the first position equal to the route, or -1 if the route
				// is not found.
				return curEntity.getRoutes().indexOf((object)route);
			}
			return -1;
		}
		
		/// <summary>
		/// Returns startIndex when its route passes filter. Otherwise it tests neighbours at
		/// offsets 1 to radius in shuffled order, lower side before upper, and returns the first
		/// match, or -1. Because the offsets are shuffled, a match at distance 3 can be returned
		/// while one at distance 1 exists, so the result is only sure to lie within radius of
		/// startIndex. It returns -1 for an entity without routes, and startIndex must be a valid
		/// index.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/function/Predicate<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;II)I")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0 })]
		public static int FindNearestMatchingIndex(com.draravan.jopt.member.bucket.entity.IEntity curEntity, java.util.function.Predicate filter, int startIndex, int radius)
		{
			int count = curEntity.getRouteCount();
			int routeCount = count;
			if (count == 0) {
				return -1;
			}
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute startRoute = curEntity.getRoute(startIndex);
			if (filter.test((object)startRoute)) {
				return startIndex;
			}
			// For startIndex 0, radius 2 and 5 routes, a shuffle of [2, 1] tests index 2 and then
			// index 1, and the lower side is never in range.
			java.util.List offsetList = (java.util.List)(object)java.util.stream.IntStream.range(1, radius + 1).boxed().collect(java.util.stream.Collectors.toList());
			java.util.List offsets = offsetList;
			java.util.Collections.shuffle(offsetList);
			int i = 0;
			for (; i < radius; i += 1) {
				int offset = ((java.lang.Integer)(object)offsets.@get(i)).intValue();
				bool hasLower = startIndex - offset >= 0;
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
				if (hasLower) {
					route = curEntity.getRoute(startIndex - offset);
					if (filter.test((object)route)) {
						return startIndex - offset;
					}
				}
				bool hasUpper = startIndex + offset < routeCount;
				if (hasUpper) {
					route = curEntity.getRoute(startIndex + offset);
					if (filter.test((object)route)) {
						return startIndex + offset;
					}
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Returns a boxed uniform index from 0 to routeCount - 1. RandomIndexSupplier calls it on
		/// every get, which feeds the stream in RandomDistinctRoutes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static java.lang.Integer NextRandomIndex(com.draravan.jopt.member.bucket.entity.IEntity entity)
		{
			return java.lang.Integer.valueOf(java.util.concurrent.ThreadLocalRandom.current().nextInt(entity.getRouteCount()));
		}
		
		/// <summary>
		/// Returns true when the route has at least one optimizable element. It backs
		/// NonEmptyRouteFilter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool HasElements(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			if (route.getRouteOptimizableElementCount() > 0) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Compares begin times in milliseconds with a strict less-than, so a candidate starting at
		/// the same instant as the reference fails.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool StartsEarlier(com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference, com.draravan.jopt.member.bucket.route.ILogicEntityRoute candidate)
		{
			if (candidate.getRouteDutyHours().getTimeWindow().getHoursBeginInMillis() < reference.getRouteDutyHours().getTimeWindow().getHoursBeginInMillis()) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Backs OverlapCombiner. The predicate it returns keeps the window and tests each route
		/// against it through OverlapsWindow.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static java.util.function.Predicate CreateOverlapPredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.hours.TimeWindow window)
		{
			return (java.util.function.Predicate)(object)new RouteFinder.OverlappingWindowPredicate(window);
		}
		
		/// <summary>
		/// Tests a route's duty-hours window against a fixed window. OverlappingWindowPredicate
		/// calls it for each route it tests.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool OverlapsWindow(com.draravan.jopt.member.unit.hours.TimeWindow window, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = route.getRouteDutyHours().getTimeWindow();
			return com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(window, routeWindow);
		}
		
		/// <summary>
		/// Makes the same draw as NextRandomIndex and is reached through RandomIndexGenerator.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static java.lang.Integer RandomRouteIndex(com.draravan.jopt.member.bucket.entity.IEntity entity)
		{
			return java.lang.Integer.valueOf(java.util.concurrent.ThreadLocalRandom.current().nextInt(entity.getRouteCount()));
		}
		
		/// <summary>
		/// Backs EmptyRouteFilter and is the exact inverse of HasElements for every count.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool HasNoElements(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			if (route.getRouteOptimizableElementCount() == 0) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Uses reference inequality, so a different route object that is equal by value still
		/// passes.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool IsOtherRoute(com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference, com.draravan.jopt.member.bucket.route.ILogicEntityRoute candidate)
		{
			if ((object)candidate != (object)reference) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Backs UnfinalizedRouteFilter by inverting isFinalized.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool IsNotFinalized(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			if (route.isFinalized()) {
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Compares both resources by reference, so two routes whose visiting resource is null both
		/// count as sharing one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool HasSameResource(com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference, com.draravan.jopt.member.bucket.route.ILogicEntityRoute candidate)
		{
			if ((object)candidate.getCurrentVisitingResource() == (object)reference.getCurrentVisitingResource()) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Backs BusyRouteFilter. A working-hours index of 0 or below fails.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool IsBusy(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			if (route.getCurrentVisitingResourceWorkingHoursIndex() > 0) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Backs EarlierStartMapping and returns a new predicate bound to the given reference route
		/// on each call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static java.util.function.Predicate CreateEarlierStartPredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (java.util.function.Predicate)(object)new RouteFinder.EarlierStartPredicate(route);
		}
		
		/// <summary>
		/// Backs OtherRouteMapping and returns a new predicate bound to the given route on each
		/// call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static java.util.function.Predicate CreateOtherRoutePredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (java.util.function.Predicate)(object)new RouteFinder.OtherRoutePredicate(route);
		}
		
		/// <summary>
		/// Backs SameResourceMapping and returns a new predicate bound to the given route on each
		/// call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static java.util.function.Predicate CreateSameResourcePredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (java.util.function.Predicate)(object)new RouteFinder.SameResourcePredicate(route);
		}
		
		/// <summary>
		/// A supplier bound to one entity. Each get draws a fresh random index, so the stream in
		/// RandomDistinctRoutes sees an endless sequence.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class RandomIndexSupplier : java.util.function.Supplier
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;
			
			internal RandomIndexSupplier(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}
			
			public object @get()
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.NextRandomIndex(entity);
			}
		}
		
		/// <summary>
		/// A supplier bound to one entity that returns a fresh random index from RandomRouteIndex
		/// on every get.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class RandomIndexGenerator : java.util.function.Supplier
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;
			
			internal RandomIndexGenerator(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}
			
			public object @get()
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.RandomRouteIndex(entity);
			}
		}
		
		/// <summary>
		/// Maps a boxed Integer index to the entity's route at that index. The argument must be an
		/// Integer, or the cast throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class RouteByIndexFunction : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;
			
			internal RouteByIndexFunction(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}
			
			public object apply(object index)
			{
				return entity.getRoute(((java.lang.Integer)index).intValue());
			}
			
			/// <summary>
			/// Forwards to a static helper on the Function interface, passing this instance and the
			/// given function. The compose and andThen members of the mapper classes below follow
			/// the same pattern.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}
		
		/// <summary>
		/// Holds one window fixed at construction. Its test casts the argument to
		/// ILogicEntityRoute, so passing any other type throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class OverlappingWindowPredicate : java.util.function.Predicate
		{
			private readonly com.draravan.jopt.member.unit.hours.TimeWindow window;
			
			internal OverlappingWindowPredicate(com.draravan.jopt.member.unit.hours.TimeWindow window)
			{
				this.window = window;
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.OverlapsWindow(window, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			/// <summary>
			/// The and, negate and or members forward to static helpers on the Predicate interface,
			/// passing this instance and, where there is one, the other predicate. Every predicate
			/// class below repeats them.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// Keeps a reference route and passes routes that begin strictly before it.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class EarlierStartPredicate : java.util.function.Predicate
		{
			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference;
			
			internal EarlierStartPredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference)
			{
				this.reference = reference;
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.StartsEarlier(reference, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// Keeps a reference route and passes every route that is not that same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class OtherRoutePredicate : java.util.function.Predicate
		{
			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference;
			
			internal OtherRoutePredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference)
			{
				this.reference = reference;
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.IsOtherRoute(reference, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// Keeps a reference route and passes routes that share its visiting resource by reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class SameResourcePredicate : java.util.function.Predicate
		{
			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference;
			
			internal SameResourcePredicate(com.draravan.jopt.member.bucket.route.ILogicEntityRoute reference)
			{
				this.reference = reference;
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.HasSameResource(reference, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// A stateless predicate behind NonEmptyRouteFilter, so one instance serves every caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class NonEmptyRoutePredicate : java.util.function.Predicate
		{
			internal NonEmptyRoutePredicate()
			{
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.HasElements((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// A stateless predicate behind EmptyRouteFilter.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class EmptyRoutePredicate : java.util.function.Predicate
		{
			internal EmptyRoutePredicate()
			{
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.HasNoElements((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// A stateless predicate behind UnfinalizedRouteFilter.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class UnfinalizedRoutePredicate : java.util.function.Predicate
		{
			internal UnfinalizedRoutePredicate()
			{
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.IsNotFinalized((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// A stateless predicate behind BusyRouteFilter.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class BusyRoutePredicate : java.util.function.Predicate
		{
			internal BusyRoutePredicate()
			{
			}
			
			public bool test(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.IsBusy((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
		
		/// <summary>
		/// A stateless factory behind OverlapCombiner. Its apply casts its two arguments to a route
		/// and a window, and a mismatched type throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class OverlapWindowCombiner : java.util.function.BiFunction
		{
			internal OverlapWindowCombiner()
			{
			}
			
			public object apply(object route, object window)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.CreateOverlapPredicate((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route, (com.draravan.jopt.member.unit.hours.TimeWindow)window);
			}
			
			/// <summary>
			/// Forwards to a static helper on the BiFunction interface, passing this instance and
			/// the given function.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.BiFunction andThen(java.util.function.Function after)
			{
				return java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a((java.util.function.BiFunction)this, after);
			}
		}
		
		/// <summary>
		/// A stateless factory behind EarlierStartMapping. It builds a new predicate per reference
		/// route.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class EarlierStartMapper : java.util.function.Function
		{
			internal EarlierStartMapper()
			{
			}
			
			public object apply(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.CreateEarlierStartPredicate((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}
		
		/// <summary>
		/// A stateless factory behind OtherRouteMapping.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class OtherRouteMapper : java.util.function.Function
		{
			internal OtherRouteMapper()
			{
			}
			
			public object apply(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.CreateOtherRoutePredicate((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}
		
		/// <summary>
		/// A stateless factory behind SameResourceMapping.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class SameResourceMapper : java.util.function.Function
		{
			internal SameResourceMapper()
			{
			}
			
			public object apply(object route)
			{
				return com.draravan.jopt.revision.@operator.e.RouteFinder.CreateSameResourcePredicate((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}
		
		/// <summary>
		/// Builds each shared filter and factory once. The fields are ordinary, non-readonly static
		/// fields, so code that reassigns one changes what the matching property returns for every
		/// caller.
		/// </summary>
		static RouteFinder()
		{
			NonEmptyRouteFilter2 = (java.util.function.Predicate)(object)new RouteFinder.NonEmptyRoutePredicate();
			EmptyRouteFilter = (java.util.function.Predicate)(object)new RouteFinder.EmptyRoutePredicate();
			UnfinalizedRouteFilter = (java.util.function.Predicate)(object)new RouteFinder.UnfinalizedRoutePredicate();
			BusyRouteFilter = (java.util.function.Predicate)(object)new RouteFinder.BusyRoutePredicate();
			OverlapCombinerSource = (java.util.function.BiFunction)(object)new RouteFinder.OverlapWindowCombiner();
			EarlierStartFilterMapper = (java.util.function.Function)(object)new RouteFinder.EarlierStartMapper();
			OtherRouteFilterMapper = (java.util.function.Function)(object)new RouteFinder.OtherRouteMapper();
			SameResourceFilterMapper = (java.util.function.Function)(object)new RouteFinder.SameResourceMapper();
		}
		
		/// <summary>
		/// The constructor is private and empty because every member is static, so no instance is
		/// created from outside.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private RouteFinder()
		{
		}
		
		/// <summary>
		/// A read-only view of NonEmptyRouteFilter2 that returns the same shared instance on every
		/// call.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.Predicate NonEmptyRouteFilter
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return NonEmptyRouteFilter2;
			}
		}
		
		/// <summary>
		/// Returns the shared EmptyRouteFilter instance.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.Predicate EmptyRouteTest
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return EmptyRouteFilter;
			}
		}
		
		/// <summary>
		/// Returns the shared UnfinalizedRouteFilter instance.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.Predicate UnfinalizedRouteTest
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return UnfinalizedRouteFilter;
			}
		}
		
		/// <summary>
		/// Returns the shared BusyRouteFilter instance.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.Predicate BusyRouteTest
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return BusyRouteFilter;
			}
		}
		
		/// <summary>
		/// Returns the shared factory that turns a route and a window into an overlap predicate.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.BiFunction OverlapCombiner
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return OverlapCombinerSource;
			}
		}
		
		/// <summary>
		/// Returns the shared factory that turns a reference route into an earlier-start predicate.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.Function EarlierStartMapping
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return EarlierStartFilterMapper;
			}
		}
		
		/// <summary>
		/// Returns the shared factory that turns a reference route into an other-route predicate.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.Function OtherRouteMapping
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return OtherRouteFilterMapper;
			}
		}
		
		/// <summary>
		/// Returns the shared factory that turns a reference route into a same-resource predicate.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static java.util.function.Function SameResourceMapping
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return SameResourceFilterMapper;
			}
		}
	}
}
