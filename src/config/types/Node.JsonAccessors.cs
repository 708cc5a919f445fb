/*
 * Declares a nested Json type inside Node that overrides every
 * AbstractOptimizationConfig.AbstractNode accessor it shows, and each of those overrides throws
 * UnsupportedOperationException instead of returning a value. Reading any node property through a
 * Json instance therefore fails at runtime. Json is internal and also derives from AbstractNode,
 * so code outside the assembly can reach it only through the base type. Node's attributes tell
 * Jackson to ignore unknown JSON properties, and they mark parameters as non-null and return
 * values as meant to be checked.
 */
#nullable disable
using com.draravan.jopt.config;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.annotation;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
    [ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [SourceFile(null)]
    [JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    [ConstantPool(new object[] { (ushort)788, "Ljavax/annotation/Nullable;" })]
    public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
    {
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractNode
        {
            /// <summary>
            /// The Signature attribute records the Java generic type, a List of Double, which the
            /// raw List return type does not carry.
            /// </summary>
            [Signature("()Ljava/util/List<Ljava/lang/Double;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed List load()
            {
                // A caller holding this object as an AbstractNode fails here instead of receiving
                // an empty list or null, so code that iterates node load values must not be handed
                // a Json instance.
                throw new UnsupportedOperationException();
            }

            /// <summary>
            /// The Signature attribute records the element type, Qualification, for the raw List
            /// return.
            /// </summary>
            [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed List qualifications()
            {
                // Throws rather than returning an empty list, so "no qualifications" can never be
                // read from this type.
                throw new UnsupportedOperationException();
            }

            [Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed Optional lockdownTime()
            {
                // Throws instead of returning an empty Optional, so a caller cannot treat this
                // node as having no lockdown time.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed Double fixCost()
            {
                // The boxed Double return could have carried null, but no value is produced at
                // all.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed int priority()
            {
                // priority, priorityFirst and priorityLast all throw alike, so none of the three
                // int priorities has a default here.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed int priorityFirst()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed int priorityLast()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isStayNode()
            {
                // This and the following boolean flags throw rather than falling back to false, so
                // no node kind or wait rule can be inferred from this type.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isWorkNode()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isUnassigned()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isWaitOnEarlyArrival()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isWaitOnEarlyArrivalFirstNode()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isOpeningHoursIncludesDuration()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isOptional()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isCausingIdleTimeCost()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isOptimizable()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed NodeColor nodeColor()
            {
                // No default NodeColor exists on this type, so color lookups fail here.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed int minAutoFilterProtectedExecutions()
            {
                throw new UnsupportedOperationException();
            }

            /// <summary>
            /// The Signature attribute records the Optional's content as INodeDepot, and throwing
            /// means a depot cannot be reported as simply absent.
            /// </summary>
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed Optional nodeDepot()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool routeDependentVisitDuration()
            {
                // Like the other flags, this throws instead of reporting false.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool allowMoveToReduceFlexTime()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed Duration minVisitDuration()
            {
                // minVisitDuration and jointVisitDuration throw rather than returning a zero
                // Duration.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed Duration jointVisitDuration()
            {
                throw new UnsupportedOperationException();
            }

            [Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed Optional returnStartDuration()
            {
                // The Optional would hold a Duration according to the Signature attribute, but an
                // exception is thrown before any Optional is built.
                throw new UnsupportedOperationException();
            }
        }
    }
}
