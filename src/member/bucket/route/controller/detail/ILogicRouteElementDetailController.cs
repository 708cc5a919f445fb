/*
 * Declares a serializable store of per-element schedule detail items. An item can come from an
 * EvaluatedNodeDataHolder or from explicit values, and can be looked up by IOptimizationElement.
 * The store can also be listed sorted by arrival or by a caller-supplied Comparator, or read as
 * its raw map.
 */
using System.Collections.Generic;

namespace com.draravan.jopt.member.bucket.route.controller.detail
{

	using EvaluatedNodeDataHolder = com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder;
	using Position = com.draravan.jopt.config.types.Position;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using INodeDepot = com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot;
	using Comparator = java.util.Comparator;

    public interface ILogicRouteElementDetailController : java.io.Serializable.__Interface 
	{
		ILogicRouteElementDetailItem invokeNodeDataHolder(EvaluatedNodeDataHolder curEvaluatedTimeWindowDataHolder);

		ILogicRouteElementDetailItem getElementDetails(IOptimizationElement node);

		java.util.List getAsSortedListByArrival();

		void setDetails(ILogicRouteElementDetailItem details);

		/// <summary>
		/// The Comparator is the raw java.util type, so the compiler does not check what it
		/// compares.
		/// </summary>
		java.util.List getAsSortedList(Comparator comparator);

		/// <summary>
		/// Builds an item from explicit values and returns it. Times and deviations are long values
		/// (the deviation parameters are named in milliseconds), distance is a double, and load
		/// change and capacity are double arrays.
		/// </summary>
		ILogicRouteElementDetailItem setDetails(long arrivalTime, long departureTime, long transitionTime, long idleTime, bool isDelocatedIdleTime, long whiteSpaceIdleTime, long durationTime, double distance2prevElement, long earlyDeviationMillis, long lateDeviationMillis, IOptimizationElement node, int choosenOpeningHoursIndex, int choosenWorkingHoursIndex, string visitorId, ILogicRouteElementDetailItem.ScheduleStatus status, double[] loadChange, double[] curCapacity, INodeDepot depotBeforeVisit, INodeDepot depotAfterVisit, Position effectivePosition);

		java.util.Map getRouteDetailMap();
	}
}
