using com.draravan.jopt.member.unit.condition;
using java.io;

namespace com.draravan.jopt.member.unit.condition.workinghour
{
    /// <summary>
    /// A constraint attached to a working hour (IWorkingHours.addConstraint) instead of to a node;
    /// it is checked for every node visited within that working hour.
    /// </summary>
    public interface IWorkingHoursLevelConstraint : IConstraint, Serializable.__Interface
    {
    }
}
