/*
 * Rebalances node importance between two routes of one entity. A high-importance node is drawn
 * from the route whose duty hours begin later, and a lower-importance node from the route that
 * begins earlier. Each node may cross to the other route if the condition watchdog accepts it.
 * invoke maps every input entity through ExchangeByImportance, which returns either the entity it
 * was given or a partial copy carrying the changed routes. Sampling uses the inherited nextInt and
 * two shared static comparators that order nodes by importance. The nested mappers and filters
 * adapt the private static helpers to java.util.function so streams can use them.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.revision.@operator.helper.condition;
using com.draravan.jopt.util.RouteCopy;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.revision.@operator.c.b
{
	public class ImportanceExchangeOperator : ProbabilisticOperator
	{
		/// <summary>
		/// Set once in the static constructor and shared by all instances; it orders nodes from
		/// highest to lowest importance, so element 0 of a sorted sample is its most important
		/// node.
		/// </summary>
		private static java.util.Comparator descendingImportance;

		/// <summary>
		/// The opposite order of descendingImportance, used to pick the least important node of a
		/// sample.
		/// </summary>
		private static java.util.Comparator ascendingImportance;

		/// <summary>
		/// Starts at 10000 and is only returned and replaced through the probability-score
		/// accessors in this class.
		/// </summary>
		private int maxAssignableProbabilityScore;

		/// <summary>
		/// Decides whether an element may move from one copied route to the other; it is consulted
		/// at most once per direction in ExchangeByImportance.
		/// </summary>
		private IConditionWatchdog conditionWatchdog;

		public ImportanceExchangeOperator(IEntityCostAssessor ca) : base(ca)
		{
			maxAssignableProbabilityScore = 10000;
			conditionWatchdog = new ConditionWatchdog();
		}

		/// <summary>
		/// The comparison is strict, so a node whose importance equals the threshold is rejected
		/// and any counterpart picked is less important than the chosen node.
		/// </summary>
		private static bool IsLessImportant(int threshold, INode node)
		{
			return node.getImportance() < threshold;
		}

		/// <summary>
		/// Returns curEntity unchanged when no exchange is possible: there are no routes, no route
		/// is found, a route is finalized, both picks land on one route, neither route has
		/// optimizable elements, the start times are equal, or the later route has no node with
		/// importance above 1. Otherwise it copies the two routes and applies up to two moves to
		/// the copy.
		/// </summary>
		private IEntity ExchangeByImportance(IEntity curEntity)
		{
			int indexB;
			if ((indexB = curEntity.getRouteCount()) == 0)
			{
				return curEntity;
			}
			int indexA;
			// A negative index from the route finder means no route was found.
			if ((indexA = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomNonEmptyRouteIndex(curEntity, 10)) < 0)
			{
				return curEntity;
			}

			// The route count held in indexB becomes the bound for a random second index, which
			// may equal indexA; the identity check below catches that case.
			indexB = nextInt(indexB).intValue();

			ILogicEntityRoute routeA = curEntity.getRoute(indexA);
			ILogicEntityRoute routeB = curEntity.getRoute(indexB);
			if (routeA.isFinalized() || routeB.isFinalized())
			{
				return curEntity;
			}
			if (routeA == routeB)
			{
				return curEntity;
			}
			var valueA = routeA.getRouteOptimizableElementCount();
			var valueB = routeB.getRouteOptimizableElementCount();
			if (valueA == 0 && valueB == 0)
			{
				return curEntity;
			}

			// Routes are ordered by the start of their duty-hours time window; equal starts leave
			// no earlier route and end the attempt.
			long beginA = routeA.getRouteDutyHours().getTimeWindow().getHoursBeginInMillis();
			long beginB = routeB.getRouteDutyHours().getTimeWindow().getHoursBeginInMillis();
			if (beginA == beginB)
			{
				return curEntity;
			}
			// After this branch routeA holds the later route and indexB its index, while valueB is
			// reused to hold the earlier route's index. Example: indexA 2 begins at 100 and indexB
			// 5 begins at 50, so the else branch gives earlierRoute route 5, valueB 5, indexB 2,
			// and routeA stays route 2.
			ILogicEntityRoute earlierRoute;
			if (beginA < beginB)
			{
				earlierRoute = routeA;
				valueB = indexA;
				routeA = routeB;
			}
			else
			{
				earlierRoute = routeB;
				valueB = indexB;
				indexB = indexA;
			}
			// The later route's candidates are its nodes with importance above 1; the cast in
			// ElementAsNodeMapper assumes every optimizable element is an INode.
			List candidates;
			if ((candidates = (List)routeA.getRouteOptimizableElements().stream().map(new ElementAsNodeMapper()).filter(new HighImportanceFilter()).collect(java.util.stream.Collectors.toList())).isEmpty())
			{
				return curEntity;
			}
			ArrayList sample = new ArrayList();
			// The five draws are made with replacement, so one node can appear several times and a
			// single candidate still fills the sample.
			for (var attempt = 0; attempt < 5; attempt++)
			{
				sample.add(candidates.get(nextInt(candidates.size()).intValue()));
			}

			// After sorting, element 0 is the most important of the sampled nodes, not necessarily
			// of the whole route.
			Collections.sort(sample, descendingImportance);

			INode mostImportant = (INode)sample.get(0);
			var importance = mostImportant.getImportance();
			// The position is found by node in the original later route and then reused as a
			// position in the copied later route.
			int mostImportantIndex = routeA.getRouteOptimizableElements().indexOf(mostImportant);
			// This is both the pick position and the insertion point in the earlier route; it
			// stays 0 when the earlier route has no node less important than the chosen one.
			var targetIndex = 0;
			// candidates is overwritten with the earlier route's nodes strictly below the chosen
			// importance, and the emptiness check before picking earlierElement reads this second
			// list.
			if (!(candidates = (List)earlierRoute.getRouteOptimizableElements().stream().map(new ElementToNodeMapper()).filter(new ImportanceThresholdFilter(importance)).collect(java.util.stream.Collectors.toList())).isEmpty())
			{
				var counterSample = new ArrayList();
				for (var attempt = 0; attempt < 5; attempt++)
				{
					counterSample.add(candidates.get(nextInt(candidates.size()).intValue()));
				}
				if (!counterSample.isEmpty())
				{
					// Ascending order puts the least important sampled node first.
					Collections.sort(counterSample, ascendingImportance);
					var leastImportant = (INode)counterSample.get(0);
					targetIndex = earlierRoute.getRouteOptimizableElements().indexOf(leastImportant);
				}
			}

			// Only the two involved routes are passed to partialCopy; the copied routes are then
			// fetched by index rather than through the original references.
			var routesToCopy = new ArrayList(2);
			routesToCopy.add(earlierRoute);
			routesToCopy.add(routeA);
			IEntity copy = curEntity.partialCopy(routesToCopy);
			var copiedEarlierRoute = copy.getRoute(valueB);
			var copiedLaterRoute = copy.getRoute(indexB);
			IOptimizationElement earlierElement = null;
			IOptimizationElement laterElement = null;
			// valueA and valueB are reused as flags: valueA is 1 when the watchdog lets the
			// earlier element go to the later route, and valueB is 1 when it lets the later
			// element go to the earlier route.
			valueA = 0;
			valueB = 0;
			TimeWindow elementWindow;
			TimeWindow routeWindow;
			// The earlier route gives up an element only if a lower-importance counterpart was
			// found; otherwise the exchange is one-way. In this direction the overlap test applies
			// only when the operator property requires it.
			if (copiedEarlierRoute.getRouteOptimizableElementCount() > 0 && !candidates.isEmpty())
			{
				earlierElement = copiedEarlierRoute.getRouteOptimizableElement(targetIndex);
				elementWindow = RouteCopier.MergeTimeWindows(earlierElement.getDutyHours());
				routeWindow = copiedLaterRoute.getRouteDutyHours().getTimeWindow();
				if (getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap() && !TimeWindow.hasOverlap(elementWindow, routeWindow))
				{
					valueA = 0;
				}
				else
				{
					valueA = conditionWatchdog.auditRoute2Route(getAssessor(), copiedEarlierRoute, copiedLaterRoute, earlierElement) ? 1 : 0;
				}
			}
			// The element at mostImportantIndex in the copied later route is the one to move; in
			// this direction the overlap with the earlier route's hours is checked whatever the
			// property says.
			if (copiedLaterRoute.getRouteOptimizableElementCount() > 0)
			{
				laterElement = copiedLaterRoute.getRouteOptimizableElement(mostImportantIndex);
				elementWindow = RouteCopier.MergeTimeWindows(laterElement.getDutyHours());
				routeWindow = copiedEarlierRoute.getRouteDutyHours().getTimeWindow();
				if (!TimeWindow.hasOverlap(elementWindow, routeWindow))
				{
					valueB = 0;
				}
				else
				{
					valueB = conditionWatchdog.auditRoute2Route(getAssessor(), copiedLaterRoute, copiedEarlierRoute, laterElement) ? 1 : 0;
				}
			}
			// The later-to-earlier move runs first, and both moves remove by element rather than
			// by position, so shifted indices do not matter. Example: later [x, M, y] with M at 1
			// and earlier [p, q] with p at 0. Later becomes [x, y] and earlier [M, p, q]. Then p
			// is removed and inserted at 1, giving earlier [M, q] and later [x, p, y], a full
			// swap.
			if (laterElement != null && valueB != 0)
			{
				copiedLaterRoute.removeOptimizableElement(laterElement);
				copiedEarlierRoute.addOptimizableElement(laterElement, targetIndex);
				copiedEarlierRoute.setIsUnassessed(true);
				copiedLaterRoute.setIsUnassessed(true);
			}
			if (earlierElement != null && valueA != 0)
			{
				copiedEarlierRoute.removeOptimizableElement(earlierElement);
				copiedLaterRoute.addOptimizableElement(earlierElement, mostImportantIndex);
				copiedLaterRoute.setIsUnassessed(true);
				copiedEarlierRoute.setIsUnassessed(true);
			}
			return copy;
		}

		/// <summary>
		/// Unchecked cast; an element that is not an INode throws InvalidCastException inside the
		/// stream.
		/// </summary>
		private static INode AsNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		/// <summary>
		/// Importance must exceed 1, so nodes at 1 or below are never taken from the later route.
		/// </summary>
		private static bool HasHighImportance(INode node)
		{
			return node.getImportance() > 1;
		}

		/// <summary>
		/// The arguments to Double.compare are swapped to reverse the natural order, and importance
		/// values are compared as doubles.
		/// </summary>
		private static int CompareByImportanceDescending(INode left, INode right)
		{
			var result = java.lang.Double.compare(right.getImportance(), left.getImportance());
			return result;
		}

		private static INode ToNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		private static int CompareByImportanceAscending(INode left, INode right)
		{
			return java.lang.Double.compare(left.getImportance(), right.getImportance());
		}

		/// <summary>
		/// The comparators hold no state, so one instance of each is shared by every operator
		/// instance.
		/// </summary>
		static ImportanceExchangeOperator()
		{
			descendingImportance = new DescendingImportanceComparer();
			ascendingImportance = new AscendingImportanceComparer();
		}

		/// <summary>
		/// Rejects a null or empty list with IllegalArgumentException. Otherwise it returns a new
		/// list in input order with one result per entity, each either the entity itself or its
		/// modified copy.
		/// </summary>
		public override java.util.List invoke(java.util.List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message;
				throw new IllegalArgumentException(message = "Entities can't be empty or null!");
			}
			return (java.util.List)orginalEntities.stream().map(new EntityMapper(this)).collect(java.util.stream.Collectors.toList());
		}

		public override int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}

		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}

		/// <summary>
		/// Each entity is processed on its own, so one entity is enough.
		/// </summary>
		public override int getNumRequiredEntites()
		{
			return 1;
		}

		/// <summary>
		/// Binds the stream's map step to this operator instance, because ExchangeByImportance uses
		/// instance state such as nextInt, the assessor and the watchdog.
		/// </summary>
		private sealed class EntityMapper : Function
		{
			private readonly ImportanceExchangeOperator owner;

			internal EntityMapper(ImportanceExchangeOperator owner)
			{
				this.owner = owner;
			}

			public object apply(object input)
			{
				return owner.ExchangeByImportance((IEntity)input);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class ElementAsNodeMapper : Function
		{
			internal ElementAsNodeMapper()
			{
			}

			public object apply(object input)
			{
				return ImportanceExchangeOperator.AsNode((IOptimizationElement)input);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class HighImportanceFilter : Predicate
		{
			internal HighImportanceFilter()
			{
			}

			public bool test(object input)
			{
				return ImportanceExchangeOperator.HasHighImportance((INode)input);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class ElementToNodeMapper : Function
		{
			internal ElementToNodeMapper()
			{
			}

			public object apply(object input)
			{
				return ImportanceExchangeOperator.ToNode((IOptimizationElement)input);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Captures the chosen node's importance for one stream and passes only nodes strictly
		/// below it.
		/// </summary>
		private sealed class ImportanceThresholdFilter : Predicate
		{
			private readonly int threshold;

			internal ImportanceThresholdFilter(int threshold)
			{
				this.threshold = threshold;
			}

			public bool test(object input)
			{
				return ImportanceExchangeOperator.IsLessImportant(threshold, (INode)input);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class DescendingImportanceComparer : java.util.Comparator
		{
			internal DescendingImportanceComparer()
			{
			}

			public int compare(object left, object right)
			{
				return ImportanceExchangeOperator.CompareByImportanceDescending((INode)left, (INode)right);
			}

			public Comparator thenComparing(java.util.Comparator other)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function keyExtractor, java.util.Comparator keyComparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}

		private sealed class AscendingImportanceComparer : java.util.Comparator
		{
			internal AscendingImportanceComparer()
			{
			}

			public int compare(object left, object right)
			{
				return ImportanceExchangeOperator.CompareByImportanceAscending((INode)left, (INode)right);
			}

			public Comparator thenComparing(java.util.Comparator other)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function keyExtractor, java.util.Comparator keyComparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}
	}
}
