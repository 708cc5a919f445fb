/*
 * Node relation whose visitor and route constraints are set by setter calls, one per combination.
 * Only setIsForcedDifferentRoute takes a flag, which is the forced-different-visitor case.
 */
using com.draravan.jopt.member.unit.relation.node2node;
using com.draravan.jopt.member.unit.relation.node2node.visitor;

namespace com.draravan.jopt.member.unit.relation.node2node.visitor
{
   public interface INode2NodeVisitorRelation : INode2NodeRelation
   {
      void setIsForcedDifferentVisitor();

      void setIsForcedSameVisitor();

      void setIsForcedSameRoute();

      void setIsForcedDifferentRoute(bool isForcedDifferentVisitor);

      void setIsForcedSameVisitorForcedDifferentRoute();
   }
}
