using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.algorithm.poststepmanagment;

namespace com.draravan.jopt.revision.algorithm
{
    /// <summary>
    /// This interface is the basis for all solution approaches in this framework.
    /// Implementing this interface forces to implement all needed functions and allows for a smooth integration into the remaining framework.
    /// The interface provides the functionality to run optimization algorithms in own threads.  
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "java.lang.Runnable" })]
    public interface IOptimizationAlgorithm : java.lang.Runnable
    {
        /// <summary>
        /// Returns the progress of the running optimization algorithm in percentage (between 0 and 100). If the algorithm is not running at the moment, 0 is returned. 
        /// </summary>
        /// <returns>
        /// the progress of the running optimization algorithm in percentage (between 0 and 100).
        /// If the algorithm is not running at the moment, 0 is returned.
        /// </returns>
        double getProgressInPercentage();
        /// <summary>
        /// Returns whether the optimization algorithm is actually running (true) or whether it is not running or is paused (false). 
        /// </summary>
        /// <returns>
        /// whether the optimization algorithm is actually running (true) or whether it is not running or is paused (false). 
        /// </returns>
        bool isOptimizing();
        /// <summary>
        /// Proceeds to the successful end of the optimization algorithm.
        /// This function does finish the optimization algorithm and stops its execution. 
        /// All already obtained results are final and do not change.  
        /// </summary>
        void jumpToEnd();
        /// <summary>
        /// Pausing the optimization algorithm
        /// </summary>
        void pause();
        /// <summary>
        /// Proceeds with the optimization algorithm.
        /// Notifying all threads waiting on this Object's monitor (see wait)
        /// </summary>
        void proceed();
        /// <summary>
        /// This functions provides the user the opportunity to register to the event of optimization step. 
        /// </summary>
        /// <param name="opti">the optimization</param>
        /// <param name="executionCompletable">the job to do in dependency on the ExecutionId. A bede implementing {@link jopt.IOptimizationResultListener#takeAsyncOptimizationResult(Asynchron)}</param>
        /// <param name="executionId">the execution id used to establish the corret result hand over in take</param>
        /// <param name="executionTimeOut">the maximum time to wait for results</param>
        /// <param name="fullTimeOut">the maximum time to wait for</param>
        /// <exception cref="InterruptedException"></exception>
        /// <exception cref="TimeoutException"></exception>
        [IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/function/Supplier<Ljava/lang/String;>;Ljava/lang/String;Ljava/time/Duration;Ljava/time/Duration;)V")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0 })]
        void requestAsynchExecution(IOptimization opti, java.util.function.Supplier executionCompletable, string executionId, java.time.Duration executionTimeOut, java.time.Duration fullTimeOut);
        /// <summary>
        /// Trying to initiate the streaming of the optimization progress 
        /// </summary>
        /// <exception cref="InterruptedException"></exception>
        void requestProgress();
        /// <summary>
        /// Trying to initiate the streaming of the optimization result
        /// </summary>
        /// <exception cref="InterruptedException"></exception>
        void requestResult();
        /// <returns> the {@link jopt.revision.algorithm.IOptimizationAlgorithm.OptimizationAlgorithmFlavour}</returns>
        OptimizationAlgorithmFlavour getAlgorithmFlavour();
        /// <returns>the currentBestEntity</returns>
        IEntity getCurrentBestEntity();

        // The total iterations multiplied by getNumRepetions form the basis for percent-based
        // post-step scheduling.
        int getNumTotalIterations();
        /// <returns>the title</returns>
        string getTitle();
        /// <summary>
        /// Sets the initial a list of entities. In this mode, optimization run will be performed in batch mode.
        /// The optimization run is started and performed on a new starte
        /// </summary>
        /// <param name="originalEntities">the originalEntities</param>
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)V")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void setInitialEntities(java.util.List originalEntities);
        /// <summary>
        /// Defines whether the algorithm is started in batch mode or in continuous mode. The algorithm is set to batch mode, if
        /// the run mode is {@link OptimizationAlgorithmStart#STATE_MODE_BATCH}. We set it to continuous mode, if the run mode
        /// is {@link OptimizationAlgorithmStart#STATE_MODE_CONTINIOUS}.
        /// </summary>
        /// <param name="mode">the OptimizationAlgorithmState to be set</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void setRunMode(OptimizationAlgorithmStart mode);
        /// <summary>
        /// Sets the uncaught exception handler. 
        /// Values which are not set will be taken from the optimization object and overwrite the optimization specific settings
        /// </summary>
        /// <param name="handler">the new <tt>UncaughtExceptionHandler</tt> to be used</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void setUncaughtExceptionHandler(java.lang.Thread.UncaughtExceptionHandler handler);
        /// <summary>
        /// Adds a post step manager. Two or more managers are executed in standard execution order
        /// </summary>
        /// <param name="manager">the manager</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void addPostStepManager(IPostStepManager manager);
        /// <summary>
        /// Performs all preparations needed to perform the specific algorithm. Has to be called before {@link #performSingleStep()}
        /// and {@link #getEntityWorkingList()}
        /// </summary>
        void init();

        /// <summary>
        /// Gives the assessor
        /// </summary>
        /// <returns>the assessor</returns>
        IEntityCostAssessor getAssessor();

        /// <returns>a entity Working List with all initial Entities</returns>
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
        java.util.List getDistinctEntityWorkingList();

        /// <summary>
        /// Gives the optimization
        /// </summary>
        /// <returns> the optimization</returns>
        IOptimization getOptimization();

        /// <summary>
        /// Indicates whether the algorithm is running in batch mode (True) or in continuous mode (False)
        /// </summary>
        /// <returns>if running in batch mode or continuous mode</returns>
        bool isBatchRun();

        /// <summary>
        /// Gives the UncaughtExceptionHandler
        /// </summary>
        /// <returns>the UncaughtExceptionHandler</returns>
        java.lang.Thread.UncaughtExceptionHandler getUncaughtExceptionHandler();
        /// <summary>
        /// Cleans up the internal variables and entity working list.
        /// Has to be called before very first step
        /// </summary>
        /// <param name="originalEntities"> the Entities to be assessed</param>
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)V")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void prepareRun(java.util.List originalEntities);
        /// <summary>
        /// Initiate the finishing actions like sorting the output entities 
        /// </summary>
        void settleRun();
        /// <summary>
        /// Defines the behavior for performing a single step of the algorithm. 
        /// This function will be called until the stop criterion is met. Has to be called after {@link #init()} and the stepcounter has to be initialized. 
        /// Step counter has to be incremented only at the end by one after all sub steps are finished. It is considered as a single step  
        /// </summary>
        void performSingleStep();
        /// <summary>
        /// Sets the optimization.
        /// </summary>
        /// <param name="opti">the new optimization</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void setOptimization(IOptimization opti);
        /// <summary>
        /// Gives the progressStreamer.
        /// </summary>
        /// <returns>the progressStreamer</returns>
        jopt.framework.stream.progress.IProgressStreamer getProgressStreamer();
        /// <summary>
        /// Gives a copy of the Entities to be assessed
        /// </summary>
        /// <returns>the list with all original existing entities in the optimization</returns>
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
        java.util.List getInitialEntities();

        /// <summary>
        /// Gives a reference the the working list including all possible new entities 
        /// </summary>
        /// <returns>the all entities form initial list including entities created during work</returns>
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
        java.util.List getEntityWorkingList();
        /// <returns>the numRepetions</returns>
        int getNumRepetions();

        /// <summary>
        /// Trying to initiate the streaming of the optimization progress
        /// </summary>
        /// <param name="winner">the current best entity</param>
        /// <param name="progress">the new progress</param>
        /// <param name="currentRep">the current repetitions</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
        void invokeProgressStream(IEntity winner, double progress, int currentRep);

        /// <summary>
        /// Gives the resultStreamer.
        /// </summary>
        /// <returns>the resultStreamer</returns>
        jopt.framework.stream.result.IResultStreamer getResultStreamer();

        /// <summary>
        /// Trying to initiate the streaming of the optimization result.
        /// </summary>
        /// <param name="winner">the results per iteration</param>
        /// <param name="debugString">the debugString to be streamed in addition as transportable payload</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0, 0 })]
        void invokeResultStream(IEntity winner, string debugString);

        /// <summary>
        /// Gives debug data for every optimization step
        /// </summary>
        /// <returns>the debug data for every optimization step</returns>
        string getDebugData();
        /// <summary>
        /// Sets a new progressStreamer.
        /// </summary>
        /// <param name="progressStreamer">the new progressStreamer</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void setProgressStreamer(jopt.framework.stream.progress.IProgressStreamer progressStreamer);
        /// <summary>
        /// Sets a new resultStreamer.
        /// </summary>
        /// <param name="resultStreamer">the new resultStreamer</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void setResultStreamer(jopt.framework.stream.result.IResultStreamer resultStreamer);
        /// <summary>
        /// Gives the post step managers.
        /// </summary>
        /// <returns> the post step managers.</returns>
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/poststepmanagment/IPostStepManager;>;")]
        java.util.List getPostStepManager();
        /// <summary>
        /// Sets the run mode of the optimization algorithm to batch. 
        /// </summary>
        void setRunModeBatch();

        /// <summary>
        /// Sets the run mode of the optimization algorithm to continuous. 
        /// </summary>
        void setRunModeContinuous();
        /// <summary>
        /// Resets the optimization algorithm 
        /// </summary>
        void reset();

        /// <summary>
        /// Gives the index of the current process step
        /// </summary>
        /// <returns> index of the current process step</returns>
        int getCurrentProcessStep();

        /// <summary>
        /// Forces a resort of the entity working list
        /// </summary>
        void forceResortEntityWorkingList();
        /// <summary>
        /// Gives the operator selector
        /// </summary>
        /// <returns>the operator selector</returns>
        IOperatorSelector getOperatorSelector();

        /// <summary>
        /// Updates the operators in dependency of the given entity
        /// </summary>
        /// <param name="baseEntity">the entity to update in dependency of</param>
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void updateOperators(IEntity baseEntity);

        /// <summary>
        /// Adds elements not yet existing as operators to the list of operators
        /// </summary>
        /// <param name="elements"> the optimization elements to check for missing operators</param>
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
        void addMissingOperators(java.util.List elements);

        /// <summary>
        /// Defines the different optimization flavour which has to be implemented
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClassAttribute(null, Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
        [IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm$OptimizationAlgorithmFlavour;>;")]
        [IKVM.Attributes.SourceFileAttribute(null)]
        [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Super | Modifiers.Final | Modifiers.Public)]
        public sealed class OptimizationAlgorithmFlavour : java.lang.Enum
        {
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            internal static OptimizationAlgorithmFlavour ConstructionFlavour;
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            internal static OptimizationAlgorithmFlavour HeuristicFlavour;
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            internal static OptimizationAlgorithmFlavour FilterFlavour;
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final | Modifiers.Private)]
            private static OptimizationAlgorithmFlavour[] allFlavours;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public static void RunStaticInitializer()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { Modifiers.Synthetic, Modifiers.Synthetic })]
            private OptimizationAlgorithmFlavour(string name, int ordinal) : base(name, ordinal)
            {
                GC.KeepAlive(this);
            }
            static OptimizationAlgorithmFlavour()
            {
                // The ordinals must match the __Enum values below.
                ConstructionFlavour = new OptimizationAlgorithmFlavour("CONSTRUCTION_FLAVOUR", 0);
                HeuristicFlavour = new OptimizationAlgorithmFlavour("HEURISTIC_FLAVOUR", 1);
                FilterFlavour = new OptimizationAlgorithmFlavour("FILTER_FLAVOUR", 2);
                allFlavours = new OptimizationAlgorithmFlavour[] { ConstructionFlavour, HeuristicFlavour, FilterFlavour };
            }
            /// <summary>
            /// Returns an array containing the constants of this enum type, in
            /// the order they are declared.  This method may be used to iterate
            /// over the constants as follows:
            /// <pre>
            /// for (IOptimizationAlgorithm.OptimizationAlgorithmFlavour c : IOptimizationAlgorithm.OptimizationAlgorithmFlavour.values())
            ///     System.out.println(c);
            /// </pre>
            /// </summary>
            /// <returns> an array containing the constants of this enum type, in the order they are declared</returns>
            public static OptimizationAlgorithmFlavour[] values()
            {
                // A copy is returned so that callers cannot reorder or replace the shared
                // constants.
                OptimizationAlgorithmFlavour[] copy = new OptimizationAlgorithmFlavour[allFlavours.Length];
                Array.Copy(allFlavours, 0, copy, 0, copy.Length);
                return copy;
            }

            /// <summary>
            /// Returns the enum constant of this type with the specified name.
            /// The string must match <i>exactly</i> an identifier used to declare
            /// an enum constant in this type.  (Extraneous whitespace characters are 
            /// not permitted.)
            /// </summary>
            /// <param name="name"> the name of the enum constant to be returned.</param>
            /// <returns> the enum constant with the specified name </returns>
            /// <exception cref="NullPointerException"> if the specified name is null. </exception>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { Modifiers.Mandated })]
            public static OptimizationAlgorithmFlavour valueOf(string name)
            {
                return (OptimizationAlgorithmFlavour)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<IOptimizationAlgorithm.OptimizationAlgorithmFlavour>.Value, name);
            }

            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            public static OptimizationAlgorithmFlavour CONSTRUCTION_FLAVOUR
            {
                [IKVM.Attributes.HideFromJavaAttribute()]
                get
                {
                    return ConstructionFlavour;
                }
            }

            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            public static OptimizationAlgorithmFlavour HEURISTIC_FLAVOUR
            {
                [IKVM.Attributes.HideFromJavaAttribute()]
                get
                {
                    return HeuristicFlavour;
                }
            }

            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            public static OptimizationAlgorithmFlavour FILTER_FLAVOUR
            {
                [IKVM.Attributes.HideFromJavaAttribute()]
                get
                {
                    return FilterFlavour;
                }
            }

            [System.Serializable]
            [IKVM.Attributes.HideFromJavaAttribute()]
            public enum __Enum : int
            {
                CONSTRUCTION_FLAVOUR = 0,
                HEURISTIC_FLAVOUR = 1,
                FILTER_FLAVOUR = 2,
            }
        }

        /// <summary>
        /// Legacy setting if run as batch or continuous
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClassAttribute(null, Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
        [IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm$OptimizationAlgorithmStart;>;")]
        [IKVM.Attributes.SourceFileAttribute(null)]
        [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Super | Modifiers.Final | Modifiers.Public)]
        public sealed class OptimizationAlgorithmStart : java.lang.Enum
        {
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            internal static OptimizationAlgorithmStart BatchMode;
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            internal static OptimizationAlgorithmStart ContinuousMode;
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final | Modifiers.Private)]
            private static OptimizationAlgorithmStart[] allStarts;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public static void RunStaticInitializer()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { Modifiers.Synthetic, Modifiers.Synthetic })]
            private OptimizationAlgorithmStart(string name, int ordinal) : base(name, ordinal)
            {
                GC.KeepAlive(this);
            }
            static OptimizationAlgorithmStart()
            {
                // "STATE_MODE_CONTINIOUS" is the constant's name for valueOf lookups. Changing its
                // spelling breaks lookups by name.
                BatchMode = new OptimizationAlgorithmStart("STATE_MODE_BATCH", 0);
                ContinuousMode = new OptimizationAlgorithmStart("STATE_MODE_CONTINIOUS", 1);
                allStarts = new OptimizationAlgorithmStart[] { BatchMode, ContinuousMode };
            }
            /// <summary>
            /// Returns an array containing the constants of this enum type, in
            /// the order they are declared.  This method may be used to iterate
            /// over the constants as follows:
            /// <pre>
            /// for (IOptimizationAlgorithm.OptimizationAlgorithmStart c : IOptimizationAlgorithm.OptimizationAlgorithmStart.values())
            ///     System.out.println(c);
            /// </pre>
            /// </summary>
            /// <returns> an array containing the constants of this enum type, in the order they are declared</returns>
            public static OptimizationAlgorithmStart[] values()
            {
                OptimizationAlgorithmStart[] copy = new OptimizationAlgorithmStart[allStarts.Length];
                Array.Copy(allStarts, 0, copy, 0, copy.Length);
                return copy;
            }

            /// <summary>
            /// Returns the enum constant of this type with the specified name.
            /// The string must match <i>exactly</i> an identifier used to declare
            /// an enum constant in this type.  (Extraneous whitespace characters are 
            /// not permitted.)
            /// </summary>
            /// <param name="name"> the name of the enum constant to be returned.</param>
            /// <returns> the enum constant with the specified name </returns>
            /// <exception cref="NullPointerException"> if the specified name is null. </exception>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { Modifiers.Mandated })]
            public static OptimizationAlgorithmStart valueOf(string name)
            {
                return (OptimizationAlgorithmStart)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<IOptimizationAlgorithm.OptimizationAlgorithmStart>.Value, name);
            }
            /// <summary>
            /// State in which all present entities are assessed at once in a sequence. The optimization is start in parallel. Other call are blocked until the optimization is
            /// completely finished afterwards the optimization can be restarted. All entities are present at once at the context time 
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            public static OptimizationAlgorithmStart STATE_MODE_BATCH
            {
                [IKVM.Attributes.HideFromJavaAttribute()]
                get
                {
                    return BatchMode;
                }
            }

            /// <summary>
            /// This means that the optimization can process calls coming in parallel.
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
            public static OptimizationAlgorithmStart STATE_MODE_CONTINIOUS
            {
                [IKVM.Attributes.HideFromJavaAttribute()]
                get
                {
                    return ContinuousMode;
                }
            }

            [System.Serializable]
            [IKVM.Attributes.HideFromJavaAttribute()]
            public enum __Enum : int
            {
                STATE_MODE_BATCH = 0,
                STATE_MODE_CONTINIOUS = 1,
            }
        }
    }
    namespace poststepmanagment
    {
        /// <summary>
        /// Implements the base of a post step manager watching any arbitrary (Callback) container for incoming results when the manager is activated during the calling  optimization algorithm {@link IPostStepManager}.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Lcom/draravan/jopt/revision/algorithm/poststepmanagment/PostStepManagerBase;Lcom/draravan/jopt/revision/algorithm/poststepmanagment/IEventPostStepHandler<TT;>;")]
        [IKVM.Attributes.SourceFileAttribute(null)]
        [IKVM.Attributes.ImplementsAttribute(new string[] { "com.draravan.jopt.revision.algorithm.poststepmanagment.IEventPostStepHandler" })]
        public abstract class ReplayPostStepManager : PostStepManagerBase, IEventPostStepHandler, IPostStepManager
        {
            /// <summary>
            /// the <tt>result</tt> provided by the CallbackService within the callback
            /// </summary>
            [IKVM.Attributes.SignatureAttribute("Ljava/util/Optional<TT;>;")]
            private java.util.Optional result;
            /// <summary>
            /// invoked when callback result is available
            /// </summary>
            /// <param name="result">the result</param>
            /// <param name="optimizationAlgorithm">the calling algorithm</param>
            [IKVM.Attributes.HideFromJavaAttribute(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
            public abstract void ProcessEvent(object result, IOptimizationAlgorithm optimizationAlgorithm);
            /// <summary>
            /// setter for the private field <tt>result</tt>
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ThrowsAttribute(new string[] { "java.lang.Throwable" })]
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Synthetic | Modifiers.Private)]
            private void SetResult(object newResult)
            {
                // Optional.of rejects null, so a null emission raises an exception inside the
                // subscriber.
                lock (this)
                {
                    this.result = java.util.Optional.of(newResult);
                }
            }
            /// <summary>
            /// Creates a new instance subscribing to the {@link io.reactivex.rxjava3.subjects.ReplaySubject} instance received from the {@link CallbackContentService} 
            /// </summary>
            /// <param name="ca">the assessor</param>
            /// <param name="opti">the optimization</param>
            /// <param name="replaySubject">the <tt>ReplaySubject</tt> instance received from the {@link CallbackContentService}
            /// without explicit call. This instance is required to subscribe to the newest incoming results.
            /// </param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/framework/body/IOptimization;Lio/reactivex/rxjava3/core/Observable<TT;>;)V")]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
            protected internal ReplayPostStepManager(IEntityCostAssessor ca, IOptimization opti, global::io.reactivex.rxjava3.core.Observable replaySubject) : base(ca, opti)
            {
                result = java.util.Optional.empty();
                // Subscribing in the constructor means a ReplaySubject source replays its earlier
                // values immediately. Only the last of those values survives until the first
                // perform.
                replaySubject.subscribe(new ReplayConsumer(this));
            }
            /// <summary>
            /// Performs the end signal watching within the post step interface in static order 
            /// The invoking is performed with respect to the order, which has been submitted. 
            /// This allows to define a chain of post step Managers.
            /// 
            /// The method ProcessEvent(Object result, IOptimizationAlgorithm) is invoked only when {@link CallbackContentService} contains a saved <tt>result</tt>
            /// </summary>
            /// <param name="optAlgo">the optimization algorithm which calling the next</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            public sealed override void perform(IOptimizationAlgorithm optAlgo)
            {
                // Only the latest callback value is held. Values arriving between two steps
                // overwrite each other, so ProcessEvent sees at most one value per step.
                java.util.Optional current = this.result;
                if (current.isPresent())
                {
                    ProcessEvent(current.get(), optAlgo);
                    // The value is cleared after processing unless a newer value arrived meanwhile,
                    // so each callback result is handled once. If ProcessEvent throws, the value
                    // stays and is retried on the next step.
                    lock (this)
                    {
                        if (this.result == current)
                        {
                            this.result = java.util.Optional.empty();
                        }
                    }
                }
            }
            [System.Runtime.CompilerServices.SpecialName]
            private sealed class ReplayConsumer : global::io.reactivex.rxjava3.functions.Consumer
            {
                private readonly ReplayPostStepManager owner;

                internal ReplayConsumer(ReplayPostStepManager manager)
                {
                    this.owner = manager;
                }
                public void accept(object value)
                {
                    // This runs on the emitting thread, not the optimization thread. The result
                    // field is written under the owner's lock.
                    this.owner.SetResult(value);
                }
            }
        }

        /// <summary>
        /// Abstract base class for all types of post step managers. Adds the reference to the {@link IEntityCostAssessor} and {@link IOptimization} used 
        /// during the runtime.
        /// </summary>
        [IKVM.Attributes.SourceFileAttribute(null)]
        public abstract class PostStepManagerBase : java.lang.Object, IPostStepManager
        {
            /// <summary>
            /// the assessor currently used
            /// </summary>
            private com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor;
            /// <summary>
            /// the optimization currently used
            /// </summary>
            private com.draravan.jopt.framework.body.IOptimization optimization;
            /// <summary>
            /// true if an initial call shall be performed after a snapshot resume
            /// </summary>
            private bool initialCallAfterSnapshotResume;

            /// <summary>
            /// Placeholder method for each inherited class to perform any custom actions needed to be called <b>during</b> the optimization algorithm
            /// </summary>
            /// <param name="optimizationAlgorithm">the calling optimization algorithm</param>
            [IKVM.Attributes.HideFromJavaAttribute(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
            public abstract void perform(IOptimizationAlgorithm optimizationAlgorithm);
            /// <summary>
            /// Creates a new instance of the base class and sets the {@link #assessor} and {@link #optimization} references
            /// 
            /// Each inherited class has to implement a constructor calling this super constructor
            /// </summary>
            /// <param name="ca">the assessor</param>
            /// <param name="opti">the optimization</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0, 0 })]
            public PostStepManagerBase(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.body.IOptimization opti)
            {
                // Snapshot-resume handling is off unless performInitialCallAfterSnapshotResume
                // enables it.
                this.initialCallAfterSnapshotResume = false;
                // A null assessor, or one without a property provider, is rejected before any
                // field is set. The optimization itself may be null.
                if (ca == null)
                {
                    throw new java.lang.IllegalArgumentException("Cost Assessor can not be null");
                }
                if (ca.getPropertyProvider() == null)
                {
                    throw new java.lang.IllegalArgumentException("Property Provider can not be null");
                }
                this.assessor = ca;
                this.optimization = opti;
            }
            /// <returns>the assessor</returns>
            public virtual IEntityCostAssessor getAssessor()
            {
                return this.assessor;
            }
            /// <summary>
            /// setter for <tt>assessor</tt>
            /// </summary>
            /// <param name="ca">the new assessor</param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            private void SetAssessor(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
            {
                this.assessor = ca;
            }
            /// <returns>the optimization</returns>
            public virtual IOptimization getOptimization()
            {
                return this.optimization;
            }
            /// <summary>
            /// setter for the <tt>optimization</tt>
            /// </summary>
            /// <param name="opti">the new optimization</param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            private void SetOptimization(IOptimization opti)
            {
                this.optimization = opti;
            }
            /// <param name="performInitialCallAfterResume">the performInitialCallAfterResume</param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            public virtual void performInitialCallAfterSnapshotResume(bool performInitialCallAfterResume)
            {
                this.initialCallAfterSnapshotResume = performInitialCallAfterResume;
            }
            public virtual bool isPerformInitalCallAfterSnapshotResume()
            {
                return this.initialCallAfterSnapshotResume;
            }
            /// <returns><tt>false</tt> as default</returns>
            public virtual bool tryUnblocking()
            {
                // By default a manager reports that it cannot unblock. Subclasses override this to
                // signal otherwise.
                return false;
            }
        }

        /// <summary>
        /// Base class for long running post processing mechanism.
        /// The main functionality is a timer based call mechanism with the abstract function <tt>ExecuteStep</tt>. The period time can be modified before run.
        /// If the period time is 0, the call is undeterministic type and executes the inner functionality during every calling.
        /// In addition, period can be defined in percents of total amount of cycles.
        /// </summary>
        [IKVM.Attributes.SourceFileAttribute(null)]
        [IKVM.Attributes.ImplementsAttribute(new string[] { "com.draravan.jopt.revision.algorithm.poststepmanagment.IPostStepSettings" })]
        public abstract class TimedPostStepManager : PostStepManagerBase, IPostStepSettings, IPostStepManager
        {
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
            private static org.apache.logging.log4j.Logger logger;
            /// <summary>
            /// true if the timer is active and was not triggered since the last execution
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Private | Modifiers.Final)]
            private java.util.concurrent.atomic.AtomicBoolean runGate;
            /// <summary>
            /// the timer
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Private)]
            private java.util.Timer timer;
            /// <summary>
            /// manual trigger for the next post step manager execution
            /// </summary>
            private bool manualTrigger;
            /// <summary>
            /// true until the timer has been scheduled
            /// </summary>
            private bool timerNotScheduled;
            /// <summary>
            /// if true no period time is set and the subclass has to be based on an indeterministic run interval
            /// </summary>
            private bool everyCall;
            /// <summary>
            /// the period time between two starts of the execution
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Private | Modifiers.Final)]
            private java.time.Duration period;
            /// <summary>
            /// the number of optimization steps that make up one percent of all cycles
            /// </summary>
            private int stepsPerPercent;
            /// <summary>
            /// the number of percents of all cycles between two executions
            /// </summary>
            private int runAfterPercents;
            /// <summary>
            /// the title of the last processed algorithm, used to detect changes in the processed optimization
            /// </summary>
            private string lastTitle;
            /// <summary>
            /// true if the first execution may happen before the first period or percent step has passed
            /// </summary>
            private bool startBeforeFirstCyclePast;

            /// <summary>
            /// Abstract function to implements that attributes which do the work
            /// </summary>
            /// <param name="optAlgo">the optimization algorithm which performs the work</param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            protected internal abstract void ExecuteStep(IOptimizationAlgorithm optAlgo);
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            protected internal static void RunStaticInitializer()
            {
            }
            /// <summary>
            /// sets the number of start percents between the function is started
            /// </summary>
            /// <param name="runAfterPercents">the round up number of steps until the  Consumer is executed</param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            public void SetRunAfterPercents(int runAfterPercents)
            {
                // This is read only when the algorithm title changes, and 0 disables percent-based
                // triggering.
                this.runAfterPercents = runAfterPercents;
            }
            [IKVM.Attributes.ModifiersAttribute(Modifiers.Static | Modifiers.Synthetic)]
            internal static java.util.concurrent.atomic.AtomicBoolean GetRunGate(TimedPostStepManager manager)
            {
                return manager.runGate;
            }
            static TimedPostStepManager()
            {
                logger = org.apache.logging.log4j.LogManager.getLogger(ikvm.@internal.ClassLiteral<TimedPostStepManager>.Value);
            }

            /// <summary>
            /// Create a new instance with default values for stand alone execution.
            /// </summary>
            /// <param name="ca">the cost assessor</param>
            /// <param name="opti">the optimzation object</param>
            /// <param name="period">the period how frequent the oerformStep should be invoked</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
            protected internal TimedPostStepManager(IEntityCostAssessor ca, IOptimization opti, java.time.Duration period) : base(ca, opti)
            {
                // The gate starts closed, so nothing executes until a timer release, a percent
                // step, everyCall or a manual trigger opens it.
                runGate = new java.util.concurrent.atomic.AtomicBoolean(true);
                this.manualTrigger = false;
                this.timerNotScheduled = true;
                this.everyCall = false;
                startBeforeFirstCyclePast = true;
                // A null period is treated as zero, which means execution on every call.
                this.period = period == null ? java.time.Duration.ofMillis(0L) : period;
                if (this.period.equals(java.time.Duration.ofMillis(0L)))
                {
                    this.everyCall = true;
                }
            }

            [IKVM.Attributes.InnerClassAttribute(null, 0)]
            [IKVM.Attributes.SourceFileAttribute(null)]
            internal sealed class ReleaseTimerTask : java.util.TimerTask
            {
                [IKVM.Attributes.ModifiersAttribute(Modifiers.Synthetic | Modifiers.Private)]
                private TimedPostStepManager manager;
                [MethodImpl(MethodImplOptions.NoInlining)]
                [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { Modifiers.Synthetic | Modifiers.Final })]
                private ReleaseTimerTask(TimedPostStepManager owner) { this.manager = owner; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                public sealed override void run()
                {
                    // This only opens the gate. Execution waits for the next perform call from the
                    // algorithm.
                    TimedPostStepManager.GetRunGate(this.manager).set(false);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                [IKVM.Attributes.ModifiersAttribute(Modifiers.Synthetic)]
                internal ReleaseTimerTask(TimedPostStepManager owner, byte unused) : this(owner) { }
            }

            /// <summary>
            /// sets whether the post step is executed at every call
            /// </summary>
            /// <param name="everyTime">if true, the PostStep is called at every opportunity
            /// </param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            private void SetEveryCall(bool everyTime)
            {
                this.everyCall = everyTime;
            }
            /// <summary>
            /// Sets the manual start feature
            /// </summary>
            /// <param name="manual">stes if manual (true)</param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            private void SetManual(bool manual)
            {
                this.manualTrigger = manual;
            }
            /// <summary>
            /// sets the flag if the first call is performed immediately or only after the first period time has passed. Has to be called before any 
            /// call happens
            /// </summary>
            /// <param name="isStartBeforeFirstCylcePast">true if the first call is performed immediately</param>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            public void SetStartBeforeFirstCyclePast(bool isStartBeforeFirstCylcePast)
            {
                // This must be set before the first perform, because the timer delay is fixed when
                // the schedule is made.
                this.startBeforeFirstCyclePast = isStartBeforeFirstCylcePast;
            }
            /// <summary>
            /// Implements the timing behavior and the execution once per period time for the inheriting classes.
            /// The inheriting classes overwrite the ExecuteStep function to providing self defined functionality.
            /// 
            /// If the timer is active (has been triggered earlier) during this call, the {@link #ExecuteStep(IOptimizationAlgorithm)} is not executed 
            /// </summary>
            /// <param name="optAlgo">the optimization algorithm</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { 0 })]
            public sealed override void perform(IOptimizationAlgorithm optAlgo)
            {
                // The timer is scheduled only once per instance, on the first call, and only when
                // a positive period is set. A zero period relies on everyCall or the percent logic
                // instead.
                if (this.timerNotScheduled && this.period.toMillis() > 0L)
                {
                    long delay = 0L;
                    // With startBeforeFirstCyclePast the first release fires at once, so the first
                    // call may already execute. Otherwise the first release waits one full period.
                    if (!startBeforeFirstCyclePast)
                    {
                        delay = this.period.toMillis();
                    }
                    // A daemon timer, so a pending schedule does not keep the JVM alive after the
                    // optimization ends. It is made only here, so a manager that never schedules
                    // starts no timer thread.
                    this.timer = new java.util.Timer(true);
                    // The task only clears runGate. The work itself always runs on the
                    // optimization thread inside perform, never on the timer thread.
                    this.timer.schedule(new ReleaseTimerTask(this, (byte)0), delay, this.period.toMillis());
                    // Without this flag every call would schedule another fixed-rate task on the
                    // same timer, multiplying the releases.
                    this.timerNotScheduled = false;
                }
                // A changed title is taken as a new run, so the step interval is recomputed. Two
                // runs sharing a title keep the old stepsPerPercent.
                if (!java.lang.String.instancehelper_equals(optAlgo.getTitle(), this.lastTitle))
                {
                    this.lastTitle = optAlgo.getTitle();
                    int totalIterations = optAlgo.getNumTotalIterations();
                    int repetitions = optAlgo.getNumRepetions();
                    // Integer division rounds down. For example, 250 iterations times 2
                    // repetitions gives 500 / 100 = 5 steps per percent, while 50 iterations times
                    // 1 repetition gives 0.
                    this.stepsPerPercent = totalIterations * repetitions / 100;
                    // With no period, a percent schedule switches off the every-call default so
                    // that execution follows the step interval. This happens only when the title
                    // changes, so SetRunAfterPercents must be called before the first perform of a
                    // run.
                    if (this.runAfterPercents > 0 && this.period.toMillis() == 0L)
                    {
                        this.everyCall = false;
                    }
                }
                int currentStep = optAlgo.getCurrentProcessStep();
                // A minStep of -1 lets step 0 qualify when starting early. Otherwise the step must
                // exceed runAfterPercents, which is compared as a step count, not as a percentage
                // of steps.
                int minStep = -1;
                if (!startBeforeFirstCyclePast)
                {
                    minStep = this.runAfterPercents;
                }
                if (runAfterPercents != 0)
                {
                    // For example, 5 steps per percent with runAfterPercents 10 gives an interval
                    // of 50, so steps 50, 100 and so on open the gate.
                    int interval = this.stepsPerPercent * this.runAfterPercents;
                    int remainder;
                    // A zero interval, which happens when total work is under 100 steps, would
                    // divide by zero. Treating the remainder as 0 opens the gate on every step
                    // past minStep.
                    if (interval == -1 || interval == 0)
                    {
                        remainder = 0;
                    }
                    else
                    {
                        remainder = currentStep % interval;
                    }
                    if (remainder == 0 && currentStep > minStep)
                    {
                        this.runGate.set(false);
                    }
                }
                // everyCall and a manual trigger both force execution, regardless of the timer and
                // the step interval.
                if (this.everyCall || this.manualTrigger)
                {
                    this.runGate.set(false);
                }
                // The gate is true while no release has happened since the last execution. Timer
                // releases arriving during that time are merged into a single execution.
                if (this.runGate.get())
                {
                    return;
                }
                this.ExecuteStep(optAlgo);
                // The manual trigger is consumed only after a successful ExecuteStep. If
                // ExecuteStep throws, both the trigger and the open gate remain for the next call.
                this.manualTrigger = false;
                // Closing the gate after the work means that a timer release which fires during
                // ExecuteStep is lost.
                this.runGate.set(true);
            }
        }
    }
}
