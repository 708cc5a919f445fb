/*
 * Holds an immutable set of six boolean persistence flags and gives three ways to produce one: a
 * strict builder, a delegating JSON creator fed by a mutable holder, and copy-with methods. The
 * builder constructor sends every attribute through a temporary InitShim. Values given explicitly
 * are stored at once. Any attribute left unset is filled from the base class default, and that
 * default may itself read other attributes, so dependencies resolve in any order and a circular
 * dependency is reported as an error. Once construction ends the shim is dropped, and accessors,
 * equality, hashing and toString read only the plain fields.
 */
namespace com.draravan.jopt.config.json.types
{
    using System;
    using global::System.Runtime.CompilerServices;
    using global::com.google.common.@base;
    using global::com.google.common.primitives;
    using global::java.lang;
    using global::java.util;
    using global::javax.annotation;

    /// <summary>
    /// Immutable value type for six boolean flags. Instances come only from the builder, fromJson,
    /// copyOf or a withX method, since both instance constructors are private. Equality and hashing
    /// compare all six flags by value, so two instances built by different routes are equal when
    /// their flags match.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.ConstantPool(new object[] {
        (byte)190, "Ljavax/annotation/Nullable;"
    })]
    [ParametersAreNonnullByDefault(new object[] {
        (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [CheckReturnValue(new object[] {
        (byte)64, "Ljavax/annotation/CheckReturnValue;"
    })]
    [global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", 
        "ignoreUnknown", 
        true
    })]
    public sealed class StreamPersistenceStratgySetting : global::com.draravan.jopt.config.json.types.AbstractStreamPersistenceStratgySetting
    {
        // Final resolved value of the saveProgress attribute, written once in a constructor and
        // read by the accessor once construction is done.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool saveProgressValue;
        
        // Final resolved value of cycleProgress. It is assigned in the constructors only and
        // compared in equalTo and hashCode.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool cycleProgressValue;
        
        // Final resolved value of saveStatus, filled either from the builder, from the base
        // default, or straight from a copy-with argument.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool saveStatusValue;
        
        // Final resolved value of cycleStatus, set once during construction.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool cycleStatusValue;
        
        // Final resolved value of saveWarning, set once during construction.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool saveWarningValue;
        
        // Final resolved value of saveError, set once during construction and the last flag folded
        // into hashCode.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool saveErrorValue;
        // These three values name the per-attribute stages that InitShim keeps in its byte fields:
        // 255 while a default is being computed, 0 before any value is known, and 1 once the value
        // is fixed. InitShim compares against the literal numbers, so the two must stay in step.
        private const byte STAGE_INITIALIZING = 255;
        private const byte STAGE_UNINITIALIZED = 0;
        private const byte STAGE_INITIALIZED = 1;
        // Non-null only while a constructor runs; the accessors check it first, so base-class
        // defaults that read other attributes during construction go through the shim rather than
        // the fields that are still unassigned. It is volatile and excluded from serialization,
        // and it is null on every finished instance.
        [NonSerialized]
        private volatile StreamPersistenceStratgySetting.InitShim initShim;
        
        // Entry point for callers: returns a fresh, empty Builder with no bits set. fromJson and
        // copyOf also start from here.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StreamPersistenceStratgySetting.Builder builder()
        {
            return new StreamPersistenceStratgySetting.Builder(null);
        }

        // Value equality: true for the same reference, or for another instance of this exact class
        // whose six flags all match. A null argument or an object of any other type, including the
        // Json holder, gives false.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
            0, 1, 22, 0, 0, 0, 190, 0, 0
        })]
        public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[] {
            (byte)64, "Ljavax/annotation/Nullable;"
        })] object another)
        {
            // Reference check first, so comparing an instance with itself never reaches the
            // field-by-field comparison.
            if ((object)this == another)
                return true;
            else if (another is StreamPersistenceStratgySetting && this.equalTo(0, (StreamPersistenceStratgySetting)another))
                return true;
            // Reached for null, for other types, and for instances of this class with at least one
            // differing flag.
            return false;
        }
        
        // Computes the hash over the six flags in a fixed order, so instances equal under equals
        // always produce the same hash.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Each step below is hash = hash * 33 + flagHash, since adding (hash << 5) to hash
            // multiplies by 33. Guava's Booleans.hashCode gives 1231 for true and 1237 for false.
            int hash = 5381;
            // Worked example: with saveProgress true, 5381 + 172192 + 1231 = 178804; with false it
            // is 178810. The later steps keep multiplying by 33, so the int range is passed before
            // all six flags are mixed in.
            hash += (hash << 5) + global::com.google.common.primitives.Booleans.hashCode(this.saveProgressValue);
            hash += (hash << 5) + global::com.google.common.primitives.Booleans.hashCode(this.cycleProgressValue);
            hash += (hash << 5) + global::com.google.common.primitives.Booleans.hashCode(this.saveStatusValue);
            hash += (hash << 5) + global::com.google.common.primitives.Booleans.hashCode(this.cycleStatusValue);
            hash += (hash << 5) + global::com.google.common.primitives.Booleans.hashCode(this.saveWarningValue);
            hash += (hash << 5) + global::com.google.common.primitives.Booleans.hashCode(this.saveErrorValue);
            // The order of the six steps matters: swapping two lines gives different hash values,
            // though equal objects would still agree with each other.
            return hash;
        }
        
        // Package-visible route by which Builder.build reaches the private builder constructor;
        // the second argument is ignored.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
        internal StreamPersistenceStratgySetting(StreamPersistenceStratgySetting.Builder builder, StreamPersistenceStratgySetting synthetic) : this(builder)
        {
        }

        // Resolves every attribute from the builder, falling back to the base-class default for
        // any attribute the builder never set. Explicit values go into the shim first so that
        // defaults which read other attributes see them.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        private StreamPersistenceStratgySetting(StreamPersistenceStratgySetting.Builder builder)
        {
            // Create the shim before anything else: from here until it is cleared, every accessor
            // on this object is answered by the shim rather than by the plain fields.
            this.initShim = new StreamPersistenceStratgySetting.InitShim(this, null);
            // Full fence after publishing the shim, before values are pushed in and defaults are
            // evaluated.
            global::System.Threading.Thread.MemoryBarrier();
            // Only attributes whose builder bit is set are pushed in; the others stay at stage 0
            // in the shim so the reads below will compute their defaults.
            if (StreamPersistenceStratgySetting.Builder.HasSaveProgress(builder))
                this.initShim.saveProgress(StreamPersistenceStratgySetting.Builder.GetSaveProgressValue(builder));
            if (StreamPersistenceStratgySetting.Builder.HasCycleProgress(builder))
                this.initShim.cycleProgress(StreamPersistenceStratgySetting.Builder.GetCycleProgressValue(builder));
            if (StreamPersistenceStratgySetting.Builder.HasSaveStatus(builder))
                this.initShim.saveStatus(StreamPersistenceStratgySetting.Builder.GetSaveStatusValue(builder));
            if (StreamPersistenceStratgySetting.Builder.HasCycleStatus(builder))
                this.initShim.cycleStatus(StreamPersistenceStratgySetting.Builder.GetCycleStatusValue(builder));
            if (StreamPersistenceStratgySetting.Builder.HasSaveWarning(builder))
                this.initShim.saveWarning(StreamPersistenceStratgySetting.Builder.GetSaveWarningValue(builder));
            if (StreamPersistenceStratgySetting.Builder.HasSaveError(builder))
                this.initShim.saveError(StreamPersistenceStratgySetting.Builder.GetSaveErrorValue(builder));
            // Reading through the shim fixes each attribute in this order. An unset one calls the
            // base default via ReadSaveProgress and the other Read methods; that default may call
            // other accessors, which also land in the shim. A default that reaches back to itself
            // throws IllegalStateException and construction fails.
            this.saveProgressValue = this.initShim.saveProgress();
            this.cycleProgressValue = this.initShim.cycleProgress();
            this.saveStatusValue = this.initShim.saveStatus();
            this.cycleStatusValue = this.initShim.cycleStatus();
            this.saveWarningValue = this.initShim.saveWarning();
            this.saveErrorValue = this.initShim.saveError();
            // Clearing the shim switches the accessors over to the fields just assigned; after
            // this the object no longer changes.
            this.initShim = (StreamPersistenceStratgySetting.InitShim)null;
            // Fence after clearing, so the field writes and the null shim are ordered before the
            // reference to the new object is used.
            global::System.Threading.Thread.MemoryBarrier();
        }

        // Builds an instance straight from six known values, with no builder and no default
        // lookup. Only the withX methods call it, passing the current flags with one flag
        // replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None, 
            global::IKVM.Attributes.Modifiers.None, 
            global::IKVM.Attributes.Modifiers.None, 
            global::IKVM.Attributes.Modifiers.None, 
            global::IKVM.Attributes.Modifiers.None, 
            global::IKVM.Attributes.Modifiers.None
        })]
        private StreamPersistenceStratgySetting(bool saveProgress, bool cycleProgress, bool saveStatus, bool cycleStatus, bool saveWarning, bool saveError)
        {
            // Each flag is turned into 0 or 1 here and back into a bool when stored; the stored
            // value is the same as the argument.
            int saveProgressFlag = saveProgress ? 1 : 0;
            int cycleProgressFlag = cycleProgress ? 1 : 0;
            int saveStatusFlag = saveStatus ? 1 : 0;
            int cycleStatusFlag = cycleStatus ? 1 : 0;
            int saveWarningFlag = saveWarning ? 1 : 0;
            int saveErrorFlag = saveError ? 1 : 0;
            // A shim is still created so that accessors called during construction do not read
            // half-set fields. No values are pushed into it, because every field is assigned
            // directly just below.
            this.initShim = new StreamPersistenceStratgySetting.InitShim(this, null);
            this.saveProgressValue = saveProgressFlag != 0;
            this.cycleProgressValue = cycleProgressFlag != 0;
            this.saveStatusValue = saveStatusFlag != 0;
            this.cycleStatusValue = cycleStatusFlag != 0;
            this.saveWarningValue = saveWarningFlag != 0;
            this.saveErrorValue = saveErrorFlag != 0;
            // With the shim gone, accessors read the six fields.
            this.initShim = (StreamPersistenceStratgySetting.InitShim)null;
            // Fence so the six field writes and the cleared shim are ordered before the new
            // instance is handed to the caller.
            global::System.Threading.Thread.MemoryBarrier();
        }
        
        // Compares the six flags with those of another instance; callers must pass a non-null
        // instance of this class. The integer argument is not read.
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None, 
            global::IKVM.Attributes.Modifiers.None
        })]
        private bool equalTo(int synthetic, StreamPersistenceStratgySetting another)
        {
            // All six must match; a single differing flag, such as saveError true against false,
            // makes the result false.
            if (this.saveProgressValue == another.saveProgressValue && this.cycleProgressValue == another.cycleProgressValue && this.saveStatusValue == another.saveStatusValue && this.cycleStatusValue == another.cycleStatusValue && this.saveWarningValue == another.saveWarningValue && this.saveErrorValue == another.saveErrorValue)
                return true;
            return false;
        }
        
        // Returns saveProgress and is the JSON property of that name on output. During
        // construction it defers to the shim, which may compute the base default; afterwards it
        // returns the stored field.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "saveProgress"
        })]
        public sealed override bool saveProgress()
        {
            StreamPersistenceStratgySetting.InitShim initShim;
            // Copy the volatile field into a local once, so the null check and the call use the
            // same shim even if the constructor clears it meanwhile.
            if ((initShim = this.initShim) != null)
                return initShim.saveProgress();
            // Normal path for a finished instance: the shim is null and the stored field is the
            // answer.
            return this.saveProgressValue;
        }
        
        // Same pattern as saveProgress: goes through the shim during construction, otherwise
        // returns the cycleProgress field. Written out under the JSON name cycleProgress.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "cycleProgress"
        })]
        public sealed override bool cycleProgress()
        {
            StreamPersistenceStratgySetting.InitShim initShim;
            if ((initShim = this.initShim) != null)
                return initShim.cycleProgress();
            return this.cycleProgressValue;
        }
        
        // Returns saveStatus, routed through the shim only while a constructor is running;
        // serialized as saveStatus.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "saveStatus"
        })]
        public sealed override bool saveStatus()
        {
            StreamPersistenceStratgySetting.InitShim initShim;
            if ((initShim = this.initShim) != null)
                return initShim.saveStatus();
            return this.saveStatusValue;
        }

        // Returns cycleStatus, routed through the shim only while a constructor is running;
        // serialized as cycleStatus.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "cycleStatus"
        })]
        public sealed override bool cycleStatus()
        {
            StreamPersistenceStratgySetting.InitShim initShim;
            if ((initShim = this.initShim) != null)
                return initShim.cycleStatus();
            return this.cycleStatusValue;
        }

        // Returns saveWarning, routed through the shim only while a constructor is running;
        // serialized as saveWarning.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "saveWarning"
        })]
        public sealed override bool saveWarning()
        {
            StreamPersistenceStratgySetting.InitShim initShim;
            if ((initShim = this.initShim) != null)
                return initShim.saveWarning();
            return this.saveWarningValue;
        }

        // Returns saveError, routed through the shim only while a constructor is running;
        // serialized as saveError.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "saveError"
        })]
        public sealed override bool saveError()
        {
            StreamPersistenceStratgySetting.InitShim initShim;
            if ((initShim = this.initShim) != null)
                return initShim.saveError();
            return this.saveErrorValue;
        }
        
        // Copy-with for saveProgress. It never changes this instance: it returns either this
        // object or a new one that differs only in saveProgress.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        public StreamPersistenceStratgySetting withSaveProgress(bool value)
        {
            int flag = value ? 1 : 0;
            // No change requested: return the same reference, so withSaveProgress(true) on an
            // instance already holding true allocates nothing.
            if ((this.saveProgressValue ? 1 : 0) == flag)
                return this;
            // The other five flags are copied from the resolved fields, so no base default is
            // evaluated again for the copy.
            return new StreamPersistenceStratgySetting(flag != 0, this.cycleProgressValue, this.saveStatusValue, this.cycleStatusValue, this.saveWarningValue, this.saveErrorValue);
        }
        
        // Copy-with for cycleProgress: returns this when the value already matches, otherwise a
        // new instance with only cycleProgress replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        public StreamPersistenceStratgySetting withCycleProgress(bool value)
        {
            int flag = value ? 1 : 0;
            if ((this.cycleProgressValue ? 1 : 0) == flag)
                return this;
            return new StreamPersistenceStratgySetting(this.saveProgressValue, flag != 0, this.saveStatusValue, this.cycleStatusValue, this.saveWarningValue, this.saveErrorValue);
        }
        
        // Copy-with for saveStatus: returns this when the value already matches, otherwise a new
        // instance with only saveStatus replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        public StreamPersistenceStratgySetting withSaveStatus(bool value)
        {
            int flag = value ? 1 : 0;
            if ((this.saveStatusValue ? 1 : 0) == flag)
                return this;
            return new StreamPersistenceStratgySetting(this.saveProgressValue, this.cycleProgressValue, flag != 0, this.cycleStatusValue, this.saveWarningValue, this.saveErrorValue);
        }
        
        // Copy-with for cycleStatus: returns this when the value already matches, otherwise a new
        // instance with only cycleStatus replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        public StreamPersistenceStratgySetting withCycleStatus(bool value)
        {
            int flag = value ? 1 : 0;
            if ((this.cycleStatusValue ? 1 : 0) == flag)
                return this;
            return new StreamPersistenceStratgySetting(this.saveProgressValue, this.cycleProgressValue, this.saveStatusValue, flag != 0, this.saveWarningValue, this.saveErrorValue);
        }
        
        // Copy-with for saveWarning: returns this when the value already matches, otherwise a new
        // instance with only saveWarning replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        public StreamPersistenceStratgySetting withSaveWarning(bool value)
        {
            int flag = value ? 1 : 0;
            if ((this.saveWarningValue ? 1 : 0) == flag)
                return this;
            return new StreamPersistenceStratgySetting(this.saveProgressValue, this.cycleProgressValue, this.saveStatusValue, this.cycleStatusValue, flag != 0, this.saveErrorValue);
        }
        
        // Copy-with for saveError: returns this when the value already matches, otherwise a new
        // instance with only saveError replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        public StreamPersistenceStratgySetting withSaveError(bool value)
        {
            int flag = value ? 1 : 0;
            if ((this.saveErrorValue ? 1 : 0) == flag)
                return this;
            return new StreamPersistenceStratgySetting(this.saveProgressValue, this.cycleProgressValue, this.saveStatusValue, this.cycleStatusValue, this.saveWarningValue, flag != 0);
        }
        
        // Text form listing all six flags, for logs and debugging.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Guava's helper renders the class name followed by name=value pairs in braces, for
            // example StreamPersistenceStratgySetting{saveProgress=true, cycleProgress=false,
            // ...}, with the flags in the order added here.
            return global::com.google.common.@base.MoreObjects.toStringHelper("StreamPersistenceStratgySetting").omitNullValues().@add("saveProgress", this.saveProgressValue).@add("cycleProgress", this.cycleProgressValue).@add("saveStatus", this.saveStatusValue).@add("cycleStatus", this.cycleStatusValue).@add("saveWarning", this.saveWarningValue).@add("saveError", this.saveErrorValue).toString();
        }
        
        // Jackson's delegating creator: Jackson first fills a Json holder from the input and then
        // hands it here. Only properties that appeared in the input are passed to the builder, so
        // missing ones take the base-class defaults.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        [Deprecated(new object[] {
            (byte)64, "Ljava/lang/Deprecated;"
        })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", 
            "mode", 
            new object[] {
                (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", 
                "DELEGATING"
            }
        })]
        internal static StreamPersistenceStratgySetting fromJson(StreamPersistenceStratgySetting.Json json)
        {
            // A new builder each call, so properties from earlier inputs never carry over.
            StreamPersistenceStratgySetting.Builder builder = StreamPersistenceStratgySetting.builder();
            // The IsSet flags tell "absent" apart from "present and false". For input containing
            // only saveProgress set to false, only that bit is set on the builder and the other
            // five use defaults.
            if (json.saveProgressIsSet)
                builder.saveProgress(json.saveProgressValue);
            if (json.cycleProgressIsSet)
                builder.cycleProgress(json.cycleProgressValue);
            if (json.saveStatusIsSet)
                builder.saveStatus(json.saveStatusValue);
            if (json.cycleStatusIsSet)
                builder.cycleStatus(json.cycleStatusValue);
            if (json.saveWarningIsSet)
                builder.saveWarning(json.saveWarningValue);
            if (json.saveErrorIsSet)
                builder.saveError(json.saveErrorValue);
            // Defaults are resolved inside build; an IllegalStateException from a cycle of
            // defaults passes out of this method.
            return builder.build();
        }
        
        // Turns any implementation of the abstract type into this class. An instance of this class
        // is returned as is; anything else is read through its six accessors into a new builder.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new object[] {
            global::IKVM.Attributes.Modifiers.None
        })]
        internal static StreamPersistenceStratgySetting copyOf(global::com.draravan.jopt.config.json.types.AbstractStreamPersistenceStratgySetting instance)
        {
            // Already this immutable class: returned without copying.
            if (instance is StreamPersistenceStratgySetting)
                return (StreamPersistenceStratgySetting)(object)instance;
            // Every builder setter is called, so the new instance uses the source's values and
            // never the base defaults. A Json holder passed here throws
            // UnsupportedOperationException from its first accessor.
            return StreamPersistenceStratgySetting.builder().saveProgress(instance.saveProgress()).cycleProgress(instance.cycleProgress()).saveStatus(instance.saveStatus()).cycleStatus(instance.cycleStatus()).saveWarning(instance.saveWarning()).saveError(instance.saveError()).build();
        }
        
        // Static bridge the shim uses to reach the base-class default for saveProgress on its
        // owner.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
        internal static bool ReadSaveProgress(StreamPersistenceStratgySetting setting)
        {
            return setting.InvokeBaseSaveProgress();
        }
        
        // Static bridge the shim uses to reach the base-class default for cycleProgress on its
        // owner.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
        internal static bool ReadCycleProgress(StreamPersistenceStratgySetting setting)
        {
            return setting.InvokeBaseCycleProgress();
        }
        
        // Static bridge the shim uses to reach the base-class default for saveStatus on its owner.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
        internal static bool ReadSaveStatus(StreamPersistenceStratgySetting setting)
        {
            return setting.InvokeBaseSaveStatus();
        }
        
        // Static bridge the shim uses to reach the base-class default for cycleStatus on its
        // owner.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
        internal static bool ReadCycleStatus(StreamPersistenceStratgySetting setting)
        {
            return setting.InvokeBaseCycleStatus();
        }
        
        // Static bridge the shim uses to reach the base-class default for saveWarning on its
        // owner.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
        internal static bool ReadSaveWarning(StreamPersistenceStratgySetting setting)
        {
            return setting.InvokeBaseSaveWarning();
        }
        
        // Static bridge the shim uses to reach the base-class default for saveError on its owner.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
        internal static bool ReadSaveError(StreamPersistenceStratgySetting setting)
        {
            return setting.InvokeBaseSaveError();
        }
        
        // Calls the base-class saveProgress, skipping this class's override, which would go back
        // to the shim. If the base body calls other accessors, those still dispatch to the
        // overrides here and so reach the shim.
        internal bool InvokeBaseSaveProgress()
        {
            return base.saveProgress();
        }
        
        // Calls the base-class cycleProgress directly, giving the default used when the builder
        // left it unset.
        internal bool InvokeBaseCycleProgress()
        {
            return base.cycleProgress();
        }
        
        // Calls the base-class saveStatus directly, giving the default used when the builder left
        // it unset.
        internal bool InvokeBaseSaveStatus()
        {
            return base.saveStatus();
        }
        
        // Calls the base-class cycleStatus directly, giving the default used when the builder left
        // it unset.
        internal bool InvokeBaseCycleStatus()
        {
            return base.cycleStatus();
        }
        
        // Calls the base-class saveWarning directly, giving the default used when the builder left
        // it unset.
        internal bool InvokeBaseSaveWarning()
        {
            return base.saveWarning();
        }
        
        // Calls the base-class saveError directly, giving the default used when the builder left
        // it unset.
        internal bool InvokeBaseSaveError()
        {
            return base.saveError();
        }
        
        // Strict, mutable builder: each attribute may be set at most once, and an attribute never
        // set is filled in by the base default when build runs. It is not locked, so one builder
        // should not be shared between threads.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Builder : global::java.lang.Object
        {
            /// <summary>
            /// One bit per attribute in optBits; the bit means "set explicitly", which the value
            /// fields alone cannot show because false is also their starting value.
            /// </summary>
            private const long OPT_BIT_SAVE_PROGRESS = 1L;
            private const long OPT_BIT_CYCLE_PROGRESS = 2L;
            private const long OPT_BIT_SAVE_STATUS = 4L;
            private const long OPT_BIT_CYCLE_STATUS = 8L;
            private const long OPT_BIT_SAVE_WARNING = 16L;
            private const long OPT_BIT_SAVE_ERROR = 32L;
            /// <summary>
            /// Union of the bits of attributes set so far. Example: after saveProgress(true) and
            /// saveStatus(false), optBits is 1 | 4 = 5.
            /// </summary>
            private long optBits;
            /// <summary>
            /// Value fields start as false and are read only when the matching bit is set.
            /// </summary>
            private bool saveProgressValue;
            private bool cycleProgressValue;
            private bool saveStatusValue;
            private bool cycleStatusValue;
            private bool saveWarningValue;
            private bool saveErrorValue;
            
            /// <summary>
            /// Creates a new instance from the current state each time it is called; the builder is
            /// not reset, so a second call gives an equal instance.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public StreamPersistenceStratgySetting build()
            {
                return new StreamPersistenceStratgySetting(this, null);
            }
            
            /// <summary>
            /// Private, so builders are made only through
            /// StreamPersistenceStratgySetting.builder().
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
            }
            
            /// <summary>
            /// Enforces strictness: throws IllegalStateException naming the attribute when it was
            /// already set, even if the new value equals the old one.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None, 
                global::IKVM.Attributes.Modifiers.None
            })]
            private static void checkNotIsSet(bool isSet, string name)
            {
                int flag = isSet ? 1 : 0;
                // The bool is turned into 0 or 1 first; a non-zero flag means the attribute's bit
                // is already set.
                if (flag != 0)
                    throw new IllegalStateException("Builder of StreamPersistenceStratgySetting is strict, attribute is already set: " + name);
            }
            
            /// <summary>
            /// True once cycleProgress has been set, tested with bit 2.
            /// </summary>
            private bool cycleProgressIsSet()
            {
                if ((this.optBits & 2L) != 0L)
                    return true;
                return false;
            }
            
            /// <summary>
            /// True once cycleStatus has been set, tested with bit 8.
            /// </summary>
            private bool cycleStatusIsSet()
            {
                if ((this.optBits & 8L) != 0L)
                    return true;
                return false;
            }
            
            /// <summary>
            /// True once saveError has been set, tested with bit 32.
            /// </summary>
            private bool saveErrorIsSet()
            {
                if ((this.optBits & 32L) != 0L)
                    return true;
                return false;
            }
            
            /// <summary>
            /// True once saveProgress has been set, tested with bit 1.
            /// </summary>
            private bool saveProgressIsSet()
            {
                if ((this.optBits & 1L) != 0L)
                    return true;
                return false;
            }
            
            /// <summary>
            /// True once saveStatus has been set, tested with bit 4.
            /// </summary>
            private bool saveStatusIsSet()
            {
                if ((this.optBits & 4L) != 0L)
                    return true;
                return false;
            }
            
            /// <summary>
            /// True once saveWarning has been set, tested with bit 16.
            /// </summary>
            private bool saveWarningIsSet()
            {
                if ((this.optBits & 16L) != 0L)
                    return true;
                return false;
            }
            
            /// <summary>
            /// Sets saveProgress once and returns this builder for chaining. Also the JSON property
            /// name saveProgress.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveProgress"
            })]
            public StreamPersistenceStratgySetting.Builder saveProgress(bool saveProgress)
            {
                int flag = saveProgress ? 1 : 0;
                // The check runs before any write, so a repeated call throws and leaves the first
                // value in place.
                StreamPersistenceStratgySetting.Builder.checkNotIsSet(this.saveProgressIsSet(), "saveProgress");
                this.saveProgressValue = flag != 0;
                // Mark the attribute as set; from now on the constructor uses this value instead
                // of the default.
                this.optBits |= 1L;
                return this;
            }
            
            /// <summary>
            /// Sets cycleProgress once, recording bit 2; a second call throws
            /// IllegalStateException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "cycleProgress"
            })]
            public StreamPersistenceStratgySetting.Builder cycleProgress(bool cycleProgress)
            {
                int flag = cycleProgress ? 1 : 0;
                StreamPersistenceStratgySetting.Builder.checkNotIsSet(this.cycleProgressIsSet(), "cycleProgress");
                this.cycleProgressValue = flag != 0;
                this.optBits |= 2L;
                return this;
            }

            /// <summary>
            /// Sets saveStatus once, recording bit 4; a second call throws IllegalStateException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveStatus"
            })]
            public StreamPersistenceStratgySetting.Builder saveStatus(bool saveStatus)
            {
                int flag = saveStatus ? 1 : 0;
                StreamPersistenceStratgySetting.Builder.checkNotIsSet(this.saveStatusIsSet(), "saveStatus");
                this.saveStatusValue = flag != 0;
                this.optBits |= 4L;
                return this;
            }

            /// <summary>
            /// Sets cycleStatus once, recording bit 8; a second call throws IllegalStateException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "cycleStatus"
            })]
            public StreamPersistenceStratgySetting.Builder cycleStatus(bool cycleStatus)
            {
                int flag = cycleStatus ? 1 : 0;
                StreamPersistenceStratgySetting.Builder.checkNotIsSet(this.cycleStatusIsSet(), "cycleStatus");
                this.cycleStatusValue = flag != 0;
                this.optBits |= 8L;
                return this;
            }

            /// <summary>
            /// Sets saveWarning once, recording bit 16; a second call throws IllegalStateException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveWarning"
            })]
            public StreamPersistenceStratgySetting.Builder saveWarning(bool saveWarning)
            {
                int flag = saveWarning ? 1 : 0;
                StreamPersistenceStratgySetting.Builder.checkNotIsSet(this.saveWarningIsSet(), "saveWarning");
                this.saveWarningValue = flag != 0;
                this.optBits |= 16L;
                return this;
            }

            /// <summary>
            /// Sets saveError once, recording bit 32; a second call throws IllegalStateException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveError"
            })]
            public StreamPersistenceStratgySetting.Builder saveError(bool saveError)
            {
                int flag = saveError ? 1 : 0;
                StreamPersistenceStratgySetting.Builder.checkNotIsSet(this.saveErrorIsSet(), "saveError");
                this.saveErrorValue = flag != 0;
                this.optBits |= 32L;
                return this;
            }
            
            /// <summary>
            /// Lets the outer constructor ask whether saveProgress was set explicitly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool HasSaveProgress(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveProgressIsSet();
            }
            
            /// <summary>
            /// Raw saveProgress value; meaningful only when HasSaveProgress is true, otherwise it
            /// is the starting false.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool GetSaveProgressValue(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveProgressValue;
            }
            
            /// <summary>
            /// Lets the outer constructor ask whether cycleProgress was set explicitly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool HasCycleProgress(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.cycleProgressIsSet();
            }
            
            /// <summary>
            /// Raw cycleProgress value; meaningful only when HasCycleProgress is true.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool GetCycleProgressValue(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.cycleProgressValue;
            }
            
            /// <summary>
            /// Lets the outer constructor ask whether saveStatus was set explicitly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool HasSaveStatus(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveStatusIsSet();
            }
            
            /// <summary>
            /// Raw saveStatus value; meaningful only when HasSaveStatus is true.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool GetSaveStatusValue(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveStatusValue;
            }
            
            /// <summary>
            /// Lets the outer constructor ask whether cycleStatus was set explicitly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool HasCycleStatus(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.cycleStatusIsSet();
            }
            
            /// <summary>
            /// Raw cycleStatus value; meaningful only when HasCycleStatus is true.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool GetCycleStatusValue(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.cycleStatusValue;
            }
            
            /// <summary>
            /// Lets the outer constructor ask whether saveWarning was set explicitly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool HasSaveWarning(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveWarningIsSet();
            }
            
            /// <summary>
            /// Raw saveWarning value; meaningful only when HasSaveWarning is true.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool GetSaveWarningValue(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveWarningValue;
            }
            
            /// <summary>
            /// Lets the outer constructor ask whether saveError was set explicitly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool HasSaveError(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveErrorIsSet();
            }
            
            /// <summary>
            /// Raw saveError value; meaningful only when HasSaveError is true.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Static)]
            internal static bool GetSaveErrorValue(StreamPersistenceStratgySetting.Builder builder)
            {
                return builder.saveErrorValue;
            }

            /// <summary>
            /// Package-visible path to the private constructor, used by
            /// StreamPersistenceStratgySetting.builder(); the argument is ignored.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(StreamPersistenceStratgySetting.Builder unused) : this()
            {
            }
        }
        
        // Per-construction helper that tracks, for each attribute, whether its value is unknown,
        // being computed, or fixed. It lets base defaults read each other in any order and turns a
        // circular dependency into an IllegalStateException instead of endless recursion.
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SourceFile(null)]
        internal sealed class InitShim : global::java.lang.Object
        {
            /// <summary>
            /// Each attribute has a stage byte (0 unknown, 255 computing, 1 fixed) beside its
            /// value; the value is valid only at stage 1.
            /// </summary>
            private byte saveProgressBuildStage;
            private bool saveProgressValue;
            private byte cycleProgressBuildStage;
            private bool cycleProgressValue;
            private byte saveStatusBuildStage;
            private bool saveStatusValue;
            private byte cycleStatusBuildStage;
            private bool cycleStatusValue;
            private byte saveWarningBuildStage;
            private bool saveWarningValue;
            private byte saveErrorBuildStage;
            private bool saveErrorValue;
            /// <summary>
            /// The instance under construction, whose base-class defaults are asked for values
            /// still unknown.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal StreamPersistenceStratgySetting owner;
            
            /// <summary>
            /// Package-visible path to the private constructor; the second argument is ignored.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal InitShim(StreamPersistenceStratgySetting owner, StreamPersistenceStratgySetting.InitShim unused)
                : this(owner)
            {
            }
            
            /// <summary>
            /// Returns cycleProgress, computing its default the first time it is asked for. Later
            /// calls return the cached value without asking the owner again.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool cycleProgress()
            {
                // Stage 255 means this attribute is already being computed further up the call
                // stack, so its default depends on itself.
                if ((int)this.cycleProgressBuildStage == 255)
                    throw new IllegalStateException(this.formatInitCycleMessage());
                else if ((int)this.cycleProgressBuildStage == 0)
                {
                    // Mark as computing before calling out, so a re-entrant request for
                    // cycleProgress is caught above.
                    this.cycleProgressBuildStage = byte.MaxValue;
                    // This may call other accessors on the owner, which come back into this shim
                    // and may compute further defaults first.
                    this.cycleProgressValue = StreamPersistenceStratgySetting.ReadCycleProgress(this.owner);
                    // Fixed: later reads, including the constructor's final read, return the
                    // cached value.
                    this.cycleProgressBuildStage = (byte)1;
                }
                return this.cycleProgressValue;
            }
            
            /// <summary>
            /// Stores an explicit builder value and marks it fixed, so the default for
            /// cycleProgress is never asked for.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            internal void cycleProgress(bool cycleProgress)
            {
                int flag = cycleProgress ? 1 : 0;
                this.cycleProgressValue = flag != 0;
                this.cycleProgressBuildStage = (byte)1;
            }
            
            /// <summary>
            /// Returns cycleStatus, computing the default on first request and throwing when the
            /// request comes back while it is still being computed.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool cycleStatus()
            {
                if ((int)this.cycleStatusBuildStage == 255)
                    throw new IllegalStateException(this.formatInitCycleMessage());
                else if ((int)this.cycleStatusBuildStage == 0)
                {
                    this.cycleStatusBuildStage = byte.MaxValue;
                    this.cycleStatusValue = StreamPersistenceStratgySetting.ReadCycleStatus(this.owner);
                    this.cycleStatusBuildStage = (byte)1;
                }
                return this.cycleStatusValue;
            }
            
            /// <summary>
            /// Stores an explicit cycleStatus and marks it fixed.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            internal void cycleStatus(bool cycleStatus)
            {
                int flag = cycleStatus ? 1 : 0;
                this.cycleStatusValue = flag != 0;
                this.cycleStatusBuildStage = (byte)1;
            }

            /// <summary>
            /// Returns saveError, computing the default on first request and throwing when the
            /// request comes back while it is still being computed.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool saveError()
            {
                if ((int)this.saveErrorBuildStage == 255)
                    throw new IllegalStateException(this.formatInitCycleMessage());
                else if ((int)this.saveErrorBuildStage == 0)
                {
                    this.saveErrorBuildStage = byte.MaxValue;
                    this.saveErrorValue = StreamPersistenceStratgySetting.ReadSaveError(this.owner);
                    this.saveErrorBuildStage = (byte)1;
                }
                return this.saveErrorValue;
            }
            
            /// <summary>
            /// Stores an explicit saveError and marks it fixed.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            internal void saveError(bool saveError)
            {
                int flag = saveError ? 1 : 0;
                this.saveErrorValue = flag != 0;
                this.saveErrorBuildStage = (byte)1;
            }
            
            /// <summary>
            /// Returns saveProgress, computing the default on first request and throwing when the
            /// request comes back while it is still being computed.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool saveProgress()
            {
                if ((int)this.saveProgressBuildStage == 255)
                    throw new IllegalStateException(this.formatInitCycleMessage());
                else if ((int)this.saveProgressBuildStage == 0)
                {
                    this.saveProgressBuildStage = byte.MaxValue;
                    this.saveProgressValue = StreamPersistenceStratgySetting.ReadSaveProgress(this.owner);
                    this.saveProgressBuildStage = (byte)1;
                }
                return this.saveProgressValue;
            }
            
            /// <summary>
            /// Stores an explicit saveProgress and marks it fixed.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            internal void saveProgress(bool saveProgress)
            {
                int flag = saveProgress ? 1 : 0;
                this.saveProgressValue = flag != 0;
                this.saveProgressBuildStage = (byte)1;
            }
            
            /// <summary>
            /// Returns saveStatus, computing the default on first request and throwing when the
            /// request comes back while it is still being computed.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool saveStatus()
            {
                if ((int)this.saveStatusBuildStage == 255)
                    throw new IllegalStateException(this.formatInitCycleMessage());
                else if ((int)this.saveStatusBuildStage == 0)
                {
                    this.saveStatusBuildStage = byte.MaxValue;
                    this.saveStatusValue = StreamPersistenceStratgySetting.ReadSaveStatus(this.owner);
                    this.saveStatusBuildStage = (byte)1;
                }
                return this.saveStatusValue;
            }
            
            /// <summary>
            /// Stores an explicit saveStatus and marks it fixed.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            internal void saveStatus(bool saveStatus)
            {
                int flag = saveStatus ? 1 : 0;
                this.saveStatusValue = flag != 0;
                this.saveStatusBuildStage = (byte)1;
            }
            
            /// <summary>
            /// Returns saveWarning, computing the default on first request and throwing when the
            /// request comes back while it is still being computed.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool saveWarning()
            {
                if ((int)this.saveWarningBuildStage == 255)
                    throw new IllegalStateException(this.formatInitCycleMessage());
                else if ((int)this.saveWarningBuildStage == 0)
                {
                    this.saveWarningBuildStage = byte.MaxValue;
                    this.saveWarningValue = StreamPersistenceStratgySetting.ReadSaveWarning(this.owner);
                    this.saveWarningBuildStage = (byte)1;
                }
                return this.saveWarningValue;
            }
            
            /// <summary>
            /// Stores an explicit saveWarning and marks it fixed.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            internal void saveWarning(bool saveWarning)
            {
                int flag = saveWarning ? 1 : 0;
                this.saveWarningValue = flag != 0;
                this.saveWarningBuildStage = (byte)1;
            }
            
            /// <summary>
            /// Starts every attribute at stage 0, so any attribute not later pushed in by the
            /// builder constructor is computed from its default.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic
            })]
            private InitShim(StreamPersistenceStratgySetting owner)
            {
                this.owner = owner;
                // These writes set the same 0 that a new byte field already holds; they state the
                // starting stage for each attribute.
                this.saveProgressBuildStage = (byte)0;
                this.cycleProgressBuildStage = (byte)0;
                this.saveStatusBuildStage = (byte)0;
                this.cycleStatusBuildStage = (byte)0;
                this.saveWarningBuildStage = (byte)0;
                this.saveErrorBuildStage = (byte)0;
            }
            
            /// <summary>
            /// Builds the error text for a circular dependency between defaults by listing every
            /// attribute currently in stage 255.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatInitCycleMessage()
            {
                // Attributes are checked in a fixed order, not in call order. Example: if the
                // saveProgress default reads cycleProgress and that default reads saveProgress,
                // both are at 255 and the list is [saveProgress, cycleProgress].
                global::java.util.ArrayList arrayList = new ArrayList();
                if ((int)this.saveProgressBuildStage == 255)
                    ((List)arrayList).add("saveProgress");
                if ((int)this.cycleProgressBuildStage == 255)
                    ((List)arrayList).add("cycleProgress");
                if ((int)this.saveStatusBuildStage == 255)
                    ((List)arrayList).add("saveStatus");
                if ((int)this.cycleStatusBuildStage == 255)
                    ((List)arrayList).add("cycleStatus");
                if ((int)this.saveWarningBuildStage == 255)
                    ((List)arrayList).add("saveWarning");
                if ((int)this.saveErrorBuildStage == 255)
                    ((List)arrayList).add("saveError");
                // String.valueOf on the list gives its bracketed, comma-separated form, which is
                // appended to the fixed message.
                return "Cannot build StreamPersistenceStratgySetting, attribute initializers form cycle " + global::java.lang.String.valueOf((object)arrayList);
            }
        }

        // Mutable holder Jackson fills during deserialization; fromJson then converts it into the
        // immutable class. Field auto-detection is turned off, so properties are bound only
        // through the annotated setters below.
        [global::System.Obsolete]
        [IKVM.Attributes.SourceFile(null)]
        [Deprecated(new object[] {
            (byte)64, "Ljava/lang/Deprecated;"
        })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
        })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] {
            (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
            "fieldVisibility",
            new object[] {
                (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;",
                "NONE"
            }
        })]
        internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractStreamPersistenceStratgySetting
        {
            // Each property has a value and an IsSet flag. The flag separates "missing from input"
            // from "present as false", which decides whether fromJson passes a value or lets the
            // default apply.
            internal bool saveProgressValue;
            // Becomes true only when Jackson calls setSaveProgress; a fresh holder has every flag
            // false.
            internal bool saveProgressIsSet;
            internal bool cycleProgressValue;
            internal bool cycleProgressIsSet;
            internal bool saveStatusValue;
            internal bool saveStatusIsSet;
            internal bool cycleStatusValue;
            internal bool cycleStatusIsSet;
            internal bool saveWarningValue;
            internal bool saveWarningIsSet;
            internal bool saveErrorValue;
            internal bool saveErrorIsSet;
            
            // Parameterless constructor for Jackson to create an empty holder.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }
            
            // Called by Jackson for the saveProgress property; records the value and that it was
            // present. If the property appears twice, the later value replaces the earlier one,
            // unlike the strict builder.
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveProgress"
            })]
            public void setSaveProgress(bool saveProgress)
            {
                int flag = saveProgress ? 1 : 0;
                this.saveProgressValue = flag != 0;
                // This flag is what makes fromJson call builder.saveProgress, even when the value
                // is false.
                this.saveProgressIsSet = true;
            }
            
            // Called by Jackson for cycleProgress; stores the value and marks it present.
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "cycleProgress"
            })]
            public void setCycleProgress(bool cycleProgress)
            {
                int flag = cycleProgress ? 1 : 0;
                this.cycleProgressValue = flag != 0;
                this.cycleProgressIsSet = true;
            }
            
            // Called by Jackson for saveStatus; stores the value and marks it present.
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveStatus"
            })]
            public void setSaveStatus(bool saveStatus)
            {
                int flag = saveStatus ? 1 : 0;
                this.saveStatusValue = flag != 0;
                this.saveStatusIsSet = true;
            }
            
            // Called by Jackson for cycleStatus; stores the value and marks it present.
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "cycleStatus"
            })]
            public void setCycleStatus(bool cycleStatus)
            {
                int flag = cycleStatus ? 1 : 0;
                this.cycleStatusValue = flag != 0;
                this.cycleStatusIsSet = true;
            }
            
            // Called by Jackson for saveWarning; stores the value and marks it present.
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveWarning"
            })]
            public void setSaveWarning(bool saveWarning)
            {
                int flag = saveWarning ? 1 : 0;
                this.saveWarningValue = flag != 0;
                this.saveWarningIsSet = true;
            }
            
            // Called by Jackson for saveError; stores the value and marks it present.
            [global::IKVM.Attributes.MethodParameters(new object[] {
                global::IKVM.Attributes.Modifiers.None
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "saveError"
            })]
            public void setSaveError(bool saveError)
            {
                int flag = saveError ? 1 : 0;
                this.saveErrorValue = flag != 0;
                this.saveErrorIsSet = true;
            }
            
            // The holder is only for input: reading a flag through the abstract accessor always
            // throws UnsupportedOperationException, so code such as copyOf fails fast when given a
            // Json holder.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool saveProgress()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            // Always throws UnsupportedOperationException; the value is read through the
            // cycleProgressValue field by fromJson instead.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool cycleProgress()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            // Always throws UnsupportedOperationException; fromJson reads saveStatusValue
            // directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool saveStatus()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            // Always throws UnsupportedOperationException; fromJson reads cycleStatusValue
            // directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool cycleStatus()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            // Always throws UnsupportedOperationException; fromJson reads saveWarningValue
            // directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool saveWarning()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            // Always throws UnsupportedOperationException; fromJson reads saveErrorValue directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool saveError()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}
