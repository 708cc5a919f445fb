/*
 * Groups resources with the nodes collected for them and holds the bookkeeping a clustering pass
 * needs: savings items, a node-to-route map, removed and almost collected members, an optional
 * likely-connection map and three centroid infos. Each addCollectedNode recomputes the local
 * centroid from the resources followed by all nodes. The global centroids and the deputy are
 * supplied from outside through setters. shallowCopy shares the resources and centroid infos but
 * gives the copy its own node list and a new deputy, leaving the remaining collections empty.
 */
using com.draravan.jopt.member.unit;
using com.draravan.jopt.framework.analyze.clustering.Centroids;
using com.draravan.jopt.framework.analyze.clustering.cluster.Assignment;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;

namespace com.draravan.jopt.framework.analyze.clustering.cluster
{
    public sealed class ResourceCluster : java.lang.Object, IElementsCluster
    {
        /// <summary>
        /// setResources stores the caller's list itself, so later changes by the caller show up
        /// here, and shallow copies share the same list.
        /// </summary>
        private java.util.List resources;

        private ClusterInfo globalResourceClusterCog;

        /// <summary>
        /// Recomputed on every addCollectedNode; setLocalResourceClusterCOG can overwrite it in
        /// between.
        /// </summary>
        private ClusterInfo localResourceClusterCog;

        private ClusterInfo globalNodeClusterCog;

        /// <summary>
        /// Must be set before shallowCopy or resetNodes, since both dereference it.
        /// </summary>
        private IClusterMember deputyResource;

        private java.util.List nodes;

        private java.util.List savingsItems;

        /// <summary>
        /// Returned directly by getNode2route, so callers fill it in place; resetNodes clears it
        /// along with the nodes.
        /// </summary>
        private java.util.HashMap node2route;

        private bool lostNodeDuringPokering;

        private java.util.List removedMembers;

        /// <summary>
        /// Keyed by the member's element, so adding a second member for the same element replaces
        /// the first.
        /// </summary>
        private java.util.Map almostCollectedMembers;

        /// <summary>
        /// Stays null until setLikleyConnectionMap is called, in which case getLikelyConnections
        /// returns an empty Optional.
        /// </summary>
        private java.util.Map likelyConnectionMap;

        private ICentroidCalculator centroidCalculator;

        public ResourceCluster()
        {
            resources = new java.util.ArrayList();
            nodes = new java.util.ArrayList();
            savingsItems = new java.util.ArrayList();
            node2route = new java.util.HashMap();
            lostNodeDuringPokering = false;
            removedMembers = new java.util.ArrayList();
            almostCollectedMembers = new java.util.HashMap();
            centroidCalculator = new CentroidCalculator();
        }

        public IClusterMember getDeputyResource()
        {
            return deputyResource;
        }

        public ClusterInfo getGlobalNodeClusterCOG()
        {
            return globalNodeClusterCog;
        }

        public java.util.List getNodes()
        {
            return nodes;
        }

        public java.util.List getResources()
        {
            return resources;
        }

        public IElementsCluster shallowCopy()
        {
            ResourceCluster n1;
            (n1 = new ResourceCluster()).resources = resources;
            n1.globalResourceClusterCog = globalResourceClusterCog;
            n1.localResourceClusterCog = localResourceClusterCog;
            n1.globalNodeClusterCog = globalNodeClusterCog;
            // DeputyCluster statics are reset before the new deputy is built; its label is "-c::"
            // followed by the current deputy's label, so "R1" becomes "-c::R1".
            DeputyCluster.ResetStatics();
            DeputyCluster o = new DeputyCluster(n1, new java.lang.StringBuilder("-c::").append(deputyResource.GetLabel()).toString());
            n1.deputyResource = o;
            // Adding or removing nodes in the copy leaves the original's list untouched, while the
            // node objects themselves stay shared.
            n1.nodes = new java.util.ArrayList();
            n1.nodes.addAll(nodes);
            return n1;
        }

        /// <summary>
        /// Resources, savings and centroid infos are kept; only the node assignment and the deputy
        /// are reset.
        /// </summary>
        public void resetNodes()
        {
            node2route.clear();
            nodes.clear();
            deputyResource.Reset();
        }

        public void setLikleyConnectionMap(java.util.Map map)
        {
            likelyConnectionMap = map;
        }

        public java.util.Optional getLikelyConnections()
        {
            return java.util.Optional.ofNullable((object)likelyConnectionMap);
        }

        public void addCollectedNode(IOptimizationElement node)
        {
            nodes.add(node);
            // The centroid is rebuilt from all resources and nodes on each call, so the cost of
            // adding grows with cluster size.
            localResourceClusterCog = centroidCalculator.CalculateCentroid((java.util.List)java.util.stream.Stream.concat(((java.util.Collection)resources).stream(), ((java.util.Collection)nodes).stream()).collect(java.util.stream.Collectors.toList()));
        }

        public void addAlmostCollectedMember(ClusterMember member)
        {
            almostCollectedMembers.put(member.GetElement(), member);
        }

        public bool markClusterMemeberAsRemoved(ClusterMember member)
        {
            // ArrayList.add always returns true, and the same member may be recorded more than
            // once.
            return removedMembers.add(member);
        }

        public bool removeCollectedNode(IOptimizationElement node)
        {
            // Removes the first equal entry and returns false when the node is not in the list.
            return nodes.remove((object)node);
        }

        public void setResources(java.util.List ress)
        {
            resources = ress;
        }

        public void setGlobalResourceClusterCOG(ClusterInfo globalClusterCOG)
        {
            globalResourceClusterCog = globalClusterCOG;
        }

        public void setLocalResourceClusterCOG(ClusterInfo localClusterCOG)
        {
            localResourceClusterCog = localClusterCOG;
        }

        public ClusterInfo getGlobalResourceClusterCOG()
        {
            return globalResourceClusterCog;
        }

        public ClusterInfo getLocalResourceClusterCOG()
        {
            return localResourceClusterCog;
        }

        public void setDeputyResource(IClusterMember deputyResource)
        {
            this.deputyResource = deputyResource;
        }

        public void addSavings(ISavingsItem savings)
        {
            savingsItems.add(savings);
        }

        public java.util.List getSavings()
        {
            return savingsItems;
        }

        public void setGlobalNodeClusterCOG(ClusterInfo globalNodeClusterCOG)
        {
            globalNodeClusterCog = globalNodeClusterCOG;
        }

        public double getAproximatedDrivingTimeSeconds()
        {
            // Requires the global node centroid to be set; with averages of 1000 and 1200 and 10
            // nodes, 2200 / 44.0 = 50, times 10 gives 500.
            return (getGlobalNodeClusterCOG().GetMinAverageDistance() + getGlobalNodeClusterCOG().GetMaxAverageDistance()) / 44.0 * getNodes().size();
        }

        public java.util.Map getNode2route()
        {
            return node2route;
        }

        public override string toString()
        {
            java.lang.StringBuilder arg_42_0 = new java.lang.StringBuilder(" Num Nodes: ").append(getNodes().size()).append(" Num Res: ").append(getResources().size()).append(" Left WOH [s]: ")
                .append(0.0);
            return arg_42_0.toString();
        }

        public void setLostNodeDuringPokering(bool isLostNodesDuringLastPokerSession)
        {
            lostNodeDuringPokering = isLostNodesDuringLastPokerSession;
        }

        public bool isLostNodeDuringPokering()
        {
            return lostNodeDuringPokering;
        }
    }
}
