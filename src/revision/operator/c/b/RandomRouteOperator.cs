/*
 * Applies a random relocation move to each entity of a batch. The move takes a route with at least
 * two stops and picks a different unfinalized target route at random. It moves either all
 * joint-visit nodes of the source, or, when there are none, one random stop. Work is done on a
 * partial copy of the two routes. Each candidate is checked against the optional hours-overlap
 * rule and the condition watchdog, and the copy is returned only if at least one stop moved;
 * otherwise the original entity comes back.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.revision.@operator.helper.condition;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.concurrent;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.revision.@operator.c.b
{
  public partial class RandomRouteOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
  {
    /// <summary>
    /// Default 10000, exposed through the probability-score accessors.
    /// </summary>
    private int maxAssignableProbabilityScore;
    private IConditionWatchdog conditionWatchdog;
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private bool requireHoursOverlap;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new Modifiers[] {0})]
    public RandomRouteOperator(IEntityCostAssessor ca) : base(ca)
    {
      this.maxAssignableProbabilityScore = 10000;
      this.conditionWatchdog = (IConditionWatchdog) new ConditionWatchdog();
      this.requireHoursOverlap = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
    [MethodParameters(new Modifiers[] {0})]
    public override List invoke(List orginalEntities)
    {
      // Null or empty input throws IllegalArgumentException; otherwise there is one result per
      // entity, in order.
      if (orginalEntities == null || orginalEntities.isEmpty())
      {
        string message = "Entities can't be empty or null!";
        throw new IllegalArgumentException(message);
      }
      else
        return (List) ((Collection) orginalEntities).stream().map((Function) new RandomRouteOperator.RouteIndexMapper(this)).collect(Collectors.toList());
    }

    /// <summary>
    /// Draws up to 10 random route indices, possibly repeating one, and returns the first route
    /// with two or more optimizable elements, or -1. A route count of zero would make nextInt
    /// throw, so callers check the count first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new Modifiers[] {0, 0, 0})]
    private static int FindRouteWithMultipleElements(IEntity curEntity, int minNumber, int maxTries)
    {
      for (int index = 0; index < 10; ++index)
      {
        int nextInt = ThreadLocalRandom.current().nextInt(curEntity.getRouteCount());
        if (curEntity.getRoute(nextInt).getRouteOptimizableElementCount() >= 2)
          return nextInt;
      }
      return -1;
    }

    /// <summary>
    /// Moves stops of a random route holding at least two stops to another random route: the
    /// route's joint-visit nodes together, or, without any, one random stop. Each stop must pass
    /// the condition watchdog (and the hours overlap when required); the entity is returned
    /// unchanged when nothing moved.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private IEntity MoveRandomStops(IEntity curEntity)
    {
      // Fewer than two routes leaves no distinct target.
      if (curEntity.getRouteCount() < 2)
        return curEntity;
      int sourceIndex = RandomRouteOperator.FindRouteWithMultipleElements(curEntity, 2, 10);
      if (sourceIndex < 0 || curEntity.getRoute(sourceIndex).isFinalized())
        return curEntity;
      // A single draw; hitting the source or a finalized route ends the attempt instead of
      // retrying.
      int targetIndex = ThreadLocalRandom.current().nextInt(curEntity.getRouteCount());
      if (targetIndex == sourceIndex || curEntity.getRoute(targetIndex).isFinalized())
        return curEntity;
      ArrayList copyRoutes = new ArrayList(2);
      copyRoutes.add(curEntity.getRoute(sourceIndex));
      copyRoutes.add(curEntity.getRoute(targetIndex));
      // Only the two routes are copied and then fetched by the same indices, so edits below affect
      // the copy alone.
      IEntity entity = curEntity.partialCopy(copyRoutes);
      com.draravan.jopt.member.bucket.route.ILogicEntityRoute source = entity.getRoute(sourceIndex);
      com.draravan.jopt.member.bucket.route.ILogicEntityRoute target = entity.getRoute(targetIndex);
      Class nodeType = ikvm.@internal.ClassLiteral<INode>.Value;
      // Keeps elements that are INode instances and then those using joint visit duration. The
      // filter must run before the cast, and the cast before the joint-visit test.
      List candidates = (List) ((Collection) source.getRouteOptimizableElements()).stream().filter((Predicate) new RandomRouteOperator.OptimizationElementFilter(nodeType)).map((Function) new RandomRouteOperator.NodeCaster(nodeType)).filter((Predicate) new RandomRouteOperator.JointVisitPredicate()).collect(Collectors.toList());
      if (candidates.isEmpty())
        candidates = Collections.singletonList((object) source.getRouteOptimizableElement(this.nextInt(source.getRouteOptimizableElementCount()).intValue()));
      // Read once before the loop, so the overlap test does not see stops added during this pass.
      com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = target.getRouteDutyHours().getTimeWindow();
      bool moved = false;
      Iterator iterator = candidates.iterator();
      while (iterator.hasNext())
      {
        IOptimizationElement element = (IOptimizationElement) iterator.next();
        // A skipped candidate stays on the source while the loop goes on with the rest.
        if (this.requireHoursOverlap && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours()), routeWindow))
          continue;
        if (!this.conditionWatchdog.auditRoute2Route(this.getAssessor(), source, target, element))
          continue;
        source.removeOptimizableElement(element);
        // The bound count + 1 allows appending after the last element; the count grows with each
        // insert.
        target.addOptimizableElement(element, this.nextInt(target.getRouteOptimizableElementCount() + 1).intValue());
        moved = true;
      }
      // With nothing moved, the partial copy is discarded and the caller gets the original entity.
      if (!moved)
        return curEntity;
      // Marks the changed routes and entity so their costs are assessed again.
      source.setIsUnassessed(true);
      target.setIsUnassessed(true);
      entity.setIsUnassessed(true);
      return entity;
    }

    public override int getMaxAssignableProbabilityScore()
    {
      return this.maxAssignableProbabilityScore;
    }

    [MethodParameters(new Modifiers[] {0})]
    public override void setMaxAssignableProbabilityScore(int propabilityScore)
    {
      this.maxAssignableProbabilityScore = propabilityScore;
    }

    public override int getNumRequiredEntites()
    {
      return 1;
    }

    /// <summary>
    /// Stream adapter that sends each entity through the operator's MoveRandomStops method, keeping the input
    /// order.
    /// </summary>
    private sealed class RouteIndexMapper : Function
    {
      private readonly RandomRouteOperator routeOperator;

      internal RouteIndexMapper(RandomRouteOperator m)
        : base()
      {
        this.routeOperator = m;
      }

      public object apply(object m)
      {
        return (object) this.routeOperator.MoveRandomStops((IEntity) m);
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

    /// <summary>
    /// Tests whether an element is an instance of the given class; used before NodeCaster.
    /// </summary>
    private sealed class OptimizationElementFilter : Predicate
    {
      private readonly Class type;

      internal OptimizationElementFilter(Class m)
        : base()
      {
        this.type = m;
      }

      public bool test(object m)
      {
        return this.type.isInstance((object) (IOptimizationElement) m);
      }

      public Predicate and(Predicate m)
      {
        return Predicate.__DefaultMethods.and(this, m);
      }

      public Predicate negate()
      {
        return Predicate.__DefaultMethods.negate(this);
      }

      public Predicate or(Predicate m)
      {
        return Predicate.__DefaultMethods.or(this, m);
      }
    }

    /// <summary>
    /// Class.cast throws ClassCastException for non-instances, so this must follow the type filter.
    /// </summary>
    private sealed class NodeCaster : Function
    {
      private readonly Class type;

      internal NodeCaster(Class m)
        : base()
      {
        this.type = m;
      }

      public object apply(object m)
      {
        return (object) (INode) this.type.cast((object) (IOptimizationElement) m);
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

    /// <summary>
    /// Casts to INode directly, so it only works on elements already cast by NodeCaster.
    /// </summary>
    private sealed class JointVisitPredicate : Predicate
    {
      internal JointVisitPredicate()
        : base()
      {
      }

      public bool test(object m)
      {
        return ((INode) m).isUseJointVisitDuration();
      }

      public Predicate and(Predicate m)
      {
        return Predicate.__DefaultMethods.and(this, m);
      }

      public Predicate negate()
      {
        return Predicate.__DefaultMethods.negate(this);
      }

      public Predicate or(Predicate m)
      {
        return Predicate.__DefaultMethods.or(this, m);
      }
    }

    /// <summary>
    /// Same test as OptimizationElementFilter.
    /// </summary>
    private sealed class OptimizationElementPredicate : Predicate
    {
      private readonly Class type;

      internal OptimizationElementPredicate(Class m)
        : base()
      {
        this.type = m;
      }

      public bool test(object m)
      {
        return this.type.isInstance((object) (IOptimizationElement) m);
      }

      public Predicate and(Predicate m)
      {
        return Predicate.__DefaultMethods.and(this, m);
      }

      public Predicate negate()
      {
        return Predicate.__DefaultMethods.negate(this);
      }

      public Predicate or(Predicate m)
      {
        return Predicate.__DefaultMethods.or(this, m);
      }
    }

    /// <summary>
    /// Same cast as NodeCaster.
    /// </summary>
    private sealed class NodeConverter : Function
    {
      private readonly Class type;

      internal NodeConverter(Class m)
        : base()
      {
        this.type = m;
      }

      public object apply(object m)
      {
        return (object) (INode) this.type.cast((object) (IOptimizationElement) m);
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

    /// <summary>
    /// Same test as JointVisitPredicate.
    /// </summary>
    private sealed class JointVisitFilter : Predicate
    {
      internal JointVisitFilter()
        : base()
      {
      }

      public bool test(object m)
      {
        return ((INode) m).isUseJointVisitDuration();
      }

      public Predicate and(Predicate m)
      {
        return Predicate.__DefaultMethods.and(this, m);
      }

      public Predicate negate()
      {
        return Predicate.__DefaultMethods.negate(this);
      }

      public Predicate or(Predicate m)
      {
        return Predicate.__DefaultMethods.or(this, m);
      }
    }
  }
}
