using java.io;

namespace com.draravan.jopt.member.unit.condition
{
    /// <summary>
    /// Marker for what a route, its working hours, a resource or a node carries so that constraints
    /// can check it; routes and nodes keep qualifications in maps keyed by the implementing class.
    /// </summary>
    public interface IQualification : Serializable.__Interface
    {
    }
}
