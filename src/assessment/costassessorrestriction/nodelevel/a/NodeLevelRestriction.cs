using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using IKVM.Attributes;

namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel.a
{
	/// <summary>
	/// Node-level restriction that assesses the constraints attached to the visited node, to the
	/// route's visiting resource and to the route's working hours. Each constraint books its own
	/// cost and counters on the route; this restriction gathers their violations.
	/// </summary>
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestriction"})]
	[SourceFile(null)]
	public class NodeLevelRestriction : java.lang.Object, IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
		private IPropertyProvider propertyProvider;

		private ICostAdjuster costAdjuster;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public NodeLevelRestriction(IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new EntityCostAdjuster();
			// A null provider falls back to a fresh PropertyCatalog, like the other restrictions.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		public virtual IPropertyProvider getPropertyProvider()
		{
			return this.propertyProvider;
		}

		[MethodParameters(new object[]{0, 0, 0, 0, 0, 0, 0, 0})]
		public virtual IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested)
		{
			EntityRestrictionResult result = new EntityRestrictionResult();
			// The node's own constraints first, then those of the visiting resource, then those of
			// the working hours the route runs in.
			assessConstraints(node.getConstraints(), result, en, route, node, ca, resultRequested);
			if (route.getCurrentVisitingResource() != null)
			{
				assessConstraints(route.getCurrentVisitingResource().getConstraints(), result, en, route, node, ca, resultRequested);
			}
			IDutyHours dutyHours = route.getRouteDutyHours();
			if (dutyHours is IWorkingHours)
			{
				assessConstraints(((IWorkingHours)dutyHours).getConstraints(), result, en, route, node, ca, resultRequested);
			}
			return result;
		}

		private void assessConstraints(java.util.List constraints, EntityRestrictionResult result, IEntity en, ILogicEntityRoute route, INode node, IEntityCostAssessor ca, bool resultRequested)
		{
			if (constraints == null || constraints.isEmpty())
			{
				return;
			}
			java.util.Iterator iterator = constraints.iterator();
			while (iterator.hasNext())
			{
				IConstraint constraint = (IConstraint)iterator.next();
				IEntityRestrictionResult constraintResult = constraint.assessConstraint(en, route, node, this.costAdjuster, ca, this.propertyProvider, resultRequested);
				// Violations are only passed on when a result is requested; the cost is booked by
				// the constraint either way.
				if (resultRequested && constraintResult != null)
				{
					result.addViolations(constraintResult.getViolations());
				}
			}
		}
	}
}
