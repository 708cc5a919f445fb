/*
 * Drives a single optimization run. Callers add nodes, resources, properties, legacy matrices and
 * licence data, then call startRunAsync, which may only be called once. It prepares the scheme,
 * properties, connector, assessor, licence check, start modes and first entity, and then hands the
 * OptimizationRunner to a ForkJoinPool. The returned future joins the event subscription's future
 * with the events' outcome future, and completion of the outcome future also shuts the pool down.
 * Control calls such as pause, proceed, stopOptimization and requestExportState go to the runner's
 * current algorithm and do nothing when there is none. Element queries read the work entity once
 * it exists and otherwise read the setup's entity arranger.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body.buildinfo;
using com.draravan.jopt.framework.body.@event;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.body.setup;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.exception.caught;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.licensing;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.framework.stream.info;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.EdgeConnectors;
using com.draravan.jopt.member.unit.filter.auto;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm;

namespace com.draravan.jopt.framework.body
{
    public partial class Optimization : IOptimization, IOptimizationEventListener
    {
        /// <summary>
        /// Future returned by the event subscription in the constructor. startRunAsync refuses to
        /// start while it is null and combines it with the outcome future to form the value the
        /// caller waits on.
        /// </summary>
        private java.util.concurrent.CompletableFuture jobDoneFuture;
        /// <summary>
        /// Entity under optimization. It is null until setInitialEntity or prepareOptimizationStart
        /// fills it, and most query methods below return empty results while it is null.
        /// </summary>
        private IEntity workEntity;
        private INodeEdgeConnector nodeConnector;
        /// <summary>
        /// Holds nodes that are outside any route. It is passed to the assessor, the entity
        /// arranger and the reassigner during preparation, and it also feeds getAllElements and
        /// getUnassignedElement.
        /// </summary>
        private INodeUnassigner unassignNodeManager;
        private IOptimizationScheme optimizationScheme;
        private IOptimizationSetup optimizationSetup;
        /// <summary>
        /// Used by the obsolete licence setters and by checkLicense, which validateLicense falls
        /// back to when the connection check does not pass.
        /// </summary>
        private ILicenseManager myLicenseManager = new LicenseManager("LICENSE_BUILD_KEY_PLACEHOLDER");
        /// <summary>
        /// Start modes that prepareOptimizationStart hands to the runner before the pool starts.
        /// setOptimizationAlgorithmStart can change them until then.
        /// </summary>
        protected internal IOptimizationAlgorithm.OptimizationAlgorithmStart initialOptimizationModeSA = IOptimizationAlgorithm.OptimizationAlgorithmStart.BatchMode;
        protected internal IOptimizationAlgorithm.OptimizationAlgorithmStart initialOptimizationModeGE = IOptimizationAlgorithm.OptimizationAlgorithmStart.BatchMode;
        /// <summary>
        /// Worker threads are named threadPrefix + mainThreadPrefix + pool index. With the
        /// defaults, the worker at pool index 3 is named "JOPT-main3".
        /// </summary>
        private string threadPrefix = "JOPT-";
        private string mainThreadPrefix = "main";
        /// <summary>
        /// The one runnable submitted to the pool. It is also the source of the current algorithm
        /// and of the stage index reported by getOptimizationStage.
        /// </summary>
        private OptimizationRunner mainThread;
        /// <summary>
        /// Set to true only by stopOptimization, and only when an algorithm was current at that
        /// moment. isStopOptimization reports it.
        /// </summary>
        private bool optimizationWasStopped = false;
        /// <summary>
        /// Both flags are set by setInitialEntity and cleared by resetInitialEntity. The second one
        /// makes prepareAutoFilter renew the auto filter's violation collectors for the user's
        /// entity.
        /// </summary>
        private bool hasUserEntity = false;
        private bool tryRenewAutoFilterController = false;
        /// <summary>
        /// Holds the properties given to setUserEntityCoreBuildOptions. An empty Optional means
        /// none were given or null was passed.
        /// </summary>
        private java.util.Optional userEntityCoreBuildOptionsOpt = java.util.Optional.empty();
        /// <summary>
        /// Detail items keyed by element id. Every access goes through synchronized methods, except
        /// getNoneOptimizableElementsDetails, which returns the map itself.
        /// </summary>
        private java.util.Map noneOptimizableElementsDetailHolder = new java.util.HashMap();
        private readonly OptimizationEvents optimizationEvents;
        /// <summary>
        /// Set together with userExecutionList by setAutoFilterExecutionSchedule. The user schedule
        /// is applied to the auto filter only when this flag is true.
        /// </summary>
        private bool hasUserAutoFilterExectuionList = false;
        private java.util.List userExecutionList = new java.util.ArrayList();
        /// <summary>
        /// Filled by addElement(Properties). At start these values are laid over the scheme's
        /// custom defaults.
        /// </summary>
        private java.util.Properties userProperties;
        private static readonly org.apache.logging.log4j.Logger debuglogger = org.apache.logging.log4j.LogManager.getLogger((java.lang.Class)typeof(Optimization));
        /// <summary>
        /// checkLicense warns when fewer than this many days remain. With 29 days left it warns;
        /// with 30 days left it does not.
        /// </summary>
        private const int WARN_LICENSE_EXPIRE_SOON_NUM_DAYS = 30;
        private readonly BuildInfo myVersionHelper = new BuildInfo();
        /// <summary>
        /// Collected by addReassignNodes and addReassignResources across calls. They are handed to
        /// the reassigner only when the user supplied the entity.
        /// </summary>
        private java.util.List userReassignNodes = new java.util.ArrayList();
        private java.util.List userReassignResources = new java.util.ArrayList();
        /// <summary>
        /// Once true, startRunAsync and resetInitialEntity both throw, so the run and the entity
        /// choice are fixed.
        /// </summary>
        private bool wasStarted = false;
        private readonly java.util.concurrent.ForkJoinPool.ForkJoinWorkerThreadFactory myThreadFactory;
        /// <summary>
        /// Licence text passed to validateLicense at start. Changing it after the run has started
        /// has no effect on that run.
        /// </summary>
        protected internal string jsonLic = "";
        /// <summary>
        /// Filled lazily by getOptimizationRunIdent, or set earlier by setOptimizationRunIdent.
        /// </summary>
        private java.util.Optional runIdentOpt = java.util.Optional.empty();
        private java.util.Optional creatorHashOpt = java.util.Optional.empty();
        private static readonly org.apache.logging.log4j.Logger errorlogger = org.apache.logging.log4j.LogManager.getLogger((java.lang.Class)typeof(Optimization));
        /// <summary>
        /// Collects the obsolete distance and time matrices. At start it replaces nodeConnector,
        /// but only when it reports itself buildable.
        /// </summary>
        internal IEdgeConnectorBuilder myMatrixLegacyWrapper = new NodeEdgeConnectorBuilder();

        /// <summary>
        /// The setup is linked to this object before its create call runs. The runner and the event
        /// subscription are built last, so both see the finished setup.
        /// </summary>
        public Optimization(IOptimizationSetup optimizationSetup, OptimizationEvents optimizationEvents)
        {
            myThreadFactory = new WorkerThreadFactory(this);
            // Connector and unassigner exist from the start: loaders put connections into the
            // connector before the run, and the run hands both to the assessor.
            nodeConnector = new NodeEdgeConnector();
            unassignNodeManager = new NodeUnassigner();
            optimizationSetup.setOptimization(this);
            setOptimizationSetup(optimizationSetup);
            getOptimizationSetup().create();
            mainThread = new OptimizationRunner(this);
            this.optimizationEvents = optimizationEvents;
            global::io.reactivex.rxjava3.functions.Consumer errorConsumer = new ErrorConsumer(this);
            // The subscription sends stream errors through ErrorConsumer to the setup's uncaught
            // exception handler.
            jobDoneFuture = OptimizationEventDispatcher.Subscribe(this, optimizationEvents, errorConsumer);
        }

        /// <summary>
        /// Uses the default setup and a fresh event holder.
        /// </summary>
        public Optimization()
            : this(new DefaultOptimizationSetup(), new OptimizationEvents())
        {
        }

        public Optimization(IOptimizationSetup optimizationSetup)
            : this(optimizationSetup, new OptimizationEvents())
        {
        }

        /// <summary>
        /// A node that is also a pillar is re-dispatched so that the arranger receives it with the
        /// static type IPillarNode. Either path ends in addOptimizationElement.
        /// </summary>
        public virtual void addElement(INode node)
        {
            if (node is IPillarNode)
            {
                addElement((IPillarNode)node);
                return;
            }
            getOptimizationSetup().getEntityArranger().addOptimizationElement(node);
        }

        public virtual void addElement(IPillarNode pillarnode)
        {
            getOptimizationSetup().getEntityArranger().addOptimizationElement(pillarnode);
        }

        public virtual void addElement(IResource res)
        {
            getOptimizationSetup().getEntityArranger().addOptimizationElement(res);
        }

        /// <summary>
        /// Each list entry goes through addElement(INode), so pillars in the list take the pillar
        /// path. An entry that is not an INode makes the cast in NodeAdder throw.
        /// </summary>
        public virtual void addNodes(java.util.List nodes)
        {
            nodes.forEach(new NodeAdder(this));
        }

        /// <summary>
        /// Each entry is cast to IResource in ResourceAdder and added through
        /// addElement(IResource).
        /// </summary>
        public virtual void addResources(java.util.List resources)
        {
            resources.forEach(new ResourceAdder(this));
        }

        /// <summary>
        /// Returns false at once for an invalid licence. Otherwise it streams a valid-licence
        /// status with the expiry date (empty text when there is none), warns when the expiry is
        /// near, and returns true.
        /// </summary>
        [Obsolete]
        private bool checkLicense()
        {
            if (!getLicenseManager().IsLicenseValid())
            {
                return false;
            }
            string expiryText = "";
            if (getLicenseManager().GetExpiringDate() != null)
            {
                expiryText = getLicenseManager().GetExpiringDate().toString();
            }
            getOptimizationSetup().getPropertyProvider().getStatusStreamer().stream(StatusCode.LicenseCheckValid, "Expiry date: " + expiryText);
            java.time.LocalDate today = java.time.LocalDate.now();
            if (getLicenseManager().GetExpiringDate() != null)
            {
                // The day count runs from today to the expiry date. If the expiry is 10 days
                // ahead, daysLeft is 10 and a warning is streamed. A date already past gives a
                // negative count, which is also below the threshold.
                long daysLeft = java.time.temporal.ChronoUnit.DAYS.between(today, (java.time.temporal.Temporal)getLicenseManager().GetExpiringDate());
                if (daysLeft < WARN_LICENSE_EXPIRE_SOON_NUM_DAYS)
                {
                    getOptimizationSetup().getPropertyProvider().getWarningStreamer().stream(WarningCode.LicenseExpiringSoonWarning, "Your license expires in " + daysLeft + " days");
                }
            }
            return true;
        }

        public virtual java.util.Properties getCoreVersionProperties()
        {
            return myVersionHelper.GetProperties();
        }

        /// <summary>
        /// Whatever the runner currently reports. Every control method below treats null as "no
        /// algorithm running" and returns without acting.
        /// </summary>
        public virtual IOptimizationAlgorithm getCurrentOptimizationAlgo()
        {
            return getMainRunnable().GetCurrentAlgorithm();
        }

        [Obsolete]
        private ILicenseManager getLicenseManager()
        {
            return myLicenseManager;
        }

        private OptimizationRunner getMainRunnable()
        {
            return mainThread;
        }

        public virtual INodeEdgeConnector getNodeConnector()
        {
            return nodeConnector;
        }

        /// <summary>
        /// Synchronized on this instance, like the put, get and cleanup methods for the same map.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal virtual java.util.Map getNoneOptimizableElementsDetailHolder()
        {
            return noneOptimizableElementsDetailHolder;
        }

        /// <summary>
        /// Once a work entity exists, only the entity is searched. Before that, the arranger's
        /// plain nodes are searched first, then its pillars, then its resources, and the first
        /// collection with a match wins.
        /// </summary>
        public virtual java.util.Optional getOptimizationElement(string id)
        {
            if (getWorkEntity() != null)
            {
                return getWorkEntity().getElement(id);
            }
            if (getOptimizationSetup().getEntityArranger() != null)
            {
                // findAny is used, so if several elements share the id, any one of them may be
                // returned.
                java.util.Optional found = ((java.util.Collection)getOptimizationSetup().getEntityArranger().getNodesSet()).stream().filter(new ElementIdMatcher(id)).findAny();
                if (found.isPresent())
                {
                    return found;
                }
                // Pillars and resources are mapped to IOptimizationElement, so all three searches
                // return the same element type.
                found = ((java.util.Collection)getOptimizationSetup().getEntityArranger().getPillars()).stream().filter(new PillarIdMatcher(id)).map(new PillarToElement()).findAny();
                if (found.isPresent())
                {
                    return found;
                }
                found = ((java.util.Collection)getOptimizationSetup().getEntityArranger().getResourcesSet()).stream().filter(new ResourceIdMatcher(id)).map(new ResourceToElement()).findAny();
                if (found.isPresent())
                {
                    return found;
                }
            }
            return java.util.Optional.empty();
        }

        public virtual OptimizationEvents getOptimizationEvents()
        {
            return optimizationEvents;
        }

        public virtual IOptimizationScheme getOptimizationScheme()
        {
            return optimizationScheme;
        }

        public virtual IOptimizationSetup getOptimizationSetup()
        {
            return optimizationSetup;
        }

        public virtual IPropertyProvider getPropertyProvider()
        {
            return getOptimizationSetup().getPropertyProvider();
        }

        public virtual INodeUnassigner getUnassignNodeManager()
        {
            return unassignNodeManager;
        }

        /// <summary>
        /// Searches only the nodes held by the unassigner. Returns empty when no unassigner is set.
        /// </summary>
        public virtual java.util.Optional getUnassignedElement(string id)
        {
            if (getUnassignNodeManager() != null)
            {
                return getUnassignNodeManager().getUnassignedFirstNodeById(id);
            }
            return java.util.Optional.empty();
        }

        /// <summary>
        /// Empty until addElement(Properties) has been called with a non-null value.
        /// </summary>
        public virtual java.util.Optional getUserProperties()
        {
            if (userProperties == null)
            {
                return java.util.Optional.empty();
            }
            return java.util.Optional.of(userProperties);
        }

        /// <summary>
        /// Builds a text banner from four keys read under the given prefix. With prefix
        /// "jopt.core." the build time is read from "jopt.core.build.time.utc".
        /// </summary>
        public virtual string getVersionForStatus(string desc, string propertyPrefix, java.util.Properties props)
        {
            java.lang.StringBuilder builder = new java.lang.StringBuilder();
            builder.append("\n\n====================================================================================");
            builder.append("\n" + desc + ":");
            builder.append("\n===================");
            builder.append(" \nClosest Git Tag   : " + props.getProperty(propertyPrefix + "git.closest.tag.name"));
            builder.append(" \nBuildtime (UTC)   : " + props.getProperty(propertyPrefix + "build.time.utc"));
            builder.append(" \nGit short desc.   : " + props.getProperty(propertyPrefix + "git.commit.id.describe-short"));
            builder.append(" \nGit commit abbrev : " + props.getProperty(propertyPrefix + "git.commit.id.abbrev"));
            builder.append("\n====================================================================================\n");
            return builder.toString();
        }

        public virtual IEntity getWorkEntity()
        {
            return workEntity;
        }

        /// <summary>
        /// Does nothing unless matrices made the wrapper buildable. When it is buildable, a
        /// deprecation warning is streamed if a warning streamer exists. The wrapper is then bound
        /// to the work entity if one exists, otherwise to the arranger, and its connector replaces
        /// the current one.
        /// </summary>
        private void invokeCreateLegacyDistanceAndTimeMatrix()
        {
            if (myMatrixLegacyWrapper.isBuildable())
            {
                if (getOptimizationSetup().getPropertyProvider().getWarningStreamer() != null)
                {
                    getOptimizationSetup().getPropertyProvider().getWarningStreamer().stream(WarningCode.MatrixDeprecatedWarning, "");
                }
                if (getWorkEntity() != null)
                {
                    myMatrixLegacyWrapper.setEntity(getWorkEntity());
                    setNodeConnector(myMatrixLegacyWrapper.buildConnector());
                    return;
                }
                myMatrixLegacyWrapper.setEntityArranger(getOptimizationSetup().getEntityArranger());
                setNodeConnector(myMatrixLegacyWrapper.buildConnector());
            }
        }

        [Obsolete]
        private void invokeLicense(java.io.ObjectInputStream licensestream)
        {
            getLicenseManager().LoadLicense(licensestream);
        }

        /// <summary>
        /// Starts from the pool's default thread and only renames it. The name is read from
        /// threadPrefix at creation time, so setThreadPrefix affects threads created afterwards.
        /// </summary>
        private java.util.concurrent.ForkJoinWorkerThread CreateWorkerThread(java.util.concurrent.ForkJoinPool pool)
        {
            java.util.concurrent.ForkJoinWorkerThread thread = java.util.concurrent.ForkJoinPool.defaultForkJoinWorkerThreadFactory.newThread(pool);
            thread.setName(threadPrefix + mainThreadPrefix + thread.getPoolIndex());
            return thread;
        }

        /// <summary>
        /// Reports the error as if it had been thrown on the calling thread.
        /// </summary>
        private void HandleError(System.Exception error)
        {
            getOptimizationSetup().getUncaughtExceptionHandler().uncaughtException(java.lang.Thread.currentThread(), error);
        }

        /// <summary>
        /// Shuts the pool down whatever the outcome. ForkJoinPool.shutdown refuses new tasks but
        /// lets tasks already submitted run to completion.
        /// </summary>
        private static void ShutdownPool(java.util.concurrent.ForkJoinPool pool, IOptimizationResult result, System.Exception error)
        {
            pool.shutdown();
        }

        private static bool IsElementWithId(string id, IOptimizationElement element)
        {
            return element.getId().Equals(id);
        }

        private static bool IsPillarWithId(string id, IPillarNode pillar)
        {
            return ((IOptimizationElement)pillar).getId().Equals(id);
        }

        private static IOptimizationElement PillarAsElement(IPillarNode pillar)
        {
            return pillar;
        }

        private static bool IsResourceWithId(string id, IResource resource)
        {
            return ((IOptimizationElement)resource).getId().Equals(id);
        }

        private static IOptimizationElement ResourceAsElement(IResource resource)
        {
            return resource;
        }

        /// <summary>
        /// Writes the export target built from this object to the output stream. It returns the
        /// execution id, so callers can report which request finished.
        /// </summary>
        private string ExportState(java.io.OutputStream output, string executionId)
        {
            com.draravan.jopt.io.BZip2JsonOptimizationIO optimizationIO = new com.draravan.jopt.io.BZip2JsonOptimizationIO();
            try
            {
                optimizationIO.write(output, com.draravan.jopt.config.convert.ExportTarget.of((IOptimization)this));
                return executionId;
            }
            catch (java.lang.Exception exception) when (exception is com.draravan.jopt.config.convert.ConvertException || exception is com.draravan.jopt.config.serialize.SerializationException || exception is java.io.IOException)
            {
                if (getOptimizationSetup().getUncaughtExceptionHandler() != null)
                {
                    errorlogger.fatal(exception.getMessage(), exception);
                    getOptimizationSetup().getUncaughtExceptionHandler().uncaughtException(java.lang.Thread.currentThread(), exception);
                }
                else
                {
                    errorlogger.fatal(exception.getMessage(), exception);
                }
                // The failure is rethrown after it is reported, so no execution id is returned for
                // a failed write.
                throw new java.util.concurrent.CompletionException(exception);
            }
        }

        /// <summary>
        /// The dispatcher's future carries no value, so the combined result is the outcome's result
        /// alone.
        /// </summary>
        private static IOptimizationResult CombineResult(java.lang.Void done, IOptimizationResult result)
        {
            return result;
        }

        /// <summary>
        /// Keys and values are cast to string, so a non-string entry in the user's properties
        /// throws during the merge.
        /// </summary>
        private static void CopyProperty(java.util.Properties target, object key, object value)
        {
            target.setProperty((string)key, (string)value);
        }

        private void InvokeUserProperties(java.util.Properties properties)
        {
            getOptimizationSetup().getPropertyProvider().invokeUserProperties(properties);
        }

        /// <summary>
        /// Empty hook. requestExportState calls it directly once the execution-done subject has
        /// completed.
        /// </summary>
        public virtual void onRequestCodeExecutionDone(string executionId)
        {
        }

        /// <summary>
        /// Streams the core library's version banner before any preparation, so it appears even if
        /// preparation throws.
        /// </summary>
        public virtual void prePreparation()
        {
            getOptimizationSetup().getPropertyProvider().getStatusStreamer().stream(StatusCode.OptimizationVersion, getVersionForStatus("Core lib version", "jopt.core.", getCoreVersionProperties()));
        }

        /// <summary>
        /// Does nothing when the scheme has no auto filter. The order is: renew collectors for a
        /// user entity, then apply the user schedule, then invoke the constraints on the work
        /// entity.
        /// </summary>
        private void prepareAutoFilter()
        {
            IAutoFilterPostStepManager autoFilter = getOptimizationScheme().getAutoFilter();
            if (autoFilter != null)
            {
                if (tryRenewAutoFilterController)
                {
                    getOptimizationScheme().getAutoFilter().RenewViolationCollectors(getWorkEntity());
                }
                if (hasUserAutoFilterExectuionList)
                {
                    autoFilter.ApplyUserSchedule(userExecutionList);
                }
                getOptimizationScheme().getAutoFilter().InvokeConstraintsForEntity(getWorkEntity());
            }
        }

        /// <summary>
        /// Exports directly when the result is already done or no algorithm is running. Otherwise
        /// the current algorithm is asked to run the export asynchronously.
        /// </summary>
        public virtual void requestExportState(java.io.OutputStream output, string executionId, java.time.Duration timeOut)
        {
            long timeOutMillis = timeOut.toMillis();
            java.util.function.Supplier exportSupplier = new ExportStateSupplier(this, output, executionId);
            if (getOptimizationEvents().resultFuture().isDone() || getCurrentOptimizationAlgo() == null)
            {
                // supplyAsync without an executor runs on the common ForkJoinPool, not on the
                // run's own pool.
                java.util.concurrent.CompletableFuture exportFuture = java.util.concurrent.CompletableFuture.supplyAsync(exportSupplier);
                try
                {
                    string savedExecutionId = (string)exportFuture.get(timeOutMillis, java.util.concurrent.TimeUnit.MILLISECONDS);
                    // The saved id is published on the execution-done subject while that subject
                    // is still open. Once the subject has completed, the overridable hook is
                    // called directly instead.
                    if (!getOptimizationEvents().requestCodeExecutionDoneSubject().hasComplete())
                    {
                        getOptimizationEvents().requestCodeExecutionDoneSubject().onNext(savedExecutionId);
                        return;
                    }
                    debuglogger.debug("Using direct call to callback method. After optimization is done, usually the saving event should not be required.");
                    onRequestCodeExecutionDone(savedExecutionId);
                    return;
                }
                catch (java.lang.Exception exception) when (exception is java.lang.InterruptedException || exception is java.util.concurrent.ExecutionException || exception is java.util.concurrent.TimeoutException)
                {
                    if (getOptimizationSetup().getUncaughtExceptionHandler() != null)
                    {
                        errorlogger.fatal(exception.getMessage(), exception);
                        getOptimizationSetup().getUncaughtExceptionHandler().uncaughtException(java.lang.Thread.currentThread(), exception);
                    }
                    else
                    {
                        errorlogger.fatal(exception.getMessage(), exception);
                    }
                    java.lang.Thread.currentThread().interrupt();
                    return;
                }
            }
            // The timeout is passed as both of the last two arguments of requestAsynchExecution.
            if (getCurrentOptimizationAlgo() != null)
            {
                getCurrentOptimizationAlgo().requestAsynchExecution(this, exportSupplier, executionId, timeOut, timeOut);
            }
        }

        /// <summary>
        /// Marks the entity as user-supplied so preparation reassigns into it instead of building a
        /// new one, and so the auto filter renews its collectors. A null entity is rejected.
        /// </summary>
        public virtual void setInitialEntity(IEntity initialEntity)
        {
            hasUserEntity = true;
            tryRenewAutoFilterController = true;
            if (initialEntity == null)
            {
                throw new java.lang.IllegalStateException("Initial entity can not be null.");
            }
            setWorkEntity(initialEntity);
        }

        [Obsolete]
        public virtual void setLicense(java.io.ObjectInputStream licensestream)
        {
            getLicenseManager().LoadLicense(licensestream);
        }

        /// <summary>
        /// Only stored here. The licence is checked by validateLicense during startRunAsync.
        /// </summary>
        public virtual void setLicenseJSON(string jsonLic)
        {
            this.jsonLic = jsonLic;
        }

        /// <summary>
        /// Rejects null, so the assessor built at start always receives a connector.
        /// </summary>
        public virtual void setNodeConnector(INodeEdgeConnector nodeConnector)
        {
            if (nodeConnector == null)
            {
                throw new java.lang.IllegalStateException("NodeConnector can not be null.");
            }
            this.nodeConnector = nodeConnector;
        }

        /// <summary>
        /// The scheme must have been built around this exact instance. The check is by reference,
        /// so a scheme built around another Optimization is rejected.
        /// </summary>
        public virtual void setOptimizationScheme(IOptimizationScheme optimizationScheme)
        {
            if (optimizationScheme == null || optimizationScheme.getOptimization() == null)
            {
                throw new java.lang.IllegalStateException("The scheme or the underlying Optimization object cannot be null.");
            }
            if ((object)optimizationScheme.getOptimization() != (object)this)
            {
                throw new java.lang.IllegalStateException("The scheme needs to be initialized with this Optimization object.");
            }
            this.optimizationScheme = optimizationScheme;
        }

        /// <summary>
        /// Private so that the setup can only be set once, through the constructor.
        /// </summary>
        private void setOptimizationSetup(IOptimizationSetup optimizationSetup)
        {
            this.optimizationSetup = optimizationSetup;
        }

        /// <summary>
        /// Rejects null, because the assessor, the arranger and the reassigner all receive this
        /// manager during preparation.
        /// </summary>
        public virtual void setUnassignNodeManager(INodeUnassigner unassignNodeManager)
        {
            if (unassignNodeManager == null)
            {
                throw new java.lang.IllegalStateException("unassignNodeManager can not be null.");
            }
            this.unassignNodeManager = unassignNodeManager;
        }

        public virtual void setWorkEntity(IEntity workEntity)
        {
            this.workEntity = workEntity;
        }

        /// <summary>
        /// Parallelism comes from the configured CPU core count, and threads come from
        /// myThreadFactory. The last argument selects the pool's non-async (LIFO) mode. The pool is
        /// shut down from the outcome future's completion rather than here.
        /// </summary>
        private void startInThreadPool()
        {
            int numCores = getPropertyProvider().getPropertyProviderHelper().getjOptNumCPUCores();
            java.util.concurrent.ForkJoinPool pool = new java.util.concurrent.ForkJoinPool(numCores, myThreadFactory, getOptimizationSetup().getUncaughtExceptionHandler(), false);
            pool.execute(getMainRunnable());
            getOptimizationEvents().outcomeFuture.whenComplete(new PoolShutdownCallback(pool));
        }

        /// <summary>
        /// wasStarted is set before preparation runs, so a second call throws even if the first
        /// call failed during preparation.
        /// </summary>
        public virtual java.util.concurrent.CompletableFuture startRunAsync()
        {
            if (wasStarted)
            {
                throw new java.lang.IllegalStateException("Main thread already started. You can only start an optimization once.");
            }
            wasStarted = true;
            prePreparation();
            prepareOptimizationStart();
            if (jobDoneFuture == null)
            {
                throw new java.lang.IllegalStateException("The run was not properly initialized.");
            }
            startInThreadPool();
            java.util.function.BiFunction combiner = new ResultCombiner();
            // thenCombine completes only when both futures have completed. If either fails, the
            // returned future fails.
            return jobDoneFuture.thenCombine(getOptimizationEvents().outcomeFuture, combiner);
        }

        /// <summary>
        /// Blocks until the combined future completes. A timeout, interruption or failed run
        /// surfaces as the exception thrown by get.
        /// </summary>
        public virtual IOptimizationResult startRunSync(long timeout, java.util.concurrent.TimeUnit unit)
        {
            return (IOptimizationResult)startRunAsync().get(timeout, unit);
        }

        /// <summary>
        /// Runs Optimization's static initialization, so its statics exist before a subclass uses
        /// them.
        /// </summary>
        public static void PreloadStatics()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Optimization).TypeHandle);
        }

        /// <summary>
        /// Adds to the existing list rather than replacing it, so repeated calls accumulate. Each
        /// entry is cast to INode in NodeCollector.
        /// </summary>
        public virtual void addReassignNodes(java.util.List nodes)
        {
            nodes.forEach(new NodeCollector(userReassignNodes));
        }

        public virtual void addReassignResources(java.util.List ress)
        {
            ress.forEach(new ResourceCollector(userReassignResources));
        }

        /// <summary>
        /// Everything the runner needs before the pool starts, in this order: the scheme (the
        /// default one when none was set), the properties (the scheme's custom defaults, then the
        /// user's on top), the connector built from legacy matrices if any, the scheme's assessor
        /// and algorithms, the licence, the runner's start modes, the first entity (built by the
        /// arranger, or the user's entity with the elements to reassign added), and last the auto
        /// filter.
        /// </summary>
        private void prepareOptimizationStart()
        {
            if (getOptimizationScheme() == null)
            {
                setOptimizationScheme(new DefaultOptimizationScheme(this));
            }
            java.util.Properties properties = new java.util.Properties();
            // Scheme defaults go in first and user values are copied over them. If the scheme
            // default has key k=1 and the user gives k=2, the provider receives k=2.
            getOptimizationScheme().getCustomDefaultProperties().ifPresent(new PropertiesPutAll(properties));
            if (getUserProperties().isPresent())
            {
                ((java.util.Properties)getUserProperties().get()).forEach(new PropertyCopier(properties));
            }
            // The property provider is only called when at least one property exists.
            if (!properties.isEmpty())
            {
                new PropertiesInvoker(this).accept(properties);
            }
            // Runs before the assessor is initialized, so an assessor created below receives the
            // matrix-built connector.
            invokeCreateLegacyDistanceAndTimeMatrix();
            IPropertyProvider propertyProvider = getOptimizationSetup().getPropertyProvider();
            // An assessor or algorithm list already present on the scheme is kept rather than
            // rebuilt.
            if (getOptimizationScheme().getCostAssessor() == null)
            {
                getOptimizationScheme().initAssessor(propertyProvider, getNodeConnector(), getUnassignNodeManager());
            }
            if (getOptimizationScheme().getOptimizationAlgorithms() == null)
            {
                getOptimizationScheme().create();
            }
            // Runs after the algorithms exist, because validateLicense checks whether the
            // algorithm list is empty.
            validateLicense(this, jsonLic);
            getMainRunnable().SetSimulatedAnnealingMode(initialOptimizationModeSA);
            getMainRunnable().SetGeneticEvolutionMode(initialOptimizationModeGE);
            com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor = getOptimizationScheme().getCostAssessor();
            // Without a user entity, the arranger builds the first entity. With one, the collected
            // reassign nodes and resources are placed into the user's entity.
            if (getWorkEntity() == null)
            {
                setWorkEntity(getOptimizationSetup().getEntityArranger().createEntity(propertyProvider, assessor, getUnassignNodeManager(), this));
            }
            else
            {
                new com.draravan.jopt.framework.firstentitycreation.reassign.EntityReassigner().ReassignEntityNodes(getReassignNodes(), getReassignResources(), getWorkEntity(), assessor, getUnassignNodeManager(), this);
            }
            prepareAutoFilter();
        }

        /// <summary>
        /// Tries the connection check first and falls back to the local licence manager. For
        /// example, if the check fails, the algorithm list is empty and the local licence is valid,
        /// the skip status is streamed and then the valid-licence status. A run with no algorithms
        /// and a passing check streams the skip status and returns true.
        /// </summary>
        private bool validateLicense(IOptimization opti, string key)
        {
            bool isValid = com.draravan.jopt.framework.Licensing.ConnectionCheck.Validate(opti, key);
            if (!isValid && getOptimizationScheme().getOptimizationAlgorithms().isEmpty())
            {
                IStatusStreamer statusStreamer = getOptimizationSetup().getPropertyProvider().getStatusStreamer();
                StatusCode skipCode = StatusCode.SingleassessLicenseSkip;
                statusStreamer.stream(skipCode, skipCode.getCodeMessage());
            }
            if (!isValid)
            {
                isValid = checkLicense();
                if (!isValid)
                {
                    // Both the connection check and the local licence check failed, so the start
                    // is aborted before the entity is built.
                    throw new InvalidLicenceException("The provided license data is not valid or no license is available. Please provide a valid license.");
                }
            }
            else if (getOptimizationScheme().getOptimizationAlgorithms().isEmpty())
            {
                IStatusStreamer statusStreamer = getOptimizationSetup().getPropertyProvider().getStatusStreamer();
                StatusCode skipCode = StatusCode.SingleassessLicenseSkip;
                statusStreamer.stream(skipCode, skipCode.getCodeMessage());
                isValid = true;
            }
            return isValid;
        }

        /// <summary>
        /// A null or empty creator returns false and keeps the previous value.
        /// </summary>
        public virtual bool setOptimizationCreator(string creator)
        {
            if (creator == null || creator.Length == 0)
            {
                return false;
            }
            creatorHashOpt = java.util.Optional.ofNullable(creator);
            return true;
        }

        public virtual java.util.Optional getOptimizationCreator()
        {
            return creatorHashOpt;
        }

        /// <summary>
        /// A null or empty ident returns false and leaves any stored ident in place.
        /// </summary>
        public virtual bool setOptimizationRunIdent(string ident)
        {
            if (ident == null || ident.Length == 0)
            {
                return false;
            }
            runIdentOpt = java.util.Optional.ofNullable(ident);
            return true;
        }

        /// <summary>
        /// When no ident was set, "JOpt-Run-" plus the current epoch milliseconds is generated once
        /// and stored, so later calls return the same ident.
        /// </summary>
        public virtual string getOptimizationRunIdent()
        {
            string ident;
            if (runIdentOpt.isPresent())
            {
                ident = (string)runIdentOpt.get();
            }
            else
            {
                ident = "JOpt-Run-" + java.lang.System.currentTimeMillis();
                runIdentOpt = java.util.Optional.of(ident);
            }
            return ident;
        }

        /// <summary>
        /// Replaces any earlier schedule. It is applied to the auto filter during preparation.
        /// </summary>
        public virtual void setAutoFilterExecutionSchedule(java.util.List userExecutionList)
        {
            hasUserAutoFilterExectuionList = true;
            this.userExecutionList = userExecutionList;
        }

        /// <summary>
        /// Returns the id of whichever thread calls it, not a value stored on this object.
        /// </summary>
        public virtual long getId()
        {
            return java.lang.Thread.currentThread().getId();
        }

        /// <summary>
        /// Note the parameter order: SA first, then GE.
        /// </summary>
        public virtual void setOptimizationAlgorithmStart(IOptimizationAlgorithm.OptimizationAlgorithmStart modeSA, IOptimizationAlgorithm.OptimizationAlgorithmStart modeGE)
        {
            initialOptimizationModeGE = modeGE;
            initialOptimizationModeSA = modeSA;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void putNoneOptimizableNodDetail(string elementId, ILogicRouteElementDetailItem details)
        {
            noneOptimizableElementsDetailHolder.put(elementId, details);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal virtual void putAllNoneOptimizableNodDetail(java.util.Map noneOptimizableElementsDetailHolder)
        {
            this.noneOptimizableElementsDetailHolder.putAll(noneOptimizableElementsDetailHolder);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual ILogicRouteElementDetailItem getNoneOptimizableNodDetail(string elementId)
        {
            return (ILogicRouteElementDetailItem)noneOptimizableElementsDetailHolder.get(elementId);
        }

        /// <summary>
        /// Removing through the key-set view also removes the matching detail items from the map.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void cleanUpNoneOptimizableElementsDetailHolder(java.util.Set deadIds)
        {
            getNoneOptimizableElementsDetailHolder().keySet().removeAll(deadIds);
        }

        /// <summary>
        /// Returns the live map without taking the lock that the synchronized accessors use.
        /// </summary>
        public virtual java.util.Map getNoneOptimizableElementsDetails()
        {
            return noneOptimizableElementsDetailHolder;
        }

        public virtual void requestedAsynchronousOptimizationResult(IOptimizationResult result)
        {
        }

        public virtual java.util.List getReassignNodes()
        {
            return userReassignNodes;
        }

        public virtual java.util.List getReassignResources()
        {
            return userReassignResources;
        }

        /// <summary>
        /// Replaces rather than merges any properties given earlier.
        /// </summary>
        public virtual void addElement(java.util.Properties properties)
        {
            userProperties = properties;
        }

        /// <summary>
        /// Reads the whole file as UTF-8 text and stores it like the string overload.
        /// </summary>
        public virtual void setLicenseJSON(java.io.File file)
        {
            string licenseText = System.Text.Encoding.UTF8.GetString(java.nio.file.Files.readAllBytes(file.toPath()));
            setLicenseJSON(licenseText);
        }

        [Obsolete]
        public virtual void setLicense(java.io.File file)
        {
            // Opens an object stream on the file and loads it through the obsolete licence manager
            // path.
            java.io.ObjectInputStream licenseStream = new java.io.ObjectInputStream(new java.io.FileInputStream(file));
            setLicense(licenseStream);
        }

        [Obsolete]
        public virtual void setLicenceKey(string textkey)
        {
            getLicenseManager().ApplyLicenseKey(textkey);
        }

        [Obsolete]
        public virtual void setLicense(IRapotLicense license)
        {
            getLicenseManager().ApplyLicense(license);
        }

        /// <summary>
        /// Blocks for up to Long.MAX_VALUE milliseconds. Interrupts, failures and timeouts are
        /// logged with their cause and not rethrown.
        /// </summary>
        [Obsolete]
        public virtual void startAsynchronousOptimizationRun()
        {
            try
            {
                startRunSync(long.MaxValue, java.util.concurrent.TimeUnit.MILLISECONDS);
            }
            catch (java.lang.Exception exception) when (exception is java.lang.InterruptedException || exception is java.util.concurrent.ExecutionException || exception is java.util.concurrent.TimeoutException)
            {
                debuglogger.error("InterruptedException,TimeoutException or ExecutionException.", exception.getCause());
            }
        }

        /// <summary>
        /// Loads the streamed licence into the licence manager, then starts the run normally.
        /// </summary>
        [Obsolete]
        public virtual java.util.concurrent.CompletableFuture startRunAsync(java.io.ObjectInputStream license)
        {
            invokeLicense(license);
            return startRunAsync();
        }

        /// <summary>
        /// Only allowed before the start. It clears the entity and both flags, so preparation
        /// builds the first entity through the arranger again.
        /// </summary>
        public virtual void resetInitialEntity()
        {
            if (wasStarted)
            {
                throw new java.lang.IllegalStateException("A reset of the entity is only possible before the optimization is started.");
            }
            hasUserEntity = false;
            tryRenewAutoFilterController = false;
            setWorkEntity(null);
        }

        [Obsolete]
        public virtual void setInitialEntityRenewAutoFilterControllers(IEntity initialEntity)
        {
            setInitialEntity(initialEntity);
        }

        public virtual bool hasEntitySetByUser()
        {
            return hasUserEntity;
        }

        public virtual void setInitialEntity(IEntity initialEntity, bool reassignUnassignedNode)
        {
            setInitialEntity(initialEntity);
        }

        /// <summary>
        /// Null is stored as an empty Optional.
        /// </summary>
        public virtual void setUserEntityCoreBuildOptions(java.util.Properties userEntityCoreBuildOptions)
        {
            userEntityCoreBuildOptionsOpt = java.util.Optional.ofNullable(userEntityCoreBuildOptions);
        }

        public virtual java.util.Optional getUserEntityCoreBuildOptions()
        {
            return userEntityCoreBuildOptionsOpt;
        }

        /// <summary>
        /// Searches the unassigned nodes only when the normal search found nothing and
        /// includeUnassignedElements is true.
        /// </summary>
        public virtual java.util.Optional getOptimizationElement(string id, bool includeUnassignedElements)
        {
            java.util.Optional element = getOptimizationElement(id);
            if (!element.isPresent() && includeUnassignedElements)
            {
                element = getUnassignedElement(id);
            }
            return element;
        }

        /// <summary>
        /// With an entity, the unassigned nodes are appended to the list the entity returns.
        /// Without an entity, the arranger's resources, nodes and pillars are listed in that order.
        /// An empty list is returned when neither source exists.
        /// </summary>
        public virtual java.util.List getAllElements()
        {
            if (getWorkEntity() != null)
            {
                java.util.List entityElements = getWorkEntity().getAllEntityElements();
                if (getUnassignNodeManager() != null)
                {
                    entityElements.addAll(getUnassignNodeManager().getUnassignedNodes());
                }
                return entityElements;
            }
            java.util.List elements = new java.util.ArrayList();
            if (optimizationSetup != null)
            {
                IEntityArranger arranger = optimizationSetup.getEntityArranger();
                if (arranger != null)
                {
                    elements.addAll(arranger.getResourcesSet());
                    elements.addAll(arranger.getNodesSet());
                    elements.addAll(arranger.getPillars());
                }
            }
            return elements;
        }

        /// <summary>
        /// Each of the following route queries forwards to the work entity and returns an empty
        /// list or Optional while there is none.
        /// </summary>
        public virtual java.util.List getNoneOptimizableElements()
        {
            if (getWorkEntity() != null)
            {
                return getWorkEntity().getNoneOptimizableElements();
            }
            return new java.util.ArrayList();
        }

        public virtual java.util.List getOptimizableElements()
        {
            if (getWorkEntity() != null)
            {
                return getWorkEntity().getOptimizableElements();
            }
            return new java.util.ArrayList();
        }

        public virtual java.util.List getAllRoutesElements(string resourceId)
        {
            if (getWorkEntity() != null)
            {
                return getWorkEntity().getAllRoutesElements(resourceId);
            }
            return new java.util.ArrayList();
        }

        public virtual java.util.Optional getFirstMatchingRoute(string nodeId)
        {
            if (getWorkEntity() != null)
            {
                return getWorkEntity().getFirstMatchingRoute(nodeId);
            }
            return java.util.Optional.empty();
        }

        public virtual java.util.Optional getFirstMatchingRoute(INode node)
        {
            if (getWorkEntity() != null)
            {
                return getWorkEntity().getFirstMatchingRoute(node);
            }
            return java.util.Optional.empty();
        }

        public virtual java.util.List getAnchoredRoutes()
        {
            if (getWorkEntity() != null)
            {
                return getWorkEntity().getAnchoredRoutes();
            }
            return new java.util.ArrayList();
        }

        /// <summary>
        /// Applies only to worker threads created after the call, because CreateWorkerThread reads
        /// the prefix at creation.
        /// </summary>
        public virtual void setThreadPrefix(string threadPrefix)
        {
            this.threadPrefix = threadPrefix;
        }

        public virtual string getThreadPrefix()
        {
            return threadPrefix;
        }

        /// <summary>
        /// The runner's index of the algorithm currently running.
        /// </summary>
        public virtual int getOptimizationStage()
        {
            return getMainRunnable().GetAlgorithmIndex();
        }

        public virtual void settleOptimization()
        {
        }

        public virtual void requestResult()
        {
            if (getCurrentOptimizationAlgo() != null)
            {
                getCurrentOptimizationAlgo().requestResult();
            }
        }

        public virtual void requestProgress()
        {
            if (getCurrentOptimizationAlgo() != null)
            {
                getCurrentOptimizationAlgo().requestProgress();
            }
        }

        /// <summary>
        /// Uses a 100-day timeout. The overload it calls already handles timeouts itself and
        /// returns normally.
        /// </summary>
        public virtual void requestExportState(java.io.OutputStream output, string executionId)
        {
            try
            {
                requestExportState(output, executionId, java.time.Duration.ofDays(100L));
            }
            catch (java.util.concurrent.TimeoutException exception)
            {
                if (getOptimizationSetup().getUncaughtExceptionHandler() != null)
                {
                    errorlogger.fatal(exception.getMessage(), exception);
                    getOptimizationSetup().getUncaughtExceptionHandler().uncaughtException(java.lang.Thread.currentThread(), exception);
                }
                else
                {
                    errorlogger.fatal(exception.getMessage(), exception);
                }
                java.lang.Thread.currentThread().interrupt();
            }
        }

        /// <summary>
        /// Ends the current algorithm early. Whether a later stage then runs is decided by the
        /// runner.
        /// </summary>
        public virtual void jumpToNextStage()
        {
            if (getCurrentOptimizationAlgo() != null)
            {
                getCurrentOptimizationAlgo().jumpToEnd();
            }
        }

        /// <summary>
        /// Like jumpToNextStage, but it also records the stop. The flag stays false when no
        /// algorithm is current.
        /// </summary>
        public virtual void stopOptimization()
        {
            debuglogger.info("Stop optimization was called.");
            if (getCurrentOptimizationAlgo() != null)
            {
                optimizationWasStopped = true;
                getCurrentOptimizationAlgo().jumpToEnd();
            }
        }

        public virtual bool isStopOptimization()
        {
            return optimizationWasStopped;
        }

        public virtual void proceed()
        {
            if (getCurrentOptimizationAlgo() != null)
            {
                getCurrentOptimizationAlgo().proceed();
            }
        }

        public virtual void pause()
        {
            if (getCurrentOptimizationAlgo() != null)
            {
                getCurrentOptimizationAlgo().pause();
            }
        }

        [Obsolete]
        public virtual string getVersion()
        {
            return myVersionHelper.GetBuildInfoText();
        }

        public virtual string getCoreVersion()
        {
            return myVersionHelper.GetBuildInfoText();
        }

        /// <summary>
        /// Always returns true and releases nothing.
        /// </summary>
        public virtual bool cleanUpOptimization()
        {
            return true;
        }

        /// <summary>
        /// Stored on the legacy wrapper. It takes effect at start only if the wrapper then reports
        /// itself buildable.
        /// </summary>
        [Obsolete]
        public virtual void addDistanceMatrix(double[][] distanceMatrix)
        {
            myMatrixLegacyWrapper.setDistanceMatrix(distanceMatrix);
        }

        [Obsolete]
        public virtual void addTimeMatrix(double[][] timeMatrix)
        {
            myMatrixLegacyWrapper.setTimeMatrix(timeMatrix);
        }

        /// <summary>
        /// The listener callbacks from here on are empty, so a subclass overrides the ones it
        /// needs.
        /// </summary>
        [Obsolete]
        public virtual void onProgress(string progressString)
        {
        }

        public virtual void onProgress(IOptimizationProgress progress)
        {
        }

        public virtual void onAsynchronousOptimizationResult(IOptimizationResult rapoptResult)
        {
        }

        public virtual void onError(int code, string message)
        {
        }

        public virtual void onError(IErrorEvent errorEvent)
        {
        }

        public virtual void onWarning(int code, string message)
        {
        }

        public virtual void onWarning(IWarningEvent warningEvent)
        {
        }

        public virtual void onStatus(int code, string message)
        {
        }

        public virtual void onStatus(IStatusEvent statusEvent)
        {
        }

        public virtual void onNodeFiltering(int code, string message, java.util.List filterReasons)
        {
        }

        public virtual void onNodeFiltering(com.draravan.jopt.framework.stream.info.autofilter.NodeFilteringEvent nodeFilteringEvent)
        {
        }

        public virtual void onBeforeNodeFilteringOptimizationResult(IOptimizationResult requestedresult)
        {
        }

        public virtual void onAfterNodeFilteringOptimizationResult(IOptimizationResult requestedresult)
        {
        }

        /// <summary>
        /// Lets the pool create its threads through CreateWorkerThread, so they get the configured
        /// names.
        /// </summary>
        private sealed class WorkerThreadFactory : java.util.concurrent.ForkJoinPool.ForkJoinWorkerThreadFactory
        {
            private readonly Optimization optimization;

            internal WorkerThreadFactory(Optimization optimization)
            {
                this.optimization = optimization;
            }

            public java.util.concurrent.ForkJoinWorkerThread newThread(java.util.concurrent.ForkJoinPool pool)
            {
                return optimization.CreateWorkerThread(pool);
            }
        }

        /// <summary>
        /// Casts each error from the event stream to an Exception and forwards it to HandleError.
        /// </summary>
        private sealed class ErrorConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly Optimization optimization;

            internal ErrorConsumer(Optimization optimization)
            {
                this.optimization = optimization;
            }

            public void accept(object error)
            {
                optimization.HandleError((System.Exception)error);
            }
        }

        /// <summary>
        /// Forwards each list entry to addElement(INode), where pillars are re-dispatched.
        /// </summary>
        private sealed class NodeAdder : java.util.function.Consumer
        {
            private readonly Optimization optimization;

            internal NodeAdder(Optimization optimization)
            {
                this.optimization = optimization;
            }

            public void accept(object node)
            {
                optimization.addElement((INode)node);
            }

            /// <summary>
            /// Forwards to the interface's default andThen; the other wrappers below do the same
            /// for their own interfaces.
            /// </summary>
            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Adds each entry to the target list, casting it to INode first.
        /// </summary>
        private sealed class NodeCollector : java.util.function.Consumer
        {
            private readonly java.util.List nodes;

            internal NodeCollector(java.util.List nodes)
            {
                this.nodes = nodes;
            }

            public void accept(object node)
            {
                nodes.add((INode)node);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Adds each entry to the target list, casting it to IResource first.
        /// </summary>
        private sealed class ResourceCollector : java.util.function.Consumer
        {
            private readonly java.util.List resources;

            internal ResourceCollector(java.util.List resources)
            {
                this.resources = resources;
            }

            public void accept(object resource)
            {
                resources.add((IResource)resource);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class ResourceAdder : java.util.function.Consumer
        {
            private readonly Optimization optimization;

            internal ResourceAdder(Optimization optimization)
            {
                this.optimization = optimization;
            }

            public void accept(object resource)
            {
                optimization.addElement((IResource)resource);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Passed to thenCombine in startRunAsync. It keeps the outcome's result and drops the
        /// dispatcher's empty value.
        /// </summary>
        private sealed class ResultCombiner : java.util.function.BiFunction
        {
            internal ResultCombiner()
            {
            }

            public object apply(object done, object result)
            {
                return Optimization.CombineResult((java.lang.Void)done, (IOptimizationResult)result);
            }

            public java.util.function.BiFunction andThen(java.util.function.Function after)
            {
                return java.util.function.BiFunction.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Copies each user property onto the merged Properties, overwriting scheme defaults with
        /// the same key.
        /// </summary>
        private sealed class PropertyCopier : java.util.function.BiConsumer
        {
            private readonly java.util.Properties target;

            internal PropertyCopier(java.util.Properties target)
            {
                this.target = target;
            }

            public void accept(object key, object value)
            {
                Optimization.CopyProperty(target, key, value);
            }

            public java.util.function.BiConsumer andThen(java.util.function.BiConsumer after)
            {
                return java.util.function.BiConsumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Receives the scheme's optional custom defaults and puts all of them into the merged
        /// Properties.
        /// </summary>
        private sealed class PropertiesPutAll : java.util.function.Consumer
        {
            private readonly java.util.Properties target;

            internal PropertiesPutAll(java.util.Properties target)
            {
                this.target = target;
            }

            public void accept(object properties)
            {
                target.putAll((java.util.Properties)properties);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Hands the merged properties to the property provider through InvokeUserProperties.
        /// </summary>
        private sealed class PropertiesInvoker : java.util.function.Consumer
        {
            private readonly Optimization optimization;

            internal PropertiesInvoker(Optimization optimization)
            {
                this.optimization = optimization;
            }

            public void accept(object properties)
            {
                optimization.InvokeUserProperties((java.util.Properties)properties);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Registered on the outcome future, so the pool shuts down when the outcome completes,
        /// whether it succeeds or fails.
        /// </summary>
        private sealed class PoolShutdownCallback : java.util.function.BiConsumer
        {
            private readonly java.util.concurrent.ForkJoinPool pool;

            internal PoolShutdownCallback(java.util.concurrent.ForkJoinPool pool)
            {
                this.pool = pool;
            }

            public void accept(object result, object error)
            {
                Optimization.ShutdownPool(pool, (IOptimizationResult)result, (System.Exception)error);
            }

            public java.util.function.BiConsumer andThen(java.util.function.BiConsumer after)
            {
                return java.util.function.BiConsumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Matches arranger nodes by exact, case-sensitive string equality of their id.
        /// </summary>
        private sealed class ElementIdMatcher : java.util.function.Predicate
        {
            private readonly string id;

            internal ElementIdMatcher(string id)
            {
                this.id = id;
            }

            public bool test(object element)
            {
                return Optimization.IsElementWithId(id, (IOptimizationElement)element);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Matches pillars by id; PillarToElement then returns the same object as
        /// IOptimizationElement.
        /// </summary>
        private sealed class PillarIdMatcher : java.util.function.Predicate
        {
            private readonly string id;

            internal PillarIdMatcher(string id)
            {
                this.id = id;
            }

            public bool test(object pillar)
            {
                return Optimization.IsPillarWithId(id, (IPillarNode)pillar);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        private sealed class PillarToElement : java.util.function.Function
        {
            internal PillarToElement()
            {
            }

            public object apply(object pillar)
            {
                return Optimization.PillarAsElement((IPillarNode)pillar);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Matches resources by id; ResourceToElement then returns the same object as
        /// IOptimizationElement.
        /// </summary>
        private sealed class ResourceIdMatcher : java.util.function.Predicate
        {
            private readonly string id;

            internal ResourceIdMatcher(string id)
            {
                this.id = id;
            }

            public bool test(object resource)
            {
                return Optimization.IsResourceWithId(id, (IResource)resource);
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        private sealed class ResourceToElement : java.util.function.Function
        {
            internal ResourceToElement()
            {
            }

            public object apply(object resource)
            {
                return Optimization.ResourceAsElement((IResource)resource);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Captures the stream and execution id at request time. get runs the export on whichever
        /// thread evaluates the supplier: the common pool, or the algorithm's asynchronous path.
        /// </summary>
        private sealed class ExportStateSupplier : java.util.function.Supplier
        {
            private readonly Optimization optimization;
            private readonly java.io.OutputStream output;
            private readonly string executionId;

            internal ExportStateSupplier(Optimization optimization, java.io.OutputStream output, string executionId)
            {
                this.optimization = optimization;
                this.output = output;
                this.executionId = executionId;
            }

            public object get()
            {
                return optimization.ExportState(output, executionId);
            }
        }
    }
}
