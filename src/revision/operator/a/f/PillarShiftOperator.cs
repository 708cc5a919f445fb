/*
 * Maps each input entity through ShiftPillarOffset. That method picks one random route and, if the
 * route qualifies, picks one random pillar on it. It then moves that pillar's latest-arrival
 * offset by 1,800,000 ms (30 minutes) in one direction, chosen at random, on a partial copy of the
 * entity. Any failed check returns the entity untouched, so the output list matches the input in
 * size and order.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util.function;
using java.util.stream;
using Object = System.Object;

namespace com.draravan.jopt.revision.@operator.a.f
{
	public class PillarShiftOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		/// <summary>
		/// Set to 10000 in the constructor, and used only by the probability-score accessors below.
		/// </summary>
		private int maxAssignableProbabilityScore;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PillarShiftOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			maxAssignableProbabilityScore = 10000;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private com.draravan.jopt.member.bucket.entity.IEntity ShiftPillarOffset(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int routeIndex;
			if ((routeIndex = curEntity.getRouteCount()) == 0)
			{
				return curEntity;
			}
			routeIndex = base.nextInt(routeIndex).intValue();
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
			// Finalized routes, routes with non-optimizable elements, routes with no pillars, and
			// routes holding any extendable pillar all return the original entity rather than a
			// copy.
			if ((route = curEntity.getRoute(routeIndex)).isFinalized())
			{
				return curEntity;
			}
			if (!route.getRouteNoneOptimizableElements().isEmpty())
			{
				return curEntity;
			}
			int pillarCount;
			if ((pillarCount = route.getRoutePillars().size()) == 0)
			{
				return curEntity;
			}
			if (route.getRoutePillars().stream().anyMatch(new PillarExtendablePredicate()))
			{
				return curEntity;
			}
			int pillarIndex;
			// pillarCount is known to be positive at this point, so this branch always runs and
			// draws a random pillar index.
			if ((pillarIndex = 0) < pillarCount)
			{
				pillarIndex = base.nextInt(pillarCount).intValue();
			}
			com.draravan.jopt.member.unit.node.IPillarNode pillar;
			if (!(pillar = (com.draravan.jopt.member.unit.node.IPillarNode)route.getRoutePillars().get(pillarIndex)).isOptimizable())
			{
				return curEntity;
			}
			// Skips pillars whose first duty window is no longer than the visit. For example, a
			// 60-minute window with a 60-minute visit leaves no slack to shift.
			if (((com.draravan.jopt.member.unit.hours.IDutyHours)pillar.getDutyHours().get(0)).getTimeWindow().getStart2EndDurationMillis() <= pillar.getVisitDurationMillis(route))
			{
				return curEntity;
			}
			java.util.ArrayList routes;
			(routes = new java.util.ArrayList(2)).add(route);
			// Only the chosen route is passed to partialCopy, and all later changes go to the
			// route taken from the copied entity.
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedRoute = (curEntity = curEntity.partialCopy(routes)).getRoute(routeIndex);
			int choice;
			// A draw of 0 shrinks the offset and a draw of 1 grows it; either branch marks the
			// copied route unassessed.
			if ((choice = base.nextInt(2).intValue()) == 0)
			{
				ShiftLatestArrivalOffset(pillar, copiedRoute, true);
				copiedRoute.setIsUnassessed(true);
			}
			if (choice == 1)
			{
				ShiftLatestArrivalOffset(pillar, copiedRoute, false);
				copiedRoute.setIsUnassessed(true);
			}
			return curEntity;
		}
		
		private static bool IsPillarExtendable(com.draravan.jopt.member.unit.node.IPillarNode c)
		{
			return c is com.draravan.jopt.member.unit.node.@event.IPillarExtendableNode;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void ShiftLatestArrivalOffset(com.draravan.jopt.member.unit.node.IPillarNode p, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, bool isDecrease)
		{
			// Offsets are stored negated, so currentOffset is a positive magnitude. maxOffset is
			// the gap between the latest effective arrival and the start of the first duty window.
			long latestArrival = route.getPillarLatestEffectiveArrival(p);
			long hoursBeginInMillis = ((com.draravan.jopt.member.unit.hours.IDutyHours)p.getDutyHours().get(0)).getTimeWindow().getHoursBeginInMillis();
			long maxOffset = latestArrival - hoursBeginInMillis;
			long currentOffset = -route.getPillarLatestEffectiveOffsetArrival(p);
			long newOffset;
			// With a current magnitude of 45 minutes, decreasing gives 15 and a second decrease
			// clamps at 0. Increasing from 45 with a 60-minute maxOffset clamps to 60.
			if (isDecrease)
			{
				if ((newOffset = currentOffset - 1800000L) < 0L)
				{
					newOffset = 0L;
				}
			}
			else if ((newOffset = currentOffset + 1800000L) > maxOffset)
			{
				newOffset = maxOffset;
			}
			// The magnitude is negated again before storing, which keeps the sign convention used
			// when reading it above.
			route.putEffectivePillarLatestArrivalOffset(p, java.lang.Long.valueOf(-newOffset));
		}
		
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override java.util.List invoke(java.util.List orginalEntities)
		{
			// A null or empty list throws IllegalArgumentException instead of producing an empty
			// result.
			if ((object)orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				throw new IllegalArgumentException(message);
			}
			return (java.util.List)orginalEntities.stream().map(new EntityShiftMapper(this)).collect(Collectors.toList());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void ResetLatestArrivalOffset(com.draravan.jopt.member.unit.node.IPillarNode pillar, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			route.putEffectivePillarLatestArrivalOffset(pillar, java.lang.Long.valueOf(0L));
		}
		
		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}
		
		public override int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}
		
		/// <summary>
		/// Matches invoke, which processes each entity on its own.
		/// </summary>
		public override int getNumRequiredEntites()
		{
			return 1;
		}
		
		/// <summary>
		/// Adapts ShiftPillarOffset to Function for the stream map; compose and andThen fall back
		/// to the interface defaults.
		/// </summary>
		private sealed class EntityShiftMapper : Object, Function
		{
			private readonly PillarShiftOperator owner;
			
			internal EntityShiftMapper(PillarShiftOperator c)
			{
				this.owner = c;
			}
			
			public object apply(object c)
			{
				return owner.ShiftPillarOffset((com.draravan.jopt.member.bucket.entity.IEntity)c);
			}
			
			public Function compose(Function c)
			{
				return Function.__DefaultMethods.compose(this, c);
			}
			
			public Function andThen(Function c)
			{
				return Function.__DefaultMethods.andThen(this, c);
			}
		}
		
		/// <summary>
		/// Returns true for pillars that implement IPillarExtendableNode, so anyMatch rejects the
		/// whole route.
		/// </summary>
		private sealed class PillarExtendablePredicate : Object, Predicate
		{
			internal PillarExtendablePredicate()
			{
			}
			
			public bool test(object c)
			{
				return PillarShiftOperator.IsPillarExtendable((com.draravan.jopt.member.unit.node.IPillarNode)c);
			}
			
			public Predicate @and(Predicate c)
			{
				return Predicate.__DefaultMethods.@and(this, c);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate @or(Predicate c)
			{
				return Predicate.__DefaultMethods.@or(this, c);
			}
		}
	}
}
