/*
 * Holds an immutable list of desired cost contributions plus a second list, allWeightItems. That
 * second list is obtained once from the base class's GetDistinctItems during construction and
 * returned by the overriding GetDistinctItems afterwards. The nested builder accumulates
 * contributions, builds the list and passes the new instance through Seal, which runs
 * ValidateCostBuckets before returning it. Equality and hashing cover both lists.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing {

    [javax.annotation.ParametersAreNonnullByDefault]
    [javax.annotation.CheckReturnValue]
    public sealed partial class Objective : CostContributions {
        private readonly com.google.common.collect.ImmutableList desiredCostContributions;

        /// <summary>
        /// Excluded from serialization by the attribute and assigned only in the constructor.
        /// </summary>
        [global::System.NonSerialized]
        private readonly com.google.common.collect.ImmutableList allWeightItems;

        public sealed override com.google.common.collect.ImmutableList GetContributions() {
            return desiredCostContributions;
        }

        internal Objective(Objective original, com.google.common.collect.ImmutableList desiredCostContributions) : this(desiredCostContributions) 
        {
        }

        /// <summary>
        /// Build returns only what passes through here; if ValidateCostBuckets throws, the
        /// exception leaves Build and the instance is not returned.
        /// </summary>
        internal static Objective Seal(Objective instance) {
            instance.ValidateCostBuckets();
            return instance;
        }

        private Objective(com.google.common.collect.ImmutableList desiredCostContributions) {
            // Assigned before allWeightItems is resolved, since resolving it runs base-class code
            // on this partly built object.
            this.desiredCostContributions = desiredCostContributions;
            // requireNonNull turns a null result from the base computation into a
            // NullPointerException with the message allWeightItems.
            allWeightItems = (com.google.common.collect.ImmutableList)java.util.Objects.requireNonNull((object)ResolveWeightItems(), "allWeightItems");
        }

        /// <summary>
        /// Returns the list cached at construction instead of recomputing it through the base
        /// implementation.
        /// </summary>
        internal sealed override com.google.common.collect.ImmutableList GetDistinctItems() {
            return allWeightItems;
        }

        public sealed override bool equals([javax.annotation.Nullable] object another) {
            if ((object)this == another) {
                return true;
            }
            if (another is Objective) {
                return EqualTo((Objective)another);
            }
            return false;
        }

        private bool EqualTo(Objective other) {
            if (desiredCostContributions.equals((object)other.desiredCostContributions) && allWeightItems.equals((object)other.allWeightItems)) {
                return true;
            }
            return false;
        }

        public sealed override int hashCode() {
            // Same h = h * 33 + next scheme: starts at 5381 * 33 plus the contributions hash, then
            // folds in the items hash.
            int h = 5381 + (172192 + desiredCostContributions.hashCode());
            h += (h << 5) + allWeightItems.hashCode();
            return h;
        }

        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("Objective").omitNullValues().@add("desiredCostContributions", (object)desiredCostContributions).@add("allWeightItems", (object)allWeightItems).toString();
        }

        /// <summary>
        /// Calls the base implementation explicitly, because GetDistinctItems here would reach the
        /// override above and return the field still being set, which is null during construction.
        /// </summary>
        internal com.google.common.collect.ImmutableList ResolveWeightItems() {
            return base.GetDistinctItems();
        }

        public sealed partial class ObjectiveBuilder : java.lang.Object {
            /// <summary>
            /// Elements are appended in the order AddAll receives them.
            /// </summary>
            private com.google.common.collect.ImmutableList.Builder desiredCostContributions;

            private ObjectiveBuilder() {
                desiredCostContributions = com.google.common.collect.ImmutableList.builder();
            }

            public ObjectiveBuilder AddAll(java.lang.Iterable elements) {
                // Guava's ImmutableList.Builder rejects null elements with NullPointerException.
                desiredCostContributions.addAll(elements);
                return this;
            }

            public Objective Build() {
                // Each call builds a fresh list from everything added so far, so the builder can
                // keep growing and build again. With no AddAll calls the list is empty but still
                // goes through Seal.
                return Objective.Seal(new Objective((Objective)null, desiredCostContributions.build()));
            }

            internal ObjectiveBuilder(byte marker) : this() 
            {
            }
        }
    }
}
