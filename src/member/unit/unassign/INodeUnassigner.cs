namespace com.draravan.jopt.member.unit.unassign
{
    /// <summary>This interface exposes the methods to manage a list of unassigned nodes.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface INodeUnassigner : global::java.io.Serializable.__Interface
    {
        /// <summary>Add the given unassigned nodes to the list of unassigned nodes.</summary>
        /// <param name="unassignedNodes"></param>
        [global::IKVM.Attributes.Signature("(Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void addUnassignedNodes(global::java.util.List unassignedNodes);

        /// <summary>Retrieves the list of unassigned nodes.</summary>
        /// <returns>The list of unassigned nodes.</returns>
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        global::java.util.List getUnassignedNodes();

        /// <summary>Retrieve the first node that is considered as <i>unassigned</i> which has the same
        /// string-ID like the given ID.</summary>
        /// <param name="id">The node-ID to look for.</param>
        /// <returns>Returns the first match in the list of unassigned nodes with the same node-ID.</returns>
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        global::java.util.Optional getUnassignedFirstNodeById(global::System.String id);

        /// <summary>
        /// Takes the entities and the nodes, and returns the reasons the nodes were filtered out.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        global::java.util.List unassignNodes(global::java.util.List entities, global::java.util.List unassignedNodes);

        /// <summary>Creates a copy of this instance.</summary>
        global::com.draravan.jopt.member.unit.unassign.INodeUnassigner copy();

        /// <summary>
        /// Count of the unassigned node list.
        /// </summary>
        int getUnassignedNodesCount();

        /// <summary>
        /// Tells whether the unassigned node list has any entries.
        /// </summary>
        bool hasUnassignedNodes();

        /// <summary>
        /// Clears the unassigned node list.
        /// </summary>
        void cleanUnassignedNodeList();

        /// <summary>Remove the given element from the list of unassigned nodes.</summary>
        /// <param name="unassignedNode">Node to be used as base for removal.</param>
        /// <returns><c>True</c> if node has been removed.</returns>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        bool removeUnassignedNode(global::com.draravan.jopt.member.unit.IOptimizationElement unassignedNode);

        /// <summary>Remove all given elements from the list of unassigned nodes.</summary>
        /// <param name="unassignedNodes">Nodes to be used as base for removal.</param>
        /// <returns><c>True</c> if node has been removed.</returns>
        [global::IKVM.Attributes.Signature("(Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        bool removeUnassignedNodes(global::java.util.List unassignedNodes);

        /// <summary>Retrieve all nodes that are <i>unassigned</i> which have the same
        /// string-ID like the given ID.</summary>
        /// <param name="id">The node-ID to look for.</param>
        /// <returns>Returns all matches in the list of unassigned nodes with the same node-ID.</returns>
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        global::java.util.List getUnassignedNodesById(global::System.String id);
    }
    /// <summary>
    /// Batch form that takes any Collection of INode rather than a List.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface INodeBatchUnassigner
    {
        /// <summary>
        /// The elements must be INode, as the IKVM signature records.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/util/Collection<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void addUnassignedNodes(global::java.util.Collection nodes);
    }
}
