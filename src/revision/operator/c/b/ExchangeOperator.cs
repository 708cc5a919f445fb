/*
 * Applies a random exchange move to each entity of a batch, returning one result per input. A stop
 * or a run of stops leaves a randomly chosen non-empty, unfinalized route and goes into a second
 * route picked by filters built from the source route. The filters can require the same resource,
 * an earlier start, or overlapping duty hours. Only a partial copy holding the two affected routes
 * is edited, and the input entity is returned whenever no valid pair or position is found. A move
 * inside one route relocates a single stop instead.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.revision.@operator.helper.condition;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.revision.@operator.c.b
{
  public sealed class ExchangeOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
  {
    /// <summary>
    /// Stored and returned by the probability-score accessors, starting at 10000.
    /// </summary>
    private int maxAssignableProbabilityScore;
    /// <summary>
    /// Checks each cross-route move before it is applied.
    /// </summary>
    private IConditionWatchdog conditionWatchdog;
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private bool requireHoursOverlap;
    /// <summary>
    /// Attempt limit passed to both random route searches.
    /// </summary>
    private const int MaxTries = 10;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new Modifiers[] {0})]
    public ExchangeOperator(IEntityCostAssessor ca) : base(ca)
    {
      this.maxAssignableProbabilityScore = 10000;
      this.conditionWatchdog = (IConditionWatchdog) new ConditionWatchdog();
      // The assessor must already expose its property provider here, since the base constructor
      // has just stored it.
      this.requireHoursOverlap = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new Modifiers[] {0})]
    private IEntity ExchangeVisits(IEntity curEntity)
    {
      int routeCount = curEntity.getRouteCount();
      if (routeCount == 0)
        return curEntity;
      // Picks a random index among non-empty, unfinalized routes in at most MaxTries attempts; a
      // negative result means none was found and the entity is left as is.
      int index = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, Optional.of((object) com.draravan.jopt.revision.@operator.e.RouteFinder.NonEmptyRouteFilter2.and(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter)), ExchangeOperator.MaxTries);
      int sourceIndex = index;
      if (index < 0)
        return curEntity;
      ILogicEntityRoute route1 = curEntity.getRoute(sourceIndex);
      ILogicEntityRoute sourceRoute = route1;
      if (route1.isFinalized())
        return curEntity;
      int optimizableElementCount = sourceRoute.getRouteOptimizableElementCount();
      int sourceCount = optimizableElementCount;
      if (optimizableElementCount == 0)
        return curEntity;
      // The source route needs no minimum length, since a count of zero has already returned.
      int sourcePosition = this.nextInt(sourceCount).intValue();
      // The bound is the number of elements from sourcePosition to the end plus one; with 5
      // elements and sourcePosition 3 it is 3, so sourcePosition + moveCount stays at most 5 for
      // any value below the bound.
      int moveCount = this.nextInt(sourceCount - sourcePosition + 1).intValue();
      // Starts from the filter for routes other than the source; with overlap required, targets
      // must also overlap the merged duty hours of the stop at sourcePosition.
      Predicate predicate = (Predicate) com.draravan.jopt.revision.@operator.e.RouteFinder.OtherRouteFilterMapper.apply((object) sourceRoute);
      if (this.requireHoursOverlap)
        predicate = predicate.and((Predicate) com.draravan.jopt.revision.@operator.e.RouteFinder.OverlapCombinerSource.apply((object) sourceRoute, (object) com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(sourceRoute.getRouteOptimizableElement(sourcePosition).getDutyHours())));
      // A coin flip picks the search mode. When state is 1, targets must share the source's
      // resource and the nearest match is taken; when state is 0, a random match is drawn.
      bool flag = Math.random() < 0.5;
      int state = flag ? 1 : 0;
      if (flag)
        predicate = predicate.and((Predicate) com.draravan.jopt.revision.@operator.e.RouteFinder.SameResourceFilterMapper.apply((object) sourceRoute));
      // With another coin flip, and only when the source's current working-hours index is above
      // zero, targets are limited to routes that start earlier. The filter is added whichever
      // search mode was chosen.
      if (Math.random() < 0.5 && sourceRoute.getCurrentVisitingResourceWorkingHoursIndex() > 0)
      {
        if (state != 0 && sourceRoute.getCurrentVisitingResourceWorkingHoursIndex() > 0)
          predicate = predicate.and((Predicate) com.draravan.jopt.revision.@operator.e.RouteFinder.EarlierStartFilterMapper.apply((object) sourceRoute));
        if (state == 0)
          predicate = predicate.and((Predicate) com.draravan.jopt.revision.@operator.e.RouteFinder.EarlierStartFilterMapper.apply((object) sourceRoute));
      }
      int targetIndex;
      // The nearest search gets the number of duty-hour windows of the source's current visiting
      // resource as its last argument.
      if (state != 0)
        targetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.FindNearestMatchingIndex(curEntity, predicate, sourceIndex, ((IOptimizationElement) sourceRoute.getCurrentVisitingResource()).getDutyHours().size());
      else
        targetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, Optional.of((object) predicate), ExchangeOperator.MaxTries);
      if (targetIndex < 0)
        return curEntity;
      ILogicEntityRoute route2 = curEntity.getRoute(targetIndex);
      ILogicEntityRoute targetRoute = route2;
      if (route2.isFinalized())
        return curEntity;
      int targetCount = targetRoute.getRouteOptimizableElementCount();
      int targetPosition = 0;
      // An empty target keeps position 0; otherwise the bound targetCount + 1 also allows
      // inserting after the last element.
      if (targetCount > 0)
        targetPosition = this.nextInt(targetCount + 1).intValue();
      // A move within one route is only meaningful with at least two stops. A target position
      // equal to the source position is shifted down by one, or to 1 when that would be negative:
      // position 0 becomes 1, position 3 becomes 2.
      if (sourceRoute == targetRoute)
      {
        if (sourceCount == 1)
          return curEntity;
        if (sourcePosition == targetPosition)
        {
          --targetPosition;
          if (targetPosition < 0)
            targetPosition += 2;
        }
      }
      ArrayList routes = new ArrayList(2);
      ArrayList routeList = routes;
      ((List) routes).add((object) sourceRoute);
      ((List) routeList).add((object) targetRoute);
      // Copies only the two affected routes. Both are then fetched from the copy by their original
      // indices, so edits never touch curEntity.
      IEntity copiedEntity = curEntity.partialCopy((List) routeList);
      IEntity resultEntity = copiedEntity;
      ILogicEntityRoute copiedSource = copiedEntity.getRoute(sourceIndex);
      // From here on sourceRoute holds the copied target route, not the source.
      sourceRoute = resultEntity.getRoute(targetIndex);
      if (copiedSource != sourceRoute)
      {
        // state is reused as the "apply the move" flag and is reset until the checks pass.
        state = 0;
        // The sub-list is copied into a new list before the route is changed, and the route
        // termination is dropped so it is never moved.
        ArrayList elements = new ArrayList((Collection) copiedSource.getOptimizableElementsSubList(sourcePosition, sourcePosition + moveCount));
        ArrayList movedElements = elements;
        ((List) elements).remove((object) copiedSource.getRouteTermination());
        if (copiedSource.getRouteOptimizableElementCount() > 0)
        {
          IOptimizationElement optimizationElement = copiedSource.getRouteOptimizableElement(sourcePosition);
          List dutyHours1 = optimizationElement.getDutyHours();
          TimeWindow routeDutyHours1 = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(dutyHours1);
          TimeWindow routeDutyHours2 = sourceRoute.getRouteDutyHours().getTimeWindow();
          // When overlap is required, the merged hours of the stop at sourcePosition must overlap
          // the target route's duty hours, or nothing moves.
          if (this.requireHoursOverlap && !TimeWindow.hasOverlap(routeDutyHours1, routeDutyHours2))
          {
            state = 0;
          }
          else
          {
            // The move is applied only if the list is still non-empty after the watchdog audit.
            this.conditionWatchdog.auditRoute2Route(this.getAssessor(), copiedSource, sourceRoute, (List) movedElements);
            if (!((List) movedElements).isEmpty())
              state = 1;
          }
        }
        if (state != 0)
        {
          // The elements are removed from the source first and then inserted as a block at
          // targetPosition in the target. The entity and both routes are flagged as unassessed so
          // their costs are recomputed.
          copiedSource.removeAllFromOptimizableElements((List) movedElements);
          sourceRoute.addAllToOptimizableElements(targetPosition, (List) movedElements);
          resultEntity.setIsUnassessed(true);
          copiedSource.setIsUnassessed(true);
          sourceRoute.setIsUnassessed(true);
        }
      }
      else
      {
        // Same-route case: a single stop is taken out and reinserted at the adjusted
        // targetPosition. A null result leaves the copy unchanged but still returns it.
        IOptimizationElement optimizationElement = copiedSource.removeOptimizableElement(sourcePosition);
        IOptimizationElement optElement = optimizationElement;
        if (optimizationElement != null)
        {
          copiedSource.addOptimizableElement(optElement, targetPosition);
          resultEntity.setIsUnassessed(true);
          copiedSource.setIsUnassessed(true);
        }
      }
      return resultEntity;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
    [MethodParameters(new Modifiers[] {0})]
    public override sealed List invoke(List orginalEntities)
    {
      // Rejects a null or empty batch with IllegalArgumentException.
      if (orginalEntities == null || orginalEntities.isEmpty())
      {
        string message = "Entities can't be empty or null!";
        throw new IllegalArgumentException(message);
      }
      else
        return (List) ((Collection) orginalEntities).stream().map((Function) new ExchangeOperator.EntityTransformMapper(this)).collect(Collectors.toList());
    }

    public override sealed int getMaxAssignableProbabilityScore()
    {
      return this.maxAssignableProbabilityScore;
    }

    [MethodParameters(new Modifiers[] {0})]
    public override sealed void setMaxAssignableProbabilityScore(int propabilityScore)
    {
      this.maxAssignableProbabilityScore = propabilityScore;
    }

    public override sealed int getNumRequiredEntites()
    {
      // Moves happen within one entity, so one entity per call is enough.
      return 1;
    }

    /// <summary>
    /// Adapts ExchangeVisits to java.util.function.Function for the stream; compose and andThen
    /// delegate to the interface's default methods.
    /// </summary>
    private sealed class EntityTransformMapper : Function
    {
      private readonly ExchangeOperator exchangeOperator;

      internal EntityTransformMapper(ExchangeOperator m)
        : base()
      {
        this.exchangeOperator = m;
      }

      public object apply(object m)
      {
        return (object) this.exchangeOperator.ExchangeVisits((IEntity) m);
      }

      public Function compose(Function m)
      {
        return Function.__DefaultMethods.compose(this, m);
      }

      public Function andThen(Function m)
      {
        return Function.__DefaultMethods.andThen(this, m);
      }
    }
  }
}
