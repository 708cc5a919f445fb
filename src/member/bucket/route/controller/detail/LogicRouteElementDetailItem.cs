namespace com.draravan.jopt.member.bucket.route.controller.detail
{
	using Serializable = java.io.Serializable;
	using Cloneable = java.lang.Cloneable;
	using Position = com.draravan.jopt.config.types.Position;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using IDutyHours = com.draravan.jopt.member.unit.hours.IDutyHours;
	using INodeDepot = com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot;

	/// <summary>
	/// The result for one stop of a route: when the visitor arrives and leaves, how long it waits
	/// and travels, how early or late it is against the chosen opening hours, who visits, and the
	/// load carried. All times are epoch milliseconds, all durations milliseconds.
	/// </summary>
	[System.Serializable]
	public class LogicRouteElementDetailItem : java.lang.Object, ILogicRouteElementDetailItem, Serializable.__Interface, Cloneable.__Interface
	{
		private const long serialVersionUID = 1L;

		private readonly IOptimizationElement element;

		// The time zone the times are read in: given directly, or taken from the element's hours.
		private readonly java.time.ZoneId zoneId;

		private long arrivalTime;

		private long departureTime;

		private long transitionTime;

		// The transition time as first computed; a later correction of the drive (moving idle
		// time into it) sets both.
		private long originalTransitionTime;

		private long idleTime;

		// True when the idle time is not spent at the stop (the visitor waits elsewhere).
		private readonly bool unlocatedIdleTime;

		private readonly long whiteSpaceIdleTime;

		private long durationTime;

		private double transitionDistance;

		private readonly long earlyDeviation;

		private readonly long lateDeviation;

		private readonly int chosenOpeningHoursIndex;

		private readonly int chosenWorkingHoursIndex;

		private readonly string visitorId;

		private readonly ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus;

		private readonly double[] loadChange;

		private readonly double[] curCapacity;

		private readonly INodeDepot nodeDepotBeforeVisit;

		private readonly INodeDepot nodeDepotAfterVisit;

		private readonly Position effectivePosition;

		/// <summary>
		/// The detail of a stop on a route, as the route's detail controller records it.
		/// </summary>
		public LogicRouteElementDetailItem(IOptimizationElement element, long arrivalTime, long departureTime, long transitionTime, long idleTime, bool isUnlocatedIdleTime, long whiteSpaceIdleTime, long durationTime, double transitionDistance, long earlyDeviation, long lateDeviation, int chosenOpeningHoursIndex, int chosenWorkingHoursIndex, string visitorId, ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus, double[] loadChange, double[] curCapacity, INodeDepot nodeDepotBeforeVisit, INodeDepot nodeDepotAfterVisit, Position effectivePosition)
			: this(element, extractZoneId(element), arrivalTime, departureTime, transitionTime, idleTime, isUnlocatedIdleTime, whiteSpaceIdleTime, durationTime, transitionDistance, earlyDeviation, lateDeviation, chosenOpeningHoursIndex, chosenWorkingHoursIndex, visitorId, scheduleStatus, loadChange, curCapacity, nodeDepotBeforeVisit, nodeDepotAfterVisit, effectivePosition)
		{
		}

		/// <summary>
		/// The detail of a stop known only from a stored result (e.g. an anchor detail of a
		/// multi-day relation): no element, no load change, no depots and no position.
		/// </summary>
		public LogicRouteElementDetailItem(java.time.ZoneId zoneId, long arrivalTime, long departureTime, long transitionTime, long idleTime, bool isUnlocatedIdleTime, long whiteSpaceIdleTime, long durationTime, double transitionDistance, long earlyDeviation, long lateDeviation, int chosenOpeningHoursIndex, int chosenWorkingHoursIndex, string visitorId, ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus, double[] curCapacity)
			: this(null, zoneId, arrivalTime, departureTime, transitionTime, idleTime, isUnlocatedIdleTime, whiteSpaceIdleTime, durationTime, transitionDistance, earlyDeviation, lateDeviation, chosenOpeningHoursIndex, chosenWorkingHoursIndex, visitorId, scheduleStatus, null, curCapacity, null, null, null)
		{
		}

		private LogicRouteElementDetailItem(IOptimizationElement element, java.time.ZoneId zoneId, long arrivalTime, long departureTime, long transitionTime, long idleTime, bool isUnlocatedIdleTime, long whiteSpaceIdleTime, long durationTime, double transitionDistance, long earlyDeviation, long lateDeviation, int chosenOpeningHoursIndex, int chosenWorkingHoursIndex, string visitorId, ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus, double[] loadChange, double[] curCapacity, INodeDepot nodeDepotBeforeVisit, INodeDepot nodeDepotAfterVisit, Position effectivePosition)
		{
			this.element = element;
			this.zoneId = zoneId;
			this.arrivalTime = arrivalTime;
			this.departureTime = departureTime;
			this.transitionTime = transitionTime;
			this.originalTransitionTime = transitionTime;
			this.idleTime = idleTime;
			this.unlocatedIdleTime = isUnlocatedIdleTime;
			this.whiteSpaceIdleTime = whiteSpaceIdleTime;
			this.durationTime = durationTime;
			this.transitionDistance = transitionDistance;
			this.earlyDeviation = earlyDeviation;
			this.lateDeviation = lateDeviation;
			this.chosenOpeningHoursIndex = chosenOpeningHoursIndex;
			this.chosenWorkingHoursIndex = chosenWorkingHoursIndex;
			this.visitorId = visitorId;
			this.scheduleStatus = scheduleStatus;
			this.loadChange = loadChange;
			this.curCapacity = curCapacity;
			this.nodeDepotBeforeVisit = nodeDepotBeforeVisit;
			this.nodeDepotAfterVisit = nodeDepotAfterVisit;
			this.effectivePosition = effectivePosition;
		}

		/// <summary>
		/// The time zone of an element: that of its first duty hours; null for no element or an
		/// element without duty hours.
		/// </summary>
		public static java.time.ZoneId extractZoneId(IOptimizationElement element)
		{
			java.util.List hours;
			if (element == null || (hours = element.getDutyHours()) == null || hours.isEmpty())
			{
				return null;
			}
			return ((IDutyHours)hours.get(0)).getTimeWindow().getZoneId();
		}

		public virtual IOptimizationElement getElement()
		{
			return element;
		}

		public virtual java.time.ZoneId getZoneId()
		{
			return zoneId;
		}

		public virtual long getArrivalTime()
		{
			return arrivalTime;
		}

		/// <summary>
		/// Used when the cost evaluation moves idle time of this stop into the drive to the next
		/// one (arrival, idle and transition figures are corrected afterwards).
		/// </summary>
		public virtual void setArrivalTime(long arrivalTime)
		{
			this.arrivalTime = arrivalTime;
		}

		public virtual void setIdleTime(long idleTime)
		{
			this.idleTime = idleTime;
		}

		public virtual void setTransitionTime(long transitionTime)
		{
			this.transitionTime = transitionTime;
		}

		public virtual void setOriginalTransitionTime(long originalTransitionTime)
		{
			this.originalTransitionTime = originalTransitionTime;
		}

		public virtual void setDistance2prevElement(double distance2prevElement)
		{
			this.transitionDistance = distance2prevElement;
		}

		public virtual int getChosenOpeningHoursIndex()
		{
			return chosenOpeningHoursIndex;
		}

		public virtual int getChosenWorkingHoursIndex()
		{
			return chosenWorkingHoursIndex;
		}

		public virtual long getDepartureTime()
		{
			return departureTime;
		}

		/// <summary>
		/// Used when several items of one element are merged into one: the merged item leaves
		/// when the last one leaves.
		/// </summary>
		public virtual void setDepartureTime(long departureTime)
		{
			this.departureTime = departureTime;
		}

		[System.Obsolete]
		public virtual long getDepatureTime()
		{
			return getDepartureTime();
		}

		public virtual long getDurationTime()
		{
			return durationTime;
		}

		public virtual void setDurationTime(long durationTime)
		{
			this.durationTime = durationTime;
		}

		public virtual long getEarlyDeviation()
		{
			return earlyDeviation;
		}

		public virtual Position getEffectivePosition()
		{
			return effectivePosition;
		}

		public virtual long getIdleTime()
		{
			return idleTime;
		}

		public virtual long getLateDeviation()
		{
			return lateDeviation;
		}

		public virtual double[] getLoadChange()
		{
			return loadChange;
		}

		public virtual double[] getCurCapacity()
		{
			return curCapacity;
		}

		public virtual java.util.Optional getNodeDepotAfterVisit()
		{
			return java.util.Optional.ofNullable(nodeDepotAfterVisit);
		}

		public virtual java.util.Optional getNodeDepotBeforeVisit()
		{
			return java.util.Optional.ofNullable(nodeDepotBeforeVisit);
		}

		public virtual ILogicRouteElementDetailItem.ScheduleStatus getScheduleStatus()
		{
			return scheduleStatus;
		}

		public virtual double getTransitionDistance()
		{
			return transitionDistance;
		}

		public virtual long getTransitionTime()
		{
			return transitionTime;
		}

		public virtual long getOriginalTransitionTime()
		{
			return originalTransitionTime;
		}

		public virtual string getVisitorId()
		{
			return visitorId;
		}

		public virtual long getWhiteSpaceIdleTime()
		{
			return whiteSpaceIdleTime;
		}

		public virtual bool isUnlocatedIdleTime()
		{
			return unlocatedIdleTime;
		}

		public override string toString()
		{
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			sb.append("Element: ").append(element == null ? "-" : element.getId());
			sb.append(", Visitor: ").append(visitorId);
			sb.append(", Arrival: ").append(java.time.Instant.ofEpochMilli(arrivalTime).toString());
			sb.append(", Departure: ").append(java.time.Instant.ofEpochMilli(departureTime).toString());
			sb.append(", Duration [min]: ").append((double)durationTime / 60000.0);
			sb.append(", Transition [min]: ").append((double)transitionTime / 60000.0);
			sb.append(", Distance: ").append(transitionDistance);
			sb.append(", Idle [min]: ").append((double)idleTime / 60000.0);
			sb.append(", Early [min]: ").append((double)earlyDeviation / 60000.0);
			sb.append(", Late [min]: ").append((double)lateDeviation / 60000.0);
			sb.append(", Status: ").append((object)scheduleStatus);
			return sb.toString();
		}
	}
}
