/*
 * Holds two helpers nested in Node: InitShim computes chosen Node attributes lazily and at most
 * once, and Json receives deserialized JSON. Each InitShim getter checks a stage byte for its
 * attribute. On first use it calls the matching InitValue method on the owning Node and caches the
 * result. A setter can preset the value so that initializer is never called. A stage of -1 during
 * computation lets a re-entrant request detect initializers that depend on each other in a loop.
 * Jackson builds Json with its no-arg constructor, then calls the annotated setter for each
 * property present, and most setters also raise an IsSet flag.
 */
namespace com.draravan.jopt.config.types
{
    using global::com.fasterxml.jackson.annotation;
    using global::com.fasterxml.jackson.core;
    using global::com.fasterxml.jackson.databind;
    using global::com.fasterxml.jackson.databind.annotation;
    using global::com.google.common.collect;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Text;
    using global::System.Threading;

    using global::ikvm.@internal;
    using global::java.lang;
    using global::java.time;
    using global::java.time.temporal;
    using global::java.util;
    using global::java.util.function;
    using global::javax.annotation;
    
    [JsonIgnoreProperties(ignoreUnknown = true), ParametersAreNonnullByDefault(), CheckReturnValue()]
    sealed public partial class Node : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode
    {
        /// <summary>
        /// Keeps one lazily computed value per attribute for the owning Node, guarded by a stage
        /// byte per attribute. Stage 0 means not yet computed, -1 means its initializer is running,
        /// and 1 means the value field holds the result. A getter and setter for the same attribute
        /// must share one stage field, because only the stage decides whether the cached value
        /// field is read.
        /// </summary>
        internal sealed class InitShim : java.lang.Object
        {
            /// <summary>
            /// The owning Node, whose nodeColorInitValue, priorityInitValue and similar methods
            /// supply each attribute the first time it is requested.
            /// </summary>
            private readonly Node node;
            /// <summary>
            /// These stage bytes follow the 0 / -1 / 1 scheme. formatInitCycleMessage inspects
            /// every one of them, so a newly added attribute needs its stage checked there as well.
            /// </summary>
            private sbyte fixCostBuildStage;
            private sbyte priorityBuildStage;
            private sbyte priorityFirstBuildStage;
            private sbyte priorityLastBuildStage;
            private sbyte isStayNodeBuildStage;
            private sbyte isWorkNodeBuildStage;
            private sbyte isUnassignedBuildStage;
            private sbyte isWaitOnEarlyArrivalBuildStage;
            private sbyte isWaitOnEarlyArrivalFirstNodeBuildStage;
            private sbyte isOpeningHoursIncludesDurationBuildStage;
            private sbyte isOptionalBuildStage;
            private sbyte isCausingIdleTimeCostBuildStage;
            private sbyte isOptimizableBuildStage;
            private sbyte nodeColorBuildStage;
            private sbyte minAutoFilterProtectedExecutionsBuildStage;
            private sbyte routeDependentVisitDurationBuildStage;
            private sbyte minVisitDurationBuildStage;
            private sbyte jointVisitDurationBuildStage;
            /// <summary>
            /// Cached results, meaningful only while the matching stage is 1. Before that they hold
            /// the type defaults: null, 0 or false.
            /// </summary>
            private NodeColor nodeColorValue;
            private int priorityValue;
            private int priorityFirstValue;
            private int priorityLastValue;
            private bool routeDependentVisitDurationValue;
            
            /// <summary>
            /// Returns the cached color, or on the first call asks the owning Node for it, rejects
            /// null and caches it. If the initializer calls back into nodeColor() before finishing,
            /// the stage is still -1, so the call throws instead of recursing without end.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal NodeColor nodeColor()
            {
                // Fast path for a value that was already computed or preset by the setter.
                if(this.nodeColorBuildStage == 1)
                {
                    return this.nodeColorValue;
                }
                // A stage of -1 here means this same getter is still running further up the call
                // stack.
                if(this.nodeColorBuildStage == -1)
                {
                    throw new java.lang.IllegalStateException(this.formatInitCycleMessage());
                }
                // The attribute is marked in progress before calling out, so a re-entrant call
                // from the initializer lands in the -1 branch above.
                this.nodeColorBuildStage = -1;
                // A null initial color fails here with a NullPointerException whose message is
                // "nodeColor". The stage then stays -1, so any later call reports a cycle rather
                // than running the initializer again.
                this.nodeColorValue = (NodeColor) Objects.requireNonNull(this.node.nodeColorInitValue(), "nodeColor");
                // Set only after the value is stored, so a later read at stage 1 finds the
                // assigned result.
                this.nodeColorBuildStage = 1;
                return this.nodeColorValue;
            }
            
            /// <summary>
            /// Presets the color and marks it done, so nodeColorInitValue is not called on later
            /// reads. Called after a read, it replaces the cached value.
            /// </summary>
            internal void nodeColor(NodeColor value)
            {
                this.nodeColorValue = value;
                this.nodeColorBuildStage = 1;
            }
            
            /// <summary>
            /// Uses the same lazy scheme as nodeColor(). The first call pulls priorityInitValue
            /// from the owner, later calls return the cached int, and a re-entrant call during
            /// initialization throws IllegalStateException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int priority()
            {
                if(this.priorityBuildStage == 1)
                {
                    return this.priorityValue;
                }
                if(this.priorityBuildStage == -1)
                {
                    throw new java.lang.IllegalStateException(this.formatInitCycleMessage());
                }
                // Example: if priorityInitValue reads priority() again, that inner call sees -1
                // and throws with the text "Cannot build Node, attribute initializers form cycle
                // [priority]".
                this.priorityBuildStage = -1;
                // No null check is needed here because the initializer yields a primitive int.
                this.priorityValue = this.node.priorityInitValue();
                this.priorityBuildStage = 1;
                return this.priorityValue;
            }
            
            /// <summary>
            /// Stores the given priority and marks it done, so any earlier or later computed value
            /// is bypassed.
            /// </summary>
            internal void priority(int value)
            {
                this.priorityValue = value;
                this.priorityBuildStage = 1;
            }
            
            /// <summary>
            /// Lazy getter for priorityFirst, with the same stage handling as priority().
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int priorityFirst()
            {
                if(this.priorityFirstBuildStage == 1)
                {
                    return this.priorityFirstValue;
                }
                if(this.priorityFirstBuildStage == -1)
                {
                    throw new java.lang.IllegalStateException(this.formatInitCycleMessage());
                }
                // Example of a loop across two attributes: priority() sets its stage to -1 and its
                // initializer calls priorityFirst(). priorityFirst() sets -1 and calls back into
                // priority(), which throws. The message lists [priority, priorityFirst] in the
                // field order checked by formatInitCycleMessage, not in call order.
                this.priorityFirstBuildStage = -1;
                this.priorityFirstValue = this.node.priorityFirstInitValue();
                this.priorityFirstBuildStage = 1;
                return this.priorityFirstValue;
            }
            
            /// <summary>
            /// Presets priorityFirst so priorityFirstInitValue is not consulted.
            /// </summary>
            internal void priorityFirst(int value)
            {
                this.priorityFirstValue = value;
                this.priorityFirstBuildStage = 1;
            }
            
            /// <summary>
            /// Lazy getter for priorityLast, following the identical pattern with its own stage
            /// field.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal int priorityLast()
            {
                if(this.priorityLastBuildStage == 1)
                {
                    return this.priorityLastValue;
                }
                if(this.priorityLastBuildStage == -1)
                {
                    throw new java.lang.IllegalStateException(this.formatInitCycleMessage());
                }
                this.priorityLastBuildStage = -1;
                this.priorityLastValue = this.node.priorityLastInitValue();
                this.priorityLastBuildStage = 1;
                return this.priorityLastValue;
            }
            
            /// <summary>
            /// Presets priorityLast and marks it done.
            /// </summary>
            internal void priorityLast(int value)
            {
                this.priorityLastValue = value;
                this.priorityLastBuildStage = 1;
            }
            
            /// <summary>
            /// Lazy getter for the routeDependentVisitDuration flag. False is a valid cached
            /// result, which is why completion is tracked by the stage byte rather than inferred
            /// from the value.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool routeDependentVisitDuration()
            {
                if(this.routeDependentVisitDurationBuildStage == 1)
                {
                    return this.routeDependentVisitDurationValue;
                }
                if(this.routeDependentVisitDurationBuildStage == -1)
                {
                    throw new java.lang.IllegalStateException(this.formatInitCycleMessage());
                }
                this.routeDependentVisitDurationBuildStage = -1;
                this.routeDependentVisitDurationValue = this.node.routeDependentVisitDurationInitValue();
                this.routeDependentVisitDurationBuildStage = 1;
                return this.routeDependentVisitDurationValue;
            }
            
            /// <summary>
            /// Presets the flag; a preset false is returned as is, without calling the initializer.
            /// </summary>
            internal void routeDependentVisitDuration(bool value)
            {
                this.routeDependentVisitDurationValue = value;
                this.routeDependentVisitDurationBuildStage = 1;
            }
            
            /// <summary>
            /// Takes the Node whose initializers it will call. The explicit zeros put every
            /// attribute into the not-yet-computed state, matching the default value of sbyte.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private InitShim(Node outer)
            {
                this.node = outer;
                this.fixCostBuildStage = 0;
                this.priorityBuildStage = 0;
                this.priorityFirstBuildStage = 0;
                this.priorityLastBuildStage = 0;
                this.isStayNodeBuildStage = 0;
                this.isWorkNodeBuildStage = 0;
                this.isUnassignedBuildStage = 0;
                this.isWaitOnEarlyArrivalBuildStage = 0;
                this.isWaitOnEarlyArrivalFirstNodeBuildStage = 0;
                this.isOpeningHoursIncludesDurationBuildStage = 0;
                this.isOptionalBuildStage = 0;
                this.isCausingIdleTimeCostBuildStage = 0;
                this.isOptimizableBuildStage = 0;
                this.nodeColorBuildStage = 0;
                this.minAutoFilterProtectedExecutionsBuildStage = 0;
                this.routeDependentVisitDurationBuildStage = 0;
                this.minVisitDurationBuildStage = 0;
                this.jointVisitDurationBuildStage = 0;
            }
            
            /// <summary>
            /// Builds the exception text from the name of every attribute whose stage is -1. That
            /// covers each initializer still on the call stack and any initializer that threw after
            /// being marked. Names are checked in a fixed order, so the list order does not reflect
            /// call order.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatInitCycleMessage()
            {
                // A Java ArrayList, whose string form renders the collected names in brackets,
                // separated by commas.
                java.util.ArrayList fsb = new java.util.ArrayList();
                if (this.fixCostBuildStage == -1)
                {
                    fsb.add("fixCost");
                }
                    
                if (this.priorityBuildStage == -1)
                {
                    fsb.add("priority");
                }
                    
                if (this.priorityFirstBuildStage == -1)
                {
                    fsb.add("priorityFirst");
                }
                    
                if (this.priorityLastBuildStage == -1)
                {
                    fsb.add("priorityLast");
                }
                    
                if (this.isStayNodeBuildStage == -1)
                {
                    fsb.add("isStayNode");
                }
                    
                if (this.isWorkNodeBuildStage == -1)
                {
                    fsb.add("isWorkNode");
                }
                    
                if (this.isUnassignedBuildStage == -1)
                {
                    fsb.add("isUnassigned");
                }
                    
                if (this.isWaitOnEarlyArrivalBuildStage == -1)
                {
                    fsb.add("isWaitOnEarlyArrival");
                }
                    
                if (this.isWaitOnEarlyArrivalFirstNodeBuildStage == -1)
                {
                    fsb.add("isWaitOnEarlyArrivalFirstNode");
                }
                    
                if (this.isOpeningHoursIncludesDurationBuildStage == -1)
                {
                    fsb.add("isOpeningHoursIncludesDuration");
                }
                    
                if (this.isOptionalBuildStage == -1)
                {
                    fsb.add("isOptional");
                }
                    
                if (this.isCausingIdleTimeCostBuildStage == -1)
                {
                    fsb.add("isCausingIdleTimeCost");
                }
                    
                if (this.isOptimizableBuildStage == -1)
                {
                    fsb.add("isOptimizable");
                }
                    
                if (this.nodeColorBuildStage == -1)
                {
                    fsb.add("nodeColor");
                }
                    
                if (this.minAutoFilterProtectedExecutionsBuildStage == -1)
                {
                    fsb.add("minAutoFilterProtectedExecutions");
                }
                    
                if (this.routeDependentVisitDurationBuildStage == -1)
                {
                    fsb.add("routeDependentVisitDuration");
                }
                    
                if (this.minVisitDurationBuildStage == -1)
                {
                    fsb.add("minVisitDuration");
                }
                    
                if (this.jointVisitDurationBuildStage == -1)
                {
                    fsb.add("jointVisitDuration");
                }
                    
                // The concatenation uses the list's string form. For example, priority and
                // priorityLast both at -1 give "... form cycle [priority, priorityLast]".
                return "Cannot build Node, attribute initializers form cycle " + fsb;
            }
        }
        
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE), JsonDeserialize()]
        [Deprecated()]
        sealed internal partial class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode
        {
            /// <summary>
            /// Field auto-detection is turned off on this class, so only the annotated setters bind
            /// JSON properties. The defaults seeded here make an absent Optional property read as
            /// Optional.empty() and an absent list property as an empty immutable list, instead of
            /// null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json() : base()
            {
                this.locationId = Optional.empty();
                // ImmutableList.of() yields an empty list that cannot be modified; the setter
                // replaces the reference rather than adding to it.
                this.openingHours = ImmutableList.of();
                this.constraints = ImmutableList.of();
                this.offeredNode = Optional.empty();
                this.loadDimension = Optional.empty();
                this.load = ImmutableList.of();
                this.qualifications = ImmutableList.of();
                this.lockdownTime = Optional.empty();
                this.nodeDepot = Optional.empty();
                this.returnStartDuration = Optional.empty();
            }
            
            
            /// <summary>
            /// Stores into idValue rather than through the id accessor, which throws on this class.
            /// The raw value is therefore reachable only through idValue.
            /// </summary>
            [JsonProperty(value = "id")]
            public void setId(string id)
            {
                this.idValue = id;
            }
            
            
            /// <summary>
            /// Setters for Optional properties also raise an IsSet flag. That lets code reading
            /// this object tell a supplied property apart from the empty default seeded in the
            /// constructor.
            /// </summary>
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [JsonProperty(value = "locationId")]
            public void setLocationId(Optional locationId)
            {
                this.locationId = locationId;
                this.locationIdIsSet = true;
            }
            
            
            /// <summary>
            /// Stores type with no IsSet flag; the same holds for openingHours, visitDuration,
            /// constraints, load and qualifications.
            /// </summary>
            [JsonProperty(value = "type")]
            public void setType(NodeType type)
            {
                this.type = type;
            }
            
            
            /// <summary>
            /// Replaces the seeded empty list with the deserialized list as given.
            /// </summary>
            [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/OpeningHours;>;)V")]
            [JsonProperty(value = "openingHours")]
            public void setOpeningHours(List openingHours)
            {
                this.openingHours = openingHours;
            }
            
            
            /// <summary>
            /// The Duration is read and written in its string shape, such as PT15M for fifteen
            /// minutes, rather than as a number.
            /// </summary>
            [JsonProperty(value = "visitDuration")]
            [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
            public void setVisitDuration(Duration visitDuration)
            {
                this.visitDuration = visitDuration;
            }
            
            
            /// <summary>
            /// Replaces the empty default list; no flag records whether constraints appeared in the
            /// input.
            /// </summary>
            [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)V")]
            [JsonProperty(value = "constraints")]
            public void setConstraints(List constraints)
            {
                this.constraints = constraints;
            }
            
            
            /// <summary>
            /// A present value replaces Optional.empty() and sets offeredNodeIsSet.
            /// </summary>
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;)V")]
            [JsonProperty(value = "offeredNode")]
            public void setOfferedNode(Optional offeredNode)
            {
                this.offeredNode = offeredNode;
                this.offeredNodeIsSet = true;
            }
            
            
            /// <summary>
            /// Same Optional-plus-flag pattern for the load dimension.
            /// </summary>
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;)V")]
            [JsonProperty(value = "loadDimension")]
            public void setLoadDimension(Optional loadDimension)
            {
                this.loadDimension = loadDimension;
                this.loadDimensionIsSet = true;
            }
            
            
            /// <summary>
            /// Plain list of doubles with no IsSet flag; when absent it stays the empty list from
            /// the constructor.
            /// </summary>
            [Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
            [JsonProperty(value = "load")]
            public void setLoad(List load)
            {
                this.load = load;
            }
            
            
            [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;)V")]
            [JsonProperty(value = "qualifications")]
            public void setQualifications(List qualifications)
            {
                this.qualifications = qualifications;
            }
            
            
            /// <summary>
            /// Same Optional-plus-flag pattern for lockdownTime, which holds a Long when present.
            /// </summary>
            [Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
            [JsonProperty(value = "lockdownTime")]
            public void setLockdownTime(Optional lockdownTime)
            {
                this.lockdownTime = lockdownTime;
                this.lockdownTimeIsSet = true;
            }
            
            
            /// <summary>
            /// Takes a boxed Double, so a null fixCost can be stored, and the flag is still set to
            /// true.
            /// </summary>
            [JsonProperty(value = "fixCost")]
            public void setFixCost(java.lang.Double fixCost)
            {
                this.fixCost = fixCost;
                this.fixCostIsSet = true;
            }
            
            
            /// <summary>
            /// Takes a primitive int, so the stored priority cannot be null; the flag records that
            /// the property appeared.
            /// </summary>
            [JsonProperty(value = "priority")]
            public void setPriority(int priority)
            {
                this.priority = priority;
                this.priorityIsSet = true;
            }
            
            
            [JsonProperty(value = "priorityFirst")]
            public void setPriorityFirst(int priorityFirst)
            {
                this.priorityFirst = priorityFirst;
                this.priorityFirstIsSet = true;
            }
            
            
            [JsonProperty(value = "priorityLast")]
            public void setPriorityLast(int priorityLast)
            {
                this.priorityLast = priorityLast;
                this.priorityLastIsSet = true;
            }
            
            
            /// <summary>
            /// The boolean setters from here on follow one pattern: store the value and mark it as
            /// supplied.
            /// </summary>
            [JsonProperty(value = "isStayNode")]
            public void setIsStayNode(bool isStayNode)
            {
                this.isStayNode = isStayNode;
                this.isStayNodeIsSet = true;
            }
            
            
            /// <summary>
            /// A JsonInclude value filter acts when writing JSON. Jackson skips the property
            /// whenever the filter object reports itself equal to the value. It does not change how
            /// this setter reads input.
            /// </summary>
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            [JsonProperty(value = "isWorkNode")]
            public void setIsWorkNode(bool isWorkNode)
            {
                this.isWorkNode = isWorkNode;
                this.isWorkNodeIsSet = true;
            }
            
            
            [JsonProperty(value = "isUnassigned")]
            public void setIsUnassigned(bool isUnassigned)
            {
                this.isUnassigned = isUnassigned;
                this.isUnassignedIsSet = true;
            }
            
            
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            [JsonProperty(value = "isWaitOnEarlyArrival")]
            public void setIsWaitOnEarlyArrival(bool isWaitOnEarlyArrival)
            {
                this.isWaitOnEarlyArrival = isWaitOnEarlyArrival;
                this.isWaitOnEarlyArrivalIsSet = true;
            }
            
            
            /// <summary>
            /// Uses InlcusionFilter.DefaultBooleanFalseFilter, where several neighbouring flags use
            /// DefaultBooleanTrueFilter. The filter class decides which value is left out on write.
            /// </summary>
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
            [JsonProperty(value = "isWaitOnEarlyArrivalFirstNode")]
            public void setIsWaitOnEarlyArrivalFirstNode(bool isWaitOnEarlyArrivalFirstNode)
            {
                this.isWaitOnEarlyArrivalFirstNode = isWaitOnEarlyArrivalFirstNode;
                this.isWaitOnEarlyArrivalFirstNodeIsSet = true;
            }
            
            
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            [JsonProperty(value = "isOpeningHoursIncludesDuration")]
            public void setIsOpeningHoursIncludesDuration(bool isOpeningHoursIncludesDuration)
            {
                this.isOpeningHoursIncludesDuration = isOpeningHoursIncludesDuration;
                this.isOpeningHoursIncludesDurationIsSet = true;
            }
            
            
            [JsonProperty(value = "isOptional")]
            public void setIsOptional(bool isOptional)
            {
                this.isOptional = isOptional;
                this.isOptionalIsSet = true;
            }
            
            
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            [JsonProperty(value = "isCausingIdleTimeCost")]
            public void setIsCausingIdleTimeCost(bool isCausingIdleTimeCost)
            {
                this.isCausingIdleTimeCost = isCausingIdleTimeCost;
                this.isCausingIdleTimeCostIsSet = true;
            }
            
            
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            [JsonProperty(value = "isOptimizable")]
            public void setIsOptimizable(bool isOptimizable)
            {
                this.isOptimizable = isOptimizable;
                this.isOptimizableIsSet = true;
            }
            
            
            /// <summary>
            /// Stores the color as given and marks it supplied; DefaultNodeColorFilter governs its
            /// omission on write.
            /// </summary>
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultNodeColorFilter))]
            [JsonProperty(value = "nodeColor")]
            public void setNodeColor(NodeColor nodeColor)
            {
                this.nodeColor = nodeColor;
                this.nodeColorIsSet = true;
            }
            
            
            /// <summary>
            /// Stores an int count and marks it supplied; it carries no write filter.
            /// </summary>
            [JsonProperty(value = "minAutoFilterProtectedExecutions")]
            public void setMinAutoFilterProtectedExecutions(int minAutoFilterProtectedExecutions)
            {
                this.minAutoFilterProtectedExecutions = minAutoFilterProtectedExecutions;
                this.minAutoFilterProtectedExecutionsIsSet = true;
            }
            
            
            /// <summary>
            /// A present depot replaces the seeded Optional.empty() and sets nodeDepotIsSet.
            /// </summary>
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)V")]
            [JsonProperty(value = "nodeDepot")]
            public void setNodeDepot(Optional nodeDepot)
            {
                this.nodeDepot = nodeDepot;
                this.nodeDepotIsSet = true;
            }
            
            
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
            [JsonProperty(value = "routeDependentVisitDuration")]
            public void setRouteDependentVisitDuration(bool routeDependentVisitDuration)
            {
                this.routeDependentVisitDuration = routeDependentVisitDuration;
                this.routeDependentVisitDurationIsSet = true;
            }
            
            
            /// <summary>
            /// The Duration uses string shape plus its own write-side filter; the setter marks
            /// minVisitDuration as supplied.
            /// </summary>
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDuration2SecondsFilter))]
            [JsonProperty(value = "minVisitDuration")]
            [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
            public void setMinVisitDuration(Duration minVisitDuration)
            {
                this.minVisitDuration = minVisitDuration;
                this.minVisitDurationIsSet = true;
            }
            
            
            /// <summary>
            /// Same string-shaped Duration handling, with DefaultDurationZeroFilter governing
            /// omission on write.
            /// </summary>
            [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationZeroFilter))]
            [JsonProperty(value = "jointVisitDuration")]
            [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
            public void setJointVisitDuration(Duration jointVisitDuration)
            {
                this.jointVisitDuration = jointVisitDuration;
                this.jointVisitDurationIsSet = true;
            }
            
            
            /// <summary>
            /// A Duration wrapped in Optional and read in string shape. It replaces the empty
            /// default from the constructor and sets the flag.
            /// </summary>
            [Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [JsonProperty(value = "returnStartDuration")]
            [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
            public void setReturnStartDuration(Optional returnStartDuration)
            {
                this.returnStartDuration = returnStartDuration;
                this.returnStartDurationIsSet = true;
            }
            
            /// <summary>
            /// Always throws UnsupportedOperationException, so callers cannot read the id of a Json
            /// instance through this accessor. The deserialized id is held in idValue.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string id()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}
