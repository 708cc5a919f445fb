/*
 * Serializable relation anchored on a master node, holding a relation mode, checking an entity to
 * give an IEntityRestrictionResult, and exposing two evaluation flags.
 */
using System;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.relation.node2node;

namespace com.draravan.jopt.member.unit.relation.node2node
{

   public interface INodeRelation : java.io.Serializable.__Interface
   {
      /// <summary>
      /// This overload puts the cost adjuster before the property provider, the reverse of the
      /// longer overload in INode2NodeRelation, so argument order must be checked at each call.
      /// </summary>
      IEntityRestrictionResult checkRelation(IEntity en, ICostAdjuster cad, IPropertyProvider iPropertyProvider, bool resultRequested);

      INode getMasterNode();

      void setMasterNode(INode masterNode);

      void setRelationMode(AbstracNode2NodeRelation.RelationMode relationMode);

      AbstracNode2NodeRelation.RelationMode getRelationMode();

      bool needsFullJobLevelEvaluation();

      bool isFilterRelatedNodes();
   }
}
