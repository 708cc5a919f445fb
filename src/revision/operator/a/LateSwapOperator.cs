/*
 * Applies one random repair move to each entity in a list. The move picks a route and one of its
 * optimizable elements, reassesses the entity, and tries moving the element to the front of a
 * copied route if that element is scheduled late. The copy is kept only if the element is no
 * longer late there and the copied route has strictly fewer late time-window violations. The
 * selection and acceptance steps match those of LateSwapCostOperator, but no route cost values are
 * read here. EntityRepairMapper routes each stream element into the instance method.
 */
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


	[SourceFile("ReInsertInterEntityRandomlyFromLateNodesExtended.java")]
  public sealed class LateSwapOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
  {
	  /// <summary>
	  /// The default maximum assignable probability score is 10000.
	  /// setMaxAssignableProbabilityScore overwrites it without range checks.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  public LateSwapOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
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

	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private com.draravan.jopt.member.bucket.entity.IEntity RepairEntity(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
	  {
		  return SwapRandomLateElement(curEntity);
	  }

	  /// <summary>
	  /// Throws for a null or empty list. Otherwise it maps each entity in order, giving one result
	  /// per input.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  public sealed override ju.List invoke(ju.List orginalEntities)
	  {
		  if (orginalEntities == null || orginalEntities.isEmpty())
			  throw new jl.IllegalArgumentException("Entities can't be empty or null!");
		  return (ju.List)((ju.Collection)orginalEntities).stream().map(new LateSwapOperator.EntityRepairMapper
			  (this)).collect(ju.stream.Collectors.
			  toList());
	  }

	  /// <summary>
	  /// Returns curEntity unchanged whenever a step finds nothing to change: no routes, a
	  /// finalized route, no optimizable elements, or an element that is not late.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private com.draravan.jopt.member.bucket.entity.IEntity SwapRandomLateElement(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
	  {
		  int routeIndex;
		  // The zero check keeps nextInt from being called with a count of 0.
		  if ((routeIndex = curEntity.getRouteCount()) == 0)
			  return curEntity;
		  routeIndex = this.nextInt(routeIndex).intValue();
		  com.draravan.jopt.member.bucket.route.ILogicEntityRoute orgRoute;
		  if ((orgRoute = curEntity.getRoute(routeIndex)).isFinalized())
			  return curEntity;
		  int interElements;
		  if ((interElements = orgRoute.getRouteOptimizableElementCount()) == 0)
			  return curEntity;
		  interElements = this.nextInt(interElements).intValue();
		  com.draravan.jopt.member.unit.IOptimizationElement el = (com.draravan.jopt.member.unit.IOptimizationElement)orgRoute.getRouteOptimizableElements().
			  get(interElements);
		  // The flags are set before assess, so the details read afterwards come from this
		  // assessment.
		  orgRoute.setIsUnassessed(true);
		  orgRoute.setRequestElementDetails(true);
		  curEntity.setIsUnassessed(true);
		  this.getAssessor().assess(curEntity, false);
		  com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem elementDetails;
		  com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.
			  ScheduleStatus scheduleStatus;
		  // Only an element whose schedule status is LateValue is passed on to the move attempt.
		  if ((scheduleStatus = (elementDetails = orgRoute.getRouteElementsDetailController().
			  getElementDetails(el)).getScheduleStatus()).equals(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.
			  LateValue))
		  {
			  return MoveLateElementToFront(curEntity, orgRoute, routeIndex, el, elementDetails);
		  }
		  return curEntity;
	  }

	  /// <summary>
	  /// Returns curEntity unless the moved copy passes every check.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private com.draravan.jopt.member.bucket.entity.IEntity MoveLateElementToFront(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute orgRoute
		  , int routeIndex, com.draravan.jopt.member.unit.IOptimizationElement el, com.draravan.jopt.member.bucket.route.controller.detail.
		  ILogicRouteElementDetailItem interElementIndex)
	  {
		  com.draravan.jopt.member.bucket.entity.IEntity returnEntity = curEntity;
		  long lateDev = interElementIndex.getLateDeviation();
		  orgRoute.getCurrentVisitingResource();
		  // Hours are turned into milliseconds. For example, 10.0 hours gives 36,000,000, and a
		  // larger late deviation rejects the move at once.
		  long capacityTime = ByteCodeHelper.d2l(orgRoute.getMaxWorkingHours() * 60.0 * 60.0 * 1000.0);
		  bool rejected = false;
		  if (lateDev > capacityTime)
		  {
			  rejected = true;
		  }
		  else
		  {
			  ju.ArrayList routesToCopy = new ju.ArrayList(1);
			  routesToCopy.add(orgRoute);
			  // Edits go to the route read from the copy at routeIndex, and orgRoute's counts are
			  // read later for comparison.
			  com.draravan.jopt.member.bucket.entity.IEntity copiedEntity = curEntity.partialCopy(routesToCopy);
			  com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedRoute = copiedEntity.getRoute(routeIndex);
			  // Moves the late element to position 0 of the copied route's optimizable elements.
			  copiedRoute.getRouteOptimizableElements().remove(el);
			  copiedRoute.getRouteOptimizableElements().add(0, el);
			  copiedRoute.setIsUnassessed(true);
			  copiedRoute.setRequestElementDetails(true);
			  copiedEntity.setIsUnassessed(true);
			  this.getAssessor().assess(copiedEntity, false);
			  // The move is rejected if the element is still late at all in the reassessed copy.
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
				  // Acceptance needs a strict drop. For example, 4 against 4 rejects the copy and
				  // 4 against 1 accepts it.
				  if (orgRouteLateViolationsCount <= cloneRouteLateViolationsCount)
				  {
					  rejected = true;
				  }
				  else
				  {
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

	  public sealed override int getNumRequiredEntites()
	  {
		  return 1;
	  }

	  /// <summary>
	  /// Function adapter holding the owning operator, so stream mapping can call its private
	  /// RepairEntity.
	  /// </summary>
	  private sealed class EntityRepairMapper : ju.function.Function
	  {
		  internal EntityRepairMapper(LateSwapOperator owner)
		  {
			  this.owner = owner;
		  }

		  private readonly LateSwapOperator owner;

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
  }
}
