/*
 * Keeps one detail item per optimization element in a hash map keyed by that element, and returns
 * items singly, as the live map, or as a freshly sorted list. invokeNodeDataHolder is the main
 * entry point. It maps an evaluated node's flags to a schedule status, unwraps the optional depots
 * and marks the holder as invoked. It then builds an item through the long setDetails overload,
 * which stores it through the single-item setDetails. Storing an item under an element that
 * already has one replaces it, so each element keeps only its latest detail.
 */
namespace com.draravan.jopt.member.bucket.route.controller.detail
{
	using Serializable = java.io.Serializable;
	using Collectors = java.util.stream.Collectors;
	using EvaluatedNodeDataHolder = com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder;
	using Position = com.draravan.jopt.config.types.Position;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using INodeDepot = com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot;
	using LoadExchangeContext = com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext;

	/// <summary>
	/// A generic implementation of a route element detail controller, which uses a simple hash map as for data storage. 
	/// </summary>
	[System.Serializable]
	public class LogicRouteElementDetailController : ILogicRouteElementDetailController, Serializable.__Interface
	{
		/// <summary>
		/// This is a fixed serialization version; changing it stops previously serialized instances
		/// from being read back.
		/// </summary>
		private const long serialVersionUID = 5920409782883106158L;

		public virtual java.util.List getAsSortedList(java.util.Comparator comparator)
		{
			java.util.List result;
			// Copies the map values into a new list, drops null values and sorts that copy in
			// place. The map itself stays unordered and unchanged, and an empty map yields an
			// empty list.
			java.util.Collections.sort(result = (java.util.List)detailMap.values().stream().filter(new NonNullPredicate()).collect(Collectors.toList()), comparator);

			return result;
		}

		public virtual ILogicRouteElementDetailItem setDetails(long arrivalTime, long departureTime, long transitionTime, long idleTime, bool isDelocatedIdleTime, long whiteSpaceIdleTime, long durationTime, double distance2prevElement, long earlyDeviationMillis, long lateDeviationMillis, IOptimizationElement node, int choosenOpeningHoursIndex, int choosenWorkingHoursIndex, string visitorId, ILogicRouteElementDetailItem.ScheduleStatus status, double[] loadChange, double[] curCapacity, INodeDepot depotBeforeVisit, INodeDepot depotAfterVisit, Position effectivePosition)
		{
			// The item constructor takes node first, unlike this method's parameter order, so keep
			// the two orders matched when adding fields.
			LogicRouteElementDetailItem details = new LogicRouteElementDetailItem(node, arrivalTime, departureTime, transitionTime, idleTime, isDelocatedIdleTime, whiteSpaceIdleTime, durationTime, distance2prevElement, earlyDeviationMillis, lateDeviationMillis, choosenOpeningHoursIndex, choosenWorkingHoursIndex, visitorId, status, loadChange, curCapacity, depotBeforeVisit, depotAfterVisit, effectivePosition);

			// Stores the item through the single-item overload, so the same null-element rule and
			// replace-on-duplicate rule apply.
			this.setDetails(details);

			return details;
		}

		public virtual void setDetails(ILogicRouteElementDetailItem details)
		{
			// An item with no element is dropped silently because the element is the map key. A
			// later item for the same element overwrites the earlier one.
			if (details != null && details.getElement() != null)
			{
				detailMap.put(details.getElement(), details);
			}
		}

		/// <summary>
		/// Data holder for all specific data for a route element.
		/// </summary>
		private java.util.Map detailMap;

		/// <summary>
		/// Initializes a new instance for the <see cref="LogicRouteElementDetailController"/> class.
		/// </summary>
		public LogicRouteElementDetailController()
		{
			// Lookups depend on the element type's equals and hashCode.
			detailMap = new java.util.HashMap();
		}

		public virtual ILogicRouteElementDetailItem getElementDetails(IOptimizationElement node)
		{
			// Returns null when no item has been stored for this node.
			return (ILogicRouteElementDetailItem)detailMap.get(node);
		}

		/// <summary>
		/// Gets the route element detail item as list (sorted by arrival time).
		/// 
		/// @return the as sorted list (sorted by arrival time)
		/// </summary>
		public virtual java.util.List getAsSortedListByArrival()
		{
			// The list is rebuilt and re-sorted on every call, so callers that need it repeatedly
			// should keep the result.
			return this.getAsSortedList(LogicRouteElementDetailComparers.ByArrivalTime);
		}

		public virtual java.util.Map getRouteDetailMap()
		{
			// Returns the internal map itself, not a copy, so any changes a caller makes alter
			// this controller's data.
			return detailMap;
		}

		/// <summary>
		/// Invoke the specific <code>EvaluatedNodeDataHolder</code> implementation and stores the data in an route detail item.
		/// </summary>
		/// <param name="curEvaluatedTimeWindowDataHolder"> an instance of <code>EvaluatedNodeDataHolder</code>
		/// @return </param>
		public virtual ILogicRouteElementDetailItem invokeNodeDataHolder(EvaluatedNodeDataHolder curEvaluatedTimeWindowDataHolder)
		{
			// The checks run in the order in-time, idle, early, late, and the first true flag
			// wins. For example, a holder flagged both idle and early gets Idle, and a holder with
			// no flag set stays Unknown.
			ILogicRouteElementDetailItem.ScheduleStatus status = ILogicRouteElementDetailItem.ScheduleStatus.UnknownValue;
			if (curEvaluatedTimeWindowDataHolder.isInTime())
			{
				status = ILogicRouteElementDetailItem.ScheduleStatus.InTimeValue;
			}
			else if (curEvaluatedTimeWindowDataHolder.isIdling())
			{
				status = ILogicRouteElementDetailItem.ScheduleStatus.IdleValue;
			}
			else if (curEvaluatedTimeWindowDataHolder.isEarly())
			{
				status = ILogicRouteElementDetailItem.ScheduleStatus.EarlyValue;
			}
			else if (curEvaluatedTimeWindowDataHolder.isLate())
			{
				status = ILogicRouteElementDetailItem.ScheduleStatus.LateValue;
			}

			java.util.Optional curDepotExchangedHelper = curEvaluatedTimeWindowDataHolder.getVisitDepotExchangeHelper();

			INodeDepot depotAfterVisit = null;
			if (curDepotExchangedHelper.isPresent())
			{
				// The depot after the visit comes from the holder's load exchange context. Without
				// a context it stays null.
				depotAfterVisit = ((LoadExchangeContext)curDepotExchangedHelper.get()).GetNodeDepot();

			}

            INodeDepot depotBeforeVisit = null;

            java.util.Optional tmpDepotBeforeVisit = curEvaluatedTimeWindowDataHolder.getNodeDepotBeforeVisit();

			if (tmpDepotBeforeVisit.isPresent())
			{
				// Without a depot before the visit, null is passed on to the item.
				depotBeforeVisit = (INodeDepot)tmpDepotBeforeVisit.get();
			}

			// The holder is marked as invoked before the item is built and stored.
			curEvaluatedTimeWindowDataHolder.setWasInvoked(true);

			// Transition distance is passed as the distance to the previous element, and the
			// productive visit duration is passed as the duration time.
			return this.setDetails(curEvaluatedTimeWindowDataHolder.getArrivalTime(), curEvaluatedTimeWindowDataHolder.getDepartureTime(), curEvaluatedTimeWindowDataHolder.getTransitionTime(), curEvaluatedTimeWindowDataHolder.getIdleTime(), curEvaluatedTimeWindowDataHolder.isDelocatedIdleTime(), curEvaluatedTimeWindowDataHolder.getWhiteSpaceIdleTime(), curEvaluatedTimeWindowDataHolder.getProductiveVisitDuration(), curEvaluatedTimeWindowDataHolder.getTransitionDistance(), curEvaluatedTimeWindowDataHolder.getEarlyDeviation(), curEvaluatedTimeWindowDataHolder.getLateDeviation(), (IOptimizationElement)curEvaluatedTimeWindowDataHolder.getNode(), curEvaluatedTimeWindowDataHolder.getChoosenOpeningHoursIndex(), curEvaluatedTimeWindowDataHolder.getChoosenWorkingHoursIndex(), curEvaluatedTimeWindowDataHolder.getVisitorId(), status, curEvaluatedTimeWindowDataHolder.getCurVisitorLoadChange(), curEvaluatedTimeWindowDataHolder.getCurVisitorCapacity(), depotBeforeVisit, depotAfterVisit, curEvaluatedTimeWindowDataHolder.getEffectivePosition());
		}

		private sealed class NonNullPredicate : java.util.function.Predicate
		{
			/// <summary>
			/// getAsSortedList uses this test to drop null map values before sorting.
			/// </summary>
			public bool test(object item)
			{
				return java.util.Objects.nonNull(item);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
	}

}
