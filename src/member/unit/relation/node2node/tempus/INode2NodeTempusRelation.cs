/*
 * Node relation with two flags choosing the time-comparison point for master and related node.
 */
using com.draravan.jopt.member.unit.relation.node2node.tempus;

namespace com.draravan.jopt.member.unit.relation.node2node.tempus
{
   public interface INode2NodeTempusRelation : INode2NodeRelation
   {
      void setTimeComparisonJuncture(bool isMasterNodeWorkingStart, bool isRelatedNodeWorkingStart);
   }
}
