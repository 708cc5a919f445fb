/*
 * Randomly changes the start-time offset of one route per entity. Each entity passed to invoke
 * goes through EntityMapper to mutateEntity, which picks one of three branches. Two branches call
 * shiftRouteStart, which adds the idle time before the second arrival to the route's start offset,
 * capped by the route's flex time; one of them first moves a random element to the front. The
 * third branch clears an existing offset. Edits are made on a partialCopy; curEntity is returned
 * unchanged whenever a check fails.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using ikvm.runtime;
using java.lang;
using java.lang.invoke;
using java.util;
using java.util.concurrent;
using java.util.function;
using java.util.stream;
namespace com.draravan.jopt.revision.@operator.a.d;

public class RouteOffsetOperator : ProbabilisticOperator
{
	/// <summary>
	/// Value reported by getMaxAssignableProbabilityScore; starts at 10000 and can be replaced
	/// through the setter.
	/// </summary>
	private int maxProbabilityScore;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RouteOffsetOperator(IEntityCostAssessor ca)
		: base(ca)
	{
		maxProbabilityScore = 10000;
	}

	/// <summary>
	/// Branch 0 shifts the start after moving an element to the front, branch 1 shifts it without
	/// moving, and branch 2 removes the offset; any other nextInt result returns the entity
	/// unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private IEntity mutateEntity(IEntity curEntity)
	{
		int num;
		if ((num = nextInt(3).intValue()) == 0)
		{
			return shiftRouteStart(curEntity, withMove: true);
		}
		if (num == 1)
		{
			return shiftRouteStart(curEntity, withMove: false);
		}
		if (num == 2)
		{
			int num2;
			// Branch 2 changes nothing unless the chosen route is not finalized, has flex time,
			// and carries a present, non-zero offset.
			if ((num2 = findRandomRouteIndex(curEntity, 2, 10)) < 0)
			{
				return curEntity;
			}
			ILogicEntityRoute route;
			if ((route = curEntity.getRoute(num2)).isFinalized())
			{
				return curEntity;
			}
			if (!route.getFlexTimeMillis().isPresent())
			{
				return curEntity;
			}
			Optional additionalRouteStartOffset;
			if (!(additionalRouteStartOffset = route.getAdditionalRouteStartOffset()).isPresent())
			{
				return curEntity;
			}
			if (((Long)additionalRouteStartOffset.get()).longValue() == 0L)
			{
				return curEntity;
			}
			ArrayList arrayList;
			((List)(arrayList = new ArrayList(2))).add(route);
			ILogicEntityRoute route2;
			(route2 = (curEntity = curEntity.partialCopy(arrayList)).getRoute(num2)).setAdditionalRouteStartOffset(Optional.empty());
			curEntity.setIsUnassessed(true);
			route2.setIsUnassessed(true);
			return curEntity;
		}
		return curEntity;
	}

	/// <summary>
	/// Draws up to 10 random route indices and returns the first whose route has at least 2
	/// optimizable elements, or -1 when there are no routes or every draw misses.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static int findRandomRouteIndex(IEntity curEntity, int minNumber, int maxTries)
	{
		int num;
		if ((num = curEntity.getRouteCount()) <= 0)
		{
			return -1;
		}
		for (int i = 0; i < 10; i++)
		{
			int num2 = ThreadLocalRandom.current().nextInt(num);
			if (curEntity.getRoute(num2).getRouteOptimizableElementCount() >= 2)
			{
				return num2;
			}
		}
		return -1;
	}

	/// <summary>
	/// With withMove the element is also moved to position 0 and the move is accepted only if it
	/// then arrives first. In either case the gap before the second arrival decides the shift.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private IEntity shiftRouteStart(IEntity curEntity, bool withMove)
	{
		int num = (withMove ? 1 : 0);
		int num2;
		if ((num2 = findRandomRouteIndex(curEntity, 2, 10)) < 0)
		{
			return curEntity;
		}
		ILogicEntityRoute route;
		if ((route = curEntity.getRoute(num2)).isFinalized())
		{
			return curEntity;
		}
		Optional flexTimeMillis;
		if (!(flexTimeMillis = route.getFlexTimeMillis()).isPresent())
		{
			return curEntity;
		}
		int index = 0;
		if (num != 0)
		{
			// Index 0 becomes 1 so the moved element is never the one already at the front; for
			// example, with 5 elements, a draw of 0 moves element 1.
			if ((index = nextInt(route.getRouteOptimizableElementCount()).intValue()) == 0)
			{
				index = 1;
			}
		}
		IOptimizationElement routeOptimizableElement;
		// The element at index (index 0 when not moving) must allow being moved to reduce flex
		// time, or nothing is changed.
		if (!((INode)(routeOptimizableElement = route.getRouteOptimizableElement(index))).isAllowMoveToReduceFlexTime())
		{
			return curEntity;
		}
		ArrayList arrayList;
		((List)(arrayList = new ArrayList(2))).add(@route);
		IEntity entity;
		ILogicEntityRoute route2 = (entity = curEntity.partialCopy(arrayList)).getRoute(num2);
		IOptimizationElement obj = null;
		if (num != 0)
		{
			if ((obj = route2.removeOptimizableElement(routeOptimizableElement)) != null)
			{
				route2.addOptimizableElement(obj, 0);
				route2.setIsUnassessed(true);
			}
		}
		// The copy is assessed here so that the arrival order and idle times read below reflect
		// the move.
		getAssessor().assessRouteIgnoreEntity(route2, false, true);
		List asSortedListByArrival = route2.getRouteElementsDetailController().getAsSortedListByArrival();
		if (num != 0 && (object)((ILogicRouteElementDetailItem)asSortedListByArrival.get(0)).getElement() != (object)obj)
		{
			return curEntity;
		}
		ILogicRouteElementDetailItem logicRouteElementDetailItem;
		// Only idle time at the second arrival is removed. For example, idle 900 with flex 600 and
		// an existing offset of 100 gives a new offset of 600 + 100 = 700.
		if ((logicRouteElementDetailItem = (ILogicRouteElementDetailItem)asSortedListByArrival.get(1)).getIdleTime() > 0L)
		{
			long num3;
			if ((num3 = logicRouteElementDetailItem.getIdleTime()) > ((Long)flexTimeMillis.get()).longValue())
			{
				num3 = ((Long)flexTimeMillis.get()).longValue();
			}
			long num4 = 0L;
			Optional additionalRouteStartOffset;
			if ((additionalRouteStartOffset = route2.getAdditionalRouteStartOffset()).isPresent())
			{
				num4 = ((Long)additionalRouteStartOffset.get()).longValue();
			}
			route2.setAdditionalRouteStartOffset(Optional.of(Long.valueOf(num3 + num4)));
			entity.setIsUnassessed(true);
			route2.setIsUnassessed(true);
			// With pillars the route is assessed again after the shift, and the whole change is
			// dropped if any pillar element now shows a late deviation.
			if (route2.hasRoutePillars())
			{
				getAssessor().assessRouteIgnoreEntity(route2, false, true);
				if (((Collection)route2.getRouteElementsDetailController().getAsSortedListByArrival()).stream().filter(new PillarElementFilter()).anyMatch(new LateElementFilter()))
				{
					return curEntity;
				}
				entity.setIsUnassessed(true);
				route2.setIsUnassessed(true);
			}
			return entity;
		}
		return curEntity;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool isPillarItem(ILogicRouteElementDetailItem g)
	{
		return g.getElement() is IPillarNode;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool isLateItem(ILogicRouteElementDetailItem g)
	{
		if (g.getLateDeviation() > 0L)
		{
			return true;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override List invoke(List orginalEntities)
	{
		// An empty or null list is rejected. Otherwise the result has one entry per input, in the
		// same order, each either the input itself or a changed copy.
		if (orginalEntities == null || orginalEntities.isEmpty())
		{
			string text = "Entities can't be empty or null!";
			throw new IllegalArgumentException(text);
		}
		return (List)((Collection)orginalEntities).stream().map(new EntityMapper(this)).collect(Collectors.toList());
	}

	public override int getMaxAssignableProbabilityScore()
	{
		return maxProbabilityScore;
	}

	public override void setMaxAssignableProbabilityScore(int maxPropabilityScore)
	{
		maxProbabilityScore = maxPropabilityScore;
	}

	/// <summary>
	/// The operator works on a single entity at a time.
	/// </summary>
	public override int getNumRequiredEntites()
	{
		return 1;
	}

	/// <summary>
	/// Stream predicate that keeps only detail items whose element is an IPillarNode; used before
	/// the late check in shiftRouteStart.
	/// </summary>
	[SpecialName]
	private sealed class PillarElementFilter : Predicate
	{
		internal PillarElementFilter()
		{
		}

		public bool test(object g)
		{
			return RouteOffsetOperator.isPillarItem((ILogicRouteElementDetailItem)g);
		}

		[SpecialName]
		public Predicate and(Predicate g)
		{
			return Predicate.__DefaultMethods.and(this, g);
		}

		[SpecialName]
		public Predicate negate()
		{
			return Predicate.__DefaultMethods.negate(this);
		}

		[SpecialName]
		public Predicate or(Predicate g)
		{
			return Predicate.__DefaultMethods.or(this, g);
		}
	}

	/// <summary>
	/// Stream predicate that is true for detail items with a positive late deviation.
	/// </summary>
	[SpecialName]
	private sealed class LateElementFilter : Predicate
	{
		internal LateElementFilter()
		{
		}

		public bool test(object g)
		{
			return RouteOffsetOperator.isLateItem((ILogicRouteElementDetailItem)g);
		}

		[SpecialName]
		public Predicate and(Predicate g)
		{
			return Predicate.__DefaultMethods.and(this, g);
		}

		[SpecialName]
		public Predicate negate()
		{
			return Predicate.__DefaultMethods.negate(this);
		}

		[SpecialName]
		public Predicate or(Predicate g)
		{
			return Predicate.__DefaultMethods.or(this, g);
		}
	}

	/// <summary>
	/// Adapter that lets the stream in invoke call the owning operator's private mutateEntity for
	/// each element.
	/// </summary>
	[SpecialName]
	private sealed class EntityMapper : Function
	{
		private readonly RouteOffsetOperator operatorInstance;

		internal EntityMapper(RouteOffsetOperator owner)
		{
			operatorInstance = owner;
		}

		public object apply(object g)
		{
			return operatorInstance.mutateEntity((IEntity)g);
		}

		[SpecialName]
		public Function compose(Function g)
		{
			return Function.__DefaultMethods.compose(this, g);
		}

		[SpecialName]
		public Function andThen(Function g)
		{
			return Function.__DefaultMethods.andThen(this, g);
		}
	}
}
