/*
 * Checks an entity's routes, resources, duty hours and node relations before optimization,
 * corrects what it can in place, and reports each finding as a warning, error or status event
 * through the property provider's streamers. CheckEntity is the entry point: if the plausibility
 * check is switched off it returns the entity untouched, otherwise ValidateEntityPlausibility runs
 * the structural checks and then the workload checks, and each stops with an empty Optional on a
 * failure it cannot correct. Most checks follow one pattern: detect, warn, correct, detect again,
 * then either report an error and stop or report a successful correction. After validation passes,
 * CheckRoute runs on every route, removing nodes that break a hard constraint and pillars that
 * arrive too late, and hands them to the unassigner. The many small nested classes wrap the static
 * helpers as java.util.function objects so the stream pipelines can call them with their captured
 * state.
 */
namespace com.draravan.jopt.framework.inputplausibility
{
    using global::com.draravan.jopt.assessment.costassessor;
    using global::com.draravan.jopt.util.Routing;
    using global::java.util;
    using global::java.util.function;
    using global::java.util.stream;
    using global::com.draravan.jopt.member.bucket.entity;
    using global::com.draravan.jopt.member.bucket.route;
    using global::com.draravan.jopt.member.bucket.route.controller.detail;
    using global::com.draravan.jopt.member.unit.relation.node2node;
    using global::com.draravan.jopt.member.unit.node;
    using global::com.draravan.jopt.member.unit.resource;
    using global::com.draravan.jopt.member.unit.condition;
    using global::com.draravan.jopt.member.unit.condition.pillar;
    using global::com.draravan.jopt.member.unit.hours;
    using global::java.lang;
    using global::com.draravan.jopt.member.unit.unassign;
    using global::com.draravan.jopt.framework.inputplausibility.properties;
    using global::com.draravan.jopt.member.unit;
    using global::com.draravan.jopt.member.unit.filter.auto.reason;
    using global::com.draravan.jopt.framework.firstentitycreation;
    using global::com.draravan.jopt.framework.codedefinition;
    using Pair = global::org.apache.commons.math3.util.Pair;

    public sealed partial class PlausibilityValidator : Object, IEntityPlausibilityCheck
    {
        /// <summary>
        /// Lower limit on the quotient from EntityRouteUtil.GetWorkingHoursQuotient: any quotient
        /// of 0.7 or more produces a WorkingHoursQuotientWarning. For example, 0.69 passes silently
        /// and 0.7 warns.
        /// </summary>
        private const double WorkingHoursQuotientWarningLimit = 0.7;
        /// <summary>
        /// Upper limit on the same quotient. At 2.0 or more CheckEntityWorkload either fails the
        /// entity or switches on performance mode, depending on the capacity-check flag. A quotient
        /// of 2.3 first triggers the 0.7 warning and then this branch, while 1.5 only triggers the
        /// warning.
        /// </summary>
        private const double WorkingHoursQuotientCapacityLimit = 2.0;
        /// <summary>
        /// Filter code put on every DefaultFilterReason that UnassignViolatingNodes creates, so the
        /// streamed reasons can be told apart from other auto-filter reasons.
        /// </summary>
        private const string ViolatingNodesFilterCode = "SYSTEM_HEALTH_VIOLATING_NODESPILLARS";

        public PlausibilityValidator()
             : base()
        {
        }

        /// <summary>
        /// Returns the same entity instance it was given, possibly changed in place, or an empty
        /// Optional when validation fails. It throws IllegalStateException, rather than reporting,
        /// when the provider or its helper is missing, because every later step reads flags or
        /// streamers from them.
        /// </summary>
        public Optional CheckEntity(IEntity en, IPropertyProvider pprovider, IEntityCostAssessor assessor, INodeUnassigner unassigner)
        {
            if (pprovider == null || pprovider.getPropertyProviderHelper() == null)
            {
                throw new IllegalStateException("Property provider (or its helper) cannot be null.");
            }
            // With the plausibility check off, only a warning with an empty message is streamed.
            // No structural, workload or route checks run, and the entity comes back exactly as it
            // was passed in.
            if (!pprovider.getPropertyProviderHelper().isInputPlausibilityCheck())
            {
                ReportWarning(pprovider, WarningCode.SolutionNotCheckedWarning, "");
                return Optional.of(en);
            }
            // Only presence is tested here. ValidateEntityPlausibility returns en itself on
            // success, so any corrections it made are already visible through en in the route pass
            // below.
            if (!ValidateEntityPlausibility(en, pprovider).isPresent())
            {
                return Optional.empty();
            }
            // The route pass runs only on an entity that passed validation. Each route goes
            // through CheckRoute in getRoutes order, and the route returned by CheckRoute is
            // discarded because all changes are made on the route and entity in place.
            en.getRoutes().forEach(new RouteAssessmentConsumer(en, assessor, unassigner, pprovider));
            return Optional.of(en);
        }

        /// <summary>
        /// Public entry point that validates structure and workload without the per-route
        /// constraint pass. It repeats the null check so it is safe to call directly, without going
        /// through CheckEntity.
        /// </summary>
        public static Optional ValidateEntityPlausibility(IEntity en, IPropertyProvider pprovider)
        {
            if (pprovider == null || pprovider.getPropertyProviderHelper() == null)
            {
                throw new IllegalStateException("Property provider (or its helper) cannot be null.");
            }
            // Structure is checked first because the workload checks walk routes and relations
            // that the structure checks have already confirmed to be non-null and consistent.
            Optional checkedEntity = CheckEntityStructure(en, pprovider);
            if (!checkedEntity.isPresent())
            {
                return checkedEntity;
            }
            // The cast only unwraps the Optional. The contained object is en itself, as returned
            // by CheckEntityStructure.
            return CheckEntityWorkload((IEntity)checkedEntity.get(), pprovider);
        }

        /// <summary>
        /// Runs the structural checks in a fixed order: null checks come first so that every later
        /// check can walk the routes safely. Shared duty hours and zero geo positions only produce
        /// warnings, and mixed zone IDs produce an error without stopping. Every other problem is
        /// corrected in place, checked again, and ends with an error and an empty Optional if it
        /// remains. The order also matters because later corrections, such as renumbering, work on
        /// routes that earlier steps have already rearranged.
        /// </summary>
        public static Optional CheckEntityStructure(IEntity en, IPropertyProvider pprovider)
        {
            if (EntityRouteUtil.IsEntityNull(en))
            {
                ReportError(pprovider, ErrorCode.EntityCorruptNull, "");
                return Optional.empty();
            }
            if (EntityRouteUtil.HasNullRoute(en))
            {
                ReportError(pprovider, ErrorCode.EntityCorruptRoutesNull, "");
                return Optional.empty();
            }
            if (EntityRouteUtil.HasNullElement(en))
            {
                ReportError(pprovider, ErrorCode.EntityCorruptRoutesHaveNullElement, "");
                return Optional.empty();
            }

            // These resources have a number of duty hours that does not match their number of
            // routes. AdjustDutyHoursToRoutes rebuilds each one's duty hours from its routes, and
            // the recheck confirms that the counts now agree.
            List mismatchedResources = EntityRouteUtil.GetMismatchedDutyResources(en);
            if (!mismatchedResources.isEmpty())
            {
                ReportWarning(pprovider, WarningCode.DutyHoursRouteCountWarning, String.valueOf(mismatchedResources));
                AdjustDutyHoursToRoutes(en, mismatchedResources);
                if (!EntityRouteUtil.GetMismatchedDutyResources(en).isEmpty())
                {
                    // The message names the resources found before the correction, since the list
                    // is not collected again at this point.
                    ReportError(pprovider, ErrorCode.EntityCorruptNumDutyHoursNotFittingRouteCount, String.valueOf(mismatchedResources));
                    return Optional.empty();
                }
                ReportStatus(pprovider, StatusCode.EntityCorrectionAttemptSucess, "");
            }

            // Duty hours shared between resources are only reported. Nothing is changed and
            // validation continues.
            List sharedDutyHours = EntityRouteUtil.GetDuplicateDutyHours(en);
            if (!sharedDutyHours.isEmpty())
            {
                ReportWarning(pprovider, WarningCode.SharedWorkingHoursWarning, String.valueOf(sharedDutyHours));
            }

            // Elements found by GetOriginGeoElements are only reported. The entity is not changed.
            List originGeoElements = EntityRouteUtil.GetOriginGeoElements(en);
            if (!originGeoElements.isEmpty())
            {
                ReportWarning(pprovider, WarningCode.ZeroGeoPositionWarning, String.valueOf(originGeoElements));
            }

            List mixedZoneResources = EntityRouteUtil.GetMixedZoneResources(en);
            if (!mixedZoneResources.isEmpty())
            {
                // The text is built by appending "Res: " and the ID for each resource with no
                // separator, so resources A and B give "Res: ARes: B".
                StringBuilder mixedZoneText = new StringBuilder();
                mixedZoneResources.stream().forEach(new ResourceIdAppender(mixedZoneText));
                // This is reported as an error but does not end the check, so an entity with mixed
                // zone IDs can still be returned as valid.
                ReportError(pprovider, ErrorCode.EntityWohMixedZoneIds, mixedZoneText.toString());
            }

            // For these resources, SortResourceRoutes reorders their routes and duty hours. The
            // variable is then reassigned to the fresh result so the error message names whatever
            // is still wrong.
            List multiRouteResources = EntityRouteUtil.GetMultiRouteResources(en);
            if (!multiRouteResources.isEmpty())
            {
                StringBuilder multiRouteText = new StringBuilder();
                multiRouteResources.stream().forEach(new ResourceHoursAppender(multiRouteText));
                ReportWarning(pprovider, WarningCode.DutyHoursOrderWarning, multiRouteText.toString());
                SortResourceRoutes(en, multiRouteResources);
                multiRouteResources = EntityRouteUtil.GetMultiRouteResources(en);
                if (!multiRouteResources.isEmpty())
                {
                    ReportError(pprovider, ErrorCode.EntityCorruptCorrectionFailed, String.valueOf(multiRouteResources));
                    return Optional.empty();
                }
                ReportStatus(pprovider, StatusCode.EntityCorrectionAttemptSucess, "");
            }

            // Blocked-route resources are corrected with the same SortResourceRoutes used for
            // multi-route resources. Only the detection query differs.
            List blockedRouteResources = EntityRouteUtil.GetBlockedRouteResources(en);
            if (!blockedRouteResources.isEmpty())
            {
                StringBuilder blockedRouteText = new StringBuilder();
                blockedRouteResources.stream().forEach(new ResourceHoursAppender(blockedRouteText));
                ReportWarning(pprovider, WarningCode.RouteDutyHoursOrderWarning, blockedRouteText.toString());
                SortResourceRoutes(en, blockedRouteResources);
                if (!EntityRouteUtil.GetBlockedRouteResources(en).isEmpty())
                {
                    ReportError(pprovider, ErrorCode.EntityCorruptCorrectionFailed, String.valueOf(mismatchedResources));
                    return Optional.empty();
                }
                ReportStatus(pprovider, StatusCode.EntityCorrectionAttemptSucess, "");
            }

            // For these resources the working hours index of each route is reset to its position
            // through ResetWorkingHoursIndices, and the entity is then checked again.
            List splitRouteResources = EntityRouteUtil.GetSplitRouteResources(en);
            if (!splitRouteResources.isEmpty())
            {
                StringBuilder splitRouteText = new StringBuilder();
                splitRouteResources.stream().forEach(new ResourceHoursAppender(splitRouteText));
                ReportWarning(pprovider, WarningCode.DutyHoursGapIndexWarning, splitRouteText.toString());
                ResetWorkingHoursIndices(en, splitRouteResources);
                if (!EntityRouteUtil.GetSplitRouteResources(en).isEmpty())
                {
                    ReportError(pprovider, ErrorCode.EntityCorruptCorrectionFailed, String.valueOf(mismatchedResources));
                    return Optional.empty();
                }
                ReportStatus(pprovider, StatusCode.EntityCorrectionAttemptSucess, "");
            }

            // RenumberRoutes sets the route ID of every route in the entity to its list position,
            // not only the routes of the listed resources.
            List routeIndexResources = EntityRouteUtil.GetResourcesByRouteIndex(en);
            if (!routeIndexResources.isEmpty())
            {
                StringBuilder routeIndexText = new StringBuilder();
                routeIndexResources.stream().forEach(new ResourceHoursAppender(routeIndexText));
                ReportWarning(pprovider, WarningCode.DutyHoursRouteIdWarning, routeIndexText.toString());
                RenumberRoutes(en);
                if (!EntityRouteUtil.GetResourcesByRouteIndex(en).isEmpty())
                {
                    ReportError(pprovider, ErrorCode.EntityCorruptCorrectionFailed, String.valueOf(mismatchedResources));
                    return Optional.empty();
                }
                ReportStatus(pprovider, StatusCode.EntityCorrectionAttemptSucess, "");
            }

            // GetRouteChains yields a list of route lists, one per broken chain, as shown by
            // DescribeBadRoutes and BadRouteConsumer casting each element to List. Each chain is
            // relinked by RepairRouteChain, and the chains that remain are described in the error.
            List routeChains = EntityRouteUtil.GetRouteChains(en);
            if (!routeChains.isEmpty())
            {
                ReportWarning(pprovider, WarningCode.CorruptOnsConnectionWarning, DescribeBadRoutes(routeChains));
                ProcessBadRoutes(en, routeChains);
                List remainingChains = EntityRouteUtil.GetRouteChains(en);
                if (!remainingChains.isEmpty())
                {
                    ReportError(pprovider, ErrorCode.EntityCorruptCorrectionFailed, DescribeBadRoutes(remainingChains));
                    return Optional.empty();
                }
                ReportStatus(pprovider, StatusCode.EntityCorrectionAttemptSucess, "");
            }

            // No correction is tried for routes found by GetOverwritingRoutes. Each is summarised
            // as "Resource: id - RouteId: n", and the entity is rejected.
            List overwritingRoutes = EntityRouteUtil.GetOverwritingRoutes(en);
            if (!overwritingRoutes.isEmpty())
            {
                List routeSummaries = (List)overwritingRoutes.stream().map(new RouteSummaryMapper()).collect(Collectors.toList());
                ReportError(pprovider, ErrorCode.EntityCorruptMultipleAnchors, String.valueOf(routeSummaries));
                return Optional.empty();
            }
            return Optional.of(en);
        }

        /// <summary>
        /// Checks whether the entity has enough working time, then removes node relations that
        /// point at nodes outside the entity. The capacity branch can change shared state: it sets
        /// performance mode on the provider's helper, which outlives this call.
        /// </summary>
        private static Optional CheckEntityWorkload(IEntity en, IPropertyProvider pprovider)
        {
            if (pprovider == null || pprovider.getPropertyProviderHelper() == null)
            {
                throw new IllegalStateException("Property provider (or its helper) cannot be null.");
            }
            // The quotient is compared against both limits independently, so a quotient of 2.0 or
            // more also produces the 0.7 warning first.
            double workingHoursQuotient = EntityRouteUtil.GetWorkingHoursQuotient(en);
            if (workingHoursQuotient >= WorkingHoursQuotientWarningLimit)
            {
                ReportWarning(pprovider, WarningCode.WorkingHoursQuotientWarning, String.valueOf(workingHoursQuotient));
            }
            if (workingHoursQuotient >= WorkingHoursQuotientCapacityLimit)
            {
                // With the capacity check disabled, an overload is not fatal. It produces a
                // CapacityNotCheckedWarning, then a PerformanceModeWarning, and performance mode
                // is switched on.
                if (!pprovider.getPropertyProviderHelper().isInputPlausibilityCapacityCheck())
                {
                    ReportWarning(pprovider, WarningCode.CapacityNotCheckedWarning, "");
                }
                else
                {
                    // With the capacity check enabled, the entity is rejected, and the
                    // performance-mode steps below are never reached.
                    ReportError(pprovider, ErrorCode.EntityCorruptNotEnoughWorkingTime, String.valueOf(workingHoursQuotient));
                    return Optional.empty();
                }
                ReportWarning(pprovider, WarningCode.PerformanceModeWarning, "");
                pprovider.getPropertyProviderHelper().setIsUsePerformanceMode(true);
            }

            // Broken relations are detached from their master and related nodes, and the relations
            // are collected again. Any relation still found afterwards rejects the entity.
            List brokenRelations = FindBrokenRelations(en);
            if (!brokenRelations.isEmpty())
            {
                ReportWarning(pprovider, WarningCode.BrokenRelationWarning, String.valueOf(brokenRelations));
                RemoveRelations(brokenRelations);
                brokenRelations = FindBrokenRelations(en);
                if (!brokenRelations.isEmpty())
                {
                    ReportError(pprovider, ErrorCode.EntityCorruptCorrectionFailed, String.valueOf(brokenRelations));
                    return Optional.empty();
                }
                ReportStatus(pprovider, StatusCode.EntityCorrectionAttemptSucess, " Removed bad relations");
            }
            return Optional.of(en);
        }

        /// <summary>
        /// Does nothing when there is no provider or no error streamer. Otherwise the code name and
        /// message are joined as "CODE message" inside an IllegalStateException, which is not
        /// thrown but only carried in the ErrorEvent. For example, a code X with message "[r1]"
        /// gives the text "X [r1]".
        /// </summary>
        private static void ReportError(IPropertyProvider pprovider, ErrorCode errorCode, string message)
        {
            if (pprovider != null && pprovider.getErrorStreamer() != null)
            {
                ErrorEvent errorEvent = new ErrorEvent(errorCode, new IllegalStateException(new StringBuilder(errorCode.toString()).append(" ").append(message).toString()));
                pprovider.getErrorStreamer().stream(errorEvent);
            }
        }

        /// <summary>
        /// Public, unlike the other reporters. Like them, it silently drops the event when there is
        /// no provider or no status streamer.
        /// </summary>
        public static void ReportStatus(IPropertyProvider pprovider, StatusCode statusCode, string message)
        {
            if (pprovider != null && pprovider.getStatusStreamer() != null)
            {
                StatusEvent statusEvent = new StatusEvent(statusCode, message);
                pprovider.getStatusStreamer().stream(statusEvent);
            }
        }

        /// <summary>
        /// Streams a WarningEvent with the given code and message. Nothing is sent when the
        /// provider or its warning streamer is missing.
        /// </summary>
        private static void ReportWarning(IPropertyProvider pprovider, WarningCode warningCode, string message)
        {
            if (pprovider != null && pprovider.getWarningStreamer() != null)
            {
                WarningEvent warningEvent = new WarningEvent(warningCode, message);
                pprovider.getWarningStreamer().stream(warningEvent);
            }
        }

        /// <summary>
        /// Each element of the list must itself be a List of routes forming one chain. Each chain
        /// is repaired independently by RepairRouteChain.
        /// </summary>
        public static void ProcessBadRoutes(IEntity en, List badRoutess)
        {
            badRoutess.forEach(new BadRouteConsumer(en));
        }

        /// <summary>
        /// Builds one text from all chains by appending "\nStart: id Termination: id" for every
        /// route, with no separator between chains. A chain of two routes therefore adds two lines.
        /// </summary>
        public static string DescribeBadRoutes(List badONSRoutess)
        {
            StringBuilder description = new StringBuilder();
            badONSRoutess.stream().forEach(new RouteListAppender(description));
            return description.toString();
        }

        /// <summary>
        /// Reorders the routes and duty hours of each listed resource through SortRoutesOfResource,
        /// one resource at a time.
        /// </summary>
        public static void SortResourceRoutes(IEntity en, List matchRess)
        {
            matchRess.forEach(new ResourceRelinkConsumer(en));
        }

        /// <summary>
        /// Replaces each listed resource's duty hours with the duty hours of its routes, through
        /// MatchDutyHoursToRoutes.
        /// </summary>
        private static void AdjustDutyHoursToRoutes(IEntity en, List matchRess)
        {
            matchRess.forEach(new ResourceRouteConsumer(en));
        }

        /// <summary>
        /// Runs ResetWorkingHoursIndex for each listed resource.
        /// </summary>
        private static void ResetWorkingHoursIndices(IEntity en, List badresRoutesIndexMismatch)
        {
            badresRoutesIndexMismatch.stream().forEach(new ResourceIndexConsumer(en));
        }

        /// <summary>
        /// Sets each route's ID to its position in the entity's route list, so three routes get the
        /// IDs 0, 1 and 2 whatever they were before.
        /// </summary>
        private static void RenumberRoutes(IEntity testEntity)
        {
            List routes = testEntity.getRoutes();
            IntStream.range(0, routes.size()).forEach(new RouteIndexConsumer(routes));
        }

        /// <summary>
        /// Used by RenumberRoutes. The list position and the new route ID are the same number.
        /// </summary>
        private static void SetRouteId(List routes, int index)
        {
            ((ILogicEntityRoute)routes.get(index)).setRouteId(index);
        }

        /// <summary>
        /// Used by ResetWorkingHoursIndex. The route at a given position in the resource's route
        /// list gets the working hours index of that same position.
        /// </summary>
        private static void SetWorkingHoursIndex(List routes, int index)
        {
            ((ILogicEntityRoute)routes.get(index)).setCurrentVisitingResourceWorkingHoursIndex(index);
        }

        /// <summary>
        /// Reads the resource's duty hours from the first route and, for each duty hours index i,
        /// gives route i the index i. The resource must have at least one route, and at least as
        /// many routes as duty hours, or routes.get throws. Routes beyond the duty hours count keep
        /// their old index.
        /// </summary>
        private static void ResetWorkingHoursIndex(IEntity en, IResource resource)
        {
            List routes = EntityRouteUtil.GetRoutesForResource(en, resource);
            List dutyHours = ((ILogicEntityRoute)routes.get(0)).getCurrentVisitingResource().getDutyHours();
            IntStream.range(0, dutyHours.size()).forEach(new WorkingHoursIndexConsumer(routes));
        }

        /// <summary>
        /// The resource's duty hours become one entry per route, taken from each route's own duty
        /// hours in the entity's route order. A resource with three routes and two duty hours ends
        /// with three entries, so the counts match afterwards. Routes are matched to the resource
        /// by ID, not by reference.
        /// </summary>
        private static void MatchDutyHoursToRoutes(IEntity en, IResource matchRes)
        {
            List resourceRoutes = (List)en.getRoutes().stream().filter(new ResourceRouteFilter(matchRes)).collect(Collectors.toList());
            List dutyHours = (List)resourceRoutes.stream().map(new RouteDutyHoursMapper()).collect(Collectors.toList());
            matchRes.setDutyHours(dutyHours);
        }

        /// <summary>
        /// Sorts a copy of the resource's routes by RouteComparators.DutyHoursOrder and exchanges
        /// each existing route with the route at the same position in the sorted copy, from the
        /// last position down to the first. The resource's duty hours are then sorted by begin, and
        /// the route ranked i in the sorted copy gets working hours index i and is marked
        /// unassessed. Afterwards every route's working hours are re-initialised and the whole
        /// entity is marked unassessed.
        /// </summary>
        private static void SortRoutesOfResource(IEntity en, IResource matchRes)
        {
            List routes = EntityRouteUtil.GetRoutesForResource(en, matchRes);
            ArrayList sortedRoutes = new ArrayList(routes);
            sortedRoutes.sort(RouteComparators.DutyHoursOrder);
            for (int index = routes.size() - 1; index >= 0; index--)
            {
                en.exchangeExistingRouteWithExistingRoute((ILogicEntityRoute)routes.get(index), (ILogicEntityRoute)sortedRoutes.get(index));
            }
            matchRes.getDutyHours().sort(DutyHoursComparers.beginComparer);
            for (int index = 0; index < sortedRoutes.size(); index++)
            {
                ILogicEntityRoute sortedRoute = (ILogicEntityRoute)sortedRoutes.get(index);
                sortedRoute.setCurrentVisitingResourceWorkingHoursIndex(index);
                sortedRoute.setIsUnassessed(true);
            }
            // All routes of the entity are re-initialised, not just this resource's, because the
            // exchanges above can move routes within the entity's shared route list.
            en.getRoutes().stream().forEach(new WorkingHoursResetConsumer());
            en.setIsUnassessed(true);
        }

        /// <summary>
        /// Relinks one chain of routes. An empty list is ignored. The first route starts at its
        /// resource and the last route terminates at its resource, unless that end is overridden.
        /// Each later route's start is then tied to the previous route's termination. Ends are
        /// compared by reference, not by equality.
        /// </summary>
        private static void RepairRouteChain(IEntity e, List badRoutes)
        {
            if (badRoutes.isEmpty())
            {
                return;
            }
            ILogicEntityRoute firstRoute = (ILogicEntityRoute)badRoutes.get(0);
            if (!firstRoute.hasOverriddenRouteStart())
            {
                firstRoute.setRouteStart(firstRoute.getCurrentVisitingResource());
                firstRoute.setIsUnassessed(true);
            }
            ILogicEntityRoute lastRoute = (ILogicEntityRoute)badRoutes.get(badRoutes.size() - 1);
            if (!lastRoute.hasOverriddenRouteTermination())
            {
                lastRoute.setRouteTermination(lastRoute.getCurrentVisitingResource());
                lastRoute.setIsUnassessed(true);
            }
            // For each neighbouring pair whose ends differ, relinking is skipped in three cases.
            // The first is when the earlier termination is overridden and the later route starts
            // at its own resource. The second is when both the earlier termination and the later
            // start are overridden. The third is when the earlier route ends at its own resource
            // and the later start is overridden.
            for (int index = 0; index < badRoutes.size() - 1; index++)
            {
                ILogicEntityRoute route = (ILogicEntityRoute)badRoutes.get(index);
                ILogicEntityRoute nextRoute = (ILogicEntityRoute)badRoutes.get(index + 1);
                if ((object)route.getRouteTermination() != (object)nextRoute.getRouteStart())
                {
                    bool relink = true;
                    if (route.hasOverriddenRouteTermination() && (object)nextRoute.getRouteStart() == (object)nextRoute.getCurrentVisitingResource())
                    {
                        relink = false;
                    }
                    if (route.hasOverriddenRouteTermination() && nextRoute.hasOverriddenRouteStart())
                    {
                        relink = false;
                    }
                    if ((object)route.getRouteTermination() == (object)route.getCurrentVisitingResource() && nextRoute.hasOverriddenRouteStart())
                    {
                        relink = false;
                    }
                    // Otherwise the later route is replaced in the entity by a clone, whose start
                    // becomes the earlier termination. For example, if A terminates at X, B starts
                    // at Y and neither end is overridden, B's clone starts at X.
                    if (relink)
                    {
                        nextRoute = e.exchangeExistingRouteWithClone(nextRoute);
                        nextRoute.setRouteStart(route.getRouteTermination());
                        nextRoute.setIsUnassessed(true);
                    }
                }
            }
        }

        /// <summary>
        /// Skips finalized routes and routes that have neither optimizable elements nor pillars.
        /// Otherwise it maps each violating node to one violated hard constraint, separately for
        /// optimizable elements and for pillars. It removes those nodes from the route, drops
        /// pillars that arrive too late, and hands all removed nodes to the unassigner. The entity
        /// is marked unassessed once removal starts, even if nothing was unassessed before.
        /// </summary>
        private static ILogicEntityRoute CheckRoute(IEntity en, ILogicEntityRoute route, IEntityCostAssessor assessor, INodeUnassigner unassigner, IPropertyProvider pprovider)
        {
            if (route.isFinalized())
            {
                return route;
            }
            if (route.getRouteOptimizableElementCount() == 0 && route.getRoutePillars().isEmpty())
            {
                return route;
            }
            Map violatingElements = GetViolatingNodes(assessor, route, route.getRouteOptimizableElements());
            Map violatingPillars = GetViolatingNodes(assessor, route, route.getRoutePillars());
            if (violatingElements.isEmpty() && violatingPillars.isEmpty())
            {
                return route;
            }
            // The keys are copied into a new list so the route receives a separate collection
            // rather than a live key-set view.
            ArrayList elementsToRemove = new ArrayList(violatingElements.keySet());
            if (!elementsToRemove.isEmpty())
            {
                route.removeAllFromOptimizableElements(elementsToRemove);
                route.setIsUnassessed(true);
            }
            // The pillar map's keys came from getRoutePillars, so the cast to IPillarNode in
            // NodeToPillarConverter holds for every key.
            List pillarsToRemove = (List)new ArrayList(violatingPillars.keySet()).stream().map(new NodeToPillarConverter()).collect(Collectors.toList());
            if (!pillarsToRemove.isEmpty())
            {
                route.removeRoutePillars(pillarsToRemove);
                route.setIsUnassessed(true);
            }
            // Late pillars are searched for only after the violating pillars are gone, starting
            // with a fresh map that DropLatePillars fills.
            Map latePillars = DropLatePillars(en, route, assessor, unassigner, pprovider, new HashMap());
            en.setIsUnassessed(true);
            // Merges the three maps into one node-to-constraint map. Collectors.toMap throws
            // IllegalStateException if the same node is a key in more than one of them.
            Map allViolations = (Map)Stream.of(new object[] { violatingElements, violatingPillars, latePillars }).flatMap(new MapEntryStreamMapper()).collect(Collectors.toMap(new EntryNodeSelector(), new EntryConstraintSelector()));
            UnassignViolatingNodes(en, allViolations, unassigner, pprovider);
            return route;
        }

        /// <summary>
        /// Fills the given map with late pillars and returns it. It does nothing for a route with
        /// no pillars, a finalized route, or a route with non-optimizable elements. If PillarDroper
        /// can compute effective latest pillar arrivals, that result is stored on the route and the
        /// search ends. Otherwise the currently late pillars are recorded, removed, and the search
        /// repeats on the smaller pillar set.
        /// </summary>
        private static Map DropLatePillars(IEntity en, ILogicEntityRoute route, IEntityCostAssessor assessor, INodeUnassigner unassigner, IPropertyProvider pprovider, Map lastPillarLateConstraintMap)
        {
            if (!route.hasRoutePillars())
            {
                return lastPillarLateConstraintMap;
            }
            if (route.isFinalized())
            {
                return lastPillarLateConstraintMap;
            }
            if (!route.getRouteNoneOptimizableElements().isEmpty())
            {
                return lastPillarLateConstraintMap;
            }
            // The optimizable elements are copied first so the arrival calculation sees only the
            // pillars, and the same elements can be put back straight after it.
            ArrayList optimizableElements = new ArrayList(route.getRouteOptimizableElements());
            route.removeAllFromOptimizableElements(optimizableElements);
            Optional latestArrivals = PillarDroper.calcEffectiveLatestsPillarArrivalsMap(route, assessor);
            route.addAllToOptimizableElements(optimizableElements);
            if (latestArrivals.isPresent())
            {
                route.setEffectivePillarLatestArrivalMap((Map)latestArrivals.get());
                route.setIsUnassessed(true);
                en.setIsUnassessed(true);
                return lastPillarLateConstraintMap;
            }
            List latePillarList = (List)route.getRoutePillars().stream().filter(new PillarLateFilter(route)).collect(Collectors.toList());
            // Every late pillar becomes a key mapped to its own new PillarLateConstraint. putAll
            // then accumulates the keys across the recursive calls in one shared map.
            Map latePillars = (Map)latePillarList.stream().collect(Collectors.toMap(new PillarToNodeConverter(), new PillarConstraintFactory()));
            lastPillarLateConstraintMap.putAll(latePillars);
            List pillarsToRemove = (List)new ArrayList(latePillars.keySet()).stream().map(new NodeToPillarConverter()).collect(Collectors.toList());
            route.removeRoutePillars(pillarsToRemove);
            route.setIsUnassessed(true);
            // The recursive call writes into the same map, so its return value is not needed here.
            DropLatePillars(en, route, assessor, unassigner, pprovider, lastPillarLateConstraintMap);
            return lastPillarLateConstraintMap;
        }

        /// <summary>
        /// Ignores elements that are not INode. For each node it looks for one violated hard
        /// constraint, keeps only the nodes where one was found, and collects them into a
        /// node-to-constraint map. Collectors.toMap throws if the same node appears twice in
        /// checkEls.
        /// </summary>
        private static Map GetViolatingNodes(IEntityCostAssessor assessor, ILogicEntityRoute route, List checkEls)
        {
            return (Map)checkEls.stream()
                .filter(new ElementIsNodePredicate())
                .map(new ElementToNodeCaster())
                .map(new ConstraintViolationFinder(assessor, route))
                .filter(new PresentOptionalPredicate())
                .map(new OptionalValueSelector())
                .map(new PairCaster())
                .collect(Collectors.toMap(new PairNodeSelector(), new PairConstraintSelector()));
        }

        /// <summary>
        /// Returns a Pair of the node and one of its hard constraints that the route does not
        /// satisfy. Soft constraints are never considered. If several hard constraints are
        /// violated, findAny may return any one of them.
        /// </summary>
        private static Optional FindViolatedConstraint(IEntityCostAssessor assessor, ILogicEntityRoute route, INode node)
        {
            List constraints = node.getConstraints();
            if (constraints.isEmpty())
            {
                return Optional.empty();
            }
            Optional violatedConstraint = constraints.stream().filter(new HardConstraintPredicate()).filter(new ConstraintSatisfactionPredicate(assessor, node, route)).findAny();
            if (violatedConstraint.isPresent())
            {
                return Optional.of(Pair.create(node, (IConstraint)violatedConstraint.get()));
            }
            return Optional.empty();
        }

        /// <summary>
        /// True when the constraint is not satisfied. ConstraintSatisfactionPredicate uses it, so
        /// that predicate keeps the violated constraints.
        /// </summary>
        private static bool IsConstraintViolated(IEntityCostAssessor assessor, INode node, ILogicEntityRoute route, IConstraint constraint)
        {
            return !constraint.isSatisfied(assessor, node, route);
        }

        /// <summary>
        /// Always returns the violating nodes. They are unassigned and reported only when an
        /// unassigner is given: with a null unassigner nothing is unassigned and no filter reasons
        /// are streamed. Each node gets a reason carrying its constraint's title,
        /// ViolatingNodesFilterCode and a quotient of 1. The reasons are streamed only if there is
        /// an auto-filter streamer.
        /// </summary>
        private static List UnassignViolatingNodes(IEntity en, Map violatingNodesMap, INodeUnassigner unassigner, IPropertyProvider pprovider)
        {
            ArrayList violatingNodes = new ArrayList(violatingNodesMap.keySet());
            if (unassigner != null)
            {
                ArrayList entities = new ArrayList();
                entities.add(en);
                // The unassigner takes a list of entities, so this single entity is wrapped in a
                // one-element list.
                unassigner.unassignNodes(entities, violatingNodes);
                ArrayList filterReasons = new ArrayList();
                Iterator iterator = violatingNodes.iterator();
                while (iterator.hasNext())
                {
                    IOptimizationElement element = (IOptimizationElement)iterator.next();
                    INodeFilterReason reason = new DefaultFilterReason(((IConstraint)violatingNodesMap.get(element)).getTitle(), element, ViolatingNodesFilterCode);
                    reason.setQuotient(1f);
                    filterReasons.add(reason);
                }
                if (pprovider != null && pprovider.getAutoFilterStreamer() != null)
                {
                    pprovider.getAutoFilterStreamer().stream(StatusCode.OptimizationAutofilterUnassignedNodes, filterReasons);
                }
            }
            return violatingNodes;
        }

        /// <summary>
        /// The latest allowed departure is the end of the pillar's chosen opening hours window. The
        /// visit duration is added when the duty hours do not already include it. For example, a
        /// window end of 36,000,000 ms plus a 1,800,000 ms visit gives 37,800,000. A departure at
        /// 38,000,000 is late, and one exactly at 37,800,000 is not.
        /// </summary>
        private static bool IsPillarLate(ILogicEntityRoute route, IPillarNode pillar)
        {
            ILogicRouteElementDetailItem detail = route.getRouteElementsDetailController().getElementDetails(pillar);
            long latestDeparture = ((IDutyHours)detail.getElement().getDutyHours().get(detail.getChosenOpeningHoursIndex())).getTimeWindow().getHoursEndInMillis()
                + (!pillar.isDutyHoursIncludesVisitDuration() ? pillar.getVisitDurationMillis(route) : 0L);
            return detail.getDepartureTime() > latestDeparture;
        }

        private static bool IsNode(IOptimizationElement element)
        {
            return element is INode;
        }

        private static INode ElementToNode(IOptimizationElement element)
        {
            return (INode)element;
        }

        private static IPillarNode ToPillarNode(INode node)
        {
            return (IPillarNode)node;
        }

        private static INode PillarToNode(IPillarNode pillar)
        {
            return pillar;
        }

        /// <summary>
        /// The pillar argument is not read, so each late pillar gets its own new
        /// PillarLateConstraint.
        /// </summary>
        private static IConstraint CreatePillarLateConstraint(IPillarNode pillar)
        {
            return new PillarLateConstraint();
        }

        private static Pair ToPair(object value)
        {
            return (Pair)value;
        }

        private static IDutyHours GetRouteDutyHours(ILogicEntityRoute route)
        {
            return route.getRouteDutyHours();
        }

        private static Stream EntryStream(Map map)
        {
            return map.entrySet().stream();
        }

        /// <summary>
        /// Membership is decided by the node's ID, not by the node reference.
        /// </summary>
        private static bool IsNodeInEntity(IEntity en, INode node)
        {
            return en.hasNode(node.getId());
        }

        /// <summary>
        /// The node relations of the entity's nodes (each once) whose master or a related node is
        /// no longer in the entity.
        /// </summary>
        private static List FindBrokenRelations(IEntity en)
        {
            // Takes every entity element that is an INode, flattens their relation lists into one
            // stream, and uses distinct so a relation held by several of its nodes is listed once.
            // It then keeps the broken relations. distinct compares relations with equals.
            Class nodeClass = ikvm.@internal.ClassLiteral<INode>.Value;
            return (List)en.getAllEntityElements().stream().filter(new ClassInstancePredicate(nodeClass)).map(new ClassCastFunction(nodeClass)).map(new NodeRelationsSelector()).flatMap(new ListStreamFunction()).distinct().filter(new EntityRelationFilter(en)).collect(Collectors.toList());
        }

        /// <summary>
        /// A relation is broken when its master node's ID is missing from the entity, or any
        /// related node's ID is. With no related nodes, allMatch is true, so only the master
        /// decides.
        /// </summary>
        private static bool IsRelationBroken(IEntity en, INode2NodeRelation relation)
        {
            INode masterNode = relation.getMasterNode();
            List relatedNodes = relation.getRelatedNodes();
            return !(en.hasNode(masterNode.getId()) && relatedNodes.stream().allMatch(new NodeInEntityPredicate(en)));
        }

        private static void RemoveRelations(List relations)
        {
            relations.stream().forEach(new RelationRemover());
        }

        /// <summary>
        /// Detaches the relation from its master and from every related node, whether or not those
        /// nodes are still in the entity. A null master or a null related list is skipped.
        /// </summary>
        private static void RemoveRelation(INode2NodeRelation relation)
        {
            INode masterNode = relation.getMasterNode();
            List relatedNodes = relation.getRelatedNodes();
            if (masterNode != null)
            {
                masterNode.removeNode2NodeRelations(relation);
            }
            if (relatedNodes != null)
            {
                relatedNodes.forEach(new RelationNodeRemover(relation));
            }
        }

        private static void RemoveRelationFromNode(INode2NodeRelation relation, INode node)
        {
            node.removeNode2NodeRelations(relation);
        }

        /// <summary>
        /// Routes are matched to a resource by ID equality, so a route is matched even if it points
        /// at a different resource object with the same ID.
        /// </summary>
        private static bool IsRouteOfResource(IResource resource, ILogicEntityRoute route)
        {
            return route.getCurrentVisitingResource().getId().Equals(resource.getId());
        }

        /// <summary>
        /// Produces text such as "Resource: R1 - RouteId: 2" for the overwriting-routes error.
        /// </summary>
        private static string DescribeRoute(ILogicEntityRoute route)
        {
            return new StringBuilder("Resource: ").append(route.getCurrentVisitingResource().getId()).append(" - RouteId: ").append(route.getRouteId()).toString();
        }

        private static void AppendRouteEnds(StringBuilder text, ILogicEntityRoute route)
        {
            // Appends one line per route, starting with a newline, holding the IDs of the route's
            // start and termination elements.
            text.append(new StringBuilder("\nStart: ").append(route.getRouteStart().getId()).append(" Termination: ").append(route.getRouteTermination().getId()).toString());
        }

        private static void AppendResourceId(StringBuilder text, IResource resource)
        {
            text.append(new StringBuilder("Res: ").append(resource.getId()).toString());
        }

        private static void AppendResourceHours(StringBuilder text, IResource resource)
        {
            // Appends "Res: id Hours: " followed by the duty hours list's string form. Resources
            // are joined with no separator.
            text.append(new StringBuilder("Res: ").append(resource.getId()).append(" Hours: ").append(resource.getDutyHours()).toString());
        }

        private static void AppendRouteList(StringBuilder text, List routes)
        {
            routes.stream().forEach(new RouteDescriptionAppender(text));
        }

        /// <summary>
        /// Carries the entity, assessor, unassigner and provider into forEach so each route can be
        /// passed to CheckRoute. Like the other nested classes, the composition members delegate to
        /// the interface's default implementations.
        /// </summary>
        private sealed class RouteAssessmentConsumer : Consumer
        {
            private readonly IEntity entity;
            private readonly IEntityCostAssessor assessor;
            private readonly INodeUnassigner unassigner;
            private readonly IPropertyProvider pprovider;

            internal RouteAssessmentConsumer(IEntity entity, IEntityCostAssessor assessor, INodeUnassigner unassigner, IPropertyProvider pprovider)
            {
                this.entity = entity;
                this.assessor = assessor;
                this.unassigner = unassigner;
                this.pprovider = pprovider;
            }

            public void accept(object route)
            {
                CheckRoute(entity, (ILogicEntityRoute)route, assessor, unassigner, pprovider);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Tests whether a stream item is an instance of the class given at construction. Each item
        /// must be an IOptimizationElement, because the cast to that type happens before the test.
        /// </summary>
        private sealed class ClassInstancePredicate : Predicate
        {
            private readonly Class type;

            internal ClassInstancePredicate(Class type)
            {
                this.type = type;
            }

            public bool test(object element)
            {
                return type.isInstance((IOptimizationElement)element);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Casts an element to the class given at construction and then to INode, so it only works
        /// when that class is INode or a subtype of it.
        /// </summary>
        private sealed class ClassCastFunction : Function
        {
            private readonly Class type;

            internal ClassCastFunction(Class type)
            {
                this.type = type;
            }

            public object apply(object element)
            {
                return (INode)type.cast((IOptimizationElement)element);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Maps a node to its node-to-node relation list, which ListStreamFunction then flattens.
        /// </summary>
        private sealed class NodeRelationsSelector : Function
        {
            internal NodeRelationsSelector()
            {
            }

            public object apply(object node)
            {
                return ((INode)node).getNode2NodeRelations();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Turns each relation list into a stream for flatMap in FindBrokenRelations.
        /// </summary>
        private sealed class ListStreamFunction : Function
        {
            internal ListStreamFunction()
            {
            }

            public object apply(object list)
            {
                return ((List)list).stream();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps only the relations that IsRelationBroken reports as broken for the captured
        /// entity.
        /// </summary>
        private sealed class EntityRelationFilter : Predicate
        {
            private readonly IEntity entity;

            internal EntityRelationFilter(IEntity entity)
            {
                this.entity = entity;
            }

            public bool test(object relation)
            {
                return IsRelationBroken(entity, (INode2NodeRelation)relation);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Detaches each relation it receives from its nodes, through RemoveRelation.
        /// </summary>
        private sealed class RelationRemover : Consumer
        {
            internal RelationRemover()
            {
            }

            public void accept(object relation)
            {
                RemoveRelation((INode2NodeRelation)relation);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Appends "Res: id" for each resource into the shared builder used in the mixed-zone error
        /// message.
        /// </summary>
        private sealed class ResourceIdAppender : Consumer
        {
            private readonly StringBuilder text;

            internal ResourceIdAppender(StringBuilder text)
            {
                this.text = text;
            }

            public void accept(object resource)
            {
                AppendResourceId(text, (IResource)resource);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Shares one builder across the stream so every resource's ID and duty hours end up in a
        /// single message.
        /// </summary>
        private sealed class ResourceHoursAppender : Consumer
        {
            private readonly StringBuilder text;

            internal ResourceHoursAppender(StringBuilder text)
            {
                this.text = text;
            }

            public void accept(object resource)
            {
                AppendResourceHours(text, (IResource)resource);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Turns an overwriting route into its "Resource: id - RouteId: n" summary.
        /// </summary>
        private sealed class RouteSummaryMapper : Function
        {
            internal RouteSummaryMapper()
            {
            }

            public object apply(object route)
            {
                return DescribeRoute((ILogicEntityRoute)route);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Each item is one route chain. Its routes' ends are appended to the shared builder.
        /// </summary>
        private sealed class RouteListAppender : Consumer
        {
            private readonly StringBuilder text;

            internal RouteListAppender(StringBuilder text)
            {
                this.text = text;
            }

            public void accept(object routes)
            {
                AppendRouteList(text, (List)routes);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Repairs each route chain against the captured entity, through RepairRouteChain.
        /// </summary>
        private sealed class BadRouteConsumer : Consumer
        {
            private readonly IEntity entity;

            internal BadRouteConsumer(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(object badRoutes)
            {
                RepairRouteChain(entity, (List)badRoutes);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Sorts the routes and duty hours of each resource it receives, through
        /// SortRoutesOfResource.
        /// </summary>
        private sealed class ResourceRelinkConsumer : Consumer
        {
            private readonly IEntity entity;

            internal ResourceRelinkConsumer(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(object resource)
            {
                SortRoutesOfResource(entity, (IResource)resource);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Rebuilds each resource's duty hours from its routes, through MatchDutyHoursToRoutes.
        /// </summary>
        private sealed class ResourceRouteConsumer : Consumer
        {
            private readonly IEntity entity;

            internal ResourceRouteConsumer(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(object resource)
            {
                MatchDutyHoursToRoutes(entity, (IResource)resource);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps the routes whose current visiting resource has the same ID as the captured
        /// resource.
        /// </summary>
        private sealed class ResourceRouteFilter : Predicate
        {
            private readonly IResource resource;

            internal ResourceRouteFilter(IResource resource)
            {
                this.resource = resource;
            }

            public bool test(object route)
            {
                return IsRouteOfResource(resource, (ILogicEntityRoute)route);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Maps a route to its own duty hours, which become the resource's new duty hours list.
        /// </summary>
        private sealed class RouteDutyHoursMapper : Function
        {
            internal RouteDutyHoursMapper()
            {
            }

            public object apply(object route)
            {
                return GetRouteDutyHours((ILogicEntityRoute)route);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Gives the route at each visited position a route ID equal to that position.
        /// </summary>
        private sealed class RouteIndexConsumer : IntConsumer
        {
            private readonly List routes;

            internal RouteIndexConsumer(List routes)
            {
                this.routes = routes;
            }

            public void accept(int index)
            {
                SetRouteId(routes, index);
            }

            public IntConsumer andThen(IntConsumer after)
            {
                return IntConsumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Resets the working hours indices of each resource it receives against the captured
        /// entity.
        /// </summary>
        private sealed class ResourceIndexConsumer : Consumer
        {
            private readonly IEntity entity;

            internal ResourceIndexConsumer(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(object resource)
            {
                ResetWorkingHoursIndex(entity, (IResource)resource);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Re-initialises each route's working hours after its duty hours indices have changed.
        /// </summary>
        private sealed class WorkingHoursResetConsumer : Consumer
        {
            internal WorkingHoursResetConsumer()
            {
            }

            public void accept(object route)
            {
                ((ILogicEntityRoute)route).initRouteWorkingHours();
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Casts a node key back to IPillarNode so removeRoutePillars receives pillar nodes.
        /// </summary>
        private sealed class NodeToPillarConverter : Function
        {
            internal NodeToPillarConverter()
            {
            }

            public object apply(object node)
            {
                return ToPillarNode((INode)node);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Lets flatMap merge several maps into one stream of their entries.
        /// </summary>
        private sealed class MapEntryStreamMapper : Function
        {
            internal MapEntryStreamMapper()
            {
            }

            public object apply(object map)
            {
                return EntryStream((Map)map);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Key selector for the merged map: the entry's node.
        /// </summary>
        private sealed class EntryNodeSelector : Function
        {
            internal EntryNodeSelector()
            {
            }

            public object apply(object entry)
            {
                return (INode)((Map.Entry)entry).getKey();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Value selector for the merged map: the entry's constraint.
        /// </summary>
        private sealed class EntryConstraintSelector : Function
        {
            internal EntryConstraintSelector()
            {
            }

            public object apply(object entry)
            {
                return (IConstraint)((Map.Entry)entry).getValue();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps the pillars whose departure on the captured route is after their latest allowed
        /// departure.
        /// </summary>
        private sealed class PillarLateFilter : Predicate
        {
            private readonly ILogicEntityRoute route;

            internal PillarLateFilter(ILogicEntityRoute route)
            {
                this.route = route;
            }

            public bool test(object pillar)
            {
                return IsPillarLate(route, (IPillarNode)pillar);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Uses the pillar itself as the map key, viewed as an INode.
        /// </summary>
        private sealed class PillarToNodeConverter : Function
        {
            internal PillarToNodeConverter()
            {
            }

            public object apply(object pillar)
            {
                return PillarToNode((IPillarNode)pillar);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Value factory for late pillars: a new PillarLateConstraint for each one.
        /// </summary>
        private sealed class PillarConstraintFactory : Function
        {
            internal PillarConstraintFactory()
            {
            }

            public object apply(object pillar)
            {
                return CreatePillarLateConstraint((IPillarNode)pillar);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps only elements that are INode, so other optimization elements never reach the
        /// constraint check.
        /// </summary>
        private sealed class ElementIsNodePredicate : Predicate
        {
            internal ElementIsNodePredicate()
            {
            }

            public bool test(object element)
            {
                return IsNode((IOptimizationElement)element);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Casts each element to INode. It is only applied after ElementIsNodePredicate, so the
        /// cast always holds.
        /// </summary>
        private sealed class ElementToNodeCaster : Function
        {
            internal ElementToNodeCaster()
            {
            }

            public object apply(object element)
            {
                return ElementToNode((IOptimizationElement)element);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Returns an Optional per node: empty when no hard constraint is violated, otherwise a
        /// Pair of the node and the violated constraint.
        /// </summary>
        private sealed class ConstraintViolationFinder : Function
        {
            private readonly IEntityCostAssessor assessor;
            private readonly ILogicEntityRoute route;

            internal ConstraintViolationFinder(IEntityCostAssessor assessor, ILogicEntityRoute route)
            {
                this.assessor = assessor;
                this.route = route;
            }

            public object apply(object node)
            {
                return FindViolatedConstraint(assessor, route, (INode)node);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Drops the empty Optionals, so only violating nodes go on to the map.
        /// </summary>
        private sealed class PresentOptionalPredicate : Predicate
        {
            internal PresentOptionalPredicate()
            {
            }

            public bool test(object optional)
            {
                return ((Optional)optional).isPresent();
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Unwraps the Pair inside an Optional that PresentOptionalPredicate has already confirmed
        /// is present.
        /// </summary>
        private sealed class OptionalValueSelector : Function
        {
            internal OptionalValueSelector()
            {
            }

            public object apply(object optional)
            {
                return ((Optional)optional).get();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Casts the unwrapped value to Pair for the key and value selectors.
        /// </summary>
        private sealed class PairCaster : Function
        {
            internal PairCaster()
            {
            }

            public object apply(object value)
            {
                return ToPair(value);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Key selector: the node in the Pair's first slot.
        /// </summary>
        private sealed class PairNodeSelector : Function
        {
            internal PairNodeSelector()
            {
            }

            public object apply(object pair)
            {
                return (INode)((Pair)pair).getFirst();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Value selector: the violated constraint in the Pair's second slot.
        /// </summary>
        private sealed class PairConstraintSelector : Function
        {
            internal PairConstraintSelector()
            {
            }

            public object apply(object pair)
            {
                return (IConstraint)((Pair)pair).getSecond();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// True when the captured entity holds a node with this node's ID.
        /// </summary>
        private sealed class NodeInEntityPredicate : Predicate
        {
            private readonly IEntity entity;

            internal NodeInEntityPredicate(IEntity entity)
            {
                this.entity = entity;
            }

            public bool test(object node)
            {
                return IsNodeInEntity(entity, (INode)node);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Detaches the captured relation from each related node it receives.
        /// </summary>
        private sealed class RelationNodeRemover : Consumer
        {
            private readonly INode2NodeRelation relation;

            internal RelationNodeRemover(INode2NodeRelation relation)
            {
                this.relation = relation;
            }

            public void accept(object node)
            {
                RemoveRelationFromNode(relation, (INode)node);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Appends one route's start and termination IDs to the shared builder.
        /// </summary>
        private sealed class RouteDescriptionAppender : Consumer
        {
            private readonly StringBuilder text;

            internal RouteDescriptionAppender(StringBuilder text)
            {
                this.text = text;
            }

            public void accept(object route)
            {
                AppendRouteEnds(text, (ILogicEntityRoute)route);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Sets the working hours index of the route at each visited position to that position.
        /// </summary>
        private sealed class WorkingHoursIndexConsumer : IntConsumer
        {
            private readonly List routes;

            internal WorkingHoursIndexConsumer(List routes)
            {
                this.routes = routes;
            }

            public void accept(int index)
            {
                SetWorkingHoursIndex(routes, index);
            }

            public IntConsumer andThen(IntConsumer after)
            {
                return IntConsumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps hard constraints only, so a violated soft constraint never causes a node to be
        /// removed.
        /// </summary>
        private sealed class HardConstraintPredicate : Predicate
        {
            internal HardConstraintPredicate()
            {
            }

            public bool test(object constraint)
            {
                return ((IConstraint)constraint).isHard();
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Despite its name, it returns true for a constraint the node does not satisfy on the
        /// captured route, so the filter keeps violations.
        /// </summary>
        private sealed class ConstraintSatisfactionPredicate : Predicate
        {
            private readonly IEntityCostAssessor assessor;
            private readonly INode node;
            private readonly ILogicEntityRoute route;

            internal ConstraintSatisfactionPredicate(IEntityCostAssessor assessor, INode node, ILogicEntityRoute route)
            {
                this.assessor = assessor;
                this.node = node;
                this.route = route;
            }

            public bool test(object constraint)
            {
                return IsConstraintViolated(assessor, node, route, (IConstraint)constraint);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }
    }
}
