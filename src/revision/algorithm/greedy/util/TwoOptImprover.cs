/*
 * Static helpers that post-process a solution entity in two ways. ApplyTwoOptImprovement works
 * through CountImprovedRoutes. It repeatedly asks a ReversalOperator to check every route index
 * against a threshold, stopping once a pass reports no route or after 10000 passes. The
 * FindBestReassignedEntity overloads run ten rounds. Each round either pulls tail nodes out of the
 * costlier routes or picks up given nodes that no route holds, then hands them to a
 * ReassignPointFinder in ascending implausible-score order. An assessed copy is kept after each
 * round, and the copy that sorts first by cost order is returned. The nested classes are the
 * predicates, mappers, consumers and comparators these stream pipelines use. The logger and
 * comparators are built once in the static constructor and shared by all calls.
 */
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.assessment.costassessor;
using IKVM.Attributes;
using org.apache.logging.log4j;
using System;
using System.Runtime.CompilerServices;
using generics = java.util;
using lang = java.lang;

namespace com.draravan.jopt.revision.algorithm.greedy.util
{
    [global::IKVM.Attributes.SourceFile((string)null)]
    public partial class TwoOptImprover : lang::Object
    {
        /// <summary>
        /// Log4j logger handed to streamDebugStatus, so the progress messages of
        /// ApplyTwoOptImprovement go to this class's log.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static org.apache.logging.log4j.Logger logger;

        /// <summary>
        /// Orders route selectors by AverageCost, lowest first; built once in the static
        /// constructor.
        /// </summary>
        [Signature("Ljava/util/Comparator<Lcom/draravan/jopt/revision/algorithm/greedy/util/b;>;")]
        private static generics::Comparator scoreAscendingComparator;

        /// <summary>
        /// Orders route selectors by AverageCost, highest first, so RunUnassignReassignRound strips
        /// the costliest qualifying route before the others.
        /// </summary>
        [Signature("Ljava/util/Comparator<Lcom/draravan/jopt/revision/algorithm/greedy/util/b;>;")]
        private static generics::Comparator scoreDescendingComparator;

        /// <summary>
        /// Orders nodes by getTempImplausibleScore, lowest first. Both reassignment rounds sort
        /// their nodes with it before handing them to the point finder, because each placement
        /// changes the entity that later placements see.
        /// </summary>
        [Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/unit/node/INode;>;")]
        private static generics::Comparator implausibleScoreComparator;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeStatics()
        {
        }

        /// <summary>
        /// Returns once a pass reports zero routes, or after exactly 10000 passes even if routes
        /// are still being reported. One operator instance, bound to the cost assessor, is reused
        /// for every pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
        public static void ApplyTwoOptImprovement(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.entity.IEntity solutionToBeInvoked, int cur2OptTheshold)
        {
            com.draravan.jopt.revision.@operator.a.ReversalOperator reversalOperator = new com.draravan.jopt.revision.@operator.a.ReversalOperator(ca);
            AbstractOptimizationAlgorithm.streamDebugStatus(ca.getPropertyProvider(), generics::Optional.of((object)logger), com.draravan.jopt.framework.codedefinition.StatusCode.OptimizationAlgoPreparing, "Performing 2Opt to improve constructed routes (Post fast injection).");
            for (int step = 0; step < 10000; step++)
            {
                // Each step logs its number and then the count it got; the counts are only logged,
                // not summed.
                AbstractOptimizationAlgorithm.streamDebugStatus(ca.getPropertyProvider(), generics::Optional.of((object)logger), com.draravan.jopt.framework.codedefinition.StatusCode.OptimizationAlgoPreparing, new lang::StringBuilder("Improving routes: Step ").append(step).append(" from maximal 10000").toString());
                int improvedRoutes = CountImprovedRoutes(solutionToBeInvoked, (com.draravan.jopt.revision.@operator.a.IRouteEntityChecker)reversalOperator, cur2OptTheshold);
                AbstractOptimizationAlgorithm.streamDebugStatus(ca.getPropertyProvider(), generics::Optional.of((object)logger), com.draravan.jopt.framework.codedefinition.StatusCode.OptimizationAlgoPreparing, lang::String.instancehelper_concat("Improved routes ", lang::String.valueOf(improvedRoutes)));
                // A pass where no route reports true ends the loop; an entity with no routes ends
                // it on the first step, since CountImprovedRoutes returns 0 then.
                if (improvedRoutes == 0)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Returns a copy, never en itself, while every round changes en in place. The rounds
        /// therefore build on each other, and after the call en holds the state after round ten,
        /// not the returned best. Eleven candidates are compared: the assessed copy taken before
        /// any round plus one copy per round.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0, 0 })]
        public static com.draravan.jopt.member.bucket.entity.IEntity FindBestReassignedEntity(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder myReassigner, bool doLazy, bool isDirecltyUnassign)
        {
            int lazy = doLazy ? 1 : 0;
            generics::ArrayList candidates = new generics::ArrayList();
            // The starting state is copied and assessed first so that it competes too; if no
            // round's copy sorts ahead of it, the unchanged solution comes back.
            com.draravan.jopt.member.bucket.entity.IEntity initialCopy = en.copy();
            ca.assess(initialCopy, true);
            ((generics::List)candidates).add((object)initialCopy);
            for (int round = 0; round < 10; round++)
            {
                // isDirecltyUnassign is passed on to every round.
                RunUnassignReassignRound(en, ca, unassigner, myReassigner, lazy != 0, isDirecltyUnassign);
                // Taken after the round, so each candidate records the combined result of all
                // rounds so far.
                com.draravan.jopt.member.bucket.entity.IEntity roundCopy = en.copy();
                ((generics::List)candidates).add((object)roundCopy);
                ca.assess(roundCopy, true);
            }

            // Collections.sort is stable, so among candidates that CostOrder ranks equal the
            // earlier one wins, with the initial copy ahead of every round copy.
            generics::Collections.sort((generics::List)candidates, com.draravan.jopt.member.bucket.entity.EntityComparators.CostOrder);
            return (com.draravan.jopt.member.bucket.entity.IEntity)(object)((generics::List)candidates).get(0);
        }

        /// <summary>
        /// Same as above, where each round reassigns those of the given nodes that no route holds yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0, 0, 0 })]
        public static com.draravan.jopt.member.bucket.entity.IEntity FindBestReassignedEntity(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder myReassigner, generics::Collection nodes, bool doLazy, bool isDirecltyUnassign)
        {
            int lazy = doLazy ? 1 : 0;
            generics::ArrayList candidates = new generics::ArrayList();
            com.draravan.jopt.member.bucket.entity.IEntity initialCopy = en.copy();
            ca.assess(initialCopy, true);
            ((generics::List)candidates).add((object)initialCopy);
            // Rounds here never take nodes out of routes; only those of the given nodes still
            // unrouted at the start of a round are placed. Once all are placed, later rounds call
            // nothing on en, and their copies match the previous state.
            for (int round = 0; round < 10; round++)
            {
                // isDirecltyUnassign is passed on to every round.
                RunReassignRound(en, ca, unassigner, myReassigner, nodes, lazy != 0, isDirecltyUnassign);
                com.draravan.jopt.member.bucket.entity.IEntity roundCopy = en.copy();
                ((generics::List)candidates).add((object)roundCopy);
                ca.assess(roundCopy, true);
            }

            generics::Collections.sort((generics::List)candidates, com.draravan.jopt.member.bucket.entity.EntityComparators.CostOrder);
            return (com.draravan.jopt.member.bucket.entity.IEntity)(object)((generics::List)candidates).get(0);
        }

        /// <summary>
        /// Evaluates the checker once for each route index from 0 to getRouteCount() minus 1 and
        /// returns how many calls returned true. With no routes, the stream is skipped and 0 is
        /// returned. Example: four routes whose checks give true, false, true, false yield 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
        public static int CountImprovedRoutes(com.draravan.jopt.member.bucket.entity.IEntity curEntity, com.draravan.jopt.revision.@operator.a.IRouteEntityChecker curOperator, int cur2OptTheshold)
        {
            int routeCount;
            if ((routeCount = curEntity.getRouteCount()) > 0)
            {
                return ((generics::List)(object)global::java.util.stream.IntStream.range(0, routeCount).mapToObj((global::java.util.function.IntFunction)(object)new TwoOptImprover.RouteIndexMapper(curOperator, curEntity, cur2OptTheshold)).filter((global::java.util.function.Predicate)(object)new TwoOptImprover.TrueFilterPredicate()).collect(global::java.util.stream.Collectors.toList())).size();
            }
            return 0;
        }

        /// <summary>
        /// Inclusive test, so a route scoring exactly the threshold passes. Example with threshold
        /// 20: scores 20 and 30 pass, 10 does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool IsScoreAtLeast(double threshold, RouteElementSelector selector)
        {
            if (selector.AverageCost() >= (double)threshold)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// One improvement round: every route whose cost per element is at least the average over
        /// the routes gives up its tail stops, the costliest route first. The point finder then
        /// reassigns these stops, lowest implausible score first; a stop that finds no point goes
        /// back to the end of its route.
        /// </summary>
        private static void RunUnassignReassignRound(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder myReassigner, bool doLazy, bool directlyUnassign)
        {
            // Assessed first so that route costs, and hence each selector's AverageCost, reflect
            // the current state of the entity.
            ca.assess(en, false);
            // One selector per route, built after the assess above.
            generics::List selectors = (generics::List)en.getRoutes().stream().map(new TwoOptImprover.RouteWrapperMapper()).collect(global::java.util.stream.Collectors.toList());
            // The threshold is the mean AverageCost over all routes, or 0.0 when there are none.
            // Because the highest score is never below the mean, at least one route qualifies
            // whenever routes exist and no score is NaN. Example: scores 10, 20 and 30 average 20,
            // so the route scoring 30 is stripped first, then the one scoring 20.
            double threshold = ((generics::Collection)selectors).stream().mapToDouble(new TwoOptImprover.ScoreSelector()).average().orElse(0.0);
            generics::List costly = (generics::List)((generics::Collection)selectors).stream().filter(new TwoOptImprover.ScoreThresholdPredicate(threshold)).sorted(scoreDescendingComparator).collect(global::java.util.stream.Collectors.toList());
            // Runtime class of INode, used both to filter tail elements and to cast them.
            lang::Class nodeClass = global::ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.INode>.Value;
            generics::ArrayList movedNodes = new generics::ArrayList();
            generics::HashMap fromRoute = new generics::HashMap();
            for (int i = 0; i < costly.size(); i++)
            {
                com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = ((RouteElementSelector)costly.get(i)).Route();
                // Only INode instances are taken from a route's tail elements; other element kinds
                // stay in the route. The tail comes from the selector built before any removal.
                generics::List tail = (generics::List)((generics::Collection)((RouteElementSelector)costly.get(i)).TailElements()).stream().filter(new TwoOptImprover.TypeFilterPredicate(nodeClass)).map(new TwoOptImprover.NodeCaster(nodeClass)).collect(global::java.util.stream.Collectors.toList());
                for (int j = 0; j < tail.size(); j++)
                {
                    route.removeOptimizableElement((com.draravan.jopt.member.unit.IOptimizationElement)tail.get(j));
                    // The source route is remembered per node so that a node left unplaced after
                    // reassignment can be put back into the route it came from.
                    fromRoute.put(tail.get(j), route);
                    movedNodes.add(tail.get(j));
                }
                // Marking the route unassessed makes the next assess recompute it after the
                // removals.
                route.setIsUnassessed(true);
            }
            // If no route gave up a node, the round ends here and the entity keeps its routes as
            // they were.
            if (movedNodes.isEmpty())
            {
                return;
            }
            en.setIsUnassessed(true);
            // Reassessed after the removals so the point finder works against the reduced routes.
            ca.assess(en, false);
            // Lowest implausible score goes first; equal scores keep removal order, since the sort
            // is stable.
            generics::Collections.sort((generics::List)movedNodes, implausibleScoreComparator);
            ((generics::Collection)movedNodes).stream().forEach(new TwoOptImprover.ReassignConsumer(myReassigner, en, ca, unassigner, doLazy, directlyUnassign));
            // Runs after all placements. Any moved node that no route holds is appended to the end
            // of its original route (index equal to the element count), not at its former
            // position, so no moved node leaves the entity. Route and entity are left unassessed
            // for the next assess.
            for (int i = 0; i < movedNodes.size(); i++)
            {
                com.draravan.jopt.member.unit.node.INode node = (com.draravan.jopt.member.unit.node.INode)movedNodes.get(i);
                if (!en.getFirstMatchingRoute(node).isPresent())
                {
                    com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)fromRoute.get(node);
                    route.addOptimizableElement((com.draravan.jopt.member.unit.IOptimizationElement)node, route.getRouteOptimizableElementCount());
                    route.setIsUnassessed(true);
                    en.setIsUnassessed(true);
                }
            }
        }

        /// <summary>
        /// One reassignment round: the given nodes that no route holds yet, lowest implausible
        /// score first, are each reassigned into the entity by the point finder.
        /// </summary>
        private static void RunReassignRound(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder myReassigner, generics::Collection nodes, bool doLazy, bool directlyUnassign)
        {
            generics::ArrayList sortedNodes = new generics::ArrayList();
            // Non-node elements are dropped. Of the nodes, only those that no route holds at this
            // moment are kept. The check is made for all nodes before any placement, so if placing
            // one node also places another, that other still gets its own Reassign call.
            generics::Iterator iterator = ((generics::Collection)nodes.stream().filter(new TwoOptImprover.NodePredicate()).collect(global::java.util.stream.Collectors.toList())).iterator();
            while (iterator.hasNext())
            {
                object element = iterator.next();
                if (!en.getFirstMatchingRoute((com.draravan.jopt.member.unit.node.INode)element).isPresent())
                {
                    sortedNodes.add(element);
                }
            }
            // Nothing is put back afterwards: a node still unrouted after its Reassign call stays
            // out of every route.
            generics::Collections.sort((generics::List)sortedNodes, implausibleScoreComparator);
            ((generics::Collection)sortedNodes).stream().forEach(new TwoOptImprover.ReassignConsumer(myReassigner, en, ca, unassigner, doLazy, directlyUnassign));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static void ReassignNode(com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder reassigner, com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, bool doLazy, bool directlyUnassign, com.draravan.jopt.member.unit.node.INode node)
        {
            // Flags pass through unchanged to ReassignPointFinder.Reassign; ReassignConsumer calls
            // this once per node.
            int lazy = doLazy ? 1 : 0;
            int direct = directlyUnassign ? 1 : 0;
            reassigner.Reassign(entity, node, costAssessor, unassigner, lazy != 0, direct != 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static RouteElementSelector CreateSelector(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            // Wraps a route in a RouteElementSelector, whose AverageCost and TailElements drive
            // the choice of nodes in RunUnassignReassignRound.
            return new RouteElementSelector(route);
        }

        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool IsNode(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            // Type test used by NodePredicate; a null element gives false.
            return (object)element is com.draravan.jopt.member.unit.node.INode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static int CompareImplausibleScore(com.draravan.jopt.member.unit.node.INode first, com.draravan.jopt.member.unit.node.INode second)
        {
            // Double.compare gives a total order: NaN sorts after every number and -0.0 before
            // 0.0, so sorting works on any score. Example: scores 0.2 and 0.7 give -1, putting the
            // 0.2 node first.
            double tempImplausibleScore = first.getTempImplausibleScore();
            double tempImplausibleScore2 = second.getTempImplausibleScore();
            return lang::Double.compare(tempImplausibleScore, tempImplausibleScore2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static lang::Double BoxAverageCost(RouteElementSelector selector)
        {
            // Boxes the score as a Double for ScoreBoxer, a Function that must return an object.
            return lang::Double.valueOf(selector.AverageCost());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static int CompareAverageCostAscending(RouteElementSelector first, RouteElementSelector second)
        {
            // Ascending order by AverageCost through Double.compare, used by
            // ScoreAscendingComparator.
            return lang::Double.compare(first.AverageCost(), second.AverageCost());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static lang::Boolean CheckRoute(com.draravan.jopt.revision.@operator.a.IRouteEntityChecker checker, com.draravan.jopt.member.bucket.entity.IEntity entity, int threshold, int routeIndex)
        {
            // Boxes the checker's answer so the IntStream can map indices to objects;
            // Boolean.valueOf never returns null, so IsTrue always has a value to unbox.
            return lang::Boolean.valueOf(checker.CanExceedThreshold(entity, routeIndex, threshold));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool IsTrue(lang::Boolean value)
        {
            // Unboxes the value so TrueFilterPredicate keeps only the indices whose check returned
            // true.
            return value.booleanValue();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static double GetAverageCost(RouteElementSelector selector)
        {
            // Unboxed score for ScoreSelector; these values are averaged into the round's
            // threshold.
            return selector.AverageCost();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static int CompareAverageCostDescending(RouteElementSelector first, RouteElementSelector second)
        {
            // The arguments are swapped rather than the result negated, so the order is the exact
            // reverse of the ascending one, and NaN scores sort first here.
            return lang::Double.compare(second.AverageCost(), first.AverageCost());
        }

        /// <summary>
        /// Builds the logger and the three comparators once for the type; the comparators have no
        /// fields, so sharing them across calls does not affect results.
        /// </summary>
        static TwoOptImprover()
        {
            logger = org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<TwoOptImprover>.Value);
            scoreAscendingComparator = (generics::Comparator)(object)new TwoOptImprover.ScoreAscendingComparator();
            scoreDescendingComparator = (generics::Comparator)(object)new TwoOptImprover.ScoreDescendingComparator();
            implausibleScoreComparator = (generics::Comparator)(object)new TwoOptImprover.ImplausibleScoreComparator();
        }

        /// <summary>
        /// Private constructor: every member is static, so no instances are created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TwoOptImprover()
        {
        }

        /// <summary>
        /// Keeps only values that are INode. The and, negate and or methods here and in the other
        /// nested predicates forward to the Predicate interface's default combinators.
        /// </summary>
        [SpecialName]
        private sealed class NodePredicate : global::java.util.function.Predicate
        {
            internal NodePredicate()
            {
            }
            public bool test(object element)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.IsNode((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            [SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, e);
            }

            [SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
            }

            [SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, e);
            }
        }

        /// <summary>
        /// Maps each route in the stream to a new RouteElementSelector.
        /// </summary>
        [SpecialName]
        private sealed class RouteWrapperMapper : global::java.util.function.Function
        {
            internal RouteWrapperMapper()
            {
            }
            public object apply(object route)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.CreateSelector((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
            }

            [SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function e)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, e);
            }

            [SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function e)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, e);
            }
        }

        /// <summary>
        /// Maps a selector to its boxed AverageCost.
        /// </summary>
        [SpecialName]
        private sealed class ScoreBoxer : global::java.util.function.Function
        {
            internal ScoreBoxer()
            {
            }
            public object apply(object selector)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.BoxAverageCost((RouteElementSelector)selector);
            }

            [SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function e)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, e);
            }

            [SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function e)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, e);
            }
        }

        /// <summary>
        /// Supplies each selector's score to mapToDouble so the round's mean can be taken without
        /// boxing.
        /// </summary>
        [SpecialName]
        private sealed class ScoreSelector : global::java.util.function.ToDoubleFunction
        {
            internal ScoreSelector()
            {
            }
            public double applyAsDouble(object selector)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.GetAverageCost((RouteElementSelector)selector);
            }
        }

        /// <summary>
        /// Holds the round's mean score and keeps selectors scoring at or above it.
        /// </summary>
        [SpecialName]
        private sealed class ScoreThresholdPredicate : global::java.util.function.Predicate
        {
            private readonly double threshold;

            internal ScoreThresholdPredicate(double threshold)
            {
                this.threshold = threshold;
            }
            public bool test(object selector)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.IsScoreAtLeast(threshold, (RouteElementSelector)selector);
            }

            [SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, e);
            }

            [SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
            }

            [SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, e);
            }
        }

        /// <summary>
        /// Filters by a runtime Class; Class.isInstance returns false for null, so null elements
        /// are dropped.
        /// </summary>
        [SpecialName]
        private sealed class TypeFilterPredicate : global::java.util.function.Predicate
        {
            private readonly global::java.lang.Class type;

            internal TypeFilterPredicate(global::java.lang.Class type)
            {
                this.type = type;
            }
            public bool test(object element)
            {
                return type.isInstance((object)(com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            [SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, e);
            }

            [SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
            }

            [SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, e);
            }
        }

        /// <summary>
        /// Class.cast throws when the element is not of the type, so it is applied after
        /// TypeFilterPredicate with the same Class.
        /// </summary>
        [SpecialName]
        private sealed class NodeCaster : global::java.util.function.Function
        {
            private readonly global::java.lang.Class type;

            internal NodeCaster(global::java.lang.Class type)
            {
                this.type = type;
            }
            public object apply(object element)
            {
                return (com.draravan.jopt.member.unit.node.INode)(object)type.cast((object)(com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            [SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function e)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, e);
            }

            [SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function e)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, e);
            }
        }

        /// <summary>
        /// Holds all arguments of one round, so each stream element becomes one Reassign call on
        /// the same entity. The calls run one after another, and each sees the changes made by the
        /// earlier ones.
        /// </summary>
        [SpecialName]
        private sealed class ReassignConsumer : global::java.util.function.Consumer
        {
            private readonly com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder reassigner;

            private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

            private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;

            private readonly com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner;

            private readonly bool doLazy;

            private readonly bool directlyUnassign;

            internal ReassignConsumer(com.draravan.jopt.framework.firstentitycreation.reassign.ReassignPointFinder reassigner, com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, bool doLazy, bool directlyUnassign)
            {
                this.reassigner = reassigner;
                this.entity = entity;
                this.costAssessor = costAssessor;
                this.unassigner = unassigner;
                this.doLazy = doLazy;
                this.directlyUnassign = directlyUnassign;
            }
            public void accept(object node)
            {
                com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.ReassignNode(reassigner, entity, costAssessor, unassigner, doLazy, directlyUnassign, (com.draravan.jopt.member.unit.node.INode)node);
            }

            [SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer e)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, e);
            }
        }

        /// <summary>
        /// Maps a route index to the checker's boxed answer for that index, with the entity and
        /// threshold fixed at construction.
        /// </summary>
        [SpecialName]
        private sealed class RouteIndexMapper : global::java.util.function.IntFunction
        {
            private readonly com.draravan.jopt.revision.@operator.a.IRouteEntityChecker checker;

            private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

            private readonly int threshold;

            internal RouteIndexMapper(com.draravan.jopt.revision.@operator.a.IRouteEntityChecker checker, com.draravan.jopt.member.bucket.entity.IEntity entity, int threshold)
            {
                this.checker = checker;
                this.entity = entity;
                this.threshold = threshold;
            }
            public object apply(int routeIndex)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.CheckRoute(checker, entity, threshold, routeIndex);
            }
        }

        /// <summary>
        /// Keeps only true values, so the size of the collected list is the number of routes whose
        /// check returned true.
        /// </summary>
        [SpecialName]
        private sealed class TrueFilterPredicate : global::java.util.function.Predicate
        {
            internal TrueFilterPredicate()
            {
            }
            public bool test(object value)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.IsTrue((lang::Boolean)value);
            }

            [SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, e);
            }

            [SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
            }

            [SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate e)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, e);
            }
        }

        /// <summary>
        /// Comparator over RouteElementSelector; equals compares identity, and the other methods
        /// forward to Comparator's default combinators.
        /// </summary>
        [SpecialName]
        private sealed class ScoreAscendingComparator : generics::Comparator
        {
            internal ScoreAscendingComparator()
            {
            }
            public int compare(object first, object second)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.CompareAverageCostAscending((RouteElementSelector)first, (RouteElementSelector)second);
            }

            [SpecialName]
            public generics::Comparator thenComparing(generics::Comparator e)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e);
            }

            [SpecialName]
            public bool equals(object other)
            {
                return lang::Object.instancehelper_equals((object)this, other);
            }

            [SpecialName]
            public generics::Comparator reversed()
            {
                return generics::Comparator.__n0fc25931f46fc65a052dbe47((generics::Comparator)this);
            }

            [SpecialName]
            public generics::Comparator thenComparing(global::java.util.function.Function e, generics::Comparator f)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e, f);
            }

            [SpecialName]
            public generics::Comparator thenComparing(global::java.util.function.Function e)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingInt(global::java.util.function.ToIntFunction e)
            {
                return generics::Comparator.__nb04b953c84fde04b7646fdaf((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingLong(global::java.util.function.ToLongFunction e)
            {
                return generics::Comparator.__na9863834c1fecd6e3862a9ac((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction e)
            {
                return generics::Comparator.__nf585929e0bbd59de4c59f838((generics::Comparator)this, e);
            }
        }

        /// <summary>
        /// Descending counterpart of the above, held in scoreDescendingComparator.
        /// </summary>
        [SpecialName]
        private sealed class ScoreDescendingComparator : generics::Comparator
        {
            internal ScoreDescendingComparator()
            {
            }
            public int compare(object first, object second)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.CompareAverageCostDescending((RouteElementSelector)first, (RouteElementSelector)second);
            }

            [SpecialName]
            public generics::Comparator thenComparing(generics::Comparator e)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e);
            }

            [SpecialName]
            public bool equals(object other)
            {
                return lang::Object.instancehelper_equals((object)this, other);
            }

            [SpecialName]
            public generics::Comparator reversed()
            {
                return generics::Comparator.__n0fc25931f46fc65a052dbe47((generics::Comparator)this);
            }

            [SpecialName]
            public generics::Comparator thenComparing(global::java.util.function.Function e, generics::Comparator f)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e, f);
            }

            [SpecialName]
            public generics::Comparator thenComparing(global::java.util.function.Function e)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingInt(global::java.util.function.ToIntFunction e)
            {
                return generics::Comparator.__nb04b953c84fde04b7646fdaf((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingLong(global::java.util.function.ToLongFunction e)
            {
                return generics::Comparator.__na9863834c1fecd6e3862a9ac((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction e)
            {
                return generics::Comparator.__nf585929e0bbd59de4c59f838((generics::Comparator)this, e);
            }
        }

        /// <summary>
        /// Node comparator behind implausibleScoreComparator; both arguments are cast to INode, so
        /// only nodes may be sorted with it.
        /// </summary>
        [SpecialName]
        private sealed class ImplausibleScoreComparator : generics::Comparator
        {
            internal ImplausibleScoreComparator()
            {
            }
            public int compare(object first, object second)
            {
                return com.draravan.jopt.revision.algorithm.greedy.util.TwoOptImprover.CompareImplausibleScore((com.draravan.jopt.member.unit.node.INode)first, (com.draravan.jopt.member.unit.node.INode)second);
            }

            [SpecialName]
            public generics::Comparator thenComparing(generics::Comparator e)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e);
            }

            [SpecialName]
            public bool equals(object other)
            {
                return lang::Object.instancehelper_equals((object)this, other);
            }

            [SpecialName]
            public generics::Comparator reversed()
            {
                return generics::Comparator.__n0fc25931f46fc65a052dbe47((generics::Comparator)this);
            }

            [SpecialName]
            public generics::Comparator thenComparing(global::java.util.function.Function e, generics::Comparator f)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e, f);
            }

            [SpecialName]
            public generics::Comparator thenComparing(global::java.util.function.Function e)
            {
                return generics::Comparator.__n992a14a2cb15bee3f22bad92((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingInt(global::java.util.function.ToIntFunction e)
            {
                return generics::Comparator.__nb04b953c84fde04b7646fdaf((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingLong(global::java.util.function.ToLongFunction e)
            {
                return generics::Comparator.__na9863834c1fecd6e3862a9ac((generics::Comparator)this, e);
            }

            [SpecialName]
            public generics::Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction e)
            {
                return generics::Comparator.__nf585929e0bbd59de4c59f838((generics::Comparator)this, e);
            }
        }
    }
}
