namespace com.draravan.jopt.member.bucket.route.controller.Cluster
{
    /// <summary>
    /// Route cluster controller.
    /// </summary>
    public interface IRouteClusterController
    {
        /// <summary>
        /// Gets the first sub cluster controller.
        /// </summary>
        /// <returns> IRouteClusterController </returns>
        IRouteClusterController GetFirst();
        
        /// <summary>
        /// Adds a node to the cluster.
        /// </summary>
        /// <param name="route"> INode </param>
        /// <param name="node"> EvaluatedNodeDataHolder </param>
        /// <param name="nodeHolder"> IPropertyProvider </param>
        void AddNode(com.draravan.jopt.member.unit.node.INode route, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder node, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider nodeHolder);
        
        /// <summary>
        /// Calculates the cluster cost.
        /// </summary>
        /// <param name="pproivder"> IPropertyProvider </param>
        /// <returns> double </returns>
        double CalculateCost(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pproivder);
        
        /// <summary>
        /// Gets the second sub cluster controller.
        /// </summary>
        /// <returns> IRouteClusterController </returns>
        IRouteClusterController GetSecond();
        
        /// <summary>
        /// Gets the size.
        /// </summary>
        /// <returns> int </returns>
        int GetSize();
        
        /// <summary>
        /// Gets the capacity.
        /// </summary>
        /// <returns> int </returns>
        int GetCapacity();
    }
}
