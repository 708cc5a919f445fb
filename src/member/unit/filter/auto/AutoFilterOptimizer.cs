/*
 * Runs an automatic node filter as a post step of an optimization algorithm, at fixed progress
 * percentages held in a schedule (40, 60, 80, 90 and 98 unless a valid user schedule replaces it).
 * perform decides whether the current progress is a scheduled point not yet handled, loads its
 * settings from the property provider on the first such point, and then runs performGuts followed
 * by a decrement of node protections. At the last scheduled point, or on a call forced by
 * CreateRunCompletion, a strict pass applies six constraint classes one after another to the first
 * working entity, unassigns the nodes each one reports and reassesses the entity between them. The
 * fields lastPercentage, firstRun, nextPerformCallIsLast and strategyCompletion carry state from
 * one perform call to the next. The static helpers and nested classes at the end adapt these steps
 * to java.util.function streams.
 */
namespace com.draravan.jopt.member.unit.filter.auto {
    using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
    using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
    using INode = com.draravan.jopt.member.unit.node.INode;
    using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
    using INodeFilterReason = com.draravan.jopt.member.unit.filter.auto.reason.INodeFilterReason;
    using DefaultFilterReason = com.draravan.jopt.member.unit.filter.auto.reason.DefaultFilterReason;
    using IAutoFilterNodeConstraint = com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint;
    using IOptimizationAlgorithm = com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm;
    using IWarningStreamer = com.draravan.jopt.framework.stream.info.IWarningStreamer;
    using StatusCode = com.draravan.jopt.framework.codedefinition.StatusCode;
    using WarningCode = com.draravan.jopt.framework.codedefinition.WarningCode;
    using PostStepManagerBase = com.draravan.jopt.revision.algorithm.poststepmanagment.PostStepManagerBase;
    using Pair = org.apache.commons.math3.util.Pair;

    public sealed partial class AutoFilterOptimizer : PostStepManagerBase, IAutoFilterPostStepManager, com.draravan.jopt.revision.algorithm.poststepmanagment.IPostStepManager {
        
        /// <summary>
        /// Stays true until the first scheduled point is reached; internalPerformValidationMethod
        /// loads the settings at that point and clears it, so the settings are read only once per
        /// instance.
        /// </summary>
        private bool firstRun = true;
        
        /// <summary>
        /// Set to true by loadControllerPropertyProviderSettings when both the AutoFilter and the
        /// selective AutoFilter are switched off; while true, internalPerformValidationMethod
        /// rejects every call. It stays false before the settings are loaded.
        /// </summary>
        private bool flagUntilWhichPercentageFilterCanRun = false;
        
        /// <summary>
        /// Progress percentages at which the filter runs. The constructor fills it and
        /// ApplyUserSchedule may replace it. It is never empty, and its last element counts as the
        /// last scheduled execution, which isLastScheduledExecution depends on.
        /// </summary>
        private java.util.List autoFilterExecutionSchedule = new java.util.ArrayList();
        
        /// <summary>
        /// Progress of the last handled scheduled point. The start value -1 lies below every
        /// allowed schedule value (0 to 98), so the first scheduled point is never mistaken for a
        /// repeat.
        /// </summary>
        private double lastPercentage = (double)-1;
        
        /// <summary>
        /// Starts as true and is overwritten from the property provider on the first scheduled
        /// point; it decides whether the strict pass runs at the end.
        /// </summary>
        private bool useStrictModeInLastAutoFilterExecution = true;
        
        /// <summary>
        /// When true, resetNodeProtectionByAutomaton decrements the protections of the first
        /// entity's route elements after each filter run.
        /// </summary>
        private bool autoFilterProtectionStrategyCanDisableNodeProtectionAfterLastRun = true;
        
        /// <summary>
        /// Set by CreateRunCompletion to force the next perform call to run the filter and the
        /// strict pass whatever the progress; perform clears it again after that call.
        /// </summary>
        private bool nextPerformCallIsLast = false;
        
        /// <summary>
        /// When false, together with strict mode and a batch run, the algorithm is sent to its end
        /// right after the last scheduled strict pass.
        /// </summary>
        private bool usePostOptAfterStrictFiltering = false;
        
        /// <summary>
        /// Future handed out by CreateRunCompletion and completed with null by the perform call
        /// that consumes nextPerformCallIsLast.
        /// </summary>
        private java.util.concurrent.CompletableFuture strategyCompletion;
        
        /// <summary>
        /// When true, averageFilterNode lowers the filtering ratio for clusters with more than ten
        /// nodes.
        /// </summary>
        private bool trySkipClusterSplitting = false;
        
        /// <summary>
        /// Loaded from the graceful node filtering setting in
        /// loadControllerPropertyProviderSettings.
        /// </summary>
        private bool isStrategyGraceful = true;
        
        /// <summary>
        /// Loaded from the property provider together with the flag below in
        /// loadControllerPropertyProviderSettings.
        /// </summary>
        private bool performAutoFilterBeforeFilteringResultFlag = false;
        
        private bool performAutoFilterAfterFilteringResultFlag = false;
        
        /// <summary>
        /// Base ratio that scales a constraint threshold in averageFilterNode; a lower ratio makes
        /// average filtering pick a node sooner.
        /// </summary>
        private const double maximalFilteringValue = 0.8;
        
        /// <summary>
        /// Orders filter reasons by quotient with the highest first; its compare method looks only
        /// at the quotients.
        /// </summary>
        private static java.util.Comparator SortForProtectedFirstAndOnQuotientDescending = new QuotientComparator();
        
        /// <summary>
        /// Location tag given to every DefaultFilterReason built by firstFilterReason.
        /// </summary>
        private const string CODE_LOCATION = "AUTOFILTER_RUN";
        
        /// <summary>
        /// Filled lazily by GetCallerId and reused for every reflective constraint instantiation.
        /// </summary>
        private static ikvm.@internal.CallerID callerId;
        
        /// <summary>
        /// Seeds the default schedule in ascending order, so the last element (98) marks the last
        /// scheduled execution.
        /// </summary>
        public AutoFilterOptimizer(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti) : base(ca, opti) {
            this.autoFilterExecutionSchedule.add(java.lang.Double.valueOf(40d));
            this.autoFilterExecutionSchedule.add(java.lang.Double.valueOf(60d));
            this.autoFilterExecutionSchedule.add(java.lang.Double.valueOf(80d));
            this.autoFilterExecutionSchedule.add(java.lang.Double.valueOf(90d));
            this.autoFilterExecutionSchedule.add(java.lang.Double.valueOf(98d));
        }
        
        /// <summary>
        /// Returns the node of the given constraint entry when the average violation per node of the
        /// cluster exceeds the constraint threshold scaled by the allowed filtering ratio.
        /// </summary>
        /// <param name="q">
        /// Number of nodes within the cluster
        /// </param>
        /// <param name="r">
        /// A Map with the constraint class as key and the affected node as value.
        /// </param>
        /// <param name="s">
        /// An entry with the constraint class as key and the summed violation as value.
        /// </param>
        private INode averageFilterNode(int q, java.util.Map r, java.util.Map.Entry s) {
            // Clusters with zero or one node never take part in average filtering and fall through
            // to null.
            if (q > 1) {
                // Average violation per node, e.g. a summed violation of 10.0 over q = 2 nodes
                // gives t = 5.0.
                double t = ((java.lang.Double)s.getValue()).doubleValue() / q;
                double u = maximalFilteringValue;
                // The ratio drops by 0.07 per node. Since 0.8 - 0.07 * 11 = 0.03 already, every
                // cluster that takes this branch ends at the 0.1 floor set below.
                if (q > 10 && this.trySkipClusterSplitting) {
                    u = (double)(maximalFilteringValue - 0.07 * q);
                }
                // Floor for the ratio, so the scaled threshold never reaches zero or turns
                // negative.
                if (u <= 0.1) {
                    u = 0.1;
                }
                try {
                    // The entry key is a constraint class; a fresh instance is created by
                    // reflection only to read its thresholds and its average-filtering flag.
                    IAutoFilterNodeConstraint v = (IAutoFilterNodeConstraint)((java.lang.Class)s.getKey()).newInstance(GetCallerId());
                    // Example: threshold 5.0 and ratio 0.8 give a limit of 4.0; an average of 5.0
                    // exceeds it, so the node stored for this constraint class in r is returned,
                    // but only if the constraint allows average filtering. The threshold depends
                    // on whether the current point is the last scheduled one.
                    if (t > this.calculateConcreteFilterDividerContext(v) * u && v.isAverageFilteringAllowed()) {
                        return (INode)r.get(s.getKey());
                    }
                }
                catch (java.lang.InstantiationException) {
                    // The constraint cannot be created, no node is selected.
                }
                catch (java.lang.IllegalAccessException) {
                    // The constraint cannot be created, no node is selected.
                }
            }
            // Returned for single-node clusters, for averages at or below the limit, for
            // constraints that forbid average filtering and when the constraint class cannot be
            // instantiated.
            return null;
        }
        
        /// <summary>
        /// Applies the six constraint classes in a fixed order to one entity, each through
        /// executeStrictFilterRun. After every run the entity is marked unassessed and assessed
        /// again, so the next constraint sees the routes without the nodes just removed; dropping a
        /// reassessment would let a later constraint judge stale costs.
        /// </summary>
        private void stepStrict(IEntity en, IOptimizationAlgorithm optAlgo) {
            this.executeStrictFilterRun(en, optAlgo, ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.LateAutoFilterConstraint>.Value);
            en.setIsUnassessed(true);
            base.getAssessor().assess(en, false);
            this.executeStrictFilterRun(en, optAlgo, ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.EarlyAutoFilterConstraint>.Value);
            en.setIsUnassessed(true);
            base.getAssessor().assess(en, false);
            this.executeStrictFilterRun(en, optAlgo, ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.AfterEndPillarAutoFilterConstraint>.Value);
            en.setIsUnassessed(true);
            base.getAssessor().assess(en, false);
            this.executeStrictFilterRun(en, optAlgo, ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.WorkingHoursExceededAutoFilterConstraint>.Value);
            en.setIsUnassessed(true);
            base.getAssessor().assess(en, false);
            // Maximal distance runs before capacity overload. The entity is reassessed between
            // them, so capacity sees the routes after the distance run.
            this.executeStrictFilterRun(en, optAlgo, ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.MaximalDistanceExceededAutoFilterConstraint>.Value);
            en.setIsUnassessed(true);
            base.getAssessor().assess(en, false);
            this.executeStrictFilterRun(en, optAlgo, ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.CapacityOverloadAutoFilterConstraint>.Value);
            en.setIsUnassessed(true);
            base.getAssessor().assess(en, false);
        }
        
        /// <summary>
        /// For every route of the entity, runs the given constraint class in isolation and keeps
        /// only the routes that yield a pair. The first list of each pair holds nodes to unassign
        /// and the second holds what gets reported through the AutoFilter streamer.
        /// </summary>
        private void executeStrictFilterRun(IEntity en, IOptimizationAlgorithm optAlgo, java.lang.Class c) {
            java.util.List q = (java.util.List)((java.util.Collection)en.getRoutes()).stream()
                .map(new RouteConstraintFunction(this, en, c))
                .filter(new OptionalPresentFilter())
                .map(new OptionalPairExtractor())
                .collect(java.util.stream.Collectors.toList());
            // Collects the first lists of all pairs into one list without duplicates; these are
            // the nodes passed to unassignNodes.
            java.util.List r = (java.util.List)((java.util.Collection)q).stream()
                .map(new PairFirstFunction())
                .flatMap(new ListStreamFunction())
                .distinct()
                .collect(java.util.stream.Collectors.toList());
            // Reuses q for the second lists of all pairs, flattened and deduplicated by equals
            // across routes.
            q = (java.util.List)((java.util.Collection)q).stream()
                .map(new PairSecondFunction())
                .flatMap(new ListStreamMapper())
                .distinct()
                .collect(java.util.stream.Collectors.toList());
            // The unassignment and the stream only happen when at least one route reported an
            // entry in its second list.
            if (!q.isEmpty()) {
                // The unassign manager works on the whole distinct working list of the algorithm,
                // not only on this entity; whatever it returns is appended to the reported list
                // before it is streamed.
                java.util.List s = base.getOptimization().getUnassignNodeManager().unassignNodes(optAlgo.getDistinctEntityWorkingList(), r);
                q.addAll((java.util.Collection)s);
                base.getOptimization().getPropertyProvider().getAutoFilterStreamer().stream(StatusCode.OptimizationAutofilterUnassignedNodes, q);
            }
        }
        
        /// <summary>
        /// Executes a strict filter run in an isolated way.
        /// </summary>
        /// <param name="q">
        /// The entity instance.
        /// </param>
        /// <param name="r">
        /// The constraint which will be used during the execution.
        /// </param>
        /// <param name="s">
        /// The currently assessed logic entity route of the entity instance.
        /// </param>
        private java.util.Optional strictModeFilterRun(IEntity q, java.lang.Class r, ILogicEntityRoute s) {
            // Passes the entity, one route and the constraint class to AutoFilterHelper together
            // with the property provider, the assessor and the node connector of the optimization;
            // an empty Optional means the route yields nothing for this constraint.
            return AutoFilterHelper.executeStrictFilterForConstraintInIsolation(q, s, base.getOptimization().getPropertyProvider(), base.getAssessor(), base.getOptimization().getNodeConnector(), r);
        }
        
        private double calculateConcreteFilterDividerContext(IAutoFilterNodeConstraint curConstraint) {
            // The last scheduled execution uses the constraint's last-run threshold and every
            // other point its normal threshold.
            if (this.isLastScheduledExecution()) {
                return curConstraint.getThresholdLastRun();
            } else {
                return curConstraint.getThreshold();
            }
        }
        
        private bool isLastScheduledExecution() {
            // Exact comparison of the last schedule value with the handled progress; with the
            // default schedule this is true only while lastPercentage is 98. The schedule is never
            // empty, so reading its last element does not fail.
            return ((java.lang.Double)this.autoFilterExecutionSchedule.get(this.autoFilterExecutionSchedule.size() - 1)).doubleValue() == this.lastPercentage;
        }
        
        /// <summary>
        /// Marks the entity unassessed before assessing it, so the assessor recomputes its costs;
        /// ReassessEntityConsumer calls this for each entity in a stream.
        /// </summary>
        private void reassess(IEntity q) {
            q.setIsUnassessed(true);
            base.getAssessor().assess(q, false);
        }
        
        /// <summary>
        /// Runs the strict filter steps on the first entity of the working list.
        /// </summary>
        /// <param name="optAlgo">
        /// The current active algorithm, which calls this method in its post-process.
        /// </param>
        /// <param name="executionPercentage">
        /// The progress at which the run is executed.
        /// </param>
        private void strictLastRun(IOptimizationAlgorithm optAlgo, double executionPercentage) {
            // Only the first entity of the distinct working list is filtered, so the list must not
            // be empty.
            java.util.List q = optAlgo.getDistinctEntityWorkingList();
            base.getOptimization().getPropertyProvider().getStatusStreamer().stream(StatusCode.AutofilterExecute, "Last execution - strict mode -  Current percentage: " + java.lang.String.valueOf(executionPercentage));
            IEntity r;
            (r = (IEntity)q.get(0)).setIsUnassessed(true);
            base.getAssessor().assess(r, false);
            this.stepStrict(r, optAlgo);
        }
        
        /// <summary>
        /// Decrements the AutoFilter protection of the protected elements when this is enabled.
        /// </summary>
        /// <param name="optAlgo">
        /// IOptimizationAlgorithm calling the run.
        /// </param>
        private void resetNodeProtectionByAutomaton(IOptimizationAlgorithm optAlgo) {
            // Reads the working list first; when protection release is enabled, every route of the
            // first entity is passed to decrementRouteProtections through RouteDecrementConsumer.
            java.util.List q = optAlgo.getDistinctEntityWorkingList();
            // Each call lowers the protection of those route elements by one step, so protections
            // fade over several scheduled points rather than all at once.
            if (this.autoFilterProtectionStrategyCanDisableNodeProtectionAfterLastRun) {
                ((java.util.Collection)((IEntity)q.get(0)).getRoutes()).stream().forEach(new RouteDecrementConsumer());
                base.getOptimization().getPropertyProvider().getStatusStreamer().stream(StatusCode.AutofilterProtectionRemoved, "Decremented autoFilter protections of elements.");
            }
        }
        
        /// <summary>
        /// Executes the filter run, the protection release and, if applicable, the strict last run.
        /// </summary>
        /// <param name="optAlgo">
        /// The current active algorithm, which calls this method in its post-process.
        /// </param>
        private void executeFilterIfPercentageMatches(IOptimizationAlgorithm optAlgo) {
            // performGuts runs first, the protection decrement second and the strict pass last, so
            // the strict pass sees protections already lowered at this point.
            this.performGuts(optAlgo);
            this.resetNodeProtectionByAutomaton(optAlgo);
            // A forced call from CreateRunCompletion also runs the strict pass even when the
            // progress is not the last scheduled point; it then reports the last handled
            // percentage.
            if (this.isLastScheduledExecution() || this.nextPerformCallIsLast) {
                if (this.useStrictModeInLastAutoFilterExecution) {
                    this.strictLastRun(optAlgo, this.lastPercentage);
                }
            }
            // Only a real last scheduled point ends the algorithm early; a forced call never
            // triggers jumpToEnd. Example: schedule ending at 98, strict mode on, post
            // optimization off, batch run true and lastPercentage 98 lead to jumpToEnd.
            if (this.isLastScheduledExecution() && this.useStrictModeInLastAutoFilterExecution && !this.usePostOptAfterStrictFiltering && optAlgo.isBatchRun()) {
                optAlgo.jumpToEnd();
            }
        }
        
        /// <summary>
        /// Defines the progress percentages at which the AutoFilter is performed.
        /// Values are rounded, sorted in natural order and duplicates are removed.
        /// When the schedule is null, empty or holds values bigger than 98.0 or smaller than zero,
        /// the default schedule stays in use.
        /// </summary>
        /// <param name="userExecutionList">
        /// The percentages, for example 40.0, 60.0, 80.0.
        /// </param>
        public void ApplyUserSchedule(java.util.List userExecutionList) {
            // An empty Optional means the user list was rejected; isUserScheduleValid has already
            // sent a warning if a warning streamer exists.
            java.util.Optional s = isUserScheduleValid(base.getOptimization().getPropertyProvider().getWarningStreamer(), userExecutionList);
            if (s.isPresent()) {
                userExecutionList = (java.util.List)s.get();
                base.getOptimization().getPropertyProvider().getStatusStreamer().stream(StatusCode.AutofilterUserSchedule, " User schedule: " + java.lang.String.valueOf((object)userExecutionList));
                // Stores a copy, so later changes to the caller's list do not alter the schedule.
                // Example: [80.4, 40.0, 60.0, 40.2] becomes [40.0, 60.0, 80.0].
                this.autoFilterExecutionSchedule = new java.util.ArrayList((java.util.Collection)userExecutionList);
                return;
            }
            // On rejection the schedule held at this moment stays in use and is reported in the
            // status message.
            base.getOptimization().getPropertyProvider().getStatusStreamer().stream(StatusCode.AutofilterUserSchedule, new java.lang.StringBuilder(" User schedule not valid using default: ").append((object)this.autoFilterExecutionSchedule).toString());
        }
        
        private static java.util.Optional isUserScheduleValid(IWarningStreamer ws, java.util.List userExecutionList) {
            // A null or empty list is rejected first; without a warning streamer the rejection is
            // silent.
            if (object.ReferenceEquals(userExecutionList, null) || userExecutionList.isEmpty()) {
                if (ws != null) {
                    ws.stream(WarningCode.AutofilterExecutionScheduleWarning, "AutoFilter execution schedule cannot be empty or null. Default schedule will be used.");
                }
                return java.util.Optional.empty();
            }
            // The range check runs on the raw values before rounding, so 98.3 is rejected even
            // though it would round to 98, while 0.0 and 98.0 themselves pass.
            if (((java.util.Collection)userExecutionList).stream().anyMatch(new ScheduleOutOfRangeCheck())) {
                if (ws != null) {
                    ws.stream(WarningCode.AutofilterExecutionScheduleWarning, "AutoFilter execution schedule cannot have values bigger than 98.0 or smaller than zero. Default schedule will be used.");
                }
                return java.util.Optional.empty();
            }
            // Rounds each value half up (59.5 becomes 60.0), sorts ascending and removes
            // duplicates, so the last element is the largest, as isLastScheduledExecution expects.
            if (!(userExecutionList = (java.util.List)((java.util.Collection)userExecutionList).stream().map(new ScheduleRoundingConverter()).sorted(java.util.Comparator.naturalOrder()).distinct().collect(java.util.stream.Collectors.toList())).isEmpty()) {
                return java.util.Optional.of((object)userExecutionList);
            }
            if (ws != null) {
                ws.stream(WarningCode.AutofilterExecutionScheduleWarning, "Only non-decimal values are allowed. For example, 6.7 is invalid but 6.0 is valid. Default schedule will be used.");
            }
            return java.util.Optional.empty();
        }
        
        private void loadControllerPropertyProviderSettings() {
            // Both switches are turned into 0 or 1 only to decide below whether filtering is
            // disabled altogether.
            int flag1 = base.getAssessor().getPropertyProvider().getPropertyProviderHelper().isUseAutoFilter() ? 1 : 0;
            int flag2 = base.getAssessor().getPropertyProvider().getPropertyProviderHelper().isUseSelectiveAutoFilter() ? 1 : 0;
            this.useStrictModeInLastAutoFilterExecution = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isUseStrictModeInLastAutoFilterExecution();
            this.usePostOptAfterStrictFiltering = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isUsePostOptimizationAfterStrictFiltering();
            this.autoFilterProtectionStrategyCanDisableNodeProtectionAfterLastRun = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isAutoFilterCanDisableNodeProtection();
            this.trySkipClusterSplitting = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isAutoFilterTryAvoidSplittingJoinedClusters();
            this.isStrategyGraceful = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isAutoFilterTryGracefulNodeFiltering();
            this.performAutoFilterBeforeFilteringResultFlag = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isAutoFilterThrowBeforeFilteringResult();
            this.performAutoFilterAfterFilteringResultFlag = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isAutoFilterThrowAfterFilteringResult();
            // Filtering is disabled only when both the normal and the selective AutoFilter are
            // off; either one alone keeps the schedule active.
            if (flag1 == 0 && flag2 == 0) {
                this.flagUntilWhichPercentageFilterCanRun = true;
            } else {
                this.flagUntilWhichPercentageFilterCanRun = false;
            }
        }
        
        /// <summary>
        /// Marks the next perform call as the last one. The returned future is completed
        /// after that call.
        /// </summary>
        /// <returns></returns>
        public java.util.concurrent.CompletableFuture CreateRunCompletion() {
            // Each call replaces the stored future, so only the one returned by the latest call is
            // completed by perform.
            this.strategyCompletion = new java.util.concurrent.CompletableFuture();
            this.nextPerformCallIsLast = true;
            return this.strategyCompletion;
        }
        
        /// <summary>
        /// Executes the AutoFilter for the given algorithm.
        /// </summary>
        /// <param name="optAlgo">
        /// The optimization algorithm which calls the AutoFilter.
        /// </param>
        /// <exception cref="java.lang.IllegalStateException">
        /// When optAlgo is null.
        /// </exception>
        [System.Obsolete]
        public void ExecuteAlgorithm(IOptimizationAlgorithm optAlgo) {
            // Runs only performGuts, with no schedule check, protection decrement or strict pass.
            if (object.ReferenceEquals(optAlgo, null)) {
                throw new java.lang.IllegalStateException("The optAlgo can not be null.");
            }
            this.performGuts(optAlgo);
        }
        
        /// <summary>
        /// Checks if this filter should currently being executed, which
        /// means if the current progress is in the schedule and was not handled yet.
        /// </summary>
        /// <param name="optAlgo">
        /// the algorithm which calls the perform method
        /// </param>
        /// <returns></returns>
        private bool internalPerformValidationMethod(IOptimizationAlgorithm optAlgo) {
            // Once settings have disabled filtering, every later call is rejected before the
            // schedule is consulted.
            if (this.flagUntilWhichPercentageFilterCanRun) {
                return false;
            }
            // Only exact schedule values count; a progress of 40.5 matches nothing in a schedule
            // of whole numbers.
            if (!this.autoFilterExecutionSchedule.contains(java.lang.Double.valueOf(optAlgo.getProgressInPercentage()))) {
                return false;
            }
            // Rejects a second call at the same progress, so each scheduled point runs once even
            // if the algorithm reports it repeatedly.
            if (this.lastPercentage == optAlgo.getProgressInPercentage()) {
                return false;
            }
            // The point is recorded before the settings are loaded, so a run disabled by those
            // settings still counts as handled.
            this.lastPercentage = (double)optAlgo.getProgressInPercentage();
            // Example: first call at 40 with lastPercentage -1 passes both checks, records 40,
            // loads the settings and returns true unless they disable filtering.
            if (this.firstRun) {
                this.loadControllerPropertyProviderSettings();
                this.firstRun = false;
                if (this.flagUntilWhichPercentageFilterCanRun) {
                    return false;
                }
            }
            return true;
        }
        
        public sealed override void perform(IOptimizationAlgorithm optAlgo) {
            // A forced last call skips validation, so it runs even when filtering is disabled or
            // the progress is off schedule; if no scheduled point was reached before, the settings
            // are still the field defaults.
            if (this.nextPerformCallIsLast || this.internalPerformValidationMethod(optAlgo)) {
                this.executeFilterIfPercentageMatches(optAlgo);
            }
            // The forced state is cleared and the future completed after the run, so a caller
            // waiting on the future sees the strict pass already done.
            if (this.nextPerformCallIsLast) {
                this.nextPerformCallIsLast = false;
                if (this.strategyCompletion != null) {
                    this.strategyCompletion.complete((object)null);
                }
            }
        }
        
        /// <summary>
        /// Renews the AutoFilter violation collectors of all non-resource elements of the given
        /// entity.
        /// </summary>
        /// <param name="en">
        /// IEntity instance for which the AutoFilter should run
        /// </param>
        public void RenewViolationCollectors(IEntity en) {
            // Visits every element of the entity; elements of the geo resource flavour are skipped
            // and all others are cast to INode, so any other flavour must be a node.
            java.util.Iterator cs_for_each = en.getAllEntityElements().iterator();
            while (cs_for_each.hasNext()) {
                IOptimizationElement q;
                // The flavour values are compared by reference.
                if ((object)(q = (IOptimizationElement)cs_for_each.next()).getFlavour() != (object)IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue) {
                    ((INode)q).getAutoFilterViolationCollector().renew();
                }
            }
        }
        
        /// <summary>
        /// Invokes the AutoFilter constraints of the property provider on the violation collectors
        /// of all non-resource elements of the given entity.
        /// </summary>
        /// <param name="en">
        /// IEntity in which all AutoFilter constraints with reasons are collected.
        /// </param>
        public void InvokeConstraintsForEntity(IEntity en) {
            // Same element walk as RenewViolationCollectors, but each node collector runs the
            // AutoFilter constraints configured in the assessor's property provider.
            java.util.Iterator cs_for_each = en.getAllEntityElements().iterator();
            while (cs_for_each.hasNext()) {
                IOptimizationElement q;
                if ((object)(q = (IOptimizationElement)cs_for_each.next()).getFlavour() != (object)IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue) {
                    ((INode)q).getAutoFilterViolationCollector().invokeAutoFilterConstraintsFromPropProvider(base.getAssessor().getPropertyProvider());
                }
            }
        }
        
        internal static ikvm.@internal.CallerID GetCallerId() {
            // Created on the first call and then reused for all later calls.
            if ((object)callerId == null) {
                callerId = new CallerIdHolder();
            }
            return callerId;
        }
        
        private static java.util.ArrayList elementAsList(IOptimizationElement q) {
            // Returns a new mutable ArrayList holding only the element, so callers may add to it
            // later.
            return new java.util.ArrayList((java.util.Collection)java.util.Arrays.asList((object[])new IOptimizationElement[] { q }));
        }
        
        private static bool isSameElement(IOptimizationElement q, IOptimizationElement r) {
            // Compares by reference, not by equals or id.
            return (object)r == (object)q;
        }
        
        private static bool hasSameNodeId(IOptimizationElement q, INodeFilterReason r) {
            // Matches by node id through Equals, so two distinct objects with the same id count as
            // the same node.
            return q.getId().Equals((object)r.getNode().getId());
        }
        
        private static bool hasNoReasonForElement(java.util.List q, IOptimizationElement r) {
            // True when no reason refers to a node with the element's id; an empty reason list
            // yields true.
            return ((java.util.Collection)q).stream().noneMatch(new ElementReasonMatchPredicate(r));
        }
        
        private static bool isResourceMismatch(INodeFilterReason q) {
            // The description checks below compare exact strings and use the same texts that
            // firstFilterReason writes into new reasons.
            return q.getDescription().Equals((object)"RESOURCE MISMATCH");
        }
        
        private static bool isCondition(INodeFilterReason q) {
            return q.getDescription().Equals((object)"CONDITION");
        }
        
        private static bool isCapacityOverload(INodeFilterReason q) {
            return q.getDescription().Equals((object)"CAPACITY_OVERLOAD");
        }
        
        private static bool isEarly(INodeFilterReason q) {
            return q.getDescription().Equals((object)"EARLY");
        }
        
        private static bool isLate(INodeFilterReason q) {
            return q.getDescription().Equals((object)"LATE");
        }
        
        private static bool isWorkingHoursExceeded(INodeFilterReason q) {
            return q.getDescription().Equals((object)"WORKINGHOURS EXCEEDED");
        }
        
        private static bool isMaxDistanceExceeded(INodeFilterReason q) {
            return q.getDescription().Equals((object)"MAX DISTANCE EXCEEDED");
        }
        
        private static int compareQuotientDescending(INodeFilterReason q, INodeFilterReason r) {
            // Arguments are swapped to sort descending: for quotients 0.7 and 0.3 the reason with
            // 0.7 comes first.
            return java.lang.Double.compare(r.getQuotient(), q.getQuotient());
        }
        
        /// <summary>
        /// Returns a new list holding only the node; NodeRouteCreator and NodeRouteBufferCreator
        /// call it with a route argument.
        /// </summary>
        private static java.util.List nodeAsList(INode q, ILogicEntityRoute r) {
            java.util.ArrayList s;
            ((java.util.List)(s = new java.util.ArrayList())).add((object)q);
            return s;
        }
        
        /// <summary>
        /// Appends the node to the given list and returns that same list rather than a copy.
        /// </summary>
        private static java.util.List appendNode(INode q, ILogicEntityRoute r, java.util.List s) {
            s.add((object)q);
            return s;
        }
        
        private static bool isOutOfScheduleRange(java.lang.Double q) {
            // Both bounds are inclusive: 0.0 and 98.0 are allowed, while -0.1 and 98.1 are out of
            // range.
            if (!(q.doubleValue() > 98d) && !(q.doubleValue() < 0d)) {
                return false;
            }
            return true;
        }
        
        private static java.lang.Double roundScheduleValue(java.lang.Double q) {
            // Math.round rounds half up, e.g. 40.5 becomes 41.0 and 40.4 becomes 40.0.
            return java.lang.Double.valueOf((double)java.lang.Math.round(q.doubleValue()));
        }
        
        private static bool isNotContained(java.util.List q, IOptimizationElement r) {
            // Uses the list's contains, so membership follows equals.
            if (q.contains((object)r)) {
                return false;
            }
            return true;
        }
        
        private static bool containsReasonNode(java.util.List q, INodeFilterReason r) {
            return q.contains((object)r.getNode());
        }
        
        private static bool isUnprotectedOutside(java.util.List q, INodeFilterReason r) {
            // True only for a reason whose node is absent from the list and that is not protected.
            if (!q.contains((object)r.getNode()) && !r.isProtected()) {
                return true;
            }
            return false;
        }
        
        private static bool isInNoList(java.util.List q, java.util.List r, java.util.List s, java.util.List t, java.util.List u, java.util.List v, java.util.List w, IOptimizationElement x) {
            // True only when the element is absent from all seven lists, i.e. no category has
            // flagged it.
            if (!q.contains((object)x) && !r.contains((object)x) && !s.contains((object)x) && !t.contains((object)x) && !u.contains((object)x) && !v.contains((object)x) && !w.contains((object)x)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Checks the categories in a fixed priority: working hours, maximal distance, late, early,
        /// resource mismatch, condition, capacity overload. The first list holding the element by
        /// reference decides, so an element in both the late and capacity lists gets a LATE reason;
        /// no match gives an empty Optional.
        /// </summary>
        private static java.util.Optional firstFilterReason(java.util.List q, java.util.List r, java.util.List s, java.util.List t, java.util.List u, java.util.List v, java.util.List w, IOptimizationElement x) {
            if (((java.util.Collection)q).stream().anyMatch(new SameElementPredicate(x))) {
                return java.util.Optional.of((object)new DefaultFilterReason("WORKINGHOURS EXCEEDED", x, CODE_LOCATION));
            }
            if (((java.util.Collection)r).stream().anyMatch(new SameElementPredicate(x))) {
                return java.util.Optional.of((object)new DefaultFilterReason("MAX DISTANCE EXCEEDED", x, CODE_LOCATION));
            }
            if (((java.util.Collection)s).stream().anyMatch(new SameElementPredicate(x))) {
                return java.util.Optional.of((object)new DefaultFilterReason("LATE", x, CODE_LOCATION));
            }
            if (((java.util.Collection)t).stream().anyMatch(new SameElementPredicate(x))) {
                return java.util.Optional.of((object)new DefaultFilterReason("EARLY", x, CODE_LOCATION));
            }
            if (((java.util.Collection)u).stream().anyMatch(new SameElementPredicate(x))) {
                return java.util.Optional.of((object)new DefaultFilterReason("RESOURCE MISMATCH", x, CODE_LOCATION));
            }
            if (((java.util.Collection)v).stream().anyMatch(new SameElementPredicate(x))) {
                return java.util.Optional.of((object)new DefaultFilterReason("CONDITION", x, CODE_LOCATION));
            }
            if (((java.util.Collection)w).stream().anyMatch(new SameElementPredicate(x))) {
                return java.util.Optional.of((object)new DefaultFilterReason("CAPACITY_OVERLOAD", x, CODE_LOCATION));
            }
            return java.util.Optional.empty();
        }
        
        private static com.draravan.jopt.member.unit.resource.IResource currentVisitingResource(java.util.Map.Entry q) {
            // The entry key is a route, and the result is the resource it is currently visiting.
            return ((ILogicEntityRoute)q.getKey()).getCurrentVisitingResource();
        }
        
        private static bool hasMultipleValues(java.util.Map.Entry q) {
            // True only when the entry's list holds two or more values; a single value gives
            // false.
            return ((java.util.List)q.getValue()).size() > 1;
        }
        
        private static bool isOptimizableElement(IOptimizationElement q) {
            // Every element passed here must be an INode, or the cast fails.
            return ((INode)q).isOptimizable();
        }
        
        /// <summary>
        /// Lowers the AutoFilter protection counter of one node by one execution.
        /// </summary>
        private static void decrementProtection(IOptimizationElement q) {
            ((INode)q).decrementCurrentAutoFilterProtectedExecutions();
        }
        
        /// <summary>
        /// Implements test only as abstract and forwards and, negate and or to the default helpers
        /// of the Predicate interface, so subclasses only supply test.
        /// </summary>
        private abstract class PredicateBase : java.util.function.Predicate {
            public abstract bool test(object q);
            public java.util.function.Predicate @and(java.util.function.Predicate q) {
                return java.util.function.Predicate.__DefaultMethods.and(this, q);
            }
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            public java.util.function.Predicate @or(java.util.function.Predicate q) {
                return java.util.function.Predicate.__DefaultMethods.or(this, q);
            }
        }
        
        /// <summary>
        /// Subclasses only supply apply; compose and andThen are forwarded to the Function
        /// interface defaults.
        /// </summary>
        private abstract class FunctionBase : java.util.function.Function {
            public abstract object apply(object q);
            public java.util.function.Function compose(java.util.function.Function q) {
                return java.util.function.Function.__DefaultMethods.compose(this, q);
            }
            public java.util.function.Function andThen(java.util.function.Function q) {
                return java.util.function.Function.__DefaultMethods.andThen(this, q);
            }
        }
        
        /// <summary>
        /// Subclasses only supply apply with two arguments; andThen is forwarded to the BiFunction
        /// interface default.
        /// </summary>
        private abstract class BiFunctionBase : java.util.function.BiFunction {
            public abstract object apply(object q, object r);
            public java.util.function.BiFunction andThen(java.util.function.Function q) {
                return java.util.function.BiFunction.__DefaultMethods.andThen(this, q);
            }
        }
        
        /// <summary>
        /// Subclasses only supply accept; andThen is forwarded to the Consumer interface default.
        /// </summary>
        private abstract class ConsumerBase : java.util.function.Consumer {
            public abstract void accept(object q);
            public java.util.function.Consumer andThen(java.util.function.Consumer q) {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, q);
            }
        }
        
        /// <summary>
        /// Used with anyMatch in isUserScheduleValid, so a single out-of-range value rejects the
        /// whole schedule.
        /// </summary>
        private sealed class ScheduleOutOfRangeCheck : PredicateBase {
            public override bool test(object q) {
                return isOutOfScheduleRange((java.lang.Double)q);
            }
        }
        
        /// <summary>
        /// Rounds each schedule value before sorting and deduplication in isUserScheduleValid.
        /// </summary>
        private sealed class ScheduleRoundingConverter : FunctionBase {
            public override object apply(object q) {
                return roundScheduleValue((java.lang.Double)q);
            }
        }
        
        /// <summary>
        /// Hands each route of the first entity to decrementRouteProtections during
        /// resetNodeProtectionByAutomaton.
        /// </summary>
        private sealed class RouteDecrementConsumer : ConsumerBase {
            public override void accept(object q) {
                decrementRouteProtections((ILogicEntityRoute)q);
            }
        }
        
        /// <summary>
        /// Binds one node and, for any route, returns a new list holding just that node.
        /// </summary>
        private sealed class NodeRouteCreator : FunctionBase {
            private readonly INode node;
            internal NodeRouteCreator(INode q) {
                node = q;
            }
            public override object apply(object q) {
                return nodeAsList(node, (ILogicEntityRoute)q);
            }
        }
        
        /// <summary>
        /// Binds one node and appends it to the list passed with a route, returning the same list.
        /// </summary>
        private sealed class NodeRouteAppender : BiFunctionBase {
            private readonly INode node;
            internal NodeRouteAppender(INode q) {
                node = q;
            }
            public override object apply(object q, object r) {
                return appendNode(node, (ILogicEntityRoute)q, (java.util.List)r);
            }
        }
        
        /// <summary>
        /// Behaves exactly like NodeRouteCreator: a new single-node list per route.
        /// </summary>
        private sealed class NodeRouteBufferCreator : FunctionBase {
            private readonly INode node;
            internal NodeRouteBufferCreator(INode q) {
                node = q;
            }
            public override object apply(object q) {
                return nodeAsList(node, (ILogicEntityRoute)q);
            }
        }
        
        /// <summary>
        /// Behaves exactly like NodeRouteAppender: appends the bound node to the given list.
        /// </summary>
        private sealed class NodeRouteBufferAppender : BiFunctionBase {
            private readonly INode node;
            internal NodeRouteBufferAppender(INode q) {
                node = q;
            }
            public override object apply(object q, object r) {
                return appendNode(node, (ILogicEntityRoute)q, (java.util.List)r);
            }
        }
        
        /// <summary>
        /// Binds cluster size and the constraint-to-node map so a stream of constraint entries can
        /// be mapped through averageFilterNode; the result is null whenever no node is selected.
        /// </summary>
        private sealed class AverageFilterEntryFunction : FunctionBase {
            private readonly AutoFilterOptimizer owner;
            private readonly int clusterSize;
            private readonly java.util.Map nodes;
            internal AverageFilterEntryFunction(AutoFilterOptimizer q, int r, java.util.Map s) {
                owner = q;
                clusterSize = r;
                nodes = s;
            }
            public override object apply(object q) {
                return owner.averageFilterNode(clusterSize, nodes, (java.util.Map.Entry)q);
            }
        }
        
        /// <summary>
        /// Lets a stream drop null nodes, such as those from AverageFilterEntryFunction.
        /// </summary>
        private sealed class NonNullNodePredicate : PredicateBase {
            public override bool test(object q) {
                return java.util.Objects.nonNull((object)(INode)q);
            }
        }
        
        /// <summary>
        /// Keeps reasons whose node is in the bound list, compared by equals.
        /// </summary>
        private sealed class ReasonNodeListPredicate : PredicateBase {
            private readonly java.util.List nodes;
            internal ReasonNodeListPredicate(java.util.List q) {
                nodes = q;
            }
            public override bool test(object q) {
                return containsReasonNode(nodes, (INodeFilterReason)q);
            }
        }
        
        /// <summary>
        /// Marks each reason it receives as protected.
        /// </summary>
        private sealed class ReasonProtectConsumer : ConsumerBase {
            public override void accept(object q) {
                ((INodeFilterReason)q).setProtected();
            }
        }
        
        /// <summary>
        /// This and the predicates below each select reasons of one description by exact string
        /// match.
        /// </summary>
        private sealed class ResourceMismatchPredicate : PredicateBase {
            public override bool test(object q) {
                return isResourceMismatch((INodeFilterReason)q);
            }
        }
        
        /// <summary>
        /// Maps a reason to the node it refers to.
        /// </summary>
        private sealed class ReasonNodeExtractor : FunctionBase {
            public override object apply(object q) {
                return ((INodeFilterReason)q).getNode();
            }
        }
        
        private sealed class ConditionReasonPredicate : PredicateBase {
            public override bool test(object q) {
                return isCondition((INodeFilterReason)q);
            }
        }
        
        private sealed class CapacityOverloadReasonPredicate : PredicateBase {
            public override bool test(object q) {
                return isCapacityOverload((INodeFilterReason)q);
            }
        }
        
        private sealed class EarlyReasonPredicate : PredicateBase {
            public override bool test(object q) {
                return isEarly((INodeFilterReason)q);
            }
        }
        
        private sealed class LateReasonPredicate : PredicateBase {
            public override bool test(object q) {
                return isLate((INodeFilterReason)q);
            }
        }
        
        private sealed class WorkingHoursReasonPredicate : PredicateBase {
            public override bool test(object q) {
                return isWorkingHoursExceeded((INodeFilterReason)q);
            }
        }
        
        private sealed class MaxDistanceReasonPredicate : PredicateBase {
            public override bool test(object q) {
                return isMaxDistanceExceeded((INodeFilterReason)q);
            }
        }
        
        /// <summary>
        /// Binds the seven category lists and keeps elements found in none of them, through
        /// isInNoList.
        /// </summary>
        private sealed class UnflaggedElementPredicate : PredicateBase {
            private readonly java.util.List workingHours;
            private readonly java.util.List maxDistance;
            private readonly java.util.List late;
            private readonly java.util.List early;
            private readonly java.util.List resourceMismatch;
            private readonly java.util.List condition;
            private readonly java.util.List capacityOverload;
            internal UnflaggedElementPredicate(java.util.List q, java.util.List r, java.util.List s, java.util.List t, java.util.List u, java.util.List v, java.util.List w) {
                workingHours = q;
                maxDistance = r;
                late = s;
                early = t;
                resourceMismatch = u;
                condition = v;
                capacityOverload = w;
            }
            public override bool test(object q) {
                return isInNoList(workingHours, maxDistance, late, early, resourceMismatch, condition, capacityOverload, (IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// This and the six functions below all wrap one element in a new mutable single-element
        /// list through elementAsList.
        /// </summary>
        private sealed class ElementCreatorFunction : FunctionBase {
            public override object apply(object q) {
                return elementAsList((IOptimizationElement)q);
            }
        }
        
        private sealed class ElementBufferFunction : FunctionBase {
            public override object apply(object q) {
                return elementAsList((IOptimizationElement)q);
            }
        }
        
        private sealed class ElementCollectionFunction : FunctionBase {
            public override object apply(object q) {
                return elementAsList((IOptimizationElement)q);
            }
        }
        
        private sealed class ElementHolderFunction : FunctionBase {
            public override object apply(object q) {
                return elementAsList((IOptimizationElement)q);
            }
        }
        
        private sealed class ElementSingleFunction : FunctionBase {
            public override object apply(object q) {
                return elementAsList((IOptimizationElement)q);
            }
        }
        
        private sealed class ElementSetFunction : FunctionBase {
            public override object apply(object q) {
                return elementAsList((IOptimizationElement)q);
            }
        }
        
        private sealed class ElementRowFunction : FunctionBase {
            public override object apply(object q) {
                return elementAsList((IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// This and the six predicates below all keep elements for which no reason in the bound
        /// list carries the same node id.
        /// </summary>
        private sealed class ElementOutsideListPredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal ElementOutsideListPredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        private sealed class ElementOutsideBufferPredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal ElementOutsideBufferPredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        private sealed class ElementOutsideCollectionPredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal ElementOutsideCollectionPredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        private sealed class ElementOutsideHolderPredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal ElementOutsideHolderPredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        private sealed class ElementOutsideSinglePredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal ElementOutsideSinglePredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        private sealed class ElementOutsideSetPredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal ElementOutsideSetPredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        private sealed class ElementOutsideRowPredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal ElementOutsideRowPredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Keeps reasons that are unprotected and whose node is not in the bound list.
        /// </summary>
        private sealed class ReasonUnprotectedOutsidePredicate : PredicateBase {
            private readonly java.util.List nodes;
            internal ReasonUnprotectedOutsidePredicate(java.util.List q) {
                nodes = q;
            }
            public override bool test(object q) {
                return isUnprotectedOutside(nodes, (INodeFilterReason)q);
            }
        }
        
        /// <summary>
        /// Tests by node id against the bound reasons, as the ElementOutside predicates do; the
        /// isOptimizable check is done by OptimizableNodePredicate.
        /// </summary>
        private sealed class OptimizableElementPredicate : PredicateBase {
            private readonly java.util.List reasons;
            internal OptimizableElementPredicate(java.util.List q) {
                reasons = q;
            }
            public override bool test(object q) {
                return hasNoReasonForElement(reasons, (IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Binds the seven category lists and turns each element into an Optional reason through
        /// firstFilterReason, with the same priority order.
        /// </summary>
        private sealed class FirstFilterReasonFunction : FunctionBase {
            private readonly java.util.List workingHours;
            private readonly java.util.List maxDistance;
            private readonly java.util.List late;
            private readonly java.util.List early;
            private readonly java.util.List resourceMismatch;
            private readonly java.util.List condition;
            private readonly java.util.List capacityOverload;
            internal FirstFilterReasonFunction(java.util.List q, java.util.List r, java.util.List s, java.util.List t, java.util.List u, java.util.List v, java.util.List w) {
                workingHours = q;
                maxDistance = r;
                late = s;
                early = t;
                resourceMismatch = u;
                condition = v;
                capacityOverload = w;
            }
            public override object apply(object q) {
                return firstFilterReason(workingHours, maxDistance, late, early, resourceMismatch, condition, capacityOverload, (IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Keeps present Optionals; OptionalValueExtractor calls get, which throws on an empty
        /// Optional, so this filter must run first.
        /// </summary>
        private sealed class OptionalPresentPredicate : PredicateBase {
            public override bool test(object q) {
                return ((java.util.Optional)q).isPresent();
            }
        }
        
        /// <summary>
        /// Unwraps an Optional into a reason.
        /// </summary>
        private sealed class OptionalValueExtractor : FunctionBase {
            public override object apply(object q) {
                return (INodeFilterReason)((java.util.Optional)q).get();
            }
        }
        
        /// <summary>
        /// Keeps elements not in the bound ArrayList, compared by equals.
        /// </summary>
        private sealed class ElementNotInArrayListPredicate : PredicateBase {
            private readonly java.util.ArrayList elements;
            internal ElementNotInArrayListPredicate(java.util.ArrayList q) {
                elements = q;
            }
            public override bool test(object q) {
                return isNotContained(elements, (IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Same test as ElementNotInArrayListPredicate for any List.
        /// </summary>
        private sealed class ElementNotInRemainingPredicate : PredicateBase {
            private readonly java.util.List elements;
            internal ElementNotInRemainingPredicate(java.util.List q) {
                elements = q;
            }
            public override bool test(object q) {
                return isNotContained(elements, (IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Keeps reasons whose node is in the bound list, like ReasonNodeListPredicate.
        /// </summary>
        private sealed class CapacityReasonNodePredicate : PredicateBase {
            private readonly java.util.List nodes;
            internal CapacityReasonNodePredicate(java.util.List q) {
                nodes = q;
            }
            public override bool test(object q) {
                return containsReasonNode(nodes, (INodeFilterReason)q);
            }
        }
        
        /// <summary>
        /// Keeps elements that are instances of the bound class, so a following
        /// ClassCastNodeFunction can cast without failing.
        /// </summary>
        private sealed class ClassInstancePredicate : PredicateBase {
            private readonly java.lang.Class type;
            internal ClassInstancePredicate(java.lang.Class q) {
                type = q;
            }
            public override bool test(object q) {
                return type.isInstance((object)(IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Casts through the bound class and then to INode; an element of another class makes the
        /// cast throw.
        /// </summary>
        private sealed class ClassCastNodeFunction : FunctionBase {
            private readonly java.lang.Class type;
            internal ClassCastNodeFunction(java.lang.Class q) {
                type = q;
            }
            public override object apply(object q) {
                return (INode)type.cast((object)(IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Maps each node through ClusterFilter.CreateSubstitutedReason.
        /// </summary>
        private sealed class NodeDescriptorFunction : FunctionBase {
            public override object apply(object q) {
                return ClusterFilter.CreateSubstitutedReason((INode)q);
            }
        }
        
        /// <summary>
        /// Maps a map entry whose key is a route to the resource that route is currently visiting.
        /// </summary>
        private sealed class EntryResourceFunction : FunctionBase {
            public override object apply(object q) {
                return currentVisitingResource((java.util.Map.Entry)q);
            }
        }
        
        /// <summary>
        /// Keeps map entries whose list value has more than one element.
        /// </summary>
        private sealed class MultiRouteEntryPredicate : PredicateBase {
            public override bool test(object q) {
                return hasMultipleValues((java.util.Map.Entry)q);
            }
        }
        
        /// <summary>
        /// Here the entry key is cast to IResource directly, unlike EntryResourceFunction, whose
        /// key is a route.
        /// </summary>
        private sealed class EntryResourceKeyFunction : FunctionBase {
            public override object apply(object q) {
                return (com.draravan.jopt.member.unit.resource.IResource)((java.util.Map.Entry)q).getKey();
            }
        }
        
        /// <summary>
        /// Passes each map entry to entryCapacity.
        /// </summary>
        private sealed class EntryCapacityFunction : FunctionBase {
            public override object apply(object q) {
                return entryCapacity((java.util.Map.Entry)q);
            }
        }
        
        /// <summary>
        /// Supplies the node's importance as an int key; it implements ToIntFunction, not a
        /// comparator.
        /// </summary>
        private sealed class NodeImportanceComparer : java.util.function.ToIntFunction {
            public int applyAsInt(object q) {
                return ((INode)q).getImportance();
            }
        }
        
        /// <summary>
        /// Keeps reasons whose node is in the bound list, like ReasonNodeListPredicate.
        /// </summary>
        private sealed class EarlyReasonNodePredicate : PredicateBase {
            private readonly java.util.List nodes;
            internal EarlyReasonNodePredicate(java.util.List q) {
                nodes = q;
            }
            public override bool test(object q) {
                return containsReasonNode(nodes, (INodeFilterReason)q);
            }
        }
        
        /// <summary>
        /// Reassesses each entity of a stream through the owner's reassess.
        /// </summary>
        private sealed class ReassessEntityConsumer : ConsumerBase {
            private readonly AutoFilterOptimizer owner;
            internal ReassessEntityConsumer(AutoFilterOptimizer q) {
                owner = q;
            }
            public override void accept(object q) {
                owner.reassess((IEntity)q);
            }
        }
        
        /// <summary>
        /// Keeps nodes that are currently AutoFilter protected.
        /// </summary>
        private sealed class AutoFilterProtectedPredicate : PredicateBase {
            public override bool test(object q) {
                return ((INode)q).isAutoFilterProtected();
            }
        }
        
        /// <summary>
        /// Binds the owner, the entity and the constraint class so executeStrictFilterRun can map
        /// each route to the Optional from strictModeFilterRun.
        /// </summary>
        private sealed class RouteConstraintFunction : FunctionBase {
            private readonly AutoFilterOptimizer owner;
            private readonly IEntity entity;
            private readonly java.lang.Class constraint;
            internal RouteConstraintFunction(AutoFilterOptimizer q, IEntity r, java.lang.Class s) {
                owner = q;
                entity = r;
                constraint = s;
            }
            public override object apply(object q) {
                return owner.strictModeFilterRun(entity, constraint, (ILogicEntityRoute)q);
            }
        }
        
        /// <summary>
        /// Keeps present Optionals before OptionalPairExtractor calls get in
        /// executeStrictFilterRun.
        /// </summary>
        private sealed class OptionalPresentFilter : PredicateBase {
            public override bool test(object q) {
                return ((java.util.Optional)q).isPresent();
            }
        }
        
        /// <summary>
        /// Unwraps the pair from a present Optional.
        /// </summary>
        private sealed class OptionalPairExtractor : FunctionBase {
            public override object apply(object q) {
                return (Pair)((java.util.Optional)q).get();
            }
        }
        
        /// <summary>
        /// Takes the first list of a pair; ListStreamFunction then streams it for flatMap.
        /// </summary>
        private sealed class PairFirstFunction : FunctionBase {
            public override object apply(object q) {
                return (java.util.List)((Pair)q).getFirst();
            }
        }
        
        private sealed class ListStreamFunction : FunctionBase {
            public override object apply(object q) {
                return ((java.util.Collection)(java.util.List)q).stream();
            }
        }
        
        /// <summary>
        /// Takes the second list of a pair; ListStreamMapper then streams it for flatMap.
        /// </summary>
        private sealed class PairSecondFunction : FunctionBase {
            public override object apply(object q) {
                return (java.util.List)((Pair)q).getSecond();
            }
        }
        
        private sealed class ListStreamMapper : FunctionBase {
            public override object apply(object q) {
                return ((java.util.Collection)(java.util.List)q).stream();
            }
        }
        
        /// <summary>
        /// Keeps elements whose node reports itself optimizable.
        /// </summary>
        private sealed class OptimizableNodePredicate : PredicateBase {
            public override bool test(object q) {
                return isOptimizableElement((IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Lowers the protection counter of each element through decrementProtection.
        /// </summary>
        private sealed class DecrementProtectionConsumer : ConsumerBase {
            public override void accept(object q) {
                decrementProtection((IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// CallerID subclass whose only instance GetCallerId creates and caches.
        /// </summary>
        private sealed class CallerIdHolder : ikvm.@internal.CallerID {
            internal CallerIdHolder() {
            }
        }
        
        /// <summary>
        /// Binds one element and matches reasons by node id through hasSameNodeId.
        /// </summary>
        private sealed class ElementReasonMatchPredicate : PredicateBase {
            private readonly IOptimizationElement element;
            internal ElementReasonMatchPredicate(IOptimizationElement q) {
                element = q;
            }
            public override bool test(object q) {
                return hasSameNodeId(element, (INodeFilterReason)q);
            }
        }
        
        /// <summary>
        /// Binds one element and matches other elements by reference through isSameElement.
        /// </summary>
        private sealed class SameElementPredicate : PredicateBase {
            private readonly IOptimizationElement element;
            internal SameElementPredicate(IOptimizationElement q) {
                element = q;
            }
            public override bool test(object q) {
                return isSameElement(element, (IOptimizationElement)q);
            }
        }
        
        /// <summary>
        /// Maps a map entry to its list value.
        /// </summary>
        private sealed class ResourceListValueFunction : FunctionBase {
            public override object apply(object q) {
                return (java.util.List)((java.util.Map.Entry)q).getValue();
            }
        }
        
        /// <summary>
        /// Keeps nodes that report relations.
        /// </summary>
        private sealed class RelationNodePredicate : PredicateBase {
            public override bool test(object q) {
                return ((INode)q).hasRelations();
            }
        }
        
        /// <summary>
        /// Backs the static comparator field; every default Comparator method is forwarded to the
        /// interface's default helpers.
        /// </summary>
        private sealed class QuotientComparator : java.util.Comparator {
            internal QuotientComparator() {
            }
            /// <summary>
            /// Delegates to compareQuotientDescending, so higher quotients come first and equal
            /// quotients compare as 0.
            /// </summary>
            public int compare(object q, object r) {
                return compareQuotientDescending((INodeFilterReason)q, (INodeFilterReason)r);
            }
            public java.util.Comparator thenComparing(java.util.Comparator q) {
                return java.util.Comparator.__DefaultMethods.thenComparing(this, q);
            }
            /// <summary>
            /// Uses object identity, so two QuotientComparator instances are never equal.
            /// </summary>
            public bool equals(object q) {
                return java.lang.Object.instancehelper_equals(this, q);
            }
            public java.util.Comparator reversed() {
                return java.util.Comparator.__DefaultMethods.reversed(this);
            }
            public java.util.Comparator thenComparing(java.util.function.Function q, java.util.Comparator r) {
                return java.util.Comparator.__DefaultMethods.thenComparing(this, q, r);
            }
            public java.util.Comparator thenComparing(java.util.function.Function q) {
                return java.util.Comparator.__DefaultMethods.thenComparing(this, q);
            }
            public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction q) {
                return java.util.Comparator.__DefaultMethods.thenComparingInt(this, q);
            }
            public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction q) {
                return java.util.Comparator.__DefaultMethods.thenComparingLong(this, q);
            }
            public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction q) {
                return java.util.Comparator.__DefaultMethods.thenComparingDouble(this, q);
            }
        }
    }
}
