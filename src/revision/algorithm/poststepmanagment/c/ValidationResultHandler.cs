/*
 * Reacts to one validation code for one entity by repairing the entity's routes and reporting the
 * outcome. It handles three codes: an incorrect duty-hours order, where it sorts and re-checks; a
 * corrupt connection warning, where it processes bad routes and reports either failure or a
 * successful correction; and mismatched duty hours, where it warns with per-resource hours and
 * then sorts. Errors and status go to one EntityChecker, and the duty-hours warning goes to the
 * other.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.inputplausibility;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.util.Routing;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.c
{
    /// <summary>
    /// The two EntityChecker fields split the reporting: onValidationActions receives the warning,
    /// and actions receives errors and the status report.
    /// </summary>
    internal sealed class ValidationResultHandler : Object
    {
        private EntityChecker onValidationActions;
        private EntityChecker actions;

        /// <summary>
        /// Each resource is written as "Res: &lt;id&gt; Hours: &lt;dutyHours&gt;" with no
        /// separator, so several resources run together in one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AppendResourceHours(StringBuilder messages, IResource resource)
        {
            messages.append(new StringBuilder("Res: ").append(((IOptimizationElement) resource).getId()).append(" Hours: ")
                .append((object) ((IOptimizationElement) resource).getDutyHours())
                .toString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ValidationResultHandler(EntityChecker onValidationActions, EntityChecker actions)
        {
            this.onValidationActions = onValidationActions;
            this.actions = actions;
        }

        /// <summary>
        /// The lookup function supplies the offending items for the first two codes; the third code
        /// ignores it and queries blocked route resources instead. The codes are tested one after
        /// another, not as alternatives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void HandleValidationCode(Enum code, Function lookup, IEntity entity)
        {
            List list;
            if (code.equals(ErrorCode.ResourcesWithIncorrectDutyHoursOrder))
            {
                if ((list = (List) lookup.apply(entity)).isEmpty())
                {
                    // This return leaves the whole method, so none of the later code checks run
                    // for this call.
                    return;
                }

                // After sorting, the lookup is applied again, and the error is reported only if it
                // still finds entries, meaning the sort did not resolve them.
                PlausibilityValidator.SortResourceRoutes(entity, list);
                if (!((List) lookup.apply(entity)).isEmpty())
                {
                    actions.ReportError((ErrorCode) code);
                }
            }

            if (code.equals(WarningCode.CorruptOnsConnectionWarning))
            {
                if ((list = (List) lookup.apply(entity)).isEmpty())
                {
                    return;
                }

                // Bad routes are processed first, and then the remaining route chains decide the
                // outcome: if any are left, the correction failed and they are described in the
                // error.
                PlausibilityValidator.ProcessBadRoutes(entity, list);
                List list2;
                if (!(list2 = EntityRouteUtil.GetRouteChains(entity)).isEmpty())
                {
                    actions.ReportError(ErrorCode.EntityCorruptCorrectionFailed,
                        PlausibilityValidator.DescribeBadRoutes(list2));
                }
                else
                {
                    // An empty chain list counts as a successful correction and is reported as a
                    // status with an empty message.
                    PlausibilityValidator.ReportStatus(actions.Optimization.getPropertyProvider(),
                        StatusCode.EntityCorrectionAttemptSucess, "");
                }
            }

            if (code.equals(ErrorCode.RoutesWithMismatchDutyHours))
            {
                // Nothing is reported or sorted when the entity has no blocked route resources.
                if (!(list = EntityRouteUtil.GetBlockedRouteResources(entity)).isEmpty())
                {
                    StringBuilder messages = new StringBuilder();
                    ((Collection) list).stream().forEach(new ResourceMessageAppender(messages));
                    // The warning text is built before sorting, so it shows the resources in the
                    // order they had before SortResourceRoutes ran.
                    onValidationActions.ReportWarning(WarningCode.RouteDutyHoursOrderWarning, messages.toString());
                    PlausibilityValidator.SortResourceRoutes(entity, list);
                }
            }
        }

        /// <summary>
        /// An adapter so the stream's forEach can append each element, cast to IResource, to one
        /// shared message buffer.
        /// </summary>
        private sealed class ResourceMessageAppender : Consumer
        {
            private readonly StringBuilder messages;

            internal ResourceMessageAppender(StringBuilder messages)
            {
                this.messages = messages;
            }

            public void accept(object resource)
            {
                AppendResourceHours(messages, (IResource) resource);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
