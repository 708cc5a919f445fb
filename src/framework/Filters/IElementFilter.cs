/*
 * Contract for filters that narrow or select candidate element lists, either for one entity or for
 * a given element list, with the help of a cost assessor. Each filter also gives a key, a
 * description, a header and a footer.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;

namespace com.draravan.jopt.framework.Filters
{
    public interface IElementFilter
    {
        global::java.util.List FilterByEntity(IEntityCostAssessor @as, IEntity en, global::java.util.List current);

        global::java.util.List SelectByEntity(IEntityCostAssessor @as, IEntity en, global::java.util.List current);

        global::java.util.List SelectByElements(IEntityCostAssessor @as, global::java.util.List elements, global::java.util.List current);

        global::java.util.List FilterByElements(IEntityCostAssessor @as, global::java.util.List elements, global::java.util.List current);

        string GetKey();
        string GetDescription();
        string GetHeader();
        string GetFooter();
    }
}
