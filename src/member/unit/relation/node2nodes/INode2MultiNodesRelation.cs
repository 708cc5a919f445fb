using com.draravan.jopt.member.unit.relation.node2node;
using java.io;

namespace com.draravan.jopt.member.unit.relation.node2nodes
{
    /// <summary>
    /// A relation between one node and several related nodes (e.g. the multi-day relation).
    /// </summary>
    public interface INode2MultiNodesRelation : INodeRelation, Serializable.__Interface
    {
    }
}
