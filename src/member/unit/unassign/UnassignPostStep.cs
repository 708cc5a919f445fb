/*
 * Collects nodes to be unassigned and hands them off in one batch when the post step runs. Callers
 * queue nodes through addUnassignedNodes, which adds them to a shared set under the instance lock.
 * perform later drains that set under the same lock and passes the batch, with the algorithm's
 * distinct entity working list, to the optimization's unassign manager.
 */
namespace com.draravan.jopt.member.unit.unassign {
    [global::IKVM.Attributes.SourceFileAttribute((string)null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {"com.draravan.jopt.member.unit.unassign.INodeBatchUnassigner"})]
    public sealed class UnassignPostStep : global::com.draravan.jopt.revision.algorithm.poststepmanagment.PostStepManagerBase, global::com.draravan.jopt.member.unit.unassign.INodeBatchUnassigner {
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/INode;>;")]
        private global::java.util.Set pendingNodes;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnassignPostStep(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.body.IOptimization opti) : 
                base(ca, opti) {
            this.pendingNodes = new global::java.util.HashSet();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Collection<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
        public void addUnassignedNodes(global::java.util.Collection nodes) {
            pendingNodes.addAll(nodes);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override void perform(global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm
                                                optAlgo) {
            // Returning early when nothing is queued means no warning is streamed and the manager
            // is never fetched.
            if (pendingNodes.isEmpty()) return;
              global::com.draravan.jopt.member.unit.unassign.INodeUnassigner nodeUnassigneManager =
                base.getOptimization().getUnassignNodeManager();
            // Without an unassign manager nothing is cleared, so queued nodes stay pending for a
            // later perform.
            if (nodeUnassigneManager != null) {
                // The warning goes out once per batch, before the nodes are drained.
                base.getOptimization().getPropertyProvider().getWarningStreamer().stream(global::com.draravan.jopt.framework.codedefinition.WarningCode.InvalidNodeWarning,
                    "Unassigning nodes.");
                // The set is copied into a list and cleared under the same lock that guards queuing,
                // so nodes queued meanwhile stay for a later call.
                global::java.util.ArrayList batch;
                lock (this) {
                    batch = new global::java.util.ArrayList(pendingNodes);
                    pendingNodes.clear();
                }
                // The manager gets the snapshot list rather than the live set, so nodes queued
                // during unassignment don't change what it processes.
                nodeUnassigneManager.unassignNodes(optAlgo.getDistinctEntityWorkingList(),
                    batch);
            }
        }
    }
}
