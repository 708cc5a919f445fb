/*
 * Holds the cost and constraint-violation bookkeeping of one route. It keeps a running total cost,
 * per-category costs, per-category violation counts, early and late time totals, and lists of
 * violations kept per route and per node id. Other code fills it through setters and add methods;
 * nothing here computes a cost or detects a violation. getViolationSummary copies most counts and
 * category costs into a new ViolationSummary, and toString prints that snapshot. copy makes a
 * shallow clone, so numeric fields are copied by value while the violation map and lists are
 * shared with the original.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using com.draravan.jopt.member.unit.violation;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using org.apache.logging.log4j;

namespace com.draravan.jopt.member.bucket.route.controller.costandviolation
{
	/// <summary>
	/// Implementing Cloneable is what lets the clone call in copy succeed. Serializable and
	/// ISerializable back the two serialization paths at the end of the class.
	/// </summary>
	[Implements(new string[] { "com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController" })]
	[Serializable]
	[SourceFile("com/draravan/jopt/member/bucket/route/controller/costandviolation/LogicRouteCostAndViolationController.java")]
	public class LogicRouteCostAndViolationController : java.lang.Object, ILogicRouteCostAndViolationController, Serializable.__Interface, java.lang.Cloneable.__Interface, ISerializable
	{
		// Java serialization compares this value when reading a stream, so changing it makes
		// previously written instances unreadable.
		private const long serialVersionUID = -4494796986676463986L;

		// Plain string messages, separate from the IViolation lists below. The constructor leaves
		// this null.
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List constraintViolations;

		// Running total that setCost overwrites and addCost adds to. No method derives it from the
		// category costs below, and getViolationSummary does not carry it.
		private double cost;

		private int numConstraintViolations;

		// Reachable only through its own setter and getter; it is not copied into the summary.
		private double totalTimeWindowDeviation;

		// The counters from here through numViolationsUselessUnloadAll are plain ints that callers
		// set. The class never increments them.
		private int numViolationsRouteTime;

		private int numViolationsRouteDistance;

		private int numViolationsNodeType;

		private int numViolationsNodeTimewindow;

		private int numViolationsRouteCapacity;

		private int numViolationsNodeTimewindowEarly;

		private int numViolationsNodeTimewindowLate;

		private int numViolationsMissedServiceHours;

		private int numViolationsColorNodeCapacity;

		// Read by getNumViolationsAfterEndAnchor and written by setNumViolationsAterEndAnchor, so
		// the getter and setter names differ.
		private int numViolationsAterEndAnchor;

		private int numViolationsDailyBreak;

		private int numViolationsUselessUnloadAll;

		// Whole-number time totals, copied into the summary along with the early and late
		// violation counts.
		private int totalLateTime;

		private int totalEarlyTime;

		// Reachable only through its own setter and getter; not part of the summary.
		private double totalLoadViolationAmount;

		// Each category cost from here on is stored as given and is independent of cost. Changing
		// one does not update cost, and their sum need not equal it.
		private double costEarly;

		private double costLate;

		private double costMissedServiceHour;

		private double costCapacity;

		private double costCapacityOverload;

		private double costDistance;

		private double costRouteDistancePattern;

		private double costMaxRouteDistance;

		private double costMaxRouteTime;

		private double costNodeType;

		private double costPreferredResource;

		private double costBannedResource;

		private double costMandatoryResource;

		private double costTimeCompactness;

		private double costGeoUnclustered;

		private double stayOutFixCost;

		private double nodeFixCost;

		// Exposed as getCostMisc and setCostMisc, and passed to the summary as SetMiscCost.
		private double miscCost;

		private double costResourceOutOfWork;

		private double costStayOvertime;

		private double costInjectedRestriction;

		private double costRouteTime;

		// Exposed as getResourceFixCost and setResourceFixCost, without the Cost prefix the other
		// category accessors use.
		private double costResourceFixCost;

		private double costUnPreferredResource;

		private double costColorCapacityUsage;

		private double costAfterEndAnchor;

		private int deltaPreferredDayViolations;

		// Maps a node id to the IViolation list for that node. Each id holds one list, and a later
		// put for the same id replaces the earlier list.
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;>;")]
		private Map nodeViolationMap;

		// Route-level violations, appended in call order by addRouteViolation.
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private List routeViolations;

		// The getters from here down return the stored field unchanged. They never compute or
		// clamp, so each value is exactly the last one set, or zero from the constructor.
		public virtual double getCostAfterEndAnchor()
		{
			return costAfterEndAnchor;
		}

		public virtual double getCostBannedResource()
		{
			return costBannedResource;
		}

		public virtual double getCostCapacity()
		{
			return costCapacity;
		}

		public virtual double getCostCapacityOverload()
		{
			return costCapacityOverload;
		}

		public virtual double getCostColorCapacityUsage()
		{
			return costColorCapacityUsage;
		}

		public virtual double getCostDistance()
		{
			return costDistance;
		}

		public virtual double getCostEarly()
		{
			return costEarly;
		}

		public virtual double getCostGeoUnclustered()
		{
			return costGeoUnclustered;
		}

		public virtual double getCostInjectedRestriction()
		{
			return costInjectedRestriction;
		}

		public virtual double getCostLate()
		{
			return costLate;
		}

		public virtual double getCostMandatoryResource()
		{
			return costMandatoryResource;
		}

		public virtual double getCostMaxRouteDistance()
		{
			return costMaxRouteDistance;
		}

		public virtual double getCostMaxRouteTime()
		{
			return costMaxRouteTime;
		}

		public virtual double getCostMisc()
		{
			return miscCost;
		}

		public virtual double getCostMissedServiceHour()
		{
			return costMissedServiceHour;
		}

		public virtual double getCostNodeType()
		{
			return costNodeType;
		}

		public virtual double getCostPreferredResource()
		{
			return costPreferredResource;
		}

		public virtual double getCostResourceOutOfWork()
		{
			return costResourceOutOfWork;
		}

		public virtual double getCostRouteDistancePattern()
		{
			return costRouteDistancePattern;
		}

		public virtual double getCostRouteTime()
		{
			return costRouteTime;
		}

		public virtual double getCostStayOvertime()
		{
			return costStayOvertime;
		}

		public virtual double getCostTimeCompactness()
		{
			return costTimeCompactness;
		}

		public virtual double getCostUnPreferredResource()
		{
			return costUnPreferredResource;
		}

		public virtual double getNodeFixCost()
		{
			return nodeFixCost;
		}

		public virtual int getNumConstraintViolations()
		{
			return numConstraintViolations;
		}

		// Reads numViolationsAterEndAnchor, the field that setNumViolationsAterEndAnchor writes.
		public virtual int getNumViolationsAfterEndAnchor()
		{
			return numViolationsAterEndAnchor;
		}

		public virtual int getNumViolationsColorNodeCapacity()
		{
			return numViolationsColorNodeCapacity;
		}

		public virtual int getNumViolationsDailyBreak()
		{
			return numViolationsDailyBreak;
		}

		public virtual int getNumViolationsMissedServiceHours()
		{
			return numViolationsMissedServiceHours;
		}

		public virtual int getNumViolationsNodeTimewindow()
		{
			return numViolationsNodeTimewindow;
		}

		public virtual int getNumViolationsNodeTimewindowEarly()
		{
			return numViolationsNodeTimewindowEarly;
		}

		public virtual int getNumViolationsNodeTimewindowLate()
		{
			return numViolationsNodeTimewindowLate;
		}

		public virtual int getNumViolationsNodeType()
		{
			return numViolationsNodeType;
		}

		public virtual int getNumViolationsRouteCapacity()
		{
			return numViolationsRouteCapacity;
		}

		public virtual int getNumViolationsRouteDistance()
		{
			return numViolationsRouteDistance;
		}

		public virtual int getNumViolationsRouteTime()
		{
			return numViolationsRouteTime;
		}

		public virtual double getResourceFixCost()
		{
			return costResourceFixCost;
		}

		public virtual double getStayOutFixCost()
		{
			return stayOutFixCost;
		}

		public virtual int getTotalEarlyTime()
		{
			return totalEarlyTime;
		}

		public virtual int getTotalLateTime()
		{
			return totalLateTime;
		}

		// Builds the summary through this class's own virtual getters, so a subclass overriding a
		// getter changes what the summary reports. Not copied into it are cost,
		// totalTimeWindowDeviation, totalLoadViolationAmount, numViolationsUselessUnloadAll and
		// the violation lists.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IViolationMetrics getViolationSummary()
		{
			ViolationSummary result;
			(result = new ViolationSummary()).SetNumViolations(getNumConstraintViolations());
			result.SetNumViolationsNodeTimewindow(getNumViolationsNodeTimewindow());
			result.SetTotalEarlyTime(getTotalEarlyTime());
			result.SetTotalLateTime(getTotalLateTime());
			result.SetNumViolationsNodeTimewindowEarly(getNumViolationsNodeTimewindowEarly());
			result.SetNumViolationsNodeTimewindowLate(getNumViolationsNodeTimewindowLate());
			result.SetNumViolationsNodeType(getNumViolationsNodeType());
			result.SetNumViolationsRouteCapacity(getNumViolationsRouteCapacity());
			result.SetNumViolationsRouteTime(getNumViolationsRouteTime());
			result.SetNumViolationsRouteDistance(getNumViolationsRouteDistance());
			result.SetNumViolationsDailyBreak(getNumViolationsDailyBreak());
			result.SetNumViolationsColorNodeCapacity(getNumViolationsColorNodeCapacity());
			result.SetNumViolationsAfterEndAnchor(getNumViolationsAfterEndAnchor());
			result.SetNumViolationsMissedServiceHours(getNumViolationsMissedServiceHours());
			result.SetCostDistance(getCostDistance());
			result.SetCostRouteDistancePattern(getCostRouteDistancePattern());
			result.SetCostCapacity(getCostCapacity());
			result.SetCostCapacityOverload(getCostCapacityOverload());
			result.SetCostLate(getCostLate());
			result.SetCostEarly(getCostEarly());
			result.SetCostMaxRouteDistance(getCostMaxRouteDistance());
			result.SetCostMaxRouteTime(getCostMaxRouteTime());
			result.SetCostNodeType(getCostNodeType());
			result.SetCostPreferredResource(getCostPreferredResource());
			result.SetCostRouteTime(getCostRouteTime());
			result.SetResourceFixCost(getResourceFixCost());
			result.SetCostTimeCompactness(getCostTimeCompactness());
			result.SetCostGeoUnclustered(getCostGeoUnclustered());
			result.SetStayOutFixCost(getStayOutFixCost());
			result.SetNodeFixCost(getNodeFixCost());
			result.SetMiscCost(getCostMisc());
			result.SetCostResourceOutOfWork(getCostResourceOutOfWork());
			result.SetCostStayOvertime(getCostStayOvertime());
			result.SetCostInjectedRestriction(getCostInjectedRestriction());
			result.SetCostUnPreferredResource(getCostUnPreferredResource());
			result.SetCostBannedResource(getCostBannedResource());
			result.SetCostMandatoryResource(getCostMandatoryResource());
			result.SetCostColorCapacityUsage(getCostColorCapacityUsage());
			result.SetCostAfterEndAnchor(getCostAfterEndAnchor());
			result.SetCostMissedServiceHour(getCostMissedServiceHour());
			return result;
		}

		// Zeroes every counter and cost and creates empty containers for node and route
		// violations. It leaves constraintViolations null and does not assign cost or
		// totalTimeWindowDeviation, which keep the default zero.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LogicRouteCostAndViolationController()
		{
			numViolationsRouteTime = 0;
			numViolationsRouteDistance = 0;
			numViolationsNodeType = 0;
			numViolationsNodeTimewindow = 0;
			numViolationsRouteCapacity = 0;
			numViolationsNodeTimewindowEarly = 0;
			numViolationsNodeTimewindowLate = 0;
			numViolationsMissedServiceHours = 0;
			numViolationsColorNodeCapacity = 0;
			numViolationsAterEndAnchor = 0;
			numViolationsDailyBreak = 0;
			numViolationsUselessUnloadAll = 0;
			totalLateTime = 0;
			totalEarlyTime = 0;
			totalLoadViolationAmount = 0.0;
			costEarly = 0.0;
			costLate = 0.0;
			costMissedServiceHour = 0.0;
			costCapacity = 0.0;
			costCapacityOverload = 0.0;
			costDistance = 0.0;
			costRouteDistancePattern = 0.0;
			costMaxRouteDistance = 0.0;
			costMaxRouteTime = 0.0;
			costNodeType = 0.0;
			costPreferredResource = 0.0;
			costBannedResource = 0.0;
			costMandatoryResource = 0.0;
			costTimeCompactness = 0.0;
			costGeoUnclustered = 0.0;
			stayOutFixCost = 0.0;
			nodeFixCost = 0.0;
			miscCost = 0.0;
			costResourceOutOfWork = 0.0;
			costStayOvertime = 0.0;
			costInjectedRestriction = 0.0;
			costRouteTime = 0.0;
			costResourceFixCost = 0.0;
			costUnPreferredResource = 0.0;
			costColorCapacityUsage = 0.0;
			costAfterEndAnchor = 0.0;
			deltaPreferredDayViolations = 0;
			// HashMap accepts a null node id as a key and gives no iteration order.
			nodeViolationMap = (Map)new HashMap();
			// Ten is only the starting capacity; the list grows as violations are added.
			routeViolations = (List)new java.util.ArrayList(10);
		}

		// Returns the stored list itself, so changes to it show up here. For an id with no entry
		// the HashMap lookup yields null, so callers must check for it.
		[Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getNodeViolations([In] string nodeId)
		{
			return (List)nodeViolationMap.get(nodeId);
		}

		// Returns the live map. Puts or removals through it change this controller, and a copy
		// made by copy shares the same map.
		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;>;")]
		public virtual Map getNodeViolationMap()
		{
			return nodeViolationMap;
		}

		// Replaces the map reference without copying. Passing null makes later getNodeViolations,
		// putNodeViolations and setNodeViolations calls throw NullPointerException.
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;>;)V")]
		public virtual void setNodeViolationMap([In] Map nodeViolationMap)
		{
			this.nodeViolationMap = nodeViolationMap;
		}

		// Does exactly what putNodeViolations does: it stores or replaces the list for nodeId.
		[MethodImpl(MethodImplOptions.NoInlining), Obsolete, Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;Ljava/lang/String;)V")]
		[Deprecated]
		public virtual void setNodeViolations([In] List violations, [In] string nodeId)
		{
			nodeViolationMap.put(nodeId, violations);
		}

		// Stores the caller's list reference, so later changes by the caller are visible here. A
		// second call with the same nodeId discards the first list from the map.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;Ljava/lang/String;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putNodeViolations([In] List violations, [In] string nodeId)
		{
			nodeViolationMap.put(nodeId, violations);
		}

		// Replaces the route list with the caller's reference. A null here makes addRouteViolation
		// throw NullPointerException.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		public virtual void setRouteViolations([In] List routeViolations)
		{
			this.routeViolations = routeViolations;
		}

		// Appends without checking for duplicates. Adding the same violation twice leaves two
		// entries.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addRouteViolation([In] IViolation routeViolation)
		{
			routeViolations.add((object)routeViolation);
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public virtual List getRouteViolations()
		{
			return routeViolations;
		}

		// Overwrites any total built up by earlier addCost calls.
		public virtual void setCost([In] double cost)
		{
			this.cost = (double)cost;
		}

		public virtual double getCost()
		{
			return cost;
		}

		// Adds to the current total, for example setCost(10.0) then addCost(2.5) and addCost(-1.0)
		// leaves getCost at 11.5. Negative amounts are accepted and lower the total.
		public virtual void addCost([In] double cost)
		{
			this.cost = (double)(this.cost + (double)cost);
		}

		public virtual void setNumConstraintViolations([In] int numConstraintViolations)
		{
			this.numConstraintViolations = numConstraintViolations;
		}

		// Stores the value as given; nothing else in the class reads or updates it.
		public virtual void setTotalTimeWindowDeviation([In] double totalTimeWindowDeviation)
		{
			this.totalTimeWindowDeviation = (double)totalTimeWindowDeviation;
		}

		public virtual double getTotalTimeWindowDeviation()
		{
			return totalTimeWindowDeviation;
		}

		// Messages are kept in call order, and duplicates are not filtered.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addConstraintViolation([In] string violation)
		{
			// Creates the list on first use when setConstraintViolations has not supplied one,
			// because the constructor never assigns one.
			if (constraintViolations == null)
			{
				constraintViolations = new java.util.ArrayList();
			}
			constraintViolations.add((object)violation);
		}

		// Keeps the caller's list, so later addConstraintViolation calls append to that same list.
		// Passing null makes the next add create a new empty list.
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setConstraintViolations([In] List constraintViolations)
		{
			this.constraintViolations = constraintViolations;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getConstraintViolations()
		{
			// Returns the live list, which is null until setConstraintViolations or
			// addConstraintViolation is called.
			return constraintViolations;
		}

		// Each counter setter stores its argument as given. Negative values are not rejected, and
		// nothing keeps numConstraintViolations equal to the sum of the category counters.
		public virtual void setNumViolationsRouteTime([In] int numViolationsRouteTime)
		{
			this.numViolationsRouteTime = numViolationsRouteTime;
		}

		public virtual void setNumViolationsRouteDistance([In] int numViolationsRouteDistance)
		{
			this.numViolationsRouteDistance = numViolationsRouteDistance;
		}

		public virtual void setNumViolationsNodeType([In] int numViolationsNodeType)
		{
			this.numViolationsNodeType = numViolationsNodeType;
		}

		public virtual void setNumViolationsNodeTimewindow([In] int numViolationsNodeTimewindow)
		{
			this.numViolationsNodeTimewindow = numViolationsNodeTimewindow;
		}

		public virtual void setNumViolationsRouteCapacity([In] int numViolationsRouteCapacity)
		{
			this.numViolationsRouteCapacity = numViolationsRouteCapacity;
		}

		// This count has its own accessors only; getViolationSummary does not pass it on.
		public virtual void setNumViolationsUselessUnloadAll([In] int numViolationsUselessUnloadAll)
		{
			this.numViolationsUselessUnloadAll = numViolationsUselessUnloadAll;
		}

		public virtual int getNumViolationsUselessUnloadAll()
		{
			return numViolationsUselessUnloadAll;
		}

		public virtual void setNumViolationsNodeTimewindowEarly([In] int numViolationsNodeTimewindowEarly)
		{
			this.numViolationsNodeTimewindowEarly = numViolationsNodeTimewindowEarly;
		}

		public virtual void setNumViolationsNodeTimewindowLate([In] int numViolationsNodeTimewindowLate)
		{
			this.numViolationsNodeTimewindowLate = numViolationsNodeTimewindowLate;
		}

		public virtual void setNumViolationsMissedServiceHours([In] int numViolationsMissedServiceHours)
		{
			this.numViolationsMissedServiceHours = numViolationsMissedServiceHours;
		}

		public virtual void setNumViolationsColorNodeCapacity([In] int numViolationsColorNodeCapacity)
		{
			this.numViolationsColorNodeCapacity = numViolationsColorNodeCapacity;
		}

		// Writes the field that getNumViolationsAfterEndAnchor reads.
		public virtual void setNumViolationsAterEndAnchor([In] int numViolationsAterEndAnchor)
		{
			this.numViolationsAterEndAnchor = numViolationsAterEndAnchor;
		}

		public virtual void setNumViolationsDailyBreak([In] int numViolationsDailyBreak)
		{
			this.numViolationsDailyBreak = numViolationsDailyBreak;
		}

		public virtual void setTotalLateTime([In] int totalLateTime)
		{
			this.totalLateTime = totalLateTime;
		}

		public virtual void setTotalEarlyTime([In] int totalEarlyTime)
		{
			this.totalEarlyTime = totalEarlyTime;
		}

		// Stored as given; read back only through getTotalLoadViolationAmount.
		public virtual void setTotalLoadViolationAmount([In] double totalLoadViolationAmount)
		{
			this.totalLoadViolationAmount = (double)totalLoadViolationAmount;
		}

		public virtual double getTotalLoadViolationAmount()
		{
			return totalLoadViolationAmount;
		}

		// Each cost setter overwrites its category value with the argument. It neither adds to
		// that value nor touches the running total in cost.
		public virtual void setCostEarly([In] double costEarly)
		{
			this.costEarly = (double)costEarly;
		}

		public virtual void setCostLate([In] double costLate)
		{
			this.costLate = (double)costLate;
		}

		public virtual void setCostMissedServiceHour([In] double costMissedServiceHour)
		{
			this.costMissedServiceHour = (double)costMissedServiceHour;
		}

		public virtual void setCostCapacity([In] double costCapacity)
		{
			this.costCapacity = (double)costCapacity;
		}

		public virtual void setCostCapacityOverload([In] double costCapacityOverload)
		{
			this.costCapacityOverload = (double)costCapacityOverload;
		}

		public virtual void setCostDistance([In] double costDistance)
		{
			this.costDistance = (double)costDistance;
		}

		public virtual void setCostRouteDistancePattern([In] double costRouteDistancePattern)
		{
			this.costRouteDistancePattern = (double)costRouteDistancePattern;
		}

		public virtual void setCostRouteTime([In] double costRouteTime)
		{
			this.costRouteTime = (double)costRouteTime;
		}

		public virtual void setResourceFixCost([In] double costResourceFixCost)
		{
			this.costResourceFixCost = (double)costResourceFixCost;
		}

		public virtual void setCostMaxRouteDistance([In] double costMaxRouteDistance)
		{
			this.costMaxRouteDistance = (double)costMaxRouteDistance;
		}

		public virtual void setCostMaxRouteTime([In] double costMaxRouteTime)
		{
			this.costMaxRouteTime = (double)costMaxRouteTime;
		}

		public virtual void setCostNodeType([In] double costNodeType)
		{
			this.costNodeType = (double)costNodeType;
		}

		public virtual void setCostUnPreferredResource([In] double costUnPreferredResource)
		{
			this.costUnPreferredResource = (double)costUnPreferredResource;
		}

		public virtual void setCostPreferredResource([In] double costPreferredResource)
		{
			this.costPreferredResource = (double)costPreferredResource;
		}

		public virtual void setCostBannedResource([In] double costBannedResource)
		{
			this.costBannedResource = (double)costBannedResource;
		}

		public virtual void setCostMandatoryResource([In] double costMandatoryResource)
		{
			this.costMandatoryResource = (double)costMandatoryResource;
		}

		public virtual void setCostTimeCompactness([In] double costTimeCompactness)
		{
			this.costTimeCompactness = (double)costTimeCompactness;
		}

		public virtual void setCostGeoUnclustered([In] double costGeoUnclustered)
		{
			this.costGeoUnclustered = (double)costGeoUnclustered;
		}

		public virtual void setStayOutFixCost([In] double stayOutFixCost)
		{
			this.stayOutFixCost = (double)stayOutFixCost;
		}

		public virtual void setNodeFixCost([In] double nodeFixCost)
		{
			this.nodeFixCost = (double)nodeFixCost;
		}

		// Writes miscCost, which getCostMisc reads and the summary receives through SetMiscCost.
		public virtual void setCostMisc([In] double miscCost)
		{
			this.miscCost = (double)miscCost;
		}

		public virtual void setCostResourceOutOfWork([In] double costResourceOutOfWork)
		{
			this.costResourceOutOfWork = (double)costResourceOutOfWork;
		}

		public virtual void setCostStayOvertime([In] double costStayOvertime)
		{
			this.costStayOvertime = (double)costStayOvertime;
		}

		public virtual void setCostInjectedRestriction([In] double costInjectedRestriction)
		{
			this.costInjectedRestriction = (double)costInjectedRestriction;
		}

		public virtual void setCostColorCapacityUsage([In] double costColorCapacityUsage)
		{
			this.costColorCapacityUsage = (double)costColorCapacityUsage;
		}

		public virtual void setCostAfterEndAnchor([In] double costAfterEndAnchor)
		{
			this.costAfterEndAnchor = (double)costAfterEndAnchor;
		}

		// Prints a freshly built summary through Java's toString dispatch, so it shows the
		// summary's string form, not this controller's fields directly, and omits whatever the
		// summary leaves out.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return java.lang.Object.instancehelper_toString(getViolationSummary());
		}

		// Zeroes only the route time, route distance, node type, node time window, route capacity,
		// useless unload, missed service hours and preferred-day counters. The early and late
		// time-window counters, color capacity, end-anchor and daily-break counters,
		// numConstraintViolations, the time totals and all costs keep their values.
		public virtual void resetViolationCounter()
		{
			numViolationsRouteTime = 0;
			numViolationsRouteDistance = 0;
			numViolationsNodeType = 0;
			numViolationsNodeTimewindow = 0;
			numViolationsRouteCapacity = 0;
			numViolationsUselessUnloadAll = 0;
			numViolationsMissedServiceHours = 0;
			deltaPreferredDayViolations = 0;
		}

		public virtual void resetCosts()
		{
		}

		// Returns a shallow clone. Numbers are copied, but the node violation map, the route list
		// and the constraint message list are the same objects in both. Adding a violation through
		// either one therefore changes the other.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ILogicRouteCostAndViolationController copy()
		{
			try
			{
				// Object.clone copies fields without running any constructor, so the clone's
				// containers are the original references.
				return (ILogicRouteCostAndViolationController)base.clone();
			}
			catch (CloneNotSupportedException ex)
			{
				// Logs the exception's cause and returns null, so any caller of copy has to handle
				// a null result.
				LogManager.getLogger(ClassLiteral<LogicRouteCostAndViolationController>.Value).error("LogicRouteCostViolationController was not copied succesfully!", ex.getCause());
				return null;
			}
		}

		// The explicit interface member forwards to the protected virtual method, so subclasses
		// can override what is written.
		[SpecialName, HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// IKVM's Serialization helper writes the object's Java-serializable fields into the .NET
		// SerializationInfo.
		[SecurityCritical, HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject((object)this, info);
		}

		// Used when .NET deserializes an instance. It does not chain to the public constructor, so
		// every field value comes from the stream read here.
		[HideFromJava]
		protected LogicRouteCostAndViolationController(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject((object)this, info);
		}
	}
}
