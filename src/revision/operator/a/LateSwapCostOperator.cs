/*
 * Applies one random repair move to each entity in a list and returns the results in the same
 * order. For each entity, the move picks a route and one of its optimizable elements, then
 * reassesses the entity so that element details can be read. If the element is scheduled late, the
 * move tries a copy of the entity with that element moved to the front of its route. The copy is
 * returned only if the element is no longer late there and the copied route has strictly fewer
 * late time-window violations than the original. Nested function objects connect the instance
 * methods to Java stream mapping.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Collections;
using System.Security;
using System.Collections.Generic;

using IKVM.Attributes;
using IKVM.Runtime;

using j = java;
using ja = java.io;
using jl = java.lang;
using jm = java.math;
using jn = java.net;
using jnf = java.nio.file;
using ju = java.util;
using jqc = java.util.concurrent;
using jc = com;

namespace com.draravan.jopt.revision.@operator.a
{


	/// <summary>
	/// Operator whose maximum assignable probability score starts at 10000 and can be changed
	/// through the setter.
	/// </summary>
	[SourceFile("ReplaceInterEntityFromLateNodesExtended.java")]
  public sealed class LateSwapCostOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
  {
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private static jl.Double ToTransitionDistance(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail)
	  {
		  return jl.Double.valueOf(detail.getTransitionDistance());
	  }

	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private static double UnboxDouble(jl.Double value)
	  {
		  return value.doubleValue();
	  }

	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private static double LongToDouble(jl.Long value)
	  {
		  return value.longValue();
	  }

	  /// <summary>
	  /// Per-entity step called by CostEntityRepairMapper for each stream element; it returns
	  /// either the same entity or an accepted copy.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private com.draravan.jopt.member.bucket.entity.IEntity RepairEntity(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
	  {
		  return SwapRandomLateElement(curEntity);
	  }

	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private static jl.Long ToTransitionTime(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail)
	  {
		  return jl.Long.valueOf(detail.getTransitionTime());
	  }

	  /// <summary>
	  /// Produces a new list with one result per input entity, in input order, because
	  /// Collectors.toList keeps the order of a sequential stream.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  public sealed override ju.List invoke(ju.List orginalEntities)
	  {
		  // A null or empty list is rejected with an exception instead of returning an empty list.
		  if (orginalEntities == null || orginalEntities.isEmpty())
			  throw new jl.IllegalArgumentException("Entities can't be empty or null!");
		  return (ju.List)((ju.Collection)orginalEntities).stream().map(new LateSwapCostOperator.CostEntityRepairMapper
			  (this)).collect(ju.stream.Collectors.
			  toList());
	  }

	  /// <summary>
	  /// Returns curEntity unchanged when there are no routes, the chosen route is finalized, the
	  /// route has no optimizable elements, or the chosen element is not late. Otherwise the
	  /// decision passes to MoveLateElementToFront.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private com.draravan.jopt.member.bucket.entity.IEntity SwapRandomLateElement(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
	  {
		  int routeIndex;
		  // Checking for zero first keeps nextInt from being called with a count of 0.
		  if ((routeIndex = curEntity.getRouteCount()) == 0)
			  return curEntity;
		  routeIndex = this.nextInt(routeIndex).intValue();
		  com.draravan.jopt.member.bucket.route.ILogicEntityRoute orgRoute;
		  // The finalized check applies only to the chosen route, so a finalized route ends the
		  // attempt even when other routes could be changed.
		  if ((orgRoute = curEntity.getRoute(routeIndex)).isFinalized())
			  return curEntity;
		  int interElements;
		  if ((interElements = orgRoute.getRouteOptimizableElementCount()) == 0)
			  return curEntity;
		  // The element count is replaced by the drawn value, which then serves as the index into
		  // the optimizable element list.
		  interElements = this.nextInt(interElements).intValue();
		  com.draravan.jopt.member.unit.IOptimizationElement el = (com.draravan.jopt.member.unit.IOptimizationElement)orgRoute.getRouteOptimizableElements().
			  get(interElements);
		  // These flags are set before the assess call, and the element details are read only
		  // after it, so the schedule status reflects this assessment.
		  orgRoute.setIsUnassessed(true);
		  orgRoute.setRequestElementDetails(true);
		  curEntity.setIsUnassessed(true);
		  this.getAssessor().assess(curEntity, false);
		  orgRoute.getRouteCostAndViolationController().getCostLate();
		  orgRoute.getRouteCostAndViolationController().getCostMaxRouteTime();
		  orgRoute.getRouteCostAndViolationController().getCostMaxRouteDistance();
		  com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem elementDetails;
		  com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.
			  ScheduleStatus scheduleStatus;
		  // Only the LateValue status leads to a move attempt. Every other status returns the
		  // entity unchanged.
		  if ((scheduleStatus = (elementDetails = orgRoute.getRouteElementsDetailController().
			  getElementDetails(el)).getScheduleStatus()).equals(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.
			  LateValue))
		  {
			  return MoveLateElementToFront(curEntity, orgRoute, routeIndex, el, elementDetails);
		  }
		  return curEntity;
	  }

	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private static void SumTransitionTotals(com.draravan.jopt.member.bucket.route.ILogicEntityRoute assessedOrgLateRoute)
	  {
		  ju.List sortedDetails = assessedOrgLateRoute.getRouteElementsDetailController().getAsSortedListByArrival();
		  ((ju.Collection)sortedDetails).stream().map(new LateSwapCostOperator.TransitionDistanceMapper()).mapToDouble(new LateSwapCostOperator.DoubleUnboxer()).sum();
		  ((ju.Collection)sortedDetails).stream().map(new LateSwapCostOperator.TransitionTimeMapper()).mapToDouble(new LateSwapCostOperator.LongToDoubleUnboxer()).sum();
		  sortedDetails.isEmpty();
	  }

	  /// <summary>
	  /// Decides between curEntity and a modified copy. The parameter named interElementIndex holds
	  /// the detail item of the late element.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private com.draravan.jopt.member.bucket.entity.IEntity MoveLateElementToFront(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute orgRoute
		  , int routeIndex, com.draravan.jopt.member.unit.IOptimizationElement el, com.draravan.jopt.member.bucket.route.controller.detail.
		  ILogicRouteElementDetailItem interElementIndex)
	  {
		  com.draravan.jopt.member.bucket.entity.IEntity returnEntity = curEntity;
		  long lateDev = interElementIndex.getLateDeviation();
		  orgRoute.getCurrentVisitingResource();
		  // Converts max working hours to milliseconds. For example, 8.0 hours gives 8 × 60 × 60 ×
		  // 1000 = 28,800,000.
		  long capacityTime = ByteCodeHelper.d2l(orgRoute.getMaxWorkingHours() * 60.0 * 60.0 * 1000.0);
		  bool rejected = false;
		  // A late deviation above that converted working-time limit is rejected without building
		  // a copy.
		  if (lateDev > capacityTime)
		  {
			  rejected = true;
		  }
		  else
		  {
			  // The original route is passed to partialCopy in a one-element list, and all later
			  // edits are made on the route at the same index in the copy.
			  ju.ArrayList routesToCopy = new ju.ArrayList(1);
			  routesToCopy.add(orgRoute);
			  com.draravan.jopt.member.bucket.entity.IEntity copiedEntity = curEntity.partialCopy(routesToCopy);
			  com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedRoute = copiedEntity.getRoute(routeIndex);
			  // Removes the element and inserts it at index 0, which makes it the first
			  // optimizable element of the copied route.
			  copiedRoute.getRouteOptimizableElements().remove(el);
			  copiedRoute.getRouteOptimizableElements().add(0, el);
			  // The copy is marked unassessed and asked for element details before assessment, so
			  // the late deviation read next belongs to the new order.
			  copiedRoute.setIsUnassessed(true);
			  copiedRoute.setRequestElementDetails(true);
			  copiedEntity.setIsUnassessed(true);
			  this.getAssessor().assess(copiedEntity, false);
			  // Any late deviation above zero rejects the move. Being less late is not enough.
			  if (copiedRoute.getRouteElementsDetailController().getElementDetails(el).getLateDeviation() > 0L)
			  {
				  rejected = true;
			  }
			  else
			  {
				  int orgRouteLateViolationsCount = orgRoute.getRouteCostAndViolationController().getNumViolationsNodeTimewindowLate();
				  int cloneRouteLateViolationsCount = copiedRoute.getRouteCostAndViolationController().getNumViolationsNodeTimewindowLate();
				  jl.System.@out.println("orgRouteLateViolationsCount: " + orgRouteLateViolationsCount);
				  jl.System.@out.println("cloneRouteLateViolationsCount: " + cloneRouteLateViolationsCount);
				  // Ties reject the copy. For example, 3 original violations against 2 in the copy
				  // accepts it, while 3 against 3 rejects it.
				  if (orgRouteLateViolationsCount <= cloneRouteLateViolationsCount)
				  {
					  rejected = true;
				  }
				  else
				  {
					  // This is the only place where the copy replaces the original as the result.
					  returnEntity = copiedEntity;
				  }
			  }
		  }
		  if (rejected)
		  {
			  interElementIndex.getChosenOpeningHoursIndex();
			  interElementIndex.getChosenWorkingHoursIndex();
		  }
		  return returnEntity;
	  }

	  /// <summary>
	  /// Passes the assessor to the base class, which supplies the assessor used by both assess
	  /// calls.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private LateSwapCostOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
	  {
		  this.maxAssignableProbabilityScore = 10000;
	  }

	  private int maxAssignableProbabilityScore;

	  public sealed override int getMaxAssignableProbabilityScore()
	  {
		  return maxAssignableProbabilityScore;
	  }

	  public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
	  {
		  this.maxAssignableProbabilityScore = propabilityScore;
	  }

	  public sealed override int getNumRequiredEntites()
	  {
		  return 1;
	  }

	  /// <summary>
	  /// Wraps the owning operator so invoke can map entities through RepairEntity. compose and
	  /// andThen use Function's default behaviour.
	  /// </summary>
	  private sealed class CostEntityRepairMapper : ju.function.Function
	  {
		  internal CostEntityRepairMapper(LateSwapCostOperator owner)
		  {
			  this.owner = owner;
		  }

		  private readonly LateSwapCostOperator owner;

		  public ju.function.Function compose(ju.function.Function before)
		  {
			  return ju.function.Function.__DefaultMethods.compose(this, before);
		  }

		  public ju.function.Function andThen(ju.function.Function after)
		  {
			  return ju.function.Function.__DefaultMethods.andThen(this, after);
		  }

		  public object apply(object p0)
		  {
			  return owner.RepairEntity((com.draravan.jopt.member.bucket.entity.IEntity)p0);
		  }
	  }

	  private sealed class TransitionDistanceMapper : ju.function.Function
	  {
		  internal TransitionDistanceMapper()
		  {
		  }

		  public ju.function.Function compose(ju.function.Function before)
		  {
			  return ju.function.Function.__DefaultMethods.compose(this, before);
		  }

		  public ju.function.Function andThen(ju.function.Function after)
		  {
			  return ju.function.Function.__DefaultMethods.andThen(this, after);
		  }

		  public object apply(object p0)
		  {
			  return LateSwapCostOperator.ToTransitionDistance((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)p0);
		  }
	  }

	  private sealed class DoubleUnboxer : ju.function.ToDoubleFunction
	  {
		  internal DoubleUnboxer()
		  {
		  }

		  public double applyAsDouble(object p0)
		  {
			  return LateSwapCostOperator.UnboxDouble((jl.Double)p0);
		  }
	  }

	  private sealed class TransitionTimeMapper : ju.function.Function
	  {
		  internal TransitionTimeMapper()
		  {
		  }

		  public ju.function.Function compose(ju.function.Function before)
		  {
			  return ju.function.Function.__DefaultMethods.compose(this, before);
		  }

		  public ju.function.Function andThen(ju.function.Function after)
		  {
			  return ju.function.Function.__DefaultMethods.andThen(this, after);
		  }

		  public object apply(object p0)
		  {
			  return LateSwapCostOperator.ToTransitionTime((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)p0);
		  }
	  }

	  private sealed class LongToDoubleUnboxer : ju.function.ToDoubleFunction
	  {
		  internal LongToDoubleUnboxer()
		  {
		  }

		  public double applyAsDouble(object p0)
		  {
			  return LateSwapCostOperator.LongToDouble((jl.Long)p0);
		  }
	  }
  }
}
