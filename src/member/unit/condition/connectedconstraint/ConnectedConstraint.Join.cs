namespace com.draravan.jopt.member.unit.condition.connectedconstraint
{
	public partial class ConnectedConstraint
	{
		// One result holding the violations and invalid nodes of both; a null result (a sub
		// constraint that was not assessed) adds nothing, so two nulls give an empty result.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult joinResults(global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult first, global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult second)
		{
			global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult joined = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult[] parts = { first, second };
			foreach (global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult part in parts)
			{
				if (part != null)
				{
					((global::java.lang.Iterable)part.getViolations()).forEach(new AddViolationConsumer(joined));
					((global::java.lang.Iterable)part.getInvalidNodes()).forEach(new AddInvalidNodeConsumer(joined));
				}
			}
			return joined;
		}
	}
}
