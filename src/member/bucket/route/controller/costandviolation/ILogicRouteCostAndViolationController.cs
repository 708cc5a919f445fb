/*
 * Declares a contract for a serializable, cloneable object that holds a total cost, many named
 * cost components as doubles, violation counters as ints, and violation records at three levels.
 * Those levels are route-wide IViolation objects, per-node lists addressed by a node id string,
 * and plain-string constraint violations. Most components come as a getter and setter pair. The
 * total, route violations and constraint violations also have add methods for accumulating values.
 * copy() returns the same interface type for duplication.
 */
using System;
using System.Collections.Generic;

namespace com.draravan.jopt.member.bucket.route.controller.costandviolation
{

	using IViolation = com.draravan.jopt.member.unit.violation.IViolation;
	using IViolationMetrics = com.draravan.jopt.member.unit.violation.IViolationMetrics;

    public interface ILogicRouteCostAndViolationController : java.io.Serializable.__Interface, java.lang.Cloneable.__Interface
	{

		
		/// <summary>
		/// Adds one violation at a time, while setRouteViolations and getRouteViolations use a raw
		/// java.util.List, so the compiler does not check the element type of that list.
		/// </summary>
		void addRouteViolation(IViolation routeViolation);

		
		double getCost();

		
		/// <summary>
		/// Marked Obsolete, so each call produces a compiler warning; putNodeViolations takes the
		/// same list and node id arguments.
		/// </summary>
		[Obsolete]
		void setNodeViolations(java.util.List violations, string nodeId);

		
		void setRouteViolations(java.util.List routeViolations);

		
		/// <summary>
		/// The total can be accumulated here or overwritten with setCost, so code that mixes both
		/// must keep the order of its calls in mind.
		/// </summary>
		void addCost(double cost);

		
		double getCostLate();

		
		int getNumConstraintViolations();

		
		int getNumViolationsNodeTimewindowLate();

		
		void setCostLate(double costLate);

		
		void setNumConstraintViolations(int numConstraintViolations);

		
		void setNumViolationsNodeTimewindowLate(int numViolationsNodeTimewindowLate);

		
		double getCostCapacity();

		
		double getCostCapacityOverload();

		
		int getNumViolationsRouteCapacity();

		
		int getNumViolationsUselessUnloadAll();

		
		void setCostCapacity(double costCapacity);

		
		void setCostCapacityOverload(double costCapacityOverload);

		
		void setNumViolationsRouteCapacity(int numViolationsRouteCapacity);

		
		void setNumViolationsUselessUnloadAll(int numViolationsUselessUnloadAll);

		
		double getCostNodeType();

		
		int getNumViolationsAfterEndAnchor();

		
		void setCostNodeType(double costNodeType);

		
		void setNumViolationsNodeType(int numViolationsNodeType);

		
		double getCostAfterEndAnchor();

		
		double getCostEarly();

		
		double getCostMissedServiceHour();

		
		double getCostRouteTime();

		
		double getCostTimeCompactness();

		
		int getNumViolationsMissedServiceHours();

		
		int getNumViolationsNodeTimewindowEarly();

		
		void setCostAfterEndAnchor(double costAterEndAnchor);

		
		void setCostEarly(double costEarly);

		
		void setCostMissedServiceHour(double misssedServiceHour);

		
		void setCostRouteTime(double costRouteTime);

		
		void setCostTimeCompactness(double costTimeCompactness);

		
		void setNumViolationsAterEndAnchor(int numViolationsAterEndAnchor);

		
		void setNumViolationsMissedServiceHours(int numViolationsMissedServiceHours);

		
		void setNumViolationsNodeTimewindowEarly(int numViolationsNodeTimewindowEarly);

		
		double getCostMisc();

		
		void setCostMisc(double miscCost);

		
		double getCostInjectedRestriction();

		
		void setCostInjectedRestriction(double costInjectedRestriction);

		
		void setCostDistance(double costDistance);

		
		double getCostDistance();

		
		double getCostColorCapacityUsage();

		
		void setCostColorCapacityUsage(double costColorCapacityUsage);

		
		double getCostMaxRouteDistance();

		
		int getNumViolationsRouteDistance();

		
		void setCostMaxRouteDistance(double costMaxRouteDistance);

		
		void setNumViolationsRouteDistance(int numViolationsRouteDistance);

		
		double getResourceFixCost();

		
		void setResourceFixCost(double costResourceFixCost);

		
		double getCostMaxRouteTime();

		
		int getNumViolationsRouteTime();

		
		void setCostMaxRouteTime(double costMaxRouteTime);

		
		void setNumViolationsRouteTime(int numViolationsRouteTime);

		
		double getCostRouteDistancePattern();

		
		void setCostRouteDistancePattern(double costRouteDistancePattern);

		
		java.util.List getNodeViolations(string nodeId);

		
		java.util.List getRouteViolations();

		
		/// <summary>
		/// Returns the violation data as one IViolationMetrics object instead of the separate
		/// counters.
		/// </summary>
		IViolationMetrics getViolationSummary();

		
		java.util.Map getNodeViolationMap();

		
		void setCost(double cost);

		
		/// <summary>
		/// Total time-window deviation is a double, whereas total late time and total early time
		/// are declared as int.
		/// </summary>
		void setTotalTimeWindowDeviation(double totalTimeWindowDeviation);

		
		double getTotalTimeWindowDeviation();

		
		/// <summary>
		/// Constraint violations are plain strings, kept apart from the IViolation objects used for
		/// route and node violations.
		/// </summary>
		void addConstraintViolation(string violation);

		
		void setConstraintViolations(java.util.List constraintViolations);

		
		java.util.List getConstraintViolations();

		
		int getNumViolationsNodeType();

		
		void setNumViolationsNodeTimewindow(int numViolationsNodeTimewindow);

		
		int getNumViolationsNodeTimewindow();

		
		void setNumViolationsDailyBreak(int numViolationsDailyBreak);

		
		int getNumViolationsDailyBreak();

		
		void setTotalLateTime(int totalLateTime);

		
		int getTotalLateTime();

		
		void setTotalEarlyTime(int totalEarlyTime);

		
		int getTotalEarlyTime();

		
		void setTotalLoadViolationAmount(double totalLoadViolationAmount);

		
		double getTotalLoadViolationAmount();

		
		double getCostPreferredResource();

		
		double getCostUnPreferredResource();

		
		void setCostUnPreferredResource(double costUnPreferredResource);

		
		void setCostPreferredResource(double costPreferredResource);

		
		void setCostBannedResource(double costBannedResource);

		
		void setCostMandatoryResource(double costMandatoryResource);

		
		double getCostBannedResource();

		
		double getCostMandatoryResource();


		double getCostGeoUnclustered();

		
		void setCostGeoUnclustered(double costGeoUnclustered);

		
		double getStayOutFixCost();

		
		void setStayOutFixCost(double stayOutFixCost);

		
		/// <summary>
		/// This interface declares no getter for the node fix cost, only this setter.
		/// </summary>
		void setNodeFixCost(double nodeFixCost);

		
		double getCostResourceOutOfWork();

		
		void setCostResourceOutOfWork(double costResourceOutOfWork);

		
		double getCostStayOvertime();

		
		void setCostStayOvertime(double costStayOvertime);

		
		/// <summary>
		/// Violation counters and costs have separate reset methods, and neither takes arguments.
		/// </summary>
		void resetViolationCounter();

		
		void resetCosts();

		
		/// <summary>
		/// Takes a violation list and a node id; getNodeViolations takes the same id, and
		/// getNodeViolationMap and setNodeViolationMap work on the raw map as a whole.
		/// </summary>
		void putNodeViolations(java.util.List violations, string nodeId);

		
		/// <summary>
		/// Returns the interface type, so callers get a duplicate without knowing the implementing
		/// class; the interface also extends the Cloneable marker.
		/// </summary>
		ILogicRouteCostAndViolationController copy();

		
		void setNodeViolationMap(java.util.Map nodeViolationMap);

		
		int getNumViolationsColorNodeCapacity();

		
		void setNumViolationsColorNodeCapacity(int numViolationsColorNodeCapacity);
	}
}
