using System;
using System.Collections.Generic;

namespace com.draravan.jopt.member.bucket.route
{
    /// <summary>
    /// I Logic Entity Route.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] {
        "java.io.Serializable", 
        "java.lang.Cloneable"
    })]
    public interface ILogicEntityRoute : java.io.Serializable.__Interface, java.lang.Cloneable.__Interface
    {
        /// <summary>
        /// get All Nodes.
        /// </summary>
        /// <returns> Set<IOptimizationElement> </returns>
        java.util.Set getAllNodes();
        
        /// <summary>
        /// get All Elements.
        /// </summary>
        /// <returns> List<IOptimizationElement> </returns>
        java.util.List getAllElements();
        
        /// <summary>
        /// get Connection Hook.
        /// </summary>
        /// <param name="toId"> @NotNull String </param>
        /// <returns> @NotNull Optional<ReducedNodeEdgeConnectorItem> </returns>
        java.util.Optional getConnectionHook(string toId);
        
        /// <summary>
        /// get Current Visiting Resource.
        /// </summary>
        /// <returns> IResource </returns>
        com.draravan.jopt.member.unit.resource.IResource getCurrentVisitingResource();
        
        /// <summary>
        /// Gets the current visiting resource working hours index.
        /// </summary>
        /// <returns> int </returns>
        int getCurrentVisitingResourceWorkingHoursIndex();
        
        /// <summary>
        /// Gets the effective pillar latest arrival map.
        /// </summary>
        /// <returns> the effectivePillarLatestArrivalMap </returns>
        java.util.Map getEffectivePillarLatestArrivalMap();
        
        /// <summary>
        /// Gets the effective pillar latest arrival offset map.
        /// </summary>
        /// <returns> the effectivePillarLatestArrivalOffsetMap </returns>
        java.util.Map getEffectivePillarLatestArrivalOffsetMap();
        
        /// <summary>
        /// Gets the element.
        /// </summary>
        /// <param name="id"> the id </param>
        /// <param name="ignoreStartEnd"> the ignore start end </param>
        /// <returns> the element </returns>
        java.util.Optional getElement(string id, bool ignoreStartEnd);
        
        /// <summary>
        /// Gets the first geo element within route.
        /// </summary>
        /// <returns> firstGeoLocationElementWithinRoute the first geo location element within route </returns>
        com.draravan.jopt.member.unit.IOptimizationElement getFirstGeoElementWithinRoute();
        
        /// <summary>
        /// Gets the flags.
        /// </summary>
        /// <returns> the flags </returns>
        java.util.List getFlags();
        
        /// <summary>
        /// Gets the flex time millis.
        /// </summary>
        /// <returns> Optional<Long> </returns>
        java.util.Optional getFlexTimeMillis();
        
        /// <summary>
        /// Gets the joined detail controller.
        /// </summary>
        /// <returns> the detailController </returns>
        com.draravan.jopt.member.bucket.route.controller.detail.IJoinedRouteDetailController getJoinedDetailController();
        
        /// <summary>
        /// Gets the last geo element within route.
        /// </summary>
        /// <returns> lastGeoLocationElementWithinRoute the last geo location element within route </returns>
        com.draravan.jopt.member.unit.IOptimizationElement getLastGeoElementWithinRoute();
        
        /// <summary>
        /// get Last Lockdown Stop Time.
        /// </summary>
        /// <returns> Optional<Long> </returns>
        java.util.Optional getLastLockdownStopTime();
        
        /// <summary>
        /// Gets the load controller.
        /// </summary>
        /// <returns> the loadController </returns>
        com.draravan.jopt.member.bucket.route.controller.loadcontroller.ILoadController getLoadController();
        
        /// <summary>
        /// Gets the max distance kilometer.
        /// </summary>
        /// <returns> the maxDistanceKilometer </returns>
        double getMaxDistanceKilometer();
        
        /// <summary>
        /// Gets the max free post work driving termination time millis.
        /// </summary>
        /// <returns> the maxFreePostWorkDrivingTerminationTimeMillis </returns>
        java.util.Optional getMaxFreePostWorkDrivingTerminationTimeMillis();
        
        /// <summary>
        /// Gets the max pillar after hours time.
        /// </summary>
        /// <returns> Optional<Long> </returns>
        java.util.Optional getMaxPillarAfterHoursTime();
        
        /// <summary>
        /// Gets the max route start reduction time millis.
        /// </summary>
        /// <returns> Optional<Long> </returns>
        java.util.Optional getMaxRouteStartReductionTimeMillis();
        
        /// <summary>
        /// Gets the max route start reduction time millis for pillars.
        /// </summary>
        /// <returns> Optional<Long> </returns>
        java.util.Optional getMaxRouteStartReductionTimeMillisPillar();
        
        /// <summary>
        /// Gets the max working hours.
        /// </summary>
        /// <returns> maxWorkingHours the max working hours </returns>
        double getMaxWorkingHours();
        
        /// <summary>
        /// Gets the none optimizable element iterator.
        /// </summary>
        /// <returns> the none optimizable element iterator </returns>
        java.util.ListIterator getNoneOptimizableElementIterator();
        
        /// <summary>
        /// Gets the optimizable element iterator.
        /// </summary>
        /// <returns> the optimizable element iterator </returns>
        java.util.ListIterator getOptimizableElementIterator();
        
        /// <summary>
        /// Gets the optimizable elements sub list.
        /// </summary>
        /// <param name="fromIndex"> the from index </param>
        /// <param name="toIndex"> the to index </param>
        /// <returns> the optimizable elements sub list </returns>
        java.util.List getOptimizableElementsSubList(int fromIndex, int toIndex);
        
        /// <summary>
        /// Gets the qualifications.
        /// </summary>
        /// <returns> the qualifications </returns>
        java.util.Map getQualifications();
        
        /// <summary>
        /// Gets the resource depot.
        /// </summary>
        /// <returns> Optional<IResourceDepot> the resource depot </returns>
        java.util.Optional getResourceDepot();
        
        /// <summary>
        /// Gets the route cluster controller.
        /// </summary>
        /// <returns> the routeClusterController </returns>
        com.draravan.jopt.member.bucket.route.controller.Cluster.IRouteClusterController getRouteClusterController();
        
        /// <summary>
        /// Gets the route cost and violation controller.
        /// </summary>
        /// <returns> the routeCostAndViolationController </returns>
        com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController getRouteCostAndViolationController();
        
        /// <summary>
        /// Gets the route duty hours.
        /// </summary>
        /// <returns> the routeDutyHours </returns>
        com.draravan.jopt.member.unit.hours.IDutyHours getRouteDutyHours();
        
        /// <summary>
        /// Gets the route elements detail controller.
        /// </summary>
        /// <returns> the routeElementsDetailController </returns>
        com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailController getRouteElementsDetailController();
        
        /// <summary>
        /// Gets the route id.
        /// </summary>
        /// <returns> the routeId </returns>
        int getRouteId();
        
        /// <summary>
        /// Gets the route none optimizable elements.
        /// </summary>
        /// <returns> the routeNoneOptimizableElements </returns>
        java.util.List getRouteNoneOptimizableElements();
        
        /// <summary>
        /// Gets the route optimizable element at the given index.
        /// </summary>
        /// <param name="index"> int </param>
        /// <returns> the element </returns>
        com.draravan.jopt.member.unit.IOptimizationElement getRouteOptimizableElement(int index);
        
        /// <summary>
        /// Gets the number of route optimizable elements.
        /// </summary>
        /// <returns> int </returns>
        int getRouteOptimizableElementCount();
        
        /// <summary>
        /// Gets the route optimizable elements.
        /// </summary>
        /// <returns> the routeOptimizableElements </returns>
        java.util.List getRouteOptimizableElements();
        
        /// <summary>
        /// Gets the route optimizable elements including subsequent nodes.
        /// </summary>
        /// <returns> the routeOptimizableElementsIncludingSubsequentNodes </returns>
        java.util.List getRouteOptimizableElementsIncludingSubsequentNodes();
        
        /// <summary>
        /// Gets the route optional optimizable elements.
        /// </summary>
        /// <returns> the routeOptionalOptimizableElements </returns>
        java.util.List getRouteOptionalOptimizableElements();
        
        /// <summary>
        /// Gets the route pillars.
        /// </summary>
        /// <returns> the route pillars </returns>
        java.util.List getRoutePillars();
        
        /// <summary>
        /// Gets the route start.
        /// </summary>
        /// <returns> the routeStart </returns>
        com.draravan.jopt.member.unit.IOptimizationElement getRouteStart();
        
        /// <summary>
        /// get Route Start Shift Millis Hook.
        /// </summary>
        /// <returns> @NotNull Optional<Long> </returns>
        java.util.Optional getRouteStartShiftMillisHook();
        
        /// <summary>
        /// Gets the route start time.
        /// </summary>
        /// <returns> the routeStartTime </returns>
        long getRouteStartTime();
        
        /// <summary>
        /// Gets the route stop time.
        /// </summary>
        /// <returns> long </returns>
        long getRouteStopTime();
        
        /// <summary>
        /// Gets the route termination.
        /// </summary>
        /// <returns> the termination </returns>
        com.draravan.jopt.member.unit.IOptimizationElement getRouteTermination();
        
        /// <summary>
        /// Gets the route time millis.
        /// </summary>
        /// <returns> the routeTimeSeconds </returns>
        long getRouteTimeMillis();
        
        /// <summary>
        /// Has the route pillars.
        /// </summary>
        /// <returns> the route pillars </returns>
        bool hasRoutePillars();
        
        /// <summary>
        /// Has the same elements structure.
        /// </summary>
        /// <param name="compareRoute"> ILogicEntityRoute </param>
        /// <returns> boolean </returns>
        bool hasSameElementsStructure(ILogicEntityRoute compareRoute);
        
        /// <summary>
        /// Has the same elements structure ignore pillars.
        /// </summary>
        /// <param name="compareRoute"> ILogicEntityRoute </param>
        /// <param name="doIgnorePillars"> boolean </param>
        /// <returns> boolean </returns>
        bool hasSameElementsStructureIgnorePillars(ILogicEntityRoute compareRoute, bool doIgnorePillars);
        
        /// <summary>
        /// Checks for overridden route start.
        /// <p/>
        /// <b>Behavior:</b> Checks whether the additional start time offset is already set.
        /// </summary>
        /// <returns> boolean boolean </returns>
        bool hasOverriddenRouteStart();
        
        /// <summary>
        /// Checks for overridden route termination.
        /// <p/>
        /// <b>Behavior:</b> Checks whether the additional termination time offset is already set.
        /// </summary>
        /// <returns> boolean boolean </returns>
        bool hasOverriddenRouteTermination();
        
        /// <summary>
        /// has Node.
        /// </summary>
        /// <param name="nodeId"> @NotNull String </param>
        /// <param name="ignoreStartEnd"> @NotNull boolean </param>
        /// <returns> boolean </returns>
        bool hasNode(string nodeId, bool ignoreStartEnd);
        
        /// <summary>
        /// Checks whether route is closed route.
        /// </summary>
        /// <returns> closedRoute is closed route </returns>
        bool isClosedRoute();
        
        /// <summary>
        /// Checks for finalized.
        /// </summary>
        /// <returns> boolean </returns>
        bool isFinalized();
        
        /// <summary>
        /// Checks for inactive.
        /// </summary>
        /// <returns> isInactive </returns>
        bool isInactive();
        
        /// <summary>
        /// Checks whether is locked down.
        /// </summary>
        /// <returns> isLockedDown is locked down </returns>
        bool isLockedDown();
        
        /// <summary>
        /// Checks for marked to be removed.
        /// </summary>
        /// <returns> boolean </returns>
        bool isMarkedToBeRemoved();
        
        /// <summary>
        /// Checks for only apply free post work driving on overtime.
        /// </summary>
        /// <returns> the applyOnlyFreePostWorkDrivingOnOvertime </returns>
        java.util.Optional isOnlyApplyFreePostWorkDrivingOnOvertime();
        
        /// <summary>
        /// Checks whether reduction time is for driving.
        /// </summary>
        /// <returns> the doIncludeReductionTimeInDriving for driving </returns>
        java.util.Optional isReductionTimeOnlyUsedForDriving();
        
        /// <summary>
        /// Checks for reduction time only used for driving pillar.
        /// </summary>
        /// <returns> the reductionTimeOnlyUsedForDrivingPillar </returns>
        java.util.Optional isReductionTimeOnlyUsedForDrivingPillar();
        
        /// <summary>
        /// Checks for request element details.
        /// <p/>
        /// This assessment is relevant only for final route
        /// </summary>
        /// <returns> the requestElementDetails </returns>
        bool isRequestElementDetails();
        
        /// <summary>
        /// Checks whether is scheduled.
        /// </summary>
        /// <returns> isScheduled </returns>
        bool isScheduled();
        
        /// <summary>
        /// Checks for unassessed.
        /// </summary>
        /// <returns> the isUnassessed </returns>
        bool isUnassessed();
        
        /// <summary>
        /// put Effective Pillar Latest Arrival Offset.
        /// </summary>
        /// <param name="p"> IPillarNode </param>
        /// <param name="valueMillis"> Long </param>
        /// <returns> long </returns>
        long putEffectivePillarLatestArrivalOffset(com.draravan.jopt.member.unit.node.IPillarNode p, java.lang.Long valueMillis);
        
        /// <summary>
        /// Adds the flag.
        /// </summary>
        /// <param name="flag"> LogicEntityRouteFlag </param>
        void addFlag(LogicEntityRouteFlag flag);
        
        /// <summary>
        /// Sets the additional route start offset.
        /// </summary>
        /// <param name="offsetMillisOpt"> @NotNull Optional<Long> </param>
        void setAdditionalRouteStartOffset(java.util.Optional offsetMillisOpt);
        
        /// <summary>
        /// Gets the additional route start offset.
        /// </summary>
        /// <returns> Optional<Long> </returns>
        java.util.Optional getAdditionalRouteStartOffset();
        
        /// <summary>
        /// Sets the current visiting resource.
        /// </summary>
        /// <param name="res"> IResource </param>
        /// <param name="workingHourIndex"> int </param>
        void setCurrentVisitingResource(com.draravan.jopt.member.unit.resource.IResource res, int workingHourIndex);
        
        /// <summary>
        /// Sets the current visiting resource working hours index.
        /// </summary>
        /// <param name="index"> int </param>
        void setCurrentVisitingResourceWorkingHoursIndex(int index);
        
        /// <summary>
        /// Sets the effective pillar latest arrival map.
        /// </summary>
        /// <param name="effectivePillarLatestArrivalMap"> the effectivePillarLatestArrivalMap to set </param>
        void setEffectivePillarLatestArrivalMap(java.util.Map effectivePillarLatestArrivalMap);
        
        /// <summary>
        /// Sets the effective pillar latest arrival offset map.
        /// </summary>
        /// <param name="effectivePillarLatestArrivalOffsetMap"> the effectivePillarLatestArrivalOffsetMap to set </param>
        void setEffectivePillarLatestArrivalOffsetMap(java.util.Map effectivePillarLatestArrivalOffsetMap);
        
        /// <summary>
        /// Sets the first geo element within route.
        /// </summary>
        /// <param name="firstGeoLocationElementWithinRoute"> the new first geo element within route </param>
        void setFirstGeoElementWithinRoute(com.draravan.jopt.member.unit.IOptimizationElement firstGeoLocationElementWithinRoute);
        
        /// <summary>
        /// Sets the is inactive.
        /// </summary>
        /// <param name="isInactive"> the isInactive to set </param>
        void setIsInactive(bool isInactive);
        
        /// <summary>
        /// Sets the is locked down.
        /// </summary>
        /// <param name="isLockedDown"> the new is locked down </param>
        void setIsLockedDown(bool isLockedDown);
        
        /// <summary>
        /// Sets the is scheduled.
        /// </summary>
        /// <param name="isScheduled"> the new is scheduled </param>
        void setIsScheduled(bool isScheduled);
        
        /// <summary>
        /// Sets the is unassessed.
        /// </summary>
        /// <param name="isUnassessed"> the isUnassessed to set </param>
        void setIsUnassessed(bool isUnassessed);
        
        /// <summary>
        /// Sets the last geo element within route.
        /// </summary>
        /// <param name="lastGeoLocationElementWithinRoute"> the new last geo location element within route </param>
        void setLastGeoElementWithinRoute(com.draravan.jopt.member.unit.IOptimizationElement lastGeoLocationElementWithinRoute);
        
        /// <summary>
        /// Sets the last lockdown stop time.
        /// </summary>
        /// <param name="lastLockdownStopTime"> @NotNull Optional<Long> </param>
        void setLastLockdownStopTime(java.util.Optional lastLockdownStopTime);
        
        /// <summary>
        /// Sets the load controller.
        /// </summary>
        /// <param name="copy"> ILoadController </param>
        void setLoadController(com.draravan.jopt.member.bucket.route.controller.loadcontroller.ILoadController copy);
        
        /// <summary>
        /// Sets the request element details.
        /// <p/>
        /// This assessment is relevant only for final route
        /// </summary>
        /// <param name="requestDetails"> the new request element details </param>
        void setRequestElementDetails(bool requestDetails);
        
        /// <summary>
        /// Sets the route cluster controller.
        /// </summary>
        /// <param name="routeClusterController"> the routeClusterController to set </param>
        void setRouteClusterController(com.draravan.jopt.member.bucket.route.controller.Cluster.IRouteClusterController routeClusterController);
        
        /// <summary>
        /// Sets the route cost and violation controller.
        /// </summary>
        /// <param name="controller"> ILogicRouteCostAndViolationController </param>
        void setRouteCostAndViolationController(com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController controller);
        
        /// <summary>
        /// Sets the route id.
        /// </summary>
        /// <param name="routeId"> the new route id </param>
        void setRouteId(int routeId);
        
        /// <summary>
        /// Sets the route none optimizable elements.
        /// </summary>
        /// <param name="elements"> List<IOptimizationElement> </param>
        void setRouteNoneOptimizableElements(java.util.List elements);
        
        /// <summary>
        /// Sets the route optimizable elements.
        /// </summary>
        /// <param name="elements"> List<IOptimizationElement> </param>
        void setRouteOptimizableElements(java.util.List elements);
        
        /// <summary>
        /// Sets the route optional optimizable elements.
        /// </summary>
        /// <param name="elements"> List<IOptimizationElement> </param>
        void setRouteOptionalOptimizableElements(java.util.List elements);
        
        /// <summary>
        /// Sets the route pillars.
        /// </summary>
        /// <param name="pillars"> List<IPillarNode> </param>
        void setRoutePillars(java.util.List pillars);
        
        /// <summary>
        /// Sets the route start.
        /// </summary>
        /// <param name="startItem"> the new route start </param>
        void setRouteStart(com.draravan.jopt.member.unit.IOptimizationElement startItem);
        
        /// <summary>
        /// Sets the route termination.
        /// </summary>
        /// <param name="terminationItem"> the new termination </param>
        void setRouteTermination(com.draravan.jopt.member.unit.IOptimizationElement terminationItem);
        
        /// <summary>
        /// Adds the optimizable element.
        /// </summary>
        /// <param name="element"> IOptimizationElement </param>
        void addOptimizableElement(com.draravan.jopt.member.unit.IOptimizationElement element);
        
        /// <summary>
        /// Adds the all to optimizable elements.
        /// </summary>
        /// <param name="index"> the index </param>
        /// <param name="addList"> List<IOptimizationElement> </param>
        /// <returns> the boolean </returns>
        bool addAllToOptimizableElements(int index, java.util.List addList);
        
        /// <summary>
        /// Adds the all to optimizable elements.
        /// </summary>
        /// <param name="addList"> List<IOptimizationElement> </param>
        /// <returns> the boolean </returns>
        bool addAllToOptimizableElements(java.util.List addList);
        
        /// <summary>
        /// Adds the all to optional optimizable elements.
        /// </summary>
        /// <param name="addList"> List<IOptimizationElement> </param>
        /// <returns> the boolean </returns>
        bool addAllToOptionalOptimizableElements(java.util.List addList);
        
        /// <summary>
        /// Adds the optimizable element.
        /// </summary>
        /// <param name="element"> IOptimizationElement </param>
        /// <param name="index"> int </param>
        void addOptimizableElement(com.draravan.jopt.member.unit.IOptimizationElement element, int index);
        
        /// <summary>
        /// Adds the optional optimizable element.
        /// </summary>
        /// <param name="optionalElement"> IOptimizationElement </param>
        void addOptionalOptimizableElement(com.draravan.jopt.member.unit.IOptimizationElement optionalElement);
        
        /// <summary>
        /// Adds the route pillar.
        /// </summary>
        /// <param name="pillar"> IPillarNode </param>
        void addRoutePillar(com.draravan.jopt.member.unit.node.IPillarNode pillar);
        
        /// <summary>
        /// Adds the route pillar.
        /// </summary>
        /// <param name="pillar"> IPillarNode </param>
        /// <param name="index"> int </param>
        void addRoutePillar(com.draravan.jopt.member.unit.node.IPillarNode pillar, int index);
        
        /// <summary>
        /// Adds the route pillars.
        /// </summary>
        /// <param name="pillars"> List<IPillarNode> </param>
        void addRoutePillars(java.util.List pillars);
        
        /// <summary>
        /// Adds the all to none optimizable elements.
        /// </summary>
        /// <param name="routeOptimizableElements"> List<IOptimizationElement> </param>
        /// <returns> the boolean </returns>
        bool addAllToNoneOptimizableElements(java.util.List routeOptimizableElements);
        
        /// <summary>
        /// Clear none optimizable elements.
        /// </summary>
        void clearNoneOptimizableElements();
        
        /// <summary>
        /// Clear optimizable elements.
        /// </summary>
        void clearOptimizableElements();
        
        /// <summary>
        /// Clear optional optimizable elements.
        /// </summary>
        void clearOptionalOptimizableElements();
        
        /// <summary>
        /// Clear route pillars.
        /// </summary>
        void clearRoutePillars();
        
        /// <summary>
        /// copy.
        /// </summary>
        /// <returns> @NotNull ILogicEntityRoute </returns>
        ILogicEntityRoute copy();
        
        /// <summary>
        /// Gets the effective pillar latest arrival minus start millis.
        /// </summary>
        /// <param name="p"> IPillarNode </param>
        /// <returns> long </returns>
        long getPillarEffectiveLatestArrivalMinusStartMillis(com.draravan.jopt.member.unit.node.IPillarNode p);
        
        /// <summary>
        /// get Pillar Latest Effective Arrival.
        /// </summary>
        /// <param name="p"> IPillarNode </param>
        /// <returns> long </returns>
        long getPillarLatestEffectiveArrival(com.draravan.jopt.member.unit.node.IPillarNode p);
        
        /// <summary>
        /// get Pillar Latest Effective Arrival Offset Corrected.
        /// </summary>
        /// <param name="p"> IPillarNode </param>
        /// <returns> long </returns>
        long getPillarLatestEffectiveArrivalOffsetCorrected(com.draravan.jopt.member.unit.node.IPillarNode p);
        
        /// <summary>
        /// Gets the pillar latest effective offset arrival.
        /// </summary>
        /// <param name="p"> IPillarNode </param>
        /// <returns> long </returns>
        long getPillarLatestEffectiveOffsetArrival(com.draravan.jopt.member.unit.node.IPillarNode p);
        
        /// <summary>
        /// get Effective Route Start Time.
        /// </summary>
        /// <returns> long </returns>
        long getEffectiveRouteStartTime();
        
        /// <summary>
        /// get Effective Route Stop Time.
        /// </summary>
        /// <returns> long </returns>
        long getEffectiveRouteStopTime();
        
        /// <summary>
        /// get Total Route Distance Meter.
        /// </summary>
        /// <returns> double </returns>
        double getTotalRouteDistanceMeter();
        
        /// <summary>
        /// Checks whether reduction time is in working time.
        /// </summary>
        /// <returns> the doUseReductionTimeInWorkingTime </returns>
        java.util.Optional isReductionTimeIncludedInWorkingTime();
        
        /// <summary>
        /// Inits the route working hours.
        /// </summary>
        void initRouteWorkingHours();
        
        /// <summary>
        /// initialize Route Working Hours.
        /// </summary>
        /// <param name="fakeHours"> @NotNull IDutyHours </param>
        void initRouteWorkingHours(com.draravan.jopt.member.unit.hours.IDutyHours fakeHours);
        
        /// <summary>
        /// Checks whether is first optimizable element in route.
        /// </summary>
        /// <param name="element"> @NotNull IOptimizationElement </param>
        /// <returns> boolean is first optimizable element in route </returns>
        bool isFirstOptimizableElementInRoute(com.draravan.jopt.member.unit.IOptimizationElement element);
        
        /// <summary>
        /// Checks whether is last optimizable element in route.
        /// </summary>
        /// <param name="element"> @NotNull IOptimizationElement </param>
        /// <returns> boolean is last optimizable element in route </returns>
        bool isLastOptimizableElementInRoute(com.draravan.jopt.member.unit.IOptimizationElement element);
        
        /// <summary>
        /// Remove all from optimizable elements.
        /// </summary>
        /// <param name="removeList"> List<? extends IOptimizationElement> </param>
        /// <returns> the boolean </returns>
        bool removeAllFromOptimizableElements(java.util.List removeList);
        
        /// <summary>
        /// Remove all from optimizable elements inlcuding subsequent nodes.
        /// </summary>
        /// <param name="removeList"> List<IOptimizationElement> </param>
        /// <returns> the boolean </returns>
        bool removeAllFromOptimizableElementsInlcudingSubsequentNodes(java.util.List removeList);
        
        /// <summary>
        /// Removes the optimizable element.
        /// </summary>
        /// <param name="element"> IOptimizationElement </param>
        /// <returns> the i optimization element </returns>
        com.draravan.jopt.member.unit.IOptimizationElement removeOptimizableElement(com.draravan.jopt.member.unit.IOptimizationElement element);
        
        /// <summary>
        /// Removes the optimizable element.
        /// </summary>
        /// <param name="index"> int </param>
        /// <returns> the removed element </returns>
        com.draravan.jopt.member.unit.IOptimizationElement removeOptimizableElement(int index);
        
        /// <summary>
        /// Removes the route pillar.
        /// </summary>
        /// <param name="pillar"> IPillarNode </param>
        /// <returns> the IPillarNode </returns>
        com.draravan.jopt.member.unit.node.IPillarNode removeRoutePillar(com.draravan.jopt.member.unit.node.IPillarNode pillar);
        
        /// <summary>
        /// Removes the route pillar.
        /// </summary>
        /// <param name="index"> int </param>
        /// <returns> the IPillarNode </returns>
        com.draravan.jopt.member.unit.node.IPillarNode removeRoutePillar(int index);
        
        /// <summary>
        /// Removes the route pillars.
        /// </summary>
        /// <param name="pillars"> List<IPillarNode> </param>
        void removeRoutePillars(java.util.List pillars);
        
        /// <summary>
        /// mark As To Be Removed.
        /// <p/>
        /// Used for CommonFeasibilityAssessorOption.doRemoveRoutesWithInactiveResources
        /// </summary>
        void markAsToBeRemoved();
        
        /// <summary>
        /// to String.
        /// </summary>
        /// <returns> @NotNull String </returns>
        string toString();
    }
}
