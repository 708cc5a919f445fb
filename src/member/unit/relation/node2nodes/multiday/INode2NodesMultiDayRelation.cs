namespace com.draravan.jopt.member.unit.relation.node2nodes.multiday
{
    /// <summary>
    /// A multi-day relation is both a node-to-multi-nodes and a node-to-node relation, so
    /// implementations must satisfy both contracts.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface INode2NodesMultiDayRelation : global::com.draravan.jopt.member.unit.relation.node2nodes.INode2MultiNodesRelation, global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation
    {
        /// <summary>This setter leads to a strict interpretation of the node2node relation.</summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setIsForcedSameVisitor(bool isForcedSameVisitor);

        /// <summary>This setter determines whether overlapping in <i>time, resource AND location</i> is allowed.</summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setIsOverlapAllowed(bool isOverlapAllowed);

        /// <summary>
        /// The list elements are RouteElementDetail objects, as the IKVM signature records; the raw
        /// java.util.List type does not check this at compile time.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/RouteElementDetail;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setAnchorDetails(global::java.util.List anchorDetails);

        /// <summary>A getter for the list of <see cref="T:com.draravan.jopt.config.types.RouteElementDetail" /> objects, that were added by the setter
        /// <see cref="M:com.draravan.jopt.member.unit.relation.node2nodes.multiday.INode2NodesMultiDayRelation.setAnchorDetails(java.util.List)" />.
        /// </summary>
        /// <returns>The list of <see cref="T:com.draravan.jopt.config.types.RouteElementDetail" /> objects, that were added previously.
        /// </returns>
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/RouteElementDetail;>;")]
        global::java.util.List getAnchorDetails();

        /// <summary>
        /// The flag is passed as filterForGap; this interface defines no getter for it.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void filterForWorkingHoursGap(bool filterForGap);
    
        /// <summary>
        /// This takes MinimalRouteElementDetail elements, a different type from the
        /// RouteElementDetail list given to setAnchorDetails.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/MinimalRouteElementDetail;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMinimalAnchorDetails(global::java.util.List anchorDetails);
    }

}
