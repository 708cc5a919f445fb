/*
 * Converts a parsed optimization configuration into optimizer objects in a fixed order. Resources
 * are converted first, then nodes (which may attach those resources by id), then node relations,
 * element connections, extension parts and an optional earlier solution, all of which resolve ids
 * through a SetupCache built from the node and resource maps. Every stage returns a Result, and
 * the stages are chained with Result.sequence, flatMap and map, so each stage receives the already
 * converted lists of the one before. The end value is a Consumer, built by a chain of curried
 * function objects that each capture one more converted list, and it writes everything into an
 * IOptimization only when accepted. Most nested classes are small Function, Consumer, Supplier or
 * Predicate implementations that bind captured objects and forward to a static helper here.
 * Several target types get a static reset or init call right before each construction.
 */
using java.time;
using java.util;
using java.util.function;
using java.util.stream;
using javax.measure;

using com.draravan.jopt.config.types.ext;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.color;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.condition.type;
using com.draravan.jopt.member.unit.condition.typewithexpertise;
using com.draravan.jopt.member.unit.condition.workinghour;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.node.@event;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.nodeedge.reduced;
using com.draravan.jopt.member.unit.nodeedge.time;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.relation.node2node;
using com.draravan.jopt.member.unit.relation.node2nodes.multiday;
using com.draravan.jopt.member.unit.resource;

using Types = com.draravan.jopt.config.types;
using PostCodes = com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode;
using ZoneNumbers = com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber;

namespace com.draravan.jopt.config.convert.transformation
{
	public partial class ConvertConfig : java.lang.Object
	{
		/// <summary>
		/// Resources are converted with toIResource and combined by Result.sequence into one Result
		/// holding a list. Only then does flatMap hand that list to ConfigNodesConverter, because
		/// node conversion needs the finished resource map to attach resources by id. If the chain
		/// succeeds, its value comes from the curried functions started in AssembleOptimization,
		/// which end in an OptimizationInitializer Consumer. No IOptimization is touched until a
		/// caller accepts that Consumer.
		/// </summary>
		public static Result toOptimization(Types.OptimizationConfig config, IConfigExtensionManifest @extension)
		{
			return Result.sequence(config.resources().stream().map(new ResourceConverter())).flatMap(new ConfigNodesConverter(config, @extension));
		}

		/// <summary>
		/// Turns the core properties of the build options into a Properties object through
		/// toProperties and stores it as the user entity core build options on the given
		/// optimization. The private ApplyBuildOptions reaches this, and through it so does
		/// CoreBuildOptionsApplier.
		/// </summary>
		public static void applyCoreBuildOptions(IOptimization opti, Types.CoreBuildOptions opts)
		{
			opti.setUserEntityCoreBuildOptions(toProperties(opts.buildCoreProperties()));
		}

		/// <summary>
		/// Converts the option properties through toProperties and passes them to addElement, the
		/// same IOptimization method that NodeElementAdder and ResourceElementAdder use for nodes
		/// and resources.
		/// </summary>
		public static void applyOptimizationOptions(IOptimization opti, Types.OptimizationOptions opts)
		{
			opti.addElement(toProperties(opts.properties()));
		}

		/// <summary>
		/// Returns the position of the first duty hour whose time window begins exactly at
		/// startTime, wrapped in an Optional. For example, with windows beginning at 08:00 and
		/// 12:00 and a startTime of 12:00, the result is Optional.of(1). An empty list or a start
		/// time with no match gives Optional.empty().
		/// </summary>
		private static Optional findDutyHourIndex(Instant startTime, List hours)
		{
			// Scans from index 0, so when two duty hours share the same begin the lower index
			// wins.
			for (int index = 0; index < hours.size(); index++)
			{
				// The comparison is Instant.equals, so the begin must match to the nanosecond; a
				// window that begins one millisecond later is not found.
				if (((IDutyHours)hours.get(index)).getTimeWindow().getBegin().equals(startTime))
				{
					// The boxed index becomes the working hours index that toRoute and
					// toRouteDetailItem pass on into the route and detail item builders.
					return Optional.of((object)java.lang.Integer.valueOf(index));
				}
			}

			// toRoute and toRouteDetailItem turn this empty value into a failed Result that
			// carries their own message with the start time and id.
			return Optional.empty();
		}

		/// <summary>
		/// Second stage of toOptimization. It indexes the converted resources by id, converts every
		/// configured node against that index, and hands the node list together with the same
		/// resource map to AssembleOptimization.
		/// </summary>
		private static Result ConvertNodesWithResources(Types.OptimizationConfig config, IConfigExtensionManifest extension, List resources)
		{
			// Collectors.toMap throws IllegalStateException on a duplicate key, so two resources
			// with the same id stop the conversion with an exception instead of a failed Result.
			// The map is built once and shared by node conversion and the SetupCache.
			CheckedMap resourceMap = new CheckedMap((Map)((Collection)resources).stream().collect(Collectors.toMap(new ResourceIdSelector(), Function.identity())));
			// Each node goes through toINode with the resource map. The sequenced node list is
			// then passed through flatMap to OptimizationConfigAssembler, which also captures the
			// resource map, the config and the extension manifest.
			return Result.sequence(config.nodes().stream().map(new NodeToINodeConverter(resourceMap))).flatMap(new OptimizationConfigAssembler(resourceMap, config, extension));
		}

		/// <summary>
		/// First step of the curried assembly chain. It captures the converted relations and
		/// returns a function that still waits for the element connections.
		/// </summary>
		private static Function CurryRelations(List nodes, Map nodeMap, Map resourceMap, Types.OptimizationConfig config, List relations)
		{
			return new RouteDetailsSequencer(nodes, nodeMap, resourceMap, relations, config);
		}

		/// <summary>
		/// Copies the left string and right integer of a config pair into a commons-lang Pair
		/// without conversion. It is reached through StringIntegerPairToPair.
		/// </summary>
		private static org.apache.commons.lang3.tuple.Pair ToPair(Types.StringIntegerPair sip)
		{
			return org.apache.commons.lang3.tuple.Pair.of((object)sip.left(), (object)sip.right());
		}

		/// <summary>
		/// Builds one OpeningHours from a config entry: begin, end and zone go to the constructor,
		/// then the preferred and solo-access flags and the service hour offsets are set.
		/// </summary>
		private static OpeningHours ConvertOpeningHours(Types.OpeningHours openingHours)
		{
			// This static call runs on every conversion, immediately before the constructor and
			// not once per batch; keep it ahead of the construction.
			OpeningHours.Initialize();
			OpeningHours openingHours2;
			(openingHours2 = new OpeningHours(openingHours.begin(), openingHours.end(), openingHours.zoneId())).setIsPrefferedHour(openingHours.isPreffered());
			openingHours2.setIsSoloAccessHour(openingHours.isSoloAccessHours());
			// Each config LongLongPair becomes a commons-lang Pair of its two long values through
			// LongLongPairToPair. The list keeps the config order.
			List offsets = (List)((Collection)openingHours.serviceHoursOffsets()).stream().map(new LongLongPairToPair()).collect(Collectors.toList());
			openingHours2.setServiceHoursOffsets(offsets);
			return openingHours2;
		}

		/// <summary>
		/// Long pair variant used by LongLongPairToPair for service hour offsets. It copies both
		/// values unchanged into a commons-lang Pair.
		/// </summary>
		private static org.apache.commons.lang3.tuple.Pair ToPair(Types.LongLongPair llp)
		{
			return org.apache.commons.lang3.tuple.Pair.of((object)llp.left(), (object)llp.right());
		}

		/// <summary>
		/// Builds one WorkingHours from a config entry. Begin, end, zone, max time and max distance
		/// go to the constructor, and the stay and closed-route flags are set next. Each optional
		/// section is then applied through a small Consumer only when it is present. Absent
		/// sections leave whatever values WorkingHours already holds.
		/// </summary>
		private static WorkingHours ConvertWorkingHours(Types.WorkingHours hours)
		{
			// Static state of WorkingHours is reset on every conversion, immediately before the
			// constructor; keep that order.
			WorkingHours.ResetStatics();
			WorkingHours workingHours;
			(workingHours = new WorkingHours(hours.begin(), hours.end(), hours.zoneId(), hours.maxTime(), hours.maxDistance())).setIsAvailableForStay(hours.isAvailableForStay());
			workingHours.setIsClosedRoute(hours.isClosedRoute());
			// Each ifPresent below runs its assigner only for a present value. The local stay-out
			// and start-reduction settings mirror the resource-level ones applied by the
			// Resource*Setter classes.
			hours.stayOutCycleDefinition().ifPresent(new StayOutCycleAssigner(workingHours));
			hours.startReductionTimeDefinition().ifPresent(new StartReductionTimeAssigner(workingHours));
			hours.startReductionTimePillarDefinition().ifPresent(new StartReductionTimePillarAssigner(workingHours));
			hours.startReductionTimeIncludeDefinition().ifPresent(new StartReductionTimeIncludeAssigner(workingHours));
			hours.localFlexTime().ifPresent(new LocalFlexTimeAssigner(workingHours));
			// Unlike the other assigners, this one also captures the config hours, because the
			// post flex time setter needs the localPostFlexTimeOnlyOnOvertime flag as its second
			// argument.
			hours.localPostFlexTime().ifPresent(new LocalPostFlexTimeAssigner(workingHours, hours));
			hours.maxLocalPillarAfterHoursTime().ifPresent(new LocalMaxPillarAfterHoursAssigner(workingHours));
			hours.routeStartTimeHook().ifPresent(new StartTimeHookAssigner(workingHours));
			// Colour capacities, single and multi working hours constraints, and qualifications
			// arrive as lists. They are handed to AddNodeColorCapacities,
			// AddWorkingHoursConstraints, AddMultiWorkingHoursConstraints and
			// AddWorkingHoursQualifications.
			hours.nodeColorCapacities().ifPresent(new NodeColorCapacityAssigner(workingHours));
			hours.workingHoursConstraints().ifPresent(new WorkingHoursConstraintsAssigner(workingHours));
			hours.multiWorkingHoursConstraints().ifPresent(new MultiWorkingHoursConstraintsAssigner(workingHours));
			hours.qualifications().ifPresent(new QualificationsAssigner(workingHours));
			// Connection hooks are set only when the config lists at least one. An empty list
			// leaves the hooks of the new WorkingHours untouched instead of setting an empty map.
			if (!hours.hookElementConnections().isEmpty())
			{
				// Keys the hook connectors by their target element id, with the connector itself
				// as the value. Two connectors pointing at the same element make Collectors.toMap
				// throw IllegalStateException.
				workingHours.setConnectionHooks((Map)hours.hookElementConnections().stream().collect(Collectors.toMap(new ToElementIdSelector(), new ReducedConnectorIdentity())));
			}

			return workingHours;
		}

		/// <summary>
		/// Copies cycle length and cycle start into the local stay-out cycle of the working hours.
		/// ApplyStayOutCycle does the same on the resource level.
		/// </summary>
		private static void ApplyLocalStayOutCycle(WorkingHours wh, Types.StayOutCycleDefinition def)
		{
			wh.setLocalStayOutCycleDefinition(def.cycleLenght(), def.cycleStart());
		}

		/// <summary>
		/// Sets the local maximum route start reduction time together with the flag that limits it
		/// to driving. This is the working hours counterpart of ApplyStartReduction.
		/// </summary>
		private static void ApplyLocalStartReduction(WorkingHours wh, Types.StartReductionTimeDefinition def)
		{
			wh.setLocalMaxRouteStartReductionTime(def.maxRouteStartReductionTime(), def.isReductionTimeOnlyUsedForDriving());
		}

		/// <summary>
		/// Pillar variant of ApplyLocalStartReduction, passing the pillar reduction time and its
		/// own driving-only flag.
		/// </summary>
		private static void ApplyLocalStartReductionPillar(WorkingHours wh, Types.StartReductionTimePillarDefinition def)
		{
			wh.setLocalMaxRouteStartReductionTimePillar(def.maxRouteStartReductionTimePillar(), def.isReductionTimeOnlyUsedForDrivingPillar());
		}

		/// <summary>
		/// Copies only the flag saying whether the start reduction counts as working time, local to
		/// these working hours.
		/// </summary>
		private static void ApplyLocalReductionInclude(WorkingHours wh, Types.StartReductionTimeIncludeDefinition def)
		{
			wh.setLocalReductionTimeIsIncludedInWorkingTime(def.isReductionTimeIncludedInWorkingTime());
		}

		private static void ApplyLocalFlexTime(WorkingHours wh, Duration dur)
		{
			wh.setLocalFlexTime(dur);
		}

		/// <summary>
		/// Second step of the curried assembly chain. It adds the converted connections to what
		/// CurryRelations captured and returns a function that waits for the extension consumer.
		/// </summary>
		private static Function CurryConnections(List nodes, Map nodeMap, Map resourceMap, List relations, Types.OptimizationConfig config, List connections)
		{
			return new OptimizationPartsFactory(nodes, nodeMap, resourceMap, relations, connections, config);
		}

		/// <summary>
		/// The post flex time arrives separately from the config hours because it comes out of an
		/// Optional. The on-overtime-only flag is still read from the config hours.
		/// </summary>
		private static void ApplyLocalPostFlexTime(WorkingHours transwh, Types.WorkingHours hours, Duration pillar)
		{
			transwh.setLocalMaxFreePostWorkDrivingTerminationTime(pillar, hours.localPostFlexTimeOnlyOnOvertime());
		}

		private static void ApplyLocalMaxPillarAfterHours(WorkingHours timeWindow, Duration durationTime)
		{
			timeWindow.setLocalMaxPillarAfterHoursTime(durationTime);
		}

		private static void ApplyStartTimeHook(WorkingHours tw, Duration hook)
		{
			tw.setStartTimeHook(hook);
		}

		/// <summary>
		/// Third step of the curried assembly chain. It adds the extension consumer and returns a
		/// function that waits for the optional solution.
		/// </summary>
		private static Function CurryExtension(List nodes, Map nodeMap, Map resourceMap, List relations, List connections, Types.OptimizationConfig config, Consumer extensionConsumer)
		{
			return new OptionalConsumerFactory(nodes, nodeMap, resourceMap, relations, connections, config, extensionConsumer);
		}

		/// <summary>
		/// Forwarded to by ResultToOptionConverter. What a failed Result turns into is decided by
		/// Result.toOption.
		/// </summary>
		private static Optional ToOption(Result result)
		{
			return result.toOption();
		}

		/// <summary>
		/// Value mapper for the hook connection map in ConvertWorkingHours, so each connector is
		/// stored under its own target id.
		/// </summary>
		private static ReducedNodeEdgeConnectorItem SameConnector(ReducedNodeEdgeConnectorItem construct)
		{
			return construct;
		}

		/// <summary>
		/// Last step of the curried assembly chain. It captures the optional solution and returns
		/// the Consumer that applies all converted parts to an IOptimization through
		/// ApplyToOptimization.
		/// </summary>
		private static Consumer CurrySolution(List nodes, Map nodeMap, Map resourceMap, List relations, List connections, Types.OptimizationConfig config, Consumer extensionConsumer, Optional solution)
		{
			return new OptimizationInitializer(nodes, nodeMap, resourceMap, relations, connections, solution, config, extensionConsumer);
		}

		/// <summary>
		/// Adapter for RouteElementDetailConverter. The element id in the detail is resolved
		/// through the cache's element entries in toRouteDetailItem.
		/// </summary>
		private static Result ConvertRouteDetail(SetupCache cache, Types.RouteElementDetail detail)
		{
			return toRouteDetailItem(detail, cache);
		}

		/// <summary>
		/// Second stage of the curried combination in toRoute. Given the duty hour index, it
		/// returns a function that waits for the converted detail list and then calls
		/// CreateLogicRoute.
		/// </summary>
		private static Function CreateRouteFunction(Types.Route route, IResource resource, SetupCache cache, java.lang.Integer index)
		{
			return new RouteElementDetailsMapper(route, resource, index, cache);
		}

		/// <summary>
		/// Called once per detail item by RouteDetailItemAdder, so each item reaches the route's
		/// element detail controller with its own setDetails call.
		/// </summary>
		private static void SetRouteDetail(ILogicEntityRoute entity, ILogicRouteElementDetailItem listRouteElementDetails)
		{
			entity.getRouteElementsDetailController().setDetails(listRouteElementDetails);
		}

		/// <summary>
		/// Turns one config route element detail into a LogicRouteElementDetailItem. Times become
		/// epoch milliseconds, durations become milliseconds and distance becomes metres. Depots
		/// and position fall back to defaults when absent. The index argument is the duty hour
		/// position found by findDutyHourIndex.
		/// </summary>
		private static ILogicRouteElementDetailItem CreateDetailItem(Types.RouteElementDetail detail, IOptimizationElement element, java.lang.Integer index)
		{
			// Both depots stay null unless the config supplies them, so the detail item must
			// accept null depots.
			INodeDepot before = null;
			INodeDepot after = null;
			Optional optionalBefore = detail.beforeVisitNodeDepot();
			Optional optionalAfter = detail.afterVisitNodeDepot();
			if (optionalBefore.isPresent())
			{
				before = (INodeDepot)optionalBefore.get();
			}

			if (optionalAfter.isPresent())
			{
				after = (INodeDepot)optionalAfter.get();
			}

			// Position defaults to (0, 0) when the detail has no effective position.
			Types.Position position = Types.AbstractOptimizationConfig.AbstractPosition.of(0f, 0f);
			if (detail.effectivePosition().isPresent())
			{
				position = (Types.Position)detail.effectivePosition().get();
			}

			// Arrival is taken as epoch milliseconds so it can be shifted by the idle duration
			// below.
			long arrivalTime = detail.arrivalTime().toEpochMilli();
			// For unlocated idle time the arrival is moved back by the idle time. For example, an
			// arrival of 36 000 000 ms with 15 minutes idle becomes 36 000 000 − 900 000 = 35 100
			// 000 ms. Departure is not adjusted.
			if (detail.isUnlocatedIdleTime())
			{
				arrivalTime -= detail.idleTime().toMillis();
			}

			// Transition distance is converted to metres and read as a double, so 2.5 km becomes
			// 2500.0. The duty hour index and the config's choosenWorkingHoursIndex are passed as
			// separate arguments.
			return new LogicRouteElementDetailItem(element, arrivalTime, detail.departureTime().toEpochMilli(), detail.transitionTime().toMillis(), detail.idleTime().toMillis(), detail.isUnlocatedIdleTime(), detail.whiteSpaceIdleTime().toMillis(), detail.durationTime().toMillis(), detail.transitionDistance().to(tec.units.ri.unit.Units.METRE).getValue().doubleValue(), detail.earlyDeviation().toMillis(), detail.lateDeviation().toMillis(), index.intValue(), detail.choosenWorkingHoursIndex(), detail.visitorId(), detail.scheduleStatus(), detail.loadChange(), detail.curCapacity(), before, after, position);
		}

		/// <summary>
		/// Adapter for RouteConverter. The route's resource and working hours are resolved in
		/// toRoute.
		/// </summary>
		private static Result ConvertRoute(SetupCache cache, Types.Route route)
		{
			return toRoute(route, cache);
		}

		/// <summary>
		/// Registers a relation with its master node and then with every related node through
		/// RelatedNodeRelationAdder, so each participating node holds the relation.
		/// </summary>
		private static void RegisterRelation(INode2NodeRelation entity)
		{
			((INodeRelation)entity).getMasterNode().addNode2NodeRelation(entity);
			((java.lang.Iterable)entity.getRelatedNodes()).forEach(new RelatedNodeRelationAdder(entity));
		}

		private static void AddRelationToNode(INode2NodeRelation entity, INode node)
		{
			node.addNode2NodeRelation(entity);
		}

		/// <summary>
		/// Registers the connector only on its from element through putNodeConnectionFromElement;
		/// the to element gets no call here.
		/// </summary>
		private static void RegisterConnection(INodeConnectorItem entity)
		{
			entity.getFromOptimizationElement().putNodeConnectionFromElement(entity);
		}

		/// <summary>
		/// Private forwarder used by OptionsApplier, routing to the public
		/// applyOptimizationOptions.
		/// </summary>
		private static void ApplyOptions(IOptimization opt, Types.OptimizationOptions options)
		{
			applyOptimizationOptions(opt, options);
		}

		/// <summary>
		/// Private forwarder used by CoreBuildOptionsApplier, routing to the public
		/// applyCoreBuildOptions.
		/// </summary>
		private static void ApplyBuildOptions(IOptimization opt, Types.CoreBuildOptions buildOptions)
		{
			applyCoreBuildOptions(opt, buildOptions);
		}

		/// <summary>
		/// Builds the pillar form of a geo node. Id, position, the first opening hours entry and
		/// visit duration go to the constructor, then priorities and pillar-specific flags are set.
		/// The resource and late margin are set only when the config holds them.
		/// </summary>
		private static TimeWindowGeoNode CreatePillarGeoNode(Types.Node node, Types.Position position, Map resourceMap, Types.GeoPillarNode pillarNode)
		{
			// Static call made before every construction of this type; keep it ahead of the
			// constructor.
			PillarTimeWindowGeoNode.NoOperation();
			PillarTimeWindowGeoNode pillarTimeWindowGeoNode;
			(pillarTimeWindowGeoNode = new PillarTimeWindowGeoNode(node.id(), position, (IOpeningHours)toOpeningHours(node.openingHours()).get(0), node.visitDuration(), node.isOpeningHoursIncludesDuration())).setImportance(node.priority());
			pillarTimeWindowGeoNode.setFirstNodeInRouteImportance(node.priorityFirst());
			pillarTimeWindowGeoNode.setLastNodeInRouteImportance(node.priorityLast());
			// The attached resource id is resolved in the resource map built from already
			// converted resources, which is why nodes are converted after resources.
			pillarNode.attachedResourceId().ifPresent(new ResourceAttacher(pillarTimeWindowGeoNode, resourceMap));
			pillarTimeWindowGeoNode.setIsOnlyScheduledInCompany(pillarNode.onlyScheduledInCompany());
			pillarTimeWindowGeoNode.setIsSchedulableOutsideWorkingHours(pillarNode.isSchedulableBeforeWorkingHours(), pillarNode.isSchedulableAfterWorkingHours());
			// Both the route termination and the route start override receive the same
			// isTimeAdjustableAnchor flag as their second argument.
			pillarTimeWindowGeoNode.setIsOverwritingRouteTermination(pillarNode.isOverwritingRouteTermination(), pillarNode.isTimeAdjustableAnchor());
			pillarTimeWindowGeoNode.setIsOverwritingRouteStart(pillarNode.isOverwritingRouteStart(), pillarNode.isTimeAdjustableAnchor());
			pillarTimeWindowGeoNode.setAutoTransformable2StartAnchor(pillarNode.isAutoTransformable2StartAnchor());
			pillarTimeWindowGeoNode.setIsForcedStayNode(pillarNode.isForcedStayNode());
			// Late margin parameters are applied only when the pillar node defines them.
			pillarNode.connectionRelatedLateMargin().ifPresent(new LateMarginSetter(pillarTimeWindowGeoNode));
			return pillarTimeWindowGeoNode;
		}

		/// <summary>
		/// Looks up the resource id in the resource map and attaches the result to the geo pillar
		/// node. It is reached through ResourceAttacher.
		/// </summary>
		private static void AttachGeoResource(PillarTimeWindowGeoNode tw, Map resourceMap, string resourceId)
		{
			tw.attachResource((IResource)resourceMap.get(resourceId));
		}

		/// <summary>
		/// Adapter for NodeToINodeConverter, giving toINode the shared resource map.
		/// </summary>
		private static Result ConvertNode(Map resourceMap, Types.Node node)
		{
			return toINode(node, resourceMap);
		}

		/// <summary>
		/// Passes margin factor, maximum margin, the shift flag and the partial flag to the node in
		/// this order.
		/// </summary>
		private static void ApplyLateMargin(PillarTimeWindowGeoNode tw, Types.ConnectionRelatedLateMargin margin)
		{
			tw.setConnectionRelatedLateMargin(margin.marginFactor(), margin.maxMargin(), margin.shiftElementConnectionRealtedLateMargin(), margin.applyPartialConnectionRelatedLateMargin());
		}

		/// <summary>
		/// Pillar form of an idle event node. With an extendable end it builds a
		/// PillarExtenbdableEventNode, which takes no visit duration. Otherwise it builds a
		/// PillarEventNode with the visit duration. Unlike CreatePillarEventNode, it sets no
		/// scheduling or anchor flags.
		/// </summary>
		private static EventNode CreateIdlePillarEventNode(Types.Node node, Map resourceMap, Types.EventPillarNode pillarNode)
		{
			PillarEventNode eventNode;
			// Each branch first calls the static init of the type it constructs; keep each init
			// with its own constructor.
			if (pillarNode.isExtendableEnd())
			{
				PillarExtenbdableEventNode.InitializeExtendableStatics();
				eventNode = new PillarExtenbdableEventNode(node.id(), (IOpeningHours)toOpeningHours(node.openingHours()).get(0));
			}
			else
			{
				PillarEventNode.InitializeStatics2();
				eventNode = new PillarEventNode(node.id(), (IOpeningHours)toOpeningHours(node.openingHours()).get(0), node.visitDuration());
			}

			// Common settings follow on whichever subtype was built. Like the geo pillar, only the
			// first opening hours entry is used.
			PillarEventNode timeWindowGeoNode = eventNode;
			eventNode.setImportance(node.priority());
			timeWindowGeoNode.setFirstNodeInRouteImportance(node.priorityFirst());
			timeWindowGeoNode.setLastNodeInRouteImportance(node.priorityLast());
			// The config colour is copied into a new NodeColor from its code, id and count value.
			timeWindowGeoNode.setNodeColor(new NodeColor(node.nodeColor().colorCode(), node.nodeColor().colorId(), node.nodeColor().countValue()));
			// The resource is attached only when an id is present, looked up in the resource map.
			pillarNode.attachedResourceId().ifPresent(new PillarEventResourceAttacher(timeWindowGeoNode, resourceMap));
			return timeWindowGeoNode;
		}

		private static void AttachIdleEventResource(PillarEventNode tw, Map resourceMap, string resourceId)
		{
			tw.attachResource((IResource)resourceMap.get(resourceId));
		}

		/// <summary>
		/// Builds an induced idle event node for an IdleEventNode without a pillar part. Its id
		/// comes from getPartialNodeId over the master and related ids, not from node.id(). An
		/// absent id is passed as an empty string and an absent creation timestamp as 0.
		/// </summary>
		private static EventNode CreateInducedIdleEventNode(Types.IdleEventNode idlePillar, Types.Node node)
		{
			string nodeId = InducedIdleEventNode.getPartialNodeId(!idlePillar.masterId().isPresent() ? "" : (string)idlePillar.masterId().get(), !idlePillar.relatedId().isPresent() ? "" : (string)idlePillar.relatedId().get());
			InducedIdleEventNode.InitStaticsInduced();
			InducedIdleEventNode idleNode;
			(idleNode = new InducedIdleEventNode(nodeId, (IOpeningHours)toOpeningHours(node.openingHours()).get(0), node.visitDuration())).setCreationTimeStamp(!idlePillar.creationTimeStamp().isPresent() ? 0L : ((java.lang.Long)idlePillar.creationTimeStamp().get()).longValue());
			idleNode.setMasterNodeId(!idlePillar.masterId().isPresent() ? "" : (string)idlePillar.masterId().get());
			idleNode.setRelatedNodeId(!idlePillar.relatedId().isPresent() ? "" : (string)idlePillar.relatedId().get());
			return idleNode;
		}

		/// <summary>
		/// Pillar form of a plain event node. It chooses the extendable or normal subtype as
		/// CreateIdlePillarEventNode does, then also sets the in-company, outside-hours and
		/// termination flags. The partial-exchange flag is read from the config event node rather
		/// than from the pillar part.
		/// </summary>
		private static EventNode CreatePillarEventNode(Types.Node node, Map resourceMap, Types.EventNode idlePillar, Types.EventPillarNode pillarNode)
		{
			PillarEventNode cTempParamNode;
			if (pillarNode.isExtendableEnd())
			{
				PillarExtenbdableEventNode.InitializeExtendableStatics();
				cTempParamNode = new PillarExtenbdableEventNode(node.id(), (IOpeningHours)toOpeningHours(node.openingHours()).get(0));
			}
			else
			{
				PillarEventNode.InitializeStatics2();
				cTempParamNode = new PillarEventNode(node.id(), (IOpeningHours)toOpeningHours(node.openingHours()).get(0), node.visitDuration());
			}

			PillarEventNode timeWindowGeoNode = cTempParamNode;
			cTempParamNode.setImportance(node.priority());
			timeWindowGeoNode.setFirstNodeInRouteImportance(node.priorityFirst());
			timeWindowGeoNode.setLastNodeInRouteImportance(node.priorityLast());
			timeWindowGeoNode.setNodeColor(new NodeColor(node.nodeColor().colorCode(), node.nodeColor().colorId(), node.nodeColor().countValue()));
			pillarNode.attachedResourceId().ifPresent(new EventResourceAttacher(timeWindowGeoNode, resourceMap));
			timeWindowGeoNode.setIsOnlyScheduledInCompany(pillarNode.onlyScheduledInCompany());
			timeWindowGeoNode.setIsOnlyScheduledInCompany(pillarNode.onlyScheduledInCompany());
			timeWindowGeoNode.setIsSchedulableOutsideWorkingHours(pillarNode.isSchedulableBeforeWorkingHours(), pillarNode.isSchedulableAfterWorkingHours());
			timeWindowGeoNode.setIsOverwritingRouteTermination(pillarNode.isOverwritingRouteTermination(), pillarNode.isTimeAdjustableAnchor());
			// Read from the config event node captured by EventNodeConverter, not from the pillar
			// node.
			timeWindowGeoNode.setIsPartialExchangeIdleForDrivingTime(idlePillar.isPartialExchangeIdleForDrivingTime());
			return timeWindowGeoNode;
		}

		private static void AttachEventResource(PillarEventNode tw, Map resourceMap, string resourceId)
		{
			tw.attachResource((IResource)resourceMap.get(resourceId));
		}

		/// <summary>
		/// Plain event node used when no pillar part exists. Unlike the pillar forms, it receives
		/// the whole converted opening hours list and the priority as constructor arguments.
		/// </summary>
		private static EventNode CreateEventNode(Types.Node node, Types.EventNode configEventNode)
		{
			EventNode.InitStatics();
			EventNode eventNode;
			(eventNode = new EventNode(node.id(), toOpeningHours(node.openingHours()), node.visitDuration(), node.priority())).setIsPartialExchangeIdleForDrivingTime(configEventNode.isPartialExchangeIdleForDrivingTime());
			return eventNode;
		}

		/// <summary>
		/// Converts every node constraint through toIConstraint and sequences them. The resulting
		/// list, together with the already converted qualifications, goes to AttachNodeParts
		/// through NodeConstraintsAttacher.
		/// </summary>
		private static Result ConvertNodeConstraints(INode basicNode, Types.Node node, List qualifications)
		{
			return Result.sequence(node.constraints().stream().map(new ConstraintConverter())).map(new NodeConstraintsAttacher(basicNode, node, qualifications));
		}

		/// <summary>
		/// Third stage of toOptimization. It indexes the nodes by id, builds the SetupCache and
		/// converts relations, connections, extension parts and the solution against it. Result.map
		/// then feeds their four values in that order into the curried chain begun by
		/// OptimizationPartsAssembler.
		/// </summary>
		private static Result AssembleOptimization(Map resourceMap, Types.OptimizationConfig config, IConfigExtensionManifest extension, List nodes)
		{
			// Duplicate node ids make Collectors.toMap throw IllegalStateException, as with the
			// resource map.
			CheckedMap nodeMap = new CheckedMap((Map)((Collection)nodes).stream().collect(Collectors.toMap(new NodeIdSelector(), Function.identity())));
			// The cache combines both maps, so relations, connections, routes and route details
			// can resolve node and resource ids alike.
			SetupCache cache = new SetupCache(nodeMap, resourceMap);
			// Argument order matters: relations, connections, extension consumer and solution must
			// match the order in which OptimizationPartsAssembler, RouteDetailsSequencer,
			// OptimizationPartsFactory and OptionalConsumerFactory consume them. An absent
			// solution becomes Result.success(Optional.empty()), so that Result has the same
			// Optional shape as the one from ConvertSolution.
			return Result.map(Result.sequence(config.nodeRelations().stream().map(new NodeRelationConverter(cache))), Result.sequence(config.elementConnections().stream().map(new ElementConnectionConverter(cache))), extension.convertToOptimization(config, cache), (Result)config.solution().map(new SolutionConverter(cache)).orElse(Result.success(Optional.empty())), new OptimizationPartsAssembler(nodes, nodeMap, resourceMap, config));
		}

		/// <summary>
		/// Marks the node as offered and stores its individual multiplier. It is reached through
		/// OfferedNodeAssigner.
		/// </summary>
		private static void ApplyOfferedNode(INode basicNode, Types.OfferedNode g)
		{
			basicNode.setIsOfferedNode(true);
			basicNode.setIndividualOfferedNodeMultiplier(g.individualMultiplier());
		}

		/// <summary>
		/// Unboxes a Double for DoubleValueUnboxer. A null value fails here rather than becoming 0.
		/// </summary>
		private static double UnboxNodeValue(java.lang.Double next)
		{
			return next.doubleValue();
		}

		/// <summary>
		/// Sets the unload-all flag and the unload-all dimension with the total load dimension from
		/// one config LoadDimension.
		/// </summary>
		private static void ApplyNodeLoadDimension(INode basicNode, Types.LoadDimension unload)
		{
			basicNode.setUnloadAll(unload.unloadAll());
			basicNode.setUnloadAllDimension(unload.unloadAllDimension(), unload.totalLoadDimension());
		}

		private static void ApplyLockdownTime(INode basicNode, java.lang.Long value)
		{
			basicNode.setLockdownTime(value.longValue());
		}

		/// <summary>
		/// Adds one resource id with its priority to a binding resource constraint, called once per
		/// entry by BindingResourceAdder.
		/// </summary>
		private static void AddBindingResource(BindingResourceConstraint entity, Types.ResourceWithPriority constraint)
		{
			entity.addResource(constraint.resourceId(), constraint.priority());
		}

		/// <summary>
		/// Adds one resource id with its priority to an excluding resource constraint, through
		/// ExcludingResourceAdder.
		/// </summary>
		private static void AddExcludingResource(ExcludingResourceConstraint entity, Types.ResourceWithPriority constraint)
		{
			entity.addResource(constraint.resourceId(), constraint.priority());
		}

		/// <summary>
		/// Adds one type with its expertise level and its isMin flag to the constraint, through
		/// TypeWithExpertiseConstraintAdder.
		/// </summary>
		private static void AddConstraintExpertise(TypeWithExpertiseConstraint entity, Types.TypeWithExpertise constraint)
		{
			entity.addType(constraint.type(), constraint.level(), constraint.isMin());
		}

		/// <summary>
		/// Converts the resource-level constraints through toIResourceLevelConstraint and sequences
		/// them. The list, together with the converted qualifications, goes to AttachResourceParts
		/// through ResourceConstraintAssembler.
		/// </summary>
		private static Result ConvertResourceConstraints(IResource basicResource, Types.Resource resource, List qualifications)
		{
			return Result.sequence(((Collection)resource.constraints()).stream().map(new ResourceLevelConstraintConverter())).map(new ResourceConstraintAssembler(basicResource, resource, qualifications));
		}

		/// <summary>
		/// Adapter for NodeRelationConverter, going through the cache-based toNode2NodeRelation
		/// overload.
		/// </summary>
		private static Result ConvertRelation(SetupCache cache, Types.NodeRelation relation)
		{
			return toNode2NodeRelation(relation, cache);
		}

		/// <summary>
		/// Minimum recovery is passed as whole hours, and Duration.toHours truncates. For example,
		/// 90 minutes becomes 1 and 36 hours becomes 36.
		/// </summary>
		private static void ApplyStaysOut(IResource basicRes, Types.StayOutDefinition stayOutDef)
		{
			basicRes.setStaysOut(stayOutDef.maxTotalStaysOut(), stayOutDef.maxStaysOutInRow(), (int)stayOutDef.minRecovery().toHours());
		}

		/// <summary>
		/// Post flex time with the resource's on-overtime-only flag; the resource counterpart of
		/// ApplyLocalPostFlexTime.
		/// </summary>
		private static void ApplyPostFlexTime(IResource resource, Types.Resource basicRes, Duration maxTime)
		{
			resource.setMaxFreePostWorkDrivingTerminationTime(maxTime, basicRes.postFlexTimeOnlyOnOvertime());
		}

		/// <summary>
		/// The return-time policy is switched on before its value is set. It is reached only when
		/// the config holds a return time, so absent values leave the policy as the resource had
		/// it.
		/// </summary>
		private static void ApplyStayOutReturnTime(IResource basicRes, Duration time)
		{
			basicRes.setStayOutPolicyReturnTimeActive(true);
			basicRes.setStayOutPolicyReturnTime(time);
		}

		/// <summary>
		/// Same pattern as ApplyStayOutReturnTime, for a distance quantity.
		/// </summary>
		private static void ApplyStayOutReturnDistance(IResource basicRes, Quantity distance)
		{
			basicRes.setStayOutPolicyReturnDistanceActive(true);
			basicRes.setStayOutPolicyReturnDistance(distance);
		}

		/// <summary>
		/// Resource-level stay-out cycle: cycle length and start go to the resource.
		/// </summary>
		private static void ApplyStayOutCycle(IResource basicRes, Types.StayOutCycleDefinition def)
		{
			basicRes.setStayOutCycleDefinition(def.cycleLenght(), def.cycleStart());
		}

		/// <summary>
		/// An alternate destination is switched on and its position is set through the
		/// IBasicResource view of the resource.
		/// </summary>
		private static void ApplyDestination(IResource basicRes, Types.Position destination)
		{
			((IBasicResource)basicRes).setAlternateDestination(true);
			((IBasicResource)basicRes).setDestinationPosition(destination);
		}

		/// <summary>
		/// Unboxes the minimum usage for MinUsageUnboxer; a null value fails here.
		/// </summary>
		private static double UnboxMinUsage(java.lang.Double ket)
		{
			return ket.doubleValue();
		}

		/// <summary>
		/// Unboxes the maximum usage for MaxUsageUnboxer; a null value fails here.
		/// </summary>
		private static double UnboxMaxUsage(java.lang.Double dad)
		{
			return dad.doubleValue();
		}

		/// <summary>
		/// Adapter for ElementConnectionConverter, going to toNodeConnectorItem.
		/// </summary>
		private static Result ConvertConnection(SetupCache cache, Types.ElementConnection connection)
		{
			return toNodeConnectorItem(connection, cache);
		}

		/// <summary>
		/// Unboxes the CO2 factor for Co2FactorUnboxer; a null value fails here.
		/// </summary>
		private static double UnboxCo2Factor(java.lang.Double ddd)
		{
			return ddd.doubleValue();
		}

		/// <summary>
		/// Unboxes an average value for AverageValueUnboxer; a null value fails here.
		/// </summary>
		private static double UnboxAverageValue(java.lang.Double dtd)
		{
			return dtd.doubleValue();
		}

		/// <summary>
		/// Resource-level start reduction time with its driving-only flag.
		/// </summary>
		private static void ApplyStartReduction(IResource basicRes, Types.StartReductionTimeDefinition reductionTimeDefinition)
		{
			basicRes.setMaxRouteStartReductionTime(reductionTimeDefinition.maxRouteStartReductionTime(), reductionTimeDefinition.isReductionTimeOnlyUsedForDriving());
		}

		/// <summary>
		/// Pillar variant of ApplyStartReduction for the resource.
		/// </summary>
		private static void ApplyStartReductionPillar(IResource basicRes, Types.StartReductionTimePillarDefinition reductionTimeDefinition)
		{
			basicRes.setMaxRouteStartReductionTimePillar(reductionTimeDefinition.maxRouteStartReductionTimePillar(), reductionTimeDefinition.isReductionTimeOnlyUsedForDrivingPillar());
		}

		/// <summary>
		/// Resource-level flag saying whether the start reduction counts as working time.
		/// </summary>
		private static void ApplyReductionInclude(IResource basicRes, Types.StartReductionTimeIncludeDefinition reductionTimeDefinition)
		{
			basicRes.setReductionTimeIsIncludedInWorkingTime(reductionTimeDefinition.isReductionTimeIncludedInWorkingTime());
		}

		/// <summary>
		/// Wraps the converted entity in an Optional. The success value then has the same shape as
		/// the empty default that AssembleOptimization uses when no solution is configured.
		/// </summary>
		private static Result ConvertSolution(SetupCache cache, Types.Solution solution)
		{
			return toEntity(solution, cache).map(new EntityOptionalWrapper());
		}

		/// <summary>
		/// Same fields as AddConstraintExpertise, applied to a qualification instead of a
		/// constraint.
		/// </summary>
		private static void AddQualificationExpertise(TypeWithExpertiseQualification entity, Types.TypeWithExpertise constraint)
		{
			entity.addType(constraint.type(), constraint.level(), constraint.isMin());
		}

		/// <summary>
		/// Builds a UK post code for qualifications from the area and the optional district, sector
		/// and unit parts, passed as they come.
		/// </summary>
		private static PostCodes.UKPostCode ConvertQualificationPostCode(Types.UKPostCode uk)
		{
			return new PostCodes.UKPostCode(uk.areaIdent(), uk.districtIdentOpt(), uk.sectorIdentOpt(), uk.unitIdentOpt());
		}

		private static ZoneNumbers.ZoneNumber ConvertQualificationZoneNumber(Types.ZoneNumberQualification entity, Types.ZoneNumber constraint)
		{
			// Converts one extra code of the qualification (not its main code).
			return new ZoneNumbers.ZoneNumber(constraint.zoneNumber());
		}

		/// <summary>
		/// Constraint-side twin of ConvertQualificationPostCode, with the same four fields. It is
		/// used by UKPostCodeItemConverter.
		/// </summary>
		private static PostCodes.UKPostCode ConvertConstraintPostCode(Types.UKPostCode uk)
		{
			return new PostCodes.UKPostCode(uk.areaIdent(), uk.districtIdentOpt(), uk.sectorIdentOpt(), uk.unitIdentOpt());
		}

		/// <summary>
		/// Adds one converted post code to the constraint's zone codes.
		/// </summary>
		private static void AddPostCodeZone(PostCodes.UKPostCodeConstraint entity, PostCodes.UKPostCode uk)
		{
			entity.addZoneCode(uk);
		}

		/// <summary>
		/// Wraps a config zone number into the working hours zone number type for
		/// ZoneNumberItemConverter.
		/// </summary>
		private static ZoneNumbers.ZoneNumber ConvertZoneNumber(Types.ZoneNumber zonenum)
		{
			return new ZoneNumbers.ZoneNumber(zonenum.zoneNumber());
		}

		/// <summary>
		/// Adds one converted zone number to the constraint's zone codes.
		/// </summary>
		private static void AddZoneNumber(ZoneNumbers.ZoneNumberConstraint entity, ZoneNumbers.ZoneNumber zone)
		{
			entity.addZoneCode(zone);
		}

		/// <summary>
		/// Same conversion as the StringIntegerPair ToPair, reached through
		/// StringIntegerPairEntryConverter.
		/// </summary>
		private static org.apache.commons.lang3.tuple.Pair ToEntryPair(Types.StringIntegerPair sip)
		{
			return org.apache.commons.lang3.tuple.Pair.of((object)sip.left(), (object)sip.right());
		}

		/// <summary>
		/// Builds a usage item with both a minimum and a maximum from a fresh NodeColor copy.
		/// toNodeColorCapacityItem carries only a maximum.
		/// </summary>
		public static NodeColorUsage toAbsoluteNodeColorCapacityItem(Types.AbsoluteNodeColorCapacity c)
		{
			return new NodeColorUsage(new NodeColor(c.nodeColor().colorCode(), c.nodeColor().colorId(), c.nodeColor().countValue()), c.minUsage(), c.maxUsage());
		}

		/// <summary>
		/// Converts every configured route through toRoute and sequences them.
		/// SolutionRoutesCombiner then passes the list of routes to CombineRoutes to form the
		/// entity.
		/// </summary>
		public static Result toEntity(Types.Solution solution, SetupCache cache)
		{
			return Result.sequence((List)solution.routes().stream().map(new RouteConverter(cache)).collect(Collectors.toList())).map(new SolutionRoutesCombiner());
		}

		/// <summary>
		/// Converts one config node by its type. A geo node, an idle event node and an event node
		/// each become their pillar form when a pillar part exists and their plain form otherwise.
		/// Any other type gives a failed Result. Qualifications are converted next, and then
		/// constraints through NodeConstraintsAssembler.
		/// </summary>
		public static Result toINode(Types.Node node, Map resourceMap)
		{
			INode basicNode;
			// The first matching type test wins, so IdleEventNode is checked before EventNode.
			if (node.type() is Types.GeoNode)
			{
				Types.GeoNode geoNode = (Types.GeoNode)node.type();
				Types.Position position = geoNode.position();
				Optional opt = geoNode.pillarNode().map(new GeoNodeConverter(node, position, resourceMap));
				// Optional.orElse evaluates its argument eagerly, so InitializeClass and the plain
				// TimeWindowGeoNode run even when a pillar node was already built. The event
				// branches below use orElseGet, so their fallback is built only when no pillar
				// part exists.
				TimeWindowGeoNode.InitializeClass();
				basicNode = (INode)opt.orElse(new TimeWindowGeoNode(node.id(), position, toOpeningHours(node.openingHours()), node.visitDuration(), node.priority()));
			}
			else if (node.type() is Types.IdleEventNode)
			{
				Types.IdleEventNode idleNode = (Types.IdleEventNode)node.type();
				Types.IdleEventNode cIdleEvent = idleNode;
				// The plain fallback for an idle event node is the induced idle node, built lazily
				// by IdleEventNodeSupplier.
				basicNode = (INode)idleNode.pillarNode().map(new PillarEventNodeConverter(node, resourceMap)).orElseGet(new IdleEventNodeSupplier(cIdleEvent, node));
			}
			else if (node.type() is Types.EventNode)
			{
				Types.EventNode eventNodeE = (Types.EventNode)node.type();
				Types.EventNode cEventNode = eventNodeE;
				// The plain fallback is a regular EventNode, built lazily by EventNodeSupplier.
				basicNode = (INode)eventNodeE.pillarNode().map(new EventNodeConverter(node, resourceMap, cEventNode)).orElseGet(new EventNodeSupplier(node, cEventNode));
			}
			else
			{
				// The message includes the whole config node to identify it.
				return Result.failure("Unknown Node type in config: " + node);
			}

			// Qualifications are converted before constraints, because NodeConstraintsAssembler
			// needs the finished qualification list to attach both to the node.
			return Result.sequence(node.qualifications().stream().map(new QualificationConverter())).flatMap(new NodeConstraintsAssembler(basicNode, node));
		}

		/// <summary>
		/// Only capacity resources are supported; any other type gives a failed Result. The working
		/// hours are converted eagerly in the constructor call, then qualifications and constraints
		/// are attached through ResourceConstraintsAssembler.
		/// </summary>
		public static Result toIResource(Types.Resource resource)
		{
			Types.Position p;
			CapacityResource cap;
			if (resource.type() is Types.CapacityResource)
			{
				p = resource.position();
				// Static init of CapacityResource, run before each construction.
				CapacityResource.InitializeType();
				cap = new CapacityResource(resource.id(), p, resource.maxTime(), resource.maxDistance(), toWorkingHours(resource.workingHours()));
			}
			else
			{
				return Result.failure("Unknown Resource type in Config: " + resource);
			}

			return Result.sequence(resource.qualifications().stream().map(new QualificationConverter())).flatMap(new ResourceConstraintsAssembler(cap, resource));
		}

		/// <summary>
		/// Only the resource location constraint is supported. With both radius distance and time
		/// it uses the two-argument constructor, with one of them the matching one-argument
		/// constructor, and with neither a failed Result. The hard flag is set afterwards on
		/// whichever constraint was built.
		/// </summary>
		public static Result toIResourceLevelConstraint(Types.Constraint constraint)
		{
			ResourceLocationConstraint innerConstraint;
			Optional distance;
			Optional time;
			ResourceLocationConstraint resourceLocationConstraint;
			if (constraint.type() is Types.ResourceLocationConstraint)
			{
				Types.ResourceLocationConstraint loc = (Types.ResourceLocationConstraint)constraint.type();
				distance = loc.maxRadiusDistance();
				time = loc.maxRadiusTime();
				if (distance.isPresent() && time.isPresent())
				{
					resourceLocationConstraint = new ResourceLocationConstraint((Quantity)distance.get(), (Duration)time.get());
				}
				else if (distance.isPresent())
				{
					resourceLocationConstraint = new ResourceLocationConstraint((Quantity)distance.get());
				}
				else if (time.isPresent())
				{
					resourceLocationConstraint = new ResourceLocationConstraint((Duration)time.get());
				}
				else
				{
					// A location constraint with no radius at all is rejected instead of building
					// an unbounded one.
					return Result.failure("No valid parameters as argument found: " + constraint);
				}

				innerConstraint = resourceLocationConstraint;
			}
			else
			{
				// Any constraint type other than the location constraint is rejected here with the
				// config constraint in the message.
				return Result.failure("Unknown Constraint type in Config: " + constraint);
			}

			((IConstraint)innerConstraint).setIsHard(constraint.isHard());
			return Result.success(innerConstraint);
		}

		/// <summary>
		/// Forwards to the overload that takes only the node entries of the cache, so relations
		/// resolve node ids and never resource ids.
		/// </summary>
		public static Result toNode2NodeRelation(Types.NodeRelation relation, SetupCache cache)
		{
			return toNode2NodeRelation(relation, cache.nodeEntries);
		}

		/// <summary>
		/// Builds a limit item from a fresh NodeColor copy and the maximum usage only. The static
		/// init of NodeColorLimit runs before each construction.
		/// </summary>
		public static NodeColorLimit toNodeColorCapacityItem(Types.NodeColorCapacity c)
		{
			NodeColorLimit.InitStatics();
			return new NodeColorLimit(new NodeColor(c.nodeColor().colorCode(), c.nodeColor().colorId(), c.nodeColor().countValue()), c.maxUsage());
		}

		/// <summary>
		/// Only edge connections are supported; any other type gives a failed Result. The edge
		/// distance is always set. A present time is used as the driving time, otherwise automatic
		/// time calculation is switched on. From and to elements are then looked up by id in the
		/// cache's element entries.
		/// </summary>
		public static Result toNodeConnectorItem(Types.ElementConnection connection, SetupCache cache)
		{
			NodeEdgeConnectorItem innerConstraint;
			if (connection.type() is Types.EdgeElementConnection)
			{
				Types.EdgeElementConnection edgeConnection = (Types.EdgeElementConnection)connection.type();
				((INodeConnectorItem)(innerConstraint = new NodeEdgeConnectorItem())).setDistance(edgeConnection.distance());
				Optional duration;
				// Without a configured time the connector is told to calculate its driving time
				// itself instead of keeping an unset one.
				if ((duration = edgeConnection.time()).isPresent())
				{
					((INodeConnectorItem)innerConstraint).setDrivingTime((Duration)duration.get());
				}
				else
				{
					((INodeConnectorItem)innerConstraint).doAutoCalculateTime(true);
				}

				Optional connectionByTime;
				// A time-dependent matrix is added only when configured, built from the time
				// definitions and the parallel millisecond and metre tables.
				if ((connectionByTime = edgeConnection.connectionByTime()).isPresent())
				{
					Types.ConnectionByTime timeConnection = (Types.ConnectionByTime)connectionByTime.get();
					((INodeConnectorItem)innerConstraint).setConnectionByTimeStore(new TimeDependentMatrix(new TimeIndexer(timeConnection.timeDefinitions()), timeConnection.timeMillis(), timeConnection.distanceMeters()));
				}
			}
			else
			{
				return Result.failure("Unknown ElementConnection type in config: " + connection);
			}

			((INodeConnectorItem)innerConstraint).setFromOptimizationElement((IOptimizationElement)cache.elementEntries.get(connection.fromElementId()));
			((INodeConnectorItem)innerConstraint).setToOptimizationElement((IOptimizationElement)cache.elementEntries.get(connection.toElementId()));
			return Result.success(innerConstraint);
		}

		/// <summary>
		/// Converts each config opening hours entry with ConvertOpeningHours, keeping the config
		/// order.
		/// </summary>
		public static List toOpeningHours(List hoursList)
		{
			return (List)((Collection)hoursList).stream().map(new OpeningHoursConverter()).collect(Collectors.toList());
		}

		/// <summary>
		/// Converts one config route. The resource comes from the cache by id. Its duty hour with
		/// the route's start time gives the working hours index, and every element detail is
		/// converted. Result.map passes the index and the detail list in that order into the
		/// curried RouteElementDetailsFactory, which ends in CreateLogicRoute.
		/// </summary>
		public static Result toRoute(Types.Route route, SetupCache cache)
		{
			// Resource lookup happens before any Result is built. The duty hours come from the
			// IOptimizationElement view of that resource.
			IResource resource = (IResource)cache.resourceEntries.get(route.resourceId());
			// A start time that matches no duty hour begin becomes a failed Result whose message
			// names the start time and resource id.
			return Result.map(Result.fromOption(findDutyHourIndex(route.startTime(), ((IOptimizationElement)resource).getDutyHours()), java.lang.String.format("Cannot find working hour with begin '%s' for resource '%s'", new object[]
			{
				route.startTime(),
				route.resourceId()
			})), Result.sequence(route.elementDetails().stream().map(new RouteElementDetailConverter(cache))), new RouteElementDetailsFactory(route, resource, cache));
		}

		/// <summary>
		/// Resolves the detail's element id through the cache's element entries, which cover both
		/// nodes and resources, and continues with the element-based overload.
		/// </summary>
		public static Result toRouteDetailItem(Types.RouteElementDetail details, SetupCache cache)
		{
			IOptimizationElement element = (IOptimizationElement)cache.elementEntries.get(details.elementId());
			return toRouteDetailItem(details, element);
		}

		/// <summary>
		/// Finds the duty hour of the element that begins at the detail's start time. A match is
		/// mapped to CreateDetailItem with that index; otherwise the result is a failed Result
		/// naming the start time and element id.
		/// </summary>
		public static Result toRouteDetailItem(Types.RouteElementDetail details, IOptimizationElement element)
		{
			return Result.fromOption(findDutyHourIndex(details.startTime(), element.getDutyHours()), java.lang.String.format("Cannot find working hour with begin '%s' for element '%s'", new object[]
			{
				details.startTime(),
				details.elementId()
			})).map(new RouteElementDetailItemConverter(details, element));
		}

		/// <summary>
		/// Converts each config working hours entry with ConvertWorkingHours, keeping the config
		/// order. toIResource uses it for capacity resources.
		/// </summary>
		public static List toWorkingHours(List hoursList)
		{
			return (List)((Collection)hoursList).stream().map(new WorkingHoursConverter()).collect(Collectors.toList());
		}

		/// <summary>
		/// Builds a UK post code constraint or a zone number constraint from the config zone codes.
		/// Codes are converted first into a list and then added one by one to a new constraint. Any
		/// other constraint type returns null rather than a failed Result.
		/// </summary>
		public static IWorkingHoursLevelConstraint toWorkingHoursLevelConstraint(Types.Constraint c)
		{
			List zoneCodeList;
			if (c.type() is Types.UKPostCodeConstraint)
			{
				zoneCodeList = (List)((Types.UKPostCodeConstraint)c.type()).zoneCodes().stream().map(new UKPostCodeItemConverter()).collect(Collectors.toList());
				PostCodes.UKPostCodeConstraint ukPostConstraint = new PostCodes.UKPostCodeConstraint();
				((Collection)zoneCodeList).stream().forEach(new UKPostCodeZoneAdder(ukPostConstraint));
				return ukPostConstraint;
			}

			if (c.type() is Types.ZoneNumberConstraint)
			{
				zoneCodeList = (List)((Types.ZoneNumberConstraint)c.type()).zoneCodes().stream().map(new ZoneNumberItemConverter()).collect(Collectors.toList());
				ZoneNumbers.ZoneNumberConstraint ukIntegerConstraint = new ZoneNumbers.ZoneNumberConstraint();
				((Collection)zoneCodeList).stream().forEach(new ZoneNumberZoneAdder(ukIntegerConstraint));
				return ukIntegerConstraint;
			}

			// Callers such as WorkingHoursLevelConstraintConverter can receive this null for
			// unsupported types.
			return null;
		}

		/// <summary>
		/// Private constructor; the class is used only through its static members.
		/// </summary>
		private ConvertConfig()
		{
		}

		/// <summary>
		/// Function wrapper that converts one config resource through toIResource; toOptimization
		/// maps the resource stream with it.
		/// </summary>
		private sealed class ResourceConverter : Function
		{
			public object apply(object resource)
			{
				return toIResource((Types.Resource)resource);
			}

			/// <summary>
			/// compose and andThen forward this instance and the argument to static helpers of
			/// Function; every Function class below does the same.
			/// </summary>
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// flatMap step of toOptimization. It receives the sequenced resource list and calls
		/// ConvertNodesWithResources with the captured config and extension manifest.
		/// </summary>
		private sealed class ConfigNodesConverter : Function
		{
			private readonly Types.OptimizationConfig config;
			private readonly IConfigExtensionManifest extension;

			internal ConfigNodesConverter(Types.OptimizationConfig config, IConfigExtensionManifest extension)
			{
				this.config = config;
				this.extension = extension;
			}

			public object apply(object resources)
			{
				return ConvertNodesWithResources(config, extension, (List)resources);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Writes each key and value into the captured Properties. Both are cast to string, so any
		/// other type fails at the cast.
		/// </summary>
		private sealed class PropertyWriter : BiConsumer
		{
			private readonly Properties properties;

			internal PropertyWriter(Properties properties)
			{
				this.properties = properties;
			}

			public void accept(object key, object value)
			{
				properties.setProperty((string)key, (string)value);
			}

			public BiConsumer andThen(BiConsumer after)
			{
				return BiConsumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Maps a present GeoPillarNode to CreatePillarGeoNode in toINode, with the captured node,
		/// position and resource map.
		/// </summary>
		private sealed class GeoNodeConverter : Function
		{
			private readonly Types.Node node;
			private readonly Types.Position position;
			private readonly Map resourceMap;

			internal GeoNodeConverter(Types.Node node, Types.Position position, Map resourceMap)
			{
				this.node = node;
				this.position = position;
				this.resourceMap = resourceMap;
			}

			public object apply(object pillarNode)
			{
				return CreatePillarGeoNode(node, position, resourceMap, (Types.GeoPillarNode)pillarNode);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Maps the pillar part of an IdleEventNode to CreateIdlePillarEventNode.
		/// </summary>
		private sealed class PillarEventNodeConverter : Function
		{
			private readonly Types.Node node;
			private readonly Map resourceMap;

			internal PillarEventNodeConverter(Types.Node node, Map resourceMap)
			{
				this.node = node;
				this.resourceMap = resourceMap;
			}

			public object apply(object pillarNode)
			{
				return CreateIdlePillarEventNode(node, resourceMap, (Types.EventPillarNode)pillarNode);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Lazy fallback for idle event nodes without a pillar part, passed to orElseGet so the
		/// induced node is built only when needed.
		/// </summary>
		private sealed class IdleEventNodeSupplier : Supplier
		{
			private readonly Types.IdleEventNode idleNode;
			private readonly Types.Node node;

			internal IdleEventNodeSupplier(Types.IdleEventNode idleNode, Types.Node node)
			{
				this.idleNode = idleNode;
				this.node = node;
			}

			public object get()
			{
				return CreateInducedIdleEventNode(idleNode, node);
			}
		}

		/// <summary>
		/// Maps the pillar part of an EventNode to CreatePillarEventNode. It also captures the
		/// config event node for its partial-exchange flag.
		/// </summary>
		private sealed class EventNodeConverter : Function
		{
			private readonly Types.Node node;
			private readonly Map resourceMap;
			private readonly Types.EventNode eventNode;

			internal EventNodeConverter(Types.Node node, Map resourceMap, Types.EventNode eventNode)
			{
				this.node = node;
				this.resourceMap = resourceMap;
				this.eventNode = eventNode;
			}

			public object apply(object pillarNode)
			{
				return CreatePillarEventNode(node, resourceMap, eventNode, (Types.EventPillarNode)pillarNode);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Lazy fallback for event nodes without a pillar part, building a plain EventNode through
		/// orElseGet.
		/// </summary>
		private sealed class EventNodeSupplier : Supplier
		{
			private readonly Types.Node node;
			private readonly Types.EventNode eventNode;

			internal EventNodeSupplier(Types.Node node, Types.EventNode eventNode)
			{
				this.node = node;
				this.eventNode = eventNode;
			}

			public object get()
			{
				return CreateEventNode(node, eventNode);
			}
		}

		/// <summary>
		/// Converts one config qualification through toQualification; toINode and toIResource both
		/// use it.
		/// </summary>
		private sealed class QualificationConverter : Function
		{
			public object apply(object qualification)
			{
				return toQualification((Types.Qualification)qualification);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// flatMap step of toINode. It receives the converted qualifications and goes on to convert
		/// and attach the node constraints.
		/// </summary>
		private sealed class NodeConstraintsAssembler : Function
		{
			private readonly INode basicNode;
			private readonly Types.Node node;

			internal NodeConstraintsAssembler(INode basicNode, Types.Node node)
			{
				this.basicNode = basicNode;
				this.node = node;
			}

			public object apply(object qualifications)
			{
				return ConvertNodeConstraints(basicNode, node, (List)qualifications);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Feeds each configured resource with priority into a binding resource constraint.
		/// </summary>
		private sealed class BindingResourceAdder : Consumer
		{
			private readonly BindingResourceConstraint constraint;

			internal BindingResourceAdder(BindingResourceConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object resource)
			{
				AddBindingResource(constraint, (Types.ResourceWithPriority)resource);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Feeds each configured resource with priority into an excluding resource constraint.
		/// </summary>
		private sealed class ExcludingResourceAdder : Consumer
		{
			private readonly ExcludingResourceConstraint constraint;

			internal ExcludingResourceAdder(ExcludingResourceConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object resource)
			{
				AddExcludingResource(constraint, (Types.ResourceWithPriority)resource);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each config type with expertise to a type-with-expertise constraint.
		/// </summary>
		private sealed class TypeWithExpertiseConstraintAdder : Consumer
		{
			private readonly TypeWithExpertiseConstraint constraint;

			internal TypeWithExpertiseConstraintAdder(TypeWithExpertiseConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object type)
			{
				AddConstraintExpertise(constraint, (Types.TypeWithExpertise)type);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each type name string directly to a type constraint; the cast requires string
		/// elements.
		/// </summary>
		private sealed class TypeNameConstraintAdder : Consumer
		{
			private readonly TypeConstraint constraint;

			internal TypeNameConstraintAdder(TypeConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object type)
			{
				constraint.addType((string)type);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// flatMap step of toIResource. It receives the converted qualifications and goes on to the
		/// resource-level constraints.
		/// </summary>
		private sealed class ResourceConstraintsAssembler : Function
		{
			private readonly IResource basicResource;
			private readonly Types.Resource resource;

			internal ResourceConstraintsAssembler(IResource basicResource, Types.Resource resource)
			{
				this.basicResource = basicResource;
				this.resource = resource;
			}

			public object apply(object qualifications)
			{
				return ConvertResourceConstraints(basicResource, resource, (List)qualifications);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each type name string to a type qualification.
		/// </summary>
		private sealed class TypeNameQualificationAdder : Consumer
		{
			private readonly TypeQualification qualification;

			internal TypeNameQualificationAdder(TypeQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object type)
			{
				qualification.addType((string)type);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each config type with expertise to a type-with-expertise qualification.
		/// </summary>
		private sealed class TypeWithExpertiseQualificationAdder : Consumer
		{
			private readonly TypeWithExpertiseQualification qualification;

			internal TypeWithExpertiseQualificationAdder(TypeWithExpertiseQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object type)
			{
				AddQualificationExpertise(qualification, (Types.TypeWithExpertise)type);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config post code for the qualification side through
		/// ConvertQualificationPostCode.
		/// </summary>
		private sealed class UKPostCodeConverter : Function
		{
			public object apply(object postCode)
			{
				return ConvertQualificationPostCode((Types.UKPostCode)postCode);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each converted post code to a UK post code qualification as an extra code.
		/// </summary>
		private sealed class UKPostCodeExtraCodeAdder : Consumer
		{
			private readonly PostCodes.UKPostCodeQualification qualification;

			internal UKPostCodeExtraCodeAdder(PostCodes.UKPostCodeQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object postCode)
			{
				qualification.addExtraCode((PostCodes.UKPostCode)postCode);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config zone number for the qualification side. It keeps the qualification
		/// it was created with.
		/// </summary>
		private sealed class ZoneNumberQualificationConverter : Function
		{
			private readonly Types.ZoneNumberQualification qualification;

			internal ZoneNumberQualificationConverter(Types.ZoneNumberQualification qualification)
			{
				this.qualification = qualification;
			}

			public object apply(object zoneNumber)
			{
				return ConvertQualificationZoneNumber(qualification, (Types.ZoneNumber)zoneNumber);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each converted zone number to a zone number qualification as an extra code.
		/// </summary>
		private sealed class ZoneNumberExtraCodeAdder : Consumer
		{
			private readonly ZoneNumbers.ZoneNumberQualification qualification;

			internal ZoneNumberExtraCodeAdder(ZoneNumbers.ZoneNumberQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object zoneNumber)
			{
				qualification.addExtraCode((ZoneNumbers.ZoneNumber)zoneNumber);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config post code for the constraint side; toWorkingHoursLevelConstraint
		/// maps the zone codes with it.
		/// </summary>
		private sealed class UKPostCodeItemConverter : Function
		{
			public object apply(object postCode)
			{
				return ConvertConstraintPostCode((Types.UKPostCode)postCode);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each converted post code to the UK post code constraint built in
		/// toWorkingHoursLevelConstraint.
		/// </summary>
		private sealed class UKPostCodeZoneAdder : Consumer
		{
			private readonly PostCodes.UKPostCodeConstraint constraint;

			internal UKPostCodeZoneAdder(PostCodes.UKPostCodeConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object postCode)
			{
				AddPostCodeZone(constraint, (PostCodes.UKPostCode)postCode);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config zone number for the constraint side in
		/// toWorkingHoursLevelConstraint.
		/// </summary>
		private sealed class ZoneNumberItemConverter : Function
		{
			public object apply(object zoneNumber)
			{
				return ConvertZoneNumber((Types.ZoneNumber)zoneNumber);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each converted zone number to the zone number constraint built in
		/// toWorkingHoursLevelConstraint.
		/// </summary>
		private sealed class ZoneNumberZoneAdder : Consumer
		{
			private readonly ZoneNumbers.ZoneNumberConstraint constraint;

			internal ZoneNumberZoneAdder(ZoneNumbers.ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object zoneNumber)
			{
				AddZoneNumber(constraint, (ZoneNumbers.ZoneNumber)zoneNumber);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config colour capacity into a NodeColorLimit through
		/// toNodeColorCapacityItem.
		/// </summary>
		private sealed class NodeColorCapacityConverter : Function
		{
			public object apply(object capacity)
			{
				return toNodeColorCapacityItem((Types.NodeColorCapacity)capacity);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts a string and integer pair through ToEntryPair.
		/// </summary>
		private sealed class StringIntegerPairEntryConverter : Function
		{
			public object apply(object pair)
			{
				return ToEntryPair((Types.StringIntegerPair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Passes each NodeColorLimit to a multi-route colour constraint through AddColorItem.
		/// </summary>
		private sealed class NodeColorCapacityForwarder : Consumer
		{
			private readonly NodeColorMultiRouteConstraint2 constraint;

			internal NodeColorCapacityForwarder(NodeColorMultiRouteConstraint2 constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object limit)
			{
				constraint.AddColorItem((NodeColorLimit)limit);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config absolute colour capacity into a NodeColorUsage with minimum and
		/// maximum.
		/// </summary>
		private sealed class AbsoluteNodeColorCapacityConverter : Function
		{
			public object apply(object capacity)
			{
				return toAbsoluteNodeColorCapacityItem((Types.AbsoluteNodeColorCapacity)capacity);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts a string and integer pair through ToPair.
		/// </summary>
		private sealed class StringIntegerPairToPair : Function
		{
			public object apply(object pair)
			{
				return ToPair((Types.StringIntegerPair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Passes each NodeColorUsage to an absolute multi-route colour constraint through
		/// RegisterColorItem.
		/// </summary>
		private sealed class AbsoluteNodeColorCapacityForwarder : Consumer
		{
			private readonly AbsoluteNodeColorMultiRouteConstraint2 constraint;

			internal AbsoluteNodeColorCapacityForwarder(AbsoluteNodeColorMultiRouteConstraint2 constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object usage)
			{
				constraint.RegisterColorItem((NodeColorUsage)usage);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Stream mapper for toOpeningHours.
		/// </summary>
		private sealed class OpeningHoursConverter : Function
		{
			public object apply(object hours)
			{
				return ConvertOpeningHours((Types.OpeningHours)hours);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Stream mapper for toWorkingHours.
		/// </summary>
		private sealed class WorkingHoursConverter : Function
		{
			public object apply(object hours)
			{
				return ConvertWorkingHours((Types.WorkingHours)hours);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one route element detail against the captured cache; toRoute maps the detail
		/// stream with it.
		/// </summary>
		private sealed class RouteElementDetailConverter : Function
		{
			private readonly SetupCache cache;

			internal RouteElementDetailConverter(SetupCache cache)
			{
				this.cache = cache;
			}

			public object apply(object detail)
			{
				return ConvertRouteDetail(cache, (Types.RouteElementDetail)detail);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// First curried stage in toRoute. It receives the duty hour index and returns the function
		/// that waits for the converted details.
		/// </summary>
		private sealed class RouteElementDetailsFactory : Function
		{
			private readonly Types.Route route;
			private readonly IResource resource;
			private readonly SetupCache cache;

			internal RouteElementDetailsFactory(Types.Route route, IResource resource, SetupCache cache)
			{
				this.route = route;
				this.resource = resource;
				this.cache = cache;
			}

			public object apply(object index)
			{
				return CreateRouteFunction(route, resource, cache, (java.lang.Integer)index);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// map step of toRouteDetailItem. It receives the duty hour index and builds the detail
		/// item for the captured detail and element.
		/// </summary>
		private sealed class RouteElementDetailItemConverter : Function
		{
			private readonly Types.RouteElementDetail detail;
			private readonly IOptimizationElement element;

			internal RouteElementDetailItemConverter(Types.RouteElementDetail detail, IOptimizationElement element)
			{
				this.detail = detail;
				this.element = element;
			}

			public object apply(object index)
			{
				return CreateDetailItem(detail, element, (java.lang.Integer)index);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config route against the captured cache; toEntity maps the route stream
		/// with it.
		/// </summary>
		private sealed class RouteConverter : Function
		{
			private readonly SetupCache cache;

			internal RouteConverter(SetupCache cache)
			{
				this.cache = cache;
			}

			public object apply(object route)
			{
				return ConvertRoute(cache, (Types.Route)route);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// map step of toEntity, passing the sequenced route list to CombineRoutes.
		/// </summary>
		private sealed class SolutionRoutesCombiner : Function
		{
			public object apply(object routes)
			{
				return CombineRoutes((List)routes);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the received list as the anchor details of a multi-day relation.
		/// </summary>
		private sealed class AnchorDetailsSetter : Consumer
		{
			private readonly Node2NodesMultiDayRelation relation;

			internal AnchorDetailsSetter(Node2NodesMultiDayRelation relation)
			{
				this.relation = relation;
			}

			public void accept(object details)
			{
				relation.setAnchorDetails((List)details);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Resolves a node id in the captured node map and casts the value to INode.
		/// </summary>
		private sealed class NodeLookup : Function
		{
			private readonly Map nodeMap;

			internal NodeLookup(Map nodeMap)
			{
				this.nodeMap = nodeMap;
			}

			public object apply(object id)
			{
				return (INode)nodeMap.get((string)id);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Key selector for the resource map in ConvertNodesWithResources, reading the id through
		/// the IOptimizationElement view.
		/// </summary>
		private sealed class ResourceIdSelector : Function
		{
			public object apply(object resource)
			{
				return ((IOptimizationElement)(IResource)resource).getId();
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config node against the captured resource map; ConvertNodesWithResources
		/// maps the node stream with it.
		/// </summary>
		private sealed class NodeToINodeConverter : Function
		{
			private readonly Map resourceMap;

			internal NodeToINodeConverter(Map resourceMap)
			{
				this.resourceMap = resourceMap;
			}

			public object apply(object node)
			{
				return ConvertNode(resourceMap, (Types.Node)node);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// flatMap step after node conversion. It passes the node list, the resource map, the
		/// config and the manifest to AssembleOptimization.
		/// </summary>
		private sealed class OptimizationConfigAssembler : Function
		{
			private readonly Map resourceMap;
			private readonly Types.OptimizationConfig config;
			private readonly IConfigExtensionManifest extension;

			internal OptimizationConfigAssembler(Map resourceMap, Types.OptimizationConfig config, IConfigExtensionManifest extension)
			{
				this.resourceMap = resourceMap;
				this.config = config;
				this.extension = extension;
			}

			public object apply(object nodes)
			{
				return AssembleOptimization(resourceMap, config, extension, (List)nodes);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Attaches the resource with the given id to a geo pillar node; it runs only when the
		/// config holds an id.
		/// </summary>
		private sealed class ResourceAttacher : Consumer
		{
			private readonly PillarTimeWindowGeoNode node;
			private readonly Map resourceMap;

			internal ResourceAttacher(PillarTimeWindowGeoNode node, Map resourceMap)
			{
				this.node = node;
				this.resourceMap = resourceMap;
			}

			public void accept(object resourceId)
			{
				AttachGeoResource(node, resourceMap, (string)resourceId);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies a present connection-related late margin to a geo pillar node.
		/// </summary>
		private sealed class LateMarginSetter : Consumer
		{
			private readonly PillarTimeWindowGeoNode node;

			internal LateMarginSetter(PillarTimeWindowGeoNode node)
			{
				this.node = node;
			}

			public void accept(object margin)
			{
				ApplyLateMargin(node, (Types.ConnectionRelatedLateMargin)margin);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Attaches a resource by id to the pillar node built in CreateIdlePillarEventNode.
		/// </summary>
		private sealed class PillarEventResourceAttacher : Consumer
		{
			private readonly PillarEventNode node;
			private readonly Map resourceMap;

			internal PillarEventResourceAttacher(PillarEventNode node, Map resourceMap)
			{
				this.node = node;
				this.resourceMap = resourceMap;
			}

			public void accept(object resourceId)
			{
				AttachIdleEventResource(node, resourceMap, (string)resourceId);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Attaches a resource by id to the pillar node built in CreatePillarEventNode.
		/// </summary>
		private sealed class EventResourceAttacher : Consumer
		{
			private readonly PillarEventNode node;
			private readonly Map resourceMap;

			internal EventResourceAttacher(PillarEventNode node, Map resourceMap)
			{
				this.node = node;
				this.resourceMap = resourceMap;
			}

			public void accept(object resourceId)
			{
				AttachEventResource(node, resourceMap, (string)resourceId);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one node constraint through toIConstraint for ConvertNodeConstraints.
		/// </summary>
		private sealed class ConstraintConverter : Function
		{
			public object apply(object constraint)
			{
				return toIConstraint((Types.Constraint)constraint);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// map step of ConvertNodeConstraints. It receives the converted constraints and attaches
		/// them to the node with the earlier qualifications.
		/// </summary>
		private sealed class NodeConstraintsAttacher : Function
		{
			private readonly INode basicNode;
			private readonly Types.Node node;
			private readonly List qualifications;

			internal NodeConstraintsAttacher(INode basicNode, Types.Node node, List qualifications)
			{
				this.basicNode = basicNode;
				this.node = node;
				this.qualifications = qualifications;
			}

			public object apply(object constraints)
			{
				return AttachNodeParts(basicNode, node, qualifications, (List)constraints);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one resource constraint through toIResourceLevelConstraint for
		/// ConvertResourceConstraints.
		/// </summary>
		private sealed class ResourceLevelConstraintConverter : Function
		{
			public object apply(object constraint)
			{
				return toIResourceLevelConstraint((Types.Constraint)constraint);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// map step of ConvertResourceConstraints. It receives the converted constraints and
		/// attaches them to the resource with the earlier qualifications.
		/// </summary>
		private sealed class ResourceConstraintAssembler : Function
		{
			private readonly IResource basicResource;
			private readonly Types.Resource resource;
			private readonly List qualifications;

			internal ResourceConstraintAssembler(IResource basicResource, Types.Resource resource, List qualifications)
			{
				this.basicResource = basicResource;
				this.resource = resource;
				this.qualifications = qualifications;
			}

			public object apply(object constraints)
			{
				return AttachResourceParts(basicResource, resource, qualifications, (List)constraints);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one service hour offset pair in ConvertOpeningHours.
		/// </summary>
		private sealed class LongLongPairToPair : Function
		{
			public object apply(object pair)
			{
				return ToPair((Types.LongLongPair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Consumers from here through QualificationsAssigner each capture one WorkingHours and
		/// apply one present optional section of its config in ConvertWorkingHours.
		/// </summary>
		private sealed class StayOutCycleAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal StayOutCycleAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object definition)
			{
				ApplyLocalStayOutCycle(hours, (Types.StayOutCycleDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class StartReductionTimeAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal StartReductionTimeAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object definition)
			{
				ApplyLocalStartReduction(hours, (Types.StartReductionTimeDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class StartReductionTimePillarAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal StartReductionTimePillarAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object definition)
			{
				ApplyLocalStartReductionPillar(hours, (Types.StartReductionTimePillarDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class StartReductionTimeIncludeAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal StartReductionTimeIncludeAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object definition)
			{
				ApplyLocalReductionInclude(hours, (Types.StartReductionTimeIncludeDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class LocalFlexTimeAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal LocalFlexTimeAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object duration)
			{
				ApplyLocalFlexTime(hours, (Duration)duration);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class LocalPostFlexTimeAssigner : Consumer
		{
			private readonly WorkingHours hours;
			private readonly Types.WorkingHours configHours;

			internal LocalPostFlexTimeAssigner(WorkingHours hours, Types.WorkingHours configHours)
			{
				this.hours = hours;
				this.configHours = configHours;
			}

			public void accept(object duration)
			{
				ApplyLocalPostFlexTime(hours, configHours, (Duration)duration);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class LocalMaxPillarAfterHoursAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal LocalMaxPillarAfterHoursAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object duration)
			{
				ApplyLocalMaxPillarAfterHours(hours, (Duration)duration);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class StartTimeHookAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal StartTimeHookAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object duration)
			{
				ApplyStartTimeHook(hours, (Duration)duration);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Receives the whole list of colour capacities and passes it to AddNodeColorCapacities.
		/// </summary>
		private sealed class NodeColorCapacityAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal NodeColorCapacityAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object capacities)
			{
				AddNodeColorCapacities(hours, (List)capacities);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Receives the list of single working hours constraints and passes it to
		/// AddWorkingHoursConstraints.
		/// </summary>
		private sealed class WorkingHoursConstraintsAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal WorkingHoursConstraintsAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object constraints)
			{
				AddWorkingHoursConstraints(hours, (List)constraints);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Receives the list of multi working hours constraints and passes it to
		/// AddMultiWorkingHoursConstraints.
		/// </summary>
		private sealed class MultiWorkingHoursConstraintsAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal MultiWorkingHoursConstraintsAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object constraints)
			{
				AddMultiWorkingHoursConstraints(hours, (List)constraints);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Receives the list of qualifications and passes it to AddWorkingHoursQualifications.
		/// </summary>
		private sealed class QualificationsAssigner : Consumer
		{
			private readonly WorkingHours hours;

			internal QualificationsAssigner(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object qualifications)
			{
				AddWorkingHoursQualifications(hours, (List)qualifications);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Key selector for the hook connection map: the connector's target element id.
		/// </summary>
		private sealed class ToElementIdSelector : Function
		{
			public object apply(object connector)
			{
				return ((ReducedNodeEdgeConnectorItem)connector).toElementId();
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Value mapper for the hook connection map, keeping the connector itself.
		/// </summary>
		private sealed class ReducedConnectorIdentity : Function
		{
			public object apply(object connector)
			{
				return SameConnector((ReducedNodeEdgeConnectorItem)connector);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Second curried stage in toRoute. It holds the route, resource, duty hour index and
		/// cache, and builds the route through CreateLogicRoute once the detail list arrives.
		/// </summary>
		private sealed class RouteElementDetailsMapper : Function
		{
			private readonly Types.Route route;
			private readonly IResource resource;
			private readonly java.lang.Integer index;
			private readonly SetupCache cache;

			internal RouteElementDetailsMapper(Types.Route route, IResource resource, java.lang.Integer index, SetupCache cache)
			{
				this.route = route;
				this.resource = resource;
				this.index = index;
				this.cache = cache;
			}

			public object apply(object details)
			{
				return CreateLogicRoute(route, resource, index, cache, (List)details);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each converted route to the captured entity.
		/// </summary>
		private sealed class RouteAdder : Consumer
		{
			private readonly IEntity entity;

			internal RouteAdder(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object route)
			{
				entity.addRoute((ILogicEntityRoute)route);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Key selector for the node map in AssembleOptimization, reading the id through the
		/// IOptimizationElement view.
		/// </summary>
		private sealed class NodeIdSelector : Function
		{
			public object apply(object node)
			{
				return ((IOptimizationElement)(INode)node).getId();
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config node relation against the captured cache in AssembleOptimization.
		/// </summary>
		private sealed class NodeRelationConverter : Function
		{
			private readonly SetupCache cache;

			internal NodeRelationConverter(SetupCache cache)
			{
				this.cache = cache;
			}

			public object apply(object relation)
			{
				return ConvertRelation(cache, (Types.NodeRelation)relation);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one config element connection against the captured cache in
		/// AssembleOptimization.
		/// </summary>
		private sealed class ElementConnectionConverter : Function
		{
			private readonly SetupCache cache;

			internal ElementConnectionConverter(SetupCache cache)
			{
				this.cache = cache;
			}

			public object apply(object connection)
			{
				return ConvertConnection(cache, (Types.ElementConnection)connection);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts a present config solution against the captured cache; AssembleOptimization uses
		/// it only when a solution exists.
		/// </summary>
		private sealed class SolutionConverter : Function
		{
			private readonly SetupCache cache;

			internal SolutionConverter(SetupCache cache)
			{
				this.cache = cache;
			}

			public object apply(object solution)
			{
				return ConvertSolution(cache, (Types.Solution)solution);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Entry of the curried chain given to Result.map in AssembleOptimization. It holds nodes,
		/// maps and config, and receives the converted relations first.
		/// </summary>
		private sealed class OptimizationPartsAssembler : Function
		{
			private readonly List nodes;
			private readonly Map nodeMap;
			private readonly Map resourceMap;
			private readonly Types.OptimizationConfig config;

			internal OptimizationPartsAssembler(List nodes, Map nodeMap, Map resourceMap, Types.OptimizationConfig config)
			{
				this.nodes = nodes;
				this.nodeMap = nodeMap;
				this.resourceMap = resourceMap;
				this.config = config;
			}

			public object apply(object relations)
			{
				return CurryRelations(nodes, nodeMap, resourceMap, config, (List)relations);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Marks the captured node as offered with the config multiplier.
		/// </summary>
		private sealed class OfferedNodeAssigner : Consumer
		{
			private readonly INode node;

			internal OfferedNodeAssigner(INode node)
			{
				this.node = node;
			}

			public void accept(object offeredNode)
			{
				ApplyOfferedNode(node, (Types.OfferedNode)offeredNode);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class DoubleValueUnboxer : ToDoubleFunction
		{
			public double applyAsDouble(object value)
			{
				return UnboxNodeValue((java.lang.Double)value);
			}
		}

		/// <summary>
		/// Applies a config load dimension to the captured node.
		/// </summary>
		private sealed class LoadDimensionAssigner : Consumer
		{
			private readonly INode node;

			internal LoadDimensionAssigner(INode node)
			{
				this.node = node;
			}

			public void accept(object loadDimension)
			{
				ApplyNodeLoadDimension(node, (Types.LoadDimension)loadDimension);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the lockdown time of the captured node from a boxed Long.
		/// </summary>
		private sealed class LockdownTimeAssigner : Consumer
		{
			private readonly INode node;

			internal LockdownTimeAssigner(INode node)
			{
				this.node = node;
			}

			public void accept(object value)
			{
				ApplyLockdownTime(node, (java.lang.Long)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the depot of the captured node.
		/// </summary>
		private sealed class NodeDepotSetter : Consumer
		{
			private readonly INode node;

			internal NodeDepotSetter(INode node)
			{
				this.node = node;
			}

			public void accept(object depot)
			{
				node.setNodeDepot((INodeDepot)depot);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one converted constraint to the captured node.
		/// </summary>
		private sealed class NodeConstraintAdder : Consumer
		{
			private readonly INode node;

			internal NodeConstraintAdder(INode node)
			{
				this.node = node;
			}

			public void accept(object constraint)
			{
				node.addConstraint((IConstraint)constraint);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one converted qualification to the captured node.
		/// </summary>
		private sealed class NodeQualificationAdder : Consumer
		{
			private readonly INode node;

			internal NodeQualificationAdder(INode node)
			{
				this.node = node;
			}

			public void accept(object qualification)
			{
				node.addQualification((IQualification)qualification);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the location id of the captured node through its IOptimizationElement view.
		/// </summary>
		private sealed class NodeLocationIdSetter : Consumer
		{
			private readonly INode node;

			internal NodeLocationIdSetter(INode node)
			{
				this.node = node;
			}

			public void accept(object locationId)
			{
				((IOptimizationElement)node).setLocationId((string)locationId);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the constraint alias id of the captured node through its IOptimizationElement view.
		/// </summary>
		private sealed class NodeConstraintAliasSetter : Consumer
		{
			private readonly INode node;

			internal NodeConstraintAliasSetter(INode node)
			{
				this.node = node;
			}

			public void accept(object constraintAliasId)
			{
				((IOptimizationElement)node).setConstraintAliasId((string)constraintAliasId);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Passes a Duration to the node's setIsReturnStart.
		/// </summary>
		private sealed class NodeReturnStartSetter : Consumer
		{
			private readonly INode node;

			internal NodeReturnStartSetter(INode node)
			{
				this.node = node;
			}

			public void accept(object time)
			{
				node.setIsReturnStart((Duration)time);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the extra info string of the captured node through its IOptimizationElement view.
		/// </summary>
		private sealed class NodeExtraInfoSetter : Consumer
		{
			private readonly INode node;

			internal NodeExtraInfoSetter(INode node)
			{
				this.node = node;
			}

			public void accept(object info)
			{
				((IOptimizationElement)node).setExtraInfo((string)info);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies a stay-out definition to the captured resource through ApplyStaysOut, where the
		/// recovery time is truncated to whole hours.
		/// </summary>
		private sealed class ResourceStayOutSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceStayOutSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object definition)
			{
				ApplyStaysOut(resource, (Types.StayOutDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the flex time of the captured resource through its IBasicResource view.
		/// </summary>
		private sealed class ResourceFlexTimeSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceFlexTimeSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object flexTime)
			{
				((IBasicResource)resource).setFlexTime((Duration)flexTime);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the post flex time. It also captures the config resource, which holds the
		/// on-overtime-only flag.
		/// </summary>
		private sealed class ResourcePostFlexTimeSetter : Consumer
		{
			private readonly IResource resource;
			private readonly Types.Resource configResource;

			internal ResourcePostFlexTimeSetter(IResource resource, Types.Resource configResource)
			{
				this.resource = resource;
				this.configResource = configResource;
			}

			public void accept(object maxTime)
			{
				ApplyPostFlexTime(resource, configResource, (Duration)maxTime);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the maximum pillar-after-hours time of the captured resource.
		/// </summary>
		private sealed class ResourceMaxPillarAfterHoursSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceMaxPillarAfterHoursSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object duration)
			{
				resource.setMaxPillarAfterHoursTime((Duration)duration);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Switches on and sets the stay-out return time of the captured resource.
		/// </summary>
		private sealed class ResourceStayOutReturnTimeSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceStayOutReturnTimeSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object time)
			{
				ApplyStayOutReturnTime(resource, (Duration)time);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Switches on and sets the stay-out return distance of the captured resource.
		/// </summary>
		private sealed class ResourceStayOutReturnDistanceSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceStayOutReturnDistanceSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object distance)
			{
				ApplyStayOutReturnDistance(resource, (Quantity)distance);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies a resource-level stay-out cycle.
		/// </summary>
		private sealed class ResourceStayOutCycleSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceStayOutCycleSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object definition)
			{
				ApplyStayOutCycle(resource, (Types.StayOutCycleDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Switches on an alternate destination and sets its position on the captured resource.
		/// </summary>
		private sealed class ResourceDestinationSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceDestinationSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object destination)
			{
				ApplyDestination(resource, (Types.Position)destination);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class MinUsageUnboxer : ToDoubleFunction
		{
			public double applyAsDouble(object value)
			{
				return UnboxMinUsage((java.lang.Double)value);
			}
		}

		private sealed class MaxUsageUnboxer : ToDoubleFunction
		{
			public double applyAsDouble(object value)
			{
				return UnboxMaxUsage((java.lang.Double)value);
			}
		}

		private sealed class Co2FactorUnboxer : ToDoubleFunction
		{
			public double applyAsDouble(object value)
			{
				return UnboxCo2Factor((java.lang.Double)value);
			}
		}

		private sealed class AverageValueUnboxer : ToDoubleFunction
		{
			public double applyAsDouble(object value)
			{
				return UnboxAverageValue((java.lang.Double)value);
			}
		}

		/// <summary>
		/// Adds one converted qualification to the captured resource through its IBasicResource
		/// view.
		/// </summary>
		private sealed class ResourceQualificationAdder : Consumer
		{
			private readonly IResource resource;

			internal ResourceQualificationAdder(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object qualification)
			{
				((IBasicResource)resource).addQualification((IQualification)qualification);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies a resource-level start reduction definition.
		/// </summary>
		private sealed class ResourceStartReductionSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceStartReductionSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object definition)
			{
				ApplyStartReduction(resource, (Types.StartReductionTimeDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies a resource-level pillar start reduction definition.
		/// </summary>
		private sealed class ResourceStartReductionPillarSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceStartReductionPillarSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object definition)
			{
				ApplyStartReductionPillar(resource, (Types.StartReductionTimePillarDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies the resource-level flag saying whether the reduction counts as working time.
		/// </summary>
		private sealed class ResourceReductionIncludeSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceReductionIncludeSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object definition)
			{
				ApplyReductionInclude(resource, (Types.StartReductionTimeIncludeDefinition)definition);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Limits the driving distance to the first node of the captured resource's routes.
		/// </summary>
		private sealed class FirstNodeDistanceSetter : Consumer
		{
			private readonly IResource resource;

			internal FirstNodeDistanceSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object distance)
			{
				resource.setMaxDrivingDistanceFirstNode((Quantity)distance);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Limits the driving distance to the last node of the captured resource's routes.
		/// </summary>
		private sealed class LastNodeDistanceSetter : Consumer
		{
			private readonly IResource resource;

			internal LastNodeDistanceSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object distance)
			{
				resource.setMaxDrivingDistanceLastNode((Quantity)distance);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Limits the driving time to the first node of the captured resource's routes.
		/// </summary>
		private sealed class FirstNodeTimeSetter : Consumer
		{
			private readonly IResource resource;

			internal FirstNodeTimeSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object time)
			{
				resource.setMaxDrivingTimeFirstNode((Duration)time);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Limits the driving time to the last node of the captured resource's routes.
		/// </summary>
		private sealed class LastNodeTimeSetter : Consumer
		{
			private readonly IResource resource;

			internal LastNodeTimeSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object time)
			{
				resource.setMaxDrivingTimeLastNode((Duration)time);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the depot of the captured resource.
		/// </summary>
		private sealed class ResourceDepotSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceDepotSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object depot)
			{
				resource.setResourceDepot((IResourceDepot)depot);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Unboxes the CO2 factor inline and sets it as the resource's average emission factor.
		/// </summary>
		private sealed class Co2FactorSetter : Consumer
		{
			private readonly IResource resource;

			internal Co2FactorSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object factor)
			{
				resource.setAverageCO2EmissionFactor(((java.lang.Double)factor).doubleValue());
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one converted resource-level constraint to the captured resource.
		/// </summary>
		private sealed class ResourceConstraintAdder : Consumer
		{
			private readonly IResource resource;

			internal ResourceConstraintAdder(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object constraint)
			{
				resource.addConstraint((IResourceLevelConstraint)constraint);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the extra info string of the captured resource.
		/// </summary>
		private sealed class ResourceExtraInfoSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceExtraInfoSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object info)
			{
				((IOptimizationElement)resource).setExtraInfo((string)info);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the location id of the captured resource.
		/// </summary>
		private sealed class ResourceLocationIdSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceLocationIdSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object locationId)
			{
				((IOptimizationElement)resource).setLocationId((string)locationId);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the constraint alias id of the captured resource.
		/// </summary>
		private sealed class ResourceConstraintAliasSetter : Consumer
		{
			private readonly IResource resource;

			internal ResourceConstraintAliasSetter(IResource resource)
			{
				this.resource = resource;
			}

			public void accept(object constraintAliasId)
			{
				((IOptimizationElement)resource).setConstraintAliasId((string)constraintAliasId);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one NodeColorLimit to the captured working hours.
		/// </summary>
		private sealed class WorkingHoursColorCapacityAdder : Consumer
		{
			private readonly WorkingHours hours;

			internal WorkingHoursColorCapacityAdder(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object capacity)
			{
				hours.addNodeColorCapacity((NodeColorLimit)capacity);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one constraint through toWorkingHoursLevelConstraint, so unsupported types come
		/// out as null.
		/// </summary>
		private sealed class WorkingHoursLevelConstraintConverter : Function
		{
			public object apply(object constraint)
			{
				return toWorkingHoursLevelConstraint((Types.Constraint)constraint);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one converted working hours level constraint to the captured working hours.
		/// </summary>
		private sealed class WorkingHoursLevelConstraintAdder : Consumer
		{
			private readonly WorkingHours hours;

			internal WorkingHoursLevelConstraintAdder(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object constraint)
			{
				hours.addConstraint((IWorkingHoursLevelConstraint)constraint);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Converts one constraint through toMultiWorkingHoursLevelConstraint.
		/// </summary>
		private sealed class MultiWorkingHoursConstraintConverter : Function
		{
			public object apply(object constraint)
			{
				return toMultiWorkingHoursLevelConstraint((Types.Constraint)constraint);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one converted constraint to the captured working hours as an IWorkingHoursPenalty.
		/// </summary>
		private sealed class WorkingHoursConstraintAdder : Consumer
		{
			private readonly WorkingHours hours;

			internal WorkingHoursConstraintAdder(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object constraint)
			{
				hours.addConstraint((IWorkingHoursPenalty)constraint);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Turns a Result into an Optional through ToOption.
		/// </summary>
		private sealed class ResultToOptionConverter : Function
		{
			public object apply(object result)
			{
				return ToOption((Result)result);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps only present Optionals.
		/// </summary>
		private sealed class PresentOptionalPredicate : Predicate
		{
			public bool test(object optional)
			{
				return ((Optional)optional).isPresent();
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Unwraps an Optional as an IQualification. Optional.get throws on an empty value, so
		/// present values must be filtered first, as PresentOptionalPredicate does.
		/// </summary>
		private sealed class OptionalQualificationSelector : Function
		{
			public object apply(object optional)
			{
				return (IQualification)((Optional)optional).get();
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one converted qualification to the captured working hours.
		/// </summary>
		private sealed class WorkingHoursQualificationAdder : Consumer
		{
			private readonly WorkingHours hours;

			internal WorkingHoursQualificationAdder(WorkingHours hours)
			{
				this.hours = hours;
			}

			public void accept(object qualification)
			{
				hours.addQualification((IQualification)qualification);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Resolves an element id in the captured map and casts the value to IOptimizationElement.
		/// </summary>
		private sealed class ElementLookup : Function
		{
			private readonly Map elementMap;

			internal ElementLookup(Map elementMap)
			{
				this.elementMap = elementMap;
			}

			public object apply(object id)
			{
				return (IOptimizationElement)elementMap.get((string)id);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Casts an element to the captured class with Class.cast, which throws ClassCastException
		/// when the element is not of that class.
		/// </summary>
		private sealed class PillarNodeCaster : Function
		{
			private readonly java.lang.Class type;

			internal PillarNodeCaster(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object element)
			{
				return (IPillarNode)type.cast((IOptimizationElement)element);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one route flag to the captured route.
		/// </summary>
		private sealed class RouteFlagAdder : Consumer
		{
			private readonly ILogicEntityRoute route;

			internal RouteFlagAdder(ILogicEntityRoute route)
			{
				this.route = route;
			}

			public void accept(object flag)
			{
				route.addFlag((LogicEntityRouteFlag)flag);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Hands each detail item to SetRouteDetail for the captured route.
		/// </summary>
		private sealed class RouteDetailItemAdder : Consumer
		{
			private readonly ILogicEntityRoute route;

			internal RouteDetailItemAdder(ILogicEntityRoute route)
			{
				this.route = route;
			}

			public void accept(object item)
			{
				SetRouteDetail(route, (ILogicRouteElementDetailItem)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// map step of ConvertSolution, wrapping the entity in a present Optional.
		/// </summary>
		private sealed class EntityOptionalWrapper : Function
		{
			public object apply(object entity)
			{
				return Optional.of((object)(IEntity)entity);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Second curried step. It holds nodes, maps, relations and config, and receives the
		/// converted connections.
		/// </summary>
		private sealed class RouteDetailsSequencer : Function
		{
			private readonly List nodes;
			private readonly Map nodeMap;
			private readonly Map resourceMap;
			private readonly List relations;
			private readonly Types.OptimizationConfig config;

			internal RouteDetailsSequencer(List nodes, Map nodeMap, Map resourceMap, List relations, Types.OptimizationConfig config)
			{
				this.nodes = nodes;
				this.nodeMap = nodeMap;
				this.resourceMap = resourceMap;
				this.relations = relations;
				this.config = config;
			}

			public object apply(object connections)
			{
				return CurryConnections(nodes, nodeMap, resourceMap, relations, config, (List)connections);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Third curried step. It receives the extension consumer produced by the manifest's
		/// convertToOptimization.
		/// </summary>
		private sealed class OptimizationPartsFactory : Function
		{
			private readonly List nodes;
			private readonly Map nodeMap;
			private readonly Map resourceMap;
			private readonly List relations;
			private readonly List connections;
			private readonly Types.OptimizationConfig config;

			internal OptimizationPartsFactory(List nodes, Map nodeMap, Map resourceMap, List relations, List connections, Types.OptimizationConfig config)
			{
				this.nodes = nodes;
				this.nodeMap = nodeMap;
				this.resourceMap = resourceMap;
				this.relations = relations;
				this.connections = connections;
				this.config = config;
			}

			public object apply(object extensionConsumer)
			{
				return CurryExtension(nodes, nodeMap, resourceMap, relations, connections, config, (Consumer)extensionConsumer);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Fourth curried step. It receives the optional initial solution and yields the final
		/// Consumer.
		/// </summary>
		private sealed class OptionalConsumerFactory : Function
		{
			private readonly List nodes;
			private readonly Map nodeMap;
			private readonly Map resourceMap;
			private readonly List relations;
			private readonly List connections;
			private readonly Types.OptimizationConfig config;
			private readonly Consumer extensionConsumer;

			internal OptionalConsumerFactory(List nodes, Map nodeMap, Map resourceMap, List relations, List connections, Types.OptimizationConfig config, Consumer extensionConsumer)
			{
				this.nodes = nodes;
				this.nodeMap = nodeMap;
				this.resourceMap = resourceMap;
				this.relations = relations;
				this.connections = connections;
				this.config = config;
				this.extensionConsumer = extensionConsumer;
			}

			public object apply(object solution)
			{
				return CurrySolution(nodes, nodeMap, resourceMap, relations, connections, config, extensionConsumer, (Optional)solution);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Final Consumer of the assembly chain. It holds every converted part and applies them all
		/// to the given IOptimization through ApplyToOptimization when accepted.
		/// </summary>
		private sealed class OptimizationInitializer : Consumer
		{
			private readonly List nodes;
			private readonly Map nodeMap;
			private readonly Map resourceMap;
			private readonly List relations;
			private readonly List connections;
			private readonly Optional solution;
			private readonly Types.OptimizationConfig config;
			private readonly Consumer extensionConsumer;

			internal OptimizationInitializer(List nodes, Map nodeMap, Map resourceMap, List relations, List connections, Optional solution, Types.OptimizationConfig config, Consumer extensionConsumer)
			{
				this.nodes = nodes;
				this.nodeMap = nodeMap;
				this.resourceMap = resourceMap;
				this.relations = relations;
				this.connections = connections;
				this.solution = solution;
				this.config = config;
				this.extensionConsumer = extensionConsumer;
			}

			public void accept(object optimization)
			{
				ApplyToOptimization(nodes, nodeMap, resourceMap, relations, connections, solution, config, extensionConsumer, (IOptimization)optimization);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Tests whether a node reports itself as unassigned.
		/// </summary>
		private sealed class UnassignedNodePredicate : Predicate
		{
			public bool test(object node)
			{
				return ((INode)node).isUnassigned();
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Adds one node to the captured optimization.
		/// </summary>
		private sealed class NodeElementAdder : Consumer
		{
			private readonly IOptimization optimization;

			internal NodeElementAdder(IOptimization optimization)
			{
				this.optimization = optimization;
			}

			public void accept(object node)
			{
				optimization.addElement((INode)node);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds one resource to the captured optimization.
		/// </summary>
		private sealed class ResourceElementAdder : Consumer
		{
			private readonly IOptimization optimization;

			internal ResourceElementAdder(IOptimization optimization)
			{
				this.optimization = optimization;
			}

			public void accept(object resource)
			{
				optimization.addElement((IResource)resource);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Registers each relation with its master and related nodes through RegisterRelation.
		/// </summary>
		private sealed class RelationRegistrar : Consumer
		{
			public void accept(object relation)
			{
				RegisterRelation((INode2NodeRelation)relation);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Puts each connector item into the captured edge connector.
		/// </summary>
		private sealed class NodeConnectionPutter : Consumer
		{
			private readonly INodeEdgeConnector connector;

			internal NodeConnectionPutter(INodeEdgeConnector connector)
			{
				this.connector = connector;
			}

			public void accept(object item)
			{
				connector.putNodeConnection((INodeConnectorItem)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Registers each connector item on its from element through RegisterConnection.
		/// </summary>
		private sealed class NodeConnectorItemRegistrar : Consumer
		{
			public void accept(object item)
			{
				RegisterConnection((INodeConnectorItem)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the captured optimization's initial entity from a present solution entity.
		/// </summary>
		private sealed class InitialEntitySetter : Consumer
		{
			private readonly IOptimization optimization;

			internal InitialEntitySetter(IOptimization optimization)
			{
				this.optimization = optimization;
			}

			public void accept(object entity)
			{
				optimization.setInitialEntity((IEntity)entity);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies present optimization options to the captured optimization.
		/// </summary>
		private sealed class OptionsApplier : Consumer
		{
			private readonly IOptimization optimization;

			internal OptionsApplier(IOptimization optimization)
			{
				this.optimization = optimization;
			}

			public void accept(object options)
			{
				ApplyOptions(optimization, (Types.OptimizationOptions)options);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies present core build options to the captured optimization.
		/// </summary>
		private sealed class CoreBuildOptionsApplier : Consumer
		{
			private readonly IOptimization optimization;

			internal CoreBuildOptionsApplier(IOptimization optimization)
			{
				this.optimization = optimization;
			}

			public void accept(object options)
			{
				ApplyBuildOptions(optimization, (Types.CoreBuildOptions)options);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the run identifier string on the captured optimization.
		/// </summary>
		private sealed class RunIdentSetter : Consumer
		{
			private readonly IOptimization optimization;

			internal RunIdentSetter(IOptimization optimization)
			{
				this.optimization = optimization;
			}

			public void accept(object ident)
			{
				optimization.setOptimizationRunIdent((string)ident);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Sets the creator string on the captured optimization.
		/// </summary>
		private sealed class CreatorSetter : Consumer
		{
			private readonly IOptimization optimization;

			internal CreatorSetter(IOptimization optimization)
			{
				this.optimization = optimization;
			}

			public void accept(object creator)
			{
				optimization.setOptimizationCreator((string)creator);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Used by RegisterRelation to add the captured relation to each related node.
		/// </summary>
		private sealed class RelatedNodeRelationAdder : Consumer
		{
			private readonly INode2NodeRelation relation;

			internal RelatedNodeRelationAdder(INode2NodeRelation relation)
			{
				this.relation = relation;
			}

			public void accept(object node)
			{
				AddRelationToNode(relation, (INode)node);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
