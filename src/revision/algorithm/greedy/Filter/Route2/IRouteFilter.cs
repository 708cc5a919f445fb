/*
 * Judges one ILogicEntityRoute at a time: Accepts returns a bool, and the interface has no other
 * member or state.
 */
namespace com.draravan.jopt.revision.algorithm.greedy.Filter.Route2
{
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface IRouteFilter
    {
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        bool Accepts(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);
    }
}
