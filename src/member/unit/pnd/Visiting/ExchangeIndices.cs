/*
 * Runs one node visit for a route: it picks the load depot the node's loads come from, lets the
 * route's current resource depot exchange loads with it, and records the outcome. The node's own
 * depot is replaced by a flexible depot that the route's load controller already holds under the
 * same id. The result is stored in the evaluated-node data holder and set as the route's new
 * current resource depot, so each call builds on the state left by the previous one.
 * ExchangeIndices objects otherwise only carry three int indices.
 */
namespace com.draravan.jopt.member.unit.pnd.Visiting
{
    public class ExchangeIndices : java.lang.Object
    {
        private int routeIndex;

        private int intraIndex;

        private int interIndex;

        private ExchangeIndices()
        {
        }

        /// <summary>
        /// Returns empty, touching no state, when the node has no depot. Otherwise it returns the
        /// visit's exchange context after storing it in curEvaluatedNodeDataHolder.
        /// isResultRequested only decides whether the load depot as it stood before the visit is
        /// recorded as well.
        /// </summary>
        public static global::java.util.Optional TryVisitNode(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder curEvaluatedNodeDataHolder, bool isResultRequested)
        {
            global::com.draravan.jopt.member.bucket.route.controller.loadcontroller.ILoadController loadController = route.getLoadController();
            global::java.util.Optional nodeDepotOpt;
            global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot;
            global::java.util.Optional flexNodeDepotOpt;
            if ((nodeDepotOpt = node.getNodeDepot()).isPresent())
            {
                nodeDepot = (global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)nodeDepotOpt.get();
                if ((flexNodeDepotOpt = loadController.getFlexLoadNodeDepot(nodeDepot.getDepotId())).isPresent())
                {
                    nodeDepot = (global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)flexNodeDepotOpt.get();
                }
            }
            else
            {
                return global::java.util.Optional.empty();
            }
            global::com.draravan.jopt.member.unit.resource.IResource currentVisitingResource = route.getCurrentVisitingResource();
            global::java.util.Optional resourceDepot = ((global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurResourceDepot();
            bool isDummyResourceDepot = false;
            global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot curResDepot;
            // Without a current resource depot, a stand-alone depot with maximal capacity 0 is
            // visited instead. Its id is built from the resource id: resource "R1" gives
            // "DummyResourceDepot::R1".
            if (!resourceDepot.isPresent())
            {
                curResDepot = new global::com.draravan.jopt.member.unit.pnd.depot.resource.simple.SimpleResourceDepot(new java.lang.StringBuilder().append("DummyResourceDepot::").append(((IOptimizationElement)currentVisitingResource).getId()).toString(), 0.0);
                isDummyResourceDepot = true;
            }
            else
            {
                curResDepot = (global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)resourceDepot.get();
            }
            global::com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext visitDepotExchangeHelper;
            // Only depots with timed loads get the real arrival time from the data holder; all
            // other depots are visited with arrival time 0.
            if (!nodeDepot.hasTimedLoad())
            {
                visitDepotExchangeHelper = curResDepot.visit(nodeDepot, route, 0L);
            }
            else
            {
                long arrivalTime = curEvaluatedNodeDataHolder.getArrivalTime();
                visitDepotExchangeHelper = curResDepot.visit(nodeDepot, route, arrivalTime);
            }
            curEvaluatedNodeDataHolder.setVisitDepotExchangeHelper(visitDepotExchangeHelper);
            if (isResultRequested)
            {
                curEvaluatedNodeDataHolder.setNodeDepotBeforeVisit(nodeDepot);
            }
            // The outcome of a dummy depot is not written back, so the route's current resource
            // depot stays unset after the visit.
            if (!isDummyResourceDepot)
            {
                ((global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).setCurResourceDepot(visitDepotExchangeHelper.GetResourceDepot());
            }
            // Saves the flexible depot as it stood before the visit, as the route's input loads.
            if (nodeDepot.hasFlexLoad())
            {
                loadController.putFlexLoadNodeDepot(nodeDepot);
            }
            return global::java.util.Optional.of(visitDepotExchangeHelper);
        }

        public ExchangeIndices(int routeIndex, int elementIntraIndex, int elementInterIndex)
        {
            this.routeIndex = routeIndex;
            intraIndex = elementIntraIndex;
            interIndex = elementInterIndex;
        }

        public virtual int RouteIndex()
        {
            return routeIndex;
        }

        public virtual int IntraIndex()
        {
            return intraIndex;
        }

        public virtual int InterIndex()
        {
            return interIndex;
        }
    }
}
