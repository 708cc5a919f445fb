/*
 * Runs an optimization algorithm on a Runnable thread and coordinates it with callers on other
 * threads. run() hands the initial entities to the subclass, sets operator scores from the first
 * entity, then loops over passes and repetitions, calling the subclass's performSingleStep once
 * per iteration in blocks of one percent of the total. After each step it updates the work entity,
 * runs the post-step managers, honours pause, runs queued asynchronous tasks, and serves result
 * and progress requests that other threads raise through flags guarded by this object's monitor.
 * Batch mode runs one pass, while continuous mode repeats passes until jumpToEnd. init or the
 * streamer setters must run before anything is streamed.
 */
namespace com.draravan.jopt.revision.algorithm {
    using System;
    using IKVM.Runtime;
    using ikvm.@internal;
    using java.lang;
    using java.lang.reflect;
    using java.util;
    using java.util.concurrent;
    using java.util.function;
    using com.draravan.jopt.assessment.costassessor;
    using com.draravan.jopt.framework.Filters.a;
    using com.draravan.jopt.framework.Filters;
    using com.draravan.jopt.framework.body;
    using com.draravan.jopt.framework.codedefinition;
    using com.draravan.jopt.framework.inputplausibility.properties;
    using com.draravan.jopt.framework.stream.info;
    using com.draravan.jopt.framework.stream.progress;
    using com.draravan.jopt.framework.stream.result;
    using com.draravan.jopt.member.bucket.entity;
    using com.draravan.jopt.member.unit;
    using com.draravan.jopt.revision.@operator;
    using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
    using com.draravan.jopt.revision.algorithm.poststepmanagment;
    
    
    #region XML Documentation
    /// <summary>
    ///* Basic  implementation of IOptimizationAlgorithm inteface. Interface defines common methods
    /// that algorithms has to provide for the unified processing using the JOpt's framework.
    /// </summary>
    #endregion
    public abstract class AbstractOptimizationAlgorithm : java.lang.Object, IOptimizationAlgorithm, Runnable {
        
        /// <summary>
        /// Class-wide logger, set in the static constructor and used when streamDebugStatus gets no
        /// logger, and for asynchronous-task and pause errors.
        /// </summary>
        private static org.apache.logging.log4j.Logger logger;
        
        /// <summary>
        /// Set by performSinglePercent once the process step count equals getNumTotalIterations,
        /// which stops performSingleRun's block loop; run clears it per repetition and resetAlgo
        /// clears it at the end.
        /// </summary>
        private bool isDone;
        
        /// <summary>
        /// Required assessor: the constructor rejects null and an assessor without a property
        /// provider, because run streams its status events through that provider.
        /// </summary>
        internal IEntityCostAssessor costAssessor;
        
        /// <summary>
        /// May be null; when set, it receives the current best entity as work entity after each
        /// step, and the streamers are bound to it lazily.
        /// </summary>
        private IOptimization opti;
        
        private IProgressStreamer progressStreamer;
        
        /// <summary>
        /// True from the start of run through prepareRun and during each performSingleStep; false
        /// between steps and after run ends.
        /// </summary>
        private bool optimizing;
        
        /// <summary>
        /// Raised by pause and cleared by proceed; while it is true, checkPause keeps the run
        /// thread waiting on this object's monitor.
        /// </summary>
        private bool pauseRequested;
        
        /// <summary>
        /// Raised by jumpToEnd and checked before every step, every percent block and every pass,
        /// so the run winds down after the current step.
        /// </summary>
        private bool jumpRequested;
        
        /// <summary>
        /// Raised by requestResult from any thread; the run thread checks it after each step, and
        /// performResultRequest clears it.
        /// </summary>
        private bool fRequestResult;
        
        /// <summary>
        /// Raised by requestProgress, including the calls performSinglePercent makes itself every
        /// onProgressTriggerCount steps; performProgressRequest clears it.
        /// </summary>
        private bool fRequestProgress;
        
        /// <summary>
        /// Set together with queuing a task in requestAsynchExecution, under the queue's lock;
        /// checkAsynchExecution clears it when it drains the queue.
        /// </summary>
        private bool fRequestAsynchCodeExecute;
        
        /// <summary>
        /// True until the first pass of run starts. It lets batch mode run exactly one pass, and it
        /// limits the snapshot-resume post-step call to that pass. resetAlgo sets it back.
        /// </summary>
        private bool fIsFirstRun;
        
        /// <summary>
        /// Defaults to batch. The pass loop in run reads it anew at each check, so a switch made
        /// while running takes effect at the next pass boundary.
        /// </summary>
        private bool fIsRunBatch;
        
        /// <summary>
        /// Steps per percent block, getNumTotalIterations()/100 in integer division: 250 iterations
        /// give 2, and 99 or fewer give 0, which sends run to its plain step loop.
        /// </summary>
        private int singlePercentCount;
        
        /// <summary>
        /// Set by setInitialEntities, which rejects null and empty lists; run hands it to
        /// prepareRun.
        /// </summary>
        private List initialEntities;
        
        /// <summary>
        /// Zero-based index of the current repetition, set before each repetition starts.
        /// </summary>
        private int currentRepetion;
        
        private IResultStreamer resultStreamer;
        
        /// <summary>
        /// Incremented after each step and its post-step managers; performSinglePercent compares it
        /// with getNumTotalIterations to end the run.
        /// </summary>
        private int currentProcessStep;
        
        /// <summary>
        /// Post-step managers, each called with this algorithm after every step in the order they
        /// were added.
        /// </summary>
        private List postStepManagers;
        
        /// <summary>
        /// Optional handler; when set, failed asynchronous tasks and interrupted pause waits are
        /// passed to it as well as logged.
        /// </summary>
        private Thread.UncaughtExceptionHandler uncaughtExceptionHandler;
        
        /// <summary>
        /// Index of the last finished percent block, set by performSingleRun; progress reports add
        /// the fraction of the current block to it.
        /// </summary>
        private double currentProgressInPercentage;
        
        /// <summary>
        /// Chooses which operators get score 0 or 1 for an entity; the constructor installs a
        /// DefaultOperatorPicker.
        /// </summary>
        private IElementFilter operatorPicker;
        
        /// <summary>
        /// Read after every step to update the work entity, and it is the entity that progress and
        /// result streams report.
        /// </summary>
        public abstract IEntity getCurrentBestEntity();
        
        public abstract string getDebugData();
        
        public abstract int getNumRepetions();
        
        /// <summary>
        /// Total steps per repetition; it sets the percent block size and the step count at which
        /// isDone is raised.
        /// </summary>
        public abstract int getNumTotalIterations();
        
        public abstract IOperatorSelector getOperatorSelector();
        
        public abstract string getTitle();
        
        /// <summary>
        /// One iteration of the algorithm, called by run once per step while optimizing is true.
        /// </summary>
        public abstract void performSingleStep();
        
        /// <summary>
        /// Called once at the start of run with the initial entities, before operator scores are
        /// set.
        /// </summary>
        public abstract void prepareRun(List entities);
        
        /// <summary>
        /// Called at the start of every pass, including the first, before any step.
        /// </summary>
        public abstract void reset();
        
        /// <summary>
        /// Called once after the last pass, before resetAlgo.
        /// </summary>
        public abstract void settleRun();
        
        /// <summary>
        /// Multiplier for the progress interval: reports come every singlePercentCount times this
        /// many steps. The default 1 means once per percent block, and run raises a result of 0 to
        /// 1.
        /// </summary>
        internal double desiredOnProgressOutPercentage = 1;
        
        /// <summary>
        /// Queue of pending AsynchExecution tasks, and also the lock object that guards it and
        /// fRequestAsynchCodeExecute.
        /// </summary>
        internal List asynchExecutionTask = new ArrayList();
        
        public abstract List getDistinctEntityWorkingList();
        
        public abstract List getEntityWorkingList();
        
        public abstract IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour();
        
        public abstract void forceResortEntityWorkingList();
        
        /// <summary>
        /// Sends the message as a status event only when a provider with a status streamer is given
        /// and its helper reports cluster debug output. In every other case the message goes to the
        /// debug level of the given logger, or of the class logger when loggerOpt is empty.
        /// </summary>
        public static void streamDebugStatus(IPropertyProvider pprovider, java.util.Optional loggerOpt, StatusCode statusCode, string message) {
            int streamerIsPresent = 0;
            if ((pprovider != null)) {
                streamerIsPresent = (pprovider.getPropertyProviderHelper().isClusterDebugOutput() ? 1 : 0);
            }
            if (((pprovider != null) 
                        && ((pprovider.getStatusStreamer() != null) 
                        && (streamerIsPresent != 0)))) {
                StatusEvent se = new StatusEvent(statusCode, message);
                ((ICanStreamToOptimization)(pprovider.getStatusStreamer())).stream(se);
            }
            else {
                if (loggerOpt.isPresent()) {
                    ((org.apache.logging.log4j.Logger)(loggerOpt.get())).debug(message);
                }
                else {
                    logger.debug(message);
                }
            }
        }
        
        static AbstractOptimizationAlgorithm() {
            // Runs before any static member is used, so streamDebugStatus can always fall back to
            // this logger.
            logger = org.apache.logging.log4j.LogManager.getLogger(ClassLiteral<AbstractOptimizationAlgorithm>.Value);
        }
        
        /// <summary>
        /// The optimization may be null. The assessor and its property provider are checked before
        /// use, and the provider's status streamer then receives OptimizationAlgoInitialized with
        /// the title.
        /// </summary>
        protected internal AbstractOptimizationAlgorithm(IEntityCostAssessor ca, IOptimization opti) {
            fIsFirstRun = true;
            fIsRunBatch = true;
            singlePercentCount = 1;
            setOptimization(opti);
            if ((ca == null)) {
                string msg = "Cost Assessor can not be null";
                throw new IllegalArgumentException(msg);
            }
            costAssessor = ca;
            if ((ca.getPropertyProvider() == null)) {
                string msg = "Property Provider can not be null";
                throw new IllegalArgumentException(msg);
            }
            ca.getPropertyProvider().getStatusStreamer().stream(StatusCode.OptimizationAlgoInitialized, getTitle());
            postStepManagers = new ArrayList();
            operatorPicker = new DefaultOperatorPicker();
        }
        
        /// <summary>
        /// Chains with a null optimization; setOptimization can attach one later.
        /// </summary>
        protected internal AbstractOptimizationAlgorithm(IEntityCostAssessor ca) : 
                this(ca, null) {
        }
        
        /// <summary>
        /// Same as the four-argument form with an empty logger, so any fallback output goes to this
        /// class's logger.
        /// </summary>
        public static void streamDebugStatus(IPropertyProvider pprovider, StatusCode statusCode, string message) {
            streamDebugStatus(pprovider, java.util.Optional.empty(), statusCode, message);
        }
        
        /// <summary>
        /// Fraction of the current block, in percentage points: 1 step of a 2-step block gives 0.5,
        /// and the plain loop's 100*10 of 50 gives 20. Callers never pass a zero count, because the
        /// block path runs only with a block size of at least 1 and the plain loop only with
        /// iterations above zero.
        /// </summary>
        private double calculateSubPercentage(double singlePercentProgressCounter, double singlePercentCount) {
            return (singlePercentProgressCounter / singlePercentCount);
        }
        
        /// <summary>
        /// Runs queued tasks one at a time on a new single-thread executor, waiting for each up to
        /// its own timeout. The run thread stays blocked until every task finishes or one fails.
        /// </summary>
        private void checkAsynchExecution() {
            // The queue's lock is held while the queue is walked and cleared, so a task that
            // requestAsynchExecution queues meanwhile waits for the next check.
            lock (asynchExecutionTask)
            if ((fRequestAsynchCodeExecute || !asynchExecutionTask.isEmpty())) {
                // Cleared under the same lock that requestAsynchExecution uses to set it, so the
                // flag and the queue stay in step.
                fRequestAsynchCodeExecute = false;
                logger.debug("Found task to be executed via AsynchExecution.");
                logger.debug("Creating thread pool with one thread.");
                ExecutorService executor = Executors.newFixedThreadPool(1);
                Iterator iterator = asynchExecutionTask.iterator();
                while (iterator.hasNext()) {
                    AsynchExecution task = ((AsynchExecution)(iterator.next()));
                    // Each task supplies its own wait limit; future.get throws TimeoutException
                    // once that limit passes.
                    long timeout = task.GetExecutionTimeoutMillis();
                    TimeUnit timeUnit = task.GetExecutionTimeUnit();
                    logger.debug("Submitting task...");
                    Future future = executor.submit(((Callable)(task)));
                    try {
                        logger.debug("Waiting for task to be done...");
                        future.get(timeout, timeUnit);
                        logger.debug("Done...");
                    }
                    catch (java.lang.Exception e) when ((e is InterruptedException) 
                                || ((e is ExecutionException) 
                                || (e is java.util.concurrent.TimeoutException))) {
                        // On the first failure, the tasks not yet submitted are dropped and the
                        // error goes to the handler when one is set. The run thread's interrupt
                        // flag is then raised, so the next checkPause returns once without
                        // waiting.
                        asynchExecutionTask.clear();
                        if ((getUncaughtExceptionHandler() != null)) {
                            logger.error(e.getMessage(), e);
                            getUncaughtExceptionHandler().uncaughtException(java.lang.Thread.currentThread(), e);
                        }
                        else {
                            logger.error(e.getMessage(), e);
                        }
                        java.lang.Thread.currentThread().interrupt();
                        break;
                    }
                }
                asynchExecutionTask.clear();
                // shutdown returns at once and does not cancel a timed-out task that is still
                // running.
                executor.shutdown();
            }
        }
        
        /// <summary>
        /// Holds the run thread while a pause is requested, until proceed clears it and calls
        /// notifyAll. Thread.interrupted both tests and clears the interrupt flag, so a pending
        /// interrupt skips a single pause check.
        /// </summary>
        private void checkPause() {
            if (java.lang.Thread.interrupted()) {
                return;
            }
            lock (this) {
                // The condition is rechecked after every wake-up, so notifyAll calls from other
                // request methods leave a paused run waiting.
                while (pauseRequested) {
                    try {
                        this.wait();
                    }
                    catch (java.lang.Exception e) {
                        // If the wait is interrupted, the error is reported, the interrupt flag is
                        // restored, and the pause ends even though pauseRequested is still true.
                        if ((getUncaughtExceptionHandler() != null)) {
                            logger.error(e.getMessage(), e);
                            getUncaughtExceptionHandler().uncaughtException(java.lang.Thread.currentThread(), e);
                        }
                        else {
                            logger.error(e.getMessage(), e);
                        }
                        java.lang.Thread.currentThread().interrupt();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// On the first pass only, gives post-step managers that ask for it one call before any
        /// step, provided an optimization is attached and the user set its entity.
        /// </summary>
        private void doInitialPostepManagerRunAfterResumeFromSnapshot() {
            if (((!(getPostStepManager().isEmpty())) 
                        && ((getOptimization() != null) 
                        && getOptimization().hasEntitySetByUser()))) {
                Iterator iterator = getPostStepManager().iterator();
                while (iterator.hasNext()) {
                    IPostStepManager manager = ((IPostStepManager)(iterator.next()));
                    // Short-circuit evaluation means tryUnblocking is called only for managers
                    // that want the initial call; a manager that does not unblock is skipped.
                    if ((manager.isPerformInitalCallAfterSnapshotResume() && manager.tryUnblocking())) {
                        manager.perform(this);
                    }
                }
            }
        }
        
        public virtual IEntityCostAssessor getAssessor() {
            return costAssessor;
        }
        
        public virtual int getCurrentProcessStep() {
            return currentProcessStep;
        }
        
        public virtual int getCurrentRepetionCount() {
            return currentRepetion;
        }
        
        /// <summary>
        /// Throws until setInitialEntities has run, and run calls this first, so that setter must
        /// be called before run.
        /// </summary>
        public virtual List getInitialEntities() {
            if ((initialEntities == null)) {
                string msg = "List of entities was not set";
                throw new IllegalArgumentException(msg);
            }
            return initialEntities;
        }
        
        public virtual double getOnProgressAfterPercentage() {
            return desiredOnProgressOutPercentage;
        }
        
        private IElementFilter getOperatorPicker() {
            return operatorPicker;
        }
        
        public virtual IOptimization getOptimization() {
            return opti;
        }
        
        public virtual List getPostStepManager() {
            return postStepManagers;
        }
        
        public virtual double getProgressInPercentage() {
            return currentProgressInPercentage;
        }
        
        public virtual IProgressStreamer getProgressStreamer() {
            return progressStreamer;
        }
        
        public virtual IResultStreamer getResultStreamer() {
            return resultStreamer;
        }
        
        public virtual Thread.UncaughtExceptionHandler getUncaughtExceptionHandler() {
            return uncaughtExceptionHandler;
        }
        
        /// <summary>
        /// Needs a progress streamer from init or setProgressStreamer. The streamer is given this
        /// optimization only if it has none yet, so an optimization set on it earlier is kept.
        /// </summary>
        public virtual void invokeProgressStream(IEntity winner, double progress, int currentRep) {
            if (((getProgressStreamer().getOptimization() == null) 
                        && (getOptimization() != null))) {
                getProgressStreamer().setOptimization(getOptimization());
            }
            getProgressStreamer().setDebugData(getDebugData());
            getProgressStreamer().setCurrentProgress(((double)(progress)));
            getProgressStreamer().stream(winner);
        }
        
        /// <summary>
        /// Same lazy binding as invokeProgressStream; debugString is passed to addDebugData before
        /// the winner is streamed.
        /// </summary>
        public virtual void invokeResultStream(IEntity winner, string debugString) {
            if (((getResultStreamer().getOptimization() == null) 
                        && (getOptimization() != null))) {
                getResultStreamer().setOptimization(getOptimization());
            }
            getResultStreamer().addDebugData(debugString);
            getResultStreamer().stream(winner);
        }
        
        private bool isProgressRequest() {
            return fRequestProgress;
        }
        
        private bool isResultRequest() {
            return fRequestResult;
        }
        
        /// <summary>
        /// Applied by ZeroProbabilityConsumer to the operators the picker filters out for an
        /// entity.
        /// </summary>
        private static void zeroProbabilityScore(IOperator op) {
            op.setProbabilityScore(0);
        }
        
        /// <summary>
        /// Applied to the operators the picker selects. Because updateOperators runs it after the
        /// zeroing, an operator in both sets ends at 1.
        /// </summary>
        private static void fullProbabilityScore(IOperator op) {
            op.setProbabilityScore(1);
        }
        
        /// <summary>
        /// Sets the same value as fullProbabilityScore; addMissingOperators uses it through
        /// FullProbabilityOnAddConsumer.
        /// </summary>
        private static void fullProbabilityScoreOnAdd(IOperator op) {
            op.setProbabilityScore(1);
        }
        
        /// <summary>
        /// Empty hook a subclass's static constructor calls, so this class's statics are set up
        /// first.
        /// </summary>
        public static void DoNothing() {
        }
        
        /// <summary>
        /// True when every operator is a ProbabilisticOperator using the given assessor instance.
        /// </summary>
        public static bool allMatchAssessor(List operators, IEntityCostAssessor ca) {
            // Each operator goes through Class.cast to ProbabilisticOperator, which throws
            // ClassCastException for any other operator instead of yielding false; an empty list
            // gives true.
            return ((Collection)(operators)).stream().map(new AbstractOptimizationAlgorithm.OperatorCastFunction(ClassLiteral<ProbabilisticOperator>.Value)).allMatch(new AbstractOptimizationAlgorithm.SameAssessorPredicate(ca));
        }
        
        /// <summary>
        /// Compares by reference, so a distinct assessor that happens to be equal does not match.
        /// </summary>
        private static bool isSameAssessor(IEntityCostAssessor assessor, ProbabilisticOperator op) {
            if ((op.getAssessor() == assessor)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Clears the progress flag and wakes waiters, then reports the last finished block plus
        /// the sub-percentage. For example, when progress is 36, an outside request served after
        /// step c=1 of a 2-step block reports 36.5.
        /// </summary>
        private void performProgressRequest(int singlePercentProgressCounter, int singlePercentCount) {
            lock (this) {
                fRequestProgress = false;
                this.notifyAll();
                double progress = ((double)(getProgressInPercentage()));
                double subprogress = ((double)(calculateSubPercentage(singlePercentProgressCounter, singlePercentCount)));
                invokeProgressStream(getCurrentBestEntity(), (progress + subprogress), getCurrentRepetionCount());
            }
        }
        
        /// <summary>
        /// Assesses the object returned by copy(), passing true to assess, and streams that object
        /// rather than the working best entity. The flag is cleared and waiters are woken before
        /// the stream call.
        /// </summary>
        private void performResultRequest() {
            IEntity clone;
            lock (this) {
                clone = getCurrentBestEntity().copy();
                getAssessor().assess(clone, true);
                if (getOptimization() != null) {
                    getOptimization().setWorkEntity(clone);
                }
                // Re-enters the monitor that is already held, which C# lock allows.
                lock (this) {
                    fRequestResult = false;
                    this.notifyAll();
                }
                invokeResultStream(clone, "");
            }
        }
        
        /// <summary>
        /// Runs up to singlePercentCount steps of one percent block. The count can be larger for
        /// the last block, and a jump request or reaching the total iteration count stops it early.
        /// </summary>
        private void performSinglePercent(int singlePercentCount, int onProgressTriggerCount, int currentRep) {
            for (int c = 0; (c < singlePercentCount); c++) {
                if (jumpRequested) {
                    break;
                }
                // optimizing is true only around performSingleStep, so outside readers see false
                // while the post-step work runs.
                setIsOptimizing(true);
                performSingleStep();
                setIsOptimizing(false);
                if (opti != null) {
                    opti.setWorkEntity(getCurrentBestEntity());
                }
                if ((!(getPostStepManager().isEmpty()))) {
                    Iterator iterator = getPostStepManager().iterator();
                    while (iterator.hasNext()) {
                        ((IPostStepManager)(iterator.next())).perform(this);
                    }
                }
                // The step is counted before the pause and request checks, so a paused run and any
                // report made now already include it.
                setCurrentProcessStep((getCurrentProcessStep() + 1));
                checkPause();
                checkAsynchExecution();
                if (isResultRequest()) {
                    performResultRequest();
                }
                // Progress is raised when the in-block index is a multiple of
                // onProgressTriggerCount, and a count of -1 raises it on every step. With a block
                // size of 2 and a trigger of 2, only c=0 reports; in an enlarged 52-step last
                // block, every even c reports.
                int modulo = c;
                int progressTriggerCount = onProgressTriggerCount;
                int i;
                if ((onProgressTriggerCount == -1)) {
                    i = 0;
                }
                else {
                    i = (modulo % progressTriggerCount);
                }
                if ((i == 0)) {
                    requestProgress();
                }
                // Also serves progress requests raised from other threads during this step.
                if (isProgressRequest()) {
                    // The zero-based index c makes the first step of a block report a
                    // sub-percentage of 0.
                    performProgressRequest(c, singlePercentCount);
                }
                // Checked after the requests are served, so the final step still serves them;
                // isDone also stops performSingleRun.
                if ((getNumTotalIterations() == getCurrentProcessStep())) {
                    isDone = true;
                    return;
                }
            }
        }
        
        private void performSingleRun(int currentRep, int onProgressTriggerCount) {
            // Runs 101 percent blocks (0 to 100 inclusive), each of singlePercentCount steps; the
            // last block also takes the iterations that the truncated block size leaves over. The
            // loop stops early once performSinglePercent sets isDone, which happens when the
            // process step count reaches the total iterations.
            for (int c = 0; (c <= 100); c++) {
                if ((jumpRequested || isDone)) {
                    break;
                }
                // For 250 iterations, blocks 0 to 99 get 2 steps each (200 steps) and block 100
                // gets 2 + 250 % 100 = 52. Starting from step 0, isDone ends the run after the
                // 250th step, 50 steps into that block.
                this.performSinglePercent(((c < 100) ? singlePercentCount : (singlePercentCount + (getNumTotalIterations() % 100))), onProgressTriggerCount, currentRep);
                // Set only after a block ends, so reports inside any block c above 0 carry c−1
                // plus the sub-percentage.
                setProgressInPercentage(c);
            }
        }
        
        /// <summary>
        /// Callable from any thread; the run thread serves the request after its next step.
        /// </summary>
        public virtual void requestProgress() {
            lock (this) {
                fRequestProgress = true;
                this.notifyAll();
            }
        }
        
        /// <summary>
        /// Lets a later call to run start again with a first pass and with isDone clear.
        /// </summary>
        private void resetAlgo() {
            fIsFirstRun = true;
            isDone = false;
        }
        
        public virtual void setCurrentProcessStep(int currentProcessStep) {
            this.currentProcessStep = currentProcessStep;
        }
        
        public virtual void setCurrentRepetion(int currentRepetion) {
            this.currentRepetion = currentRepetion;
        }
        
        private void setIsOptimizing(bool isOptimizing) {
            int isOptimizingBoolean = (isOptimizing ? 1 : 0);
            lock (this) {
                this.optimizing = (isOptimizingBoolean != 0);
            }
        }
        
        public virtual void setOptimization(IOptimization opti) {
            this.opti = opti;
        }
        
        private void setProgressInPercentage(double currentProgressInPercentage) {
            this.currentProgressInPercentage = (double)(((double)(currentProgressInPercentage)));
        }
        
        /// <summary>
        /// notifyAll also wakes a paused run thread, but that thread rechecks pauseRequested and
        /// waits again.
        /// </summary>
        public virtual void setRunModeBatch() {
            lock (this) {
                fIsRunBatch = true;
                this.notifyAll();
            }
        }
        
        /// <summary>
        /// Takes effect at the next check of the pass loop. A pass in progress is not cut short,
        /// but further passes follow it until jumpToEnd.
        /// </summary>
        public virtual void setRunModeContinuous() {
            lock (this) {
                fIsRunBatch = false;
                this.notifyAll();
            }
        }
        
        /// <summary>
        /// Using the selector's operator list, sets the operators that FilterByEntity returns for
        /// the entity to score 0, then the ones SelectByEntity returns to 1, and then calls
        /// selector.update. Without a selector nothing changes.
        /// </summary>
        public virtual void updateOperators(IEntity baseEntity) {
            if ((getOperatorSelector() != null)) {
                List copieOperatorList = getOperatorSelector().getCopiedOperatorList();
                ((Collection)(getOperatorPicker().FilterByEntity(getAssessor(), baseEntity, copieOperatorList))).stream().forEach(new AbstractOptimizationAlgorithm.ZeroProbabilityConsumer());
                ((Collection)(getOperatorPicker().SelectByEntity(getAssessor(), baseEntity, copieOperatorList))).stream().forEach(new AbstractOptimizationAlgorithm.FullProbabilityConsumer());
                getOperatorSelector().update();
            }
        }
        
        public virtual bool isBatchRun() {
            return fIsRunBatch;
        }
        
        public virtual void setProgressStreamer(IProgressStreamer progressStreamer) {
            this.progressStreamer = progressStreamer;
        }
        
        public virtual void setResultStreamer(IResultStreamer resultStreamer) {
            this.resultStreamer = resultStreamer;
        }
        
        /// <summary>
        /// Creates default streamers only where none is set, so streamers given earlier through the
        /// setters are kept. It must run before the first progress or result stream.
        /// </summary>
        public virtual void init() {
            if ((progressStreamer == null)) {
                progressStreamer = new SimpleProgressStreamer(this);
            }
            if ((resultStreamer == null)) {
                resultStreamer = new SimpleResultStreamer(this);
            }
        }
        
        /// <summary>
        /// Null is rejected, so a handler cannot be removed through this setter once it is set.
        /// </summary>
        public virtual void setUncaughtExceptionHandler(Thread.UncaughtExceptionHandler hanlder) {
            if ((hanlder == null)) {
                string msg = "Uncaught Exception Hanlder can not be null!";
                throw new IllegalArgumentException(msg);
            }
            uncaughtExceptionHandler = hanlder;
        }
        
        /// <summary>
        /// Rejects null and empty lists and stores the given list reference; run reads it through
        /// getInitialEntities.
        /// </summary>
        public virtual void setInitialEntities(List originalEntities) {
            if ((originalEntities == null)) {
                string msg = "List of entities can not be null";
                throw new IllegalArgumentException(msg);
            }
            if (originalEntities.isEmpty()) {
                string msg = "List of entities can not be empty";
                throw new IllegalArgumentException(msg);
            }
            initialEntities = originalEntities;
        }
        
        /// <summary>
        /// Sets to 1 the score of the operators that SelectByElements returns for the elements and
        /// leaves every other score as it was; unlike updateOperators, it sets no score to 0.
        /// </summary>
        public virtual void addMissingOperators(List elements) {
            if ((getOperatorSelector() != null)) {
                List copieOperatorList = getOperatorSelector().getCopiedOperatorList();
                ((Collection)(getOperatorPicker().SelectByElements(getAssessor(), elements, copieOperatorList))).stream().forEach(new AbstractOptimizationAlgorithm.FullProbabilityOnAddConsumer());
                getOperatorSelector().update();
            }
        }
        
        /// <summary>
        /// Entry point of the Runnable; it blocks the calling thread until all passes end, while
        /// other threads use the request, pause, mode and jump methods.
        /// </summary>
        public virtual void run() {
            setIsOptimizing(true);
            prepareRun(getInitialEntities());
            if ((!(getInitialEntities().isEmpty()))) {
                // The first initial entity decides the starting operator scores.
                updateOperators(((IEntity)(getInitialEntities().get(0))));
            }
            // With the default percentage, 250 iterations give a block size of 2 and a report
            // every 2 steps, while 150 iterations give 1 and 1, so every step reports.
            singlePercentCount = (getNumTotalIterations() / 100);
            int onProgressTriggerCount = ((int)((singlePercentCount * getOnProgressAfterPercentage())));
            // A zero here would make the modulo in performSinglePercent divide by zero.
            if ((onProgressTriggerCount == 0)) {
                onProgressTriggerCount = 1;
            }
            // In batch mode only the first pass runs. In continuous mode passes repeat until
            // jumpToEnd sets jumpRequested.
            while (((!fIsRunBatch || fIsFirstRun) 
                        && !jumpRequested)) {
                reset();
                if (fIsFirstRun) {
                    doInitialPostepManagerRunAfterResumeFromSnapshot();
                }
                fIsFirstRun = false;
                // Each repetition runs the full iteration count, bracketed by Starting and Repdone
                // status events that carry the title.
                for (int rep = 0; (rep < getNumRepetions()); rep++) {
                    // isDone is cleared per repetition so a finished previous repetition or pass
                    // does not stop performSingleRun straight away.
                    isDone = false;
                    getAssessor().getPropertyProvider().getStatusStreamer().stream(StatusCode.OptimizationAlgoStarting, getTitle());
                    setCurrentRepetion(rep);
                    // Fewer than 100 iterations leave no percent blocks, so each step is run and
                    // reported directly. With 50 iterations, the reports add 0, 2, …, 98
                    // (100*step/50, step being the zero-based index) to the stored percentage,
                    // which this path does not change.
                    if (((singlePercentCount == 0) 
                                && (getNumTotalIterations() > 0))) {
                        for (int step = 0; (step < getNumTotalIterations()); step++) {
                            if (jumpRequested) {
                                break;
                            }
                            setIsOptimizing(true);
                            performSingleStep();
                            setIsOptimizing(false);
                            if (opti != null) {
                                opti.setWorkEntity(getCurrentBestEntity());
                            }
                            if ((!(getPostStepManager().isEmpty()))) {
                                Iterator iterator = getPostStepManager().iterator();
                                while (iterator.hasNext()) {
                                    ((IPostStepManager)(iterator.next())).perform(this);
                                }
                            }
                            setCurrentProcessStep((getCurrentProcessStep() + 1));
                            // Here progress is raised and served on every step rather than at a
                            // trigger interval, before the pause and task checks.
                            requestProgress();
                            performProgressRequest(100 * step, getNumTotalIterations());
                            checkPause();
                            checkAsynchExecution();
                            if (isResultRequest()) {
                                performResultRequest();
                            }
                        }
                    }
                    else {
                        // Zero iterations run no steps but still send both status events.
                        if ((getNumTotalIterations() > 0)) {
                            performSingleRun(rep, onProgressTriggerCount);
                        }
                    }
                    getAssessor().getPropertyProvider().getStatusStreamer().stream(StatusCode.OptimizationAlgoRepdone, getTitle());
                }
            }
            // settleRun also runs after jumpToEnd, since a jump only ends the loops.
            settleRun();
            resetAlgo();
            setIsOptimizing(false);
        }
        
        /// <summary>
        /// Managers are called after every step, in the order they were added.
        /// </summary>
        public virtual void addPostStepManager(IPostStepManager manager) {
            postStepManagers.add(manager);
        }
        
        /// <summary>
        /// Served by the run thread after its next step through performResultRequest.
        /// </summary>
        public virtual void requestResult() {
            lock (this) {
                fRequestResult = true;
                this.notifyAll();
            }
        }
        
        /// <summary>
        /// Queues the task under the queue's lock and also passes it to CompletableFuture.runAsync,
        /// which runs it as a Runnable on the common pool. After the run thread's next step,
        /// checkAsynchExecution submits the queued entry as a Callable and waits for it.
        /// </summary>
        public virtual void requestAsynchExecution(IOptimization opti, Supplier asynchExecutionSupplier, string executionId, java.time.Duration executionTimeOut, java.time.Duration fullTimeOut) {
            AsynchExecution task = new AsynchExecution(this, opti, asynchExecutionSupplier, executionId, executionTimeOut, fullTimeOut);
            lock (asynchExecutionTask) {
                asynchExecutionTask.add(task);
                fRequestAsynchCodeExecute = true;
            }
            java.util.concurrent.CompletableFuture.runAsync(task);
        }
        
        /// <summary>
        /// The current step finishes and the loops stop at their next check, after which run calls
        /// settleRun. A thread paused in checkPause stays paused until proceed is called.
        /// </summary>
        public virtual void jumpToEnd() {
            lock (this) {
                jumpRequested = true;
                this.notifyAll();
            }
        }
        
        /// <summary>
        /// Wakes a run thread waiting in checkPause, which then sees pauseRequested false and
        /// carries on.
        /// </summary>
        public virtual void proceed() {
            lock (this) {
                pauseRequested = false;
                this.notifyAll();
            }
        }
        
        /// <summary>
        /// Set without taking the monitor; the run thread stops at its next checkPause, after the
        /// current step and its post-step managers.
        /// </summary>
        public virtual void pause() {
            pauseRequested = true;
        }
        
        public virtual bool isOptimizing() {
            return optimizing;
        }
        
        /// <summary>
        /// A mode that is neither BatchMode nor ContinuousMode leaves the current mode unchanged.
        /// </summary>
        public virtual void setRunMode(IOptimizationAlgorithm.OptimizationAlgorithmStart mode) {
            if ((mode == IOptimizationAlgorithm.OptimizationAlgorithmStart.BatchMode)) {
                setRunModeBatch();
            }
            if ((mode == IOptimizationAlgorithm.OptimizationAlgorithmStart.ContinuousMode)) {
                setRunModeContinuous();
            }
        }
        
        /// <summary>
        /// Property view of the costAssessor field that getAssessor also returns; its setter is
        /// private.
        /// </summary>
        protected internal IEntityCostAssessor CostAssessor {
            get {
                return costAssessor;
            }
            private set {
                costAssessor = value;
            }
        }
        
        /// <summary>
        /// Casts each element to IOperator and sets its score to 0 for updateOperators; andThen
        /// uses the interface's default composition.
        /// </summary>
        private sealed class ZeroProbabilityConsumer : java.util.function.Consumer {
            
            internal ZeroProbabilityConsumer() {
            }
            
            public void accept(object b) {
                AbstractOptimizationAlgorithm.zeroProbabilityScore(((IOperator)(b)));
            }
            
            public java.util.function.Consumer andThen(java.util.function.Consumer b) {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, b);
            }
        }
        
        /// <summary>
        /// Casts each element to IOperator and sets its score to 1 for the operators
        /// updateOperators selects.
        /// </summary>
        private sealed class FullProbabilityConsumer : java.util.function.Consumer {
            
            internal FullProbabilityConsumer() {
            }
            
            public void accept(object b) {
                AbstractOptimizationAlgorithm.fullProbabilityScore(((IOperator)(b)));
            }
            
            public java.util.function.Consumer andThen(java.util.function.Consumer b) {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, b);
            }
        }
        
        /// <summary>
        /// Used by addMissingOperators; it has the same effect as FullProbabilityConsumer.
        /// </summary>
        private sealed class FullProbabilityOnAddConsumer : java.util.function.Consumer {
            
            internal FullProbabilityOnAddConsumer() {
            }
            
            public void accept(object b) {
                AbstractOptimizationAlgorithm.fullProbabilityScoreOnAdd(((IOperator)(b)));
            }
            
            public java.util.function.Consumer andThen(java.util.function.Consumer b) {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, b);
            }
        }
        
        /// <summary>
        /// Tests whether an element, cast to IOperator, is an instance of the given class; an
        /// element that is not an IOperator makes the cast throw.
        /// </summary>
        private sealed class InstanceOfPredicate : java.util.function.Predicate {
            
            private readonly java.lang.Class targetClass;
            
            internal InstanceOfPredicate(java.lang.Class targetClass) {
                this.targetClass = targetClass;
            }
            
            public bool test(object b) {
                return this.targetClass.isInstance(((IOperator)(b)));
            }
            
            public java.util.function.Predicate @and(java.util.function.Predicate b) {
                return java.util.function.Predicate.__DefaultMethods.@and(this, b);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            public java.util.function.Predicate @or(java.util.function.Predicate b) {
                return java.util.function.Predicate.__DefaultMethods.@or(this, b);
            }
        }
        
        /// <summary>
        /// First stage of allMatchAssessor: Class.cast throws ClassCastException when an operator
        /// is not an instance of the target class.
        /// </summary>
        private sealed class OperatorCastFunction : java.util.function.Function {
            
            private readonly java.lang.Class targetClass;
            
            internal OperatorCastFunction(java.lang.Class targetClass) {
                this.targetClass = targetClass;
            }
            
            public object apply(object b) {
                return ((ProbabilisticOperator)(this.targetClass.cast(((IOperator)(b)))));
            }
            
            public java.util.function.Function compose(java.util.function.Function b) {
                return java.util.function.Function.__DefaultMethods.compose(this, b);
            }
            
            public java.util.function.Function andThen(java.util.function.Function b) {
                return java.util.function.Function.__DefaultMethods.andThen(this, b);
            }
        }
        
        /// <summary>
        /// Second stage of allMatchAssessor: matches an operator whose assessor is the very
        /// instance given.
        /// </summary>
        private sealed class SameAssessorPredicate : java.util.function.Predicate {
            
            private readonly IEntityCostAssessor assessor;
            
            internal SameAssessorPredicate(IEntityCostAssessor assessor) {
                this.assessor = assessor;
            }
            
            public bool test(object b) {
                return AbstractOptimizationAlgorithm.isSameAssessor(this.assessor, ((ProbabilisticOperator)(b)));
            }
            
            public java.util.function.Predicate @and(java.util.function.Predicate b) {
                return java.util.function.Predicate.__DefaultMethods.@and(this, b);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            
            public java.util.function.Predicate @or(java.util.function.Predicate b) {
                return java.util.function.Predicate.__DefaultMethods.@or(this, b);
            }
        }
    }
}
