/*
 * Runs a fixed improvement-and-reassignment pass over a single entity. The public overload picks
 * lazy or eager reassignment from the size of the leftover set. The private overload then
 * sandwiches one reassignment step between two blocks of 2-opt improvement, all on the same bestEn
 * instance. Finally, it may hand the non-dropped pillars to the unassigner.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.firstentitycreation.reassign;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm.greedy.util;
using ikvm.@internal;
using java.util;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.greedy.Reassignment
{
    public sealed class ClusterReassigner : java.lang.Object
    {
        private static Logger _logger;

        private static int _lazyNodeThreshold;

        public static void TriggerStaticInit()
        {
        }

        /// <summary>
        /// Lazy mode is chosen only when there are at least 200 leftover nodes. For example, 150
        /// nodes gives doLazy false and 250 nodes gives doLazy true.
        /// </summary>
        public static void ReassignLeftOvers(
            IEntity bestEn,
            IEntityCostAssessor @as,
            INodeUnassigner unassginer,
            Set leftOverNodes,
            List nonDroppedPillars)
        {
            var flag = true;
            if (leftOverNodes.size() < 200)
            {
                flag = false;
            }

            ReassignLeftOvers(bestEn, @as, unassginer, leftOverNodes, nonDroppedPillars, flag);
        }

        static ClusterReassigner()
        {
            _lazyNodeThreshold = 200;
            _logger = LogManager.getLogger(ClassLiteral<ClusterReassigner>.Value);
        }

        private ClusterReassigner()
        {
        }

        /// <summary>
        /// The order matters: three 2-opt rounds of 100 each tidy the entity, then leftovers are
        /// reassigned, then three more rounds smooth the result. Pillar unassignment comes last.
        /// </summary>
        private static void ReassignLeftOvers(IEntity bestEn, IEntityCostAssessor @as, INodeUnassigner unassginer, Set leftOverNodes, List nonDroppedPillars, bool doLazy)
        {
            for (var i = 0; i < 3; i++)
            {
                TwoOptImprover.ApplyTwoOptImprovement(@as, bestEn, 100);
            }

            var reassigner = new ReassignPointFinder();
            bool flag2;
            // flag2 is simply the negation of the isClusterReassignOrphaned property. Enabling
            // orphan reassignment passes false.
            if (@as.getPropertyProvider().getPropertyProviderHelper().isClusterReassignOrphaned())
            {
                flag2 = false;
            }
            else
            {
                flag2 = true;
            }

            TwoOptImprover.FindBestReassignedEntity(bestEn, @as, unassginer, reassigner, leftOverNodes, doLazy, flag2);
            for (var j = 0; j < 3; j++)
            {
                TwoOptImprover.ApplyTwoOptImprovement(@as, bestEn, 100);
            }

            // The null check on the unassigner short-circuits, so nonDroppedPillars is read only
            // when an unassigner exists. In that case it must not be null.
            if (unassginer != null && !nonDroppedPillars.isEmpty())
            {
                _logger.debug("Unassining pillars");
                var nodeUnassign = unassginer;
                // Both arguments are fresh ArrayLists: a one-element list holding bestEn and a
                // copy of the pillar list.
                nodeUnassign.unassignNodes(new ArrayList(Collections.singletonList(bestEn)), new ArrayList(nonDroppedPillars));
            }
        }
    }
}
