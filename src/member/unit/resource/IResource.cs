namespace com.draravan.jopt.member.unit.resource
{
    /// <summary>Definition of the most generic setter/getter methods for resources in a
    /// planning process.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface IResource : global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface, global::com.draravan.jopt.member.unit.resource.IBasicResource, global::java.lang.Comparable
    {
        /// <summary>Getter for the capacity array of this resource.</summary>
        double[] getCapacity();

        /// <summary>Getter for the initial load on this resource.</summary>
        /// <returns>An array of initial load, where every value represents the load in one load dimension.</returns>
        double[] getInitialLoad();

        /// <summary>This getter returns the capacity degradation per stop defined in this resource.</summary>
        /// <returns>An array of capacities, where every value represents the capacity in one load dimension.</returns>
        double[] getCapacityDegradationPerStop();

        /// <summary>This getter returns the minimal degraded capacity for each of the
        /// capacity dimensions in this resource.</summary>
        /// <returns>An array of minimal capacities, where every value represents the capacity in one load dimension.</returns>
        double[] getMinimalDegratedCapacity();

        /// <summary>Retrieve the list of defined resource level constraints.</summary>
        /// <returns>The actual resource level constraints that are available for this resource.</returns>
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/resource/IResourceLevelConstraint;>;")]
        global::java.util.List getConstraints();

        /// <summary>
        /// Empty when no limit is set for the first node; this covers distance only, while time is
        /// handled by getMaxDrivingTimeFirstNode.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
        global::java.util.Optional getMaxDrivingDistanceFirstNode();

        /// <summary>
        /// Empty when no time limit is set for the first node.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
        global::java.util.Optional getMaxDrivingTimeFirstNode();

        /// <summary>Getter for the emission factor setting.</summary>
        global::System.Double getAverageCO2EmissionFactor();

        /// <summary>
        /// Constraints are read back together through getConstraints.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void addConstraint(global::com.draravan.jopt.member.unit.condition.resource.IResourceLevelConstraint constraint);

        /// <summary>Setter for the average CO2 emission factor of this resource.</summary>
        /// <param name="emissionFactor">Factor to be used.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setAverageCO2EmissionFactor(double emissionFactor);

        /// <summary>Setter for this resource initial capacity. The number of the entries in the
        /// array determines the number of capacity dimensions.
        /// This method should be preferred over the
        /// deprecated method <see cref="M:com.draravan.jopt.member.unit.resource.IResource.addCapacity(System.Double)" />.</summary>
        /// <param name="capacity">An array of capacity values.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setCapacity(double[] capacity);

        /// <summary>This setter allows defining the value which should be subtracted from the initial capacity for every
        /// used stop.</summary>
        /// <param name="capacityDegPerStop">An array of capacity values to subtract from the initial capacity for every stop.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setCapacityDegradationPerStop(double[] capacityDegPerStop);

        /// <summary>Defines the efficiency factor for connection time incurred by this resource.</summary>
        /// <param name="connectionTimeEfficiencyFactor">Factor to be used.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setConnectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor);

        /// <summary>Setter for the initial load on this resource.</summary>
        /// <param name="initialLoad">An array of initial loads.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setInitialLoad(double[] initialLoad);

        /// <summary>
        /// The Quantity must be a Length; read back through getMaxDrivingDistanceFirstNode.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxDrivingDistanceFirstNode(global::javax.measure.Quantity maxDistance);

        /// <summary>
        /// This is the last-node counterpart of setMaxDrivingDistanceFirstNode; read back through
        /// getMaxDrivingDistanceLastNode.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxDrivingDistanceLastNode(global::javax.measure.Quantity maxDistance);

        /// <summary>
        /// Read back as an Optional Duration through getMaxDrivingTimeFirstNode.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxDrivingTimeFirstNode(global::java.time.Duration maxTime);

        /// <summary>
        /// Read back as an Optional Duration through getMaxDrivingTimeLastNode.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxDrivingTimeLastNode(global::java.time.Duration maxTime);

        /// <summary>
        /// The flag is read back through isOnlyApplyFreePostWorkDrivingOnOvertime. The duration is
        /// read back in milliseconds through getMaxFreePostWorkDrivingTerminationTimeMillis.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        void setMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration nonPenalizedDrivingHomeOnOwnTimeDuration, bool onlyApplyOnOvertime);

        /// <summary>
        /// Returns a boolean, so the value can be rejected. It is read back through
        /// getMaxPillarAfterHoursTime as an Optional Long.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        bool setMaxPillarAfterHoursTime(global::java.time.Duration maxPillarEndOverTime);

        /// <summary>This setter defines, how much (driving) time at the beginning of the route may be shifted.
        /// </summary>
        /// <param name="maxRouteStartReductionTime">Maximum shift time</param>
        /// <param name="isOnlyUsedForDriving">Flag to indicate if the shift is restricted to driving time only.</param>
        /// <returns><c>True</c>, if the value was set. <c>False</c> indicates, that values were rejected.</returns>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        bool setMaxRouteStartReductionTime(global::java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving);

        /// <summary>The same value as in <see cref="M:com.draravan.jopt.member.unit.resource.IResource.setMaxRouteStartReductionTime(java.time.Duration,System.Boolean)" /> but only for
        /// shifting from the right pillar to the left pillar.
        /// </summary>
        /// <param name="maxRouteStartReductionTime">Maximum shift time for the right to the left pillar.</param>
        /// <param name="isOnlyUsedForDriving">Flag to indicate if the shift is restricted to driving time only.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        bool setMaxRouteStartReductionTimePillar(global::java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving);

        /// <summary>This setter defines the minimal degraded capacity of this resource.</summary>
        /// <param name="minDegratedCapacity">An array of minimum capacity values, where each specifies the minimum capacity for a capacity dimension.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMinimalDegratedCapacity(double[] minDegratedCapacity);

        /// <summary>Defines the efficiency factor for the overall visit duration incurred by this resource.</summary>
        /// <param name="factor">Factor to be used.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        bool setOverallVisitDurationEfficiencyFactor(double factor);

        /// <summary>Defines whether the reduction times
        /// (see <see cref="M:com.draravan.jopt.member.unit.resource.IResource.setMaxRouteStartReductionTime(java.time.Duration,System.Boolean)" /> and
        /// <see cref="M:com.draravan.jopt.member.unit.resource.IResource.setMaxRouteStartReductionTimePillar(java.time.Duration,System.Boolean)" />) are included in the working time.</summary>
        /// <param name="isIncludedInTotalWorkingTime">If <c>true</c> the reduction times are included in the working time.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setReductionTimeIsIncludedInWorkingTime(bool isIncludedInTotalWorkingTime);

        /// <summary>
        /// Optional; getResourceDepot returns an empty Optional when no depot is set.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setResourceDepot(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot);

        /// <summary>Cyclic stay-out policy definition refers to a time connection cycle or time span (i.e. 7-day, 14-day, 30-day stay-out policy).
        /// </summary>
        /// <param name="cycle">The <i>cycle duration</i> value (total time span of cycle).</param>
        /// <param name="cycleStart">Start date of the first cycle.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        void setStayOutCycleDefinition(global::java.time.Duration cycle, global::java.time.LocalDate cycleStart);

        /// <summary>
        /// The Quantity must be a Length. It only has an effect through
        /// setStayOutPolicyReturnDistanceActive.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setStayOutPolicyReturnDistance(global::javax.measure.Quantity minDistanceForStayOut);

        /// <summary>
        /// Turns on the distance rule of the stay-out policy; read back through
        /// isStayOutPolicyReturnDistanceActive.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setStayOutPolicyReturnDistanceActive(bool stayOutPolicyReturnDistanceActive);

        /// <summary>
        /// Read back through getStayOutPolicyReturnTime. It only has an effect through
        /// setStayOutPolicyReturnTimeActive.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setStayOutPolicyReturnTime(global::java.time.Duration minTimeForStayOut);

        /// <summary>
        /// Turns on the time rule of the stay-out policy; read back through
        /// isStayOutPolicyReturnTimeActive.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setStayOutPolicyReturnTimeActive(bool stayOutPolicyReturnTimeActive);

        /// <summary>Setter for the stay out policy, which specifies the maximum number of stay outs, the maximum stay outs in a row and also
        /// the minimum number of recover hours after a stay out.</summary>
        /// <param name="totalStays">Specifies how many stay outs are allowed on resource level.</param>
        /// <param name="staysInRow">Specifies how many stay outs in a row are allowed.</param>
        /// <param name="minRecoverHours">Specifies how many hours of recovery are needed after a stay out.</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0, 0})]
        void setStaysOut(int totalStays, int staysInRow, int minRecoverHours);

        /// <summary>
        /// Paired with setConnectionTimeEfficiencyFactor.
        /// </summary>
        double getConnectionTimeEfficiencyFactor();

        /// <summary>
        /// Empty when no last-node distance limit is set.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
        global::java.util.Optional getMaxDrivingDistanceLastNode();

        /// <summary>
        /// Empty when no last-node time limit is set.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
        global::java.util.Optional getMaxDrivingTimeLastNode();

        /// <summary>
        /// Value in milliseconds, or empty when no free post-work driving time is set.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        global::java.util.Optional getMaxFreePostWorkDrivingTerminationTimeMillis();

        /// <summary>
        /// Empty when no pillar after-hours time is set.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        global::java.util.Optional getMaxPillarAfterHoursTime();

        /// <summary>Getter for the time, that the start of the route is allowed to be shifted.
        /// </summary>
        /// <returns>Shift time in milliseconds</returns>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        global::java.util.Optional getMaxRouteStartReductionTimeMillis();

        /// <summary>Getter for the time, that the start of the route is allowed to be shifted from the right to the left pillar.
        /// </summary>
        /// <returns>Shift time in milliseconds</returns>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        global::java.util.Optional getMaxRouteStartReductionTimeMillisPillar();

        /// <summary>
        /// Set by the second argument of setStaysOut.
        /// </summary>
        int getMaxStaysOutInRow();

        /// <summary>
        /// Set by the first argument of setStaysOut.
        /// </summary>
        int getMaxTotalStaysOut();

        /// <summary>
        /// Set by the third argument of setStaysOut, in hours.
        /// </summary>
        int getMinRecoverHours();

        /// <summary>
        /// Paired with setOverallVisitDurationEfficiencyFactor, which can reject its value.
        /// </summary>
        double getOverallVisitDurationEfficiencyFactor();

        /// <summary>Getter for the optional <see cref="T:com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot" /> attribute.</summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
        global::java.util.Optional getResourceDepot();

        /// <summary>
        /// Empty until setStayOutCycleDefinition has been called.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
        global::java.util.Optional getStayOutCycle();

        /// <summary>
        /// Holds the cycleStart given to setStayOutCycleDefinition.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/LocalDate;>;")]
        global::java.util.Optional getStayOutCycleStart();

        /// <summary>
        /// Plain double form of the stay-out distance; getStayOutPolicyReturnDistance returns it as
        /// a Quantity.
        /// </summary>
        double getStayOutPolicyMinDistance();

        /// <summary>
        /// Plain double form of the stay-out time; getStayOutPolicyReturnTime returns it as a
        /// Duration.
        /// </summary>
        double getStayOutPolicyMinTime();

        /// <summary>
        /// Empty when the free post-work driving time was set without the flag.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
        global::java.util.Optional isOnlyApplyFreePostWorkDrivingOnOvertime();

        /// <summary>Getter for the corresponding setter.</summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
        global::java.util.Optional isReductionTimeIncludedInWorkingTime();

        /// <summary>Getter for the corresponding setter.</summary>
        /// <returns><c>True</c>, if the reduction times is only for driving time and not production time.</returns>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
        global::java.util.Optional isReductionTimeOnlyUsedForDriving();

        /// <summary>Getter for the corresponding setter: <see cref="M:com.draravan.jopt.member.unit.resource.IResource.setMaxRouteStartReductionTimePillar(java.time.Duration,System.Boolean)" /></summary>
        /// <returns><c>True</c>, if the reduction times is only for driving time and not production time.</returns>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
        global::java.util.Optional isReductionTimeOnlyUsedForDrivingPillar();

        /// <summary>
        /// Reflects setStayOutPolicyReturnDistanceActive.
        /// </summary>
        bool isStayOutPolicyReturnDistanceActive();

        /// <summary>
        /// Reflects setStayOutPolicyReturnTimeActive.
        /// </summary>
        bool isStayOutPolicyReturnTimeActive();

        /// <summary>
        /// Obsolete; setCapacity sets all capacity dimensions at once.
        /// </summary>
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void addCapacity(double capacity);

        /// <summary>
        /// Sets the capacity, the minimal degraded capacity and the degradation per stop together;
        /// each array index is one load dimension.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0, 0})]
        void setCapacity(double[] capacity, double[] minDegratedCapacity, double[] capacityDegPerStop);

        /// <summary>
        /// Sets the distance and the time of the stay-out policy in one call.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/time/Duration;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        void setStayOutPolicy(global::javax.measure.Quantity minDistanceForStayOut, global::java.time.Duration minTimeForStayOut);

        /// <summary>
        /// Obsolete.
        /// </summary>
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        [global::java.lang.DeprecatedAttribute]
        bool setMaxFlexPreWorkingHoursDrvingTime(global::java.time.Duration preWorkTime);

        /// <summary>
        /// Obsolete; the distance and time rules have their own switches.
        /// </summary>
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setStayOutPolicyActive(bool stayOutPolicyActive);

        /// <summary>
        /// Obsolete; the Quantity and Duration overload replaces this one.
        /// </summary>
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        [global::java.lang.DeprecatedAttribute]
        void setStayOutPolicy(double minDistanceMeter, double minTimeSeconds);

        /// <summary>
        /// The single-argument overload; it does not set the only-on-overtime flag.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration nonPenalizedDrivingHomeOnOwnTimeDuration);

        /// <summary>Gets the minimum time span to wait at a stayed out location.</summary>
        global::java.time.Duration getStayOutPolicyReturnTime();

        /// <summary>Gets the distance level, which must be exceeded by a duty day route to return home (stay out policy rule).</summary>
        [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
        global::javax.measure.Quantity getStayOutPolicyReturnDistance();
    }
}
