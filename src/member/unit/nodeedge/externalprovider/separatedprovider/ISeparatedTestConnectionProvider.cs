using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using java.io;

namespace com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider
{
    /// <summary>
    /// An external connection provider attached to a node edge connector on its own
    /// (INodeEdgeConnector.attachSeparatedTestConnectionProvider); the connector asks it first.
    /// </summary>
    public interface ISeparatedTestConnectionProvider : IExternalConnectionProvider, Serializable.__Interface
    {
    }
}
