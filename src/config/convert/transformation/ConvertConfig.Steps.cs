using System;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using java.util.stream;
using com.draravan.jopt.member.unit.color;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.condition.type;
using com.draravan.jopt.member.unit.condition.typewithexpertise;
using com.draravan.jopt.member.unit.condition.workinghour;
using com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints;
using com.draravan.jopt.member.unit.hours;
using Types = com.draravan.jopt.config.types;
using PostCodes = com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode;
using ZoneNumbers = com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber;

namespace com.draravan.jopt.config.convert.transformation
{
	// Conversion steps from config types to core types that the rest of ConvertConfig calls; each
	// uses the helper classes of ConvertConfig.cs written for it.
	public partial class ConvertConfig
	{
		/// <summary>A map of string keys and values as Properties.</summary>
		public static Properties toProperties(Map map)
		{
			Properties properties = new Properties();
			map.forEach(new PropertyWriter(properties));
			return properties;
		}

		/// <summary>
		/// A config qualification as a core qualification, by its type. An unknown type gives a
		/// failure, which fails the owning node, resource or working hours.
		/// </summary>
		public static Result toQualification(Types.Qualification qualification)
		{
			Types.QualificationType type = qualification.type();
			if (type is Types.TypeQualification)
			{
				TypeQualification typeQualification = new TypeQualification();
				((Types.TypeQualification)type).typeNames().stream().forEach(new TypeNameQualificationAdder(typeQualification));
				return Result.success(typeQualification);
			}
			if (type is Types.TypeWithExpertiseQualification)
			{
				TypeWithExpertiseQualification expertiseQualification = new TypeWithExpertiseQualification();
				((Types.TypeWithExpertiseQualification)type).typesWithExpertise().stream().forEach(new TypeWithExpertiseQualificationAdder(expertiseQualification));
				return Result.success(expertiseQualification);
			}
			if (type is Types.UKPostCodeQualification)
			{
				Types.UKPostCodeQualification ukQualification = (Types.UKPostCodeQualification)type;
				PostCodes.UKPostCodeQualification postCodeQualification = new PostCodes.UKPostCodeQualification(ConvertQualificationPostCode(ukQualification.myCode()));
				ukQualification.myExtraCodes().stream().map(new UKPostCodeConverter()).forEach(new UKPostCodeExtraCodeAdder(postCodeQualification));
				return Result.success(postCodeQualification);
			}
			if (type is Types.ZoneNumberQualification)
			{
				Types.ZoneNumberQualification zoneQualification = (Types.ZoneNumberQualification)type;
				ZoneNumbers.ZoneNumberQualification zoneNumberQualification = new ZoneNumbers.ZoneNumberQualification(ConvertZoneNumber(zoneQualification.myCode()));
				zoneQualification.myExtraCodes().stream().map(new ZoneNumberQualificationConverter(zoneQualification)).forEach(new ZoneNumberExtraCodeAdder(zoneNumberQualification));
				return Result.success(zoneNumberQualification);
			}
			return Result.failure("Unknown Qualification type in Config: " + qualification);
		}

		/// <summary>
		/// A node-level config constraint as a core constraint, hard or soft as configured. An
		/// unknown type gives a failure, which fails the node.
		/// </summary>
		public static Result toIConstraint(Types.Constraint constraint)
		{
			IConstraint innerConstraint;
			Types.ConstraintType type = constraint.type();
			if (type is Types.BindingResourceConstraint)
			{
				BindingResourceConstraint binding = new BindingResourceConstraint();
				((Types.BindingResourceConstraint)type).resources().stream().forEach(new BindingResourceAdder(binding));
				innerConstraint = binding;
			}
			else if (type is Types.ExcludingResourceConstraint)
			{
				ExcludingResourceConstraint excluding = new ExcludingResourceConstraint();
				((Types.ExcludingResourceConstraint)type).resources().stream().forEach(new ExcludingResourceAdder(excluding));
				innerConstraint = excluding;
			}
			else if (type is Types.TypeConstraint)
			{
				TypeConstraint typeConstraint = new TypeConstraint();
				((Types.TypeConstraint)type).typeNames().stream().forEach(new TypeNameConstraintAdder(typeConstraint));
				innerConstraint = typeConstraint;
			}
			else if (type is Types.TypeWithExpertiseConstraint)
			{
				Types.TypeWithExpertiseConstraint expertise = (Types.TypeWithExpertiseConstraint)type;
				TypeWithExpertiseConstraint expertiseConstraint = new TypeWithExpertiseConstraint(expertise.costModel());
				expertise.typesWithExpertise().stream().forEach(new TypeWithExpertiseConstraintAdder(expertiseConstraint));
				innerConstraint = expertiseConstraint;
			}
			else
			{
				return Result.failure("Unknown Constraint type in Config: " + constraint);
			}
			innerConstraint.setIsHard(constraint.isHard());
			return Result.success(innerConstraint);
		}

		/// <summary>Adds the colour capacities to the working hours, in list order.</summary>
		private static void AddNodeColorCapacities(WorkingHours hours, List capacities)
		{
			((Collection)capacities).stream().map(new NodeColorCapacityConverter()).forEach(new WorkingHoursColorCapacityAdder(hours));
		}

		/// <summary>
		/// Adds the working-hours-level constraints. Types that have no working-hours-level form
		/// convert to null and are skipped.
		/// </summary>
		private static void AddWorkingHoursConstraints(WorkingHours hours, List constraints)
		{
			WorkingHoursLevelConstraintConverter converter = new WorkingHoursLevelConstraintConverter();
			WorkingHoursLevelConstraintAdder adder = new WorkingHoursLevelConstraintAdder(hours);
			Iterator it = constraints.iterator();
			while (it.hasNext())
			{
				object converted = converter.apply(it.next());
				if (converted != null)
				{
					adder.accept(converted);
				}
			}
		}

		/// <summary>
		/// A multi-route config constraint as a core working-hours penalty with its colour items and
		/// its linked routes (mirror pairs); a type that has no multi-route form converts to null.
		/// </summary>
		private static object toMultiWorkingHoursLevelConstraint(Types.Constraint constraint)
		{
			Types.ConstraintType type = constraint.type();
			if (type is Types.NodeColorMultiRouteConstraint)
			{
				NodeColorMultiRouteConstraint2 penalty = new NodeColorMultiRouteConstraint2();
				((Types.NodeColorMultiRouteConstraint)type).nodeColorCapacities().stream().map(new NodeColorCapacityConverter()).forEach(new NodeColorCapacityForwarder(penalty));
				penalty.SetMirrorItem((List)((Types.NodeColorMultiRouteConstraint)type).mirrorItem().pairs().stream().map(new StringIntegerPairToPair()).collect(Collectors.toList()));
				return penalty;
			}
			if (type is Types.AbsoluteNodeColorMultiRouteConstraint)
			{
				AbsoluteNodeColorMultiRouteConstraint2 penalty = new AbsoluteNodeColorMultiRouteConstraint2();
				((Types.AbsoluteNodeColorMultiRouteConstraint)type).absoluteNodeColorCapacities().stream().map(new AbsoluteNodeColorCapacityConverter()).forEach(new AbsoluteNodeColorCapacityForwarder(penalty));
				penalty.SetMirrorItem((List)((Types.AbsoluteNodeColorMultiRouteConstraint)type).mirrorItem().pairs().stream().map(new StringIntegerPairEntryConverter()).collect(Collectors.toList()));
				return penalty;
			}
			return null;
		}

		/// <summary>Adds the multi-route penalties; constraints without a multi-route form are skipped.</summary>
		private static void AddMultiWorkingHoursConstraints(WorkingHours hours, List constraints)
		{
			MultiWorkingHoursConstraintConverter converter = new MultiWorkingHoursConstraintConverter();
			WorkingHoursConstraintAdder adder = new WorkingHoursConstraintAdder(hours);
			Iterator it = constraints.iterator();
			while (it.hasNext())
			{
				object converted = converter.apply(it.next());
				if (converted != null)
				{
					adder.accept(converted);
				}
			}
		}

		/// <summary>
		/// Adds the qualifications that convert; one of an unknown type is left out rather than
		/// failing the working hours.
		/// </summary>
		private static void AddWorkingHoursQualifications(WorkingHours hours, List qualifications)
		{
			((Collection)qualifications).stream().map(new QualificationConverter()).map(new ResultToOptionConverter()).filter(new PresentOptionalPredicate()).map(new OptionalQualificationSelector()).forEach(new WorkingHoursQualificationAdder(hours));
		}

		/// <summary>
		/// Sets everything of the config node that its constructor did not take on the core node,
		/// then adds the converted constraints and qualifications. Returns the core node.
		/// </summary>
		private static object AttachNodeParts(com.draravan.jopt.member.unit.node.INode basicNode, Types.Node node, List qualifications, List constraints)
		{
			node.extraInfo().ifPresent(new NodeExtraInfoSetter(basicNode));
			node.locationId().ifPresent(new NodeLocationIdSetter(basicNode));
			node.constraintAliasId().ifPresent(new NodeConstraintAliasSetter(basicNode));
			node.offeredNode().ifPresent(new OfferedNodeAssigner(basicNode));
			node.loadDimension().ifPresent(new LoadDimensionAssigner(basicNode));
			basicNode.setLoad(node.load().stream().mapToDouble(new DoubleValueUnboxer()).toArray());
			node.lockdownTime().ifPresent(new LockdownTimeAssigner(basicNode));
			basicNode.setFixCost(node.fixCost().doubleValue());
			basicNode.setImportance(node.priority());
			basicNode.setFirstNodeInRouteImportance(node.priorityFirst());
			basicNode.setLastNodeInRouteImportance(node.priorityLast());
			basicNode.setIsStayNode(node.isStayNode());
			basicNode.setIsWorkNode(node.isWorkNode());
			basicNode.setUnassigned(node.isUnassigned());
			basicNode.setWaitOnEarlyArrival(node.isWaitOnEarlyArrival());
			basicNode.setWaitOnEarlyArrivalFirstNode(node.isWaitOnEarlyArrivalFirstNode());
			basicNode.setIsDutyHoursIncludesVisitDuration(node.isOpeningHoursIncludesDuration());
			basicNode.setIsOptional(node.isOptional());
			basicNode.setIsCausingIdleTimeCost(node.isCausingIdleTimeCost());
			basicNode.setNodeColor(new NodeColor(node.nodeColor().colorCode(), node.nodeColor().colorId(), node.nodeColor().countValue()));
			basicNode.setMinAutoFilterProtectedExecutions(node.minAutoFilterProtectedExecutions());
			node.nodeDepot().ifPresent(new NodeDepotSetter(basicNode));
			basicNode.setHasRouteDependentVisitDuration(node.routeDependentVisitDuration());
			basicNode.setAllowMoveToReduceFlexTime(node.allowMoveToReduceFlexTime());
			basicNode.setMinimalVisitDuration(node.minVisitDuration());
			basicNode.setJointVisitDuration(node.jointVisitDuration());
			node.returnStartDuration().ifPresent(new NodeReturnStartSetter(basicNode));
			((Collection)constraints).stream().forEach(new NodeConstraintAdder(basicNode));
			((Collection)qualifications).stream().forEach(new NodeQualificationAdder(basicNode));
			// Set last: a node that is not optimizable keeps the lockdown time set above.
			basicNode.setOptimizable(node.isOptimizable());
			return basicNode;
		}

		/// <summary>
		/// Sets everything of the config resource that its constructor did not take on the core
		/// resource, then adds the converted constraints and qualifications. Returns the core
		/// resource.
		/// </summary>
		private static object AttachResourceParts(com.draravan.jopt.member.unit.resource.IResource basicResource, Types.Resource resource, List qualifications, List constraints)
		{
			com.draravan.jopt.member.unit.resource.IBasicResource basic = (com.draravan.jopt.member.unit.resource.IBasicResource)basicResource;
			resource.extraInfo().ifPresent(new ResourceExtraInfoSetter(basicResource));
			resource.locationId().ifPresent(new ResourceLocationIdSetter(basicResource));
			resource.constraintAliasId().ifPresent(new ResourceConstraintAliasSetter(basicResource));
			resource.destinationPosition().ifPresent(new ResourceDestinationSetter(basicResource));
			resource.stayOutDefinition().ifPresent(new ResourceStayOutSetter(basicResource));
			resource.stayOutCycleDefinition().ifPresent(new ResourceStayOutCycleSetter(basicResource));
			resource.stayOutPolicyTime().ifPresent(new ResourceStayOutReturnTimeSetter(basicResource));
			resource.stayOutPolicyDistance().ifPresent(new ResourceStayOutReturnDistanceSetter(basicResource));
			basicResource.setCapacity(resource.capacity().stream().mapToDouble(new MaxUsageUnboxer()).toArray());
			if (!resource.minDegratedCapacity().isEmpty())
			{
				basicResource.setMinimalDegratedCapacity(resource.minDegratedCapacity().stream().mapToDouble(new MinUsageUnboxer()).toArray());
			}
			if (!resource.capacityDegPerStop().isEmpty())
			{
				basicResource.setCapacityDegradationPerStop(resource.capacityDegPerStop().stream().mapToDouble(new AverageValueUnboxer()).toArray());
			}
			if (!resource.initialLoad().isEmpty())
			{
				basicResource.setInitialLoad(resource.initialLoad().stream().mapToDouble(new Co2FactorUnboxer()).toArray());
			}
			// The resource-wide pre-work driving time and its driving-only flag come first, where the
			// config holds one; an explicit start reduction definition below replaces them.
			if (!resource.preWorkDrivingTime().isZero())
			{
				basicResource.setMaxRouteStartReductionTime(resource.preWorkDrivingTime(), resource.isReductionTimeOnlyUsedForDriving());
			}
			basicResource.setReductionTimeIsIncludedInWorkingTime(resource.isReductionTimeIncludedInTotalWorkingTime());
			resource.startReductionTimeDefinition().ifPresent(new ResourceStartReductionSetter(basicResource));
			resource.startReductionTimePillarDefinition().ifPresent(new ResourceStartReductionPillarSetter(basicResource));
			resource.startReductionTimeIncludeDefinition().ifPresent(new ResourceReductionIncludeSetter(basicResource));
			resource.flexTime().ifPresent(new ResourceFlexTimeSetter(basicResource));
			resource.postFlexTime().ifPresent(new ResourcePostFlexTimeSetter(basicResource, resource));
			resource.maxPillarAfterHoursTime().ifPresent(new ResourceMaxPillarAfterHoursSetter(basicResource));
			resource.maxDriveTimeFirstNode().ifPresent(new FirstNodeTimeSetter(basicResource));
			resource.maxDriveDistanceFirstNode().ifPresent(new FirstNodeDistanceSetter(basicResource));
			resource.maxDriveTimeLastNode().ifPresent(new LastNodeTimeSetter(basicResource));
			resource.maxDriveDistanceLastNode().ifPresent(new LastNodeDistanceSetter(basicResource));
			basic.setPerKilometerCost(resource.kilometerCost());
			basic.setPerHourCost(resource.hourCost());
			basic.setPerHourProductionCost(resource.productionHourCost());
			basic.setFixCost(resource.fixCost());
			basic.setSkillEfficiencyFactor(resource.skillEfficiencyFactor());
			// -1 is the config's "not set": the resource keeps its own unset limit, which the setters
			// would store as 0.
			if (resource.acceptableOvertime().getSeconds() != -1L)
			{
				basic.setAcceptableOvertime(resource.acceptableOvertime());
			}
			if (resource.strictOvertime().getSeconds() != -1L)
			{
				basic.setStrictOvertimeLimit(resource.strictOvertime());
			}
			if (resource.acceptableOverdistance().getValue().doubleValue() != -1d)
			{
				basic.setAcceptableOverdistance(resource.acceptableOverdistance());
			}
			if (resource.strictOverdistance().getValue().doubleValue() != -1d)
			{
				basic.setStrictOverdistanceLimit(resource.strictOverdistance());
			}
			basic.setAvgSpeed(resource.averageSpeed());
			basicResource.setConnectionTimeEfficiencyFactor(resource.connectionTimeEfficiencyFactor());
			basicResource.setOverallVisitDurationEfficiencyFactor(resource.overallVisitDurationEfficiency());
			resource.co2emissionFactor().ifPresent(new Co2FactorSetter(basicResource));
			resource.resourceDepot().ifPresent(new ResourceDepotSetter(basicResource));
			((Collection)constraints).stream().forEach(new ResourceConstraintAdder(basicResource));
			((Collection)qualifications).stream().forEach(new ResourceQualificationAdder(basicResource));
			return basicResource;
		}

		/// <summary>
		/// Writes the converted parts into the optimization: the nodes and resources, then the
		/// relations (registered with their nodes) and the connections, the earlier solution as
		/// initial entity, the options, the run ident and creator, and last the extension.
		/// </summary>
		private static void ApplyToOptimization(List nodes, Map nodeMap, Map resourceMap, List relations, List connections, Optional solution, Types.OptimizationConfig config, Consumer extensionConsumer, com.draravan.jopt.framework.body.IOptimization optimization)
		{
			((Collection)nodes).stream().forEach(new NodeElementAdder(optimization));
			// Nodes a carried solution left unassigned stay unassigned.
			optimization.getUnassignNodeManager().addUnassignedNodes((List)((Collection)nodes).stream().filter(new UnassignedNodePredicate()).collect(Collectors.toList()));
			((Collection)resourceMap.values()).stream().forEach(new ResourceElementAdder(optimization));
			((Collection)relations).stream().forEach(new RelationRegistrar());
			((Collection)connections).stream().forEach(new NodeConnectionPutter(optimization.getNodeConnector()));
			((Collection)connections).stream().forEach(new NodeConnectorItemRegistrar());
			solution.ifPresent(new InitialEntitySetter(optimization));
			config.optimizationOptions().ifPresent(new OptionsApplier(optimization));
			config.coreBuildOptions().ifPresent(new CoreBuildOptionsApplier(optimization));
			config.ident().ifPresent(new RunIdentSetter(optimization));
			config.creator().ifPresent(new CreatorSetter(optimization));
			extensionConsumer.accept(optimization);
		}

		/// <summary>The converted routes of a solution, in order, as one entity.</summary>
		private static object CombineRoutes(List routes)
		{
			com.draravan.jopt.member.bucket.entity.Entity entity = new com.draravan.jopt.member.bucket.entity.Entity();
			((Collection)routes).stream().forEach(new RouteAdder(entity));
			return entity;
		}

		/// <summary>
		/// A core route from a config route of an earlier solution: the resource and its working
		/// hours index, start and end element, the element lists, the pillars, the flags, the
		/// lock-down and inactive states and the converted element details. isFinalized follows
		/// from lock-down and inactive and is not set.
		/// </summary>
		private static object CreateLogicRoute(Types.Route route, com.draravan.jopt.member.unit.resource.IResource resource, java.lang.Integer index, com.draravan.jopt.config.convert.SetupCache cache, List details)
		{
			ElementLookup lookup = new ElementLookup(cache.elementEntries);
			com.draravan.jopt.member.bucket.route.LogicEntityRoute logicRoute = new com.draravan.jopt.member.bucket.route.LogicEntityRoute();
			logicRoute.setRouteId(route.id());
			logicRoute.setCurrentVisitingResource(resource, index.intValue());
			logicRoute.setRouteStart((com.draravan.jopt.member.unit.IOptimizationElement)lookup.apply(route.startElementId()));
			logicRoute.setRouteTermination((com.draravan.jopt.member.unit.IOptimizationElement)lookup.apply(route.endElementId()));
			logicRoute.setRouteOptimizableElements((List)route.optimizableElementIds().stream().map(lookup).collect(Collectors.toList()));
			logicRoute.setRouteNoneOptimizableElements((List)route.nonOptimizableElementIds().stream().map(lookup).collect(Collectors.toList()));
			logicRoute.setRouteOptionalOptimizableElements((List)route.optionalOptimizableElementIds().stream().map(lookup).collect(Collectors.toList()));
			logicRoute.setRoutePillars((List)route.pillarElementIds().stream().map(lookup).map(new PillarNodeCaster(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.IPillarNode>.Value)).collect(Collectors.toList()));
			route.flags().stream().forEach(new RouteFlagAdder(logicRoute));
			logicRoute.setIsLockedDown(route.isLockedDown());
			logicRoute.setIsInactive(route.isInactive());
			logicRoute.setEffectivePillarLatestArrivalOffsetMap(route.pillarLatestEffectiveArrivalOffsetMap());
			logicRoute.setAdditionalRouteStartOffset(route.additionalRouteStartOffset());
			((Collection)details).stream().forEach(new RouteDetailItemAdder(logicRoute));
			return logicRoute;
		}

		/// <summary>
		/// A config node relation as a core relation between the nodes of nodeMap (node id to
		/// core node). An unknown relation type, or a master or related node id that nodeMap does
		/// not hold, gives a failure.
		/// </summary>
		public static Result toNode2NodeRelation(Types.NodeRelation relation, Map nodeMap)
		{
			com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation innerRelation;
			Types.NodeRelationType type = relation.type();
			if (type is Types.TimeWindowNodeRelation)
			{
				Types.TimeWindowNodeRelation timeWindow = (Types.TimeWindowNodeRelation)type;
				com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation timeRelation = new com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation(timeWindow.minTimeDeviation(), timeWindow.maxTimeDeviation());
				timeRelation.setTimeComparisonJuncture(timeWindow.timeComparisonJuncture().isMasterNodeWorkingStart(), timeWindow.timeComparisonJuncture().isRelatedNodeWorkingStart());
				innerRelation = timeRelation;
			}
			else if (type is Types.SameVisitorNodeRelation)
			{
				com.draravan.jopt.member.unit.relation.node2node.visitor.RelativeVisitor2RelatedNodeRelation visitorRelation = new com.draravan.jopt.member.unit.relation.node2node.visitor.RelativeVisitor2RelatedNodeRelation();
				visitorRelation.setIsForcedSameVisitor();
				innerRelation = visitorRelation;
			}
			else if (type is Types.DifferentVisitorNodeRelation)
			{
				com.draravan.jopt.member.unit.relation.node2node.visitor.RelativeVisitor2RelatedNodeRelation visitorRelation = new com.draravan.jopt.member.unit.relation.node2node.visitor.RelativeVisitor2RelatedNodeRelation();
				visitorRelation.setIsForcedDifferentVisitor();
				innerRelation = visitorRelation;
			}
			else if (type is Types.MultiTimeWindowNodeRelation)
			{
				Types.MultiTimeWindowNodeRelation multi = (Types.MultiTimeWindowNodeRelation)type;
				com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation multiDayRelation = new com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation();
				multi.anchorDetails().ifPresent(new AnchorDetailsSetter(multiDayRelation));
				multiDayRelation.setIsForcedSameVisitor(multi.isNeedSameVisitor());
				multiDayRelation.setIsOverlapAllowed(multi.isOverlapAllowed());
				innerRelation = multiDayRelation;
			}
			else
			{
				return Result.failure("Unknown NodeRelation type in Config: " + relation);
			}
			com.draravan.jopt.member.unit.node.INode master = (com.draravan.jopt.member.unit.node.INode)nodeMap.get(relation.masterNodeId());
			if (master == null)
			{
				return Result.failure("Node relation names unknown master node '" + relation.masterNodeId() + "': " + relation);
			}
			List related = (List)relation.relatedNodeIds().stream().map(new NodeLookup(nodeMap)).collect(Collectors.toList());
			if (related.contains(null))
			{
				return Result.failure("Node relation names an unknown related node: " + relation);
			}
			innerRelation.setMasterNode(master);
			((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)innerRelation).setRelatedNodes(related);
			innerRelation.setRelationMode(relation.relationMode());
			return Result.success(innerRelation);
		}
	}
}
