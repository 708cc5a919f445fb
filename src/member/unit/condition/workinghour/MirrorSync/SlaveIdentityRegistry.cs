using System.Runtime.CompilerServices;
using org.apache.commons.lang3.tuple;

namespace com.draravan.jopt.member.unit.condition.workinghour.MirrorSync
{
    using ArrayList = java.util.ArrayList;
    using List = java.util.List;
    using BiPredicate = java.util.function.BiPredicate;
    using String = java.lang.String;

    /// <summary>
    /// Registry of slave owner IDs paired with slave identifiers.
    /// </summary>
    public sealed class SlaveIdentityRegistry : java.lang.Object
    {
        /// <summary>
        /// Registered pairs of slave owner ID (left) and slave identifier (right).
        /// </summary>
        private List pairs;

        /// <summary>
        /// <para>Decides whether two identifiers count as the same.</para>
        /// <para>boolean check(T entry , T element)</para>
        /// <para>param entry = identifier already registered; element = identifier to be added</para>
        /// </summary>
        private readonly BiPredicate identEqualsFunc;

        /// <returns> The registered pairs of slave owner ID and slave identifier </returns>
        public List GetPairs() => pairs;

        /// <summary>
        /// Creates an empty registry.
        /// </summary>
        /// <param name="identEqualsFunc"> Equality check for identifiers </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SlaveIdentityRegistry(BiPredicate identEqualsFunc)
        {
            // The initial capacity of 10 is only a sizing hint; the list grows as pairs are added.
            pairs = new ArrayList(10);
            // The equality check is fixed for the registry's lifetime and is called on every add
            // that finds pairs for the same owner.
            this.identEqualsFunc = identEqualsFunc;
        }

        /// <summary>
        /// Duplicate slave ID + identProp registration prevention
        /// </summary>
        /// <param name="slaveOwnerId"> Slave ID </param>
        /// <param name="slaveIdent"> Slave identifier property value </param>
        /// <returns> Add successful (true) / Fail (false) </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryAdd(string slaveOwnerId, object slaveIdent) {
            // A pair is a duplicate only when both the owner ID and the identifier match; the same
            // identifier under another owner is accepted. The owner filter runs first, so the
            // equality check is called only for that owner's pairs, and anyMatch stops at the
            // first match.
            if (((java.util.Collection) pairs).stream().filter((java.util.function.Predicate) new OwnerIdFilter(slaveOwnerId)).anyMatch((java.util.function.Predicate) new IdentityFilter(this, slaveIdent)))
            {
                // On a duplicate the list is left unchanged.
                return false;
            }
            
            // Pairs are appended in call order; no sorting or other dedup is done here.
            pairs.add((object) org.apache.commons.lang3.tuple.Pair.of(((object) slaveOwnerId), slaveIdent));
            return true;
        }

        /// <summary>
        /// Duplicate slave ID + identProp registration prevention
        /// </summary>
        /// <param name="slavePair"> Pair of slave ID and slave identifier </param>
        /// <returns> Add successful (true) / Fail (false) </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryAdd(Pair slavePair) => this.TryAdd((string) slavePair.getLeft(), slavePair.getRight());

        /// <summary>
        /// Whether the identifier of a registered pair equals the given identifier
        /// </summary>
        /// <param name="identity"> Identifier to be added </param>
        /// <param name="item"> Registered pair </param>
        /// <returns> Whether to be the same identifier value (true) / otherwise (false) </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool MatchesIdentity(object identity, Pair item) => this.identEqualsFunc.test(item.getRight(), identity);
        
        /// <summary>
        /// Whether a registered pair belongs to the given slave owner ID
        /// </summary>
        /// <param name="ownerId"> Slave owner ID </param>
        /// <param name="item"> Registered pair </param>
        /// <returns> Whether to be the same owner ID (true) / otherwise (false) </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool MatchesOwnerId(string ownerId, Pair item) => String.instancehelper_equals((string) item.getLeft(), (object) ownerId);

        private sealed class OwnerIdFilter : java.util.function.Predicate
        {
            private readonly string ownerId;

            internal OwnerIdFilter(string ownerId)
            {
                this.ownerId = ownerId;
            }

            /// <summary>
            /// Owner IDs are compared with Java string equals, so the match is exact and
            /// case-sensitive. The registered owner ID is the receiver, so a pair stored with a
            /// null owner ID would fail here.
            /// </summary>
            public bool test(object item) => MatchesOwnerId(ownerId, (Pair) item);

            public java.util.function.Predicate and(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.and(this, other);

            public java.util.function.Predicate negate() => java.util.function.Predicate.__DefaultMethods.negate(this);

            public java.util.function.Predicate or(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.or(this, other);
        }

        /// <summary>
        /// Holds the registry so that the instance equality check can be reached from the stream
        /// predicate.
        /// </summary>
        private sealed class IdentityFilter : java.util.function.Predicate
        {
            private readonly SlaveIdentityRegistry registry;
            private readonly object identity;

            internal IdentityFilter(SlaveIdentityRegistry registry, object identity)
            {
                this.registry = registry;
                this.identity = identity;
            }

            /// <summary>
            /// The registered identifier is passed first and the new one second, as the equality
            /// check expects; a non-symmetric check depends on this order.
            /// </summary>
            public bool test(object item) => registry.MatchesIdentity(identity, (Pair) item);

            public java.util.function.Predicate and(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.and(this, other);

            public java.util.function.Predicate negate() => java.util.function.Predicate.__DefaultMethods.negate(this);

            public java.util.function.Predicate or(java.util.function.Predicate other) => java.util.function.Predicate.__DefaultMethods.or(this, other);
        }
    }
}
