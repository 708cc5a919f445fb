/*
 * Abstract result of a clustering step: one optional entity and a list of elements left over, both
 * supplied by subclasses.
 */
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using generics = java.util;
using lang = java.lang;

namespace com.draravan.jopt.revision.algorithm.greedy.util
{
    [global::IKVM.Attributes.SourceFile((string)null)]
    public abstract class AbstractClusterResult : lang::Object
    {
        /// <summary>
        /// Returned as a java.util.Optional, so callers check presence before using the entity.
        /// </summary>
        [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
        public abstract generics::Optional clusterEntity();

        [Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        public abstract generics::List orphans();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AbstractClusterResult()
        {
        }
    }
}
