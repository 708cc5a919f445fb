/*
 * Describes a filter reason for an element: a description, a settable quotient, extra info, and a
 * protected flag that this interface can only switch on.
 */
using com.draravan.jopt.member.unit;

namespace com.draravan.jopt.member.unit.filter.auto.reason
{
    public interface INodeFilterReason
    {
        IOptimizationElement getNode();
        void setQuotient(double qoutient);
        string getDescription();
        double getQuotient();
        bool isProtected();
        void setExtraInfo(string extraInfo);
        void setProtected();
    }
}
