namespace com.draravan.jopt.config.convert.transformation
{
    using ExportTarget = com.draravan.jopt.config.convert.ExportTarget;

    // The export of an optimization (or of an entity alone) into a configuration, built from the
    // conversion functions of ConvertOptimization.cs.
    public partial class ConvertOptimization
    {
        /// <summary>
        /// Exports the target as a configuration: its nodes, resources, node relations and
        /// connections, the extension part from the manifest, and a solution when an entity is
        /// available (the target's entity, or the optimization's work entity). attachAllDetails
        /// exports the details of every route element. Any element that cannot be converted
        /// fails the result.
        /// </summary>
        public static Result toConfig(ExportTarget target, com.draravan.jopt.config.types.ext.IConfigExtensionManifest manifest, bool attachAllDetails)
        {
            // The target is either an optimization or an entity. The match for the other kind
            // gives an empty Optional, and identity just unwraps the held object.
            java.util.Optional optimizationOpt = target.matchOptimization(java.util.function.Function.identity());
            java.util.Optional entityOpt = target.matchEntity(java.util.function.Function.identity());
            // With an optimization, its work entity replaces whatever matchEntity gave. A null
            // work entity leaves entityOpt empty, and then no solution is exported.
            if (optimizationOpt.isPresent())
            {
                optimizationOpt.ifPresent(new LogConversionConsumer());
                entityOpt = java.util.Optional.ofNullable(((com.draravan.jopt.framework.body.IOptimization)optimizationOpt.get()).getWorkEntity());
            }
            else
            {
                entityOpt.ifPresent(new LogWithoutOptimizationConsumer());
            }

            // An optimization's entity goes to the entity consumer the optimization gives.
            java.util.Optional entityConsumer = target.matchOptimization(new OptimizationConsumerFactory());
            // The consumer only exists for an optimization target. An entity given alone is not
            // handed to any consumer.
            if (entityConsumer.isPresent())
            {
                entityOpt.ifPresent((java.util.function.Consumer)entityConsumer.get());
            }

            // At least one of the two matches must succeed: the get() below assumes targetElements
            // is present.
            java.util.Optional targetElements = target.matchOptimization(new AllElementsFunction());
            if (!targetElements.isPresent())
            {
                targetElements = target.matchEntity(new AllEntityElementsFunction());
            }
            // The elements of the target's entity arranger (nodes, resources, pillars) that the
            // target does not hold itself, such as an entity's nodes that no route holds, are
            // exported too.
            java.util.Optional arranger = target.matchOptimization(new ArrangerOfOptimizationFunction());
            if (!arranger.isPresent())
            {
                arranger = target.matchEntity(new EntityArrangerFunction());
            }
            // The target's own elements come first and the arranger's follow. distinct() keeps the
            // first of any element held by both. Without an arranger only the target's elements
            // are exported.
            java.util.List elements = (java.util.List)java.util.stream.Stream.concat(((java.util.Collection)targetElements.get()).stream(), ((java.util.Collection)arranger.map(new ArrangerElementsFunction()).orElse(com.google.common.collect.ImmutableList.of())).stream()).distinct().collect(java.util.stream.Collectors.toList());
            // Built once, because both the node conversion and the relation export need the nodes.
            java.util.List coreNodes = (java.util.List)elements.stream().filter(new InstanceOfElementPredicate(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.INode>.Value)).map(new NodeCastFunction(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.INode>.Value)).collect(java.util.stream.Collectors.toList());
            // One node that fails conversion fails the whole sequence, and with it the export.
            Result nodes = Result.sequence(coreNodes.stream().map(new ToNodeFunction()));
            Result resources = Result.sequence(elements.stream().filter(new ElementInstancePredicate(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.resource.IResource>.Value)).map(new ResourceCastFunction(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.resource.IResource>.Value)).map(new ToResourceFunction()));
            // A relation is held by its master node and by each related node, so each one is
            // exported once.
            Result relations = Result.sequence(coreNodes.stream().flatMap(new NodeRelationStreamFunction()).distinct().map(new ToRelationFunction()));
            // With an optimization its node connector chooses the connections; an entity alone
            // gives the connections cached on its elements.
            java.util.List coreConnections = (java.util.List)target.matchOptimization(new ConnectionsFromOptimizationFunction(elements, target)).orElseGet(new CachedConnectionsSupplier(elements));
            Result connections = Result.sequence(coreConnections.stream().map(new ToElementConnectionFunction()));
            // One timestamp, taken at export time, is shared by everything the route builder
            // creates.
            java.lang.Long createdTimeStamp = java.lang.Long.valueOf(java.lang.System.currentTimeMillis());
            // The extension part from the manifest is one of the combined inputs, so a failure
            // there fails the export like any element.
            return Result.map(nodes, resources, relations, connections, manifest.convertToConfig(target), new BuildRouteFunctionFactory(attachAllDetails, target, createdTimeStamp, entityOpt));
        }

        /// <summary>
        /// Used only for entity targets. distinct() drops a connection that more than one element
        /// returns.
        /// </summary>
        private sealed class CachedConnectionsSupplier : object, java.util.function.Supplier
        {
            private readonly java.util.List elements;

            internal CachedConnectionsSupplier(java.util.List elements)
            {
                this.elements = elements;
            }

            public object get()
            {
                return elements.stream().flatMap(new ElementConnectionStreamFunction()).distinct().collect(java.util.stream.Collectors.toList());
            }
        }

        // Core load and capacity arrays stay null until set; null exports as an empty list.
        private static java.util.List AsList(double[] values)
        {
            return values == null ? com.google.common.collect.ImmutableList.of() : com.google.common.primitives.Doubles.asList(values);
        }

        /// <summary>
        /// The config node of a core node: its type (built by toNode), opening hours, visit
        /// durations, the converted qualifications and constraints, and every flag and value the
        /// core node holds.
        /// </summary>
        private static com.draravan.jopt.config.types.Node BuildNode(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.config.types.NodeType nodeType, java.util.List qualifications, java.util.List constraints)
        {
            // Every exported node must also be an IOptimizationElement, otherwise the cast throws.
            com.draravan.jopt.member.unit.IOptimizationElement element = (com.draravan.jopt.member.unit.IOptimizationElement)node;
            // A node's duty hours must all be opening hours, otherwise the cast function fails.
            java.util.List openingHours = (java.util.List)element.getDutyHours().stream().map(new OpeningHoursCastFunction(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.hours.IOpeningHours>.Value)).collect(java.util.stream.Collectors.toList());
            com.draravan.jopt.member.unit.color.INodeColor color = node.getNodeColor();
            com.draravan.jopt.config.types.Node.Builder builder = (com.draravan.jopt.config.types.Node.Builder)com.draravan.jopt.config.types.Node.builder();
            builder.id(element.getId())
                .type(nodeType)
                .visitDuration(java.time.Duration.ofMillis(node.getBaseVisitDurationMillis()))
                .addAllOpeningHours(toOpeningHours(openingHours))
                .addAllConstraints(constraints)
                .addAllQualifications(qualifications)
                .extraInfo(element.getExtraInfo())
                .locationId(java.util.Optional.ofNullable(element.getLocationId()))
                .constraintAliasId(element.getConstraintAliasId())
                .addAllLoad(AsList(node.getLoad()))
                .lockdownTime(node.getLockdownTime())
                .fixCost(java.lang.Double.valueOf(node.getFixCost()))
                .priority(node.getImportance())
                .priorityFirst(node.getFirstNodeInRouteImportance())
                .priorityLast(node.getLastNodeInRouteImportance())
                .isStayNode(node.isStayNode())
                .isWorkNode(node.isWorkNode())
                .isUnassigned(node.isUnassigned())
                .isWaitOnEarlyArrival(node.isWaitOnEarlyArrival())
                .isWaitOnEarlyArrivalFirstNode(node.isWaitOnEarlyArrivalFirstNode())
                .isOpeningHoursIncludesDuration(node.isDutyHoursIncludesVisitDuration())
                .isOptional(node.isOptional())
                .isCausingIdleTimeCost(node.isCausingIdleTimeCost())
                .isOptimizable(node.isOptimizable())
                .nodeColor(com.draravan.jopt.config.types.NodeColor.of(color.getNodeColorCode(), color.getNodeColorId(), color.getCountValue()))
                .minAutoFilterProtectedExecutions(node.getCurrentLeftAutoFilterProtectedExecutions())
                .nodeDepot(node.getNodeDepot())
                .routeDependentVisitDuration(node.hasRouteDependentVisitDuration())
                .allowMoveToReduceFlexTime(node.isAllowMoveToReduceFlexTime())
                .minVisitDuration(java.time.Duration.ofMillis(node.getMinVisitDurationMillis()))
                .jointVisitDuration(java.time.Duration.ofMillis(node.getBaseJointVisitDurationMillis()));
            // Only offered nodes carry the offered-node part, with their own multiplier. Other
            // nodes leave it unset.
            if (node.isOfferedNode())
            {
                builder.offeredNode(com.draravan.jopt.config.types.OfferedNode.of().withIndividualMultiplier(node.getIndividualOfferedNodeMultiplier()));
            }
            // The core defaults (no unload-all, dimensions -1) mean no load dimension was set.
            if (node.isUnloadAll() || node.getUnloadAllDimension() != -1 || node.getTotalLoadDimension() != -1)
            {
                builder.loadDimension(com.draravan.jopt.config.types.LoadDimension.of(node.getUnloadAllDimension(), node.getTotalLoadDimension(), node.isUnloadAll()));
            }
            // The stay-at-start duration is exported only for return-start nodes.
            if (node.isReturnStart())
            {
                builder.returnStartDuration(node.getStayAtStartDuration());
            }
            return builder.build();
        }

        /// <summary>
        /// The config resource of a core resource: its type, position, working hours, limits,
        /// costs, stays-out and reduction settings, and the converted qualifications and
        /// constraints.
        /// </summary>
        private static com.draravan.jopt.config.types.Resource buildNewRes(com.draravan.jopt.member.unit.resource.IResource resource, java.util.List qualifications, java.util.List constraints, com.draravan.jopt.config.types.ResourceType resourceType)
        {
            // Every exported resource must be both an IOptimizationElement and an IBasicResource,
            // otherwise one of these casts throws.
            com.draravan.jopt.member.unit.IOptimizationElement element = (com.draravan.jopt.member.unit.IOptimizationElement)resource;
            com.draravan.jopt.member.unit.resource.IBasicResource basic = (com.draravan.jopt.member.unit.resource.IBasicResource)resource;
            java.util.List workingHours = (java.util.List)element.getDutyHours().stream().map(new WorkingHoursCastFunction(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.hours.IWorkingHours>.Value)).collect(java.util.stream.Collectors.toList());
            com.draravan.jopt.config.types.Resource.Builder builder = (com.draravan.jopt.config.types.Resource.Builder)com.draravan.jopt.config.types.Resource.builder();
            builder.id(element.getId())
                .type(resourceType)
                .position(element.getPosition().withLocationId(element.getLocationId()))
                .maxTime(basic.getMaxWorkingTime())
                .maxDistance(basic.getMaxWorkingDistance())
                .addAllWorkingHours(toWorkingHours(workingHours))
                .extraInfo(element.getExtraInfo())
                .locationId(java.util.Optional.ofNullable(element.getLocationId()))
                .constraintAliasId(element.getConstraintAliasId())
                .addAllCapacity(AsList(resource.getCapacity()))
                .addAllInitialLoad(AsList(resource.getInitialLoad()))
                .addAllMinDegratedCapacity(AsList(resource.getMinimalDegratedCapacity()))
                .addAllCapacityDegPerStop(AsList(resource.getCapacityDegradationPerStop()))
                .maxPillarAfterHoursTime(resource.getMaxPillarAfterHoursTime())
                .maxDriveTimeFirstNode(resource.getMaxDrivingTimeFirstNode())
                .maxDriveDistanceFirstNode(resource.getMaxDrivingDistanceFirstNode())
                .maxDriveTimeLastNode(resource.getMaxDrivingTimeLastNode())
                .maxDriveDistanceLastNode(resource.getMaxDrivingDistanceLastNode())
                .kilometerCost(basic.getPerKilometerCost())
                .hourCost(basic.getPerHourCost())
                .productionHourCost(basic.getPerHourProductionCost())
                .fixCost(basic.getFixCost())
                .skillEfficiencyFactor(basic.getSkillEfficiencyFactor())
                .acceptableOvertime(java.time.Duration.ofMillis((long)(basic.getAcceptableOvertimeSeconds() * 1000.0)))
                .strictOvertime(java.time.Duration.ofMillis((long)(basic.getStrictOvertimeLimitSeconds() * 1000.0)))
                .acceptableOverdistance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(basic.getAcceptableOverdistanceMeter()), tec.units.ri.unit.Units.METRE))
                .strictOverdistance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(basic.getStrictOverdistanceLimitMeter()), tec.units.ri.unit.Units.METRE))
                .averageSpeed(basic.getAvgSpeed())
                .addAllQualifications(qualifications)
                .constraints(constraints)
                .connectionTimeEfficiencyFactor(resource.getConnectionTimeEfficiencyFactor())
                .overallVisitDurationEfficiency(resource.getOverallVisitDurationEfficiencyFactor())
                .resourceDepot(resource.getResourceDepot());
            // A destination is written only when the alternate destination is active and a
            // position exists. Otherwise the config leaves it unset.
            if (basic.hasAlternateDestination() && basic.getDestinationPosition() != null)
            {
                builder.destinationPosition(basic.getDestinationPosition());
            }
            // A maximum of zero or less exports no stay-out definition at all, whatever the
            // per-row and recovery values are.
            if (resource.getMaxTotalStaysOut() > 0)
            {
                builder.stayOutDefinition(com.draravan.jopt.config.types.StayOutDefinition.of(resource.getMaxTotalStaysOut(), resource.getMaxStaysOutInRow(), java.time.Duration.ofHours(resource.getMinRecoverHours())));
            }
            // A cycle needs both its length and its start. If either one is missing, nothing is
            // exported.
            if (resource.getStayOutCycle().isPresent() && resource.getStayOutCycleStart().isPresent())
            {
                builder.stayOutCycleDefinition(com.draravan.jopt.config.types.StayOutCycleDefinition.of((java.time.Duration)resource.getStayOutCycle().get(), (java.time.LocalDate)resource.getStayOutCycleStart().get()));
            }
            if (resource.isStayOutPolicyReturnTimeActive())
            {
                builder.stayOutPolicyTime(resource.getStayOutPolicyReturnTime());
            }
            if (resource.isStayOutPolicyReturnDistanceActive())
            {
                builder.stayOutPolicyDistance(resource.getStayOutPolicyReturnDistance());
            }
            if (resource.getMaxRouteStartReductionTimeMillis().isPresent())
            {
                // A missing flag falls back to true, which is also the config default of
                // isReductionTimeOnlyUsedForDriving.
                bool onlyDriving = (bool)((java.lang.Boolean)resource.isReductionTimeOnlyUsedForDriving().orElse(java.lang.Boolean.TRUE)).booleanValue();
                builder.startReductionTimeDefinition(com.draravan.jopt.config.types.StartReductionTimeDefinition.of(java.time.Duration.ofMillis(((java.lang.Long)resource.getMaxRouteStartReductionTimeMillis().get()).longValue()), onlyDriving));
            }
            if (resource.getMaxRouteStartReductionTimeMillisPillar().isPresent())
            {
                bool onlyDrivingPillar = ((java.lang.Boolean)resource.isReductionTimeOnlyUsedForDrivingPillar().orElse(java.lang.Boolean.TRUE)).booleanValue();
                builder.startReductionTimePillarDefinition(com.draravan.jopt.config.types.StartReductionTimePillarDefinition.of(java.time.Duration.ofMillis(((java.lang.Long)resource.getMaxRouteStartReductionTimeMillisPillar().get()).longValue()), onlyDrivingPillar));
            }
            if (resource.isReductionTimeIncludedInWorkingTime().isPresent())
            {
                builder.startReductionTimeIncludeDefinition(com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.of(((java.lang.Boolean)resource.isReductionTimeIncludedInWorkingTime().get()).booleanValue()));
            }
            if (basic.getFlexTimeMillis().isPresent())
            {
                builder.flexTime(java.time.Duration.ofMillis(((java.lang.Long)basic.getFlexTimeMillis().get()).longValue()));
            }
            if (resource.getMaxFreePostWorkDrivingTerminationTimeMillis().isPresent())
            {
                builder.postFlexTime(java.time.Duration.ofMillis(((java.lang.Long)resource.getMaxFreePostWorkDrivingTerminationTimeMillis().get()).longValue()));
                // A missing flag falls back to false, which is the config default of
                // postFlexTimeOnlyOnOvertime.
                builder.postFlexTimeOnlyOnOvertime(((java.lang.Boolean)resource.isOnlyApplyFreePostWorkDrivingOnOvertime().orElse(java.lang.Boolean.FALSE)).booleanValue());
            }
            // Always set, whether or not the core holds a value.
            builder.co2emissionFactor(resource.getAverageCO2EmissionFactor());
            return builder.build();
        }
    }
}
