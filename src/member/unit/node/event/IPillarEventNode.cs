using com.draravan.jopt.member.unit.node;
using java.io;

namespace com.draravan.jopt.member.unit.node.@event
{
    /// <summary>
    /// An event node (no geographic location) that acts as a pillar: the counterpart of
    /// IPillarTimeWindowGeoNode for event nodes.
    /// </summary>
    public interface IPillarEventNode : IPillarNode, INode, IOptimizationElement, Serializable.__Interface
    {
    }
}
