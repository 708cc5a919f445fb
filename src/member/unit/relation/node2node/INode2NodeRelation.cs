/*
 * Extends INodeRelation with a list of related nodes and a detailed check that also takes the
 * master's route element detail and the related details, returning an IEntityRestrictionResult.
 */
using System;
using java.util;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.relation.node2node;

namespace com.draravan.jopt.member.unit.relation.node2node
{

   public interface INode2NodeRelation : INodeRelation, java.io.Serializable.__Interface
   {
      List getRelatedNodes();

      void setRelatedNodes(List relatedNodes);

      void setRelatedNode(INode relatedNode);

      /// <summary>
      /// Marked Obsolete, so uses raise a warning. getRelatedNodes returns the list form, which can
      /// hold more than one related node.
      /// </summary>
      [Obsolete]
      INode getRelatedNode();

      IEntityRestrictionResult checkRelation(IEntity en, IPropertyProvider propertyProvider, ICostAdjuster cad, ILogicRouteElementDetailItem masterDetails, List relatedDetails, bool resultRequested);

      bool hasValidRelatedItem();
   }
}
