/*
 * Holds the outcome of an optimization algorithm plugin as an immutable pair of an entity list and
 * a non-null status. Instances come from the static of overloads, from copyOf, or from the staged
 * Builder, where builder() first exposes only the status step and then the entity and build steps.
 * The with-methods leave the receiver unchanged and return a new instance, or the same one when
 * nothing changes. Jackson deserialization fills a JsonPayload through its setters, and fromJson
 * feeds that payload through the Builder, so JSON input is checked by the same status rule.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm;
using com.draravan.jopt.member.bucket.entity;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using Object = System.Object;
using String = System.String;

namespace com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm
{
    [JsonIgnoreProperties(ignoreUnknown = true)]
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    [SourceFile(null)]
    [ConstantPool(new object[]
    {
        (byte) 129, "Ljavax/annotation/Nullable;"
    })]
    public sealed partial class OptimizationAlgorithmPluginResult : AbstractOptimizationAlgorithmPluginResult
    {
        // Immutable entity list; the public paths copy input into an ImmutableList before it
        // reaches this field, so callers never share a mutable list with the result.
        private readonly ImmutableList ens;
        // Never null on any public path: of, withStatus and Builder.status all reject null with a
        // NullPointerException named "status".
        private readonly AlgorithmPluginResultStatus statusValue;

        // Entry point for Builder.build; the trailing marker parameter is ignored and only
        // separates this overload from the private one it calls.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal OptimizationAlgorithmPluginResult(OptimizationAlgorithmPluginResult original,
            ImmutableList ens, AlgorithmPluginResultStatus status, OptimizationAlgorithmPluginResult marker)
            : this(original, ens, status)
        {
        }

        // Stores the given values as they are, without copying or null checks; callers pass an
        // already built ImmutableList and a status they have checked. The original parameter is
        // not read.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private OptimizationAlgorithmPluginResult(OptimizationAlgorithmPluginResult original,
            ImmutableList ens, AlgorithmPluginResultStatus status)
        {
            this.ens = ens;
            this.statusValue = status;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/AlgorithmPluginResultStatus;)V")]
        private OptimizationAlgorithmPluginResult(Iterable ens, AlgorithmPluginResultStatus status)
        {
            // ImmutableList.copyOf throws on a null iterable or on any null element, so a list
            // with a null entity fails here.
            this.ens = ImmutableList.copyOf(ens);
            this.statusValue = (AlgorithmPluginResultStatus) Objects.requireNonNull(status, "status");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StatusBuildStage builder()
        {
            // The Builder is returned as StatusBuildStage, so chained callers must set status
            // before they can add entities or build.
            return new Builder(null);
        }

        [Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
        [JsonProperty(value = "ens")]
        public override ImmutableList Entities()
        {
            // Returns the stored ImmutableList itself; it cannot be modified, so handing it out
            // needs no copy.
            return ens;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, OptimizationAlgorithmPluginResult another)
        {
            // Compares entities by list equality, so order matters, and status by equals. The int
            // parameter is not used.
            return ens.equals(another.ens) && statusValue.equals(another.statusValue);
        }

        [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/AlgorithmPluginResultStatus;)Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/OptimizationAlgorithmPluginResult;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static OptimizationAlgorithmPluginResult of(Iterable ens, AlgorithmPluginResultStatus status)
        {
            // Copies the iterable and checks status; see the private constructor for the null
            // rules.
            return new OptimizationAlgorithmPluginResult(ens, status);
        }

        [JsonProperty(value = "status")]
        public sealed override AlgorithmPluginResultStatus status()
        {
            return statusValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptimizationAlgorithmPluginResult withEns(params IEntity[] elements)
        {
            // Always builds a new instance, even when the elements match the current list, because
            // no identity check is possible on a fresh array.
            var newValue = ImmutableList.copyOf((Object[]) elements);
            return new OptimizationAlgorithmPluginResult(this, newValue, statusValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/OptimizationAlgorithmPluginResult;")]
        public OptimizationAlgorithmPluginResult withEns(Iterable elements)
        {
            // Identity check only: passing the very list returned by Entities() returns this,
            // while an equal but distinct list still gives a new instance.
            if ((Object) ens == (Object) elements)
            {
                return this;
            }

            var newValue = ImmutableList.copyOf(elements);
            return new OptimizationAlgorithmPluginResult(this, newValue, statusValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptimizationAlgorithmPluginResult withStatus(AlgorithmPluginResultStatus value)
        {
            // Reference comparison lets an unchanged status return this; a null value is never
            // equal to the stored status, so it falls through to requireNonNull and throws.
            if (statusValue == value)
            {
                return this;
            }

            AlgorithmPluginResultStatus newValue =
                (AlgorithmPluginResultStatus) Objects.requireNonNull(value, "status");
            return new OptimizationAlgorithmPluginResult(this, ens, newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [RuntimeVisibleTypeAnnotations(
            new byte[]
            {
                0,
                1,
                22,
                0,
                0,
                0,
                129,
                0,
                0
            })]
        public sealed override bool equals([Nullable] Object another)
        {
            // Identity shortcut; otherwise the type test also makes null and other
            // AbstractOptimizationAlgorithmPluginResult subclasses unequal.
            if (this == another)
            {
                return true;
            }

            return another is OptimizationAlgorithmPluginResult
                   && equalTo(0, (OptimizationAlgorithmPluginResult) another);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Since 172192 is 5381 shifted left by 5, h starts as 5381*33 plus the list hash. With
            // a list hash of 1, h is 177574.
            int h = 5381 + 172192 + ens.hashCode();
            // Multiplies by 33 (h plus h shifted by 5) and adds the status hash; with h 177574 and
            // status hash 0 the result is 5859942. Overflow wraps silently in unchecked int
            // arithmetic.
            h += (h << 5) + statusValue.hashCode();
            return h;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override String toString()
        {
            // Produces text such as OptimizationAlgorithmPluginResult{ens=[...], status=...}, with
            // any null field left out.
            var toStringHelper =
                MoreObjects.toStringHelper("OptimizationAlgorithmPluginResult").omitNullValues();
            toStringHelper.add("ens", ens);
            toStringHelper.add("status", statusValue);
            return toStringHelper.toString();
        }

        [Deprecated]
        [System.Obsolete]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
        internal static OptimizationAlgorithmPluginResult fromJson(OptimizationAlgorithmPluginResult.JsonPayload json)
        {
            // Jackson calls this with a payload already bound from JSON; routing it through the
            // Builder enforces that status is present.
            OptimizationAlgorithmPluginResult.Builder builder =
                (OptimizationAlgorithmPluginResult.Builder) OptimizationAlgorithmPluginResult.builder();
            // The payload starts with an empty list, so ens is null here only when the JSON gave
            // an explicit null; then the result has no entities.
            if (json.ens != null)
            {
                builder.addAllEns(json.ens);
            }

            // When the JSON has no status, status is skipped and build throws
            // IllegalStateException naming the missing status.
            if (json.statusValue != null)
            {
                builder.status(json.statusValue);
            }

            return builder.build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/AlgorithmPluginResultStatus;)Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/OptimizationAlgorithmPluginResult;")]
        public static OptimizationAlgorithmPluginResult of(List ens, AlgorithmPluginResultStatus status)
        {
            // Casts so the call resolves to the Iterable overload; both overloads share the same
            // copy and null rules.
            return OptimizationAlgorithmPluginResult.of((Iterable) ens, status);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static OptimizationAlgorithmPluginResult copyOf(AbstractOptimizationAlgorithmPluginResult instance)
        {
            // An existing OptimizationAlgorithmPluginResult is returned as it is, because it is
            // already immutable; any other subclass is rebuilt from its Entities() and status()
            // through the Builder.
            return instance is OptimizationAlgorithmPluginResult
                ? (OptimizationAlgorithmPluginResult) instance
                : ((Builder) OptimizationAlgorithmPluginResult.builder()).addAllEns(instance.Entities())
                .status(instance.status()).build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge | Modifiers.Final)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List EnsAsList()
        {
            // The stored value is an ImmutableList, which implements java.util.List, so this cast
            // succeeds.
            return (List) this.Entities();
        }

        [Implements(new String[]
        {
            "com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPluginResult$StatusBuildStage",
            "com.draravan.jopt.cloud.touroptimizer.pluginservice.algorithm.OptimizationAlgorithmPluginResult$BuildFinal"
        })]
        [SourceFile(null)]
        public sealed class Builder : Object, StatusBuildStage, BuildFinal
        {
            // Bit 0 set means status is still unset; build throws while any bit remains.
            private long initBits;
            // Collects entities in insertion order; Guava's builder rejects null elements as they
            // are added.
            private ImmutableList.Builder ens;
            private AlgorithmPluginResultStatus statusValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                // Marks status as required and unset.
                initBits = 1L;
                ens = ImmutableList.builder();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Lcom/draravan/jopt/cloud/touroptimizer/pluginservice/algorithm/OptimizationAlgorithmPluginResult$Builder;")]
            public Builder addAllEns(Iterable elements)
            {
                // Entities added before or after status are all kept, in call order; this method
                // is public on Builder, so callers holding the concrete type can add entities
                // before setting status.
                ens.addAll(elements);
                return this;
            }

            // The staged interfaces are implemented explicitly and forward to the public Final
            // methods, which return this Builder typed as BuildFinal.
            BuildFinal StatusBuildStage.status(AlgorithmPluginResultStatus b)
            {
                return StatusFinal(b);
            }

            BuildFinal BuildFinal.addEns(IEntity b)
            {
                return AddEnsFinal(b);
            }

            BuildFinal BuildFinal.addEns(IEntity[] b)
            {
                return AddEnsArrayFinal(b);
            }

            BuildFinal BuildFinal.addAllEns(Iterable b)
            {
                return AddAllEnsFinal(b);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addEns(IEntity element)
            {
                ens.add(element);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addEns(params IEntity[] elements)
            {
                // Adds each array element in order; a null element throws.
                ens.add((Object[]) elements);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool isSet, String name)
            {
                // A strict builder: setting status a second time throws instead of overwriting the
                // first value.
                if (isSet)
                {
                    Throwable.__n350b49d78442d68bfb57f494();
                    throw new IllegalStateException(
                        new StringBuilder().append("Builder of OptimizationAlgorithmPluginResult is strict, attribute is already set: ")
                            .append(name)
                            .toString());
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes()
            {
                // A nonzero initBits means at least one required attribute is missing; status is
                // the only one tracked.
                if (initBits != 0L)
                {
                    Throwable.__n350b49d78442d68bfb57f494();
                    throw new IllegalStateException(this.formatRequiredAttributesMessage());
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private String formatRequiredAttributesMessage()
            {
                // Lists the names of unset attributes so the message shows what is missing, for
                // example [status].
                ArrayList arrayList = new ArrayList();
                if (!statusIsSet())
                {
                    arrayList.add("status");
                }

                return new StringBuilder().append("Cannot build OptimizationAlgorithmPluginResult, some of required attributes are not set ")
                    .append(arrayList)
                    .toString();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty(value = "status")]
            public Builder status(AlgorithmPluginResultStatus status)
            {
                // The duplicate check comes before the null check, so a second call throws
                // IllegalStateException even when given null.
                checkNotIsSet(statusIsSet(), "status");
                this.statusValue = (AlgorithmPluginResultStatus) Objects.requireNonNull(status, "status");
                // Clears bit 0; for example, 1 & -2 gives 0, which statusIsSet reads as set.
                initBits &= -2L;
                return this;
            }

            private bool statusIsSet()
            {
                return (initBits & 1L) == 0L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public OptimizationAlgorithmPluginResult build()
            {
                // Throws before any list is built when status is missing.
                checkRequiredAttributes();
                // The builder's ImmutableList is passed through the internal constructor, which
                // stores it without a further copy.
                return new OptimizationAlgorithmPluginResult(null, ens.build(), statusValue, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public OptimizationAlgorithmPluginResult.BuildFinal AddAllEnsFinal(Iterable i)
            {
                // Return type narrows to BuildFinal so the staged interface methods can return the
                // same Builder.
                return this.addAllEns(i);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public OptimizationAlgorithmPluginResult.BuildFinal AddEnsFinal(IEntity ie)
            {
                return this.addEns(ie);
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge | Modifiers.VarArgs)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public OptimizationAlgorithmPluginResult.BuildFinal AddEnsArrayFinal(params IEntity[] entities)
            {
                return this.addEns(entities);
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public OptimizationAlgorithmPluginResult.BuildFinal StatusFinal(
                AlgorithmPluginResultStatus aprs)
            {
                return this.status(aprs);
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(OptimizationAlgorithmPluginResult.Builder b) : this()
            {
            }
        }

        // Field detection is off, so Jackson fills the payload only through the annotated setters
        // below.
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
        [JsonDeserialize]
        [Deprecated]
        [System.Obsolete]
        [SourceFile(null)]
        internal sealed class JsonPayload : AbstractOptimizationAlgorithmPluginResult
        {
            /// <summary>
            /// Defaults to an empty list, so JSON without an "ens" key yields a result with no
            /// entities.
            /// </summary>
            internal List ens;
            /// <summary>
            /// Left null when the JSON has no "status", which fromJson passes on to the Builder
            /// check.
            /// </summary>
            internal AlgorithmPluginResultStatus statusValue;

            [JsonProperty(value = "ens")]
            private void setEns(List ens)
            {
                this.ens = ens;
            }

            [JsonProperty(value = "status")]
            private void setStatus(AlgorithmPluginResultStatus status)
            {
                statusValue = status;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
            public sealed override List Entities()
            {
                // The payload is only a data carrier; reading it through the abstract accessors
                // throws, so code must use its fields.
                Throwable.__n350b49d78442d68bfb57f494();
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override AlgorithmPluginResultStatus status()
            {
                // Throws like Entities(); copyOf would fail the same way if given a payload.
                Throwable.__n350b49d78442d68bfb57f494();
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal JsonPayload()
            {
                // Default applied before any setter runs; setEns replaces it only when the JSON
                // contains "ens".
                ens = ImmutableList.of();
            }
        }
    }
}
