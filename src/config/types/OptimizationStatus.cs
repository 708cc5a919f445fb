/*
 * Holds an immutable status record of three required values: a description string, an error string
 * and a status tag, which Jackson reads and writes under the names statusDescription, error and
 * status. Instances come from three places: of, which null-checks each argument; the Builder,
 * which tracks unset values in a bit mask and refuses to build until all three are set; and
 * copyOf. The with methods return this when the new value matches and otherwise create a fresh
 * instance, so an existing object is never changed. JSON input is read into the mutable Json
 * holder through its setters and then passed through fromJson to the Builder, so a document
 * lacking any property fails at build time.
 */
namespace com.draravan.jopt.config.types
{
    using System;
    using System.Runtime.CompilerServices;
    using com.fasterxml.jackson.annotation;
    using com.google.common.@base;
    using IKVM.Attributes;

    #region Component

    /// <summary>
    /// Equality, hashing and the text form all use the three values together, and because the class
    /// is sealed, the type test in equals keeps comparison symmetric.
    /// </summary>
    [SourceFile(null)]
    [global::javax.annotation.ParametersAreNonnullByDefault()]
    [global::javax.annotation.CheckReturnValue()]
    public sealed class OptimizationStatus : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus
    {
        /// <summary>
        /// Returns a new Builder whose initBits start with all three required bits set, and each
        /// call gives an independent builder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.OptimizationStatus.Builder builder()
        {
            return new global::com.draravan.jopt.config.types.OptimizationStatus.Builder();
        }

        /// <summary>
        /// These three values are not null in any instance made here: of checks them, each Builder
        /// setter checks its argument, build refuses unset values, and the with methods check the
        /// replacement.
        /// </summary>
        private string statusDescriptionValue;
        
        private string errorValue;
        
        private global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag statusValue;
        
        /// <summary>
        /// Used by build and by the with methods, which have already null-checked every value, so
        /// it stores the arguments without checks and does not read the original argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OptimizationStatus(global::com.draravan.jopt.config.types.OptimizationStatus original, string statusDescription, string error, global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status)
        {
            this.statusDescriptionValue = statusDescription;
            this.errorValue = error;
            this.statusValue = status;
        }
        
        /// <summary>
        /// Used only by of, where requireNonNull throws a NullPointerException carrying the
        /// parameter name, e.g. "error" for a null error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OptimizationStatus(string statusDescription, string error, global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status)
        {
            this.statusDescriptionValue = (string)java.util.Objects.requireNonNull((object)statusDescription, "statusDescription");
            this.errorValue = (string)java.util.Objects.requireNonNull((object)error, "error");
            this.statusValue = (global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag)java.util.Objects.requireNonNull((object)status, "status");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.OptimizationStatus another)
        {
            // Compares both strings by content and the tag through its equals, and all three must
            // match, so two instances that differ only in error are unequal.
            if (java.lang.String.instancehelper_equals(this.statusDescriptionValue, (object)another.statusDescriptionValue) && java.lang.String.instancehelper_equals(this.errorValue, (object)another.errorValue) && this.statusValue.equals((object)another.statusValue))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// These JsonProperty names match the Builder and Json setters, so a serialized instance
        /// reads back under the same three property names.
        /// </summary>
        [com.fasterxml.jackson.annotation.JsonProperty(value = "statusDescription")]
        public sealed override string statusDescription()
        {
            return this.statusDescriptionValue;
        }
        
        [com.fasterxml.jackson.annotation.JsonProperty(value = "error")]
        public sealed override string error()
        {
            return this.errorValue;
        }
        
        [com.fasterxml.jackson.annotation.JsonProperty(value = "status")]
        public sealed override global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status()
        {
            return this.statusValue;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.OptimizationStatus withStatusDescription(string value)
        {
            // Null is rejected before the comparison, and when the text equals the current
            // description by content the same instance is returned instead of a copy, so callers
            // may get back the identical reference.
            value = (string)java.util.Objects.requireNonNull((object)value, "statusDescription");
            if (java.lang.String.instancehelper_equals(this.statusDescriptionValue, (object)value))
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.OptimizationStatus(this, value, this.errorValue, this.statusValue);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.OptimizationStatus withError(string value)
        {
            // Same steps as withStatusDescription: a null check, a content comparison, then a new
            // instance that shares the other two values.
            value = (string)java.util.Objects.requireNonNull((object)value, "error");
            if (java.lang.String.instancehelper_equals(this.errorValue, (object)value))
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.OptimizationStatus(this, this.statusDescriptionValue, value, this.statusValue);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.OptimizationStatus withStatus(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag value)
        {
            value = (global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag)java.util.Objects.requireNonNull((object)value, "status");
            // The tag is compared by reference rather than with equals, so only the identical tag
            // object returns this, and an equal but distinct object still yields a new instance.
            if ((object)this.statusValue == (object)value)
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.OptimizationStatus(this, this.statusDescriptionValue, this.errorValue, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([global::javax.annotation.Nullable()] object another)
        {
            // The identity check comes first, and then a null or any object that is not an
            // OptimizationStatus fails the type test and yields false.
            if ((object)this == another)
            {
                return true;
            }
            if (another is global::com.draravan.jopt.config.types.OptimizationStatus && this.equalTo(0, (global::com.draravan.jopt.config.types.OptimizationStatus)another))
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Starts at 5381 and, for each value, computes h*33 plus that value's hash, since h +
            // (h << 5) equals 33h; with a description hash of 0 the first step gives 177573.
            // Because the steps are ordered, the same two strings placed in swapped fields
            // generally hash differently.
            int h = 5381;
            h += (h << 5) + java.lang.String.instancehelper_hashCode(this.statusDescriptionValue);
            h += (h << 5) + java.lang.String.instancehelper_hashCode(this.errorValue);
            h += (h << 5) + this.statusValue.hashCode();
            return h;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Produces text of the form OptimizationStatus{statusDescription=..., error=...,
            // status=...} with the fields in that order.
            return com.google.common.@base.MoreObjects.toStringHelper("OptimizationStatus").omitNullValues().add("statusDescription", (object)this.statusDescriptionValue).add("error", (object)this.errorValue).add("status", (object)this.statusValue).toString();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [com.fasterxml.jackson.annotation.JsonCreator(mode = com.fasterxml.jackson.annotation.JsonCreator.Mode.DELEGATING)]
        internal static global::com.draravan.jopt.config.types.OptimizationStatus fromJson(global::com.draravan.jopt.config.types.OptimizationStatus.Json json)
        {
            // Jackson first fills a Json holder through its setters and then passes the holder
            // here. Each value is handed to the builder only when it is present, so any property
            // that is missing or null in the JSON leaves its bit set, and build throws an
            // IllegalStateException naming it.
            global::com.draravan.jopt.config.types.OptimizationStatus.Builder builder = global::com.draravan.jopt.config.types.OptimizationStatus.builder();
            if (json.statusDescriptionValue != null)
            {
                builder.statusDescription(json.statusDescriptionValue);
            }
            if (json.errorText != null)
            {
                builder.error(json.errorText);
            }
            if (json.statusTag != null)
            {
                builder.status(json.statusTag);
            }
            return builder.build();
        }
        
        /// <summary>
        /// Takes all three values at once and needs no build step, and any null argument throws a
        /// NullPointerException from the checking constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.OptimizationStatus of(string statusDescription, string error, global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status)
        {
            return new global::com.draravan.jopt.config.types.OptimizationStatus(statusDescription, error, status);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.OptimizationStatus copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus instance)
        {
            // An existing OptimizationStatus is returned as it is, which its immutability allows,
            // while any other implementation is copied field by field through Builder.from, which
            // calls its three accessors.
            if (instance is global::com.draravan.jopt.config.types.OptimizationStatus)
            {
                return (global::com.draravan.jopt.config.types.OptimizationStatus)instance;
            }
            return global::com.draravan.jopt.config.types.OptimizationStatus.builder().from(instance).build();
        }
        #region Nested Types

        #region Nested Component

        /// <summary>
        /// Each setter overwrites the previous value and returns the builder for chaining, and
        /// build may be called more than once, each call creating a new instance from the current
        /// values.
        /// </summary>
        [SourceFile(null)]
        public sealed class Builder : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder()
            {
                // Bits 1, 2 and 4 stand for statusDescription, error and status, so the value 7
                // marks all three as still missing.
                this.initBits = (long)7;
            }
            
            private const long INIT_BIT_STATUS_DESCRIPTION = (long)1; 
            
            private const long INIT_BIT_ERROR = (long)2; 
            
            private const long INIT_BIT_STATUS = (long)4; 
            
            /// <summary>
            /// A bit stays set until its setter succeeds, and build requires the whole mask to be
            /// 0.
            /// </summary>
            private long initBits;
            
            [global::javax.annotation.Nullable()]
            private string statusDescriptionValue;
            
            [global::javax.annotation.Nullable()]
            private string errorValue;
            
            [global::javax.annotation.Nullable()]
            private global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag statusValue;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.OptimizationStatus build()
            {
                // Example: after only error(...) the mask is 7 & ~2 = 5, so build throws with a
                // message listing statusDescription and status.
                if (this.initBits != (long)0)
                {
                    string message = this.formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(message);
                }
                // All three values are known to be non-null here, so the constructor that skips
                // checks is used, with null passed for the original it does not read.
                return new global::com.draravan.jopt.config.types.OptimizationStatus((global::com.draravan.jopt.config.types.OptimizationStatus)null, this.statusDescriptionValue, this.errorValue, this.statusValue);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(value = "error")]
            public global::com.draravan.jopt.config.types.OptimizationStatus.Builder error(string error)
            {
                // The null check runs before the bit is cleared, so a null argument throws and
                // leaves error marked as missing.
                this.errorValue = (string)java.util.Objects.requireNonNull((object)error, "error");
                // -3 is ~2 in two's complement, so this clears only the error bit, and setting
                // error a second time leaves the mask unchanged.
                this.initBits &= unchecked((long)-3);
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(value = "status")]
            public global::com.draravan.jopt.config.types.OptimizationStatus.Builder status(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status)
            {
                this.statusValue = (global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag)java.util.Objects.requireNonNull((object)status, "status");
                // -5 is ~4, so this clears only the status bit.
                this.initBits &= unchecked((long)-5);
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(value = "statusDescription")]
            public global::com.draravan.jopt.config.types.OptimizationStatus.Builder statusDescription(string statusDescription)
            {
                this.statusDescriptionValue = (string)java.util.Objects.requireNonNull((object)statusDescription, "statusDescription");
                // -2 is ~1, so this clears only the statusDescription bit.
                this.initBits &= unchecked((long)-2);
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                // Names are added in the fixed order statusDescription, error, status, and the
                // list prints in bracketed, comma-separated form, e.g. [statusDescription,
                // status].
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((this.initBits & (long)1) != (long)0)
                {
                    ((java.util.List)attributes).add((object)"statusDescription");
                }
                if ((this.initBits & (long)2) != (long)0)
                {
                    ((java.util.List)attributes).add((object)"error");
                }
                if ((this.initBits & (long)4) != (long)0)
                {
                    ((java.util.List)attributes).add((object)"status");
                }
                return java.lang.String.instancehelper_concat("Cannot build OptimizationStatus, some of required attributes are not set ", java.lang.String.valueOf((object)attributes));
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.OptimizationStatus.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus instance)
            {
                // Each value is copied through its setter, so a null from the source throws, while
                // successful copies clear the matching bits and overwrite values set earlier on
                // this builder. A Json instance cannot serve as the source, because its accessors
                // throw UnsupportedOperationException.
                java.util.Objects.requireNonNull((object)instance, "instance");
                this.statusDescription(instance.statusDescription());
                this.error(instance.error());
                this.status(instance.status());
                return this;
            }
        }
        
        /// <summary>
        /// Mutable holder that Jackson fills through the annotated setters, and since field
        /// auto-detection is turned off, only those setters receive values. Its fields stay null
        /// for absent properties, and fromJson reads them directly.
        /// </summary>
        [SourceFile(null)]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize]
        [JsonAutoDetect(fieldVisibility = com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
        [Obsolete]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus
        {
            [global::javax.annotation.Nullable()]
            internal string statusDescriptionValue;
            
            [global::javax.annotation.Nullable()]
            internal string errorText;
            
            [global::javax.annotation.Nullable()]
            internal global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag statusTag;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(value = "statusDescription")]
            public void setStatusDescription(string statusDescription)
            {
                // No null check is done here, because fromJson filters out null values instead.
                this.statusDescriptionValue = statusDescription;
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(value = "error")]
            public void setError(string error)
            {
                this.errorText = error;
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(value = "status")]
            public void setStatus(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status)
            {
                this.statusTag = status;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string statusDescription()
            {
                // This holder does not support the base type's accessors, so code that needs the
                // values reads the fields instead.
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string error()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag status()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
