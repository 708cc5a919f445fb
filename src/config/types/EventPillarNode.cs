/*
 * Holds an immutable set of settings for an event pillar node: one optional string id and six
 * boolean flags. Nodes come from the of factories, from a strict one-shot Builder, or from JSON,
 * where Jackson fills the nested Json holder and fromJson replays the properties it supplied into
 * a builder. A flag the caller leaves unset takes its value from the base class's own accessor
 * implementation. That value is read through a per-construction InitShim, which computes each
 * default at most once and reports cycles between defaults. New nodes from of(Optional), the
 * builder and the with-methods pass through validate, which returns the shared INSTANCE whenever
 * the new node equals it. The static constructor therefore has to create INSTANCE before any of
 * these paths can compare against it.
 */
namespace com.draravan.jopt.config.types
{
    using com.fasterxml.jackson.annotation;
    using com.fasterxml.jackson.databind.annotation;
    using com.google.common.@base;
    using com.google.common.primitives;
    using IKVM.Attributes;
    using java.lang;
    using java.util;
    using java.util.function;
    using javax.annotation;
    using System = global::System;

    /// <summary>
    /// Sealed immutable value. The seven value fields are assigned only inside the private
    /// constructors, and equality, hashing and text output all read those fields directly rather
    /// than the accessors.
    /// </summary>
    [SourceFile((string)null)]
    [ConstantPool(new object[] { (byte)246, "Ljavax/annotation/Nullable;" })]
    [ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed class EventPillarNode : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEventPillarNode
    {
        // A null here means the node has no id. attachedResourceId wraps the field with
        // Optional.ofNullable, so null surfaces as an empty Optional and a non-null string as a
        // present one.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        private string attachedResourceIdValue;

        // Each of the six flag fields is filled once while a constructor runs. The value comes
        // either from an explicit argument or builder value, or from the base-class default
        // resolved through InitShim.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool onlyScheduledInCompanyValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool extendableEndValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool schedulableBeforeValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool schedulableAfterValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool overwritingRouteTerminationValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool timeAdjustableAnchorValue;

        // These are per-attribute stage markers used by InitShim. 0 means the default has not been
        // requested yet, 255 means it is being computed right now, and 1 means the value is final.
        // The in-progress marker is what lets a re-entrant read of the same attribute be
        // recognised as a cycle.
        private const byte STAGE_INITIALIZING = 255;

        private const byte STAGE_UNINITIALIZED = 0;

        private const byte STAGE_INITIALIZED = 1;

        // This is non-null only while a constructor runs. The flag accessors check it first, so a
        // read made during construction goes to the shim instead of returning a field that has not
        // been filled yet. It is volatile so the null written at the end of construction is
        // visible to other threads, and NonSerialized so it is left out of serialization.
        [System.NonSerialized]
        private volatile com.draravan.jopt.config.types.EventPillarNode.InitShim initShim;

        // The body is empty. Because the class has an explicit static constructor, the first call
        // to this static method forces that constructor to run, and so creates INSTANCE.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void TriggerStaticInit()
        {
        }

        // Shared node with a null id and every flag at its base default, created once by the
        // static constructor. validate returns it in place of any freshly built node equal to it,
        // so default-valued results share this one reference.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static com.draravan.jopt.config.types.EventPillarNode INSTANCE;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "attachedResourceId" })]
        public sealed override java.util.Optional attachedResourceId()
        {
            // The id has no computed default, so unlike the flag accessors this one never consults
            // initShim and reads the field directly.
            return java.util.Optional.ofNullable((object)attachedResourceIdValue);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isExtendableEnd" })]
        public sealed override bool isExtendableEnd()
        {
            // initShim is copied into a local once, so the null check and the call use the same
            // reference even if a constructor clears the field in between. During construction the
            // shim returns either the builder's explicit value or the computed base default; once
            // construction is finished, the stored field is returned.
            com.draravan.jopt.config.types.EventPillarNode.InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.isExtendableEnd();
            }

            return extendableEndValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOverwritingRouteTermination" })]
        public sealed override bool isOverwritingRouteTermination()
        {
            // This uses the same shim-first read as isExtendableEnd. A base default that calls
            // this accessor mid-construction gets the shim's resolved value, not the still-unset
            // field.
            com.draravan.jopt.config.types.EventPillarNode.InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.isOverwritingRouteTermination();
            }

            return overwritingRouteTerminationValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isSchedulableAfterWorkingHours" })]
        public sealed override bool isSchedulableAfterWorkingHours()
        {
            // Shim-first read for the after-working-hours flag. Outside construction this is a
            // plain field read.
            com.draravan.jopt.config.types.EventPillarNode.InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.isSchedulableAfterWorkingHours();
            }

            return schedulableAfterValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isSchedulableBeforeWorkingHours" })]
        public sealed override bool isSchedulableBeforeWorkingHours()
        {
            // Shim-first read for the before-working-hours flag. Outside construction this is a
            // plain field read.
            com.draravan.jopt.config.types.EventPillarNode.InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.isSchedulableBeforeWorkingHours();
            }

            return schedulableBeforeValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isTimeAdjustableAnchor" })]
        public sealed override bool isTimeAdjustableAnchor()
        {
            // Shim-first read for the time-adjustable-anchor flag. Outside construction this is a
            // plain field read.
            com.draravan.jopt.config.types.EventPillarNode.InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.isTimeAdjustableAnchor();
            }

            return timeAdjustableAnchorValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "onlyScheduledInCompany" })]
        public sealed override bool onlyScheduledInCompany()
        {
            // Shim-first read for the in-company flag. Outside construction this is a plain field
            // read.
            com.draravan.jopt.config.types.EventPillarNode.InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.onlyScheduledInCompany();
            }

            return onlyScheduledInCompanyValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/EventPillarNode;")]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public static com.draravan.jopt.config.types.EventPillarNode of(java.util.Optional attachedResourceId)
        {
            // Only the id comes from the caller, and all six flags fall back to base defaults.
            // Passing an empty Optional produces a node equal to INSTANCE, so validate hands back
            // INSTANCE itself. The Optional reference must not be null, because the constructor
            // calls orElse on it.
            return validate(new EventPillarNode(attachedResourceId
            ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withIsExtendableEnd(bool value)
        {
            // Returning this when the value already matches avoids an allocation and keeps
            // reference identity. For example, withIsExtendableEnd(false) on a node whose flag is
            // false returns that same node.
            if (extendableEndValue == value)
            {
                return this;
            }

            // Every other field is copied through the seven-argument constructor, which computes
            // no defaults. validate then swaps in INSTANCE if the changed node happens to equal
            // it.
            return validate(new EventPillarNode(attachedResourceIdValue, onlyScheduledInCompanyValue, value, schedulableBeforeValue, schedulableAfterValue, overwritingRouteTerminationValue, timeAdjustableAnchorValue
            ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withIsOverwritingRouteTermination(bool value)
        {
            // This is the unchanged-value shortcut for the overwriting-route-termination flag.
            if (overwritingRouteTerminationValue == value)
            {
                return this;
            }

            // The argument order is id, onlyScheduledInCompany, extendableEnd, schedulableBefore,
            // schedulableAfter, overwritingRouteTermination, timeAdjustableAnchor. Here the new
            // value sits in the sixth position.
            return validate(new EventPillarNode(attachedResourceIdValue, onlyScheduledInCompanyValue, extendableEndValue, schedulableBeforeValue, schedulableAfterValue, value, timeAdjustableAnchorValue
            ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withIsSchedulableAfterWorkingHours(bool value)
        {
            // This is the unchanged-value shortcut for the after-working-hours flag.
            if (schedulableAfterValue == value)
            {
                return this;
            }

            // The new value goes in the fifth position, schedulableAfter. The other six are copied
            // from this node.
            return validate(new EventPillarNode(attachedResourceIdValue, onlyScheduledInCompanyValue, extendableEndValue, schedulableBeforeValue, value, overwritingRouteTerminationValue, timeAdjustableAnchorValue
            ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withIsSchedulableBeforeWorkingHours(bool value)
        {
            // This is the unchanged-value shortcut for the before-working-hours flag.
            if (schedulableBeforeValue == value)
            {
                return this;
            }

            // The new value goes in the fourth position, schedulableBefore. The other six are
            // copied from this node.
            return validate(new EventPillarNode(attachedResourceIdValue, onlyScheduledInCompanyValue, extendableEndValue, value, schedulableAfterValue, overwritingRouteTerminationValue, timeAdjustableAnchorValue
            ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withIsTimeAdjustableAnchor(bool value)
        {
            // This is the unchanged-value shortcut for the time-adjustable-anchor flag.
            if (timeAdjustableAnchorValue == value)
            {
                return this;
            }

            // The new value goes in the seventh and last position. The other six are copied from
            // this node.
            return validate(new EventPillarNode(attachedResourceIdValue, onlyScheduledInCompanyValue, extendableEndValue, schedulableBeforeValue, schedulableAfterValue, overwritingRouteTerminationValue, value
            ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withOnlyScheduledInCompany(bool value)
        {
            // This is the unchanged-value shortcut for the in-company flag.
            if (onlyScheduledInCompanyValue == value)
            {
                return this;
            }

            // The new value goes in the second position, right after the id. The other six are
            // copied from this node.
            return validate(new EventPillarNode(attachedResourceIdValue, value, extendableEndValue, schedulableBeforeValue, schedulableAfterValue, overwritingRouteTerminationValue, timeAdjustableAnchorValue
            ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static com.draravan.jopt.config.types.EventPillarNode.Builder builder()
        {
            // Each call returns a fresh builder with optBits at 0. The null argument only selects
            // the internal constructor overload and is ignored.
            return new EventPillarNode.Builder((com.draravan.jopt.config.types.EventPillarNode.Builder)null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal EventPillarNode(com.draravan.jopt.config.types.EventPillarNode.Builder builder, com.draravan.jopt.config.types.EventPillarNode unused) : this(builder)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static com.draravan.jopt.config.types.EventPillarNode Canonicalize(com.draravan.jopt.config.types.EventPillarNode node)
        {
            return validate(node);
        }

        // In the shown code this is called only by the static constructor, to create INSTANCE. The
        // id stays null, and each flag is read from its base default through the shim.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private EventPillarNode()
        {
            // The shim is installed before any default is read, so that any accessor call made
            // while a base default is computed is routed to the shim. The fence that follows keeps
            // this write ordered before those reads.
            initShim = new EventPillarNode.InitShim(this, (com.draravan.jopt.config.types.EventPillarNode.InitShim)null);
            System.Threading.Thread.MemoryBarrier();
            attachedResourceIdValue = null;
            // Defaults are resolved in this fixed order. If a base default reads a flag that has
            // not been resolved yet, the shim computes that flag first, and the later line then
            // just returns the cached value.
            onlyScheduledInCompanyValue = initShim.onlyScheduledInCompany();
            extendableEndValue = initShim.isExtendableEnd();
            schedulableBeforeValue = initShim.isSchedulableBeforeWorkingHours();
            schedulableAfterValue = initShim.isSchedulableAfterWorkingHours();
            overwritingRouteTerminationValue = initShim.isOverwritingRouteTermination();
            timeAdjustableAnchorValue = initShim.isTimeAdjustableAnchor();
            // Clearing the shim ends construction mode. From here on, each flag accessor returns
            // its field.
            initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        private EventPillarNode(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
        {
            // Same setup as the no-arg constructor: the shim must be in place before anything
            // below can trigger a base default.
            initShim = new EventPillarNode.InitShim(this, (com.draravan.jopt.config.types.EventPillarNode.InitShim)null);
            System.Threading.Thread.MemoryBarrier();
            // The id is copied as stored, so a builder whose id was never set gives null here.
            attachedResourceIdValue = EventPillarNode.Builder.ReadAttachedResourceId(builder);
            // Explicit builder values are pushed into the shim before any default is read. This
            // marks those flags final, so a base default that reads one of them sees the caller's
            // value rather than a computed one.
            if (EventPillarNode.Builder.ReadOnlyScheduledInCompanyIsSet(builder))
            {
                initShim.onlyScheduledInCompany(EventPillarNode.Builder.ReadOnlyScheduledInCompanyValue(builder));
            }

            if (EventPillarNode.Builder.ReadExtendableEndIsSet(builder))
            {
                initShim.isExtendableEnd(EventPillarNode.Builder.ReadExtendableEndValue(builder));
            }

            if (EventPillarNode.Builder.ReadSchedulableBeforeWorkingHoursIsSet(builder))
            {
                initShim.isSchedulableBeforeWorkingHours(EventPillarNode.Builder.ReadSchedulableBeforeWorkingHoursValue(builder));
            }

            if (EventPillarNode.Builder.ReadSchedulableAfterWorkingHoursIsSet(builder))
            {
                initShim.isSchedulableAfterWorkingHours(EventPillarNode.Builder.ReadSchedulableAfterWorkingHoursValue(builder));
            }

            if (EventPillarNode.Builder.ReadOverwritingRouteTerminationIsSet(builder))
            {
                initShim.isOverwritingRouteTermination(EventPillarNode.Builder.ReadOverwritingRouteTerminationValue(builder));
            }

            if (EventPillarNode.Builder.ReadTimeAdjustableAnchorIsSet(builder))
            {
                initShim.isTimeAdjustableAnchor(EventPillarNode.Builder.ReadTimeAdjustableAnchorValue(builder));
            }

            // Now each flag is pulled from the shim: explicitly set flags return their stored
            // value, and unset ones are computed from the base default on first request. For
            // example, a builder that set only isExtendableEnd(true) yields extendableEndValue
            // true, while the other five flags come from the base.
            onlyScheduledInCompanyValue = initShim.onlyScheduledInCompany();
            extendableEndValue = initShim.isExtendableEnd();
            schedulableBeforeValue = initShim.isSchedulableBeforeWorkingHours();
            schedulableAfterValue = initShim.isSchedulableAfterWorkingHours();
            overwritingRouteTerminationValue = initShim.isOverwritingRouteTermination();
            timeAdjustableAnchorValue = initShim.isTimeAdjustableAnchor();
            // From this point the accessors stop routing through the shim. The fence keeps the
            // cleared field and the filled values ordered before later use of the node.
            initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }

        // Every value is taken from the caller, so no default is computed here. The with-methods
        // use this constructor to copy a node with one field changed.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0 })]
        [RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)246, (byte)0, (byte)0 })]
        private EventPillarNode([Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] string attachedResourceId, bool onlyScheduledInCompany, bool isExtendableEnd, bool isSchedulableBeforeWorkingHours, bool isSchedulableAfterWorkingHours, bool isOverwritingRouteTermination, bool isTimeAdjustableAnchor)
        {
            // The shim is set and cleared around the assignments, but none of the assignments read
            // it.
            initShim = new EventPillarNode.InitShim(this, (com.draravan.jopt.config.types.EventPillarNode.InitShim)null);
            attachedResourceIdValue = attachedResourceId;
            onlyScheduledInCompanyValue = onlyScheduledInCompany;
            extendableEndValue = isExtendableEnd;
            schedulableBeforeValue = isSchedulableBeforeWorkingHours;
            schedulableAfterValue = isSchedulableAfterWorkingHours;
            overwritingRouteTerminationValue = isOverwritingRouteTermination;
            timeAdjustableAnchorValue = isTimeAdjustableAnchor;
            initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }

        // Builds a node from an optional id alone, used by of(Optional). The flags come from base
        // defaults exactly as in the no-arg constructor.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        private EventPillarNode(java.util.Optional attachedResourceId)
        {
            initShim = new EventPillarNode.InitShim(this, (com.draravan.jopt.config.types.EventPillarNode.InitShim)null);
            System.Threading.Thread.MemoryBarrier();
            // orElse(null) turns an empty Optional into a null id. A null Optional reference fails
            // at this call.
            attachedResourceIdValue = (string)(object)attachedResourceId.orElse((object)null);
            onlyScheduledInCompanyValue = initShim.onlyScheduledInCompany();
            extendableEndValue = initShim.isExtendableEnd();
            schedulableBeforeValue = initShim.isSchedulableBeforeWorkingHours();
            schedulableAfterValue = initShim.isSchedulableAfterWorkingHours();
            overwritingRouteTerminationValue = initShim.isOverwritingRouteTermination();
            timeAdjustableAnchorValue = initShim.isTimeAdjustableAnchor();
            initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }

        // Compares all seven values; the int parameter is ignored. The id is compared with
        // Objects.equals, so two null ids count as equal.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0 })]
        private bool equalTo(int synthetic, EventPillarNode another)
        {
            // The comparison short-circuits at the first differing field. The id is checked first,
            // then the flags in constructor argument order.
            if (java.util.Objects.equals((object)attachedResourceIdValue, (object)another.attachedResourceIdValue) && onlyScheduledInCompanyValue == another.onlyScheduledInCompanyValue && extendableEndValue == another.extendableEndValue && schedulableBeforeValue == another.schedulableBeforeValue && schedulableAfterValue == another.schedulableAfterValue && overwritingRouteTerminationValue == another.overwritingRouteTerminationValue && timeAdjustableAnchorValue == another.timeAdjustableAnchorValue)
            {
                return true;
            }

            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        private static com.draravan.jopt.config.types.EventPillarNode validate(com.draravan.jopt.config.types.EventPillarNode instance)
        {
            // INSTANCE is still null while the static constructor runs, so that first call returns
            // its argument unchanged, and that argument then becomes INSTANCE. Later calls return
            // INSTANCE for any argument equal to it.
            if ((object)INSTANCE != null && INSTANCE.equalTo(0, instance))
            {
                return INSTANCE;
            }

            // A node not equal to INSTANCE is returned as given. Two equal non-default nodes
            // therefore remain separate objects.
            return instance;
        }

        // The runtime runs this before any static member is used or any instance is created, so
        // every factory and with-method sees a non-null INSTANCE.
        static EventPillarNode()
        {
            // The no-arg constructor resolves every default. Passing the result through validate
            // leaves it unchanged, because INSTANCE is null at this moment.
            INSTANCE = validate(new EventPillarNode());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withAttachedResourceId(string value)
        {
            // Null is rejected with a NullPointerException naming attachedResourceId. Clearing the
            // id needs the Optional overload.
            value = (string)(object)java.util.Objects.requireNonNull((object)value, "attachedResourceId");
            // Equal ids return this. For example, withAttachedResourceId("r1") on a node whose id
            // is already "r1" allocates nothing.
            if (java.util.Objects.equals((object)attachedResourceIdValue, (object)value))
            {
                return this;
            }

            return validate(new com.draravan.jopt.config.types.EventPillarNode(value, onlyScheduledInCompanyValue, extendableEndValue, schedulableBeforeValue, schedulableAfterValue, overwritingRouteTerminationValue, timeAdjustableAnchorValue));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/EventPillarNode;")]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        public com.draravan.jopt.config.types.EventPillarNode withAttachedResourceId(java.util.Optional optional)
        {
            // An empty Optional maps to null, so this overload can clear the id. Clearing an
            // already null id returns this through the equality check below.
            string value = (string)(object)optional.orElse((object)null);
            if (java.util.Objects.equals((object)attachedResourceIdValue, (object)value))
            {
                return this;
            }

            return validate(new com.draravan.jopt.config.types.EventPillarNode(value, onlyScheduledInCompanyValue, extendableEndValue, schedulableBeforeValue, schedulableAfterValue, overwritingRouteTerminationValue, timeAdjustableAnchorValue));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        [RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)246, (byte)0, (byte)0 })]
        public sealed override bool equals([Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
        {
            // The reference check makes comparing a node with itself cheap. Otherwise the other
            // object must be an EventPillarNode, so a Json holder or any other implementation of
            // the base type never compares equal.
            if ((object)this == another)
            {
                return true;
            }

            // The cast is safe here because the is test precedes it within the same
            // short-circuited condition.
            if (another is EventPillarNode && equalTo(0, (EventPillarNode)another))
            {
                return true;
            }

            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Each field is folded in as h = h * 33 + fieldHash, written as h + (h << 5) +
            // fieldHash, starting from 5381. Objects.hashCode gives 0 for a null id, and
            // Booleans.hashCode gives 1231 for true and 1237 for false. With a null id the first
            // step gives 5381 + 172192 + 0 = 177573, and a false in-company flag then gives 177573
            // * 33 + 1237 = 5861146.
            int h = 5381;
            h += (h << 5) + java.util.Objects.hashCode((object)attachedResourceIdValue);
            h += (h << 5) + com.google.common.primitives.Booleans.hashCode(onlyScheduledInCompanyValue);
            h += (h << 5) + com.google.common.primitives.Booleans.hashCode(extendableEndValue);
            h += (h << 5) + com.google.common.primitives.Booleans.hashCode(schedulableBeforeValue);
            h += (h << 5) + com.google.common.primitives.Booleans.hashCode(schedulableAfterValue);
            h += (h << 5) + com.google.common.primitives.Booleans.hashCode(overwritingRouteTerminationValue);
            h += (h << 5) + com.google.common.primitives.Booleans.hashCode(timeAdjustableAnchorValue);
            // Later steps exceed the int range and wrap as ordinary unchecked int arithmetic. This
            // uses the same seven fields as equalTo, so equal nodes hash alike.
            return h;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // omitNullValues drops the attachedResourceId entry when the id is null. The six flags
            // are primitives, so they are always listed, in constructor argument order.
            return com.google.common.@base.MoreObjects.toStringHelper("EventPillarNode").omitNullValues().@add("attachedResourceId", (object)attachedResourceIdValue).@add("onlyScheduledInCompany", onlyScheduledInCompanyValue).@add("isExtendableEnd", extendableEndValue).@add("isSchedulableBeforeWorkingHours", schedulableBeforeValue).@add("isSchedulableAfterWorkingHours", schedulableAfterValue).@add("isOverwritingRouteTermination", overwritingRouteTerminationValue).@add("isTimeAdjustableAnchor", timeAdjustableAnchorValue).toString();
        }

        // Jackson uses this as a delegating creator. It first binds the incoming JSON into a Json
        // holder, then this method forwards to a builder only the properties whose IsSet flag is
        // true.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Obsolete]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static com.draravan.jopt.config.types.EventPillarNode fromJson(com.draravan.jopt.config.types.EventPillarNode.Json json)
        {
            // Properties absent from the JSON stay unset on the builder, so build fills those
            // flags from base defaults and leaves the id null.
            EventPillarNode.Builder result = builder();
            if (json.attachedResourceIdIsSet)
            {
                // This calls the Optional overload of the builder. A present Optional sets the id,
                // and an empty one records the id as set but null.
                result.attachedResourceId(json.attachedResourceIdValue);
            }

            if (json.onlyScheduledInCompanyIsSet)
            {
                result.onlyScheduledInCompany(json.onlyScheduledInCompanyValue);
            }

            if (json.isExtendableEndIsSet)
            {
                result.isExtendableEnd(json.extendableEndValue);
            }

            if (json.isSchedulableBeforeWorkingHoursIsSet)
            {
                result.isSchedulableBeforeWorkingHours(json.schedulableBeforeValue);
            }

            if (json.isSchedulableAfterWorkingHoursIsSet)
            {
                result.isSchedulableAfterWorkingHours(json.schedulableAfterValue);
            }

            if (json.isOverwritingRouteTerminationIsSet)
            {
                result.isOverwritingRouteTermination(json.overwritingRouteTerminationValue);
            }

            if (json.isTimeAdjustableAnchorIsSet)
            {
                result.isTimeAdjustableAnchor(json.timeAdjustableAnchorValue);
            }

            // build goes through Canonicalize, so a JSON object with none of these properties
            // deserializes to INSTANCE itself.
            return result.build();
        }

        // Returns the shared default node without allocating anything.
        public static com.draravan.jopt.config.types.EventPillarNode of()
        {
            return INSTANCE;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] { (Modifiers)0 })]
        internal static com.draravan.jopt.config.types.EventPillarNode copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEventPillarNode instance)
        {
            // An existing EventPillarNode is immutable, so it is returned as is. Any other
            // implementation is copied by reading its seven accessors into a builder.
            if ((object)instance is EventPillarNode)
            {
                return (com.draravan.jopt.config.types.EventPillarNode)(object)instance;
            }

            // Every attribute is set explicitly here, so no base default is consulted for the
            // copy. A Json holder passed in fails at the first accessor, which throws
            // UnsupportedOperationException.
            return builder().attachedResourceId(instance.attachedResourceId()).onlyScheduledInCompany(instance.onlyScheduledInCompany()).isExtendableEnd(instance.isExtendableEnd()).isSchedulableBeforeWorkingHours(instance.isSchedulableBeforeWorkingHours()).isSchedulableAfterWorkingHours(instance.isSchedulableAfterWorkingHours()).isOverwritingRouteTermination(instance.isOverwritingRouteTermination()).isTimeAdjustableAnchor(instance.isTimeAdjustableAnchor()).build();
        }

        // These six static bridges give InitShim access to the base-class implementation of each
        // flag. The bridge is needed because this class's own overrides would route to the shim or
        // return the field, not the default.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static bool ReadOnlyScheduledInCompany(com.draravan.jopt.config.types.EventPillarNode node)
        {
            return node.BaseOnlyScheduledInCompany();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static bool ReadExtendableEnd(com.draravan.jopt.config.types.EventPillarNode node)
        {
            return node.BaseExtendableEnd();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static bool ReadSchedulableBeforeWorkingHours(com.draravan.jopt.config.types.EventPillarNode node)
        {
            return node.BaseSchedulableBeforeWorkingHours();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static bool ReadSchedulableAfterWorkingHours(com.draravan.jopt.config.types.EventPillarNode node)
        {
            return node.BaseSchedulableAfterWorkingHours();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static bool ReadOverwritingRouteTermination(com.draravan.jopt.config.types.EventPillarNode node)
        {
            return node.BaseOverwritingRouteTermination();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static bool ReadTimeAdjustableAnchor(com.draravan.jopt.config.types.EventPillarNode node)
        {
            return node.BaseTimeAdjustableAnchor();
        }

        // The base. call skips this class's override and runs the base class's own implementation,
        // which is where an unset flag's default comes from.
        internal bool BaseOnlyScheduledInCompany()
        {
            return base.onlyScheduledInCompany();
        }

        // Reached through ReadExtendableEnd only when the shim has no explicit value for
        // isExtendableEnd.
        internal bool BaseExtendableEnd()
        {
            return base.isExtendableEnd();
        }

        internal bool BaseSchedulableBeforeWorkingHours()
        {
            return base.isSchedulableBeforeWorkingHours();
        }

        internal bool BaseSchedulableAfterWorkingHours()
        {
            return base.isSchedulableAfterWorkingHours();
        }

        internal bool BaseOverwritingRouteTermination()
        {
            return base.isOverwritingRouteTermination();
        }

        internal bool BaseTimeAdjustableAnchor()
        {
            return base.isTimeAdjustableAnchor();
        }

        // Strict one-shot builder: each attribute may be set at most once. optBits records which
        // attributes were set, so the node constructor can tell an explicit false from an unset
        // flag. build can be called more than once, and each call constructs a new node from the
        // current fields.
        [SourceFile((string)null)]
        public sealed class Builder : java.lang.Object
        {
            /// <summary>
            /// There is one bit per attribute, powers of two from 1 to 64, so all seven fit in the
            /// low seven bits of optBits. For example, setting the id and isExtendableEnd gives
            /// optBits 1 | 4 = 5.
            /// </summary>
            private const long OPT_BIT_ATTACHED_RESOURCE_ID = 1L;

            private const long OPT_BIT_ONLY_SCHEDULED_IN_COMPANY = 2L;

            private const long OPT_BIT_IS_EXTENDABLE_END = 4L;

            private const long OPT_BIT_IS_SCHEDULABLE_BEFORE_WORKING_HOURS = 8L;

            private const long OPT_BIT_IS_SCHEDULABLE_AFTER_WORKING_HOURS = 16L;

            private const long OPT_BIT_IS_OVERWRITING_ROUTE_TERMINATION = 32L;

            private const long OPT_BIT_IS_TIME_ADJUSTABLE_ANCHOR = 64L;

            /// <summary>
            /// Starts at 0 with nothing set. Bits are only ever added, never cleared, so an
            /// attribute stays set for the builder's lifetime.
            /// </summary>
            private long optBits;

            /// <summary>
            /// Holds null until an id is set, and also after the Optional setter receives an empty
            /// Optional. The id's set bit, not this value, records whether the id was given.
            /// </summary>
            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private string attachedResourceIdValue;

            private bool onlyScheduledInCompanyValue;

            private bool extendableEndValue;

            private bool schedulableBeforeValue;

            private bool schedulableAfterValue;

            private bool overwritingRouteTerminationValue;

            private bool timeAdjustableAnchorValue;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/EventPillarNode$Builder;")]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "attachedResourceId" })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder attachedResourceId(java.util.Optional attachedResourceId)
            {
                // Throws IllegalStateException if the id was already set through either overload,
                // since both share bit 1.
                checkNotIsSet(attachedResourceIdIsSet(), "attachedResourceId");
                // An empty Optional stores null but still sets bit 1, so a second id call fails
                // even though the stored id is null.
                attachedResourceIdValue = (string)(object)attachedResourceId.orElse((object)null);
                optBits |= 1L;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public com.draravan.jopt.config.types.EventPillarNode build()
            {
                // Builds through the private builder constructor, then canonicalizes. A builder
                // with no attributes set returns INSTANCE.
                return EventPillarNode.Canonicalize(new EventPillarNode(this, (com.draravan.jopt.config.types.EventPillarNode)null));
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
            }

            /// <summary>
            /// Tests bit 1, OPT_BIT_ATTACHED_RESOURCE_ID.
            /// </summary>
            private bool attachedResourceIdIsSet()
            {
                if ((optBits & 1L) != 0L)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Throws IllegalStateException with a message naming the attribute when isSet is true,
            /// and returns normally otherwise. The check runs before any field is written, so a
            /// rejected call leaves the builder unchanged.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0 })]
            private static void checkNotIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    string message = java.lang.String.instancehelper_concat("Builder of EventPillarNode is strict, attribute is already set: ", name);
                    throw new java.lang.IllegalStateException(message);
                }
            }

            /// <summary>
            /// Tests bit 4, OPT_BIT_IS_EXTENDABLE_END. Some of these checks use the literal and
            /// others the named constant, but the values are the same.
            /// </summary>
            private bool isExtendableEndIsSet()
            {
                if ((optBits & 4L) != 0L)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Tests bit 32, OPT_BIT_IS_OVERWRITING_ROUTE_TERMINATION.
            /// </summary>
            private bool isOverwritingRouteTerminationIsSet()
            {
                if ((optBits & OPT_BIT_IS_OVERWRITING_ROUTE_TERMINATION) != 0L)
                {
                    return true;
                }

                return false;
            }

            private bool isSchedulableAfterWorkingHoursIsSet()
            {
                if ((optBits & OPT_BIT_IS_SCHEDULABLE_AFTER_WORKING_HOURS) != 0L)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Tests bit 8, OPT_BIT_IS_SCHEDULABLE_BEFORE_WORKING_HOURS.
            /// </summary>
            private bool isSchedulableBeforeWorkingHoursIsSet()
            {
                if ((optBits & 8L) != 0L)
                {
                    return true;
                }

                return false;
            }

            private bool isTimeAdjustableAnchorIsSet()
            {
                if ((optBits & OPT_BIT_IS_TIME_ADJUSTABLE_ANCHOR) != 0L)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Tests bit 2, OPT_BIT_ONLY_SCHEDULED_IN_COMPANY.
            /// </summary>
            private bool onlyScheduledInCompanyIsSet()
            {
                if ((optBits & 2L) != 0L)
                {
                    return true;
                }

                return false;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder attachedResourceId(string attachedResourceId)
            {
                // Shares the set check with the Optional overload, so mixing the two overloads
                // still counts as setting the id twice.
                checkNotIsSet(attachedResourceIdIsSet(), "attachedResourceId");
                // Unlike the Optional overload, null is rejected with a NullPointerException
                // before anything is stored, so a failed call leaves optBits unchanged.
                attachedResourceIdValue = (string)(object)java.util.Objects.requireNonNull((object)attachedResourceId, "attachedResourceId");
                optBits |= 1L;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "onlyScheduledInCompany" })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder onlyScheduledInCompany(bool onlyScheduledInCompany)
            {
                // A second call throws even if it passes the same value. Setting false still marks
                // the flag as set, which prevents the base default from being used.
                checkNotIsSet(onlyScheduledInCompanyIsSet(), "onlyScheduledInCompany");
                onlyScheduledInCompanyValue = onlyScheduledInCompany;
                optBits |= 2L;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isExtendableEnd" })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder isExtendableEnd(bool isExtendableEnd)
            {
                // Bit 4. Once it is set, the node constructor hands this value to the shim instead
                // of computing the default.
                checkNotIsSet(isExtendableEndIsSet(), "isExtendableEnd");
                extendableEndValue = isExtendableEnd;
                optBits |= 4L;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isSchedulableBeforeWorkingHours" })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder isSchedulableBeforeWorkingHours(bool isSchedulableBeforeWorkingHours)
            {
                // Bit 8. Same strict one-time rule as the other setters.
                checkNotIsSet(isSchedulableBeforeWorkingHoursIsSet(), "isSchedulableBeforeWorkingHours");
                schedulableBeforeValue = isSchedulableBeforeWorkingHours;
                optBits |= 8L;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isSchedulableAfterWorkingHours" })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder isSchedulableAfterWorkingHours(bool isSchedulableAfterWorkingHours)
            {
                // Bit 16. Same strict one-time rule as the other setters.
                checkNotIsSet(isSchedulableAfterWorkingHoursIsSet(), "isSchedulableAfterWorkingHours");
                schedulableAfterValue = isSchedulableAfterWorkingHours;
                optBits |= OPT_BIT_IS_SCHEDULABLE_AFTER_WORKING_HOURS;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOverwritingRouteTermination" })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder isOverwritingRouteTermination(bool isOverwritingRouteTermination)
            {
                // Bit 32. Same strict one-time rule as the other setters.
                checkNotIsSet(isOverwritingRouteTerminationIsSet(), "isOverwritingRouteTermination");
                overwritingRouteTerminationValue = isOverwritingRouteTermination;
                optBits |= OPT_BIT_IS_OVERWRITING_ROUTE_TERMINATION;
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isTimeAdjustableAnchor" })]
            public com.draravan.jopt.config.types.EventPillarNode.Builder isTimeAdjustableAnchor(bool isTimeAdjustableAnchor)
            {
                // Bit 64, the highest bit in use. Same strict one-time rule as the other setters.
                checkNotIsSet(isTimeAdjustableAnchorIsSet(), "isTimeAdjustableAnchor");
                timeAdjustableAnchorValue = isTimeAdjustableAnchor;
                optBits |= OPT_BIT_IS_TIME_ADJUSTABLE_ANCHOR;
                return this;
            }

            /// <summary>
            /// These static readers give the node's builder constructor access to the builder's
            /// private state. The IsSet readers report the optBits bit, and the Value readers
            /// return the stored field, which matters only when its bit is set.
            /// </summary>
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static string ReadAttachedResourceId(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.attachedResourceIdValue;
            }

            /// <summary>
            /// Tells the node constructor whether to push the in-company value into the shim or
            /// leave it to the base default.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadOnlyScheduledInCompanyIsSet(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.onlyScheduledInCompanyIsSet();
            }

            /// <summary>
            /// Returns the stored value, which is false by default if the flag was never set. The
            /// constructor reads it only after the IsSet check.
            /// </summary>
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadOnlyScheduledInCompanyValue(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.onlyScheduledInCompanyValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadExtendableEndIsSet(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.isExtendableEndIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadExtendableEndValue(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.extendableEndValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadSchedulableBeforeWorkingHoursIsSet(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.isSchedulableBeforeWorkingHoursIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadSchedulableBeforeWorkingHoursValue(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.schedulableBeforeValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadSchedulableAfterWorkingHoursIsSet(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.isSchedulableAfterWorkingHoursIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadSchedulableAfterWorkingHoursValue(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.schedulableAfterValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadOverwritingRouteTerminationIsSet(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.isOverwritingRouteTerminationIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadOverwritingRouteTerminationValue(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.overwritingRouteTerminationValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadTimeAdjustableAnchorIsSet(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.isTimeAdjustableAnchorIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadTimeAdjustableAnchorValue(com.draravan.jopt.config.types.EventPillarNode.Builder builder)
            {
                return builder.timeAdjustableAnchorValue;
            }

            /// <summary>
            /// Ignores its argument and runs the private constructor. This is the path builder()
            /// uses to create a builder.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(com.draravan.jopt.config.types.EventPillarNode.Builder unused) : this()
            {
            }
        }

        // Per-construction helper that resolves each flag once. A value is either pushed in by the
        // builder constructor or computed on first request from the base-class default through
        // owner. Each flag has its own stage byte, so a default that asks for another flag
        // triggers that computation first, and a request for a flag already mid-computation is
        // reported as a cycle.
        [InnerClass((string)null, Modifiers.Private | Modifiers.Final)]
        [SourceFile((string)null)]
        internal sealed class InitShim : java.lang.Object
        {
            /// <summary>
            /// Each Stage/Value pair belongs to one flag. The Value is meaningful only once its
            /// stage is 1.
            /// </summary>
            private byte onlyScheduledInCompanyBuildStage;

            private bool onlyScheduledInCompanyValue;

            private byte isExtendableEndBuildStage;

            private bool extendableEndValue;

            private byte isSchedulableBeforeWorkingHoursBuildStage;

            private bool schedulableBeforeValue;

            private byte isSchedulableAfterWorkingHoursBuildStage;

            private bool schedulableAfterValue;

            private byte isOverwritingRouteTerminationBuildStage;

            private bool overwritingRouteTerminationValue;

            private byte isTimeAdjustableAnchorBuildStage;

            private bool timeAdjustableAnchorValue;

            /// <summary>
            /// The node under construction. Defaults are read from it through the static Read
            /// bridges.
            /// </summary>
            [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
            internal EventPillarNode owner;

            /// <summary>
            /// Ignores its second argument and delegates to the private constructor. The node
            /// constructors use this to create their shim.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal InitShim(EventPillarNode owner, com.draravan.jopt.config.types.EventPillarNode.InitShim unused) : this(owner)
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isExtendableEnd()
            {
                // A stage of 255 here means this read came back to itself while its own default
                // was being computed. For example, a base default for isExtendableEnd might read
                // isTimeAdjustableAnchor, whose default reads isExtendableEnd again. The message
                // lists every attribute still mid-computation.
                if (isExtendableEndBuildStage == STAGE_INITIALIZING)
                {
                    string message = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }

                // On the first request the stage is marked in progress, the value is computed from
                // the base default, and the stage is then marked final. Marking it before the base
                // call is what makes the re-entry check above possible.
                if (isExtendableEndBuildStage == STAGE_UNINITIALIZED)
                {
                    isExtendableEndBuildStage = STAGE_INITIALIZING;
                    extendableEndValue = EventPillarNode.ReadExtendableEnd(owner);
                    isExtendableEndBuildStage = STAGE_INITIALIZED;
                }

                // Once the stage is final, later requests return the cached value without calling
                // the base again.
                return extendableEndValue;
            }

            /// <summary>
            /// Receives an explicit value from the builder and marks the flag final, so the base
            /// default is never consulted for it.
            /// </summary>
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            internal void isExtendableEnd(bool isExtendableEnd)
            {
                extendableEndValue = isExtendableEnd;
                isExtendableEndBuildStage = STAGE_INITIALIZED;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isOverwritingRouteTermination()
            {
                // Cycle check for the overwriting-route-termination flag, as in isExtendableEnd.
                if (isOverwritingRouteTerminationBuildStage == STAGE_INITIALIZING)
                {
                    string message = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }

                // Computes the overwriting-route-termination default once and caches it.
                if (isOverwritingRouteTerminationBuildStage == STAGE_UNINITIALIZED)
                {
                    isOverwritingRouteTerminationBuildStage = STAGE_INITIALIZING;
                    overwritingRouteTerminationValue = EventPillarNode.ReadOverwritingRouteTermination(owner);
                    isOverwritingRouteTerminationBuildStage = STAGE_INITIALIZED;
                }

                return overwritingRouteTerminationValue;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            internal void isOverwritingRouteTermination(bool isOverwritingRouteTermination)
            {
                overwritingRouteTerminationValue = isOverwritingRouteTermination;
                isOverwritingRouteTerminationBuildStage = STAGE_INITIALIZED;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isSchedulableAfterWorkingHours()
            {
                // Cycle check for the after-working-hours flag.
                if (isSchedulableAfterWorkingHoursBuildStage == STAGE_INITIALIZING)
                {
                    string message = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }

                if (isSchedulableAfterWorkingHoursBuildStage == STAGE_UNINITIALIZED)
                {
                    isSchedulableAfterWorkingHoursBuildStage = STAGE_INITIALIZING;
                    schedulableAfterValue = EventPillarNode.ReadSchedulableAfterWorkingHours(owner);
                    isSchedulableAfterWorkingHoursBuildStage = STAGE_INITIALIZED;
                }

                return schedulableAfterValue;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            internal void isSchedulableAfterWorkingHours(bool isSchedulableAfterWorkingHours)
            {
                schedulableAfterValue = isSchedulableAfterWorkingHours;
                isSchedulableAfterWorkingHoursBuildStage = STAGE_INITIALIZED;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isSchedulableBeforeWorkingHours()
            {
                // Cycle check for the before-working-hours flag.
                if (isSchedulableBeforeWorkingHoursBuildStage == STAGE_INITIALIZING)
                {
                    string message = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }

                if (isSchedulableBeforeWorkingHoursBuildStage == STAGE_UNINITIALIZED)
                {
                    isSchedulableBeforeWorkingHoursBuildStage = STAGE_INITIALIZING;
                    schedulableBeforeValue = EventPillarNode.ReadSchedulableBeforeWorkingHours(owner);
                    isSchedulableBeforeWorkingHoursBuildStage = STAGE_INITIALIZED;
                }

                return schedulableBeforeValue;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            internal void isSchedulableBeforeWorkingHours(bool isSchedulableBeforeWorkingHours)
            {
                schedulableBeforeValue = isSchedulableBeforeWorkingHours;
                isSchedulableBeforeWorkingHoursBuildStage = STAGE_INITIALIZED;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isTimeAdjustableAnchor()
            {
                // Cycle check for the time-adjustable-anchor flag.
                if (isTimeAdjustableAnchorBuildStage == STAGE_INITIALIZING)
                {
                    string message = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }

                if (isTimeAdjustableAnchorBuildStage == STAGE_UNINITIALIZED)
                {
                    isTimeAdjustableAnchorBuildStage = STAGE_INITIALIZING;
                    timeAdjustableAnchorValue = EventPillarNode.ReadTimeAdjustableAnchor(owner);
                    isTimeAdjustableAnchorBuildStage = STAGE_INITIALIZED;
                }

                return timeAdjustableAnchorValue;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            internal void isTimeAdjustableAnchor(bool isTimeAdjustableAnchor)
            {
                timeAdjustableAnchorValue = isTimeAdjustableAnchor;
                isTimeAdjustableAnchorBuildStage = STAGE_INITIALIZED;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool onlyScheduledInCompany()
            {
                // Cycle check for the in-company flag. This flag is the first one the constructors
                // request, so a cycle often shows up here first.
                if (onlyScheduledInCompanyBuildStage == STAGE_INITIALIZING)
                {
                    string message = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }

                if (onlyScheduledInCompanyBuildStage == STAGE_UNINITIALIZED)
                {
                    onlyScheduledInCompanyBuildStage = STAGE_INITIALIZING;
                    onlyScheduledInCompanyValue = EventPillarNode.ReadOnlyScheduledInCompany(owner);
                    onlyScheduledInCompanyBuildStage = STAGE_INITIALIZED;
                }

                return onlyScheduledInCompanyValue;
            }

            /// <summary>
            /// Explicit in-company value from the builder. It is marked final so a default never
            /// overrides it.
            /// </summary>
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            internal void onlyScheduledInCompany(bool onlyScheduledInCompany)
            {
                onlyScheduledInCompanyValue = onlyScheduledInCompany;
                onlyScheduledInCompanyBuildStage = STAGE_INITIALIZED;
            }

            /// <summary>
            /// All six stages start at 0, so every flag is pending until it is either set
            /// explicitly or requested.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] { Modifiers.Final | Modifiers.Synthetic })]
            private InitShim(EventPillarNode owner)
            {
                this.owner = owner;
                onlyScheduledInCompanyBuildStage = STAGE_UNINITIALIZED;
                isExtendableEndBuildStage = STAGE_UNINITIALIZED;
                isSchedulableBeforeWorkingHoursBuildStage = STAGE_UNINITIALIZED;
                isSchedulableAfterWorkingHoursBuildStage = STAGE_UNINITIALIZED;
                isOverwritingRouteTerminationBuildStage = STAGE_UNINITIALIZED;
                isTimeAdjustableAnchorBuildStage = STAGE_UNINITIALIZED;
            }

            /// <summary>
            /// Collects every attribute whose stage is 255 at the moment of the throw, in a fixed
            /// order, and appends the list's text form. For example, a cycle between
            /// isExtendableEnd and isTimeAdjustableAnchor yields a message ending in "cycle
            /// [isExtendableEnd, isTimeAdjustableAnchor]".
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatInitCycleMessage()
            {
                java.util.ArrayList attributes = new java.util.ArrayList();
                // More than one attribute can be in progress at once, because a default being
                // computed can start another default's computation.
                if (onlyScheduledInCompanyBuildStage == STAGE_INITIALIZING)
                {
                    ((java.util.List)attributes).@add((object)"onlyScheduledInCompany");
                }

                if (isExtendableEndBuildStage == STAGE_INITIALIZING)
                {
                    ((java.util.List)attributes).@add((object)"isExtendableEnd");
                }

                if (isSchedulableBeforeWorkingHoursBuildStage == STAGE_INITIALIZING)
                {
                    ((java.util.List)attributes).@add((object)"isSchedulableBeforeWorkingHours");
                }

                if (isSchedulableAfterWorkingHoursBuildStage == STAGE_INITIALIZING)
                {
                    ((java.util.List)attributes).@add((object)"isSchedulableAfterWorkingHours");
                }

                if (isOverwritingRouteTerminationBuildStage == STAGE_INITIALIZING)
                {
                    ((java.util.List)attributes).@add((object)"isOverwritingRouteTermination");
                }

                if (isTimeAdjustableAnchorBuildStage == STAGE_INITIALIZING)
                {
                    ((java.util.List)attributes).@add((object)"isTimeAdjustableAnchor");
                }

                // ArrayList's text form gives the bracketed, comma-separated list.
                return java.lang.String.instancehelper_concat("Cannot build EventPillarNode, attribute initializers form cycle ", java.lang.String.valueOf((object)attributes));
            }
        }

        // Mutable holder that Jackson fills during deserialization. For each property it records
        // both the value and whether the JSON supplied it, and fromJson then turns it into a node.
        // Field auto-detection is switched off, so Jackson binds properties only through the
        // annotated setters.
        [System.Obsolete]
        [SourceFile((string)null)]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEventPillarNode
        {
            // Starts as an empty Optional from the constructor. The paired IsSet flag, not
            // emptiness, decides whether fromJson passes the id on.
            [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal java.util.Optional attachedResourceIdValue;

            // Stays false unless setAttachedResourceId receives a non-null Optional.
            internal bool attachedResourceIdIsSet;

            // Each Value/IsSet pair stays false/false until Jackson calls the matching setter.
            internal bool onlyScheduledInCompanyValue;

            internal bool onlyScheduledInCompanyIsSet;

            internal bool extendableEndValue;

            internal bool isExtendableEndIsSet;

            internal bool schedulableBeforeValue;

            internal bool isSchedulableBeforeWorkingHoursIsSet;

            internal bool schedulableAfterValue;

            internal bool isSchedulableAfterWorkingHoursIsSet;

            internal bool overwritingRouteTerminationValue;

            internal bool isOverwritingRouteTerminationIsSet;

            internal bool timeAdjustableAnchorValue;

            internal bool isTimeAdjustableAnchorIsSet;

            // Only the id needs an explicit start value. The boolean fields begin as false.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
                attachedResourceIdValue = java.util.Optional.empty();
            }

            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "attachedResourceId" })]
            public void setAttachedResourceId(java.util.Optional attachedResourceId)
            {
                // A null argument stores null and leaves IsSet false, so fromJson skips the id. An
                // empty or present Optional marks the id as set.
                attachedResourceIdValue = attachedResourceId;
                attachedResourceIdIsSet = attachedResourceId != null;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "onlyScheduledInCompany" })]
            public void setOnlyScheduledInCompany(bool onlyScheduledInCompany)
            {
                // Any call, even with false, marks the property as supplied, so fromJson forwards
                // false explicitly instead of letting the base default apply.
                onlyScheduledInCompanyValue = onlyScheduledInCompany;
                onlyScheduledInCompanyIsSet = true;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isExtendableEnd" })]
            public void setIsExtendableEnd(bool isExtendableEnd)
            {
                // Marks isExtendableEnd as supplied, whatever its value.
                extendableEndValue = isExtendableEnd;
                isExtendableEndIsSet = true;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isSchedulableBeforeWorkingHours" })]
            public void setIsSchedulableBeforeWorkingHours(bool isSchedulableBeforeWorkingHours)
            {
                // Marks isSchedulableBeforeWorkingHours as supplied, whatever its value.
                schedulableBeforeValue = isSchedulableBeforeWorkingHours;
                isSchedulableBeforeWorkingHoursIsSet = true;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isSchedulableAfterWorkingHours" })]
            public void setIsSchedulableAfterWorkingHours(bool isSchedulableAfterWorkingHours)
            {
                // Marks isSchedulableAfterWorkingHours as supplied, whatever its value.
                schedulableAfterValue = isSchedulableAfterWorkingHours;
                isSchedulableAfterWorkingHoursIsSet = true;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isOverwritingRouteTermination" })]
            public void setIsOverwritingRouteTermination(bool isOverwritingRouteTermination)
            {
                // Marks isOverwritingRouteTermination as supplied, whatever its value.
                overwritingRouteTerminationValue = isOverwritingRouteTermination;
                isOverwritingRouteTerminationIsSet = true;
            }

            [MethodParameters(new Modifiers[] { (Modifiers)0 })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isTimeAdjustableAnchor" })]
            public void setIsTimeAdjustableAnchor(bool isTimeAdjustableAnchor)
            {
                // Marks isTimeAdjustableAnchor as supplied, whatever its value.
                timeAdjustableAnchorValue = isTimeAdjustableAnchor;
                isTimeAdjustableAnchorIsSet = true;
            }

            // The holder carries input only, so reading it as a node fails. This also makes copyOf
            // throw if it is handed a Json instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override java.util.Optional attachedResourceId()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            // Every flag accessor on the holder throws the same way. Values are reached only
            // through the internal fields that fromJson reads.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool onlyScheduledInCompany()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isExtendableEnd()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isSchedulableBeforeWorkingHours()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isSchedulableAfterWorkingHours()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isOverwritingRouteTermination()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isTimeAdjustableAnchor()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}
