using System;
using System.Collections.Generic;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.function;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Immutable implementation of <seealso cref="AbstractOptimizationConfig.AbstractSolution"/>.
    /// Use the builder to create immutable instances: {@code Solution.builder()}.
    /// Use the static factory method to create immutable instances: {@code Solution.of()}.
    /// </summary>
    [javax.annotation.ParametersAreNonnullByDefault]
    [javax.annotation.CheckReturnValue]
    public sealed class Solution : AbstractOptimizationConfig.AbstractSolution
    {
        /// <summary>
        /// Every field except routes may be null. A null field means the value is absent.
        /// </summary>
        private readonly OptimizationStatus @__optimizationStatus;
        private readonly string @__id;
        private readonly java.lang.Long @__createdTimeStamp;
        private readonly string @__creator;
        private readonly string @__ident;
        private readonly SolutionHeader @__header;
        private readonly com.google.common.collect.ImmutableList @__routes;

        /// <summary>
        /// Returns the stored immutable list directly. Sharing it is fine because it cannot be
        /// changed.
        /// </summary>
        [JsonProperty("routes")]
        public override com.google.common.collect.ImmutableList routes()
        {
            return @__routes;
        }

        /// <summary>
        /// Creates a builder for <seealso cref="Solution"/>.
        /// </summary>
        /// <returns> A new Solution builder </returns>
        public static Builder builder()
        {
            return new Builder(null);
        }

        /// <param name="value"> The value for createdTimeStamp </param>
        /// <returns> A modified copy of this object </returns>
        public Solution withCreatedTimeStamp(long value)
        {
            java.lang.Long newValue = java.lang.Long.valueOf(value);
            // The primitive is boxed, and the comparison is by value through Objects.equals. An
            // unchanged timestamp returns this instance with no allocation.
            if (java.util.Objects.equals(@__createdTimeStamp, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, newValue, @__creator, @__ident, @__header, @__routes);
        }

        /// <param name="optional"> A value for creator </param>
        public Solution withCreator(java.util.Optional optional)
        {
            // An empty Optional clears the creator to null. It does not keep the current value.
            string newValue = (string)optional.orElse(null);
            if (java.util.Objects.equals(@__creator, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, newValue, @__ident, @__header, @__routes);
        }

        /// <param name="optional"> A value for ident </param>
        public Solution withIdent(java.util.Optional optional)
        {
            string newValue = (string)optional.orElse(null);
            if (java.util.Objects.equals(@__ident, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, @__creator, newValue, @__header, @__routes);
        }

        /// <summary>
        /// The trailing Solution parameter is ignored and only gives this constructor a signature
        /// distinct from the private one. The builder passes null for it and for the first
        /// parameter.
        /// </summary>
        internal Solution(Solution a, OptimizationStatus b, string c, java.lang.Long d, string e, string f, SolutionHeader g, com.google.common.collect.ImmutableList h, Solution i) : this(a, b, c, d, e, f, g, h)
        {
        }

        /// <summary>
        /// Stores every argument as given without copying it. Callers must pass a routes list that
        /// is already immutable and not null, because equals, hashCode and toString call it
        /// directly.
        /// </summary>
        private Solution(Solution original, [javax.annotation.Nullable] OptimizationStatus optimizationStatus, [javax.annotation.Nullable] string id, [javax.annotation.Nullable] java.lang.Long createdTimeStamp, [javax.annotation.Nullable] string creator, [javax.annotation.Nullable] string ident, [javax.annotation.Nullable] SolutionHeader header, com.google.common.collect.ImmutableList routes)
        {
            @__optimizationStatus = optimizationStatus;
            @__id = id;
            @__createdTimeStamp = createdTimeStamp;
            @__creator = creator;
            @__ident = ident;
            @__header = header;
            @__routes = routes;
        }

        /// <summary>
        /// The Optional arguments themselves must not be null, because orElse is called on each
        /// one. An empty Optional leaves its field null. Guava's copyOf rejects a null routes
        /// iterable and null elements. When the argument is already an ImmutableList, copyOf may
        /// return it as is.
        /// </summary>
        private Solution(java.util.Optional optimizationStatus, java.util.Optional id, java.util.Optional createdTimeStamp, java.util.Optional creator, java.util.Optional ident, java.util.Optional header, java.lang.Iterable routes)
        {
            @__optimizationStatus = (OptimizationStatus)optimizationStatus.orElse(null);
            @__id = (string)id.orElse(null);
            @__createdTimeStamp = (java.lang.Long)createdTimeStamp.orElse(null);
            @__creator = (string)creator.orElse(null);
            @__ident = (string)ident.orElse(null);
            @__header = (SolutionHeader)header.orElse(null);
            @__routes = com.google.common.collect.ImmutableList.copyOf(routes);
        }

        private bool equalTo(int synthetic, Solution another)
        {
            // Routes are compared with list equality, so order and duplicates matter: [a, b] is
            // not equal to [b, a]. The routes field needs no null guard because every construction
            // path sets it to a list.
            if (java.util.Objects.equals(@__optimizationStatus, another.@__optimizationStatus) && java.util.Objects.equals(@__id, another.@__id) && java.util.Objects.equals(@__createdTimeStamp, another.@__createdTimeStamp) && java.util.Objects.equals(@__creator, another.@__creator) && java.util.Objects.equals(@__ident, another.@__ident) && java.util.Objects.equals(@__header, another.@__header) && @__routes.equals(another.@__routes))
            {
                return true;
            }

            return false;
        }

        /// <param name="optimizationStatus"> The value for the optimizationStatus attribute, may be empty </param>
        /// <param name="id"> The value for the id attribute, may be empty </param>
        /// <param name="createdTimeStamp"> The value for the createdTimeStamp attribute, may be empty </param>
        /// <param name="creator"> The value for the creator attribute, may be empty </param>
        /// <param name="ident"> The value for the ident attribute, may be empty </param>
        /// <param name="header"> The value for the header attribute, may be empty </param>
        /// <param name="routes"> The value for the routes attribute </param>
        /// <returns> An immutable Solution instance </returns>
        public static Solution of(java.util.Optional optimizationStatus, java.util.Optional id, java.util.Optional createdTimeStamp, java.util.Optional creator, java.util.Optional ident, java.util.Optional header, java.lang.Iterable routes)
        {
            // The Optional arguments must not be null. The routes are copied into an immutable
            // list.
            return new Solution(optimizationStatus, id, createdTimeStamp, creator, ident, header, routes);
        }

        [JsonProperty("optimizationStatus")]
        public override java.util.Optional optimizationStatus()
        {
            // A null field is reported as Optional.empty(), never as null.
            return java.util.Optional.ofNullable(@__optimizationStatus);
        }

        [JsonProperty("id")]
        public override java.util.Optional id()
        {
            return java.util.Optional.ofNullable(@__id);
        }

        [JsonProperty("createdTimeStamp")]
        public override java.util.Optional createdTimeStamp()
        {
            return java.util.Optional.ofNullable(@__createdTimeStamp);
        }

        [JsonProperty("creator")]
        public override java.util.Optional creator()
        {
            return java.util.Optional.ofNullable(@__creator);
        }

        [JsonProperty("ident")]
        public override java.util.Optional ident()
        {
            return java.util.Optional.ofNullable(@__ident);
        }

        [JsonProperty("header")]
        public override java.util.Optional header()
        {
            return java.util.Optional.ofNullable(@__header);
        }

        public Solution withOptimizationStatus(OptimizationStatus value)
        {
            OptimizationStatus newValue = (OptimizationStatus)java.util.Objects.requireNonNull(value, "optimizationStatus");
            // Compares by reference rather than with equals. A distinct but equal status object
            // therefore yields a new copy instead of this.
            if (@__optimizationStatus == newValue)
            {
                return this;
            }

            return new Solution(this, newValue, @__id, @__createdTimeStamp, @__creator, @__ident, @__header, @__routes);
        }

        /// <param name="optional"> A value for optimizationStatus </param>
        public Solution withOptimizationStatus(java.util.Optional optional)
        {
            OptimizationStatus newValue = (OptimizationStatus)optional.orElse(null);
            if (@__optimizationStatus == newValue)
            {
                return this;
            }

            return new Solution(this, newValue, @__id, @__createdTimeStamp, @__creator, @__ident, @__header, @__routes);
        }

        public Solution withId(string value)
        {
            // A null argument throws NullPointerException naming "id". An empty Optional through
            // the other overload is the way to clear the id.
            string newValue = (string)java.util.Objects.requireNonNull(value, "id");
            if (java.util.Objects.equals(@__id, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, newValue, @__createdTimeStamp, @__creator, @__ident, @__header, @__routes);
        }

        /// <param name="optional"> A value for id </param>
        public Solution withId(java.util.Optional optional)
        {
            string newValue = (string)optional.orElse(null);
            if (java.util.Objects.equals(@__id, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, newValue, @__createdTimeStamp, @__creator, @__ident, @__header, @__routes);
        }

        /// <param name="optional"> A value for createdTimeStamp </param>
        public Solution withCreatedTimeStamp(java.util.Optional optional)
        {
            // An empty Optional sets the timestamp to null.
            java.lang.Long newValue = (java.lang.Long)optional.orElse(null);
            if (java.util.Objects.equals(@__createdTimeStamp, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, newValue, @__creator, @__ident, @__header, @__routes);
        }

        public Solution withCreator(string value)
        {
            string newValue = (string)java.util.Objects.requireNonNull(value, "creator");
            if (java.util.Objects.equals(@__creator, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, newValue, @__ident, @__header, @__routes);
        }

        public Solution withIdent(string value)
        {
            string newValue = (string)java.util.Objects.requireNonNull(value, "ident");
            if (java.util.Objects.equals(@__ident, newValue))
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, @__creator, newValue, @__header, @__routes);
        }

        public Solution withHeader(SolutionHeader value)
        {
            SolutionHeader newValue = (SolutionHeader)java.util.Objects.requireNonNull(value, "header");
            // Compares by reference, so a distinct but equal header produces a new copy.
            if (@__header == newValue)
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, @__creator, @__ident, newValue, @__routes);
        }

        /// <param name="optional"> A value for header </param>
        public Solution withHeader(java.util.Optional optional)
        {
            SolutionHeader newValue = (SolutionHeader)optional.orElse(null);
            if (@__header == newValue)
            {
                return this;
            }

            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, @__creator, @__ident, newValue, @__routes);
        }

        /// <param name="elements"> An array of routes elements to set </param>
        /// <returns> A modified copy of this object </returns>
        public Solution withRoutes(params Route[] elements)
        {
            // Always builds a new instance, even when the elements match the current routes.
            ImmutableList newValue = ImmutableList.copyOf(elements);
            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, @__creator, @__ident, @__header, newValue);
        }

        /// <param name="elements"> An iterable of routes elements to set </param>
        /// <returns> A modified copy of this object </returns>
        public Solution withRoutes(java.lang.Iterable elements)
        {
            // Skips the copy only when the very same object is passed back, such as the result of
            // routes() on this instance. Any other iterable, even one with equal contents,
            // produces a new instance.
            if (@__routes == elements)
            {
                return this;
            }

            ImmutableList newValue = ImmutableList.copyOf(elements);
            return new Solution(this, @__optimizationStatus, @__id, @__createdTimeStamp, @__creator, @__ident, @__header, newValue);
        }

        /// <summary> This instance is equal to all instances of Solution that have equal attribute values.
        /// </summary>
        /// <returns> true if this is equal to another instance </returns>
        public override bool equals([javax.annotation.Nullable] object another)
        {
            // Identity check first, to skip the field comparison.
            if (this == another)
            {
                return true;
            }

            // The instanceof test also rejects null before the cast.
            return another is Solution && equalTo(0, (Solution)another);
        }

        public override int hashCode()
        {
            // Seeds the hash with 5381, then each step computes h = h * 33 + fieldHash, since (h
            // << 5) + h equals 33 * h. With every field hash 0, the first step gives 5381 * 33 =
            // 177573. Arithmetic wraps silently on overflow, so the result can be any int,
            // including negative values. Changing the field order changes every hash value.
            int h = 5381;
            h += (h << 5) + java.util.Objects.hashCode(@__optimizationStatus);
            h += (h << 5) + java.util.Objects.hashCode(@__id);
            h += (h << 5) + java.util.Objects.hashCode(@__createdTimeStamp);
            h += (h << 5) + java.util.Objects.hashCode(@__creator);
            h += (h << 5) + java.util.Objects.hashCode(@__ident);
            h += (h << 5) + java.util.Objects.hashCode(@__header);
            h += (h << 5) + @__routes.hashCode();
            return h;
        }

        public override string toString()
        {
            // Null fields are left out of the text. Routes are always printed, since the field is
            // never null.
            return MoreObjects.toStringHelper("Solution")
                .omitNullValues()
                .add("optimizationStatus", @__optimizationStatus)
                .add("id", @__id)
                .add("createdTimeStamp", @__createdTimeStamp)
                .add("creator", @__creator)
                .add("ident", @__ident)
                .add("header", @__header)
                .add("routes", @__routes)
                .toString();
        }

        /// <summary> A legacy serialization method.
        /// </summary>
        /// <param name="json"> the legacy json coded instance </param>
        /// <returns> an immutable object instance </returns>
        [JsonCreator(mode = JsonCreator.Mode.DELEGATING)]
        [Obsolete]
        [Deprecated]
        internal static Solution fromJson(Json json)
        {
            // A fresh builder starts with empty routes, so addAllRoutes below yields exactly the
            // JSON list. An absent "routes" key keeps the empty default from Json.
            Builder builder = Solution.builder();
            // Json initialises these fields to Optional.empty(), not null. A property missing from
            // the JSON therefore passes an empty Optional on to the builder, which leaves that
            // field null.
            if (json.@__optimizationStatus != null)
            {
                builder.optimizationStatus(json.@__optimizationStatus);
            }

            if (json.@__id != null)
            {
                builder.id(json.@__id);
            }

            if (json.@__createdTimeStamp != null)
            {
                builder.createdTimeStamp(json.@__createdTimeStamp);
            }

            if (json.@__creator != null)
            {
                builder.creator(json.@__creator);
            }

            if (json.@__ident != null)
            {
                builder.ident(json.@__ident);
            }

            if (json.@__header != null)
            {
                builder.header(json.@__header);
            }

            if (json.@__routes != null)
            {
                builder.addAllRoutes(json.@__routes);
            }

            return builder.build();
        }

        /// <param name="optimizationStatus"> The value for the optimizationStatus attribute, if not absent </param>
        /// <param name="id"> The value for the id attribute, if not absent </param>
        /// <param name="createdTimeStamp"> The value for the createdTimeStamp attribute, if not absent </param>
        /// <param name="creator"> The value for the creator attribute, if not absent </param>
        /// <param name="ident"> The value for the ident attribute, if not absent </param>
        /// <param name="header"> The value for the header attribute, if not absent </param>
        /// <param name="routes"> The value for the routes attribute </param>
        /// <returns> An immutable Solution instance </returns>
        public static Solution of(java.util.Optional optimizationStatus, java.util.Optional id, java.util.Optional createdTimeStamp, java.util.Optional creator, java.util.Optional ident, java.util.Optional header, java.util.List routes)
        {
            // The cast to Iterable makes this call pick the Iterable overload of of(). Without the
            // cast, a List argument would bind back to this method and recurse without end.
            return of(optimizationStatus, id, createdTimeStamp, creator, ident, header, (java.lang.Iterable)routes);
        }

        /// <summary> Copy all attributes from an AbstractOptimizationConfig.AbstractSolution instance.
        /// </summary>
        /// <param name="instance"> the instance </param>
        /// <returns> an immutable Solution instance </returns>
        internal static Solution copyOf(AbstractOptimizationConfig.AbstractSolution instance)
        {
            // Returns the same object when it is already a Solution, with no copy. Any other
            // implementation goes through the builder, and its routes are copied into a new
            // immutable list.
            if (instance is Solution)
            {
                return (Solution)instance;
            }

            return builder().from(instance).build();
        }

        /// <summary>
        /// Returns the stored immutable list itself. Mutating calls on it throw rather than change
        /// this instance.
        /// </summary>
        public java.util.List RoutesAsList()
        {
            return routes();
        }

        public sealed class Builder : java.lang.Object
        {
            private OptimizationStatus @__optimizationStatus;
            private string @__id;
            private java.lang.Long @__createdTimeStamp;
            private string @__creator;
            private string @__ident;
            private SolutionHeader @__header;
            private com.google.common.collect.ImmutableList.Builder @__routes;

            /// <param name="elements"> An iterable of routes elements to add </param>
            /// <returns> this builder for use in a chained invocation </returns>
            public Builder addAllRoutes(java.lang.Iterable elements)
            {
                // Appends to the routes already collected and does not replace them. Guava's
                // builder rejects null elements.
                @__routes.addAll(elements);
                return this;
            }

            /// <returns> An immutable instance of Solution </returns>
            public Solution build()
            {
                // Building the route list does not reset the builder. Calling build again, or
                // adding more routes first, gives another instance that still holds the earlier
                // routes.
                return new Solution(null, @__optimizationStatus, @__id, @__createdTimeStamp, @__creator, @__ident, @__header, @__routes.build(), null);
            }

            /// <param name="header"> A value for header </param>
            /// <returns> this builder for use in a chained invocation </returns>
            [JsonProperty("header")]
            public Builder header(java.util.Optional header)
            {
                // An empty Optional clears any header set earlier on this builder.
                @__header = (SolutionHeader)header.orElse(null);
                return this;
            }

            /// <param name="elements"> An iterable of routes elements to set </param>
            /// <returns> this builder for use in a chained invocation </returns>
            [JsonProperty("routes")]
            public Builder routes(java.lang.Iterable elements)
            {
                // Starts a fresh list builder so earlier added routes are dropped. This gives set
                // semantics, unlike addAllRoutes.
                @__routes = ImmutableList.builder();
                return addAllRoutes(elements);
            }

            /// <param name="optimizationStatus"> A value for optimizationStatus </param>
            /// <returns> this builder for use in a chained invocation </returns>
            [JsonProperty("optimizationStatus")]
            public Builder optimizationStatus(java.util.Optional optimizationStatus)
            {
                @__optimizationStatus = (OptimizationStatus)optimizationStatus.orElse(null);
                return this;
            }

            [JsonProperty("createdTimeStamp")]
            public Builder createdTimeStamp(java.util.Optional createdTimeStamp)
            {
                @__createdTimeStamp = (java.lang.Long)createdTimeStamp.orElse(null);
                return this;
            }

            internal Builder from(AbstractOptimizationConfig.AbstractSolution instance)
            {
                // Throws NullPointerException naming "instance" when given null.
                java.util.Objects.requireNonNull(instance, "instance");
                java.util.Optional optional;
                // Absent values are skipped, so values already set on this builder survive for
                // those fields.
                if ((optional = instance.optimizationStatus()).isPresent())
                {
                    optimizationStatus(optional);
                }

                if ((optional = instance.id()).isPresent())
                {
                    id(optional);
                }

                if ((optional = instance.createdTimeStamp()).isPresent())
                {
                    createdTimeStamp(optional);
                }

                if ((optional = instance.creator()).isPresent())
                {
                    creator(optional);
                }

                if ((optional = instance.ident()).isPresent())
                {
                    ident(optional);
                }

                if ((optional = instance.header()).isPresent())
                {
                    header(optional);
                }

                // Routes are appended to any already in this builder, so calling from twice
                // doubles them.
                addAllRoutes(instance.routes());
                return this;
            }

            [JsonProperty("creator")]
            public Builder creator(java.util.Optional creator)
            {
                @__creator = (string)creator.orElse(null);
                return this;
            }

            [JsonProperty("id")]
            public Builder id(java.util.Optional id)
            {
                @__id = (string)id.orElse(null);
                return this;
            }

            /// <param name="ident"> A value for ident </param>
            /// <returns> this builder for use in a chained invocation </returns>
            [JsonProperty("ident")]
            public Builder ident(java.util.Optional ident)
            {
                @__ident = (string)ident.orElse(null);
                return this;
            }

            public Builder from(Solution instance)
            {
                return from((AbstractOptimizationConfig.AbstractSolution)instance);
            }

            public Builder optimizationStatus(OptimizationStatus optimizationStatus)
            {
                // Null is rejected with a NullPointerException that names the field. To clear the
                // field, use the Optional overload with an empty value.
                @__optimizationStatus = (OptimizationStatus)java.util.Objects.requireNonNull(optimizationStatus, "optimizationStatus");
                return this;
            }

            public Builder id(string id)
            {
                @__id = (string)java.util.Objects.requireNonNull(id, "id");
                return this;
            }

            public Builder createdTimeStamp(long createdTimeStamp)
            {
                // The primitive is boxed, so this overload can never store null.
                @__createdTimeStamp = java.lang.Long.valueOf(createdTimeStamp);
                return this;
            }

            public Builder creator(string creator)
            {
                @__creator = (string)java.util.Objects.requireNonNull(creator, "creator");
                return this;
            }

            public Builder ident(string ident)
            {
                @__ident = (string)java.util.Objects.requireNonNull(ident, "ident");
                return this;
            }

            public Builder header(SolutionHeader header)
            {
                @__header = (SolutionHeader)java.util.Objects.requireNonNull(header, "header");
                return this;
            }

            /// <param name="element"> An element to add </param>
            /// <returns> this builder for use in a chained invocation </returns>
            public Builder addRoutes(Route element)
            {
                // A null element is rejected by Guava's builder.
                @__routes.add(element);
                return this;
            }

            /// <param name="elements"> An array of routes elements to add </param>
            /// <returns> this builder for use in a chained invocation </returns>
            public Builder addRoutes(params Route[] elements)
            {
                // Passes the whole array in one call to the Guava builder.
                @__routes.add(elements);
                return this;
            }

            /// <summary>
            /// The Builder argument is ignored. Only the state from the private constructor
            /// applies.
            /// </summary>
            internal Builder(Builder a) : this()
            {
            }

            private Builder()
            {
                // The routes builder is created here, so add calls never meet a null builder.
                // Every builder therefore starts with empty routes.
                @__routes = ImmutableList.builder();
            }
        }

        /// <summary> Utility type used to correctly read immutable object from JSON representation.
        /// Do not use, for Jackson binding only.
        /// </summary>
        [Deprecated]
        [Obsolete]
        [JsonDeserialize]
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
        internal sealed class Json : AbstractOptimizationConfig.AbstractSolution
        {
            internal java.util.Optional @__optimizationStatus;
            internal java.util.Optional @__id;
            internal java.util.Optional @__createdTimeStamp;
            internal java.util.Optional @__creator;
            internal java.util.Optional @__ident;
            internal java.util.Optional @__header;
            internal java.util.List @__routes;

            /// <summary>
            /// Defaults make keys missing from the JSON read as empty, and routes as an empty list,
            /// so fromJson never meets null from an untouched field.
            /// </summary>
            internal Json()
            {
                @__optimizationStatus = Optional.empty();
                @__id = Optional.empty();
                @__createdTimeStamp = Optional.empty();
                @__creator = Optional.empty();
                @__ident = Optional.empty();
                @__header = Optional.empty();
                @__routes = ImmutableList.of();
            }

            [JsonProperty("optimizationStatus")]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationStatus;>;)V")]
            public void setOptimizationStatus(java.util.Optional optimizationStatus)
            {
                @__optimizationStatus = optimizationStatus;
            }

            [JsonProperty("id")]
            public void setId(java.util.Optional id)
            {
                @__id = id;
            }

            [JsonProperty("createdTimeStamp")]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
            public void setCreatedTimeStamp(java.util.Optional createdTimeStamp)
            {
                @__createdTimeStamp = createdTimeStamp;
            }

            [JsonProperty("creator")]
            public void setCreator(java.util.Optional creator)
            {
                @__creator = creator;
            }

            [JsonProperty("ident")]
            public void setIdent(java.util.Optional ident)
            {
                @__ident = ident;
            }

            [JsonProperty("header")]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/SolutionHeader;>;)V")]
            public void setHeader(java.util.Optional header)
            {
                @__header = header;
            }

            /// <summary>
            /// Jackson may pass null here for an explicit JSON null. fromJson checks for that
            /// before adding routes.
            /// </summary>
            [JsonProperty("routes")]
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Route;>;)V")]
            public void setRoutes(java.util.List routes)
            {
                @__routes = routes;
            }

            /// <summary>
            /// The accessors on this binding type always throw. Only its fields are read, and only
            /// by fromJson.
            /// </summary>
            public override java.util.Optional optimizationStatus()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override java.util.Optional id()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override java.util.Optional createdTimeStamp()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override java.util.Optional creator()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override java.util.Optional ident()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override java.util.Optional header()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override java.util.List routes()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}
