/*
 * Checks a list of entities that belong to one optimization and reports problems. Every report
 * becomes an ErrorEvent or WarningEvent, is streamed to the error or warning streamer of the
 * optimization's property provider, and is then logged at debug level. The IfMatched methods
 * report once when any entity passes a test. ApplyToEntities sends each entity, together with a
 * validation code and function, to a fresh ValidationResultHandler. CheckPlausibility grades a
 * ratio against thresholds of 0.7 and 2. All checks share the Entities list and the Optimization
 * set in the constructor. The nested DuplicateRouteCheck finds elements that repeat within a
 * route.
 */
using System;
using System.Collections.Generic;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.c
{
    internal class EntityChecker : java.lang.Object
    {
        /// <summary>
        /// Every check iterates this list; its elements are cast to IEntity by HandleEntity and
        /// FunctionPredicate. The constructor stores the caller's reference, not a copy.
        /// </summary>
        internal readonly java.util.List Entities;

        internal readonly com.draravan.jopt.framework.body.IOptimization Optimization;

        /// <summary>
        /// Shared by all instances; each reported event is also written here at debug level after
        /// it is streamed.
        /// </summary>
        private static readonly org.apache.logging.log4j.Logger Log;

        static EntityChecker()
        {
            Log = org.apache.logging.log4j.LogManager.getLogger(ikvm.@internal.ClassLiteral<EntityChecker>.Value);
        }

        /// <summary>
        /// The IllegalStateException carries code.toString() as its message. The event is streamed
        /// first and logged second.
        /// </summary>
        internal void ReportError(com.draravan.jopt.framework.codedefinition.ErrorCode code)
        {
            com.draravan.jopt.framework.codedefinition.ErrorEvent errorEvent = new com.draravan.jopt.framework.codedefinition.ErrorEvent(code, new java.lang.IllegalStateException(code.toString()));
            ((com.draravan.jopt.framework.stream.info.ICanStreamToOptimization)Optimization.getPropertyProvider().getErrorStreamer()).stream(errorEvent);
            Log.debug((object)errorEvent);
        }

        /// <summary>
        /// Same as the overload above, except that the caller's message goes into the exception in
        /// place of the code's text.
        /// </summary>
        internal void ReportError(com.draravan.jopt.framework.codedefinition.ErrorCode code, string message)
        {
            com.draravan.jopt.framework.codedefinition.ErrorEvent errorEvent = new com.draravan.jopt.framework.codedefinition.ErrorEvent(code, new java.lang.IllegalStateException(message));
            ((com.draravan.jopt.framework.stream.info.ICanStreamToOptimization)Optimization.getPropertyProvider().getErrorStreamer()).stream(errorEvent);
            Log.debug((object)errorEvent);
        }

        /// <summary>
        /// A null warning falls back to the code's own message.
        /// </summary>
        internal void ReportWarning(com.draravan.jopt.framework.codedefinition.WarningCode code, string warning)
        {
            com.draravan.jopt.framework.codedefinition.WarningEvent warningEvent = new com.draravan.jopt.framework.codedefinition.WarningEvent(code, warning != null ? warning : code.getCodeMessage());
            ((com.draravan.jopt.framework.stream.info.ICanStreamToOptimization)Optimization.getPropertyProvider().getWarningStreamer()).stream(warningEvent);
            Log.debug((object)warningEvent);
        }

        internal EntityChecker(java.util.List entities, com.draravan.jopt.framework.body.IOptimization optimization)
        {
            Entities = entities;
            this.Optimization = optimization;
        }

        /// <summary>
        /// Each entity is passed to f, whose result must be a java.util.List. anyMatch stops at the
        /// first entity with a non-empty list, so the error is reported at most once per call. An
        /// empty Entities list reports nothing.
        /// </summary>
        internal void ReportErrorIfMatched(com.draravan.jopt.framework.codedefinition.ErrorCode code, java.util.function.Function f)
        {
            if (((java.util.Collection)Entities).stream().anyMatch((java.util.function.Predicate)new FunctionPredicate(f)))
            {
                ReportError(code);
            }
        }

        /// <summary>
        /// Same at-most-once rule, with the caller's predicate tested directly on each entity.
        /// </summary>
        internal void ReportErrorIfMatched(com.draravan.jopt.framework.codedefinition.ErrorCode code, java.util.function.Predicate fx)
        {
            if (((java.util.Collection)Entities).stream().anyMatch(fx))
            {
                ReportError(code);
            }
        }

        /// <summary>
        /// Warning counterpart: msg is reported once if any entity passes fx, and a null msg falls
        /// back to the code's message.
        /// </summary>
        internal void ReportWarningIfMatched(com.draravan.jopt.framework.codedefinition.WarningCode code, string msg, java.util.function.Predicate fx)
        {
            if (((java.util.Collection)Entities).stream().anyMatch(fx))
            {
                ReportWarning(code, msg);
            }
        }

        /// <summary>
        /// Traces: 0.5 reports nothing; 1.0 reports only WorkingHoursQuotientWarning with the text
        /// 1.0; 2.5 reports that warning and then either EntityCorruptNotEnoughWorkingTime when the
        /// capacity check is on, or CapacityNotCheckedWarning when it is off. A null ratio throws
        /// NullPointerException.
        /// </summary>
        internal virtual void CheckPlausibility(java.lang.Double ratio)
        {
            if (ratio.doubleValue() >= .7D)
            {
                ReportWarning(com.draravan.jopt.framework.codedefinition.WarningCode.WorkingHoursQuotientWarning, java.lang.String.valueOf((object)ratio));
            }
            // The flag is read before the limit test, even when the ratio turns out to be below 2.
            bool capacityCheckEnabled = Optimization.getPropertyProvider().getPropertyProviderHelper().isInputPlausibilityCapacityCheck();
            bool exceedsLimit = ratio.doubleValue() >= 2d;
            // Ratios below 2 stop here, after at most the 0.7 warning.
            if (!exceedsLimit)
            {
                return;
            }
            if (!capacityCheckEnabled)
            {
                ReportWarning(com.draravan.jopt.framework.codedefinition.WarningCode.CapacityNotCheckedWarning, (string)null);
            }
            else
            {
                ReportError(com.draravan.jopt.framework.codedefinition.ErrorCode.EntityCorruptNotEnoughWorkingTime);
            }
        }

        /// <summary>
        /// Entities are processed in list order; each one goes through EnumEntityConsumer to
        /// HandleEntity.
        /// </summary>
        internal void ApplyToEntities(java.lang.Enum code, java.util.function.Function f)
        {
            ((java.lang.Iterable)Entities).forEach((java.util.function.Consumer)new EnumEntityConsumer(this, code, f));
        }

        /// <summary>
        /// Maps every entity with fx and passes each mapped value to cx.
        /// </summary>
        internal void MapEntities(java.util.function.Function fx, java.util.function.Consumer cx)
        {
            ((java.util.Collection)Entities).stream().map(fx).forEach(cx);
        }

        /// <summary>
        /// A new handler is built for every entity, with this checker passed as both of its
        /// arguments.
        /// </summary>
        private void HandleEntity(java.lang.Enum code, java.util.function.Function function, com.draravan.jopt.member.bucket.entity.IEntity entity)
        {
            ValidationResultHandler handler = new ValidationResultHandler(this, this);
            handler.HandleValidationCode(code, function, entity);
        }

        /// <summary>
        /// The function's result is cast to List; an empty list means no entries, and a null result
        /// throws NullPointerException.
        /// </summary>
        private static bool HasEntries(java.util.function.Function function, com.draravan.jopt.member.bucket.entity.IEntity entity)
        {
            if (((java.util.List)function.apply((object)entity)).isEmpty())
            {
                return false;
            }
            return true;
        }

        internal sealed class DuplicateRouteCheck : java.lang.Object
        {
            private EntityChecker owner;

            internal DuplicateRouteCheck(EntityChecker checker)
            {
            }

            /// <summary>
            /// Gathers the route's none-optimizable elements, optimizable elements, pillars and
            /// optional optimizable elements into one list and compares its size with a HashSet
            /// built from it. A repeat within one group or across groups shrinks the set: five
            /// elements with one of them repeated give a set of 4, so the method returns true.
            /// Equality follows the elements' equals and hashCode.
            /// </summary>
            internal bool HasDuplicates(com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute)
            {
                var arrayList = new java.util.LinkedList();
                ((java.util.List)arrayList).addAll((java.util.Collection)curRoute.getRouteNoneOptimizableElements());
                ((java.util.List)arrayList).addAll((java.util.Collection)curRoute.getRouteOptimizableElements());
                ((java.util.List)arrayList).addAll((java.util.Collection)curRoute.getRoutePillars());
                ((java.util.List)arrayList).addAll((java.util.Collection)curRoute.getRouteOptionalOptimizableElements());
                if (new java.util.HashSet((java.util.Collection)arrayList).size() != ((java.util.List)arrayList).size())
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Adapts HasEntries to a Predicate for the Function overload of ReportErrorIfMatched.
        /// </summary>
        private sealed class FunctionPredicate : java.util.function.Predicate
        {
            private readonly java.util.function.Function function;

            internal FunctionPredicate(java.util.function.Function d)
            {
                function = d;
            }

            public bool test(object d)
            {
                return EntityChecker.HasEntries(function, (com.draravan.jopt.member.bucket.entity.IEntity)d);
            }

            public java.util.function.Predicate and(java.util.function.Predicate d)
            {
                return java.util.function.Predicate.__DefaultMethods.and((java.util.function.Predicate)this, d);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate((java.util.function.Predicate)this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate d)
            {
                return java.util.function.Predicate.__DefaultMethods.or((java.util.function.Predicate)this, d);
            }
        }

        /// <summary>
        /// Carries the checker, code and function into forEach so each entity reaches HandleEntity.
        /// </summary>
        private sealed class EnumEntityConsumer : java.util.function.Consumer
        {
            private readonly EntityChecker checker;
            private readonly java.lang.Enum code;
            private readonly java.util.function.Function function;

            internal EnumEntityConsumer(EntityChecker d, java.lang.Enum e, java.util.function.Function f)
            {
                checker = d;
                code = e;
                function = f;
            }

            public void accept(object d)
            {
                checker.HandleEntity(code, function, (com.draravan.jopt.member.bucket.entity.IEntity)d);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer d)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen((java.util.function.Consumer)this, d);
            }
        }

        /// <summary>
        /// Adapts DuplicateRouteCheck.HasDuplicates to a Predicate over ILogicEntityRoute elements.
        /// </summary>
        private sealed class RouteCheckPredicate : java.util.function.Predicate
        {
            private readonly EntityChecker.DuplicateRouteCheck check;

            internal RouteCheckPredicate(EntityChecker.DuplicateRouteCheck d)
            {
                check = d;
            }

            public bool test(object d)
            {
                return check.HasDuplicates((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)d);
            }

            public java.util.function.Predicate and(java.util.function.Predicate d)
            {
                return java.util.function.Predicate.__DefaultMethods.and((java.util.function.Predicate)this, d);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate((java.util.function.Predicate)this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate d)
            {
                return java.util.function.Predicate.__DefaultMethods.or((java.util.function.Predicate)this, d);
            }
        }
    }
}
