using com.draravan.jopt.member.unit.condition;
using java.io;

namespace com.draravan.jopt.member.unit.condition.resource
{
    /// <summary>
    /// A constraint attached to a resource (IResource.addConstraint) instead of to a node; it is
    /// checked for every node the resource visits.
    /// </summary>
    public interface IResourceLevelConstraint : IConstraint, Serializable.__Interface
    {
    }
}
