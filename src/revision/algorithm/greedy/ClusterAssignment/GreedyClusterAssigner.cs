/*
 * Groups resources into clusters and assigns nodes to them greedily. BuildResourceClusters sorts
 * the resources by distance from the global node centre of gravity and cuts them into distance
 * bands. It then splits the bands by resource count and duty-hour count, divides them into angular
 * sectors and gives each sector a local centre. CreateClusters wraps each sector in a framework
 * cluster with its own deputy and offers the nodes to every cluster over several rounds.
 * acceptedNodesMap and rejectedNodesMap, shared by TryAcceptCandidate, AssignNodesToClusters and
 * ResolveMultiAssignments, record which clusters took or refused each node. Nodes still refused at
 * the end go through TryForceRealize, and those it cannot place become the orphans
 * GetOrphanedNodes returns.
 */
namespace com.draravan.jopt.revision.algorithm.greedy.ClusterAssignment {
    using java.lang;
    using java.util;
    using java.util.function;
    using org.apache.logging.log4j;
    using com.draravan.jopt.config.types;
    using com.draravan.jopt.framework.analyze.clustering.Centroids;
    using com.draravan.jopt.framework.analyze.clustering.Clustering;
    using com.draravan.jopt.framework.analyze.clustering.cluster;
    using com.draravan.jopt.framework.inputplausibility.properties;
    using com.draravan.jopt.member.unit;
    using com.draravan.jopt.member.unit.node;
    using com.draravan.jopt.member.unit.nodeedge;
    using com.draravan.jopt.member.unit.relation.node2node;
    using com.draravan.jopt.member.unit.relation.node2nodes.multiday;
    using com.draravan.jopt.member.unit.resource;

    public partial class GreedyClusterAssigner : Object, com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2 {
        /// <summary>
        /// Planner set by SetClusterPlanner. BuildResourceClusters takes its centroid calculator
        /// and IsWithinJointVisitRadius takes the joint-visit radius from its property provider.
        /// Both run inside CreateClusters, so SetClusterPlanner has to be called before the first
        /// CreateClusters, or those calls dereference null.
        /// </summary>
        private IClusterPlanner clusterPicker;
        /// <summary>
        /// Largest number of resources one band keeps before SplitByResourceCount cuts it into
        /// chunks. The constructor and ApplyProperties replace it with the resource split property
        /// only when that value is positive.
        /// </summary>
        private int maxNumResources = 10;
        /// <summary>
        /// Serves two purposes: it is the number of assignment rounds in CreateClusters, and it is
        /// the duty-hour count above which a resource is split into a cluster of its own. No
        /// property changes it. With 10, rounds 0 to 8 narrow the preferred-day nodes' duty hours
        /// and round 9 gives them all back.
        /// </summary>
        private int maxDutyHoursCount = 10;
        /// <summary>
        /// Duration utilization percent passed to TryAssignNode in the normal rounds; force
        /// realization passes 100 instead. Replaced by the cluster construction property only when
        /// that is positive.
        /// </summary>
        private double maxDurationUtilization = 80;
        /// <summary>
        /// Distance utilization percent passed to TryAssignNode in the normal rounds; force
        /// realization passes 100 instead. Replaced by the cluster construction property only when
        /// that is positive.
        /// </summary>
        private double maxDistanceUtilization = 200;
        /// <summary>
        /// Inclusive upper bound on a ClusterMember distance. It limits which refusal entries force
        /// realization may use and which entries can win a multi-assignment through a related node.
        /// </summary>
        private double maxEntryDistanceMeter = 600000;
        /// <summary>
        /// Margin passed both to the deputy's GetCandidates check for members with load or depot
        /// items and to the forced TryAssignNode call in TryForceRealize.
        /// </summary>
        private double forceRealizeMargin = 0.2;
        /// <summary>
        /// When true, joint-visit nodes sharing one position divide their distance to the cluster
        /// centre by the size of their group before sorting and offering (AddNodeToCluster).
        /// </summary>
        private bool useJointVisitDurationDistanceDivider = true;
        /// <summary>
        /// Maps each element to the EntryGroup of clusters that accepted it in the current round.
        /// TryAcceptCandidate fills it, and AssignNodesToClusters trims it to multi-accepted nodes,
        /// resolves them and clears it, so it never carries over between rounds.
        /// </summary>
        private Map acceptedNodesMap = new HashMap();
        /// <summary>
        /// Maps each element to the EntryGroup of clusters that refused it. Unlike the accepted map
        /// it persists across rounds, so a node refused in several rounds collects one entry per
        /// refusal. Any acceptance removes the node. CreateClusters clears it at the start and
        /// again after collecting orphans.
        /// </summary>
        private Map rejectedNodesMap = new HashMap();
        /// <summary>
        /// Elements that force realization could not place. Each CreateClusters call replaces the
        /// list object; it is empty before the first call.
        /// </summary>
        private List orphanedNodes = new ArrayList();
        
        private static Logger logger;
        
        /// <summary>
        /// Orders nodes by average absolute load, larger first, when both have a load, and
        /// otherwise by importance, larger first.
        /// </summary>
        private static Comparator nodeLoadComparator;
        
        /// <summary>
        /// Ascending by member distance. TryForceRealize sorts with it, and ResolveMultiAssignments
        /// uses it as the first key.
        /// </summary>
        private static Comparator entryDistanceComparator;
        
        /// <summary>
        /// Tie-breaker after distance in ResolveMultiAssignments: the entry whose deputy reports
        /// the higher CalculateCost for the member comes first.
        /// </summary>
        private static Comparator entryDeputyComparator;
        
        private static Comparator entryDistanceAscComparator;
        
        /// <summary>
        /// Ascending by member distance, the same order entryDistanceComparator gives.
        /// </summary>
        private static Comparator entryDistanceOrderComparator;
        
        public static void ResetStatics() {
        }
        
        /// <summary>
        /// Narrows a preferred-day node's active duty hours to the window of round r out of s
        /// rounds. Every round but the last keeps only the duty-hour indices whose delta to the
        /// preferred day is at most r; the last round clears the temporary activation. Elements
        /// that are not nodes, and nodes without a preferred day, are left alone. Example with s =
        /// 10: round 0 keeps delta 0, round 3 keeps deltas 0 to 3, and round 9 restores every duty
        /// hour.
        /// </summary>
        private static void ApplyDutyHoursWindow(int r, int s, IOptimizationElement t) {
            IOptimizationElement ac = t;
            int ad = (int) r;
            int u = (int) s;
            // The locals only swap the arguments around: from here on s holds the current round
            // and u holds the round count.
            s = ad;
            IOptimizationElement v = ac;
            if (v is INode) {
                INode w;
                // Only rounds before the last narrow the window. The reset clears the previous
                // round's window before the new one is set, so windows never stack.
                if (((IOptimizationElement) (w = (INode) v)).getPreferredHoursInteractionController().hasPreferredDay() && s < u - 1) {
                    w.resetDutyHoursTempActivation();
                    List x = w.getOriginalDutyHours();
                    INode ai = w;
                    int al = (int) s;
                    int y = (int) u;
                    u = al;
                    INode z = ai;
                    // After another swap, u is the current round and y the round count. Entered
                    // from this branch, the condition is false, so s becomes the current round and
                    // the duty-hours-size alternative is not taken here.
                    s = !((IOptimizationElement) ai).getPreferredHoursInteractionController().hasPreferredDay() || u >= y - 1 ? ((IOptimizationElement) z).getDutyHours().size() : (int) u;
                    // Indices run over the original duty hours rather than the currently active
                    // ones, so each round chooses from the full list. The chosen indices become
                    // the node's temporary active set.
                    List ab = (List) (object) java.util.stream.IntStream.range(0, x.size()).boxed().filter(new DutyHoursRoundFilter(w, s)).collect(java.util.stream.Collectors.toList());
                    w.tempSetActiveDutyHours(new HashSet((Collection) ab));
                } else if (((IOptimizationElement) w).getPreferredHoursInteractionController().hasPreferredDay()) {
                    // Last round (s >= u - 1): the temporary window is dropped so every original
                    // duty hour counts again.
                    w.resetDutyHoursTempActivation();
                }
            }
        }
        
        /// <summary>
        /// True when the resource behind the candidate has more than r duty hours. Together with
        /// HasAtMostDutyHours it splits any list into two disjoint parts.
        /// </summary>
        private static bool HasMoreDutyHours(int r, IClusterCandidate s) {
            if (((IOptimizationElement) (IResource) s.GetElement()).getDutyHours().size() > r) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Gives each resource with more than r duty hours a cluster of its own and keeps the rest
        /// together in one cluster that copies the base cluster's angle, target distance and
        /// centres. Returns the base cluster itself when no resource exceeds r. Example with r = 10
        /// and resources of 12, 5 and 8 duty hours: [cluster{5, 8}, cluster{12}]. If every resource
        /// exceeds r, the first cluster is empty, and SplitByAngle later turns an empty cluster
        /// into no sectors.
        /// </summary>
        private List SplitOverDutyHours(int r, ResourceCluster s) {
            GreedyClusterAssigner ab = this;
            ResourceCluster ac = (ResourceCluster) s;
            int t = (int) r;
            s = ac;
            GreedyClusterAssigner u = ab;
            // Two passes over the same list split it into over-limit and within-limit resources,
            // each part keeping the list order.
            List v = (List) (object) ((Collection) s.GetResources()).stream().filter(new HasMoreDutyHoursFilter(t)).collect(java.util.stream.Collectors.toList());
            List w = (List) (object) ((Collection) s.GetResources()).stream().filter(new HasAtMostDutyHoursFilter(t)).collect(java.util.stream.Collectors.toList());
            if (v.isEmpty()) {
                return new ArrayList((Collection) Collections.singletonList((object) s));
            }
            ResourceCluster x;
            (x = new ResourceCluster(u)).SetAngle(s.GetAngle());
            x.SetCOGTargetDistance(s.GetCOGTargetDistance());
            x.SetGlobalClusterCOG(s.GetGlobalClusterCOG());
            x.SetLocalClusterCOG(s.GetLocalClusterCOG());
            // SetResourceList stores the filtered list as it is and bypasses AddElement, so these
            // members are not rotated again here.
            ResourceCluster.SetResourceList(x, w);
            List y = (List) (object) ((Collection) v).stream().map(new CloneWithResourceMapper(u, s)).collect(java.util.stream.Collectors.toList());
            ArrayList z;
            ((List) (z = new ArrayList())).add((object) x);
            ((List) z).addAll((Collection) y);
            return z;
        }
        
        /// <summary>
        /// Asks the cluster's deputy to take the member within the given utilization percentages
        /// and records the outcome in the shared maps; returns whether the deputy accepted. A
        /// node's first acceptance in a round moves it from the rejected map to the accepted map,
        /// and later acceptances add entries to its accepted group. A refusal is recorded only
        /// while the node has no acceptance this round, so a node that any cluster took is never
        /// left in the rejected map.
        /// </summary>
        private bool TryAcceptCandidate(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, IElementsCluster cluster, ClusterMember n, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent) {
            // The last two arguments, false and 0, make this an ordinary attempt; TryForceRealize
            // passes true and forceRealizeMargin instead.
            int r = cluster.getDeputyResource().TryAssignNode(ca, n, (double) maxDurationUtilizationPercent, (double) maxDistanceUtilizationPercent, false, (double) (float) 0) ? 1 : 0;
            EntryGroup s;
            Map t;
            if ((object) (s = (EntryGroup) acceptedNodesMap.get((object) n.GetElement())) == null) {
                if (r != 0) {
                    // Every put and remove on a map is made under a lock on that same map object,
                    // in all branches.
                    lock ((object) (t = rejectedNodesMap)) {
                        rejectedNodesMap.remove((object) n.GetElement());
                    }
                    lock ((object) (t = acceptedNodesMap)) {
                        acceptedNodesMap.put((object) n.GetElement(), (object) new EntryGroup(this, cluster, n));
                    }
                } else {
                    lock ((object) (t = rejectedNodesMap)) {
                        // A repeated refusal, in this round or an earlier one, appends to the
                        // node's existing rejected group instead of replacing it, so force
                        // realization later sees every cluster that refused.
                        if ((object) (s = (EntryGroup) rejectedNodesMap.get((object) n.GetElement())) == null) {
                            rejectedNodesMap.put((object) n.GetElement(), (object) new EntryGroup(this, cluster, n));
                        } else {
                            s.AddEntry(cluster, n);
                        }
                    }
                }
            } else if (r != 0) {
                // Second or later acceptance in this round: the first acceptance has already
                // removed the node from the rejected map, so this remove changes nothing, and the
                // new cluster joins the accepted group that ResolveMultiAssignments settles.
                lock ((object) (t = rejectedNodesMap)) {
                    rejectedNodesMap.remove((object) n.GetElement());
                }
                EntryGroup u;
                lock ((object) (u = s)) {
                    s.AddEntry(cluster, n);
                }
            }
            return r != 0;
        }
        
        /// <summary>
        /// Offers the members to the cluster in list order. RealizeClusterNodes sorts them nearest
        /// first, so nearer nodes are tried before farther ones. The boolean results are not needed
        /// here because TryAcceptCandidate records them in the maps.
        /// </summary>
        private void TryAcceptCandidates(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, IElementsCluster cluster, List invokedNodes, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent) {
            Iterator r = invokedNodes.iterator();
            while (r.hasNext()) {
                ClusterMember s = (ClusterMember) r.next();
                this.TryAcceptCandidate(ca, cluster, s, (double) maxDurationUtilizationPercent, (double) maxDistanceUtilizationPercent);
            }
        }
        
        /// <summary>
        /// Makes a last attempt to place a node every cluster refused. Its refusal entries are
        /// narrowed to those whose member is ready and within maxEntryDistanceMeter. The nearest
        /// eligible entry is then assigned with both limits at 100 percent, the force flag on and
        /// forceRealizeMargin. Returns null on success and the node's element otherwise. Every
        /// entry in the group belongs to the same element, and the group is never empty, so entry 0
        /// names the node in every log line and return.
        /// </summary>
        private IOptimizationElement TryForceRealize(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor r, EntryGroup s) {
            List t = s.GetEntries();
            double u = double.MaxValue;
            IElementsCluster v = (IElementsCluster) null;
            ClusterMember w = (ClusterMember) null;
            // Sorted ascending by distance, so with the strict less-than tests below the first
            // eligible entry wins, and later entries at equal or larger distance cannot replace
            // it.
            Iterator x = ((List) (object) ((Collection) t).stream().filter(new IsAssignablePredicate()).filter(new IsWithinMaxDurationPredicate(this)).sorted(entryDistanceComparator).collect(java.util.stream.Collectors.toList())).iterator();
            while (x.hasNext()) {
                NodeClusterEntry y;
                ClusterMember z = (y = (NodeClusterEntry) x.next()).GetClusterMember();
                IElementsCluster ab = y.GetCluster();
                // ac is 1 when the member has load or depot items. Such members are eligible only
                // when the deputy also finds candidates for them within forceRealizeMargin; other
                // members need only be nearer than the best so far.
                int ac = z.HasLoadOrDepotItems() ? 1 : 0;
                double ad = (double) z.GetDistance();
                if (java.lang.String.instancehelper_equals(z.GetElement().getId(), (object) "Halle")) {
                    java.lang.System.@out.println((object) "XXX");
                }
                if (ac == 0 && ad < u) {
                    u = ad;
                    v = ab;
                    w = z;
                }
                // The GetCandidates call is reached only for members with load or depot items that
                // are nearer than the current best, because the && chain stops earlier otherwise.
                if (ac != 0 && ad < u && !ab.getDeputyResource().GetCandidates(r, z, (double) forceRealizeMargin).isEmpty()) {
                    u = ad;
                    v = ab;
                    w = z;
                }
            }
            // When no entry is eligible, v and w stay null and the node is returned unplaced
            // without a forced attempt.
            if (v != null && (object) w != null) {
                // Forced attempt: both limits at 100 percent, force on and forceRealizeMargin,
                // unlike the configured percentages of the normal rounds.
                if (v.getDeputyResource().TryAssignNode(r, w, (double) 100, (double) 100, true, (double) forceRealizeMargin)) {
                    logger.debug((object) new StringBuilder().append((object) "Node ").append((object) ((NodeClusterEntry) t.get(0)).GetClusterMember().GetElement().getId()).append((object) " was force realized.").toString());
                    return null;
                }
                logger.debug((object) new StringBuilder().append((object) "Node ").append((object) ((NodeClusterEntry) t.get(0)).GetClusterMember().GetElement().getId()).append((object) " was NOT force realized.").toString());
                return ((NodeClusterEntry) t.get(0)).GetClusterMember().GetElement();
            }
            logger.debug((object) new StringBuilder().append((object) "Node ").append((object) ((NodeClusterEntry) t.get(0)).GetClusterMember().GetElement().getId()).append((object) " was not realized.").toString());
            return ((NodeClusterEntry) t.get(0)).GetClusterMember().GetElement();
        }
        
        /// <summary>
        /// Longitude plus latitude, the value DistinctByPosition records for each position.
        /// Example: longitude 8.5 and latitude 47.0 give 55.5.
        /// </summary>
        private static double PositionSum(Position r) {
            return r.longitude() + r.latitude();
        }
        
        /// <summary>
        /// Exact equality of both coordinates, with no tolerance. Used to gather the joint-visit
        /// nodes that sit at one distinct position.
        /// </summary>
        private static bool IsSamePosition(Position r, Position s) {
            if (r.latitude() == s.latitude() && r.longitude() == s.longitude()) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes the resource count and accepted-node count of each finished cluster at debug
        /// level.
        /// </summary>
        private static void LogCluster(IElementsCluster r) {
            logger.debug((object) "Current cluster:");
            logger.debug((object) new StringBuilder().append((object) "Number of SubResources: ").append(r.getResources().size()).toString());
            logger.debug((object) new StringBuilder().append((object) "Number of accpeted Nodes: ").append(r.getNodes().size()).toString());
        }
        
        /// <summary>
        /// Withdraws the node from an entry's cluster unless that cluster is r, the one chosen to
        /// keep it. The node is also removed from the related-node list s, and the losing cluster
        /// is flagged as having lost a node. The losing deputy's IsCompatible is consulted for the
        /// member only when removeCollectedNode reported that the node was actually removed.
        /// </summary>
        private static void RemoveEntry(IElementsCluster r, List s, NodeClusterEntry t) {
            IElementsCluster u = (IElementsCluster) t.GetCluster();
            // Reference comparison: only the kept cluster object itself is skipped, so every other
            // accepting cluster loses the node.
            if ((object) u != (object) r) {
                int v = u.removeCollectedNode(t.GetClusterMember().GetElement()) ? 1 : 0;
                s.remove((object) t.GetClusterMember().GetElement());
                u.setLostNodeDuringPokering(true);
                if (v != 0) {
                    u.getDeputyResource().IsCompatible(t.GetClusterMember());
                }
            }
        }
        
        /// <summary>
        /// Builds the ClusterMember for v from its polar distance and angle to cluster r's local
        /// resource centre and appends it to u. With s on and v a joint-visit node, the group in t
        /// that contains v divides the distance by the group size. Example: three joint-visit nodes
        /// at one position, 9000 m away, each get 3000 m, with the angle unchanged.
        /// </summary>
        private static void AddNodeToCluster(IElementsCluster r, bool s, List t, List u, IOptimizationElement v) {
            int w = s ? 1 : 0;
            // The distance is taken from this cluster's own local centre, so the same node gets a
            // different member, and a different place in the order, in every cluster.
            NodeEdgeConnector.PolarResult x = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(v.getLongitude(), v.getLatitude(), r.getLocalResourceClusterCOG().GetLongitude(), r.getLocalResourceClusterCOG().GetLatitude());
            // The group lookup happens only with the divider on, for a joint-visit node, and when
            // groups exist; otherwise the undivided distance stands.
            if (w != 0 && v is INode && ((INode) v).isUseJointVisitDuration() && !t.isEmpty()) {
                Optional y;
                if ((y = ((Collection) t).stream().filter(new ContainsSameElementPredicate(v)).findFirst()).isPresent()) {
                    List z;
                    // A group of one leaves the distance as it is; only groups of two or more
                    // divide it.
                    if ((z = (List) y.get()).size() > 1) {
                        w = z.size();
                        x = new NodeEdgeConnector.PolarResult(x.distanceMeter / (double) w, x.angleDegrees);
                    }
                }
            }
            u.add((object) new ClusterMember(v, x));
        }
        
        /// <summary>
        /// True when the candidate wraps an IResource. SplitBaseCluster splits a band only when
        /// every candidate passes.
        /// </summary>
        private static bool IsResourceCandidate(IClusterCandidate r) {
            return r.GetElement() is IResource;
        }
        
        /// <summary>
        /// Raises the node's temporary implausible score once per round in which it stays unplaced,
        /// and returns the node so the stream can go on to map it to its id.
        /// </summary>
        private static INode MarkImplausible(IOptimizationElement r) {
            INode s;
            (s = (INode) r).tempIncreaseImplausibleScore();
            return s;
        }
        
        /// <summary>
        /// Flat-earth distance between the two elements, which must be strictly below the
        /// joint-visit radius from clusterPicker's properties.
        /// </summary>
        private bool IsWithinJointVisitRadius(IOptimizationElement r, INode s) {
            double t = NodeEdgeConnector.distancePlacePlaceFlatEarth(((IOptimizationElement) s).getLongitude(), ((IOptimizationElement) s).getLatitude(), r.getLongitude(), r.getLatitude());
            if ((double) t < clusterPicker.GetPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter()) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Reference comparison through IsSameNode: true only when the list holds this very node
        /// object.
        /// </summary>
        private static bool ContainsElement(IOptimizationElement r, List s) {
            return ((Collection) s).stream().anyMatch(new IsSameNodePredicate(r));
        }
        
        private static bool HasPreferredDay(INode r) {
            return ((IOptimizationElement) r).getPreferredHoursInteractionController().hasPreferredDay();
        }
        
        /// <summary>
        /// Keeps duty-hour index t when its delta to the preferred day is at most s. Example with s
        /// = 2: deltas 0, 1 and 2 pass and 3 does not.
        /// </summary>
        private static bool IsDutyHourWithinRound(INode r, int s, Integer t) {
            if (((IOptimizationElement) r).getPreferredHoursInteractionController().getDeltaPreferreIndex(t.intValue()) <= s) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// With both loads present, the larger average absolute load sorts first; for example [2,
        /// -4] (3.0) comes before [1, 1] (1.0). If either load is null, the larger importance sorts
        /// first. Reversed arguments in both compares give the descending order.
        /// </summary>
        private static int CompareNodeLoad(INode r, INode s) {
            double t = r.getImportance();
            double u = s.getImportance();
            if (r.getLoad() != null && s.getLoad() != null) {
                return Double.compare(AverageAbsolute(s.getLoad()), AverageAbsolute(r.getLoad()));
            }
            return Double.compare(u, t);
        }
        
        /// <summary>
        /// Master node first, then the related nodes. The result may include the node being
        /// resolved, which ResolveMultiAssignments removes afterwards.
        /// </summary>
        private static List GetRelatedNodes(Node2NodesMultiDayRelation r) {
            ArrayList s;
            ((List) (s = new ArrayList())).add((object) r.getMasterNode());
            ((List) s).addAll((Collection) r.getRelatedNodes());
            return s;
        }
        
        /// <summary>
        /// Key extractor behind entryDistanceComparator.
        /// </summary>
        private static double GetEntryDistance(NodeClusterEntry r) {
            return r.GetClusterMember().GetDistance();
        }
        
        /// <summary>
        /// True when the entry's cluster already holds node s. ResolveMultiAssignments runs this
        /// test for each related node.
        /// </summary>
        private static bool ClusterContainsNode(NodeClusterEntry r, INode s) {
            return NodeClusterEntry.ExtractCluster(r).getNodes().contains((object) s);
        }
        
        /// <summary>
        /// Reversed arguments give descending order: the entry whose deputy reports the larger
        /// CalculateCost for its member sorts first.
        /// </summary>
        private static int CompareByDeputy(NodeClusterEntry r, NodeClusterEntry s) {
            double t = (double) r.GetCluster().getDeputyResource().CalculateCost(NodeClusterEntry.ExtractClusterMember(r));
            double u = s.GetCluster().getDeputyResource().CalculateCost(NodeClusterEntry.ExtractClusterMember(s));
            return Double.compare(u, t);
        }
        
        /// <summary>
        /// Cuts a cluster into angular sectors whose arc at the cluster's target radius spans at
        /// most compareLengthMeter. Members are sorted by deltaComparer, and a new sector opens
        /// when a member's angle exceeds the current sector's first angle by more than the width in
        /// degrees. A single resource returns the parent itself; no resources return an empty list.
        /// </summary>
        private List SplitByAngle(ResourceCluster parentCluster, double compareLengthMeter) {
            ArrayList r = new ArrayList();
            if (parentCluster.GetResources().size() > 1) {
                // Sorts the parent's own list in place, so the parent's member order changes as
                // well.
                Collections.sort(parentCluster.GetResources(), ClusterMember.deltaComparer);
                double s = (double) parentCluster.GetCOGTargetDistance();
                // The arc length of one degree at radius s is s × 2π / 360, and dividing the
                // compare length by it gives the width in degrees. Example: s = 10000 m gives
                // about 174.5 m per degree, so a compare length of 5000 m gives about 28.6
                // degrees.
                double t = (double) ((double) compareLengthMeter / (s * (2 * Math.PI) / (double) 360));
                ResourceCluster u = new ResourceCluster(this);
                u.SetAngle(parentCluster.GetAngle());
                u.SetCOGTargetDistance(s);
                // Starts at 0, so a new sector opens as soon as the first member's angle exceeds
                // the width. The starter sector is still empty at that point and is skipped by the
                // isEmpty check.
                double v = (double) 0;
                Iterator w = parentCluster.GetResources().iterator();
                while (w.hasNext()) {
                    IClusterCandidate x;
                    // The width is measured from the sector's first member rather than the
                    // previous one, so a sector cannot creep past the width through small steps.
                    if ((double) (x = (IClusterCandidate) w.next()).GetAngle() - v > t) {
                        if (!u.GetResources().isEmpty()) {
                            ((List) r).add((object) u);
                        }
                        u = new ResourceCluster(this);
                        v = (double) x.GetAngle();
                        // The new sector's angle comes from the member's bearing, while the
                        // boundary test above uses GetAngle.
                        u.SetAngle(x.GetBearing());
                        u.SetCOGTargetDistance(s);
                    }
                    u.AddElement(x);
                    // The last member closes the final sector, which would otherwise never be
                    // added because no later member triggers a boundary. The contains check stops
                    // it from being added twice.
                    if ((object) parentCluster.GetResources().get(parentCluster.GetResources().size() - 1) == (object) x && !((List) r).contains((object) u) && !u.GetResources().isEmpty()) {
                        ((List) r).add((object) u);
                    }
                }
            } else if (!parentCluster.GetResources().isEmpty()) {
                ((List) r).add((object) parentCluster);
            }
            return r;
        }
        
        /// <summary>
        /// Leaves the band whole unless every candidate wraps an IResource. Otherwise the band is
        /// cut by count, and then each resource over maxDutyHoursCount duty hours gets a separate
        /// cluster. The resulting lists are flattened in order.
        /// </summary>
        private List SplitBaseCluster(ResourceCluster baseCluster, int maxNumResources, int maxDutyHoursCount) {
            List r;
            if (!((Collection) (r = ((ResourceCluster) baseCluster).GetResources())).stream().allMatch(new ResourceClusterCheckPredicate())) {
                return new ArrayList((Collection) Collections.singletonList((object) baseCluster));
            }
            // The parameter maxDutyHoursCount hides the field of that name; the caller passes the
            // field.
            return (List) (object) ((Collection) this.SplitByResourceCount(baseCluster, r, maxNumResources)).stream().map(new SplitBaseClusterFunction(this, maxDutyHoursCount)).flatMap(new ClusterListStreamFunction()).collect(java.util.stream.Collectors.toList());
        }
        
        /// <summary>
        /// One-resource copy of r that keeps its angle, target distance and both centres. The
        /// candidate goes in through SetResourceList, so AddElement's rotation is not applied.
        /// </summary>
        private ResourceCluster CloneWithResource(ResourceCluster r, IClusterCandidate s) {
            ResourceCluster t;
            (t = new ResourceCluster(this)).SetAngle(r.GetAngle());
            t.SetCOGTargetDistance(r.GetCOGTargetDistance());
            t.SetGlobalClusterCOG(r.GetGlobalClusterCOG());
            t.SetLocalClusterCOG(r.GetLocalClusterCOG());
            ArrayList u;
            ((List) (u = new ArrayList())).add((object) s);
            ResourceCluster.SetResourceList(t, (List) u);
            return t;
        }
        
        /// <summary>
        /// Chunks the resources in list order into clusters of maxNumResources each, plus one
        /// remainder cluster. Each chunk takes the base cluster's angle, target distance and
        /// centres. The chunks are subList views backed by the base cluster's list rather than
        /// copies.
        /// </summary>
        private List SplitByResourceCount(ResourceCluster baseCluster, List presentMembers, int maxNumResources) {
            if (presentMembers.size() <= maxNumResources) {
                return new ArrayList((Collection) Collections.singletonList((object) baseCluster));
            }
            // r counts the full chunks and s the remainder. Example: 23 resources with a limit of
            // 10 give r = 2 and s = 3, so chunks of 10, 10 and 3.
            int r = presentMembers.size() / maxNumResources;
            int s = presentMembers.size() % maxNumResources;
            ArrayList t = new ArrayList();
            for (int u = 0; u < r; u++) {
                ResourceCluster v;
                (v = new ResourceCluster(this)).SetAngle(baseCluster.GetAngle());
                v.SetCOGTargetDistance(baseCluster.GetCOGTargetDistance());
                v.SetGlobalClusterCOG(baseCluster.GetGlobalClusterCOG());
                v.SetLocalClusterCOG(baseCluster.GetLocalClusterCOG());
                // Chunk u covers indices u × max up to but not including (u + 1) × max; with a
                // limit of 10, chunk 1 is indices 10 to 19.
                ResourceCluster.SetResourceList(v, baseCluster.GetResources().subList(u * maxNumResources, (u + 1) * maxNumResources));
                ((List) t).add((object) v);
            }
            // A remainder of zero adds no empty cluster, so 20 resources with a limit of 10 give
            // exactly two chunks.
            if (s > 0) {
                ResourceCluster w;
                (w = new ResourceCluster(this)).SetAngle(baseCluster.GetAngle());
                w.SetCOGTargetDistance(baseCluster.GetCOGTargetDistance());
                w.SetGlobalClusterCOG(baseCluster.GetGlobalClusterCOG());
                w.SetLocalClusterCOG(baseCluster.GetLocalClusterCOG());
                // The remainder covers the last s indices; in the example of 23 resources that is
                // indices 20 to 22.
                ResourceCluster.SetResourceList(w, baseCluster.GetResources().subList(r * maxNumResources, r * maxNumResources + s));
                ((List) t).add((object) w);
            }
            return t;
        }
        
        /// <summary>
        /// True when the entry's cluster contains any node of r; an empty r always gives false.
        /// </summary>
        private static bool IsEntryInList(List r, NodeClusterEntry s) {
            return ((Collection) r).stream().anyMatch(new ContainsNodePredicate(s));
        }
        
        /// <summary>
        /// True for a node accepted by exactly one cluster. Such groups are dropped before
        /// ResolveMultiAssignments, because there is nothing to choose.
        /// </summary>
        private static bool HasSingleEntry(Map.Entry r) {
            if (((EntryGroup) r.getValue()).GetCount() == 1) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Set.add returns false for a value already present, so the filter built on this passes
        /// only the first position with each extracted value.
        /// </summary>
        private static bool AddDistinctPosition(Set r, ToDoubleFunction s, Position t) {
            return r.add((object) Double.valueOf(s.applyAsDouble(t)));
        }
        
        /// <summary>
        /// Applies matcher r to the node's position and position s.
        /// </summary>
        private static bool MatchesPosition(BiPredicate r, Position s, INode t) {
            return r.test((object) ((IOptimizationElement) t).getPosition(), (object) s);
        }
        
        /// <summary>
        /// Mean of the absolute values: [2, -4] gives (2 + 4) / 2 = 3.0. An empty array divides 0.0
        /// by 0 and yields NaN.
        /// </summary>
        private static double AverageAbsolute(double[] array) {
            double r = (double) 0;
            double[] s;
            int t = (int) (s = array).Length;
            int u = 0;
            for (; u < t; u++) {
                double v = s[u];
                r = (double) (r + Math.abs(v));
            }
            return (double) ((double) r / (double) array.Length);
        }
        
        /// <summary>
        /// Complement of HasMoreDutyHours: a resource with exactly r duty hours stays in the shared
        /// cluster.
        /// </summary>
        private static bool HasAtMostDutyHours(int r, IClusterCandidate s) {
            if (((IOptimizationElement) (IResource) s.GetElement()).getDutyHours().size() <= r) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Reference identity, not equals.
        /// </summary>
        private static bool IsSameNode(IOptimizationElement r, INode s) {
            if ((object) (INode) s == (object) r) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Filter in TryForceRealize: only members whose IsReady holds are considered.
        /// </summary>
        private static bool IsEntryReady(NodeClusterEntry r) {
            return r.GetClusterMember().IsReady();
        }
        
        /// <summary>
        /// Ascending by member distance; this is the compare behind entryDistanceComparator's
        /// counterpart EntryDistanceComparator.
        /// </summary>
        private static int CompareByDistance(NodeClusterEntry r, NodeClusterEntry s) {
            double t = (double) r.GetClusterMember().GetDistance();
            double u = (double) s.GetClusterMember().GetDistance();
            return Double.compare(t, u);
        }
        
        /// <summary>
        /// Inclusive bound: a distance equal to maxEntryDistanceMeter still passes.
        /// </summary>
        private bool IsWithinMaxDistance(NodeClusterEntry r) {
            if (r.GetClusterMember().GetDistance() <= this.maxEntryDistanceMeter) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Same ascending distance order as CompareByDistance.
        /// </summary>
        private static int CompareByDistanceOrder(NodeClusterEntry r, NodeClusterEntry s) {
            double t = (double) r.GetClusterMember().GetDistance();
            double u = (double) s.GetClusterMember().GetDistance();
            return Double.compare(t, u);
        }
        
        /// <summary>
        /// Builds the logger and the comparators once per type. entryDistanceComparator compares
        /// the doubles that EntryDistanceFunction extracts.
        /// </summary>
        static GreedyClusterAssigner() {
            logger = LogManager.getLogger(ikvm.@internal.ClassLiteral<GreedyClusterAssigner>.Value);
            nodeLoadComparator = (Comparator) new NodeLoadComparator();
            entryDistanceComparator = Comparator.comparingDouble((ToDoubleFunction) new EntryDistanceFunction());
            entryDistanceOrderComparator = (Comparator) new EntryDistanceOrderComparator();
            entryDeputyComparator = (Comparator) new EntryDeputyComparator();
        }
        
        /// <summary>
        /// Takes numeric overrides from the property helper only when they are positive, so zero or
        /// negative settings keep the defaults. Example: a split value of 0 leaves maxNumResources
        /// at 10.
        /// </summary>
        public GreedyClusterAssigner(IPropertyProvider propp) {
            GreedyClusterAssigner u = this;
            IPropertyProvider s = propp;
            GreedyClusterAssigner t = u;
            if (s.getPropertyProviderHelper().getjOptClusterResourceSplitValue() > 0) {
                t.maxNumResources = s.getPropertyProviderHelper().getjOptClusterResourceSplitValue();
            }
            if (s.getPropertyProviderHelper().getClusterConstructionMaxDurationUtilization() > 0f) {
                t.maxDurationUtilization = (double) s.getPropertyProviderHelper().getClusterConstructionMaxDurationUtilization();
            }
            if (s.getPropertyProviderHelper().getClusterConstructionMaxDistanceUtilization() > 0f) {
                t.maxDistanceUtilization = (double) s.getPropertyProviderHelper().getClusterConstructionMaxDistanceUtilization();
            }
            // Copied as given, without the positivity check the numeric overrides have.
            t.useJointVisitDurationDistanceDivider = s.getPropertyProviderHelper().useJointVisitDurationDistanceDivider();
        }
        
        /// <summary>
        /// Applies the same overrides as the constructor to an existing instance.
        /// </summary>
        private void ApplyProperties(IPropertyProvider propp) {
            if (propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue() > 0) {
                maxNumResources = propp.getPropertyProviderHelper().getjOptClusterResourceSplitValue();
            }
            if (propp.getPropertyProviderHelper().getClusterConstructionMaxDurationUtilization() > 0f) {
                this.maxDurationUtilization = (double) propp.getPropertyProviderHelper().getClusterConstructionMaxDurationUtilization();
            }
            if (propp.getPropertyProviderHelper().getClusterConstructionMaxDistanceUtilization() > 0f) {
                this.maxDistanceUtilization = (double) propp.getPropertyProviderHelper().getClusterConstructionMaxDistanceUtilization();
            }
            useJointVisitDurationDistanceDivider = propp.getPropertyProviderHelper().useJointVisitDurationDistanceDivider();
        }
        
        /// <summary>
        /// Must be called before CreateClusters; see clusterPicker.
        /// </summary>
        public void SetClusterPlanner(IClusterPlanner clusterPicker) {
            this.clusterPicker = clusterPicker;
        }
        
        /// <summary>
        /// The nodes the last CreateClusters could not place in any cluster.
        /// </summary>
        public List GetElements() {
            return this.GetOrphanedNodes();
        }
        
        /// <summary>
        /// This assigner has no restriction of its own to apply, like the framework's cluster
        /// builders.
        /// </summary>
        public void ApplyRestriction() {
            throw new java.lang.AbstractMethodError("com.draravan.jopt.revision.algorithm.greedy.ClusterAssignment.GreedyClusterAssigner.ApplyRestriction()V");
        }
        
        /// <summary>
        /// Builds the resource clusters (distance bands, resource-count and duty-hours splits,
        /// angular sectors), gives each a deputy and assigns the nodes to the clusters that accept
        /// them (ResolveMultiAssignments settles a node accepted by several), in rounds: round
        /// curRound offers preferred-day nodes only the duty hours within curRound of their
        /// preferred day, the last round all of them, and each round offers only the nodes no
        /// cluster accepted yet (marked implausible). Those left after the rounds are
        /// force-realized; the ones that still fail are kept as orphans.
        /// </summary>
        public List CreateClusters(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, ClusterInfo allResClusterCOG, ClusterInfo allNodeClusterCOG, List resources, List nodes, List pillars) {
            Class resourceType = ikvm.@internal.ClassLiteral<IResource>.Value;
            Class nodeType = ikvm.@internal.ClassLiteral<INode>.Value;
            // Both maps start empty, so entries from an earlier call cannot mix with this one.
            acceptedNodesMap.clear();
            rejectedNodesMap.clear();
            // Only the IResource elements of resources take part; any others are filtered out
            // before banding.
            List builtClusters = this.BuildResourceClusters((List) (object) ((Collection) resources).stream().filter(new IsElementInstancePredicate(resourceType)).map(new CastToResourceFunction(resourceType)).collect(java.util.stream.Collectors.toList()), allResClusterCOG, allNodeClusterCOG);
            ArrayList clusters = new ArrayList(builtClusters.size());
            for (int i = 0; i < builtClusters.size(); i++) {
                ResourceCluster resourceCluster = (ResourceCluster) builtClusters.get(i);
                com.draravan.jopt.framework.analyze.clustering.cluster.ResourceCluster cluster = new com.draravan.jopt.framework.analyze.clustering.cluster.ResourceCluster();
                // Resources and the local centre must be set before the deputy, which reads both.
                cluster.setResources(resourceCluster.GetElements());
                cluster.setGlobalResourceClusterCOG(resourceCluster.GetGlobalClusterCOG());
                cluster.setLocalResourceClusterCOG(resourceCluster.GetLocalClusterCOG());
                cluster.setGlobalNodeClusterCOG(allNodeClusterCOG);
                // The loop index becomes the deputy's name, so the deputies are named 0, 1, 2 and
                // so on in BuildResourceClusters order.
                cluster.setDeputyResource(new com.draravan.jopt.framework.analyze.clustering.cluster.Assignment.DeputyCluster(cluster, java.lang.String.valueOf(i)));
                ((List) clusters).add((object) cluster);
            }
            // Only INode elements with a preferred day get a narrowed duty-hour window each round;
            // all other nodes keep their hours throughout.
            List preferredDayNodes = (List) (object) ((Collection) nodes).stream().filter(new IsElementTypePredicate(nodeType)).map(new CastToNodeFunction(nodeType)).filter(new HasPreferredDayPredicate()).collect(java.util.stream.Collectors.toList());
            List remainingNodes = nodes;
            // Ends early once a round leaves no node unplaced. When maxDutyHoursCount is zero or
            // less, no round runs, so no node is assigned and none is orphaned.
            for (int round = 0; round < maxDutyHoursCount && !remainingNodes.isEmpty(); round++) {
                ((Iterable) preferredDayNodes).forEach(new ApplyDutyHoursWindowConsumer(round, maxDutyHoursCount));
                // After round 0, only the nodes refused in the previous round are offered again;
                // accepted nodes stay where they are.
                remainingNodes = this.AssignNodesToClusters(ca, clusters, remainingNodes, maxDurationUtilization, maxDistanceUtilization);
                // Every node still refused gets its implausible score raised once for this round
                // before its id is logged.
                List rejectedIds = (List) (object) ((Collection) remainingNodes).stream().map(new MarkImplausibleFunction()).map(new GetIdFunction()).collect(java.util.stream.Collectors.toList());
                logger.debug((object) new StringBuilder().append((object) "Nodes no cluster accepted in round ").append(round).append((object) ": ").append((object) rejectedIds).toString());
            }
            ((Iterable) preferredDayNodes).forEach(new ResetDutyHoursConsumer());
            // The windows have just been reset, so nodes leave with their full duty hours even
            // when the loop ended early. The rejected map now holds every node that no round
            // placed, each with its refusal entries from all rounds.
            this.CollectOrphanedNodes(ca, rejectedNodesMap);
            rejectedNodesMap.clear();
            ((Iterable) clusters).forEach(new LogClusterConsumer());
            return clusters;
        }
        
        /// <summary>
        /// Offers the nodes to one cluster, nearest to its local centre of gravity first. Joint-visit
        /// nodes at one position form a group, whose members share their distance when the divider
        /// is on (AddNodeToCluster).
        /// </summary>
        private void RealizeClusterNodes(List nodes, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, IElementsCluster cluster) {
            List jointVisitNodes = (List) (object) ((Collection) nodes).stream().filter(new UsesJointVisitPredicate()).collect(java.util.stream.Collectors.toList());
            // The distinct filter's seen-set is created afresh on each call, so grouping starts
            // over for every cluster.
            Iterator positions = ((List) (object) ((Collection) jointVisitNodes).stream().map(new GetPositionFunction()).filter(DistinctByPosition(new PositionSumFunction())).collect(java.util.stream.Collectors.toList())).iterator();
            ArrayList jointVisitGroups = new ArrayList();
            // Each group holds all joint-visit nodes at exactly one distinct position.
            while (positions.hasNext()) {
                ((List) jointVisitGroups).add((object) ((Collection) jointVisitNodes).stream().filter(new MatchesPositionPredicate(new SamePositionPredicate(), (Position) positions.next())).collect(java.util.stream.Collectors.toList()));
            }
            // Every node gets a member here, joint-visit or not; the groups only change the
            // distance of joint-visit nodes.
            ArrayList members = new ArrayList(nodes.size());
            ((Iterable) nodes).forEach(new AddNodeToClusterConsumer(cluster, useJointVisitDurationDistanceDivider, jointVisitGroups, members));
            // Nearest first, so TryAcceptCandidates offers near nodes before far ones.
            Collections.sort(members, ClusterMember.distanceComparer);
            this.TryAcceptCandidates(ca, cluster, members, maxDurationUtilizationPercent, maxDistanceUtilizationPercent);
        }
        
        /// <summary>
        /// A node accepted by several clusters stays with the nearest (on equal distance, the
        /// deputy with more room) that lies within the maximum entry distance and already holds a
        /// node it belongs with: a node of its forced-same-visitor multi-day relations or, for a
        /// joint-visit node, a joint-visit node within the joint-visit radius. Without such a
        /// cluster it stays with the nearest. Every other cluster gives it up.
        /// </summary>
        private void ResolveMultiAssignments(Map multiAcceptedNodes) {
            Class nodeType = ikvm.@internal.ClassLiteral<INode>.Value;
            Class relationType = ikvm.@internal.ClassLiteral<Node2NodesMultiDayRelation>.Value;
            Iterator iterator = ((Collection) multiAcceptedNodes.entrySet()).iterator();
            while (iterator.hasNext()) {
                Map.Entry multiAccepted = (Map.Entry) iterator.next();
                IOptimizationElement element = (IOptimizationElement) multiAccepted.getKey();
                // The nearest entry comes first, and at equal distance the deputy with the larger
                // cost comes first.
                List entries = (List) (object) ((Collection) ((EntryGroup) multiAccepted.getValue()).GetEntries()).stream().sorted(entryDistanceComparator.thenComparing(entryDeputyComparator)).collect(java.util.stream.Collectors.toList());
                // Non-node elements keep this empty list, so no entry qualifies below and they
                // stay with the nearest entry.
                List relatedNodes = new ArrayList();
                if (element is INode) {
                    // Only forced-same-visitor multi-day relations count, and each contributes its
                    // master and related nodes.
                    relatedNodes = (List) (object) ((Collection) ((INode) element).getNode2NodeRelations()).stream().filter(new IsNode2NodeRelationPredicate(relationType)).map(new CastToMultiDayRelationFunction(relationType)).filter(new IsForcedSameVisitorPredicate()).map(new GetRelatedNodesFunction()).flatMap(new NodeListStreamFunction()).collect(java.util.stream.Collectors.toList());
                    if (((INode) element).isUseJointVisitDuration()) {
                        Iterator entryIterator = entries.iterator();
                        while (entryIterator.hasNext()) {
                            // Joint-visit neighbours are gathered from every accepting cluster,
                            // each checked against the joint-visit radius from the node being
                            // resolved.
                            relatedNodes.addAll((Collection) ((Collection) ((NodeClusterEntry) entryIterator.next()).GetCluster().getNodes()).stream().filter(new IsElementOfClassFilter(nodeType)).map(new CastToNodeMapper(nodeType)).filter(new UsesJointVisitTester()).filter(new IsWithinRadiusPredicate(this, element)).collect(java.util.stream.Collectors.toList()));
                        }
                    }
                }
                // The node itself lies in every cluster that accepted it.
                relatedNodes.removeAll((Collection) Collections.singletonList((object) element));
                // An entry qualifies when it lies within maxEntryDistanceMeter and its cluster
                // holds any related node. Sort order is kept, so the nearest qualifying entry
                // comes first.
                List nearRelatedEntries = (List) (object) ((Collection) entries).stream().filter(new IsElementNearEntryPredicate(this, element)).filter(new IsEntryInListPredicate(relatedNodes)).collect(java.util.stream.Collectors.toList());
                // Without a qualifying entry, the overall nearest entry is kept, even one beyond
                // maxEntryDistanceMeter.
                IElementsCluster kept = ((NodeClusterEntry) (nearRelatedEntries.isEmpty() ? entries : nearRelatedEntries).get(0)).GetCluster();
                // Resets the flag that RemoveEntry may have set on this cluster in an earlier
                // iteration of this loop.
                kept.setLostNodeDuringPokering(false);
                ((Iterable) entries).forEach(new RemoveEntryConsumer(kept, relatedNodes));
            }
        }
        
        /// <summary>
        /// True when the entry is for this element and lies within the maximum entry distance.
        /// </summary>
        private bool IsElementNearEntry(IOptimizationElement element, NodeClusterEntry entry) {
            return (object) entry.GetClusterMember().GetElement() == (object) element && this.IsWithinMaxDistance(entry);
        }
        
        /// <summary>
        /// Applies the same window as ApplyDutyHoursWindow, but returns true only when it narrowed
        /// the hours. It returns false when it reset them or left the element alone.
        /// </summary>
        private static bool ApplyDutyHoursForRound(IOptimizationElement el, int curRound, int maxRounds) {
            int r = 0;
            if (el is INode) {
                INode s;
                if (((IOptimizationElement) (s = (INode) el)).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1) {
                    s.resetDutyHoursTempActivation();
                    List t = s.getOriginalDutyHours();
                    INode y = s;
                    int z = (int) curRound;
                    int u = (int) maxRounds;
                    maxRounds = z;
                    INode v = y;
                    // maxRounds now holds the current round and u the round count, so inside this
                    // branch the result is the current round.
                    curRound = !((IOptimizationElement) y).getPreferredHoursInteractionController().hasPreferredDay() || maxRounds >= u - 1 ? ((IOptimizationElement) v).getDutyHours().size() : (int) maxRounds;
                    List w = (List) (object) java.util.stream.IntStream.range(0, t.size()).boxed().filter(new DutyHoursWithinRoundPredicate(s, curRound)).collect(java.util.stream.Collectors.toList());
                    s.tempSetActiveDutyHours(new HashSet((Collection) w));
                    // Only the narrowing branch reports true.
                    r = 1;
                } else if (((IOptimizationElement) s).getPreferredHoursInteractionController().hasPreferredDay()) {
                    s.resetDutyHoursTempActivation();
                }
            }
            return r != 0;
        }
        
        /// <summary>
        /// Window size matching the choice in ApplyDutyHoursWindow: the current round for a
        /// preferred-day node before the last round, otherwise its full duty-hour count. Example
        /// with 10 rounds: round 4 gives 4, and round 9 gives the size.
        /// </summary>
        private static int GetActiveDutyHoursCount(INode node, int curRound, int maxRounds) {
            if (((IOptimizationElement) node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1) {
                return curRound;
            }
            return ((IOptimizationElement) node).getDutyHours().size();
        }
        
        /// <summary>
        /// Same split as SplitOverDutyHours with the arguments in the other order: the within-limit
        /// cluster first, then one single-resource cluster per resource over the limit.
        /// </summary>
        private List SplitByDutyHours(ResourceCluster baseCluster, int maxDutyHoursCount) {
            List r = (List) (object) ((Collection) baseCluster.GetResources()).stream().filter(new HasMoreDutyHoursPredicate(maxDutyHoursCount)).collect(java.util.stream.Collectors.toList());
            List s = (List) (object) ((Collection) baseCluster.GetResources()).stream().filter(new HasAtMostDutyHoursPredicate(maxDutyHoursCount)).collect(java.util.stream.Collectors.toList());
            if (r.isEmpty()) {
                return new ArrayList((Collection) Collections.singletonList((object) baseCluster));
            }
            ResourceCluster t;
            (t = new ResourceCluster(this)).SetAngle(baseCluster.GetAngle());
            t.SetCOGTargetDistance(baseCluster.GetCOGTargetDistance());
            t.SetGlobalClusterCOG(baseCluster.GetGlobalClusterCOG());
            t.SetLocalClusterCOG(baseCluster.GetLocalClusterCOG());
            ResourceCluster.SetResourceList(t, s);
            List u = (List) (object) ((Collection) r).stream().map(new CloneWithResourceFunction(this, baseCluster)).collect(java.util.stream.Collectors.toList());
            ArrayList v;
            ((List) (v = new ArrayList())).add((object) t);
            ((List) v).addAll((Collection) u);
            return v;
        }
        
        /// <summary>
        /// Runs one round. Every cluster is offered all the given nodes. Nodes taken by a single
        /// cluster stay there, multi-accepted ones are settled by ResolveMultiAssignments, and the
        /// nodes still in the rejected map are returned for the next round. The accepted map is
        /// cleared afterwards because TryAcceptCandidate's first-acceptance branch expects to find
        /// no entry for a node at the start of a round.
        /// </summary>
        private List AssignNodesToClusters(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, List clusters, List nodes, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent) {
            GreedyClusterAssigner s = this;
            ((Iterable) clusters).forEach(new RealizeClusterNodesConsumer(this, nodes, ca, (double) maxDurationUtilizationPercent, (double) maxDistanceUtilizationPercent));
            ((Collection) acceptedNodesMap.entrySet()).removeIf(new RemoveSingleEntryPredicate());
            // Single-entry groups were removed just above, so only nodes with two or more
            // accepting clusters reach this call.
            s.ResolveMultiAssignments(acceptedNodesMap);
            acceptedNodesMap.clear();
            // The returned list copies the keys, so later changes to the map do not alter it.
            return new ArrayList((Collection) rejectedNodesMap.keySet());
        }
        
        /// <summary>
        /// Force-realizes every refused node. Null results mean the node was placed and are
        /// dropped; the rest become orphanedNodes.
        /// </summary>
        private void CollectOrphanedNodes(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, Map orphanedNodesMap) {
            List r = (List) (object) ((Collection) orphanedNodesMap.values()).stream().map(new CollectOrphanedGroupFunction(this, ca)).filter(new NonNullOrphanPredicate()).collect(java.util.stream.Collectors.toList());
            orphanedNodes = (List) r;
        }
        
        public List GetOrphanedNodes() {
            return (List) orphanedNodes;
        }
        
        /// <summary>
        /// Builds a stateful filter with a new concurrent key set on each call. It passes the first
        /// position for each extracted value and rejects later ones.
        /// </summary>
        private static Predicate DistinctByPosition(ToDoubleFunction posExtractor) {
            return (Predicate) new DistinctPositionPredicate(java.util.concurrent.ConcurrentHashMap.newKeySet(), posExtractor);
        }
        
        /// <summary>
        /// Bands the resources by distance from the global node centre; the band width r is that
        /// centre's minimum average distance. A band opens at its first member's distance w, takes
        /// members nearer than w + r, and gets the target distance w + r / 2. Example with r =
        /// 2000: distances 100, 1500, 2200, 2300 and 5000 give bands {100, 1500}, {2200, 2300} and
        /// {5000} with targets 1100, 3200 and 6000.
        /// </summary>
        private List BuildResourceClusters(List resources, ClusterInfo globalResClusterCOG, ClusterInfo globalNodeClusterCOG) {
            // r is both the band width here and the sector compare length passed to SplitByAngle
            // later.
            double r = (double) globalNodeClusterCOG.GetMinAverageDistance();
            ArrayList s = new ArrayList();
            Iterator t = resources.iterator();
            IOptimizationElement u;
            NodeEdgeConnector.PolarResult v;
            while (t.hasNext()) {
                u = (IOptimizationElement) t.next();
                // Distance and bearing of each resource as seen from the global node centre.
                v = NodeEdgeConnector.distancePlacePlaceFlatEarthPolar(globalNodeClusterCOG.GetLongitude(), globalNodeClusterCOG.GetLatitude(), u.getLongitude(), u.getLatitude());
                ((List) s).add((object) new ClusterMember(u, v));
            }
            // With no resources, no clusters are built; returning here also keeps get(0) below
            // from running on an empty list.
            if (((List) s).isEmpty()) {
                return new ArrayList();
            }
            // The banding below relies on this ascending order.
            Collections.sort((List) s, ClusterMember.distanceComparer);
            double w = (double) ((IClusterCandidate) ((List) s).get(0)).GetDistance();
            double x = (double) ((IClusterCandidate) ((List) s).get(0)).GetBearing();
            ResourceCluster y;
            (y = new ResourceCluster(this)).SetCOGTargetDistance(w + r / (double) 2);
            // The cluster angle is taken from GetBearing of the band's first member, and
            // AddElement measures rotation against it. The angle must therefore be set before any
            // element is added.
            y.SetAngle(x);
            ArrayList z = new ArrayList();
            Iterator ab = ((List) s).iterator();
            IClusterCandidate ac;
            while (ab.hasNext()) {
                // Strictly below w + r, so a member exactly at w + r opens the next band.
                if ((double) (ac = (IClusterCandidate) ab.next()).GetDistance() < w + r) {
                    y.AddElement(ac);
                } else {
                    // A band that is still empty when a new one opens is discarded rather than
                    // stored. This happens only when a member at w is not below w + r.
                    if (!y.GetResources().isEmpty()) {
                        y.SetCOGTargetDistance(w + r / (double) 2);
                        y.SetAngle(x);
                        ((List) z).add((object) y);
                    }
                    // The new band opens at this member's distance and bearing, and the member is
                    // its first element.
                    y = new ResourceCluster(this);
                    w = (double) ac.GetDistance();
                    x = (double) ac.GetBearing();
                    y.SetCOGTargetDistance(w + r / (double) 2);
                    y.SetAngle(x);
                    y.AddElement(ac);
                }
                // The final member has no follower to close its band, so the band is added here;
                // the contains check stops it from being added twice.
                if ((object) ((List) s).get(((List) s).size() - 1) == (object) ac && !((List) z).contains((object) y) && !y.GetResources().isEmpty()) {
                    y.SetCOGTargetDistance(w + r / (double) 2);
                    y.SetAngle(x);
                    ((List) z).add((object) y);
                }
            }
            ArrayList ad = new ArrayList();
            int af;
            for (af = 0; af < ((List) z).size(); af++) {
                // Each band may become several clusters, and they are appended in band order.
                resources = (List) this.SplitBaseCluster((ResourceCluster) ((List) z).get(af), (int) maxNumResources, (int) maxDutyHoursCount);
                ((List) ad).addAll((Collection) resources);
            }
            ArrayList ai = new ArrayList();
            Iterator al = ((List) ad).iterator();
            while (al.hasNext()) {
                y = (ResourceCluster) al.next();
                // The sectors use the same r as the band width.
                List am = (List) this.SplitByAngle(y, (double) r);
                ((List) ai).addAll((Collection) am);
            }
            al = ((List) ai).iterator();
            while (al.hasNext()) {
                y = (ResourceCluster) al.next();
                // The local centre is the centroid of the sector's own resources, while every
                // sector shares globalResClusterCOG.
                ClusterInfo an = clusterPicker.GetCentroidCalculator().CalculateCentroid(y.GetElements());
                y.SetLocalClusterCOG(an);
                y.SetGlobalClusterCOG(globalResClusterCOG);
            }
            return (List) ai;
        }
        
        private IClusterPlanner GetClusterPicker() {
            return (IClusterPlanner) clusterPicker;
        }
        
        /// <summary>
        /// Pairs one cluster with the ClusterMember that carries one node's distance from that
        /// cluster's centre.
        /// </summary>
        internal sealed class NodeClusterEntry : Object {
            private IElementsCluster cluster;
            
            private ClusterMember member;
            
            public NodeClusterEntry(GreedyClusterAssigner r, IElementsCluster cluster, ClusterMember n) {
                this.cluster = (IElementsCluster) cluster;
                this.member = (ClusterMember) n;
            }
            
            public IElementsCluster GetCluster() {
                return (IElementsCluster) this.cluster;
            }
            
            public ClusterMember GetClusterMember() {
                return (ClusterMember) this.member;
            }
            
            /// <summary>
            /// Static accessors used by the comparators and predicates; they return the same values
            /// as the getters.
            /// </summary>
            internal static ClusterMember ExtractClusterMember(NodeClusterEntry r) {
                return (ClusterMember) r.member;
            }
            
            internal static IElementsCluster ExtractCluster(NodeClusterEntry r) {
                return (IElementsCluster) r.cluster;
            }
        }
        
        /// <summary>
        /// Holds all entries for one element in one map. The constructor adds the first entry, so
        /// GetEntries is never empty and TryForceRealize can read entry 0.
        /// </summary>
        internal sealed class EntryGroup : Object {
            private List entries;
            
            public EntryGroup(GreedyClusterAssigner r, IElementsCluster cluster, ClusterMember n) {
                this.owner = (GreedyClusterAssigner) r;
                this.entries = new ArrayList();
                this.entries.add((object) new NodeClusterEntry(r, cluster, n));
            }
            
            public List GetEntries() {
                return (List) this.entries;
            }
            
            /// <summary>
            /// Appends an entry for another cluster, stored with the group's owner.
            /// </summary>
            public void AddEntry(IElementsCluster cluster, ClusterMember n) {
                this.entries.add((object) new NodeClusterEntry(this.owner, cluster, n));
            }
            
            /// <summary>
            /// A count of 1 marks a node accepted by a single cluster (HasSingleEntry).
            /// </summary>
            public int GetCount() {
                return (int) ((List) this.entries).size();
            }
            
            private readonly GreedyClusterAssigner owner;
        }
        
        /// <summary>
        /// Working cluster used during construction: a candidate list, an angle, a target distance
        /// from the global node centre and both centres. CreateClusters copies its elements and
        /// centres into framework clusters.
        /// </summary>
        internal sealed class ResourceCluster : Object {
            private double cogTargetDistance;
            
            private double angle;
            
            private List resources;
            
            private ClusterInfo globalClusterCOG;
            
            private ClusterInfo localClusterCOG;
            
            /// <summary>
            /// Starts with an empty list. The angle and target distance stay 0 and the centres null
            /// until their setters run.
            /// </summary>
            public ResourceCluster(GreedyClusterAssigner r) {
                this.resources = (List) new ArrayList();
            }
            
            public ClusterInfo GetGlobalClusterCOG() {
                return (ClusterInfo) this.globalClusterCOG;
            }
            
            public void SetAngle(double angle) {
                this.angle = (double) (double) angle;
            }
            
            public void SetGlobalClusterCOG(ClusterInfo globalClusterCOG) {
                this.globalClusterCOG = (ClusterInfo) globalClusterCOG;
            }
            
            /// <summary>
            /// Appends the candidate and rotates it by the smaller angular difference between the
            /// cluster angle and the candidate's bearing. Example: angle 350 and bearing 10 give
            /// |340|, and 360 - 340 = 20, so Rotate(20).
            /// </summary>
            public void AddElement(IClusterCandidate element) {
                ((List) this.resources).add((object) element);
                double r = (double) Math.abs(this.angle - element.GetBearing());
                double s = (double) (360 - r);
                double t = (double) r;
                if (s < r) {
                    t = (double) s;
                }
                element.Rotate(t);
            }
            
            internal static List GetResourceList(ResourceCluster r) {
                return (List) r.resources;
            }
            
            /// <summary>
            /// Replaces the list reference; the list passed in is stored as it is, so later changes
            /// to it show here.
            /// </summary>
            internal static void SetResourceList(ResourceCluster r, List s) {
                r.resources = (List) s;
            }
            
            public ClusterInfo GetLocalClusterCOG() {
                return (ClusterInfo) this.localClusterCOG;
            }
            
            public void SetCOGTargetDistance(double cOGTargetDistance) {
                this.cogTargetDistance = (double) (double) cOGTargetDistance;
            }
            
            public void SetLocalClusterCOG(ClusterInfo localClusterCOG) {
                this.localClusterCOG = (ClusterInfo) localClusterCOG;
            }
            
            public double GetAngle() {
                return (double) this.angle;
            }
            
            public double GetCOGTargetDistance() {
                return (double) this.cogTargetDistance;
            }
            
            public List GetResources() {
                return (List) this.resources;
            }
            
            /// <summary>
            /// Maps each candidate to its optimization element, in list order.
            /// </summary>
            public List GetElements() {
                ArrayList r = new ArrayList();
                ((Iterable) this.resources).forEach(new ResourceCluster.ResourceElementCollector(r));
                return (List) r;
            }
            
            private static void CollectElement(List r, IClusterCandidate s) {
                r.add((object) s.GetElement());
            }
            
            /// <summary>
            /// Consumer that appends each candidate's element to the list given at construction.
            /// </summary>
            internal sealed class ResourceElementCollector : Consumer {
                private List elements;
                
                internal ResourceElementCollector(List r) {
                    this.elements = (List) r;
                }
                
                public void accept(object r) {
                    ResourceCluster.CollectElement((List) this.elements, (IClusterCandidate) r);
                }
                
                public Consumer andThen(Consumer r) {
                    return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
                }
            }
        }
        
        /// <summary>
        /// Predicate form of IsResourceCandidate; it applies the same test as
        /// ResourceClusterCheckPredicate.
        /// </summary>
        private sealed class ResourceClusterPredicate : Predicate {
            internal ResourceClusterPredicate() {
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.IsResourceCandidate((IClusterCandidate) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Maps a cluster to the list SplitOverDutyHours makes for the stored limit.
        /// </summary>
        private sealed class SplitOverDutyHoursFunction : Function {
            private readonly GreedyClusterAssigner owner;
            
            private readonly int maxDutyHoursCount;
            
            internal SplitOverDutyHoursFunction(GreedyClusterAssigner r, int s) {
                this.owner = (GreedyClusterAssigner) r;
                this.maxDutyHoursCount = (int) s;
            }
            
            public object apply(object r) {
                return this.owner.SplitOverDutyHours((int) this.maxDutyHoursCount, (ResourceCluster) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Turns a list into its stream for use with flatMap.
        /// </summary>
        private sealed class ElementListStreamFunction : Function {
            internal ElementListStreamFunction() {
            }
            
            public object apply(object r) {
                return ((Collection) (List) r).stream();
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Passes elements that are instances of the stored class; CreateClusters keeps the
        /// IResource elements with it.
        /// </summary>
        private sealed class IsElementInstancePredicate : Predicate {
            private readonly Class type;
            
            internal IsElementInstancePredicate(Class r) {
                this.type = (Class) r;
            }
            
            public bool test(object r) {
                return this.type.isInstance((object) (IOptimizationElement) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Casts through Class.cast after the instance filter, so it only meets matching elements.
        /// </summary>
        private sealed class CastToResourceFunction : Function {
            private readonly Class type;
            
            internal CastToResourceFunction(Class r) {
                this.type = (Class) r;
            }
            
            public object apply(object r) {
                return (IResource) this.type.cast((object) (IOptimizationElement) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Instance test for the stored class; CreateClusters keeps the INode elements with it.
        /// </summary>
        private sealed class IsElementTypePredicate : Predicate {
            private readonly Class type;
            
            internal IsElementTypePredicate(Class r) {
                this.type = (Class) r;
            }
            
            public bool test(object r) {
                return this.type.isInstance((object) (IOptimizationElement) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Casts the filtered elements to INode.
        /// </summary>
        private sealed class CastToNodeFunction : Function {
            private readonly Class type;
            
            internal CastToNodeFunction(Class r) {
                this.type = (Class) r;
            }
            
            public object apply(object r) {
                return (INode) this.type.cast((object) (IOptimizationElement) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Keeps nodes with a preferred day, which are the ones that get per-round duty-hour
        /// windows.
        /// </summary>
        private sealed class HasPreferredDayPredicate : Predicate {
            internal HasPreferredDayPredicate() {
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.HasPreferredDay((INode) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Applies one round's duty-hour window to each preferred-day node.
        /// </summary>
        private sealed class ApplyDutyHoursWindowConsumer : Consumer {
            private readonly int curRound;
            
            private readonly int maxRounds;
            
            internal ApplyDutyHoursWindowConsumer(int r, int s) {
                this.curRound = (int) r;
                this.maxRounds = (int) s;
            }
            
            public void accept(object r) {
                GreedyClusterAssigner.ApplyDutyHoursWindow((int) this.curRound, (int) this.maxRounds, (IOptimizationElement) r);
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Offers the stored nodes to each cluster passed in, as RealizeClusterNodesConsumer does.
        /// </summary>
        private sealed class RealizeClusterConsumer : Consumer {
            private readonly GreedyClusterAssigner owner;
            
            private readonly List nodes;
            
            private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;
            
            private readonly double maxDurationUtilizationPercent;
            
            private readonly double maxDistanceUtilizationPercent;
            
            internal RealizeClusterConsumer(GreedyClusterAssigner r, List s, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor t, double u, double v) {
                this.owner = (GreedyClusterAssigner) r;
                this.nodes = (List) s;
                this.costAssessor = (com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) t;
                this.maxDurationUtilizationPercent = (double) u;
                this.maxDistanceUtilizationPercent = (double) v;
            }
            
            public void accept(object r) {
                this.owner.RealizeClusterNodes(this.nodes, (com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) this.costAssessor, (double) this.maxDurationUtilizationPercent, (double) this.maxDistanceUtilizationPercent, (IElementsCluster) r);
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Passes map entries whose group has exactly one entry.
        /// </summary>
        private sealed class HasSingleEntryPredicate : Predicate {
            internal HasSingleEntryPredicate() {
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.HasSingleEntry((Map.Entry) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Raises each node's implausible score and passes the node on.
        /// </summary>
        private sealed class MarkImplausibleFunction : Function {
            internal MarkImplausibleFunction() {
            }
            
            public object apply(object r) {
                return GreedyClusterAssigner.MarkImplausible((IOptimizationElement) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Maps an element to its id for the round's debug log.
        /// </summary>
        private sealed class GetIdFunction : Function {
            internal GetIdFunction() {
            }
            
            public object apply(object r) {
                return (object) ((IOptimizationElement) r).getId();
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Clears a node's temporary duty-hour activation after the rounds.
        /// </summary>
        private sealed class ResetDutyHoursConsumer : Consumer {
            internal ResetDutyHoursConsumer() {
            }
            
            public void accept(object r) {
                ((INode) r).resetDutyHoursTempActivation();
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Maps a rejected group to TryForceRealize's result: null on success, the element
        /// otherwise.
        /// </summary>
        private sealed class RealizeEntryGroupFunction : Function {
            private readonly GreedyClusterAssigner owner;
            
            private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;
            
            internal RealizeEntryGroupFunction(GreedyClusterAssigner r, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor s) {
                this.owner = (GreedyClusterAssigner) r;
                this.costAssessor = (com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) s;
            }
            
            public object apply(object r) {
                return this.owner.TryForceRealize((com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) this.costAssessor, (EntryGroup) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Passes non-null elements, dropping the groups that were placed.
        /// </summary>
        private sealed class NonNullElementPredicate : Predicate {
            internal NonNullElementPredicate() {
            }
            
            public bool test(object r) {
                return Objects.nonNull((object) (IOptimizationElement) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Logs each finished cluster.
        /// </summary>
        private sealed class LogClusterConsumer : Consumer {
            internal LogClusterConsumer() {
            }
            
            public void accept(object r) {
                GreedyClusterAssigner.LogCluster((IElementsCluster) r);
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Keeps a duty-hour index whose delta to the node's preferred day is within the stored
        /// round.
        /// </summary>
        private sealed class DutyHoursWithinRoundPredicate : Predicate {
            private readonly INode node;
            
            private readonly int round;
            
            internal DutyHoursWithinRoundPredicate(INode r, int s) {
                this.node = (INode) r;
                this.round = (int) s;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.IsDutyHourWithinRound((INode) this.node, (int) this.round, (Integer) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// IsResourceCandidate as a predicate for SplitBaseCluster's allMatch.
        /// </summary>
        private sealed class ResourceClusterCheckPredicate : Predicate {
            internal ResourceClusterCheckPredicate() {
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.IsResourceCandidate((IClusterCandidate) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Maps a count-split cluster to SplitOverDutyHours output with the stored limit;
        /// SplitBaseCluster flattens the results.
        /// </summary>
        private sealed class SplitBaseClusterFunction : Function {
            private readonly GreedyClusterAssigner owner;
            
            private readonly int maxDutyHoursCount;
            
            internal SplitBaseClusterFunction(GreedyClusterAssigner r, int s) {
                this.owner = (GreedyClusterAssigner) r;
                this.maxDutyHoursCount = (int) s;
            }
            
            public object apply(object r) {
                return (List) this.owner.SplitOverDutyHours((int) this.maxDutyHoursCount, (ResourceCluster) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Turns a list into a stream for SplitBaseCluster's flatMap.
        /// </summary>
        private sealed class ClusterListStreamFunction : Function {
            internal ClusterListStreamFunction() {
            }
            
            public object apply(object r) {
                return ((Collection) (List) r).stream();
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Passes resources with more duty hours than the stored limit.
        /// </summary>
        private sealed class HasMoreDutyHoursPredicate : Predicate {
            private readonly int maxDutyHoursCount;
            
            internal HasMoreDutyHoursPredicate(int r) {
                this.maxDutyHoursCount = (int) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.HasMoreDutyHours((int) this.maxDutyHoursCount, (IClusterCandidate) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Passes resources with at most the stored number of duty hours.
        /// </summary>
        private sealed class HasAtMostDutyHoursPredicate : Predicate {
            private readonly int maxDutyHoursCount;
            
            internal HasAtMostDutyHoursPredicate(int r) {
                this.maxDutyHoursCount = (int) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.HasAtMostDutyHours((int) this.maxDutyHoursCount, (IClusterCandidate) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Wraps each over-limit resource in a one-resource copy of the stored base cluster.
        /// </summary>
        private sealed class CloneWithResourceFunction : Function {
            private readonly GreedyClusterAssigner owner;
            
            private readonly ResourceCluster baseCluster;
            
            internal CloneWithResourceFunction(GreedyClusterAssigner r, ResourceCluster s) {
                this.owner = (GreedyClusterAssigner) r;
                this.baseCluster = (ResourceCluster) s;
            }
            
            public object apply(object r) {
                return this.owner.CloneWithResource((ResourceCluster) this.baseCluster, (IClusterCandidate) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Runs RealizeClusterNodes on each cluster with the stored nodes, assessor and
        /// percentages; AssignNodesToClusters drives it.
        /// </summary>
        private sealed class RealizeClusterNodesConsumer : Consumer {
            private readonly GreedyClusterAssigner owner;
            
            private readonly List nodes;
            
            private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;
            
            private readonly double maxDurationUtilizationPercent;
            
            private readonly double maxDistanceUtilizationPercent;
            
            internal RealizeClusterNodesConsumer(GreedyClusterAssigner r, List s, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor t, double u, double v) {
                this.owner = (GreedyClusterAssigner) r;
                this.nodes = (List) s;
                this.costAssessor = (com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) t;
                this.maxDurationUtilizationPercent = (double) u;
                this.maxDistanceUtilizationPercent = (double) v;
            }
            
            public void accept(object r) {
                this.owner.RealizeClusterNodes((List) this.nodes, (com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) this.costAssessor, (double) this.maxDurationUtilizationPercent, (double) this.maxDistanceUtilizationPercent, (IElementsCluster) r);
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Passes accepted-map entries with a single entry, so removeIf drops them.
        /// </summary>
        private sealed class RemoveSingleEntryPredicate : Predicate {
            internal RemoveSingleEntryPredicate() {
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.HasSingleEntry((Map.Entry) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Entry filter: the entry's element is the stored one, and the entry lies within
        /// maxEntryDistanceMeter.
        /// </summary>
        private sealed class IsElementNearEntryPredicate : Predicate {
            private readonly GreedyClusterAssigner owner;
            
            private readonly IOptimizationElement element;
            
            internal IsElementNearEntryPredicate(GreedyClusterAssigner r, IOptimizationElement s) {
                this.owner = (GreedyClusterAssigner) r;
                this.element = (IOptimizationElement) s;
            }
            
            public bool test(object r) {
                return this.owner.IsElementNearEntry((IOptimizationElement) this.element, (NodeClusterEntry) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Keeps relations of the stored class, which ResolveMultiAssignments sets to
        /// Node2NodesMultiDayRelation.
        /// </summary>
        private sealed class IsNode2NodeRelationPredicate : Predicate {
            private readonly Class type;
            
            internal IsNode2NodeRelationPredicate(Class r) {
                this.type = (Class) r;
            }
            
            public bool test(object r) {
                return this.type.isInstance((object) (INode2NodeRelation) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Casts the filtered relations to the multi-day type.
        /// </summary>
        private sealed class CastToMultiDayRelationFunction : Function {
            private readonly Class type;
            
            internal CastToMultiDayRelationFunction(Class r) {
                this.type = (Class) r;
            }
            
            public object apply(object r) {
                return (Node2NodesMultiDayRelation) this.type.cast((object) (INode2NodeRelation) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Keeps relations whose forced-same-visitor flag is set.
        /// </summary>
        private sealed class IsForcedSameVisitorPredicate : Predicate {
            internal IsForcedSameVisitorPredicate() {
            }
            
            public bool test(object r) {
                return ((Node2NodesMultiDayRelation) r).isForcedSameVisitor();
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Expands a relation into its master and related nodes.
        /// </summary>
        private sealed class GetRelatedNodesFunction : Function {
            internal GetRelatedNodesFunction() {
            }
            
            public object apply(object r) {
                return (List) GreedyClusterAssigner.GetRelatedNodes((Node2NodesMultiDayRelation) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Turns a node list into a stream for flatMap.
        /// </summary>
        private sealed class NodeListStreamFunction : Function {
            internal NodeListStreamFunction() {
            }
            
            public object apply(object r) {
                return ((Collection) (List) r).stream();
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Passes an entry whose cluster holds any of the stored nodes.
        /// </summary>
        private sealed class IsEntryInListPredicate : Predicate {
            private readonly List nodes;
            
            internal IsEntryInListPredicate(List r) {
                this.nodes = (List) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.IsEntryInList((List) this.nodes, (NodeClusterEntry) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Applies RemoveEntry to each entry with the kept cluster and the related-node list.
        /// </summary>
        private sealed class RemoveEntryConsumer : Consumer {
            private readonly IElementsCluster cluster;
            
            private readonly List nodes;
            
            internal RemoveEntryConsumer(IElementsCluster r, List s) {
                this.cluster = (IElementsCluster) r;
                this.nodes = (List) s;
            }
            
            public void accept(object r) {
                GreedyClusterAssigner.RemoveEntry((IElementsCluster) this.cluster, (List) this.nodes, (NodeClusterEntry) r);
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Force-realizes one rejected group with the stored assessor.
        /// </summary>
        private sealed class CollectOrphanedGroupFunction : Function {
            private readonly GreedyClusterAssigner owner;
            
            private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;
            
            internal CollectOrphanedGroupFunction(GreedyClusterAssigner r, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor s) {
                this.owner = (GreedyClusterAssigner) r;
                this.costAssessor = (com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) s;
            }
            
            public object apply(object r) {
                return (IOptimizationElement) this.owner.TryForceRealize((com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) this.costAssessor, (EntryGroup) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Drops null results, which are the nodes force realization placed.
        /// </summary>
        private sealed class NonNullOrphanPredicate : Predicate {
            internal NonNullOrphanPredicate() {
            }
            
            public bool test(object r) {
                return Objects.nonNull((object) (IOptimizationElement) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Stateful distinct filter: passes a position whose extracted value the set has not seen
        /// yet.
        /// </summary>
        private sealed class DistinctPositionPredicate : Predicate {
            private readonly Set seen;
            
            private readonly ToDoubleFunction extractor;
            
            internal DistinctPositionPredicate(Set r, ToDoubleFunction s) {
                this.seen = (Set) r;
                this.extractor = (ToDoubleFunction) s;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.AddDistinctPosition((Set) this.seen, (ToDoubleFunction) this.extractor, (Position) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Keeps joint-visit nodes; every node passed in is cast to INode.
        /// </summary>
        private sealed class UsesJointVisitPredicate : Predicate {
            internal UsesJointVisitPredicate() {
            }
            
            public bool test(object r) {
                return ((INode) r).isUseJointVisitDuration();
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Extracts PositionSum for the distinct filter.
        /// </summary>
        private sealed class PositionSumFunction : ToDoubleFunction {
            internal PositionSumFunction() {
            }
            
            public double applyAsDouble(object r) {
                return GreedyClusterAssigner.PositionSum((Position) r);
            }
        }
        
        /// <summary>
        /// Exact coordinate equality as a BiPredicate.
        /// </summary>
        private sealed class SamePositionPredicate : BiPredicate {
            internal SamePositionPredicate() {
            }
            
            public bool test(object r, object s) {
                return GreedyClusterAssigner.IsSamePosition((Position) r, (Position) s);
            }
            
            public BiPredicate and(BiPredicate r) {
                return (BiPredicate) BiPredicate.__n25bf7eae7cd432260432898c((BiPredicate) this, (BiPredicate) r);
            }
            
            public BiPredicate negate() {
                return (BiPredicate) BiPredicate.__nb80c15481f5b7b3aabb3d495((BiPredicate) this);
            }
            
            public BiPredicate or(BiPredicate r) {
                return (BiPredicate) BiPredicate.__n5ac97d0c1e6e613eb5ff74ff((BiPredicate) this, (BiPredicate) r);
            }
        }
        
        /// <summary>
        /// Maps an element to its position.
        /// </summary>
        private sealed class GetPositionFunction : Function {
            internal GetPositionFunction() {
            }
            
            public object apply(object r) {
                return ((IOptimizationElement) r).getPosition();
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Applies the same test as DistinctPositionPredicate over the set it is given.
        /// </summary>
        private sealed class DistinctPositionFilter2 : Predicate {
            private readonly Set seen;
            
            private readonly ToDoubleFunction extractor;
            
            internal DistinctPositionFilter2(Set r, ToDoubleFunction s) {
                this.seen = (Set) r;
                this.extractor = (ToDoubleFunction) s;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.AddDistinctPosition((Set) this.seen, (ToDoubleFunction) this.extractor, (Position) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Passes nodes at the stored position under the stored matcher.
        /// </summary>
        private sealed class MatchesPositionPredicate : Predicate {
            private readonly BiPredicate matcher;
            
            private readonly Position position;
            
            internal MatchesPositionPredicate(BiPredicate r, Position s) {
                this.matcher = (BiPredicate) r;
                this.position = (Position) s;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.MatchesPosition((BiPredicate) this.matcher, (Position) this.position, (INode) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Builds each node's ClusterMember for one cluster and appends it to the stored list.
        /// </summary>
        private sealed class AddNodeToClusterConsumer : Consumer {
            private readonly IElementsCluster cluster;
            
            private readonly bool useDivider;
            
            private readonly List jointGroups;
            
            private readonly List members;
            
            internal AddNodeToClusterConsumer(IElementsCluster r, bool s, List t, List u) {
                this.cluster = (IElementsCluster) r;
                this.useDivider = (bool) s;
                this.jointGroups = (List) t;
                this.members = (List) u;
            }
            
            public void accept(object r) {
                GreedyClusterAssigner.AddNodeToCluster((IElementsCluster) this.cluster, (bool) this.useDivider, (List) this.jointGroups, (List) this.members, (IOptimizationElement) r);
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Applies the same duty-hour window test as DutyHoursWithinRoundPredicate;
        /// ApplyDutyHoursWindow uses this one.
        /// </summary>
        private sealed class DutyHoursRoundFilter : Predicate {
            private readonly INode node;
            
            private readonly int round;
            
            internal DutyHoursRoundFilter(INode r, int s) {
                this.node = (INode) r;
                this.round = (int) s;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.IsDutyHourWithinRound((INode) this.node, (int) this.round, (Integer) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// More-than-limit test used by SplitOverDutyHours.
        /// </summary>
        private sealed class HasMoreDutyHoursFilter : Predicate {
            private readonly int maxDutyHoursCount;
            
            internal HasMoreDutyHoursFilter(int r) {
                this.maxDutyHoursCount = (int) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.HasMoreDutyHours((int) this.maxDutyHoursCount, (IClusterCandidate) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// At-most-limit test used by SplitOverDutyHours.
        /// </summary>
        private sealed class HasAtMostDutyHoursFilter : Predicate {
            private readonly int maxDutyHoursCount;
            
            internal HasAtMostDutyHoursFilter(int r) {
                this.maxDutyHoursCount = (int) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.HasAtMostDutyHours((int) this.maxDutyHoursCount, (IClusterCandidate) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// One-resource clone mapper used by SplitOverDutyHours.
        /// </summary>
        private sealed class CloneWithResourceMapper : Function {
            private readonly GreedyClusterAssigner owner;
            
            private readonly ResourceCluster baseCluster;
            
            internal CloneWithResourceMapper(GreedyClusterAssigner r, ResourceCluster s) {
                this.owner = (GreedyClusterAssigner) r;
                this.baseCluster = (ResourceCluster) s;
            }
            
            public object apply(object r) {
                return this.owner.CloneWithResource((ResourceCluster) this.baseCluster, (IClusterCandidate) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Instance test for a stored class.
        /// </summary>
        private sealed class IsElementOfClassPredicate : Predicate {
            private readonly Class type;
            
            internal IsElementOfClassPredicate(Class r) {
                this.type = (Class) r;
            }
            
            public bool test(object r) {
                return this.type.isInstance((object) (IOptimizationElement) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Casts to INode through Class.cast.
        /// </summary>
        private sealed class CastToNodeClassFunction : Function {
            private readonly Class type;
            
            internal CastToNodeClassFunction(Class r) {
                this.type = (Class) r;
            }
            
            public object apply(object r) {
                return (INode) this.type.cast((object) (IOptimizationElement) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Tests whether a node is a joint-visit node.
        /// </summary>
        private sealed class UsesJointVisitFilter : Predicate {
            internal UsesJointVisitFilter() {
            }
            
            public bool test(object r) {
                return ((INode) r).isUseJointVisitDuration();
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Position sum extractor, the same as PositionSumFunction.
        /// </summary>
        private sealed class PositionSumMapper : ToDoubleFunction {
            internal PositionSumMapper() {
            }
            
            public double applyAsDouble(object r) {
                return GreedyClusterAssigner.PositionSum((Position) r);
            }
        }
        
        /// <summary>
        /// Coordinate equality, the same as SamePositionPredicate.
        /// </summary>
        private sealed class SamePositionFilter : BiPredicate {
            internal SamePositionFilter() {
            }
            
            public bool test(object r, object s) {
                return GreedyClusterAssigner.IsSamePosition((Position) r, (Position) s);
            }
            
            public BiPredicate and(BiPredicate r) {
                return (BiPredicate) BiPredicate.__n25bf7eae7cd432260432898c((BiPredicate) this, (BiPredicate) r);
            }
            
            public BiPredicate negate() {
                return (BiPredicate) BiPredicate.__nb80c15481f5b7b3aabb3d495((BiPredicate) this);
            }
            
            public BiPredicate or(BiPredicate r) {
                return (BiPredicate) BiPredicate.__n5ac97d0c1e6e613eb5ff74ff((BiPredicate) this, (BiPredicate) r);
            }
        }
        
        /// <summary>
        /// Maps an element to its position, the same as GetPositionFunction.
        /// </summary>
        private sealed class GetPositionMapper : Function {
            internal GetPositionMapper() {
            }
            
            public object apply(object r) {
                return ((IOptimizationElement) r).getPosition();
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Distinct-by-extracted-value test over the set it is given.
        /// </summary>
        private sealed class DistinctPositionTester : Predicate {
            private readonly Set seen;
            
            private readonly ToDoubleFunction extractor;
            
            internal DistinctPositionTester(Set r, ToDoubleFunction s) {
                this.seen = (Set) r;
                this.extractor = (ToDoubleFunction) s;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.AddDistinctPosition((Set) this.seen, (ToDoubleFunction) this.extractor, (Position) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Keeps the nodes of an accepting cluster that are INode instances, for the joint-visit
        /// neighbour search.
        /// </summary>
        private sealed class IsElementOfClassFilter : Predicate {
            private readonly Class type;
            
            internal IsElementOfClassFilter(Class r) {
                this.type = (Class) r;
            }
            
            public bool test(object r) {
                return this.type.isInstance((object) (IOptimizationElement) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Casts those elements to INode.
        /// </summary>
        private sealed class CastToNodeMapper : Function {
            private readonly Class type;
            
            internal CastToNodeMapper(Class r) {
                this.type = (Class) r;
            }
            
            public object apply(object r) {
                return (INode) this.type.cast((object) (IOptimizationElement) r);
            }
            
            public Function compose(Function r) {
                return (Function) Function.__n67dba47f1395bfb0dcac5b18((Function) this, (Function) r);
            }
            
            public Function andThen(Function r) {
                return (Function) Function.__n371e0bbe69d3da72c8a9571a((Function) this, (Function) r);
            }
        }
        
        /// <summary>
        /// Keeps joint-visit neighbours.
        /// </summary>
        private sealed class UsesJointVisitTester : Predicate {
            internal UsesJointVisitTester() {
            }
            
            public bool test(object r) {
                return ((INode) r).isUseJointVisitDuration();
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Matches nodes against a stored position.
        /// </summary>
        private sealed class MatchesPositionFilter : Predicate {
            private readonly BiPredicate matcher;
            
            private readonly Position position;
            
            internal MatchesPositionFilter(BiPredicate r, Position s) {
                this.matcher = (BiPredicate) r;
                this.position = (Position) s;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.MatchesPosition((BiPredicate) this.matcher, (Position) this.position, (INode) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Builds ClusterMembers the same way AddNodeToClusterConsumer does.
        /// </summary>
        private sealed class AddNodeConsumer : Consumer {
            private readonly IElementsCluster cluster;
            
            private readonly bool useDivider;
            
            private readonly List jointGroups;
            
            private readonly List members;
            
            internal AddNodeConsumer(IElementsCluster r, bool s, List t, List u) {
                this.cluster = (IElementsCluster) r;
                this.useDivider = (bool) s;
                this.jointGroups = (List) t;
                this.members = (List) u;
            }
            
            public void accept(object r) {
                GreedyClusterAssigner.AddNodeToCluster((IElementsCluster) this.cluster, (bool) this.useDivider, (List) this.jointGroups, (List) this.members, (IOptimizationElement) r);
            }
            
            public Consumer andThen(Consumer r) {
                return (Consumer) Consumer.__n371e0bbe69d3da72c8a9571a((Consumer) this, (Consumer) r);
            }
        }
        
        /// <summary>
        /// Keeps neighbours within the joint-visit radius of the stored element.
        /// </summary>
        private sealed class IsWithinRadiusPredicate : Predicate {
            private readonly GreedyClusterAssigner owner;
            
            private readonly IOptimizationElement element;
            
            internal IsWithinRadiusPredicate(GreedyClusterAssigner r, IOptimizationElement s) {
                this.owner = (GreedyClusterAssigner) r;
                this.element = (IOptimizationElement) s;
            }
            
            public bool test(object r) {
                return this.owner.IsWithinJointVisitRadius((IOptimizationElement) this.element, (INode) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Checks one related node against the stored entry's cluster.
        /// </summary>
        private sealed class ContainsNodePredicate : Predicate {
            private readonly NodeClusterEntry entry;
            
            internal ContainsNodePredicate(NodeClusterEntry r) {
                this.entry = (NodeClusterEntry) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.ClusterContainsNode((NodeClusterEntry) this.entry, (INode) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Keeps entries whose member IsReady holds; this is the first filter in TryForceRealize.
        /// </summary>
        private sealed class IsAssignablePredicate : Predicate {
            internal IsAssignablePredicate() {
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.IsEntryReady((NodeClusterEntry) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Tests the entry's member distance against maxEntryDistanceMeter through
        /// IsWithinMaxDistance; this is the second filter in TryForceRealize.
        /// </summary>
        private sealed class IsWithinMaxDurationPredicate : Predicate {
            private readonly GreedyClusterAssigner owner;
            
            internal IsWithinMaxDurationPredicate(GreedyClusterAssigner r) {
                this.owner = (GreedyClusterAssigner) r;
            }
            
            public bool test(object r) {
                return this.owner.IsWithinMaxDistance((NodeClusterEntry) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Finds the joint-visit group that contains the stored element.
        /// </summary>
        private sealed class ContainsSameElementPredicate : Predicate {
            private readonly IOptimizationElement element;
            
            internal ContainsSameElementPredicate(IOptimizationElement r) {
                this.element = (IOptimizationElement) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.ContainsElement((IOptimizationElement) this.element, (List) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Matches a node to the stored element by reference identity.
        /// </summary>
        private sealed class IsSameNodePredicate : Predicate {
            private readonly IOptimizationElement element;
            
            internal IsSameNodePredicate(IOptimizationElement r) {
                this.element = (IOptimizationElement) r;
            }
            
            public bool test(object r) {
                return GreedyClusterAssigner.IsSameNode((IOptimizationElement) this.element, (INode) r);
            }
            
            public Predicate and(Predicate r) {
                return (Predicate) Predicate.__n25bf7eae7cd432260432898c((Predicate) this, (Predicate) r);
            }
            
            public Predicate negate() {
                return (Predicate) Predicate.__nb80c15481f5b7b3aabb3d495((Predicate) this);
            }
            
            public Predicate or(Predicate r) {
                return (Predicate) Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate) this, (Predicate) r);
            }
        }
        
        /// <summary>
        /// Comparator form of CompareNodeLoad.
        /// </summary>
        private sealed class NodeLoadComparator : Comparator {
            internal NodeLoadComparator() {
            }
            
            public int compare(object r, object s) {
                return GreedyClusterAssigner.CompareNodeLoad((INode) r, (INode) s);
            }
            
            public Comparator thenComparing(Comparator r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Comparator) r);
            }
            
            public bool equals(object r) {
                return Object.instancehelper_equals(this, (object) r);
            }
            
            public Comparator reversed() {
                return (Comparator) Comparator.__n0fc25931f46fc65a052dbe47((Comparator) this);
            }
            
            public Comparator thenComparing(Function r, Comparator s) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r, (Comparator) s);
            }
            
            public Comparator thenComparing(Function r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r);
            }
            
            public Comparator thenComparingInt(ToIntFunction r) {
                return (Comparator) Comparator.__nb04b953c84fde04b7646fdaf((Comparator) this, (ToIntFunction) r);
            }
            
            public Comparator thenComparingLong(ToLongFunction r) {
                return (Comparator) Comparator.__na9863834c1fecd6e3862a9ac((Comparator) this, (ToLongFunction) r);
            }
            
            public Comparator thenComparingDouble(ToDoubleFunction r) {
                return (Comparator) Comparator.__nf585929e0bbd59de4c59f838((Comparator) this, (ToDoubleFunction) r);
            }
        }
        
        /// <summary>
        /// Maps an entry to its member distance, the key of entryDistanceComparator.
        /// </summary>
        private sealed class EntryDistanceFunction : ToDoubleFunction {
            internal EntryDistanceFunction() {
            }
            
            public double applyAsDouble(object r) {
                return GreedyClusterAssigner.GetEntryDistance((NodeClusterEntry) r);
            }
        }
        
        /// <summary>
        /// Comparator form of CompareByDeputy.
        /// </summary>
        private sealed class EntryDeputyComparator : Comparator {
            internal EntryDeputyComparator() {
            }
            
            public int compare(object r, object s) {
                return GreedyClusterAssigner.CompareByDeputy((NodeClusterEntry) r, (NodeClusterEntry) s);
            }
            
            public Comparator thenComparing(Comparator r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Comparator) r);
            }
            
            public bool equals(object r) {
                return Object.instancehelper_equals(this, (object) r);
            }
            
            public Comparator reversed() {
                return (Comparator) Comparator.__n0fc25931f46fc65a052dbe47((Comparator) this);
            }
            
            public Comparator thenComparing(Function r, Comparator s) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r, (Comparator) s);
            }
            
            public Comparator thenComparing(Function r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r);
            }
            
            public Comparator thenComparingInt(ToIntFunction r) {
                return (Comparator) Comparator.__nb04b953c84fde04b7646fdaf((Comparator) this, (ToIntFunction) r);
            }
            
            public Comparator thenComparingLong(ToLongFunction r) {
                return (Comparator) Comparator.__na9863834c1fecd6e3862a9ac((Comparator) this, (ToLongFunction) r);
            }
            
            public Comparator thenComparingDouble(ToDoubleFunction r) {
                return (Comparator) Comparator.__nf585929e0bbd59de4c59f838((Comparator) this, (ToDoubleFunction) r);
            }
        }
        
        /// <summary>
        /// Ascending distance comparator through CompareByDistance.
        /// </summary>
        private sealed class EntryDistanceComparator : Comparator {
            internal EntryDistanceComparator() {
            }
            
            public int compare(object r, object s) {
                return GreedyClusterAssigner.CompareByDistance((NodeClusterEntry) r, (NodeClusterEntry) s);
            }
            
            public Comparator thenComparing(Comparator r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Comparator) r);
            }
            
            public bool equals(object r) {
                return Object.instancehelper_equals(this, (object) r);
            }
            
            public Comparator reversed() {
                return (Comparator) Comparator.__n0fc25931f46fc65a052dbe47((Comparator) this);
            }
            
            public Comparator thenComparing(Function r, Comparator s) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r, (Comparator) s);
            }
            
            public Comparator thenComparing(Function r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r);
            }
            
            public Comparator thenComparingInt(ToIntFunction r) {
                return (Comparator) Comparator.__nb04b953c84fde04b7646fdaf((Comparator) this, (ToIntFunction) r);
            }
            
            public Comparator thenComparingLong(ToLongFunction r) {
                return (Comparator) Comparator.__na9863834c1fecd6e3862a9ac((Comparator) this, (ToLongFunction) r);
            }
            
            public Comparator thenComparingDouble(ToDoubleFunction r) {
                return (Comparator) Comparator.__nf585929e0bbd59de4c59f838((Comparator) this, (ToDoubleFunction) r);
            }
        }
        
        /// <summary>
        /// Ascending distance comparator through CompareByDistanceOrder.
        /// </summary>
        private sealed class EntryDistanceOrderComparator : Comparator {
            internal EntryDistanceOrderComparator() {
            }
            
            public int compare(object r, object s) {
                return GreedyClusterAssigner.CompareByDistanceOrder((NodeClusterEntry) r, (NodeClusterEntry) s);
            }
            
            public Comparator thenComparing(Comparator r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Comparator) r);
            }
            
            public bool equals(object r) {
                return Object.instancehelper_equals(this, (object) r);
            }
            
            public Comparator reversed() {
                return (Comparator) Comparator.__n0fc25931f46fc65a052dbe47((Comparator) this);
            }
            
            public Comparator thenComparing(Function r, Comparator s) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r, (Comparator) s);
            }
            
            public Comparator thenComparing(Function r) {
                return (Comparator) Comparator.__n992a14a2cb15bee3f22bad92((Comparator) this, (Function) r);
            }
            
            public Comparator thenComparingInt(ToIntFunction r) {
                return (Comparator) Comparator.__nb04b953c84fde04b7646fdaf((Comparator) this, (ToIntFunction) r);
            }
            
            public Comparator thenComparingLong(ToLongFunction r) {
                return (Comparator) Comparator.__na9863834c1fecd6e3862a9ac((Comparator) this, (ToLongFunction) r);
            }
            
            public Comparator thenComparingDouble(ToDoubleFunction r) {
                return (Comparator) Comparator.__nf585929e0bbd59de4c59f838((Comparator) this, (ToDoubleFunction) r);
            }
        }
    }
}
