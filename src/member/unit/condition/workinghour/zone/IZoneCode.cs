/*
 * A minimal zone code whose only member reports whether the code is valid.
 */
namespace com.draravan.jopt.member.unit.condition.workinghour.zone
{
    public interface IZoneCode
    {
        bool isValid();
    }
}
